/*
 * Builds every five-digit combination from random digits drawn per column and shows them with a
 * bet count. Execute reads the checked chkMillon, chkThousand, chkHundred, chkTen and chkDigits
 * boxes (digits 0..9) into one array per visible counter. Every column must have at least one
 * check, and no counter may ask for more picks than its column has checks. Execute then draws the
 * requested number of distinct digits per column. CountNoteAmount multiplies the drawn column
 * sizes, writes five times that product to the label and returns the plain product.
 * PlayCombinations generates that many strings and hands them to DisplayPreviewNumber, and it
 * reads five columns, so all five counters must be visible.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;


namespace GameBot
{
    internal partial class AlwaysColorRandNumber
    {
		public partial class AlwaysColorRandNumberFiveMaTzuHe : iPlayGameStrategy
		{
            /// <summary>
            /// Form whose controls every method looks up by name; it is set once in the
            /// constructor.
            /// </summary>
            private MainForm m_oMainFormObject;

            public AlwaysColorRandNumberFiveMaTzuHe(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
                // All five counters get the range 1..10 and the value 1, so by default one digit
                // is drawn per column.
                for (int i = 1; i <= 5; i++)
                {
                    NumericUpDown numericUpDown = m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;
                    numericUpDown.Maximum = 10;
                    numericUpDown.Minimum = 1;
                    numericUpDown.Value = 1;
                }
            }

            public void Execute(object sender, EventArgs e)
            {
                List<string[]> nLnAstCheckedState = new List<string[]>();
                List<string[]> nLnAstRandNumber = new List<string[]>();
                int iNoteAmount = 0;
                nLnAstCheckedState = SaveCheckedState();

                if (CheckCheckBoxCount(nLnAstCheckedState))
                {
                    if (CheckSelectCount(nLnAstCheckedState))
                    {
                        nLnAstRandNumber = RandSelectNumber(nLnAstCheckedState);
                        iNoteAmount = CountNoteAmount(nLnAstRandNumber);
                        PlayCombinations(nLnAstRandNumber, iNoteAmount);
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
                    m_oMainFormObject.Alert("0注，请每一列至少勾选一个号码。");
                }
            }
            /// <summary>
            /// Column i takes its check box prefix from the switch, so counter 1 reads
            /// chkMillon0..9 and counter 5 reads chkDigits0..9. Each array lists the checked digits
            /// as text, in ascending order.
            /// </summary>
            private List<string[]> SaveCheckedState()
            {
                List<string[]> nLnAstCheckedState = new List<string[]>();
                List<string> nLstCheckBoxState = new List<string>();
                NumericUpDown nudRandNumberRandNumberCount = null;
                CheckBox chkRandNumber = null;
                int iRandNumberCount = 0;
                string strRandNumberCheckBoxHeadName = "";

                for (int i = 1; i <= 5; i++)
                {
                    nudRandNumberRandNumberCount = m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;
                    if (nudRandNumberRandNumberCount.Visible)
                        iRandNumberCount++;
                }

                // The counter count is at most 5, so i stays within the switch's cases 0..4 and a
                // prefix is always set before the inner loop.
                for (int i = 0; i < iRandNumberCount; i++)
                {
                    switch (i)
                    {
                        case 0:
                            strRandNumberCheckBoxHeadName = "chkMillon";
                            break;
                        case 1:
                            strRandNumberCheckBoxHeadName = "chkThousand";
                            break;
                        case 2:
                            strRandNumberCheckBoxHeadName = "chkHundred";
                            break;
                        case 3:
                            strRandNumberCheckBoxHeadName = "chkTen";
                            break;
                        case 4:
                            strRandNumberCheckBoxHeadName = "chkDigits";
                            break;
                    }
                    for (int j = 0; j < 10; j++)
                    {
                        chkRandNumber = m_oMainFormObject.Controls.Find(strRandNumberCheckBoxHeadName + j, true).FirstOrDefault() as CheckBox;
                        if (chkRandNumber.Checked)
                            nLstCheckBoxState.Add(j.ToString());
                    }
                    // ToArray copies the column before Clear resets the shared buffer.
                    nLnAstCheckedState.Add(nLstCheckBoxState.ToArray());
                    nLstCheckBoxState.Clear();
                }

                return nLnAstCheckedState;
            }
            /// <summary>
            /// Rejects as soon as one column has no checked digit; an empty list passes.
            /// </summary>
            private bool CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
            {
                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    if (p_nLnAstCheckedState[i].Length < 1)
                        return false;
                }
                return true;
            }
            /// <summary>
            /// Column i is compared with counter i+1. For example, counter 3 set to 4 while only
            /// {"1","5"} are checked in chkHundred fails.
            /// </summary>
            private bool CheckSelectCount(List<string[]> p_nLnAstCheckedState)
            {
                NumericUpDown nudRandNumberRandNumberCount = null;

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    nudRandNumberRandNumberCount = m_oMainFormObject.Controls.Find("nudRandNumber" + (i + 1), true).FirstOrDefault() as NumericUpDown;
                    if (nudRandNumberRandNumberCount.Value > p_nLnAstCheckedState[i].Length)
                        return false;
                }
                return true;
            }
            /// <summary>
            /// Each column yields as many distinct digits as its counter asks for, since every
            /// drawn digit is removed from that column's pool. The caller's list is left holding
            /// the digits that were not drawn.
            /// </summary>
            private List<string[]> RandSelectNumber(List<string[]> p_nLnAstCheckedState)
            {
                List<string[]> nLnAstRandNumber = new List<string[]>();
                // A GUID-derived seed gives each call its own sequence.
                Random nrndRandNumber = new Random(Guid.NewGuid().GetHashCode());
                List<NumericUpDown> nListNumericUpDown = new List<NumericUpDown>();

                List<string> nLstTmpRandnubmer_ = new List<string>();
                int iRandNumberIndex = 0;

                for (int i = 1; i <= p_nLnAstCheckedState.Count; i++)
                {
                    nListNumericUpDown.Add(m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown);
                }

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    for (int j = 0; j < nListNumericUpDown[i].Value; j++)
                    {
                        iRandNumberIndex = nrndRandNumber.Next(0, p_nLnAstCheckedState[i].Length);
                        nLstTmpRandnubmer_.Add(p_nLnAstCheckedState[i][iRandNumberIndex]);
                        // The buffer is cleared after each column, so index j is the digit just
                        // added.
                        p_nLnAstCheckedState[i] = p_nLnAstCheckedState[i].Where(val => val != nLstTmpRandnubmer_[j]).ToArray();
                    }
                    nLnAstRandNumber.Add(nLstTmpRandnubmer_.ToArray());
                    nLstTmpRandnubmer_.Clear();
                }


                return nLnAstRandNumber;
            }
            /// <summary>
            /// Starts at 1 because it is a product. For example, drawn column sizes 2,1,3,1,1 give
            /// 6: the label shows 30 注, while 6 is returned and used as the count of strings to
            /// generate.
            /// </summary>
            private int CountNoteAmount(List<string[]> p_nLnAstRandNumber)
            {
                int iNoteAmount = 1;
                Label labNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;

                for (int i = 0; i < p_nLnAstRandNumber.Count; i++)
                {
                    iNoteAmount *= p_nLnAstRandNumber[i].Length;
                }

                labNoteNumberCount.Text = (iNoteAmount * 5) + " 注";
                return iNoteAmount;
            }

            /// <summary>
            /// Walks all combinations like an odometer. piTmpIndex holds one position per column;
            /// the last column advances on every step, and overflow carries toward column 0. It
            /// emits exactly p_iNoteAmount strings of the form "d d d d d", where p_iNoteAmount is
            /// the product of the column sizes.
            /// </summary>
            private void PlayCombinations(List<string[]> p_nLnAstRandNumber, int p_iNoteAmount)
            {
                List<string> nLstCombinations = new List<string>();
                List<int> nLstIndex = new List<int>();
                const int RANDNUMBERCOUNT = 5;
                // Sized from the column count but read at indexes 0..4, so fewer than five columns
                // throws IndexOutOfRangeException.
                int[] piTmpIndex = new int[p_nLnAstRandNumber.Count];
                int iStartIndex = 0;

                for (int i = 0; i < p_nLnAstRandNumber.Count; i++)
                {
                    piTmpIndex[i] = 0;
                }

                for (int i = 0; i < p_iNoteAmount; i++)
                {
                    // iStartIndex stays 0, so columns 0..4 are read directly.
                    nLstCombinations.Add(p_nLnAstRandNumber[iStartIndex + 0][piTmpIndex[0]] + " " +
                                         p_nLnAstRandNumber[iStartIndex + 1][piTmpIndex[1]] + " " +
                                         p_nLnAstRandNumber[iStartIndex + 2][piTmpIndex[2]] + " " +
                                         p_nLnAstRandNumber[iStartIndex + 3][piTmpIndex[3]] + " " +
                                         p_nLnAstRandNumber[iStartIndex + 4][piTmpIndex[4]]);

                    // Advances the last column, then checks the columns from last to first so that
                    // a single step can carry through several columns at once.
                    piTmpIndex[RANDNUMBERCOUNT - 1]++;

                    // Trace with sizes 1,1,1,2,3: the strings run 0 0 0 0 0, then 0 0 0 0 1 and 0
                    // 0 0 0 2. The last index then wraps to 0 and column 3 becomes 1, giving 0 0 0
                    // 1 0 next.
                    if (piTmpIndex[RANDNUMBERCOUNT - 1] > p_nLnAstRandNumber[iStartIndex + RANDNUMBERCOUNT - 1].Length - 1)
                    {
                        piTmpIndex[RANDNUMBERCOUNT - 2]++;
                        piTmpIndex[RANDNUMBERCOUNT - 1] = 0;
                    }
                    if (piTmpIndex[RANDNUMBERCOUNT - 2] > p_nLnAstRandNumber[iStartIndex + RANDNUMBERCOUNT - 2].Length - 1)
                    {
                        piTmpIndex[RANDNUMBERCOUNT - 3]++;
                        piTmpIndex[RANDNUMBERCOUNT - 2] = 0;
                    }
                    if (piTmpIndex[RANDNUMBERCOUNT - 3] > p_nLnAstRandNumber[iStartIndex + RANDNUMBERCOUNT - 3].Length - 1)
                    {
                        piTmpIndex[RANDNUMBERCOUNT - 4]++;
                        piTmpIndex[RANDNUMBERCOUNT - 3] = 0;
                    }
                    // Column 0 is never wrapped. After the final string it may pass its end, but
                    // the loop has then reached the product count and does not read it again.
                    if (piTmpIndex[RANDNUMBERCOUNT - 4] > p_nLnAstRandNumber[iStartIndex + RANDNUMBERCOUNT - 4].Length - 1)
                    {
                        piTmpIndex[RANDNUMBERCOUNT - 5]++;
                        piTmpIndex[RANDNUMBERCOUNT - 4] = 0;
                    }
                }
                DisplayPreviewNumber(nLstCombinations);
            }
		}
    }
}
