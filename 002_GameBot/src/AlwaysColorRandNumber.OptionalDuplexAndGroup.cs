using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    /// <summary>
    /// 玩法名称：任选
    /// </summary>
    partial class AlwaysColorRandNumber
    {
        /// <summary>
        /// 任选
        /// </summary>
        public partial class AlwaysColorRandNumberOptional : iPlayClass
        {
            /// <summary>
            /// 针对游戏窗体做优化调整位置
            /// </summary>
            private void OptionalGroupDuplexTextBox()
            {
                // FirstOrDefault yields null when no control has this name, and the cast and the
                // dereference below rely on both controls being present.
                TextBox txtFreeMultiple = (TextBox)this.m_oMainFormObject.Controls.Find("txtFreeMultiple", true).FirstOrDefault();
                Label labPlayName = (Label)this.m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault();

                // The box is placed relative to the label, 320 pixels right of and 383 pixels
                // below the label's own location, so it moves whenever the label does.
                txtFreeMultiple.Location = new System.Drawing.Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 383);
            }

            /// <summary>
            /// 隐藏不需使用的CheckBox
            /// </summary>
            private void ShowAndHideBar()
            {
                // Only Visible is changed here, so any Checked state these boxes already had is
                // kept.
                CheckBox chkSizeAllSelect1 = (CheckBox)this.m_oMainFormObject.Controls.Find("chkSizeAllSelect1", true).FirstOrDefault();
                chkSizeAllSelect1.Visible = false;
                CheckBox chkSizeAllSelect2 = (CheckBox)this.m_oMainFormObject.Controls.Find("chkSizeAllSelect2", true).FirstOrDefault();
                chkSizeAllSelect2.Visible = false;
                CheckBox chkSizeAllSelect3 = (CheckBox)this.m_oMainFormObject.Controls.Find("chkSizeAllSelect3", true).FirstOrDefault();
                chkSizeAllSelect3.Visible = false;
                CheckBox chkAddedValueAllSelect = (CheckBox)this.m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault();
                chkAddedValueAllSelect.Visible = false;

                //隐藏大小单双
                for (int i = 1; i <= 12; i++)
                {
                    // These names are numbered from 1, so this loop hides chkSizeOrSingleOrDouble1
                    // through chkSizeOrSingleOrDouble12.
                    CheckBox chkSizeOrSingleOrDouble = (CheckBox)this.m_oMainFormObject.Controls.Find("chkSizeOrSingleOrDouble" + i, true).FirstOrDefault();
                    chkSizeOrSingleOrDouble.Visible = false;
                }

                //隐藏加值
                for (int i = 0; i < 46; i++)
                {
                    // These names are numbered from 0, so this hides chkAddedValue0 through
                    // chkAddedValue45, 46 boxes in all.
                    CheckBox chkAddedValue = (CheckBox)this.m_oMainFormObject.Controls.Find("chkAddedValue" + i, true).FirstOrDefault();
                    chkAddedValue.Visible = false;
                }

                //隐藏特殊号码
                CheckBox chkSpecialNumberAllSelect = (CheckBox)this.m_oMainFormObject.Controls.Find("chkSpecialNumberAllSelect", true).FirstOrDefault();
                chkSpecialNumberAllSelect.Visible = false;

                for (int i = 0; i < 3; i++)
                {
                    // Hides chkSpecialNumber0, chkSpecialNumber1 and chkSpecialNumber2.
                    CheckBox chkSpecialNumber = (CheckBox)this.m_oMainFormObject.Controls.Find("chkSpecialNumber" + i, true).FirstOrDefault();
                    chkSpecialNumber.Visible = false;
                }

                //隐藏大小
                CheckBox chkSizeNumberAllSelect = (CheckBox)this.m_oMainFormObject.Controls.Find("chkSizeNumberAllSelect", true).FirstOrDefault();
                chkSizeNumberAllSelect.Visible = false;

                //隐藏单双
                CheckBox chkSingleDoubleNumberAllSelect = (CheckBox)this.m_oMainFormObject.Controls.Find("chkSingleDoubleNumberAllSelect", true).FirstOrDefault();
                chkSingleDoubleNumberAllSelect.Visible = false;

                // The size and odd/even groups have six boxes each, with matching indexes, so a
                // single loop hides both.
                for (int i = 0; i < 6; i++)
                {
                    CheckBox chkSizeNumber = (CheckBox)this.m_oMainFormObject.Controls.Find("chkSizeNumber" + i, true).FirstOrDefault();
                    chkSizeNumber.Visible = false;
                    CheckBox chkSingleDoubleNumber = (CheckBox)this.m_oMainFormObject.Controls.Find("chkSingleDoubleNumber" + i, true).FirstOrDefault();
                    chkSingleDoubleNumber.Visible = false;
                }
            }

            /// <summary>
            /// 清除内容
            /// </summary>
            private void ClearContent()
            {
                // Resets the same note counter and preview box that ClearPreviewNumber in the
                // duplex class resets.
                Label labNoteNumberCount = (Label)this.m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault();
                RichTextBox rtfPreviewNumber = (RichTextBox)this.m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault();
                labNoteNumberCount.Text = "0 注";
                rtfPreviewNumber.Text = "";

                // The two 任选 option boxes are unchecked along with the digit rows.
                CheckBox chkOptionalMillion = (CheckBox)this.m_oMainFormObject.Controls.Find("chkOptionalMillion", true).FirstOrDefault();
                chkOptionalMillion.Checked = false;
                CheckBox chkOptionalThousand = (CheckBox)this.m_oMainFormObject.Controls.Find("chkOptionalThousand", true).FirstOrDefault();
                chkOptionalThousand.Checked = false;

                // The five row-level all-select boxes are unchecked before the individual digit
                // boxes of the rows they belong to.
                CheckBox chkMillonAllSelect = (CheckBox)this.m_oMainFormObject.Controls.Find("chkMillonAllSelect", true).FirstOrDefault();
                chkMillonAllSelect.Checked = false;
                CheckBox chkThousandAllSelect = (CheckBox)this.m_oMainFormObject.Controls.Find("chkThousandAllSelect", true).FirstOrDefault();
                chkThousandAllSelect.Checked = false;
                CheckBox chkHundredAllSelect = (CheckBox)this.m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault();
                chkHundredAllSelect.Checked = false;
                CheckBox chkTenAllSelect = (CheckBox)this.m_oMainFormObject.Controls.Find("chkTenAllSelect", true).FirstOrDefault();
                chkTenAllSelect.Checked = false;
                CheckBox chkDigitsAllSelect = (CheckBox)this.m_oMainFormObject.Controls.Find("chkDigitsAllSelect", true).FirstOrDefault();
                chkDigitsAllSelect.Checked = false;

                // Each of the five rows (chkMillon, chkThousand, chkHundred, chkTen, chkDigits)
                // has digit boxes 0 to 9, so 50 boxes are unchecked in total.
                for (int i = 0; i < 10; i++)
                {
                    CheckBox chkMillon = (CheckBox)this.m_oMainFormObject.Controls.Find("chkMillon" + i, true).FirstOrDefault();
                    chkMillon.Checked = false;
                }
                for (int i = 0; i < 10; i++)
                {
                    CheckBox chkThousand = (CheckBox)this.m_oMainFormObject.Controls.Find("chkThousand" + i, true).FirstOrDefault();
                    chkThousand.Checked = false;
                }
                for (int i = 0; i < 10; i++)
                {
                    CheckBox chkHundred = (CheckBox)this.m_oMainFormObject.Controls.Find("chkHundred" + i, true).FirstOrDefault();
                    chkHundred.Checked = false;
                }
                for (int i = 0; i < 10; i++)
                {
                    CheckBox chkTen = (CheckBox)this.m_oMainFormObject.Controls.Find("chkTen" + i, true).FirstOrDefault();
                    chkTen.Checked = false;
                }
                for (int i = 0; i < 10; i++)
                {
                    CheckBox chkDigits = (CheckBox)this.m_oMainFormObject.Controls.Find("chkDigits" + i, true).FirstOrDefault();
                    chkDigits.Checked = false;
                }
            }
        }

        /// <summary>
        /// 任选直选复式
        /// </summary>
        public class AlwaysColorRandNumberOptionalDuplex : iPlayGameStrategy
        {
            /// <summary>
            /// 与主界面交互用对象
            /// </summary>
            private MainForm m_oMainFormObject;

            /// <summary>
            /// 建构不给放任意选取，需要使用到与主界面交互的函數
            /// </summary>
            /// <param name="p_oMainFormObject">主界面</param>
            public AlwaysColorRandNumberOptionalDuplex(MainForm p_oMainFormObject)
            {
                // Stored for every later lookup, because each method reads its controls fresh from
                // the form by name.
                this.m_oMainFormObject = p_oMainFormObject;

                NumericUpDown nudRandNumberCount;
                // The count boxes are named nudRandNumber1 to nudRandNumber5, one per row, with
                // index 1 for the 万 row.
                for (int i = 1; i <= 5; i++)
                {
                    nudRandNumberCount = (NumericUpDown)m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault();
                    // Maximum is set before Minimum; the int array holds the low, middle and high
                    // 32-bit parts plus a flags word, so {10,0,0,0} is 10 and {0,0,0,0} is 0.
                    nudRandNumberCount.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
                    nudRandNumberCount.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
                    // Starting at 0 means no row takes part until the player raises its count,
                    // since CheckCheckBoxCount counts only rows whose count is above 0.
                    nudRandNumberCount.Value = new decimal(0);
                }
            }

            /// <summary>
            /// 根据所选取运算逻辑
            /// </summary>
            /// <param name="sender">任意选取按钮</param>
            /// <param name="e">任意选取按钮</param>
            public void Execute(object sender, EventArgs e)
            {
                // Works through MinSelectRow, SaveCheckedState, CheckCheckBoxCount,
                // CheckSelectCount, RandSelectNumber, a combination builder, and finally the count
                // and preview display. Each failed check clears the preview and shows an alert
                // instead.
                List<string[]> nLnAstCheckedState = new List<string[]>();
                List<string[]> nLnAstCopyCheckedState = new List<string[]>();
                List<string> nLstCombinations = new List<string>();

                int iMinSelectCount = 0;

                // Yields 2, 3 or 4 from the selected play name, and 0 for any other name.
                iMinSelectCount = this.MinSelectRow();

                // This call also rewrites the form's bet-unit string, and it does so before any
                // check runs, so the string changes even when validation then fails.
                nLnAstCheckedState = this.SaveCheckedState();
                if (CheckCheckBoxCount(nLnAstCheckedState, iMinSelectCount))
                {
                    // Reached only when enough rows are active. This step rejects any row whose
                    // count asks for more digits than it has checked.
                    if (CheckSelectCount(nLnAstCheckedState))
                    {
                        //只有nud大于0的場合才有效果
                        nLnAstCopyCheckedState = this.RandSelectNumber(nLnAstCheckedState);
                        // RandSelectNumber returns an empty array for a row that has checks but a
                        // count of 0. The combination builders index element 0 of every row they
                        // visit, so empty rows are dropped here. For example, 万 with {1,3} and
                        // count 1 plus 千 with {2} and count 0 gives [[x],[]], which becomes [[x]].
                        nLnAstCopyCheckedState = nLnAstCopyCheckedState.Where(x => x.Length != 0).ToList();

                        // The builder combines every surviving row, not just the minimum. For 任选二
                        // with three active rows, it pairs rows 1–2, 1–3 and 2–3. If the minimum
                        // is 0, no case matches and the list stays empty, so 0 注 is shown.
                        switch (iMinSelectCount)
                        {
                            case 2:
                                nLstCombinations = this.OptionalTwoPlayCombinations(nLnAstCopyCheckedState);
                                break;
                            case 3:
                                nLstCombinations = this.OptionalThreePlayCombinations(nLnAstCopyCheckedState);
                                break;
                            case 4:
                                nLstCombinations = this.OptionalFourPlayCombinations(nLnAstCopyCheckedState);
                                break;
                        }
                        this.CountNoteAmount(nLstCombinations);
                        this.DisplayPreviewNumber(nLstCombinations);
                    }
                    else
                    {
                        this.ClearPreviewNumber();
                        this.m_oMainFormObject.Alert("选取个数请勿大于勾选个数。");
                    }
                }
                else
                {
                    this.ClearPreviewNumber();
                    // Reached when fewer than iMinSelectCount rows have both a checked digit and a
                    // count above 0.
                    this.m_oMainFormObject.Alert("0注，请五列中至少任选" + iMinSelectCount + "列，而选中的列至少勾选一个号码和选取个数要大于0。");
                }
            }

            /// <summary>
            /// 储存玩家下注资讯
            /// </summary>
            /// <returns>外部为五列[x,x,x,...]，内部为被勾选的号码</returns>
            private List<string[]> SaveCheckedState()
            {
                // nLstSingleCheckState is reused for every row. ToArray copies its contents before
                // Clear, so rows already added are not affected.
                List<string[]> nLnAstTotalCheckedState = new List<string[]>();
                List<string> nLstSingleCheckState = new List<string>();
                CheckBox chkNumber;
                NumericUpDown nudRandNumberCount;
                string stCheckBarName = "";
                // The row index maps to a name prefix: 0 is chkMillon, 1 chkThousand, 2
                // chkHundred, 3 chkTen and 4 chkDigits. This is the order every later method
                // relies on.
                for (int i = 0; i < 5; i++)
                {
                    switch (i)
                    {
                        case 0:
                            stCheckBarName = "chkMillon";
                            break;
                        case 1:
                            stCheckBarName = "chkThousand";
                            break;
                        case 2:
                            stCheckBarName = "chkHundred";
                            break;
                        case 3:
                            stCheckBarName = "chkTen";
                            break;
                        case 4:
                            stCheckBarName = "chkDigits";
                            break;
                    }
                    for (int j = 0; j < 10; j++)
                    {
                        chkNumber = (CheckBox)m_oMainFormObject.Controls.Find(stCheckBarName + j, true).FirstOrDefault();
                        if (chkNumber.Checked)
                        {

                            // Digits are stored as strings "0" to "9" in ascending order, because
                            // the boxes are scanned from 0 upward.
                            nLstSingleCheckState.Add(j + "");
                        }
                    }
                    nLnAstTotalCheckedState.Add(nLstSingleCheckState.ToArray());
                    nLstSingleCheckState.Clear();
                }
                // Cleared first so that letters from an earlier call are not kept.
                this.m_oMainFormObject.m_stAlwaysColorRandNumberBetUnit = "";
                // Walks the rows backwards, from 个 to 万. Only rows with a checked digit and a
                // count above 0 add a letter and "_". For example, active 万 and 百 rows give
                // "b_w_", which is trimmed to "b_w".
                for (int i = nLnAstTotalCheckedState.Count - 1; -1 < i; i--)
                {
                    nudRandNumberCount = (NumericUpDown)m_oMainFormObject.Controls.Find("nudRandNumber" + (i + 1), true).FirstOrDefault();
                    if ((nLnAstTotalCheckedState[i].Length != 0) && (nudRandNumberCount.Value > 0))
                    {
                        switch (i)
                        {
                            case 0:
                                this.m_oMainFormObject.m_stAlwaysColorRandNumberBetUnit += "w";
                                break;
                            case 1:
                                this.m_oMainFormObject.m_stAlwaysColorRandNumberBetUnit += "q";
                                break;
                            case 2:
                                this.m_oMainFormObject.m_stAlwaysColorRandNumberBetUnit += "b";
                                break;
                            case 3:
                                this.m_oMainFormObject.m_stAlwaysColorRandNumberBetUnit += "s";
                                break;
                            case 4:
                                this.m_oMainFormObject.m_stAlwaysColorRandNumberBetUnit += "g";
                                break;
                            default:
                                break;
                        }
                        this.m_oMainFormObject.m_stAlwaysColorRandNumberBetUnit += "_";
                    }
                }
                // Drops the trailing "_". When no row is active the string stays empty, because
                // LastIndexOf returns -1.
                if (this.m_oMainFormObject.m_stAlwaysColorRandNumberBetUnit.LastIndexOf('_') > -1)
                {
                    this.m_oMainFormObject.m_stAlwaysColorRandNumberBetUnit = this.m_oMainFormObject.m_stAlwaysColorRandNumberBetUnit.Substring(0, this.m_oMainFormObject.m_stAlwaysColorRandNumberBetUnit.LastIndexOf('_'));
                }
                return nLnAstTotalCheckedState;
            }

            /// <summary>
            /// 依据玩法取得最小被选取的棋盘数
            /// </summary>
            /// <returns></returns>
            private int MinSelectRow()
            {
                // SelectedItem must be set, since its ToString result is used directly below.
                ComboBox cboPlayDenomination = (ComboBox)this.m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault();
                int iMinSelectCount = 0;
                // Only the three 直选复式 names are matched. Any other text leaves the result at 0,
                // which lets every later check pass and produces no combinations.
                switch (cboPlayDenomination.SelectedItem.ToString())
                {
                    case "任选二直选复式":
                        iMinSelectCount = 2;
                        break;
                    case "任选三直选复式":
                        iMinSelectCount = 3;
                        break;
                    case "任选四直选复式":
                        iMinSelectCount = 4;
                        break;
                }
                return iMinSelectCount;
            }

            /// <summary>
            /// 确认是否满足所需列数
            /// 每一列要有被勾选的，且要选中的值需大于0
            /// </summary>
            /// <param name="p_iMinRowCount"></param>
            /// <returns></returns>
            private bool CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState, int p_iMinRowCount)
            {
                // A row counts as active only when it has at least one checked digit and its
                // nudRandNumber count is above 0. Example: with a minimum of 3, if 万 and 千 are
                // active but 百 has checks and a count of 0, the total is 2 and the method returns
                // false.
                NumericUpDown nudRandNumberCount;
                int iCurrentCount = 0;
                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    nudRandNumberCount = (NumericUpDown)this.m_oMainFormObject.Controls.Find("nudRandNumber" + (i + 1), true).FirstOrDefault();
                    if ((p_nLnAstCheckedState[i].Length != 0) && (nudRandNumberCount.Value > 0))
                    {
                        iCurrentCount++;
                    }
                }
                if (iCurrentCount < p_iMinRowCount)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }

            /// <summary>
            /// 判断是否超过勾选个数
            /// </summary>
            /// <param name="p_nLnAstCheckedState">被勾选个数</param>
            /// <returns></returns>
            private bool CheckSelectCount(List<string[]> p_nLnAstCheckedState)
            {
                // The row index i maps to the control nudRandNumber(i+1), the same pairing
                // SaveCheckedState uses.
                NumericUpDown nudRandNumberCount;
                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    nudRandNumberCount = (NumericUpDown)this.m_oMainFormObject.Controls.Find("nudRandNumber" + (i + 1), true).FirstOrDefault();
                    // A count larger than the number of checked digits would leave
                    // RandSelectNumber with nothing to draw. An unchecked row with count 0 passes,
                    // but an unchecked row with a count above 0 fails.
                    if (nudRandNumberCount.Value > p_nLnAstCheckedState[i].Length)
                    {
                        //超过任选个数
                        return false;
                    }
                }
                return true;
            }

            /// <summary>
            /// 开始依据所选的任选个数进行移除符合任选个数的号码
            /// </summary>
            /// <param name="p_nLnAstCheckedState">被勾选个数</param>
            /// <returns></returns>
            private List<string[]> RandSelectNumber(List<string[]> p_nLnAstCheckedState)
            {
                // Seeding from a fresh Guid's hash gives different sequences even when two calls
                // come within the same clock tick.
                Random oGenerator = new Random(Guid.NewGuid().GetHashCode());
                List<NumericUpDown> nLstRandNumberCount = new List<NumericUpDown>();
                List<string[]> nLnAstRandNumber = new List<string[]>();
                List<string> nLstTmpRandnubmer_ = new List<string>();

                //取得控制项
                int index = 0;
                // The controls are collected by row, so nLstRandNumberCount[i] belongs to row i.
                for (int i = 1; i <= p_nLnAstCheckedState.Count; i++)
                {
                    nLstRandNumberCount.Add((NumericUpDown)this.m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault());
                }

                //只有nud大于0的場合才有效果
                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    // Rows with no checked digit add nothing at all, so output positions do not
                    // line up with row numbers. Rows with checks but a count of 0 add an empty
                    // array.
                    if (p_nLnAstCheckedState[i].Length != 0)
                    {
                        // The loop runs count times. CheckSelectCount has already made sure the
                        // row still holds at least one digit for every draw.
                        for (int j = 0; j < nLstRandNumberCount[i].Value; j++)
                        {
                            // The upper bound of Next is exclusive, so the index always falls
                            // within the row's remaining digits.
                            index = oGenerator.Next(0, p_nLnAstCheckedState[i].Length);
                            nLstTmpRandnubmer_.Add(p_nLnAstCheckedState[i][index]);
                            // Removing the drawn digit by value means the draws never repeat. The
                            // digits in a row are distinct, so exactly one is removed. This
                            // replaces the caller's array in its list, so the caller's checked
                            // state shrinks as well.
                            p_nLnAstCheckedState[i] = p_nLnAstCheckedState[i].Where(val => val != nLstTmpRandnubmer_[j]).ToArray();
                        }
                        // Drawn digits keep the order they were drawn in, and rows keep the order
                        // from 万 to 个.
                        nLnAstRandNumber.Add(nLstTmpRandnubmer_.ToArray());
                        nLstTmpRandnubmer_.Clear();
                    }
                }
                return nLnAstRandNumber;
            }

            /// <summary>
            /// 任选二直选复式运算，无关顺序，
            /// P.S. 规则会依传入先后进行排列 wbsg
            /// </summary>
            /// <param name="p_nLnAstRandNumber">取出的号码</param>
            /// <returns></returns>
            private List<string> OptionalTwoPlayCombinations(List<string[]> p_nLnAstRandNumber)
            {
                // Pairs each number of row i with each number of every later row z, producing "a
                // b" strings. The total is the sum, over row pairs, of the product of their sizes.
                // Every row must be non-empty.
                List<string> combineNuber = new List<string>();
                string currentValue = "";

                for (int i = 0; i < p_nLnAstRandNumber.Count; i++)
                {
                    int j = 0;
                    int z = i + 1;
                    int k = 0;
                    // The last row has no later row to pair with, so it adds nothing. A single row
                    // gives an empty result.
                    if (z < p_nLnAstRandNumber.Count)
                    {
                        while (j < p_nLnAstRandNumber[i].Length)
                        {
                            // Example: for [["1"],["2","5"],["7"]] the output is "1 2", "1 5", "1
                            // 7", "2 7" and "5 7", which is 5 注.
                            currentValue = currentValue + p_nLnAstRandNumber[i][j] + " " + p_nLnAstRandNumber[z][k];
                            combineNuber.Add(currentValue);
                            currentValue = "";
                            k++;

                            // k steps through row z's numbers first. When it runs out, z moves to
                            // the next row, and when z passes the last row it is reset and j moves
                            // to row i's next number.
                            if (k < p_nLnAstRandNumber[z].Length)
                            {
                                continue;
                            }
                            z++;
                            k = 0;

                            if (z < p_nLnAstRandNumber.Count)
                            {
                                continue;
                            }
                            z = i + 1;
                            j++;
                        }
                    }
                }
                return combineNuber;
            }

            /// <summary>
            /// 任选三直选複式运算，无关顺序，
            /// P.S. 规则会依传入先后进行排列 wbsg
            /// </summary>
            /// <param name="p_nLnAstRandNumber">取出的号码</param>
            /// <returns></returns>
            private List<string> OptionalThreePlayCombinations(List<string[]> p_nLnAstRandNumber)
            {
                // Builds "a b c" for every choice of rows i<k<l and one number from each, keeping
                // the rows in order. The total is the sum of size products over all row triples.
                List<string> combineNuber = new List<string>();
                string currentValue = "";

                int i = 0;
                int j = 0;
                int k = i + 1;
                int l = i + 2;
                int m = 0;
                int n = 0;
                // The last two rows cannot start a triple, so i stops at Count−2. With fewer than
                // three rows the result is empty.
                while (i < p_nLnAstRandNumber.Count - 2)
                {
                    k = i + 1;
                    l = i + 2;
                    j = 0;
                    m = 0;
                    n = 0;

                    // The indexes advance like an odometer: n moves through row l's numbers, then
                    // l moves to the next row, then m moves through row k's numbers, then k moves
                    // to the next row, and finally j moves through row i's numbers.
                    while (j < p_nLnAstRandNumber[i].Length)
                    {
                        // Example: four rows holding a, b, c and d yield "a b c", "a b d", "a c d"
                        // and "b c d", which equals C(4,3)=4. Rows ["1"],["2","5"],["7"] give "1 2
                        // 7" and "1 5 7".
                        currentValue = currentValue + p_nLnAstRandNumber[i][j] + " " + p_nLnAstRandNumber[k][m] + " " + p_nLnAstRandNumber[l][n];
                        combineNuber.Add(currentValue);
                        currentValue = "";
                        n++;
                        if (n < p_nLnAstRandNumber[l].Length)
                        {
                            continue;
                        }
                        l++;
                        n = 0;
                        if (l < p_nLnAstRandNumber.Count)
                        {
                            continue;
                        }
                        // When row k moves to its next number, l restarts at the row just after k.
                        m++;
                        l = k + 1;
                        n = 0;
                        if (m < p_nLnAstRandNumber[k].Length)
                        {
                            continue;
                        }
                        k++;
                        l = k + 1;
                        m = 0;
                        n = 0;
                        // k may go no further than Count−2, so that l=k+1 still names a real row.
                        if (k < p_nLnAstRandNumber.Count - 1)
                        {
                            continue;
                        }
                        k = i + 1;
                        l = i + 2;
                        j++;
                    }
                    i++;
                }
                return combineNuber;
            }

            /// <summary>
            /// 任选四直选复式 combination: builds "a b c d" for every choice of rows i&lt;k&lt;l&lt;m and
            /// one number from each, keeping the rows in order. Five rows holding a to e give abcd,
            /// abce, abde, acde and bcde, so 5 注.
            /// </summary>
            private List<string> OptionalFourPlayCombinations(List<string[]> p_nLnAstRandNumber)
            {
                List<string> combineNuber = new List<string>();
                string currentValue = "";

                int i = 0;
                int j = 0;
                int k = i + 1;
                int l = i + 2;
                int m = i + 3;
                int n = 0;
                int a = 0;
                int b = 0;
                // The last three rows cannot start a group of four. With fewer than four rows the
                // result is empty.
                while (i < p_nLnAstRandNumber.Count - 3)
                {
                    k = i + 1;
                    l = i + 2;
                    m = i + 3;
                    j = 0;
                    n = 0;
                    a = 0;
                    b = 0;
                    while (j < p_nLnAstRandNumber[i].Length)
                    {
                        currentValue = currentValue + p_nLnAstRandNumber[i][j] + " " + p_nLnAstRandNumber[k][n] + " " + p_nLnAstRandNumber[l][a] + " " + p_nLnAstRandNumber[m][b];
                        combineNuber.Add(currentValue);
                        currentValue = "";
                        // The innermost index b moves through row m's numbers, after which m moves
                        // to the next row.
                        b++;
                        if (b < p_nLnAstRandNumber[m].Length)
                        {
                            continue;
                        }
                        m++;
                        b = 0;
                        if (m < p_nLnAstRandNumber.Count)
                        {
                            continue;
                        }
                        // After m has passed the last row, a moves through row l's numbers and m
                        // restarts right after l.
                        a++;
                        m = l + 1;
                        b = 0;
                        if (a < p_nLnAstRandNumber[l].Length)
                        {
                            continue;
                        }
                        // l may go no further than Count−2, so that m=l+1 still names a real row.
                        l++;
                        m = l + 1;
                        a = 0;
                        b = 0;
                        if (l < p_nLnAstRandNumber.Count - 1)
                        {
                            continue;
                        }
                        // n moves through row k's numbers, and each step restarts l and m just
                        // after k.
                        n++;
                        l = k + 1;
                        m = l + 1;
                        if (n < p_nLnAstRandNumber[k].Length)
                        {
                            continue;
                        }
                        // k may go no further than Count−3, so that l and m still fit after it.
                        // After that, j moves to row i's next number.
                        k++;
                        l = k + 1;
                        m = l + 1;
                        n = 0;
                        a = 0;
                        b = 0;
                        if (k < p_nLnAstRandNumber.Count - 2)
                        {
                            continue;
                        }
                        k = i + 1;
                        l = i + 2;
                        m = i + 3;
                        j++;
                    }
                    i++;
                }
                return combineNuber;
            }

            /// <summary>
            /// 计算注数
            /// </summary>
            /// <param name="p_nLstCombinations"></param>
            private void CountNoteAmount(List<string> p_nLstCombinations)
            {
                // The label shows the full number of combinations, even though the preview lists
                // at most 50 of them.
                Label labNoteNumberCount = (Label)m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault();
                labNoteNumberCount.Text = p_nLstCombinations.Count + " 注";
            }

            /// <summary>
            /// 预览前50个结果
            /// </summary>
            private void DisplayPreviewNumber(List<string> p_nLstCombinations)
            {
                RichTextBox rtfPreviewNumber = (RichTextBox)m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault();
                // Shows at most 50 entries. For example, 120 combinations show only the first 50,
                // while 7 show all 7.
                int iDisplayCount = 50;
                rtfPreviewNumber.Text = "";
                if (p_nLstCombinations.Count <= 50)
                {
                    iDisplayCount = p_nLstCombinations.Count;
                }

                for (int i = 0; i < iDisplayCount; i++)
                {
                    rtfPreviewNumber.Text += p_nLstCombinations[i];
                    // Entries are joined with "\n", with no newline after the last one.
                    if (i < iDisplayCount - 1)
                    {
                        rtfPreviewNumber.Text += "\n";
                    }
                }
            }

            /// <summary>
            /// 清除投注区
            /// </summary>
            private void ClearPreviewNumber()
            {
                // Used on every failed check so that an earlier result does not remain on screen.
                Label labNoteNumberCount = (Label)m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault();
                RichTextBox rtfPreviewNumber = (RichTextBox)m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault();
                labNoteNumberCount.Text = "0 注";
                rtfPreviewNumber.Text = "";
            }
        }

        /// <summary>
        /// 任选组选复式
        /// </summary>
        public partial class AlwaysColorRandNumberOptionalGroup : iPlayGameStrategy
        {
            /// <summary>
            /// 与主界面交互用对象
            /// </summary>
            private MainForm m_oMainFormObject;
            /// <summary>
            /// 最小选取列数
            /// </summary>
            private int m_iMinRowCount = 0;
            /// <summary>
            /// 目前选取列数
            /// </summary>
            private int m_iCurrentCount = 0;

            /// <summary>
            /// 建构不给放任意选取，需要使用到与主界面交互的函數
            /// </summary>
            /// <param name="p_oMainFormObject">主界面</param>
            public AlwaysColorRandNumberOptionalGroup(MainForm p_oMainFormObject)
            {
                this.m_oMainFormObject = p_oMainFormObject;

                // This play uses just the first row and its count box, nudRandNumber1.
                NumericUpDown nudRandNumberCount = (NumericUpDown)m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault();
                ComboBox cboPlayDenomination = (ComboBox)m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault();
                // Maximum is set before the play name decides Minimum, Value and the number of
                // positions.
                nudRandNumberCount.Maximum = new decimal(new int[] { 10, 0, 0, 0 });

                // 任选二组选复式 needs at least 2 digits and 2 positions, 组三 needs 2 digits and 3
                // positions, and 组六 needs 3 digits and 3 positions. Any other name leaves Minimum
                // and m_iMinRowCount as they were.
                switch (cboPlayDenomination.SelectedItem.ToString())
                {
                    case "任选二组选复式":
                        nudRandNumberCount.Minimum = new decimal(new int[] { 2, 0, 0, 0 });
                        nudRandNumberCount.Value = new decimal(2);
                        this.m_iMinRowCount = 2;
                        break;
                    case "组三":
                        nudRandNumberCount.Minimum = new decimal(new int[] { 2, 0, 0, 0 });
                        nudRandNumberCount.Value = new decimal(2);
                        this.m_iMinRowCount = 3;
                        break;
                    case "组六":
                        nudRandNumberCount.Minimum = new decimal(new int[] { 3, 0, 0, 0 });
                        nudRandNumberCount.Value = new decimal(3);
                        this.m_iMinRowCount = 3;
                        break;
                }
            }

            /// <summary>
            /// 根据所选取运算逻辑
            /// </summary>
            /// <param name="sender">任意选取按钮</param>
            /// <param name="e">任意选取按钮</param>
            public void Execute(object sender, EventArgs e)
            {
                // Execute goes through the digit-count check, then CheckNumberOfBits, then
                // CheckSelectCount, and only then draws the numbers and passes them to
                // PlayCombinations. Each failure clears the preview and raises an alert.
                List<string[]> nLnAstCheckedState = new List<string[]>();

                List<string[]> nLnAstRandNumber = new List<string[]>();

                NumericUpDown nudRandNumberCount = (NumericUpDown)m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault();
                // The form flag is set to true at the start, and only the CheckNumberOfBits
                // failure branch sets it back to false.
                m_oMainFormObject.m_isSaveAlwaysColorRandNubmerOptional = true;
                nLnAstCheckedState = this.SaveCheckedState();
                // Compares the number of checked digits with the count box's Minimum, not with its
                // current Value.
                if (CheckCheckBoxCount(nLnAstCheckedState))
                {
                    if (CheckNumberOfBits())
                    {
                        if (CheckSelectCount(nLnAstCheckedState))
                        {
                            //只有nud大于0的場合才有效果
                            m_oMainFormObject.m_isSaveAlwaysColorRandNubmerOptional = true;
                            nLnAstRandNumber = this.RandSelectNumber(nLnAstCheckedState);
                            // The constructor's Minimum, 2 or 3 depending on the play, is passed
                            // as the size of each combination.
                            this.PlayCombinations(nLnAstRandNumber, Convert.ToInt32(nudRandNumberCount.Minimum));
                        }
                        else
                        {
                            this.ClearPreviewNumber();
                            this.m_oMainFormObject.Alert("选取个数请勿大于勾选个数。");
                        }
                    }
                    else
                    {
                        this.m_oMainFormObject.m_isSaveAlwaysColorRandNubmerOptional = false;
                        this.ClearPreviewNumber();
                        // m_iMinRowCount is the number of positions the constructor chose for this
                        // play name.
                        this.m_oMainFormObject.Alert("0注，请从万、千、百、十、个位任意选" + this.m_iMinRowCount + "个位置。");
                    }
                }
                else
                {
                    this.ClearPreviewNumber();
                    // Example: for 组六 the Minimum is 3, so checking only {1,4} ends here with
                    // "至少勾选3个号码".
                    this.m_oMainFormObject.Alert("0注，请至少勾选" + nudRandNumberCount.Minimum + "个号码。");
                }
            }

            /// <summary>
            /// 储存玩家下注资讯
            /// </summary>
            /// <returns>外部为一列[x,x,x,...]，内部为被勾选的号码</returns>
            private List<string[]> SaveCheckedState()
            {
                // Unlike the duplex version, this reads only the chkMillon0–9 row and leaves the
                // form's bet-unit string untouched.
                List<string[]> nLnAstTotalCheckedState = new List<string[]>();
                List<string> nLstSingleCheckState = new List<string>();

                CheckBox chkNumber;
                for (int i = 0; i < 10; i++)
                {
                    chkNumber = (CheckBox)m_oMainFormObject.Controls.Find("chkMillon" + i, true).FirstOrDefault();
                    if (chkNumber.Checked)
                    {
                        nLstSingleCheckState.Add(i + "");
                    }
                }
                // The list always holds exactly one array, which may be empty when nothing is
                // checked.
                nLnAstTotalCheckedState.Add(nLstSingleCheckState.ToArray());
                return nLnAstTotalCheckedState;
            }

            /// <summary>
            /// 确认勾选个数是否不少于最小选取个数
            /// </summary>
            /// <param name="p_nLnAstCheckedState">被勾选的号码</param>
            /// <returns></returns>
            private bool CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
            {
                NumericUpDown nudRandNumberCount = (NumericUpDown)this.m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault();
                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    // The loop runs once, since SaveCheckedState returns a single row. An empty
                    // row fails whenever Minimum is above 0.
                    if (p_nLnAstCheckedState[i].Length < nudRandNumberCount.Minimum)
                    {
                        return false;
                    }
                }
                return true;
            }
        }

    }
}
