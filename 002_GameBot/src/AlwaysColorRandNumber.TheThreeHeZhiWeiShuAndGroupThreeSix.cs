/*
 * Builds preview number lists for several three-digit play modes on the main form, each as a class
 * nested in AlwaysColorRandNumber that implements iPlayGameStrategy and reaches the form's
 * controls by name. In the HeZhiWeiShu, GroupThree and GroupSix classes, Execute runs a fixed
 * pipeline. It reads the ticked digit boxes per row, checks those counts against the nudRandNumber
 * spinners, draws that many distinct digits per row at random, computes the note count into
 * labNoteNumberCount, then builds combination strings and writes at most 50 of them to
 * rtfPreviewNumber. Their constructors set the spinner limits that the checks later read. The
 * modes differ in minimum picks, the count formula and how lines are built: the first row listed
 * directly, unordered pairs, or three-digit combinations.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    partial class AlwaysColorRandNumber
    {

        #region 三星直選玩法出號器============================================================
        public partial class AlwaysColorRandNumberTheThreeSpecialNumber : iPlayGameStrategy
        {
            /// <summary>
            /// 產生亂數號碼
            /// </summary>
            /// <param name="p_nLnAstCheckedState">勾選畫面號碼</param>
            /// <returns></returns>
            private List<string[]> RandSelectNumber(List<string[]> p_nLnAstCheckedState)
            {
                // One array per input row, holding that row's drawn digits in the order they were
                // drawn.
                List<string[]> nLnAstReturnValue = new List<string[]>();

                // Seeding from a fresh Guid hash instead of the default clock-based seed keeps
                // draws made in quick succession from repeating the same sequence.
                Random nRandom = new Random(Guid.NewGuid().GetHashCode());

                // Spinner i+1 gives how many digits to draw from row i, so list index and row
                // index line up.
                List<NumericUpDown> nLstNudRandNumber = new List<NumericUpDown>();

                // Scratch list for the current row only; it is cleared after each row, so its
                // index matches the inner loop counter.
                List<string> nLstTmpRandnubmer_ = new List<string>();

                int iRandIndex = 0;

                for (int _i = 1; _i <= p_nLnAstCheckedState.Count; _i++)
                {
                    // FirstOrDefault followed by as yields null when no control has that name, and
                    // the Value read below would then throw.
                    nLstNudRandNumber.Add(m_oMainFormObject.Controls.Find("nudRandNumber" + _i, true).FirstOrDefault() as NumericUpDown);
                }

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    // Draws without replacement, Value times per row. Value must not exceed the
                    // row's length, or the array empties and the index read below throws.
                    for (int _i = 0; _i < nLstNudRandNumber[i].Value; _i++)
                    {
                        // Next excludes its upper bound, so the index ranges exactly over the
                        // entries still left in the row.
                        iRandIndex = nRandom.Next(0, p_nLnAstCheckedState[i].Length);

                        nLstTmpRandnubmer_.Add(p_nLnAstCheckedState[i][iRandIndex]);

                        // Removes the drawn value by equality so it cannot come up again. A row's
                        // digits are distinct, so exactly one entry goes. This replaces the
                        // caller's array slot, so the list passed in ends up holding only undrawn
                        // digits. Example: row {1,3,7}, index 1 draws "3" and the row becomes
                        // {1,7}.
                        p_nLnAstCheckedState[i] = p_nLnAstCheckedState[i].Where(val => val != nLstTmpRandnubmer_[_i]).ToArray();
                    }

                    // ToArray copies the scratch list, so the Clear that follows does not empty
                    // the row just stored.
                    nLnAstReturnValue.Add(nLstTmpRandnubmer_.ToArray());

                    nLstTmpRandnubmer_.Clear();
                }

                // Same row count as the input; row i holds exactly spinner i+1's value of entries.
                return nLnAstReturnValue;
            }

            /// <summary>
            /// 計算並顯示注數
            /// </summary>
            /// <param name="p_nLnAstRandNumber">注數陣列</param>
            /// <returns>一維陣列長度</returns>
            private int CountNoteAmount(List<string[]> p_nLnAstRandNumber)
            {
                //1. 取得label控制項
                Label labNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;

                //2.輸出到label控制項
                labNoteNumberCount.Text = p_nLnAstRandNumber[0].Length + " 注";

                // The count here is the number of digits drawn for the first row, the same figure
                // put on the label; four drawn digits show "4 注".
                return p_nLnAstRandNumber[0].Length;
            }

            /// <summary>
            /// 產生組合號碼
            /// </summary>
            /// <param name="p_nLnAstRandNumber">亂數號碼陣列</param>
            /// <returns></returns>
            private void PlayCombinations(List<string[]> p_nLnAstRandNumber, int p_iNoteAmount)
            {
                // One output string per note, in emission order.
                List<string> nLstCombinations = new List<string>();

                List<int> nLstIndex = new List<int>();
                // Per-row cursor array; only slot 0 is advanced below.
                int[] nAryIndex = new int[p_nLnAstRandNumber.Count];
                // Row selector that stays 0, so every entry comes from the first row.
                int iIndex = 0;

                for (int i = 0; i < p_nLnAstRandNumber.Count; i++)
                {
                    // New int arrays are already zero-filled; this sets the same starting cursor
                    // explicitly.
                    nAryIndex[i] = 0;
                }

                for (int n = 0; n < p_iNoteAmount; n++)
                {
                    //1. 組合號碼
                    nLstCombinations.Add(p_nLnAstRandNumber[iIndex][nAryIndex[0]]);
                    nAryIndex[0]++;
                }

                //2. 顯示號碼
                this.DisplayPreviewNumber(nLstCombinations);
            }

            /// <summary>
            /// 輸出出號器號碼
            /// </summary>
            /// <param name="p_nLstCombinations">出號器號碼</param>
            /// <returns></returns>
            private void DisplayPreviewNumber(List<string> p_nLstCombinations)
            {
                // 1.找控制項
                RichTextBox rtfResultNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;


                //2.取出號碼，一次輸出50個
                rtfResultNumber.Text = "";

                // Caps the preview at 50 lines. A list of 120 combinations shows only its first
                // 50, while the label still carries the full count.
                int iLastIndex = 50;
                // With 50 or fewer entries all are shown, and an empty list leaves the box blank.
                if (p_nLstCombinations.Count <= 50)
                {
                    iLastIndex = p_nLstCombinations.Count;
                }

                // Each Text += rewrites the whole control text, so the box is built up one entry
                // at a time.
                for (int i = 0; i < iLastIndex; i++)
                {
                    rtfResultNumber.Text += p_nLstCombinations[i];

                    // Adds a newline only between entries, so the last line has no trailing break.
                    if (i < iLastIndex - 1)
                    {
                        rtfResultNumber.Text += "\n";
                    }
                }
            }

            /// <summary>
            /// 清除出號器
            /// </summary>
            private void ClearPreviewNumber()
            {
                //1. 取得label控制項
                Label labNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;

                // 1.找控制項
                RichTextBox rtfResultNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                // Puts both outputs back to the empty state that the validation failures in
                // Execute fall back to.
                labNoteNumberCount.Text = "0 注";

                rtfResultNumber.Text = "";
            }
        }
        #endregion



        #region 三星和值尾數玩法出號器============================================================
        /// <summary>
        /// 和值尾數 mode: up to five rows of digit checkboxes, each paired with a spinner for how many
        /// digits to draw. Its note count is the product of the per-row draw sizes.
        /// </summary>
        public class AlwaysColorRandNumberTheThreeHeZhiWeiShu : iPlayGameStrategy
        {
            /// <summary>
            /// Form whose named controls every method reads and writes; assigned once in the
            /// constructor.
            /// </summary>
            private MainForm m_oMainFormObject;

            public AlwaysColorRandNumberTheThreeHeZhiWeiShu(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;

                //設定最小數值額度
                NumericUpDown nudRandNumber;

                // Configures all five spinners, whether visible or not, to the range 1–10 with
                // value 1. Ten is the most a row can supply, since each row offers only the digits
                // 0–9.
                for (int i = 1; i <= 5; i++)
                {
                    //選取個數
                    nudRandNumber = m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;
                    // This Decimal constructor takes the lo, mid and hi words plus a flags word,
                    // so {10,0,0,0} is the integer 10 with scale 0.
                    nudRandNumber.Maximum = new Decimal(new int[] { 10, 0, 0, 0 });
                    nudRandNumber.Minimum = new Decimal(new int[] { 1, 0, 0, 0 });
                    // Value is assigned after both bounds, so it lands inside the new range.
                    nudRandNumber.Value = Decimal.One;
                }
            }

            /// <summary>
            /// 執行玩法
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public void Execute(object sender, EventArgs e)
            {
                // Filled by SaveCheckedState. RandSelectNumber later strips drawn digits out of
                // these same arrays, so the list is not reused after that step.
                List<string[]> nLnAstCheckedState = new List<string[]>();     //勾選畫面號碼

                List<string[]> nLnAstRandNumber = new List<string[]>();      //亂數號碼

                // Computed from the drawn rows and handed on, so PlayCombinations knows how many
                // lines to emit.
                int iNoteAmount = 0;   //注數

                 //1.保存使用者勾選號碼
                nLnAstCheckedState = this.SaveCheckedState();

                //2.確認選取數大於0
                if (this.CheckCheckBoxCount(nLnAstCheckedState))
                {
                    //3.確認參選個數小於勾選個數
                    if (this.CheckSelectCount(nLnAstCheckedState))
                    {
                        //4.亂數雙色球號碼
                        nLnAstRandNumber = this.RandSelectNumber(nLnAstCheckedState);

                        //5.計算數數
                        iNoteAmount = this.CountNoteAmount(nLnAstRandNumber);

                        //6.組合號碼
                        this.PlayCombinations(nLnAstRandNumber, iNoteAmount);
                    }
                    else
                    {
                        // Each failure branch first clears the label and preview, so no earlier
                        // result stays on screen beside the alert.
                        this.ClearPreviewNumber();

                        // Reached when any row's spinner asks for more digits than that row has
                        // ticked, for example spinner 3 at 3 with only 2 boxes ticked in the third
                        // row.
                        m_oMainFormObject.Alert("选取个数请勿大于勾选个数。");
                    }
                }
                else
                {
                    this.ClearPreviewNumber();

                    // Reached when any row that was read has no box ticked at all.
                    m_oMainFormObject.Alert("0注，请每一列至少勾选一个号码。");
                }
            }

            /// <summary>
            /// 儲存使用者勾選號碼
            /// </summary>
            /// <returns>使用者勾選號碼陣列</returns>
            private List<string[]> SaveCheckedState()
            {
                // One string array per row read, holding the ticked digits "0"–"9" in ascending
                // order.
                List<string[]> nLnAstReturnValue = new List<string[]>();  //傳回值

                List<string> nLstTmp = new List<string>();  //暫存號碼

                NumericUpDown nudRandNumber;
                CheckBox chk;

                int iRowAmount = 0;   //可見列數

                string strPrefix = "";   //名稱前綴

                //1.統計可見列數
                for (int _i = 1; _i <= 5; _i++)
                {
                    // The number of rows read equals the number of visible spinners among
                    // nudRandNumber1–5.
                    nudRandNumber = m_oMainFormObject.Controls.Find("nudRandNumber" + _i, true).FirstOrDefault() as NumericUpDown;
                    if (nudRandNumber.Visible)
                    {
                        iRowAmount++;
                    }
                }

                // Rows are read by position, using the first prefixes in the order chkMillon,
                // chkThousand, chkHundred, chkTen, chkDigits, whichever spinners were the visible
                // ones. Three visible spinners read the chkMillon, chkThousand and chkHundred
                // boxes.
                for (int i = 0; i < iRowAmount; i++)
                {
                    //2.設定名稱前綴
                    switch (i)
                    {
                        // Each prefix plus a digit must match a designer control name exactly,
                        // because the lookup concatenates the two strings.
                        case 0:
                            strPrefix = "chkMillon";
                            break;
                        case 1:
                            strPrefix = "chkThousand";
                            break;
                        case 2:
                            strPrefix = "chkHundred";
                            break;
                        case 3:
                            strPrefix = "chkTen";
                            break;
                        case 4:
                            strPrefix = "chkDigits";
                            break;
                    }

                    // Each row has ten boxes suffixed 0–9, and the suffix itself is the digit
                    // stored.
                    for (int _i = 0; _i < 10; _i++)
                    {
                        //3.保存勾選號碼
                        chk = m_oMainFormObject.Controls.Find(strPrefix + _i, true).FirstOrDefault() as CheckBox;

                        if (chk.Checked)
                        {
                            // Stored as text, so later steps can join digits into display strings
                            // directly.
                            nLstTmp.Add(_i.ToString());
                        }
                    }

                    // ToArray copies the list before Clear, so each row keeps its own digits. A
                    // row with nothing ticked yields an empty array, which CheckCheckBoxCount
                    // rejects.
                    nLnAstReturnValue.Add(nLstTmp.ToArray());

                    nLstTmp.Clear();
                }

                return nLnAstReturnValue;
            }

            /// <summary>
            /// 確認選取數大於0
            /// </summary>
            /// <param name="p_nLnAstCheckedState">使用者勾選號碼陣列</param>
            /// <returns></returns>
            private bool CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
            {
                //1.確認選取數大於0
                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    // A single empty row fails the whole check. With zero rows read, the loop
                    // never runs and the result is true.
                    if (p_nLnAstCheckedState[i].Length < 1)
                    {
                        return false;
                    }
                }

                return true;
            }

            /// <summary>
            /// 確認參選個數小於勾選個數
            /// </summary>
            /// <param name="p_nLnAstCheckedState">使用者勾選號碼陣列</param>
            /// <returns></returns>
            private bool CheckSelectCount(List<string[]> p_nLnAstCheckedState)
            {
                //1.確認參選個數小於勾選個數
                NumericUpDown nudRandNumber;
                // Row i is paired with spinner i+1, the same pairing RandSelectNumber uses when it
                // draws.
                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    //1.1 取得參選UpDown控制項
                    nudRandNumber = m_oMainFormObject.Controls.Find("nudRandNumber" + (i + 1), true).FirstOrDefault() as NumericUpDown;

                    //1.1確認參選個數是否小於勾選個數
                    if (nudRandNumber.Value > p_nLnAstCheckedState[i].Length)
                    {
                        // Equal counts pass: drawing 4 of 4 ticked digits is allowed, but 5 of 4
                        // is not.
                        return false;
                    }
                }

                return true;
            }


            /// <summary>
            /// 產生亂數號碼
            /// </summary>
            /// <param name="p_nLnAstCheckedState">勾選畫面號碼</param>
            /// <returns></returns>
            private List<string[]> RandSelectNumber(List<string[]> p_nLnAstCheckedState)
            {
                List<string[]> nLnAstReturnValue = new List<string[]>();

                // A Guid-based seed keeps back-to-back clicks from reusing a clock seed.
                Random nRandom = new Random(Guid.NewGuid().GetHashCode());

                List<NumericUpDown> nLstNudRandNumber = new List<NumericUpDown>();

                List<string> nLstTmpRandnubmer_ = new List<string>();

                int iRandIndex = 0;

                for (int _i = 1; _i <= p_nLnAstCheckedState.Count; _i++)
                {
                    nLstNudRandNumber.Add(m_oMainFormObject.Controls.Find("nudRandNumber" + _i, true).FirstOrDefault() as NumericUpDown);
                }

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    // Runs only after CheckSelectCount has ensured Value is at most the row
                    // length, so every Next call has at least one entry to choose from.
                    for (int _i = 0; _i < nLstNudRandNumber[i].Value; _i++)
                    {
                        iRandIndex = nRandom.Next(0, p_nLnAstCheckedState[i].Length);

                        nLstTmpRandnubmer_.Add(p_nLnAstCheckedState[i][iRandIndex]);

                        // Index _i points at the value just added, because the scratch list starts
                        // empty for each row.
                        p_nLnAstCheckedState[i] = p_nLnAstCheckedState[i].Where(val => val != nLstTmpRandnubmer_[_i]).ToArray();
                    }

                    // Copied before the Clear below, so the stored row is unaffected.
                    nLnAstReturnValue.Add(nLstTmpRandnubmer_.ToArray());

                    nLstTmpRandnubmer_.Clear();
                }

                return nLnAstReturnValue;
            }

            /// <summary>
            /// 計算並顯示注數
            /// </summary>
            /// <param name="p_nLnAstRandNumber">注數陣列</param>
            /// <returns>一維陣列長度</returns>
            private int CountNoteAmount(List<string[]> p_nLnAstRandNumber)
            {
                // 1. 計算注數
                int iNoteAmount = 1;
                // Label that shows the computed count followed by "注".
                Label labNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;

                // Starting from 1 and multiplying by each row's draw size gives the product. Rows
                // with 2, 3 and 1 drawn digits give 2×3×1 = 6. Five rows of at most 10 give at
                // most 100000, well within int.
                for (int i = 0; i < p_nLnAstRandNumber.Count; i++)
                {
                    iNoteAmount *= p_nLnAstRandNumber[i].Length;
                }

                //2.輸出到label控制項
                labNoteNumberCount.Text = iNoteAmount + " 注";

                // The same number shown on the label is returned for PlayCombinations.
                return iNoteAmount;
            }

            /// <summary>
            /// 產生組合號碼
            /// </summary>
            /// <param name="p_nLnAstRandNumber">亂數號碼陣列</param>
            /// <returns></returns>
            private void PlayCombinations(List<string[]> p_nLnAstRandNumber, int p_iNoteAmount)
            {
                List<string> nLstCombinations = new List<string>();

                List<int> nLstIndex = new List<int>();
                // Per-row cursor; only slot 0 moves.
                int[] nAryIndex = new int[p_nLnAstRandNumber.Count];
                int iIndex = 0;

                for (int i = 0; i < p_nLnAstRandNumber.Count; i++)
                {
                    nAryIndex[i] = 0;
                }

                // Emits p_iNoteAmount entries from the first row in index order through
                // nAryIndex[0], with iIndex fixed at 0. With a single row read and 3 digits drawn,
                // the count is 3 and the lines are those digits in draw order.
                for (int n = 0; n < p_iNoteAmount; n++)
                {
                    //1. 組合號碼
                    nLstCombinations.Add(p_nLnAstRandNumber[iIndex][nAryIndex[0]]);
                    nAryIndex[0]++;
                }

                //2. 顯示號碼
                this.DisplayPreviewNumber(nLstCombinations);
            }

            /// <summary>
            /// 輸出出號器號碼
            /// </summary>
            /// <param name="p_nLstCombinations">出號器號碼</param>
            /// <returns></returns>
            private void DisplayPreviewNumber(List<string> p_nLstCombinations)
            {
                // 1.找控制項
                RichTextBox rtfResultNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;


                //2.取出號碼，一次輸出50個
                rtfResultNumber.Text = "";

                // At most 50 lines are written; the label still shows the full note count.
                int iLastIndex = 50;
                if (p_nLstCombinations.Count <= 50)
                {
                    iLastIndex = p_nLstCombinations.Count;
                }

                for (int i = 0; i < iLastIndex; i++)
                {
                    rtfResultNumber.Text += p_nLstCombinations[i];

                    // Separator only between entries, so there is no trailing newline.
                    if (i < iLastIndex - 1)
                    {
                        rtfResultNumber.Text += "\n";
                    }
                }
            }

            /// <summary>
            /// 清除出號器
            /// </summary>
            private void ClearPreviewNumber()
            {
                //1. 取得label控制項
                Label labNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;

                // 1.找控制項
                RichTextBox rtfResultNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                // Shared reset used by both failure branches of Execute.
                labNoteNumberCount.Text = "0 注";

                rtfResultNumber.Text = "";
            }
        }
        #endregion

        #region 三星組三玩法出號器============================================================
        /// <summary>
        /// 組三 mode: it draws nudRandNumber1 digits (at least 2) from the ticked boxes and lists
        /// every unordered pair of the drawn digits. The note count is n(n−1) for n drawn digits.
        /// </summary>
        public class AlwaysColorRandNumberTheThreeGroupThree : iPlayGameStrategy
        {
            /// <summary>
            /// Form reached for every control lookup; set in the constructor.
            /// </summary>
            private MainForm m_oMainFormObject;

            public AlwaysColorRandNumberTheThreeGroupThree(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;

                //1.設定選號最小數值額度

                //選取個數
                NumericUpDown nudRandNumber1 = m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;
                // Only spinner 1 is configured, with a range of 2–10 starting at 2, since each
                // listed pair needs two distinct drawn digits.
                nudRandNumber1.Maximum = new Decimal(new int[] { 10, 0, 0, 0 });
                nudRandNumber1.Minimum = new Decimal(new int[] { 2, 0, 0, 0 });
                // Value is set after Minimum, so it starts at the lowest allowed draw size.
                nudRandNumber1.Value = new Decimal(2);
            }

            /// <summary>
            /// 執行玩法
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public void Execute(object sender, EventArgs e)
            {
                // Holds the ticked digits; RandSelectNumber later shrinks these arrays in place.
                List<string[]> nLnAstCheckedState = new List<string[]>();     //勾選畫面號碼

                List<string[]> nLnAstRandNumber = new List<string[]>();      //亂數號碼

                int iNoteAmount = 0;   //注數

                //1.保存使用者勾選號碼
                nLnAstCheckedState = this.SaveCheckedState();

                //2.確認選取數大於0
                if (this.CheckCheckBoxCount(nLnAstCheckedState))
                {
                    //3.確認參選個數小於勾選個數
                    if (this.CheckSelectCount(nLnAstCheckedState))
                    {
                        //4.亂數雙色球號碼
                        nLnAstRandNumber = this.RandSelectNumber(nLnAstCheckedState);

                        //5.計算數數
                        iNoteAmount = this.CountNoteAmount(nLnAstRandNumber);

                        //6.組合號碼
                        this.PlayCombinations(nLnAstRandNumber, iNoteAmount);
                    }
                    else
                    {
                        // The preview is cleared before the alert so no stale pairs remain
                        // visible.
                        this.ClearPreviewNumber();

                        m_oMainFormObject.Alert("选取个数请勿大于勾选个数。");
                    }
                }
                else
                {
                    this.ClearPreviewNumber();

                    // Shown when a row that was read has fewer ticked boxes than spinner 1's
                    // minimum of 2.
                    m_oMainFormObject.Alert("0注，请至少勾选二个号码。");
                }
            }


            /// <summary>
            /// 保存使用者勾選號碼
            /// </summary>
            /// <returns>使用者勾選號碼陣列</returns>
            private List<string[]> SaveCheckedState()
            {
                List<string[]> nLnAstReturnValue = new List<string[]>();  //傳回值

                List<string> nLstTmp = new List<string>();  //暫存號碼

                NumericUpDown nudRandNumber;
                CheckBox chk;

                int iRowAmount = 0;   //可見列數

                string strPrefix = "";   //名稱前綴

                //1.統計可見列數
                for (int _i = 1; _i <= 5; _i++)
                {
                    nudRandNumber = m_oMainFormObject.Controls.Find("nudRandNumber" + _i, true).FirstOrDefault() as NumericUpDown;
                    if (nudRandNumber.Visible)
                    {
                        iRowAmount++;
                    }
                }

                // Reads as many rows as there are visible spinners, but the count and pair steps
                // below use only row 0.
                for (int i = 0; i < iRowAmount; i++)
                {
                    //2.設定名稱前綴
                    switch (i)
                    {
                        case 0:
                            strPrefix = "chkMillon";
                            break;
                        case 1:
                            strPrefix = "chkThousand";
                            break;
                        case 2:
                            strPrefix = "chkHundred";
                            break;
                        case 3:
                            strPrefix = "chkTen";
                            break;
                        case 4:
                            strPrefix = "chkDigits";
                            break;
                    }

                    for (int _i = 0; _i < 10; _i++)
                    {
                        //3.保存勾選號碼
                        chk = m_oMainFormObject.Controls.Find(strPrefix + _i, true).FirstOrDefault() as CheckBox;

                        if (chk.Checked)
                        {
                            nLstTmp.Add(_i.ToString());
                        }
                    }

                    // Copy before Clear; a row with fewer than two ticks fails the next check.
                    nLnAstReturnValue.Add(nLstTmp.ToArray());

                    nLstTmp.Clear();
                }

                return nLnAstReturnValue;
            }

            /// <summary>
            /// 確認選取數大於0
            /// </summary>
            /// <param name="p_nLnAstCheckedState">使用者勾選號碼陣列</param>
            /// <returns></returns>
            private bool CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
            {
                // The required count comes from spinner 1's Minimum, which the constructor sets to
                // 2, so the check follows whatever that constructor assigned.
                NumericUpDown nudRandNumber1 = m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;

                //1.確認選取數大於最小選取數
                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    // The int length is promoted to decimal for the comparison; a row with 1 tick
                    // fails because 1 < 2.
                    if (p_nLnAstCheckedState[i].Length < nudRandNumber1.Minimum)
                    {
                        return false;
                    }
                }

                return true;
            }

            /// <summary>
            /// 確認參選個數小於勾選個數
            /// </summary>
            /// <param name="p_nLnAstCheckedState">使用者勾選號碼陣列</param>
            /// <returns></returns>
            private bool CheckSelectCount(List<string[]> p_nLnAstCheckedState)
            {
                //1.確認參選個數小於勾選個數
                NumericUpDown nudRandNumber;
                // Each row i is checked against spinner i+1.
                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    //1.1 取得參選UpDown控制項
                    nudRandNumber = m_oMainFormObject.Controls.Find("nudRandNumber" + (i + 1), true).FirstOrDefault() as NumericUpDown;

                    //1.1確認參選個數是否小於勾選個數
                    if (nudRandNumber.Value > p_nLnAstCheckedState[i].Length)
                    {
                        // Fails when a spinner asks for more digits than its row offers.
                        return false;
                    }
                }

                return true;
            }


            /// <summary>
            /// 產生亂數號碼
            /// </summary>
            /// <param name="p_nLnAstCheckedState">勾選畫面號碼</param>
            /// <returns></returns>
            private List<string[]> RandSelectNumber(List<string[]> p_nLnAstCheckedState)
            {
                List<string[]> nLnAstReturnValue = new List<string[]>();

                // The Guid hash gives a fresh seed on every call.
                Random nRandom = new Random(Guid.NewGuid().GetHashCode());

                List<NumericUpDown> nLstNudRandNumber = new List<NumericUpDown>();

                List<string> nLstTmpRandnubmer_ = new List<string>();

                int iRandIndex = 0;

                for (int _i = 1; _i <= p_nLnAstCheckedState.Count; _i++)
                {
                    nLstNudRandNumber.Add(m_oMainFormObject.Controls.Find("nudRandNumber" + _i, true).FirstOrDefault() as NumericUpDown);
                }

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    // Draws spinner-count digits per row without replacement. CheckSelectCount has
                    // already ensured the row is long enough.
                    for (int _i = 0; _i < nLstNudRandNumber[i].Value; _i++)
                    {
                        iRandIndex = nRandom.Next(0, p_nLnAstCheckedState[i].Length);

                        nLstTmpRandnubmer_.Add(p_nLnAstCheckedState[i][iRandIndex]);

                        // Drops the just-drawn digit from the caller's row so later draws in this
                        // row skip it.
                        p_nLnAstCheckedState[i] = p_nLnAstCheckedState[i].Where(val => val != nLstTmpRandnubmer_[_i]).ToArray();
                    }

                    // Row 0 of the result is the drawn set that the count and pair steps use.
                    nLnAstReturnValue.Add(nLstTmpRandnubmer_.ToArray());

                    nLstTmpRandnubmer_.Clear();
                }

                return nLnAstReturnValue;
            }

            /// <summary>
            /// 計算並顯示注數
            /// </summary>
            /// <param name="p_nLnAstRandNumber">注數陣列</param>
            /// <returns>一維陣列長度</returns>
            private int CountNoteAmount(List<string[]> p_nLnAstRandNumber)
            {
                // 1. 計算排列組合
                int iNoteAmount = 1;
                // Label that receives the count text.
                Label labNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;

                // Computes n!/(n−2)! = n(n−1) for n drawn digits: multiply 1..n, then divide by
                // 1..n−2. Example n=4: 24, then /1/2 gives 12. Each division is exact because k!
                // divides n!, and n ≤ 10 keeps 10! = 3628800 within int.
                for (int iForwrd = 1; iForwrd <= p_nLnAstRandNumber[0].Length; iForwrd++)
                {
                    iNoteAmount *= iForwrd;
                }

                // For n = 2 this loop does not run, leaving 2! = 2.
                for (int iBackward = 1; iBackward <= p_nLnAstRandNumber[0].Length - 2; iBackward++)
                {
                    iNoteAmount /= iBackward;
                }

                //2.輸出到label控制項
                labNoteNumberCount.Text = iNoteAmount + " 注";

                // Returned so PlayCombinations can derive the pair count as half of it.
                return iNoteAmount;
            }


            /// <summary>
            /// 產生組合號碼
            /// </summary>
            /// <param name="p_nLnAstRandNumber">亂數號碼陣列</param>
            /// <returns></returns>
            private void PlayCombinations(List<string[]> p_nLnAstRandNumber, int p_iNoteAmount)
            {
                // Lines of the form "a b", with the two digits in their drawn order.
                List<string> nLstCombinations = new List<string>();  //號碼組合狀態

                // The first index of the current pair; it always stays below iBackward.
                int iForward = 0;
                // The second index starts just after the first, so the first pair is entries 0 and
                // 1.
                int iBackward = 1;

                // Half the count is n(n−1)/2, the number of unordered pairs, so each pair is
                // visited once. Trace n=3 with drawn digits a,b,c: the count is 6, and three
                // iterations give "a b", "a c", "b c".
                for (int i = 0; i < p_iNoteAmount / 2; i++)
                {
                    nLstCombinations.Add(p_nLnAstRandNumber[0][iForward] + " " + p_nLnAstRandNumber[0][iBackward]);

                    // Advances the second index. Once it passes the last entry, the first index
                    // moves on and the second restarts just after it.
                    iBackward++;

                    if (iBackward > p_nLnAstRandNumber[0].Length - 1)
                    {
                        iForward++;
                        // Restarting at iForward+1 keeps the first index smaller than the second,
                        // so no pair repeats in reverse.
                        iBackward = iForward + 1;
                    }
                }

                //顯示號碼
                this.DisplayPreviewNumber(nLstCombinations);
            }


            /// <summary>
            /// 輸出出號器號碼
            /// </summary>
            /// <param name="p_nLstCombinations">出號器號碼</param>
            /// <returns></returns>
            private void DisplayPreviewNumber(List<string> p_nLstCombinations)
            {
                // 1.找控制項
                RichTextBox rtfResultNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;


                //取出號碼，一次輸出50個
                rtfResultNumber.Text = "";

                // Caps the output at 50 lines.
                int iLastIndex = 50;
                if (p_nLstCombinations.Count <= 50)
                {
                    iLastIndex = p_nLstCombinations.Count;
                }

                for (int i = 0; i < iLastIndex; i++)
                {
                    rtfResultNumber.Text += p_nLstCombinations[i];

                    // Newline only between entries.
                    if (i < iLastIndex - 1)
                    {
                        rtfResultNumber.Text += "\n";
                    }
                }
            }

            /// <summary>
            /// 清除出號器
            /// </summary>
            private void ClearPreviewNumber()
            {
                //1. 取得label控制項
                Label labNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;

                // 1.找控制項
                RichTextBox rtfResultNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                // Resets the count label and the preview box together.
                labNoteNumberCount.Text = "0 注";

                rtfResultNumber.Text = "";
            }
        }
        #endregion

        #region 三星組六玩法出號器============================================================
        public partial class AlwaysColorRandNumberTheThreeGroupSix : iPlayGameStrategy
        {
            /// <summary>
            /// Form whose controls are looked up by name in every method.
            /// </summary>
            private MainForm m_oMainFormObject;

            public AlwaysColorRandNumberTheThreeGroupSix(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;

                //1.設定選號最小數值額度

                //選取個數
                NumericUpDown nudRandNumber1 = m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;
                // Only spinner 1 is configured, with a range of 3–10 starting at 3, since each
                // combination needs three distinct drawn digits.
                nudRandNumber1.Maximum = new Decimal(new int[] { 10, 0, 0, 0 });
                nudRandNumber1.Minimum = new Decimal(new int[] { 3, 0, 0, 0 });
                // Assigned after the bounds, so it starts at the minimum draw size.
                nudRandNumber1.Value = new Decimal(3);
            }

            /// <summary>
            /// 執行玩法
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public void Execute(object sender, EventArgs e)
            {
                // Ticked digits per row; RandSelectNumber later removes drawn digits from these
                // arrays in place.
                List<string[]> nLnAstCheckedState = new List<string[]>();     //勾選畫面號碼

                List<string[]> nLnAstRandNumber = new List<string[]>();      //亂數號碼

                int iNoteAmount = 0;   //注數

                //1.保存使用者勾選號碼
                nLnAstCheckedState = this.SaveCheckedState();

                //2.確認選取數大於0
                if (this.CheckCheckBoxCount(nLnAstCheckedState))
                {
                    //3.確認參選個數小於勾選個數
                    if (this.CheckSelectCount(nLnAstCheckedState))
                    {
                        //4.亂數雙色球號碼
                        nLnAstRandNumber = this.RandSelectNumber(nLnAstCheckedState);

                        //5.計算數數
                        iNoteAmount = this.CountNoteAmount(nLnAstRandNumber);

                        //6.組合號碼
                        this.PlayCombinations(nLnAstRandNumber, iNoteAmount);
                    }
                    else
                    {
                        // Clears the old preview before alerting.
                        this.ClearPreviewNumber();

                        m_oMainFormObject.Alert("选取个数请勿大于勾选个数。");
                    }
                }
                else
                {
                    this.ClearPreviewNumber();

                    // Shown when a row that was read has fewer than spinner 1's minimum of three
                    // ticks.
                    m_oMainFormObject.Alert("0注，请至少勾选三个号码。");
                }
            }


            /// <summary>
            /// 保存使用者勾選號碼
            /// </summary>
            /// <returns>使用者勾選號碼陣列</returns>
            private List<string[]> SaveCheckedState()
            {
                List<string[]> nLnAstReturnValue = new List<string[]>();  //傳回值

                List<string> nLstTmp = new List<string>();  //暫存號碼

                NumericUpDown nudRandNumber;
                CheckBox chk;

                int iRowAmount = 0;   //可見列數

                string strPrefix = "";   //名稱前綴

                //1.統計可見列數
                for (int _i = 1; _i <= 5; _i++)
                {
                    nudRandNumber = m_oMainFormObject.Controls.Find("nudRandNumber" + _i, true).FirstOrDefault() as NumericUpDown;
                    // Visibility of nudRandNumber1–5 decides how many rows are read.
                    if (nudRandNumber.Visible)
                    {
                        iRowAmount++;
                    }
                }

                // Rows map by position onto the prefixes, from chkMillon downward.
                for (int i = 0; i < iRowAmount; i++)
                {
                    //2.設定名稱前綴
                    switch (i)
                    {
                        case 0:
                            strPrefix = "chkMillon";
                            break;
                        case 1:
                            strPrefix = "chkThousand";
                            break;
                        case 2:
                            strPrefix = "chkHundred";
                            break;
                        case 3:
                            strPrefix = "chkTen";
                            break;
                        case 4:
                            strPrefix = "chkDigits";
                            break;
                    }

                    for (int _i = 0; _i < 10; _i++)
                    {
                        //3.保存勾選號碼
                        chk = m_oMainFormObject.Controls.Find(strPrefix + _i, true).FirstOrDefault() as CheckBox;

                        if (chk.Checked)
                        {
                            nLstTmp.Add(_i.ToString());
                        }
                    }

                    // ToArray copy; an empty or short row is rejected by CheckCheckBoxCount.
                    nLnAstReturnValue.Add(nLstTmp.ToArray());

                    nLstTmp.Clear();
                }

                return nLnAstReturnValue;
            }

            /// <summary>
            /// 確認選取數大於0
            /// </summary>
            /// <param name="p_nLnAstCheckedState">使用者勾選號碼陣列</param>
            /// <returns></returns>
            private bool CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
            {
                // The required count follows spinner 1's Minimum, which this class's constructor
                // sets to 3.
                NumericUpDown nudRandNumber1 = m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;

                //1.確認選取數大於最小選取數
                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    // A row with only 2 ticks fails because 2 < 3.
                    if (p_nLnAstCheckedState[i].Length < nudRandNumber1.Minimum)
                    {
                        return false;
                    }
                }

                return true;
            }

            /// <summary>
            /// 確認參選個數小於勾選個數
            /// </summary>
            /// <param name="p_nLnAstCheckedState">使用者勾選號碼陣列</param>
            /// <returns></returns>
            private bool CheckSelectCount(List<string[]> p_nLnAstCheckedState)
            {
                //1.確認參選個數小於勾選個數
                NumericUpDown nudRandNumber;
                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    //1.1 取得參選UpDown控制項
                    nudRandNumber = m_oMainFormObject.Controls.Find("nudRandNumber" + (i + 1), true).FirstOrDefault() as NumericUpDown;

                    //1.1確認參選個數是否小於勾選個數
                    if (nudRandNumber.Value > p_nLnAstCheckedState[i].Length)
                    {
                        // Fails when a spinner asks for more digits than its row has ticked.
                        return false;
                    }
                }

                return true;
            }


            /// <summary>
            /// 產生亂數號碼
            /// </summary>
            /// <param name="p_nLnAstCheckedState">勾選畫面號碼</param>
            /// <returns></returns>
            private List<string[]> RandSelectNumber(List<string[]> p_nLnAstCheckedState)
            {
                List<string[]> nLnAstReturnValue = new List<string[]>();

                // Fresh Guid-based seed on each call.
                Random nRandom = new Random(Guid.NewGuid().GetHashCode());

                List<NumericUpDown> nLstNudRandNumber = new List<NumericUpDown>();

                List<string> nLstTmpRandnubmer_ = new List<string>();

                int iRandIndex = 0;

                for (int _i = 1; _i <= p_nLnAstCheckedState.Count; _i++)
                {
                    nLstNudRandNumber.Add(m_oMainFormObject.Controls.Find("nudRandNumber" + _i, true).FirstOrDefault() as NumericUpDown);
                }

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    // Draw without replacement, one spinner value's worth of digits per row.
                    for (int _i = 0; _i < nLstNudRandNumber[i].Value; _i++)
                    {
                        iRandIndex = nRandom.Next(0, p_nLnAstCheckedState[i].Length);

                        nLstTmpRandnubmer_.Add(p_nLnAstCheckedState[i][iRandIndex]);

                        // The scratch list restarts per row, so index _i is the value just drawn;
                        // that value is filtered out of the caller's row.
                        p_nLnAstCheckedState[i] = p_nLnAstCheckedState[i].Where(val => val != nLstTmpRandnubmer_[_i]).ToArray();
                    }

                    // Row 0 of the result feeds both the count and the combination builder.
                    nLnAstReturnValue.Add(nLstTmpRandnubmer_.ToArray());

                    nLstTmpRandnubmer_.Clear();
                }

                return nLnAstReturnValue;
            }

            /// <summary>
            /// 計算並顯示注數
            /// </summary>
            /// <param name="p_nLnAstRandNumber">注數陣列</param>
            /// <returns>一維陣列長度</returns>
            private int CountNoteAmount(List<string[]> p_nLnAstRandNumber)
            {
                // 1. 計算排列組合
                int iNoteAmount = 1;
                Label labNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;

                // Computes n!/(n−3)! and then divides by 6, giving C(n,3), the number of
                // three-digit combinations. Example n=5: 120, /1/2 gives 60, /6 gives 10. For n=10
                // the steps stay exact and in range: 3628800 divided down by 1..7 gives 720, then
                // /6 gives 120.
                for (int iForwrd = 1; iForwrd <= p_nLnAstRandNumber[0].Length; iForwrd++)
                {
                    iNoteAmount *= iForwrd;
                }

                // For n = 3 this loop does not run, so 6/6 leaves 1 combination.
                for (int iBackward = 1; iBackward <= p_nLnAstRandNumber[0].Length - 3; iBackward++)
                {
                    iNoteAmount /= iBackward;
                }

                // Dividing by 3! removes the orderings of each chosen triple.
                iNoteAmount /= 6;

                //2.輸出到label控制項
                labNoteNumberCount.Text = iNoteAmount + " 注";

                // Same value as the label shows.
                return iNoteAmount;
            }


            /// <summary>
            /// 產生組合號碼
            /// </summary>
            /// <param name="p_nLnAstRandNumber">亂數號碼陣列</param>
            /// <returns></returns>
            private void PlayCombinations(List<string[]> p_nLnAstRandNumber, int p_iNoteAmount)
            {
                // Lines such as "4 7 9", with digits taken from row 0 by the index triple.
                List<string> nLstCombinations = new List<string>();  //號碼組合狀態

                // Combination size, fixed at three.
                int iRow = 3;  //號碼列數
                // n, the number of drawn digits; valid indices run from 0 to n−1.
                int iColumn = p_nLnAstRandNumber[0].Length;   //每列號碼長度
                // Current strictly increasing index triple into row 0.
                int[] nAryResult = new int[iRow];  //號碼號碼
                // The position that moves fastest in the ordering.
                int iLastRow = iRow - 1; //最後一列
                string strTmpResult = "";  //暫存號碼

                //1.設定初始號碼
                for (int i = 0; i < iRow; i++)
                {
                    // Starts at the smallest combination, {0,1,2}.
                    nAryResult[i] = i;
                }

                //2.進行號碼轉換
                while (true)
                {
                    List<string> nLstTmpResult = new List<string>();

                    //2.1.保存結果
                    for (int i = 0; i < iRow; i++)
                    {
                        // Looks up each indexed digit and joins them with a space only between
                        // values.
                        strTmpResult += p_nLnAstRandNumber[0][nAryResult[i]];

                        if (i < iRow - 1)
                        {
                            strTmpResult += " ";
                        }
                    }

                    nLstCombinations.Add(strTmpResult);
                    // Cleared so the next combination starts from an empty string.
                    strTmpResult = "";

                    //2.2.換數核心
                    if (nAryResult[iLastRow] < iColumn - 1)//最後一列未達底
                    {
                        // Fast path: bump the last index while it is below n−1, e.g. {0,1,2}
                        // becomes {0,1,3} when n=5.
                        nAryResult[iLastRow]++;  //最後一列+1
                    }
                    else //最後一列達底
                    {
                        //尋找第一個阻礙器號碼
                        int iStopperIndex = iLastRow;           //阻礙號碼索引
                        // Walks left over the tail already packed against the end, where each
                        // index is one less than the next, to find the rightmost position that can
                        // still grow. For n=4 and {0,2,3}: position 1 holds 2 = 3−1, so step left;
                        // position 0 holds 0, not 1, so stop at 1.
                        while (iStopperIndex > 0)
                        {
                            if (nAryResult[iStopperIndex - 1] != nAryResult[iStopperIndex] - 1)
                            {
                                break;
                            }
                            else
                            {
                                iStopperIndex--;
                            }
                        }

                        // Reaching position 0 means the triple is {n−3, n−2, n−1}, the last
                        // combination, and the while(true) loop exits here. For n=4 the order is
                        // {0,1,2}, {0,1,3}, {0,2,3}, {1,2,3}, four lines in all, matching C(4,3).
                        if (iStopperIndex == 0)
                        {
                            break;
                        }

                        // Grows the position just before the packed tail; in the n=4 example,
                        // {0,2,3} becomes {1,2,3}.
                        nAryResult[iStopperIndex - 1]++; //阻礙號碼前一個+1

                        // Refills the tail with consecutive values, so the triple stays increasing
                        // and is the next one in lexicographic order.
                        for (int i = iStopperIndex; i < iRow; i++)
                        {
                            // Each refilled index is one more than the index before it, starting
                            // from the one just incremented.
                            nAryResult[i] = nAryResult[i - 1] + 1;
                        }

                    }

                }

                //顯示號碼
                this.DisplayPreviewNumber(nLstCombinations);
            }
        }
        #endregion

    }
}
