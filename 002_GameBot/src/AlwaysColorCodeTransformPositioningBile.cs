/*
 * Resets the bet entry area for the positioning play group. Both bet option combo boxes go back to
 * their first item, every row of the number list grid is removed, and the five all-select boxes
 * and the fifty digit boxes are unchecked.
 */
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    partial class AlwaysColorCodeTransform
    {
        /// <summary>
        /// 定位胆
        /// </summary>
        public partial class AlwaysColorCodeTransformPositioningBile : iPlayClass
        {
            /// <summary>
            /// 清除各项切换功能
            /// </summary>
            private void ClearContent()
            {
                ComboBox cbo = m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;

                ComboBox cboDoubleMode = m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;
                DataGridView dgv = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                // Index 0 requires each combo box to hold at least one item.
                cbo.SelectedIndex = 0;
                cboDoubleMode.SelectedIndex = 0;
                // With no rows left, the next added row is numbered 1, because AddBetNumber uses
                // RowCount + 1.
                dgv.Rows.Clear();

                // The all-select boxes are unchecked before the digit boxes, the same order
                // ClearCheckBoxValue uses.
                CheckBox chk = m_oMainFormObject.Controls.Find("chkMillonAllSelect", true).FirstOrDefault() as CheckBox;
                chk.Checked = false;
                chk = m_oMainFormObject.Controls.Find("chkThousandAllSelect", true).FirstOrDefault() as CheckBox;
                chk.Checked = false;
                chk = m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault() as CheckBox;
                chk.Checked = false;
                chk = m_oMainFormObject.Controls.Find("chkTenAllSelect", true).FirstOrDefault() as CheckBox;
                chk.Checked = false;
                chk = m_oMainFormObject.Controls.Find("chkDigitsAllSelect", true).FirstOrDefault() as CheckBox;
                chk.Checked = false;
                // Each loop unchecks digits 0 to 9 of one column, named by prefix plus digit, for
                // example chkMillon0 to chkMillon9.
                for (int i = 0; i < 10; i++)
                {
                    chk = m_oMainFormObject.Controls.Find("chkMillon" + i, true).FirstOrDefault() as CheckBox;
                    chk.Checked = false;
                }
                for (int i = 0; i < 10; i++)
                {
                    chk = m_oMainFormObject.Controls.Find("chkThousand" + i, true).FirstOrDefault() as CheckBox;
                    chk.Checked = false;
                }
                for (int i = 0; i < 10; i++)
                {
                    chk = m_oMainFormObject.Controls.Find("chkHundred" + i, true).FirstOrDefault() as CheckBox;
                    chk.Checked = false;
                }
                for (int i = 0; i < 10; i++)
                {
                    chk = m_oMainFormObject.Controls.Find("chkTen" + i, true).FirstOrDefault() as CheckBox;
                    chk.Checked = false;
                }
                for (int i = 0; i < 10; i++)
                {
                    chk = m_oMainFormObject.Controls.Find("chkDigits" + i, true).FirstOrDefault() as CheckBox;
                    chk.Checked = false;
                } 
            }
        }
    }
}
