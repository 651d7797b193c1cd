/*
 * Sets up a one-group random pick over three checkboxes and validates the selection. The
 * constructor bounds spinner 1 to 1..3, and SaveCheckedState collects the texts of the checked
 * boxes chkSpecialNumber0 to 2 into a single array. The two checks gate the drawing and preview
 * steps in Execute. A failed check clears the label and preview and alerts, with the
 * empty-selection case reported first.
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
        /// 自動化玩投機取巧0.1後三碼特殊號-部分玩法型態
        /// </summary>
        public partial class AlwaysColorRandNumberTheThreeSpecialNumber : iPlayGameStrategy
        {
            /// <summary>
            /// The form whose named controls are read and written.
            /// </summary>
            private MainForm m_oMainFormObject;

            public AlwaysColorRandNumberTheThreeSpecialNumber(MainForm p_oMainFormObject)
            {
                this.m_oMainFormObject = p_oMainFormObject;
                NumericUpDown nudRandNumber;
                // Runs once, for spinner 1 only. The Decimal bits {3,0,0,0} give 3, one per
                // checkbox.
                for (int i = 1; i <= 1; i++)
                {
                    nudRandNumber = this.m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;
                    nudRandNumber.Maximum = new Decimal(new Int32[] { 3, 0, 0, 0 });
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

                if (this.CheckCheckBoxCount(lnAstCheckedState))
                {
                    if (this.CheckSelectCount(lnAstCheckedState))
                    {
                        // Drawing, counting and preview run only after both checks pass.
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

                // 对子,半顺,杂六
                for (Int32 i = 0; i < 3; i++)
                {
                    // Boxes are numbered from 0 here, and the checked box's Text is stored instead
                    // of its number.
                    chkNumber = this.m_oMainFormObject.Controls.Find("chkSpecialNumber" + i, true).FirstOrDefault() as CheckBox;
                    if (chkNumber.Checked)
                    {
                        lstTmp.Add(chkNumber.Text);
                    }
                }
                // Wrapping the choices in one array lets the column-based checks apply unchanged.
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
                    // Passes only when at least one box is checked.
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

                    // Fails when spinner 1 exceeds the checked count, e.g. 2 requested with 1
                    // checked.
                    if (nudRandNumber.Value > p_nLnAstCheckedState[i].Length)
                    {
                        return false;
                    }
                }
                return true;
            }
        }
    }
}
