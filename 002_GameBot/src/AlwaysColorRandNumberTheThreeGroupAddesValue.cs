/*
 * Fills and clears the shared preview area of the main form for the group-sum strategy. Controls
 * are looked up by name anywhere in the form's control tree on each call, so the methods keep no
 * references of their own.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    partial class AlwaysColorRandNumber
    {
        public partial class AlwaysColorRandNumberTheThreeGroupAddesValue : iPlayGameStrategy
        {
            #region 顯示、清除預覽號碼
            /// <summary>
            /// 顯示預覽號碼
            /// </summary>
            /// <param name="p_nLstCombinations"></param>
            private void DisplayPreviewNumber(List<string[]> p_nLstCombinations)
            {
                RichTextBox rtfPreviewNumber_ = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                rtfPreviewNumber_.Text = "";
                // Only the first combination in the list is shown, one element per line. The
                // separator goes between elements but not after the last, so elements "1" and "2"
                // give "1\n2".
                for (int i = 0; i < p_nLstCombinations[0].Length; i++)
                {
                    rtfPreviewNumber_.Text += p_nLstCombinations[0][i];
                    if (i < p_nLstCombinations[0].Length - 1)
                    {
                        rtfPreviewNumber_.Text += "\n"; /* 使用 "\n" 當分隔符號 */
                    }
                }
            }


            /// <summary>
            /// 清除預覽號碼
            /// </summary>
            private void ClearPreviewNumber()
            {
                Label labNoteNumberCount_ = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                RichTextBox rtfPreviewNumber_ = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                labNoteNumberCount_.Text = "0 注";
                rtfPreviewNumber_.Text = "";
            }

            #endregion
        }


    }
}
