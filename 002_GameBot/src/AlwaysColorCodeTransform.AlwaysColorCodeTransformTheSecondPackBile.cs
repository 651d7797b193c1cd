/*
 * Reads the ten-thousands row of digit checkboxes (chkMillon0 to 9) on the form in
 * m_oMainFormObject, turns the checked digits into a bet string, and can reset that row.
 * SaveCheckedState returns a one-row list, BetNumber joins that row with "&", and
 * ClearCheckBoxValue unchecks the row and its all-select box.
 */
namespace GameBot
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;


    internal partial class AlwaysColorCodeTransform
    {
        public partial class AlwaysColorCodeTransformTheSecondPackBile : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// Always returns a list with exactly one array, even when nothing is checked, so
            /// callers can index row 0 safely.
            /// </summary>
            private List<string[]> SaveCheckedState()
            {
                List<string[]> returnValues = new List<string[]>();
                List<string> row = new List<string>();

                // Checks are read in digit order, so with 7, 1 and 4 ticked the row is {"1", "4",
                // "7"}.
                for (int i = 0; i <= 9; i++)
                {
                    CheckBox chk = m_oMainFormObject.Controls.Find("chkMillon" + i, true).FirstOrDefault() as CheckBox;
                    if (chk.Checked)
                    {
                        row.Add(i.ToString());
                    }
                }
                returnValues.Add(row.ToArray());
                return returnValues;
            }

            /// <summary>
            /// Only row 0 is read, and an empty list throws. For {"1", "4", "7"} the loop gives
            /// "1&amp;4&amp;7".
            /// </summary>
            private string BetNumber(List<string[]> p_nLnAstSelectedNumber)
            {
                string lnAstBetNumber = "";

                // 这里的操作项目只有一行，所以我们无需多虑
                for (int modelActionIndex = 0; modelActionIndex < p_nLnAstSelectedNumber[0].Length; modelActionIndex++)
                {
                    // 我们把号码装进去
                    lnAstBetNumber += p_nLnAstSelectedNumber[0][modelActionIndex];

                    // 然后添加&，用来分割不同的选择号码
                    if (modelActionIndex < p_nLnAstSelectedNumber[0].Length - 1)
                    {
                        // The separator is skipped after the last digit, so a single digit such as
                        // "3" stays "3" and an empty row gives "".
                        lnAstBetNumber += "&";
                    }
                }
                return lnAstBetNumber;
            }

            /// <summary>
            /// 由于其他地方还有可能用到清除该功能，所以我们把该功能独立了出来
            /// </summary>
            private void ClearCheckBoxValue()
            {
                // Unchecks the all-select box and chkMillon0 to 9, so a later SaveCheckedState
                // returns one empty row.
                CheckBox chk = m_oMainFormObject.Controls.Find("chkMillonAllSelect", true).FirstOrDefault() as CheckBox;
                chk.Checked = false;

                // 万位
                for (int i = 0; i < 10; i++)
                {
                    chk = m_oMainFormObject.Controls.Find("chkMillon" + i, true).FirstOrDefault() as CheckBox;
                    chk.Checked = false;
                }
            }
        }
    }
}
