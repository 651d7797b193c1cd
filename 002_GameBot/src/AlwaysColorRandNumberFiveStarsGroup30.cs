/*
 * Writes a list of entry strings into the form's count label and preview box, or resets both. The
 * three methods look up labNoteNumberCount and rtfPreviewNumber by name through m_oMainFormObject
 * each time they run.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    partial class AlwaysColorRandNumber
    {
        public partial class AlwaysColorRandNumberFiveStarsGroup30 : iPlayGameStrategy
        {
            /// <summary>
            /// Shows the full count followed by 注, e.g. "8 注", regardless of how many lines the
            /// preview shows.
            /// </summary>
            private void CountNoteAmount(List<string> p_nLstCombinations)
            {
                Label objLabCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                objLabCount.Text = p_nLstCombinations.Count + " 注";
            }

            private void DisplayPreviewNumber(List<string> p_nLstCombinations)
            {
                RichTextBox objRtfPreview = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                // Only the first 50 entries are shown, newline-separated with no trailing newline.
                int iAmount = p_nLstCombinations.Count > 50 ? 50 : p_nLstCombinations.Count;

                // 先清除再顯示
                objRtfPreview.Text = "";

                for (int i = 0; i < iAmount; i++)
                {
                    objRtfPreview.Text += p_nLstCombinations[i];
                    if (i < iAmount - 1)
                        objRtfPreview.Text += "\n";
                }
            }

            private void ClearPreviewNumber()
            {
                // Sets the label to "0 注" and empties the preview.
                Label objLabCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                RichTextBox objRtfPreview = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                objLabCount.Text = "0 注";
                objRtfPreview.Text = "";
            }
        }
    }
}
