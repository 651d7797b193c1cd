/*
 * Resets the five-stars play screen. It sets the bet count label to 0 注, empties the preview text,
 * and unchecks the five column all-select boxes plus digit boxes 0..9 in each of the chkMillon,
 * chkThousand, chkHundred, chkTen and chkDigits groups. Each box is found by name anywhere in the
 * form, so a missing name yields a null cast and the assignment after it throws.
 */
using System.Linq;
using System.Windows.Forms;


namespace GameBot
{
    internal partial class AlwaysColorRandNumber
    {
        public partial class AlwaysColorRandNumberFiveStars : iPlayClass
        {
            private void ClearContent()
            {
                Label m_labNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                RichTextBox m_rtbNumberPreview = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                m_labNoteNumberCount.Text = "0 注";
                m_rtbNumberPreview.Text = "";

                // The all-select boxes are cleared first, then ten digit boxes per group, 55 boxes
                // in all. In WinForms, setting Checked raises CheckedChanged only when the value
                // actually changes.
                CheckBox m_chkAllSelect = m_oMainFormObject.Controls.Find("chkMillonAllSelect", true).FirstOrDefault() as CheckBox;
                m_chkAllSelect.Checked = false;
                m_chkAllSelect = m_oMainFormObject.Controls.Find("chkThousandAllSelect", true).FirstOrDefault() as CheckBox;
                m_chkAllSelect.Checked = false;
                m_chkAllSelect = m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault() as CheckBox;
                m_chkAllSelect.Checked = false;
                m_chkAllSelect = m_oMainFormObject.Controls.Find("chkTenAllSelect", true).FirstOrDefault() as CheckBox;
                m_chkAllSelect.Checked = false;
                m_chkAllSelect = m_oMainFormObject.Controls.Find("chkDigitsAllSelect", true).FirstOrDefault() as CheckBox;
                m_chkAllSelect.Checked = false;


                // Digit boxes are named prefix plus 0..9, the same names the play strategies read
                // when collecting checked digits.
                for (int i = 0; i < 10; i++)
                {
                    m_chkAllSelect = m_oMainFormObject.Controls.Find("chkMillon" + i, true).FirstOrDefault() as CheckBox;
                    m_chkAllSelect.Checked = false;
                }
                for (int i = 0; i < 10; i++)
                {
                    m_chkAllSelect = m_oMainFormObject.Controls.Find("chkThousand" + i, true).FirstOrDefault() as CheckBox;
                    m_chkAllSelect.Checked = false;
                }
                for (int i = 0; i < 10; i++)
                {
                    m_chkAllSelect = m_oMainFormObject.Controls.Find("chkHundred" + i, true).FirstOrDefault() as CheckBox;
                    m_chkAllSelect.Checked = false;
                }
                for (int i = 0; i < 10; i++)
                {
                    m_chkAllSelect = m_oMainFormObject.Controls.Find("chkTen" + i, true).FirstOrDefault() as CheckBox;
                    m_chkAllSelect.Checked = false;
                }
                for (int i = 0; i < 10; i++)
                {
                    m_chkAllSelect = m_oMainFormObject.Controls.Find("chkDigits" + i, true).FirstOrDefault() as CheckBox;
                    m_chkAllSelect.Checked = false;
                }
            }

        }
    }
}
