/*
 * Turns a set of picked lottery numbers into every possible fixed-size bet combination, shows them
 * in the main form, and supplies one factory per play type. PlayCombinations takes the first
 * number array and enumerates every k-of-n selection of its entries in index order. It hands the
 * full list to CountNoteAmount, which shows the bet count, and to DisplayPreviewNumber, which
 * shows the lines. ClearPreviewNumber puts both controls back to their empty state. Each factory
 * class builds one play object bound to the given MainForm and returns it through iPlayClass, so a
 * caller can pick a play type by choosing a factory.
 */
using CefSharp;
using CefSharp.WinForms;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Management;
using System.Collections.Concurrent;
using System.Media;
using CefDotNetSharp = CefSharp.WinForms.ChromiumWebBrowser;
using CefSettings = CefSharp.CefSettings;

namespace GameBot
{
    internal partial class AlwaysColorRandNumber
    {
        public partial class AlwaysColorRandNumberBaccaratPlay : iPlayGameStrategy
        {
            /// <summary>
            /// Shows how many combinations were produced; it finds the label anywhere in the form's
            /// control tree by name, so a form without "labNoteNumberCount" gives a null label
            /// here.
            /// </summary>
            private void CountNoteAmount(List<string> p_nLstCombinations)
            {
                //计算注数文本区控件
                Label labNoteNumberCount = this.m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;

                // Each combination is one bet, so 10 combinations display as "10 注".
                labNoteNumberCount.Text = p_nLstCombinations.Count + " 注";
            }

            /// <summary>
            /// Only p_nLnAstRandNumber[0] is read, so the list must hold at least one array; any
            /// further arrays are ignored.
            /// </summary>
            private void PlayCombinations(List<string[]> p_nLnAstRandNumber)
            {
                List<String> lstCombinations = new List<String>();//全部數字組合

                // The selection size k is read from the Minimum of this control, not from its
                // current Value.
                NumericUpDown nudRandNumber1 = this.m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;//取得選組選項值

                //計算投注號碼
                int chooseDigits = Convert.ToInt32(nudRandNumber1.Minimum);//取得選幾數
                // n, the number of candidates to choose from; k must be between 1 and n, or the
                // index array below reads past either array.
                int length = p_nLnAstRandNumber[0].Length;

                // index always holds k strictly increasing positions into the candidate array,
                // starting as the smallest selection 0, 1, …, k-1.
                int[] index = new int[chooseDigits];
                for (int i = 0; i < chooseDigits; i++)
                {
                    index[i] = i;
                }
                int lastIndex = chooseDigits - 1;
                String tempString = "";
                // Each pass emits the current selection, then steps index to the next selection in
                // lexicographic order, giving C(n,k) strings in all. With candidates a b c d and k
                // = 2 the order is "a b", "a c", "a d", "b c", "b d", "c d".
                while (true)
                {
                    for (int i = 0; i < chooseDigits; i++)
                    {
                        // Entries are copied in index order, so each combination keeps the order
                        // the candidates have in the array.
                        tempString += p_nLnAstRandNumber[0][index[i]];

                        if (i < chooseDigits - 1)
                        {
                            tempString += " ";//數字間以空白分隔
                        }
                    }

                    lstCombinations.Add(tempString);
                    // Reset so the next pass starts a fresh combination string.
                    tempString = "";

                    // While the last position can still move right, only it changes; with n = 4
                    // and k = 2, [0,1] becomes [0,2] and then [0,3].
                    if (index[lastIndex] < length - 1)
                    {
                        /////将index[lastIndex]这位向前进一位，其余不变，继续while(true)循环			 
                        index[lastIndex]++;
                        continue;
                    }

                    // The last position is at its maximum, so scan left past the run of positions
                    // that sit exactly one below their right neighbour; i1 stops at the first gap.
                    // For [0,3] with n = 4 the gap is found at i1 = 1.
                    int i1; for (i1 = lastIndex; i1 > 0; i1--)
                    {
                        if (index[i1 - 1] != index[i1] - 1)
                        {
                            break;
                        }
                    }

                    // all combinations	
                    if (i1 == 0)
                    {
                        // A run reaching i1 = 0 means every position is packed against the end,
                        // such as [2,3] for n = 4 and k = 2, so no larger selection exists.
                        break;// all p_nLnAstRandNumber[0]index values have been calculated, there is nothing else to do
                    }

                    ////将index[i1-1]向前进一位（第i1位之前为进位声明的）
                    index[i1 - 1]++;
                    for (int k = i1; k < chooseDigits; k++)
                    {
                        // Positions from i1 onward are made consecutive after the bumped one, the
                        // smallest valid tail; [0,3] becomes [1,2].
                        index[k] = index[k - 1] + 1;///重置后续位（第i1位开始）为其前一位加一
                    }
                }

                // Both displays get the same finished list, so the shown count always matches the
                // number of preview lines.
                CountNoteAmount(lstCombinations);
                DisplayPreviewNumber(lstCombinations);
            }

            /// <summary>
            /// Writes the combinations one per line, with a newline only between entries so the box
            /// has no trailing blank line; Text is rebuilt through the control on each append.
            /// </summary>
            private void DisplayPreviewNumber(List<string> p_nLstCombinations)
            {
                //預覽區
                RichTextBox rtfPreviewNumber = this.m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                rtfPreviewNumber.Text = "";
                for (int cbv = 0; cbv < p_nLstCombinations.Count; cbv++)
                {
                    rtfPreviewNumber.Text += p_nLstCombinations[cbv];

                    if (cbv < p_nLstCombinations.Count - 1)
                    {
                        rtfPreviewNumber.Text += "\n";
                    }
                }
            }

            /// <summary>
            /// Puts the bet count and preview back to the empty state, matching what
            /// PlayCombinations would show for a list of zero combinations.
            /// </summary>
            private void ClearPreviewNumber()
            {
                //計算注數文本區控件
                Label labNoteNumberCount = this.m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                //預覽區
                RichTextBox rtfPreviewNumber = this.m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                labNoteNumberCount.Text = "0 注";
                rtfPreviewNumber.Text = "";
            }
        }

        /// <summary>
        /// Every factory below follows the same shape: it makes a new play object for one play
        /// type, passes it the main form it works against, and returns it through iPlayClass.
        /// </summary>
        public class AlwaysColorRandNumberFiveStarsPlayClass : iProducePlayClass
        {
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                AlwaysColorRandNumber.AlwaysColorRandNumberFiveStars oClass = new AlwaysColorRandNumber.AlwaysColorRandNumberFiveStars(p_oMainFormobject);
                return oClass;
            }
        }
        public class AlwaysColorRandNumberFourStarsPlayClass : iProducePlayClass
        {
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                AlwaysColorRandNumber.AlwaysColorRandNumberFourStars oClass = new AlwaysColorRandNumber.AlwaysColorRandNumberFourStars(p_oMainFormobject);
                return oClass;
            }
        }
        public class AlwaysColorRandNumberTheLastThreePlayClass : iProducePlayClass
        {
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                AlwaysColorRandNumber.AlwaysColorRandNumberTheLastThree oClass = new AlwaysColorRandNumber.AlwaysColorRandNumberTheLastThree(p_oMainFormobject);
                return oClass;
            }
        }
        public class AlwaysColorRandNumberTheFirstThreePlayClass : iProducePlayClass
        {
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                AlwaysColorRandNumber.AlwaysColorRandNumberTheFirstThree oClass = new AlwaysColorRandNumber.AlwaysColorRandNumberTheFirstThree(p_oMainFormobject);
                return oClass;
            }
        }
        public class AlwaysColorRandNumberMidThreePlayClass : iProducePlayClass
        {
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                AlwaysColorRandNumber.AlwaysColorRandNumberMidThree oClass = new AlwaysColorRandNumber.AlwaysColorRandNumberMidThree(p_oMainFormobject);
                return oClass;
            }
        }
        public class AlwaysColorRandNumberTwoStarsPlayClass : iProducePlayClass
        {
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                AlwaysColorRandNumber.AlwaysColorRandNumberTwoStars oClass = new AlwaysColorRandNumber.AlwaysColorRandNumberTwoStars(p_oMainFormobject);
                return oClass;
            }
        }
        public class AlwaysColorRandNumberPositioningBilePlayClass : iProducePlayClass
        {
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                AlwaysColorRandNumber.AlwaysColorRandNumberPositioningBile oClass = new AlwaysColorRandNumber.AlwaysColorRandNumberPositioningBile(p_oMainFormobject);
                return oClass;
            }
        }
        public class AlwaysColorRandNumberNotPositioningPlayClass : iProducePlayClass
        {
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                AlwaysColorRandNumber.AlwaysColorRandNumberNotPositioning oClass = new AlwaysColorRandNumber.AlwaysColorRandNumberNotPositioning(p_oMainFormobject);
                return oClass;
            }
        }
        public class AlwaysColorRandNumberSizeOrSingleOrDoublePlayClass : iProducePlayClass
        {
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                AlwaysColorRandNumber.AlwaysColorRandNumberSizeOrSingleOrDouble oClass = new AlwaysColorRandNumber.AlwaysColorRandNumberSizeOrSingleOrDouble(p_oMainFormobject);
                return oClass;
            }
        }
        public class AlwaysColorRandNumberOptionalPlayClass : iProducePlayClass
        {
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                AlwaysColorRandNumber.AlwaysColorRandNumberOptional oClass = new AlwaysColorRandNumber.AlwaysColorRandNumberOptional(p_oMainFormobject);
                return oClass;
            }
        }
        public class AlwaysColorRandNumberTastePlayClass : iProducePlayClass
        {
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                AlwaysColorRandNumber.AlwaysColorRandNumberTaste oClass = new AlwaysColorRandNumber.AlwaysColorRandNumberTaste(p_oMainFormobject);
                return oClass;
            }
        }
        public class AlwaysColorRandNumberNiuNiuPlayClass : iProducePlayClass
        {
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                AlwaysColorRandNumber.AlwaysColorRandNumberNiuNiu oClass = new AlwaysColorRandNumber.AlwaysColorRandNumberNiuNiu(p_oMainFormobject);
                return oClass;
            }
        }
        public class AlwaysColorRandNumberLongHuPlayClass : iProducePlayClass
        {
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                // A new LongHu play object is made on each call; no instance is cached or shared
                // between callers.
                AlwaysColorRandNumber.AlwaysColorRandNumberLongHu oClass = new AlwaysColorRandNumber.AlwaysColorRandNumberLongHu(p_oMainFormobject);
                return oClass;
            }
        }
    }
}
