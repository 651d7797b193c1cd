/*
 * Sets up and runs the random size-count play on the main form: the constructor limits
 * nudRandNumber1 to a range chosen by the selected play text, and Execute chains the check, draw,
 * count and preview steps, clearing the preview and showing an alert when either check fails.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    /// <summary>
    /// 彩色球随机表A面大小玩法
    /// </summary>
    partial class AlwaysColorRandNumber
    {
        /// <summary>
        /// 随机面大小玩法
        /// </summary>
        public partial class AlwaysColorRandNumberSizePlay : iPlayGameStrategy
        {
            /// <summary>
            /// Main form whose controls are looked up by name.
            /// </summary>
            private MainForm m_oMainFormObject;

            /// <summary>
            /// 构造
            /// </summary>
            public AlwaysColorRandNumberSizePlay(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;

                // Only the first pick-count box is configured here.
                NumericUpDown oNumericUpDown = m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;
                ComboBox oComboBox = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;

                // The upper bound depends on the play: 6 for five-star, 5 for four-star and 4 for
                // the three-position plays; any other text leaves the range unchanged.
                switch (oComboBox.SelectedItem.ToString())
                {
                    case "五星大小个数":
                        oNumericUpDown.Maximum = 6;
                        oNumericUpDown.Minimum = 1;
                        break;
                    case "四星大小个数":
                        oNumericUpDown.Maximum = 5;
                        oNumericUpDown.Minimum = 1;
                        break;
                    case "前三大小个数":
                    case "中三大小个数":
                    case "后三大小个数":
                        oNumericUpDown.Maximum = 4;
                        oNumericUpDown.Minimum = 1;
                        break;
                }

                // Reset to 1, which lies inside each of the three ranges set above.
                oNumericUpDown.Value = 1;

            }



            /// <summary>
            /// 開始下注
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                // Follows the same order as the multi-row play: SaveCheckedState, the two checks,
                // then RandSelectNumber, CountNoteAmount and PlayCombinations. The note count
                // taken from the randomized rows is passed on to PlayCombinations.
                List<string[]> lnAstCheckedState = new List<string[]>();
                List<string[]> lnAstRandNumber = new List<string[]>();
                int iNoteAmount = 0;

                lnAstCheckedState = SaveCheckedState();
                if (CheckCheckBoxCount(lnAstCheckedState))  //檢查每一個號碼的勾選數是否大於0
                {
                    if (CheckSelectCount(lnAstCheckedState))    //檢查選取個數是否大於勾選個數
                    {
                        lnAstRandNumber = RandSelectNumber(lnAstCheckedState);      //在勾選的號碼中隨機組合號碼
                        iNoteAmount = CountNoteAmount(lnAstRandNumber);             //計算注數
                        PlayCombinations(lnAstRandNumber, iNoteAmount);             //下注
                    }
                    else
                    {
                        // Clears the preview before the alert so no earlier result stays visible.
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





        }
    }
}
