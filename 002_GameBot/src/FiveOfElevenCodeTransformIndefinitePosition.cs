/*
 * Lays out and resets the shared bet-entry controls on the main form for a play type that uses
 * only the first row of eleven number boxes. Every control is fetched by name with a recursive
 * Controls.Find on each call, so nothing is cached and each named control must exist on the form
 * as the cast type. ShowAndHideCheckBox, MoveButton, MoveComboBox and ChangePanelSize only set
 * visibility, position and size. ClearControlvalue resets the two combo boxes, empties the bet
 * grid and unchecks the first-bar boxes. Apart from the form reference the methods share no state,
 * and none depends on another's result.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Linq;


namespace GameBot
{
    public partial class FiveOfElevenCodeTransform
    {       
        #region 五星定位EX----FiveOfElevenCodeTransformIndefinitePosition
        public partial class FiveOfElevenCodeTransformIndefinitePosition : iPlayClass
        {
            #region [Method]

            #region ShowAndHideCheckBox(顯示和隱藏CheckBox)
            /// <summary>
            /// 顯示和隱藏CheckBox
            /// </summary>
            private void ShowAndHideCheckBox()
            {
                // Only the first bar is used here: its all-select box and its number boxes are
                // shown, and the other bars, the single/double boxes and the guess-median boxes
                // are hidden. The same controls are shown by other play types, so each layout has
                // to set every group explicitly.
                CheckBox chk = m_oMainFormObject.Controls.Find("chkFirstBarAllSelect", true).FirstOrDefault() as CheckBox;
                chk.Visible = true;
                chk = m_oMainFormObject.Controls.Find("chkSecondBarAllSelect", true).FirstOrDefault() as CheckBox;
                chk.Visible = false;
                chk = m_oMainFormObject.Controls.Find("chkThirdBarAllSelect", true).FirstOrDefault() as CheckBox;
                chk.Visible = false;
                chk = m_oMainFormObject.Controls.Find("chkSingleAndDoubleBarAllSelect", true).FirstOrDefault() as CheckBox;
                chk.Visible = false;
                chk = m_oMainFormObject.Controls.Find("chkGuessMedianBarAllSelect", true).FirstOrDefault() as CheckBox;
                chk.Visible = false;
                // Number boxes are named with a 1-based suffix, chkFirstBarRandNumber1 to
                // chkFirstBarRandNumber11, so the loop runs from 1 to 11 inclusive.
                for (int cDI = 1; cDI <= 11; cDI++)
                {
                    chk = m_oMainFormObject.Controls.Find("chkFirstBarRandNumber" + cDI, true).FirstOrDefault() as CheckBox;
                    chk.Visible = true;
                }
                for (int cDI = 1; cDI <= 11; cDI++)
                {
                    chk = m_oMainFormObject.Controls.Find("chkSecondBarRandNumber" + cDI, true).FirstOrDefault() as CheckBox;
                    chk.Visible = false;
                }
                for (int cDI = 1; cDI <= 11; cDI++)
                {
                    chk = m_oMainFormObject.Controls.Find("chkThirdBarRandNumber" + cDI, true).FirstOrDefault() as CheckBox;
                    chk.Visible = false;
                }
                // The single/double boxes use suffixes 0 to 5, six boxes, and the guess-median
                // boxes use 1 to 7. These bounds must match the control names, or Find returns
                // nothing for the missing suffix.
                for (int cDI = 0; cDI <= 5; cDI++)
                {
                    chk = m_oMainFormObject.Controls.Find("chkSingleAndDouble" + cDI, true).FirstOrDefault() as CheckBox;
                    chk.Visible = false;
                }
                for (int cDI = 1; cDI <= 7; cDI++)
                {
                    chk = m_oMainFormObject.Controls.Find("chkGuessMedian" + cDI, true).FirstOrDefault() as CheckBox;
                    chk.Visible = false;
                }
            }
            #endregion

            #region MoveButton(移動指定按鈕)
            /// <summary>
            /// 移動指定按鈕
            /// </summary>
            private void MoveButton()
            {
                // The four grid buttons keep their X position and share Y = 220. This is a row
                // suited to the one-bar layout; the three-bar layout uses 360.
                Button btnAddCodeRotationNumber = m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                Button btnEditCodeRotationNumber = m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
                Button btnDeleteCodeRotationNumber = m_oMainFormObject.Controls.Find("btnDeleteCodeRotationNumber", true).FirstOrDefault() as Button;
                Button btnClearCodeRotationNumber = m_oMainFormObject.Controls.Find("btnClearCodeRotationNumber", true).FirstOrDefault() as Button;

                btnAddCodeRotationNumber.Location = new Point(btnAddCodeRotationNumber.Location.X, 220);
                btnEditCodeRotationNumber.Location = new Point(btnEditCodeRotationNumber.Location.X, 220);
                btnDeleteCodeRotationNumber.Location = new Point(btnDeleteCodeRotationNumber.Location.X, 220);
                btnClearCodeRotationNumber.Location = new Point(btnClearCodeRotationNumber.Location.X, 220);
            }
            #endregion

            #region MoveComboBox(移動指定ComboBox)
            /// <summary>
            /// 移動指定ComboBox
            /// </summary>
            private void MoveComboBox()
            {               
                ComboBox cboBetChangeNumberRule = m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
                ComboBox cboBetDoubleMode = m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;
                Label labInputNumber = m_oMainFormObject.Controls.Find("labInputNumber", true).FirstOrDefault() as Label;
                // Both positions are offsets from labInputNumber, so the combo boxes follow that
                // label if it moves. For example, with the label at Y = 10, the rule box goes to Y
                // = 289 and the double-mode box to Y = 319, 30 px apart at X = 70.
                cboBetChangeNumberRule.Location = new Point(70, (labInputNumber.Location.Y + 279));
                cboBetDoubleMode.Location = new Point(70, (labInputNumber.Location.Y + 309));
            }
            #endregion

            #region ChangePanelSize(判斷是否改變panel的大小)
            /// <summary>
            /// 判斷是否改變panel的大小
            /// </summary>
            private void ChangePanelSize()
            {
                Panel pnlBetNumber = m_oMainFormObject.Controls.Find("pnlBetNumber", true).FirstOrDefault() as Panel;
                // The size is set unconditionally to 280 by 250 pixels.
                pnlBetNumber.Size = new Size(280, 250);
            }
            #endregion

            #region ClearControlvalue(清空組件內容)
            /// <summary>
            /// 清除組件
            /// </summary>                          
            private void ClearControlvalue()
            {
                CheckBox chk = null;
                ComboBox cboBetChangeNumberRule = m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
                ComboBox cboBetDoubleMode = m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;
                DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                // Index 0 is each list's first option, so each combo box must hold at least one
                // item.
                cboBetChangeNumberRule.SelectedIndex = 0;
                cboBetDoubleMode.SelectedIndex = 0;
                // Clearing the rows drops every saved bet entry, so this reset also restarts the
                // entry list.
                dgvCodeRotationNumberList.Rows.Clear();

                // Only the first bar is unchecked, matching the only bar this layout shows.
                chk = m_oMainFormObject.Controls.Find("chkFirstBarAllSelect", true).FirstOrDefault() as CheckBox;
                chk.Checked = false;
                for (int cDI = 1; cDI <= 11; cDI++)
                {
                    chk = m_oMainFormObject.Controls.Find("chkFirstBarRandNumber" + cDI, true).FirstOrDefault() as CheckBox;
                    chk.Checked = false;
                }
            }
            #endregion

            #endregion
        }
        #endregion
    }
}
