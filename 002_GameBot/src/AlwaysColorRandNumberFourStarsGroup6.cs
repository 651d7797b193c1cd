/*
 * Sets up and runs a play that draws digits from the chkMillon row. The constructor fixes
 * nudRandNumber1 to 2–10 starting at 2. Execute reads the ticked chkMillon0–9 boxes into a single
 * array and requires at least that control's Minimum ticked and a count no larger than the ticked
 * number. It then draws digits with RandSelectNumber and passes them, with 2, to PlayCombinations;
 * any failed check clears the preview and shows an alert.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    /// <summary>
    /// 用户每次都产生不一样的随机号码,四星组选6
    /// </summary>
    partial class AlwaysColorRandNumber
    {
        public partial class AlwaysColorRandNumberFourStarsGroup6 : iPlayGameStrategy
        {
            /// <summary>
            /// 主窗体的参考
            /// </summary>
            private MainForm m_oMainFormObject;

            /// <summary>
            /// 构造方法
            /// </summary>
            /// <param name="p_oMainFormObject">主窗体的参考</param>
            public AlwaysColorRandNumberFourStarsGroup6(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
                NumericUpDown nudOption = m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;
                nudOption.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
                nudOption.Minimum = new decimal(new int[] { 2, 0, 0, 0 });
                // CheckCheckBoxCount and the alert in Execute both read this Minimum, so changing
                // it here changes both the rule and the message.
                nudOption.Value = new Decimal(2);
            }

            #region public void Execute(object sender, EventArgs e)
            /// <summary>
            /// 用户的操作流程
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public void Execute(object sender, EventArgs e)
            {
                List<String[]> nLnAstCheckedState = new List<String[]>();
                List<String[]> nLnAstRandNumber = new List<string[]>();
                NumericUpDown nudOption = m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;
                // The ticked state is read before either check, and each check uses the same list.
                nLnAstCheckedState = SaveCheckedState();
                if (CheckCheckBoxCount(nLnAstCheckedState))
                {
                    if (CheckSelectCount(nLnAstCheckedState))//判断可选择的数量是否小于等于总个数
                    {
                        nLnAstRandNumber = RandSelectNumber(nLnAstCheckedState);    //随机产生号码
                        PlayCombinations(nLnAstRandNumber, 2); //播放玩法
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
                    // The alert quotes the control's Minimum, which is 2 as set by the
                    // constructor.
                    m_oMainFormObject.Alert("0注，请至少勾选" + nudOption.Minimum + "个号码。");
                }
            }
            #endregion

            #region private List<String[]> SaveCheckedState()
            /// <summary>
            /// 储存选择的号码，万到千
            /// </summary>
            /// <returns></returns>
            private List<String[]> SaveCheckedState()
            {
                // Reads one array only, from chkMillon0–9, holding the ticked digits as ascending
                // strings; nothing ticked gives an empty array.
                List<String[]> nLnAstCheckedState = new List<String[]>();
                List<String> nLstTmp_ = new List<string>();
                CheckBox chkOption;
                for (int index = 0; index < 10; index++)
                {
                    chkOption = m_oMainFormObject.Controls.Find("chkMillon" + index, true).FirstOrDefault() as CheckBox;
                    if (chkOption.Checked) nLstTmp_.Add(index.ToString());
                }
                nLnAstCheckedState.Add(nLstTmp_.ToArray());
                return nLnAstCheckedState;
            }
            #endregion

            #region private bool CheckCheckBoxCount(List<String[]> p_nLnAstCheckedState)
            /// <summary>
            /// 检测是否有勾选号码
            /// </summary>
            /// <param name="p_nLnAstCheckedState"></param>
            /// <returns></returns>
            private bool CheckCheckBoxCount(List<String[]> p_nLnAstCheckedState)
            {
                NumericUpDown nudOption = m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;
                for (int index = 0; index < p_nLnAstCheckedState.Count; index++)
                {
                    // Fails when fewer digits are ticked than nudRandNumber1's Minimum, for
                    // example 1 ticked against 2.
                    if ((Decimal)p_nLnAstCheckedState[index].Length < nudOption.Minimum)
                    {
                        return false;
                    }
                }
                return true;
            }

            /// <summary>
            /// 检测选取数量是否小于可选择数量
            /// </summary>
            /// <param name="p_nLnAstCheckedState"></param>
            /// <returns></returns>
            private bool CheckSelectCount(List<String[]> p_nLnAstCheckedState)
            {
                NumericUpDown nudOption;
                for (int index = 0; index < p_nLnAstCheckedState.Count; index++)
                {
                    nudOption = m_oMainFormObject.Controls.Find("nudRandNumber" + (index + 1), true).FirstOrDefault() as NumericUpDown;
                    // Fails when the pick count exceeds the ticked digits, for example 3 requested
                    // with {1,4} ticked.
                    if (nudOption.Value > (Decimal)p_nLnAstCheckedState[index].Length) return false;
                }
                return true;
            }
            #endregion
        }
    }
}
