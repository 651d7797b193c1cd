/*
 * Sets up and runs the 猜N不出 pick for the 彩餘彩金 game on the shared MainForm. The constructor bounds
 * nudRandNumber1 from the play chosen in cboPlayDenomination. Execute has an event-handler
 * signature: it reads the checked digit boxes, validates their counts and then passes them to
 * RandSelectNumber and PlayCombinations. All state lives in the form's controls, found by name
 * with a recursive Controls.Find, so each named control must exist or the cast gives null and the
 * first member access throws. The Minimum of nudRandNumber1 is the shared rule: it is both the
 * least number of boxes each position must have checked and the figure quoted in the alert.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    /// <summary>
    /// 彩餘彩金猜不出
    /// </summary>
    /// 
    partial class AlwaysColorRandNumber
    {
        /// <summary>
        /// 彩餘彩金猜不出之玩法
        /// </summary>
        /// 
        public partial class AlwaysColorRandNumberGuessUnshownPlay : iPlayGameStrategy
        {
            /// <summary>
            /// Form whose controls hold every input and output; set once by the constructor and
            /// read by each method.
            /// </summary>
            private MainForm m_oMainFormObject;

            public AlwaysColorRandNumberGuessUnshownPlay(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;

                // Maximum is set to 10 before Minimum changes, so a minimum of 1 to 5 always falls
                // inside the range.
                NumericUpDown nudRandNumber1 = m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;
                nudRandNumber1.Maximum = 10;

                ComboBox cboPlayDenomination = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;

                // Each play name sets both Minimum and Value to its N: "猜3不出" gives 3, so at least
                // three boxes per position are then required. Any other item leaves the control's
                // current bounds unchanged.
                switch (cboPlayDenomination.SelectedItem.ToString())
                {
                    case "猜1不出":
                        nudRandNumber1.Minimum = 1;
                        nudRandNumber1.Value = 1;
                        break;
                    case "猜2不出":
                        nudRandNumber1.Minimum = 2;
                        nudRandNumber1.Value = 2;
                        break;
                    case "猜3不出":
                        nudRandNumber1.Minimum = 3;
                        nudRandNumber1.Value = 3;
                        break;
                    case "猜4不出":
                        nudRandNumber1.Minimum = 4;
                        nudRandNumber1.Value = 4;
                        break;
                    case "猜5不出":
                        nudRandNumber1.Minimum = 5;
                        nudRandNumber1.Value = 5;
                        break;
                }
            }

            /// <summary>
            /// The steps run in order SaveCheckedState, CheckCheckBoxCount, CheckSelectCount, then
            /// the random pick and PlayCombinations. Either failed check clears the preview and
            /// alerts. The first check wins, so with Minimum 2 and one box ticked the "0注" message
            /// shows even if the select count is also too high.
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                List<string[]> lstAllCheckedState = new List<string[]>();
                List<string[]> lstTmpAstRandNumber = new List<string[]>();

                NumericUpDown nudRandNumber = m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;

                // One array of checked digit strings per visible nudRandNumber control, in
                // position order.
                lstAllCheckedState = SaveCheckedState();
                if (CheckCheckBoxCount(lstAllCheckedState))
                {
                    if (CheckSelectCount(lstAllCheckedState))
                    {
                        //亂數挑選數字
                        lstTmpAstRandNumber = RandSelectNumber(lstAllCheckedState);
                        //播放組合
                        PlayCombinations(lstTmpAstRandNumber);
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
                    // The message quotes nudRandNumber1.Minimum, so under "猜2不出" it asks for at
                    // least 2 numbers.
                    m_oMainFormObject.Alert("0注，请至少勾选" + nudRandNumber.Minimum + "个号码。");
                }
            }

            /// <summary>
            /// 將勾選狀態存入陣列
            /// </summary>
            /// <returns>勾選狀態陣列</returns>
            /// 
            private List<string[]> SaveCheckedState()
            {
                List<string[]> lstTmpCheckedState = new List<string[]>();
                List<string> lstTmpString = new List<string>();
                NumericUpDown nudRandNumber ;
                CheckBox chkCheckBox;

                // Number of visible nudRandNumber controls; it decides how many digit rows are
                // read below.
                int nVisibleNudCount = 0;   //控制NumericUpDown元件可見性個數
                string strTmpCbkName_ = "";   //checkBox元件名稱

                // Only how many are visible is counted, not which ones, so two visible controls
                // always read the chkMillon and chkThousand rows.
                for (int i = 1; i <= 5; i++)
                {
                    nudRandNumber = m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;

                    if (nudRandNumber.Visible)
                    {
                        nVisibleNudCount++;
                    }
                }

                for (int i = 0; i < nVisibleNudCount; i++)
                {
                    #region switch

                    switch (i)
                    {
                        case 0:
                            strTmpCbkName_ = "chkMillon";
                            break;
                        case 1:
                            strTmpCbkName_ = "chkThousand";
                            break;
                        case 2:
                            strTmpCbkName_ = "chkHundred";
                            break;
                        case 3:
                            strTmpCbkName_ = "chkTen";
                            break;
                        case 4:
                            strTmpCbkName_ = "chkDigits";
                            break;
                    }

                    #endregion

                    // Digits 0 to 9 are collected as strings in ascending order: with chkMillon3
                    // and chkMillon5 checked the row gives ["3","5"], and with none checked it
                    // gives an empty array.
                    for (int j = 0; j < 10; j++)
                    {
                        chkCheckBox = m_oMainFormObject.Controls.Find(strTmpCbkName_ + j, true).FirstOrDefault() as CheckBox;
                        if (chkCheckBox.Checked)
                        {
                            lstTmpString.Add(j + "");
                        }
                    }
                    lstTmpCheckedState.Add(lstTmpString.ToArray());
                    // The row was already copied by ToArray, so clearing here only readies the
                    // buffer for the next position.
                    lstTmpString.Clear();
                }
                return lstTmpCheckedState;
            }

            /// <summary>
            /// 檢查是否勾選個數不能小於元件張數。
            /// </summary>
            /// <param name="p_nLnAstCheckedState">勾選狀態</param>
            /// <returns>是否可播放</returns>
            /// 
            private bool CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
            {
                NumericUpDown nudRandNumber1 = m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;
                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    // Every position is judged against nudRandNumber1.Minimum, whatever its own
                    // control; an empty list passes.
                    if ((decimal)p_nLnAstCheckedState[i].Length < nudRandNumber1.Minimum) return false;
                }
                return true;
            }

            /// <summary>
            /// 檢查是否選取個數不能大於元件張數。
            /// </summary>
            /// <param name="p_nLnAstCheckedState">勾選狀態</param>
            /// <returns>是否可播放</returns>
            /// 
            private bool CheckSelectCount(List<string[]> p_nLnAstCheckedState)
            {
                NumericUpDown nudRandNumber ;
                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    // Position i is paired with nudRandNumber(i+1): a Value of 4 against 3 checked
                    // boxes fails.
                    nudRandNumber = m_oMainFormObject.Controls.Find("nudRandNumber" + (i + 1), true).FirstOrDefault() as NumericUpDown;

                    if (nudRandNumber.Value > (decimal)p_nLnAstCheckedState[i].Length)
                    {
                        return false;
                    }
                }
                return true;
            }
        }
    }
}
