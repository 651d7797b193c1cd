/*
 * Supplies the private layout and reset steps of the CaiBuChu play, which show six number boxes
 * captioned 1 to 6 and hide the other checkbox groups on the shared main form. Every control is
 * found by name through m_oMainFormObject with a recursive search, and ClearContent returns the
 * count label, the preview box and the number selection to empty.
 */
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    partial class K3RandNumber
    {
        //cai bu zhong caibuchu set value
        public partial class K3RandNumberCaiBuChu : iPlayClass
        {
            #region Private Module

            /// <summary>
            /// Shows the all-select box and the six number boxes with captions starting at 1: the
            /// text is the loop index plus one, so chkNumber0 reads 1 and chkNumber5 reads 6. The
            /// other checkbox groups and their all-select boxes are hidden.
            /// </summary>
            private void ShowAndHideBar()
            {
                //show and dispose all chkNumber object (at first number)
                var t_CheckBox = m_oMainFormObject.Controls.Find(key: "chkNumberAllSelect", searchAllChildren: true).FirstOrDefault() as CheckBox;
                t_CheckBox.Visible = true;
                t_CheckBox = m_oMainFormObject.Controls.Find(key: "chkAddedValueAllSelect", searchAllChildren: true).FirstOrDefault() as CheckBox;
                t_CheckBox.Visible = false;

                for (int t_iCnt = 0; t_iCnt < 6; t_iCnt++)
                {
                    t_CheckBox = m_oMainFormObject.Controls.Find(key: "chkNumber" + t_iCnt, searchAllChildren: true).FirstOrDefault() as CheckBox;
                    t_CheckBox.Visible = true;
                    t_CheckBox.Text = (t_iCnt + 1) + "";
                }

                //show and dispose all chkAddedValue object (at second number)
                for (int t_iCnt = 0; t_iCnt < 20; t_iCnt++)
                {
                    // Hides each of the 20 added-value boxes, chkAddedValue0 to chkAddedValue19;
                    // the loop bound must match the controls on the form, or the lookup gives null
                    // and the assignment throws.
                    t_CheckBox = m_oMainFormObject.Controls.Find(key: "chkAddedValue" + t_iCnt, searchAllChildren: true).FirstOrDefault() as CheckBox;
                    t_CheckBox.Visible = false;
                }

                t_CheckBox = m_oMainFormObject.Controls.Find(key: "chkRadioButtonAllSelect", searchAllChildren: true).FirstOrDefault() as CheckBox;
                t_CheckBox.Visible = false;

                //show and dispose all chkRadioButton object (at third number)
                for (int t_iCnt = 0; t_iCnt < 30; t_iCnt++)
                {
                    // Hides the 30 radio-button style checkboxes, chkRadioButton0 to
                    // chkRadioButton29.
                    t_CheckBox = m_oMainFormObject.Controls.Find(key: "chkRadioButton" + t_iCnt, searchAllChildren: true).FirstOrDefault() as CheckBox;
                    t_CheckBox.Visible = false;
                }

                //show and dispose all chkDare object (at fourth number)
                t_CheckBox = m_oMainFormObject.Controls.Find(key: "chkDareFirstAllSelect", searchAllChildren: true).FirstOrDefault() as CheckBox;
                t_CheckBox.Visible = false;
                t_CheckBox = m_oMainFormObject.Controls.Find(key: "chkDareSecondAllSelect", searchAllChildren: true).FirstOrDefault() as CheckBox;
                t_CheckBox.Visible = false;

                for (int t_iCnt = 0; t_iCnt < 6; t_iCnt++)
                {
                    // Both dare groups share one loop because each has six boxes, numbered 0 to 5.
                    t_CheckBox = m_oMainFormObject.Controls.Find(key: "chkDareFirst" + t_iCnt, searchAllChildren: true).FirstOrDefault() as CheckBox;
                    t_CheckBox.Visible = false;
                    t_CheckBox = m_oMainFormObject.Controls.Find(key: "chkDareSecond" + t_iCnt, searchAllChildren: true).FirstOrDefault() as CheckBox;
                    t_CheckBox.Visible = false;
                }
            }

            /// <summary>
            /// Shows nudRandNumber0 at x 7, y 58 and hides nudRandNumber1, leaving one numeric
            /// input.
            /// </summary>
            private void ShowAndHideNumericUpDown()
            {
                NumericUpDown t_NumericUpDown = m_oMainFormObject.Controls.Find(key: "nudRandNumber0", searchAllChildren: true).FirstOrDefault() as NumericUpDown;
                t_NumericUpDown.Location = new System.Drawing.Point(x: 7, y: 58);
                t_NumericUpDown.Visible = true;
                t_NumericUpDown = m_oMainFormObject.Controls.Find(key: "nudRandNumber1", searchAllChildren: true).FirstOrDefault() as NumericUpDown;
                t_NumericUpDown.Visible = false;
            }

            private void MoveButton()
            {//btnRefreshRandNumber
                var t_Control = m_oMainFormObject.Controls.Find(key: "btnRefreshRandNumber", searchAllChildren: true).FirstOrDefault() as Button;
                // Places the refresh button at x 215, y 115.
                t_Control.Location = new System.Drawing.Point(x: 215, y: 115);
            }

            private void MoveRichtextBox()
            {
                var t_Richtextbox = m_oMainFormObject.Controls.Find(key: "rtfPreviewNumber", searchAllChildren: true).FirstOrDefault() as RichTextBox;
                // Puts the preview box at x 8, y 145.
                t_Richtextbox.Location = new System.Drawing.Point(x: 8, y: 145);
            }

            /// <summary>
            /// Resets the entry: the count label reads 0 with the 注 unit, the preview box is
            /// emptied, and the all-select box and the six number boxes are unchecked. Only the
            /// number group is reset, since it is the only checkbox group this layout leaves
            /// visible.
            /// </summary>
            private void ClearContent()
            {
                var t_Label = m_oMainFormObject.Controls.Find(key: "labNoteNumberCount", searchAllChildren: true).FirstOrDefault() as Label;
                var t_Richtextbox = m_oMainFormObject.Controls.Find(key: "rtfPreviewNumber", searchAllChildren: true).FirstOrDefault() as RichTextBox;
                t_Label.Text = "0 注";
                t_Richtextbox.Text = "";

                //dispose all busy checkbox
                var t_CheckBox = m_oMainFormObject.Controls.Find(key: "chkNumberAllSelect", searchAllChildren: true).FirstOrDefault() as CheckBox;
                t_CheckBox.Checked = false;

                for (int t_iCnt = 0; t_iCnt < 6; t_iCnt++)
                {
                    t_CheckBox = m_oMainFormObject.Controls.Find(key: "chkNumber" + t_iCnt, searchAllChildren: true).FirstOrDefault() as CheckBox;
                    t_CheckBox.Checked = false;
                }
            }

            #endregion
        }
    }
}
