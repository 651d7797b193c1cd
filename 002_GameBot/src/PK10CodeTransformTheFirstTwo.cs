/**********************************************
  * 
  *  PK10CodeTransform类文件。定义前二玩法的转换代码。
  * 
  * *******************************************/

using System.Windows.Forms;
using System.Linq;
using System.Drawing;

namespace GameBot
{
    /// <summary>
    /// TheFirstTwoTransform类。在类中转换前二盘面使用的代码。
    /// </summary>
    public partial class PK10CodeTransform
    {
        public partial class PK10CodeTransformTheFirstTwo : iPlayClass
        {
            /// <summary>
            /// 当信息改单双玩法时对应修改的 复式/单式控件的函数。
            /// </summary>
            /// <param name="p_iYPoint">控件相对点vivLnFirstNumber的坐标位置(Y轴的值)。</param>
            private void DuplexLabel(int p_iYPoint)
            {
                //控件声明
                Label m_lbFirstNumberLabel;
                // DuplexLabel switches the label column to the two-position duplex layout. It
                // shows two number rows, hides the rest, and sets the vertical position of the
                // bet-rule labels from p_iYPoint.
                Label m_lbSecondNumberLabel;
                Label m_lbThirdNumberLabel;
                Label m_lbFourthNumberLabel;
                Label m_lbFifthNumberLabel;
                Label m_lbCheckNumberInfo;
                Label m_lbChangeNumberRule;
                Label m_lbDoubleMode;

                //控件赋值
                m_lbFirstNumberLabel = m_oMainFormObject.Controls.Find("labFirstNumber", true).FirstOrDefault() as Label;
                // Each lookup searches the whole control tree (second argument true) and takes the
                // first match. FirstOrDefault gives null when no control has that name, and the
                // as-cast gives null for a control of another type. So every name below must exist
                // as a Label, or the property assignments further down throw
                // NullReferenceException.
                m_lbSecondNumberLabel = m_oMainFormObject.Controls.Find("labSecondNumber", true).FirstOrDefault() as Label;
                m_lbThirdNumberLabel = m_oMainFormObject.Controls.Find("labThirdNumber", true).FirstOrDefault() as Label;
                m_lbFourthNumberLabel = m_oMainFormObject.Controls.Find("labFourthNumber", true).FirstOrDefault() as Label;
                m_lbFifthNumberLabel = m_oMainFormObject.Controls.Find("labFifthNumber", true).FirstOrDefault() as Label;
                m_lbCheckNumberInfo = m_oMainFormObject.Controls.Find("labCheckNumberinfo", true).FirstOrDefault() as Label;
                m_lbChangeNumberRule = m_oMainFormObject.Controls.Find("labChangeNumberRule", true).FirstOrDefault() as Label;
                m_lbDoubleMode = m_oMainFormObject.Controls.Find("labDoubleMode", true).FirstOrDefault() as Label;

                //调整复式控件始部分。
                m_lbFirstNumberLabel.Visible = true;
                // Only the first two position rows stay visible, one per position this play uses.
                // The third to fifth rows and the check-info label are hidden.
                m_lbSecondNumberLabel.Visible = true;
                m_lbThirdNumberLabel.Visible = false;
                m_lbFourthNumberLabel.Visible = false;
                m_lbFifthNumberLabel.Visible = false;
                m_lbCheckNumberInfo.Visible = false;

                // The captions of the two visible rows are set here each time, whatever text an
                // earlier layout left on them.
                m_lbFirstNumberLabel.Text = "冠军 :";
                m_lbSecondNumberLabel.Text = "亚军 :";

                //调整单式控件：
                Label m_lbFirstBSSDNumber = m_oMainFormObject.Controls.Find("labFirstBSSDNumber", true).FirstOrDefault() as Label;
                // The single-entry (BSSD) labels for all ten positions are looked up so they can
                // be hidden, which leaves none of them showing in the duplex layout.
                Label m_lbSecondBSSDNumber = m_oMainFormObject.Controls.Find("labSecondBSSDNumber", true).FirstOrDefault() as Label;
                Label m_lbThirdBSSDNumber = m_oMainFormObject.Controls.Find("labThirdBSSDNumber", true).FirstOrDefault() as Label;
                Label m_lbFourthBSSDNumber = m_oMainFormObject.Controls.Find("labFourthBSSDNumber", true).FirstOrDefault() as Label;
                Label m_lbFifthBSSDNumber = m_oMainFormObject.Controls.Find("labFifthBSSDNumber", true).FirstOrDefault() as Label;
                Label m_lbSixthBSSDNumber = m_oMainFormObject.Controls.Find("labSixthBSSDNumber", true).FirstOrDefault() as Label;
                Label m_lbSeventhBSSDNumber = m_oMainFormObject.Controls.Find("labSeventhBSSDNumber", true).FirstOrDefault() as Label;
                Label m_lbEighthBSSDNumber = m_oMainFormObject.Controls.Find("labEighthBSSDNumber", true).FirstOrDefault() as Label;
                Label m_lbNinthBSSDNumber = m_oMainFormObject.Controls.Find("labNinthBSSDNumber", true).FirstOrDefault() as Label;
                Label m_lbTenthBSSDNumber = m_oMainFormObject.Controls.Find("labTenthBSSDNumber", true).FirstOrDefault() as Label;

                m_lbFirstBSSDNumber.Visible = false;
                m_lbSecondBSSDNumber.Visible = false;
                m_lbThirdBSSDNumber.Visible = false;
                m_lbFourthBSSDNumber.Visible = false;
                m_lbFifthBSSDNumber.Visible = false;
                m_lbSixthBSSDNumber.Visible = false;
                m_lbSeventhBSSDNumber.Visible = false;
                m_lbEighthBSSDNumber.Visible = false;
                m_lbNinthBSSDNumber.Visible = false;
                m_lbTenthBSSDNumber.Visible = false;

                //调整投注方式的控件，投注方式不分单式或复式，故可以同时设定坐标。
                m_lbChangeNumberRule.Location = new Point(4, p_iYPoint);
                // Both rule labels sit at x = 4 with a 30-pixel step from the given Y.
                // MoveComboBox puts the two combo boxes at x = 70 with the same Y and Y + 30, so
                // each label lines up with its box. For p_iYPoint = 200 the labels land at (4,
                // 200) and (4, 230).
                m_lbDoubleMode.Location = new Point(4, p_iYPoint + 30);
            }

            /// <summary>
            /// 移动增删改清按钮位置。
            /// </summary>
            /// <param name="p_iYPoint">控件相对点vivLnFirstNumber的坐标位置(Y轴的值)</param>
            private void MoveButton(int p_iYPoint)
            {
                //控件声明
                Button m_oAddCodeRotationNumberButton;
                // MoveButton shifts the add, edit, delete and clear buttons as one row to the
                // given Y. Each button must exist on the form, since Location is set without a
                // null check.
                Button m_oEditCodeRotationNumberButton;
                Button m_oDeleteCodeRotationNumberButton;
                Button m_oClearCodeRotationNumberButton;
                //控件赋值
                m_oAddCodeRotationNumberButton = m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button ;
                m_oEditCodeRotationNumberButton = m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
                m_oDeleteCodeRotationNumberButton = m_oMainFormObject.Controls.Find("btnDeleteCodeRotationNumber", true).FirstOrDefault() as Button;
                m_oClearCodeRotationNumberButton = m_oMainFormObject.Controls.Find("btnClearCodeRotationNumber", true).FirstOrDefault() as Button;

                //改变位置
                m_oAddCodeRotationNumberButton.Location = new Point(m_oAddCodeRotationNumberButton.Location.X, p_iYPoint);
                m_oEditCodeRotationNumberButton.Location = new Point(m_oEditCodeRotationNumberButton.Location.X, p_iYPoint);
                m_oDeleteCodeRotationNumberButton.Location = new Point(m_oDeleteCodeRotationNumberButton.Location.X, p_iYPoint);
                m_oClearCodeRotationNumberButton.Location = new Point(m_oClearCodeRotationNumberButton.Location.X, p_iYPoint);
            }

            /// <summary>
            /// 移动投注方式控件位置
            /// </summary>
            /// <param name="p_iYPoint">控件相对点vivLnFirstNumber的坐标位置(Y轴的值)</param>
            private void MoveComboBox(int p_iYPoint)
            {
                //控件声明
                ComboBox m_cboBetChangeNumberRule;
                // MoveComboBox places the two bet-mode combo boxes beside the rule labels that
                // DuplexLabel positions with the same p_iYPoint.
                ComboBox m_cboBetDoubleMode;
                //控件赋值
                m_cboBetChangeNumberRule = m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
                m_cboBetDoubleMode = m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;

                //控件位置更改
                m_cboBetChangeNumberRule.Location = new Point(70, p_iYPoint);
                m_cboBetDoubleMode.Location = new Point(70, p_iYPoint + 30);
            }

            /// <summary>
            /// 隐藏前三，前四，前五玩法的复式/单式控件。
            /// </summary>
            private void HideCheckBox()
            {
                // One variable is reused for every lookup. The method hides the duplex boxes of
                // positions three to five and every single-entry box of all ten positions, and
                // leaves the first- and second-position duplex boxes as they are. Each named
                // control must exist, because Visible is set with no null check.
                CheckBox m_oCheckBox;

                //复式投注
                //第三行。
                m_oCheckBox = m_oMainFormObject.Controls.Find("chkThirdBarAllSelect", true).FirstOrDefault() as CheckBox;
                m_oCheckBox.Visible = false;
                //第四行。
                m_oCheckBox = m_oMainFormObject.Controls.Find("chkFourthBarAllSelect", true).FirstOrDefault() as CheckBox;
                m_oCheckBox.Visible = false;
                //第五行。
                m_oCheckBox = m_oMainFormObject.Controls.Find("chkFifthBarAllSelect", true).FirstOrDefault() as CheckBox;
                m_oCheckBox.Visible = false;
                // Duplex number boxes are suffixed 1 to 10, so the bound 11 is exclusive. For
                // example, i = 10 gives chkThirdBarRandNumber10.
                for (int i = 1; i < 11; i++)
                {
                    m_oCheckBox = m_oMainFormObject.Controls.Find("chkThirdBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    m_oCheckBox.Visible = false;
                }
                for (int i = 1; i < 11; i++)
                {
                    m_oCheckBox = m_oMainFormObject.Controls.Find("chkFourthBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    m_oCheckBox.Visible = false;
                }
                for (int i = 1; i < 11; i++)
                {
                    m_oCheckBox = m_oMainFormObject.Controls.Find("chkFifthBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    m_oCheckBox.Visible = false;
                }

                //单式投注
                //第1行
                m_oCheckBox = m_oMainFormObject.Controls.Find("chkFirstBarBSSDAllSelect", true).FirstOrDefault() as CheckBox;
                m_oCheckBox.Visible = false;
                //第2行
                m_oCheckBox = m_oMainFormObject.Controls.Find("chkSecondBarBSSDAllSelect", true).FirstOrDefault() as CheckBox;
                m_oCheckBox.Visible = false;
                //第3行
                m_oCheckBox = m_oMainFormObject.Controls.Find("chkThirdBarBSSDAllSelect", true).FirstOrDefault() as CheckBox;
                m_oCheckBox.Visible = false;
                //第4行
                m_oCheckBox = m_oMainFormObject.Controls.Find("chkFourthBarBSSDAllSelect", true).FirstOrDefault() as CheckBox;
                m_oCheckBox.Visible = false;
                //第5行
                m_oCheckBox = m_oMainFormObject.Controls.Find("chkFifthBarBSSDAllSelect", true).FirstOrDefault() as CheckBox;
                m_oCheckBox.Visible = false;
                //第6行
                m_oCheckBox = m_oMainFormObject.Controls.Find("chkSixthBarBSSDAllSelect", true).FirstOrDefault() as CheckBox;
                m_oCheckBox.Visible = false;
                //第7行
                m_oCheckBox = m_oMainFormObject.Controls.Find("chkSeventhBarBSSDAllSelect", true).FirstOrDefault() as CheckBox;
                m_oCheckBox.Visible = false;
                //第8行
                m_oCheckBox = m_oMainFormObject.Controls.Find("chkEighthBarBSSDAllSelect", true).FirstOrDefault() as CheckBox;
                m_oCheckBox.Visible = false;
                //第9行
                m_oCheckBox = m_oMainFormObject.Controls.Find("chkNinthBarBSSDAllSelect", true).FirstOrDefault() as CheckBox;
                m_oCheckBox.Visible = false;
                //第10行
                m_oCheckBox = m_oMainFormObject.Controls.Find("chkTenthBarBSSDAllSelect", true).FirstOrDefault() as CheckBox;
                m_oCheckBox.Visible = false;

                //第1行
                for (int i = 0; i < 4; i++)
                {
                    // Single-entry boxes are suffixed 0 to 3, four per row, unlike the 1-to-10
                    // suffixes of the duplex boxes. For row one this hides chkFirstBSSDNumber0
                    // through chkFirstBSSDNumber3.
                    m_oCheckBox = m_oMainFormObject.Controls.Find("chkFirstBSSDNumber" + i, true).FirstOrDefault() as CheckBox;
                    m_oCheckBox.Visible = false;
                }
                //第2行
                for (int i = 0; i < 4; i++)
                {
                    m_oCheckBox = m_oMainFormObject.Controls.Find("chkSecondBSSDNumber" + i, true).FirstOrDefault() as CheckBox;
                    m_oCheckBox.Visible = false;
                }
                //第3行
                for (int i = 0; i < 4; i++)
                {
                    m_oCheckBox = m_oMainFormObject.Controls.Find("chkThirdBSSDNumber" + i, true).FirstOrDefault() as CheckBox;
                    m_oCheckBox.Visible = false;
                }
                //第4行
                for (int i = 0; i < 4; i++)
                {
                    m_oCheckBox = m_oMainFormObject.Controls.Find("chkFourthBSSDNumber" + i, true).FirstOrDefault() as CheckBox;
                    m_oCheckBox.Visible = false;
                }
                //第5行
                for (int i = 0; i < 4; i++)
                {
                    m_oCheckBox = m_oMainFormObject.Controls.Find("chkFifthBSSDNumber" + i, true).FirstOrDefault() as CheckBox;
                    m_oCheckBox.Visible = false;
                }
                //第6行
                for (int i = 0; i < 4; i++)
                {
                    m_oCheckBox = m_oMainFormObject.Controls.Find("chkSixthBSSDNumber" + i, true).FirstOrDefault() as CheckBox;
                    m_oCheckBox.Visible = false;
                }
                //第7行
                for (int i = 0; i < 4; i++)
                {
                    m_oCheckBox = m_oMainFormObject.Controls.Find("chkSeventhBSSDNumber" + i, true).FirstOrDefault() as CheckBox;
                    m_oCheckBox.Visible = false;
                }
                //第8行
                for (int i = 0; i < 4; i++)
                {
                    m_oCheckBox = m_oMainFormObject.Controls.Find("chkEighthBSSDNumber" + i, true).FirstOrDefault() as CheckBox;
                    m_oCheckBox.Visible = false;
                }
                //第9行
                for (int i = 0; i < 4; i++)
                {
                    m_oCheckBox = m_oMainFormObject.Controls.Find("chkNinthBSSDNumber" + i, true).FirstOrDefault() as CheckBox;
                    m_oCheckBox.Visible = false;
                }
                //第10行
                for (int i = 0; i < 4; i++)
                {
                    // After this last loop all forty single-entry boxes, ten rows times four, are
                    // hidden.
                    m_oCheckBox = m_oMainFormObject.Controls.Find("chkTenthBSSDNumber" + i, true).FirstOrDefault() as CheckBox;
                    m_oCheckBox.Visible = false;
                }
            }

            /// <summary>
            /// 重置控件函数，在刷新界面的时候调用。
            /// </summary>
            private void ClearControlvalue()
            {
                //控件声明
                CheckBox m_oCheckBox;
                // ClearControlvalue resets the duplex entry state. Both bet-mode boxes go back to
                // their first item, the saved-code grid is emptied, and every first- and
                // second-position checkbox is unchecked.
                ComboBox m_cboComboBox_1;
                ComboBox m_cboComboBox_2;
                DataGridView m_dgvCodeRotationNumberList;

                //控件值声明
                m_cboComboBox_1 = m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
                m_cboComboBox_2 = m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;
                m_dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                //控件赋值
                m_cboComboBox_1.SelectedIndex = 0;
                m_cboComboBox_2.SelectedIndex = 0;
                // Clearing all rows means AddBetNumber, which numbers a new row as RowCount + 1,
                // starts again from 1.
                m_dgvCodeRotationNumberList.Rows.Clear();

                //控件状态恢复
                m_oCheckBox = m_oMainFormObject.Controls.Find("chkFirstBarAllSelect", true).FirstOrDefault() as CheckBox;
                m_oCheckBox.Checked = false;
                m_oCheckBox = m_oMainFormObject.Controls.Find("chkSecondBarAllSelect", true).FirstOrDefault() as CheckBox;
                m_oCheckBox.Checked = false;

                // Number boxes 1 to 10 of position one are unchecked, then the same range for
                // position two.
                for (int i = 1; i < 11; i++)
                {
                    m_oCheckBox = m_oMainFormObject.Controls.Find("chkFirstBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    m_oCheckBox.Checked = false;
                }

                for (int i = 1; i < 11; i++)
                {
                    m_oCheckBox = m_oMainFormObject.Controls.Find("chkSecondBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    m_oCheckBox.Checked = false;
                }
            }
        }
    }
}
