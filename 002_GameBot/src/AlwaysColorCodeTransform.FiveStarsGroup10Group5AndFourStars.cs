/*
 * Turns ticks on two rows of digit boxes on the main form into bet rows in the number grid, and,
 * for the four-star play, swaps the objects that the shared add and edit buttons and the grid
 * call. For the two-row classes, the ticked chkMillon and chkThousand digits are read into two
 * arrays and joined into a bet string such as "1&3|5". Each second-row digit is then paired with
 * every first-row digit that differs from it, and the number of pairs becomes the row's note
 * count. Clicking a grid row splits the stored string back into ticks. The four-star class fills
 * the denomination combo from BetData menu data or a fixed group list. On each denomination change
 * it detaches the previous handlers, rebuilds the layout and attaches new ones through static
 * fields on AlwaysColorCodeTransform and MainForm, so detaching has to happen before those fields
 * are overwritten.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Security.Cryptography;
using System.Drawing.Imaging;
using ICSharpCode.SharpZipLib;
using HtmlAgilityPack;
using ICSharpCode.SharpZipLib.Zip;

using System.Management;

using GameBot;
using CefSharp;


namespace GameBot
{
    partial class AlwaysColorCodeTransform
    {
        #region 始终彩五等奖轮换连码玩法

        /// <summary>
        /// 始终彩五等奖 轮换连码
        /// </summary>
        public partial class AlwaysColorCodeTransformFiveStarsGroup10 : iPlayGameStrategy, iCodeTransformCellClick
        {

            /// <summary>
            /// 储存复选框名称位置
            /// </summary>
            /// <returns></returns>
            private List<string[]> SaveCheckedState()
            {
                // Reads twenty digit boxes into two arrays: index 0 from chkMillon0–9 and index 1
                // from chkThousand0–9, each holding the ticked digits as strings in ascending
                // order. For example, ticks on chkMillon1, chkMillon3 and chkThousand5 give
                // {"1","3"} and {"5"}. A row with no ticks yields an empty array, not null.
                List<string[]> nLnAstCheckBoxSelectedList = new List<string[]>();
                List<string> nLnAstSelectedNumber = new List<string>();
                string stName = "";
                CheckBox chk;
                // Only two rows are read; the switch maps the row index to its box-name prefix.
                for (int i = 0; i < 2; i++)
                {
                    switch (i)
                    {
                        case 0: stName = "chkMillon"; break;
                        case 1: stName = "chkThousand"; break;
                    }
                    for (int j = 0; j < 10; j++)
                    {
                        // Controls.Find with true searches all nested controls, and its result is
                        // dereferenced without a check, so every one of the twenty boxes has to
                        // exist on the form.
                        chk = this.m_oMainFormObject.Controls.Find(stName + j, true).FirstOrDefault() as CheckBox;
                        if (chk.Checked == true)
                        {
                            nLnAstSelectedNumber.Add(j.ToString());
                        }
                    }
                    // ToArray copies the list before Clear, so the row just stored is unaffected
                    // when the list is reused for the next row.
                    nLnAstCheckBoxSelectedList.Add(nLnAstSelectedNumber.ToArray());
                    nLnAstSelectedNumber.Clear();
                }
                return nLnAstCheckBoxSelectedList;
            }

            /// <summary>
            /// 组合号码
            /// </summary>
            /// <param name="p_nLnAstSelectedNumber"></param>
            /// <returns></returns>
            private string BetNumber(List<string[]> p_nLnAstSelectedNumber)
            {
                // Builds the grid's bet string: digits within a row are joined by "&" and the two
                // rows by a single "|". {"1","3"} and {"5"} give "1&3|5", and an empty first row
                // gives "|5". The cell-click handler splits this same format to restore the ticks.
                string stBetnumber = "";
                for (int i = 0; i < 2; i++)
                {
                    for (int j = 0; j < p_nLnAstSelectedNumber[i].Length; j++)
                    {
                        stBetnumber += p_nLnAstSelectedNumber[i][j];
                        if (j < p_nLnAstSelectedNumber[i].Length - 1)
                        {
                            stBetnumber += "&";
                        }
                    }
                    // The separator follows only the first row, so the string never ends with "|".
                    if (i < 1)
                    {
                        stBetnumber += "|";
                    }
                }
                return stBetnumber;
            }

            /// <summary>
            /// //排列重复组合的算法
            /// </summary>
            /// <param name="p_nLnAstSelectedNumber">重复的数组</param>
            /// <param name="p_iSelectCount">选择数</param>
            /// <returns></returns>
            private List<string[]> RepeatCombinations(List<string[]> p_nLnAstSelectedNumber, int p_iSelectCount)
            {
                // Enumerates every p_iSelectCount-element combination of row 1's entries in
                // lexicographic index order; row 0 is never read. With four entries and a count of
                // 2, the index pairs come out as 01, 02, 03, 12, 13, 23. With a count of 1, each
                // entry becomes its own one-element array. Row 1 must hold at least p_iSelectCount
                // entries, because the first pass reads indices 0 to p_iSelectCount-1 before any
                // check.
                List<string[]> nLnAstAllComponents = new List<string[]>();
                //原始号码个数
                int iOriginalNumericCount = p_nLnAstSelectedNumber[1].Length;
                //排列数组集合，如a、b、c、d、e五个数选3个数的组合123，123，124，125.。。。
                int[] iAstArrangeSet = new int[p_iSelectCount];
                //临时原始数最大选择索引
                int iTempOriindex = p_iSelectCount - 1;
                //采用默认排列123
                for (int i = 0; i < p_iSelectCount; i++)
                {
                    iAstArrangeSet[i] = i;
                }
                // Each pass records the current index set and then advances it; the only way out
                // is the return further down.
                while (true)
                {
                    List<string> nLstComponentSet = new List<string>();
                    //查出每一个组合数
                    for (int i = 0; i < p_iSelectCount; i++)
                    {
                        nLstComponentSet.Add(p_nLnAstSelectedNumber[1][iAstArrangeSet[i]]);
                    }
                    nLnAstAllComponents.Add(nLstComponentSet.ToArray());
                    //如果最大索引的数小于原始数个库减1，循环增加，排列组合如27、28、29
                    if (iAstArrangeSet[iTempOriindex] < iOriginalNumericCount - 1)
                    {
                        // The last position steps forward while it has room, e.g. 01 to 02 to 03
                        // with four entries.
                        iAstArrangeSet[iTempOriindex]++;
                    }
                    //否则，退出循环，并设第一个大于其后一位数
                    else
                    {
                        // Once the last position is at the end, walk left across positions whose
                        // index is exactly one above their left neighbour, since those cannot move
                        // right any further.
                        int j = iTempOriindex;
                        //如果第一个数组索引大于默认数组索引（0）且其后一数等于该索引前个数加1时，退出循环
                        while (j > 0 && iAstArrangeSet[j - 1] == iAstArrangeSet[j] - 1)
                        {
                            j--;
                        }
                        // Reaching position 0 means all indices form one consecutive run ending at
                        // the last entry, which is the final combination (23 in the four-entry
                        // example).
                        if (j == 0)
                        {
                            return nLnAstAllComponents;
                        }
                        // Bump the rightmost movable position and place every later position
                        // directly after it, e.g. 03 becomes 12.
                        iAstArrangeSet[j - 1]++;
                        for (int i = j; i < p_iSelectCount; i++)
                        {
                            iAstArrangeSet[i] = iAstArrangeSet[i - 1] + 1;
                        }
                    }
                }
            }

            /// <summary>
            ///排列重复组合，获取投注注数
            /// </summary>
            /// <param name="p_nLnAstSelectedNumber"></param>
            /// <param name="p_nLstList"></param>
            /// <returns></returns>
            private List<string> PlayCombinations(List<string[]> p_nLnAstSelectedNumber, List<string[]> p_nLstList)
            {
                // For each first-row digit, keeps the combinations that do not contain that digit
                // and writes each as "digit,members". With row 0 {"1","3"} and combinations {"3"}
                // and {"5"}, the result is "1,3", "1,5" and "3,5"; "3,3" is dropped. The caller
                // uses the number of entries as the note count.
                List<string> nLstPlayNumber = new List<string>();
                string stPlayNumber = "";
                for (int i = 0; i < p_nLnAstSelectedNumber[0].Length; i++)
                {
                    for (int j = 0; j < p_nLstList.Count; j++)
                    {
                        // The Where predicate ignores its element, so it yields every member of
                        // the combination when the combination lacks the first-row digit and
                        // yields nothing when it contains it.
                        IEnumerable<string> temp = p_nLstList[j].Where(x => !(p_nLstList[j].Contains(p_nLnAstSelectedNumber[0][i])));
                        foreach (string item in temp)
                        {
                            // Empty members are skipped, and a combination that contributes
                            // nothing adds no entry.
                            if (item != "")
                            {
                                stPlayNumber += item;
                            }
                        }
                        if (stPlayNumber != "")
                        {
                            stPlayNumber = p_nLnAstSelectedNumber[0][i] + "," + stPlayNumber;
                            nLstPlayNumber.Add(stPlayNumber);
                        }
                        // Reset so the next combination starts from an empty string.
                        stPlayNumber = "";
                    }
                }
                return nLstPlayNumber;
            }

            /// <summary>
            /// 清空选择
            /// </summary>
            private void ClearCheckBoxValue()
            {
                // Unticks both all-select boxes and the twenty digit boxes of the two rows; boxes
                // of other rows keep their state.
                CheckBox chk = this.m_oMainFormObject.Controls.Find("chkMillonAllSelect", true).FirstOrDefault() as CheckBox;
                chk.Checked = false;

                chk = this.m_oMainFormObject.Controls.Find("chkThousandAllSelect", true).FirstOrDefault() as CheckBox;
                chk.Checked = false;

                for (int i = 0; i < 10; i++)
                {
                    chk = this.m_oMainFormObject.Controls.Find("chkMillon" + i, true).FirstOrDefault() as CheckBox;
                    chk.Checked = false;
                }

                for (int i = 0; i < 10; i++)
                {
                    chk = this.m_oMainFormObject.Controls.Find("chkThousand" + i, true).FirstOrDefault() as CheckBox;
                    chk.Checked = false;
                }
            }
        }


        #endregion

        #region 始终彩五等奖轮换连码玩法

        /// <summary>
        /// 始终彩五等奖 轮换连码
        /// </summary>
        public class AlwaysColorCodeTransformFiveStarsGroup5 : iPlayGameStrategy, iCodeTransformCellClick
        {

            /// <summary>
            ///当时的主窗体实例对象
            /// </summary>
            private MainForm m_oMainFormObject;

            //万千
            #region 构造函数
            /// <summary>
            /// 始终彩五等奖 轮换连码构造函数
            /// </summary>
            public AlwaysColorCodeTransformFiveStarsGroup5(MainForm p_oMainFormObject)
            {
                // The form reference is this object's only state; every control is looked up by
                // name on each call.
                this.m_oMainFormObject = p_oMainFormObject;
            }
            #endregion

            /// <summary>
            /// 表格单击时还原复选框值
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                // A row index of -1 is the column header, which is ignored.
                DataGridView dgv = sender as DataGridView;
                if (!e.RowIndex.Equals(-1))
                {
                    // With no rows the ticks are only cleared, not restored.
                    if (dgv.RowCount > 0)
                    {
                        CheckBox chk;
                        string stNumber = "";
                        string stName = "";
                        List<string[]> nLnAstSelectedNumber = new List<string[]>();
                        // Cell 1 holds the string made by BetNumber, e.g. "1&3|5", which is split
                        // on "|" into one segment per row. The cell value must not be null.
                        stNumber = dgv.CurrentRow.Cells[1].Value.ToString();
                        nLnAstSelectedNumber.Add(stNumber.Split(new Char[] { '|' }));
                        //清空选择
                        this.ClearCheckBoxValue();
                        for (int i = 0; i < nLnAstSelectedNumber[0].Length; i++)
                        {
                            // The segment's position picks the box prefix. Five prefixes are
                            // mapped, but strings from BetNumber have two segments, so only
                            // chkMillon and chkThousand are reached for them.
                            switch (i)
                            {
                                case 0: stName = "chkMillon"; break;
                                case 1: stName = "chkThousand"; break;
                                case 2: stName = "chkHundred"; break;
                                case 3: stName = "chkTen"; break;
                                case 4: stName = "chkDigits"; break;
                            }
                            // An empty segment, as produced by an empty row, ticks nothing for
                            // that row.
                            if (!string.IsNullOrEmpty(nLnAstSelectedNumber[0][i]))
                            {
                                string[] astChk = nLnAstSelectedNumber[0][i].Split(new Char[] { '&' });
                                for (int j = 0; j < astChk.Length; j++)
                                {
                                    // Each "&"-separated digit names one box, e.g. segment "1&3"
                                    // in position 0 ticks chkMillon1 and chkMillon3.
                                    chk = this.m_oMainFormObject.Controls.Find(stName + astChk[j], true).FirstOrDefault() as CheckBox;
                                    chk.Checked = true;
                                }
                            }
                        }
                    }
                    else
                    {
                        this.ClearCheckBoxValue();
                    }
                }
            }

            /// <summary>
            /// 控制号码生成方式
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public void Execute(object sender, EventArgs e)
            {
                // Serves both the add and the edit button, with the sender's Text deciding the
                // action. A button with any other Text passes the checks and then does nothing.
                DataGridView dgv = this.m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                Button btn = sender as Button;
                List<string[]> nLnAstSelectedNumber;
                List<string[]> nLstList;
                List<string> nLstPlayNumber = new List<string>();
                string stBetnumber = "";
                nLnAstSelectedNumber = this.SaveCheckedState();
                // Both rows need at least one tick; otherwise the zero-notes alert is shown and
                // nothing else happens.
                if (nLnAstSelectedNumber[0].Length >= 1 && nLnAstSelectedNumber[1].Length >= 1)
                {
                    // Editing needs an existing row to overwrite, so an empty grid stops the edit
                    // here.
                    if (dgv.RowCount < 1 && btn.Text == "修改")
                    {
                        this.m_oMainFormObject.Alert("请先添加一组号码。"); return;
                    }
                    stBetnumber = this.BetNumber(nLnAstSelectedNumber);
                    // With a count of 1, every second-row digit becomes its own combination, so
                    // the pairs built next are a first-row digit with a different second-row
                    // digit.
                    nLstList = this.UnitCombinations(nLnAstSelectedNumber, 1);
                    nLstPlayNumber = this.PlayCombinations(nLnAstSelectedNumber, nLstList);
                    // No pairs result when every pairing would repeat a digit, e.g. only 3 ticked
                    // in both rows; that case shows the number-error alert.
                    if (nLstPlayNumber.Count > 0)
                    {
                        switch (btn.Text)
                        {
                            case "添加":
                                // The grid holds at most 30 rows, so adding a 31st is refused with
                                // an alert.
                                if (dgv.RowCount < 30)
                                {
                                    this.AddBetNumber(stBetnumber, nLstPlayNumber.Count);
                                }
                                else
                                {
                                    this.m_oMainFormObject.Alert("投注号码不能超过30笔。");
                                }
                                break;
                            case "修改":
                                this.EditBetNumber(stBetnumber, nLstPlayNumber.Count); break;
                        }
                    }
                    else
                    {
                        this.m_oMainFormObject.Alert("号码错误，请重新选择。");
                    }
                }
                else
                {
                    this.m_oMainFormObject.Alert("0注，请四重号位至少勾选一个号码，而单号位至少勾选一个号码。");
                }
            }

            /// <summary>
            /// 添加彩票方案
            /// </summary>
            /// <param name="p_stBetnumber"></param>
            /// <param name="p_iNoteCount"></param>
            private void AddBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dgv = this.m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                // The first column gets the next sequence number, the current row count plus 1, so
                // the third row added shows 3.
                dgv.Rows.Add(dgv.RowCount + 1, p_stBetnumber, p_iNoteCount);
                dgv.Rows[dgv.RowCount - 1].Selected = true;
                // Selecting the new row and moving the current cell to its bet column makes it the
                // row that a later edit overwrites.
                dgv.CurrentCell = dgv.Rows[dgv.RowCount - 1].Cells[1];

                // The ticks are cleared afterwards so the next entry starts empty.
                this.ClearCheckBoxValue();
            }

            /// <summary>
            /// 修改已选择的订单
            /// </summary>
            /// <param name="p_stBetnumber"></param>
            /// <param name="p_iNoteCount"></param>
            private void EditBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                // Overwrites the bet string and note count of the current row in place; the
                // sequence number in cell 0 is kept. With no rows nothing changes and the ticks
                // stay as they are.
                DataGridView dgv = this.m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                if (dgv.RowCount > 0)
                {
                    dgv.Rows[dgv.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    dgv.Rows[dgv.CurrentRow.Index].Cells[2].Value = p_iNoteCount;
                    this.ClearCheckBoxValue();
                }
            }




            /// <summary>
            /// 储存复选框名称位置
            /// </summary>
            /// <returns></returns>
            private List<string[]> SaveCheckedState()
            {
                // The same two-row read as in the other class: digits ticked on chkMillon0–9 go to
                // index 0 and those on chkThousand0–9 go to index 1, each in ascending order.
                List<string[]> nLnAstCheckBoxSelectedList = new List<string[]>();
                List<string> nLnAstSelectedNumber = new List<string>();
                string stName = "";
                CheckBox chk;
                for (int i = 0; i < 2; i++)
                {
                    switch (i)
                    {
                        case 0: stName = "chkMillon"; break;
                        case 1: stName = "chkThousand"; break;
                    }
                    for (int j = 0; j < 10; j++)
                    {
                        chk = this.m_oMainFormObject.Controls.Find(stName + j, true).FirstOrDefault() as CheckBox;
                        if (chk.Checked == true)
                        {
                            nLnAstSelectedNumber.Add(j.ToString());
                        }
                    }
                    nLnAstCheckBoxSelectedList.Add(nLnAstSelectedNumber.ToArray());
                    nLnAstSelectedNumber.Clear();
                }
                return nLnAstCheckBoxSelectedList;
            }

            /// <summary>
            /// 组合号码
            /// </summary>
            /// <param name="p_nLnAstSelectedNumber"></param>
            /// <returns></returns>
            private string BetNumber(List<string[]> p_nLnAstSelectedNumber)
            {
                // Produces the "a&b|c" string that dgvCodeRotationNumberList_CellClick later
                // splits; Execute stores it in cell 1 of the grid.
                string stBetnumber = "";
                for (int i = 0; i < 2; i++)
                {
                    for (int j = 0; j < p_nLnAstSelectedNumber[i].Length; j++)
                    {
                        stBetnumber += p_nLnAstSelectedNumber[i][j];
                        if (j < p_nLnAstSelectedNumber[i].Length - 1)
                        {
                            stBetnumber += "&";
                        }
                    }
                    if (i < 1)
                    {
                        stBetnumber += "|";
                    }
                }
                return stBetnumber;
            }

            /// <summary>
            /// 排列重复组合的算法
            /// </summary>
            /// <param name="p_nLnAstSelectedNumber">重复的数组</param>
            /// <param name="p_iSelectCount">选择数</param>
            /// <returns></returns>
            private List<string[]> UnitCombinations(List<string[]> p_nLnAstSelectedNumber, int p_iSelectCount)
            {
                // Execute calls this with a count of 1, so for second-row ticks {"3","5"} the
                // result is {"3"} and {"5"}. Larger counts give lexicographic index combinations,
                // as in the walk described for the other class.
                List<string[]> nLnAstAllComponents = new List<string[]>();
                //原始号码个数
                int iOriginalNumericCount = p_nLnAstSelectedNumber[1].Length;
                //排列数组集合，如a、b、c、d、e五个数选3个数的组合123，123，124，125.。。。
                int[] iAstArrangeSet = new int[p_iSelectCount];
                //临时原始数最大选择索引
                int iTempOriindex = p_iSelectCount - 1;
                //采用默认排列123
                for (int i = 0; i < p_iSelectCount; i++)
                {
                    iAstArrangeSet[i] = i;
                }
                while (true)
                {
                    List<string> nLstComponentSet = new List<string>();
                    //查出每一个组合数
                    for (int i = 0; i < p_iSelectCount; i++)
                    {
                        nLstComponentSet.Add(p_nLnAstSelectedNumber[1][iAstArrangeSet[i]]);
                    }
                    nLnAstAllComponents.Add(nLstComponentSet.ToArray());
                    //如果最大索引的数小于原始数个库减1，循环增加，排列组合如27、28、29
                    if (iAstArrangeSet[iTempOriindex] < iOriginalNumericCount - 1)
                    {
                        iAstArrangeSet[iTempOriindex]++;
                    }
                    //否则，退出循环，并设第一个大于其后一位数
                    else
                    {
                        int j = iTempOriindex;
                        //如果第一个数组索引大于默认数组索引（0）且其后一数等于该索引前个数加1时，退出循环
                        while (j > 0 && iAstArrangeSet[j - 1] == iAstArrangeSet[j] - 1)
                        {
                            j--;
                        }
                        if (j == 0)
                        {
                            // Returned only after the index set has become the final consecutive
                            // run, so every combination has been added.
                            return nLnAstAllComponents;
                        }
                        iAstArrangeSet[j - 1]++;
                        for (int i = j; i < p_iSelectCount; i++)
                        {
                            iAstArrangeSet[i] = iAstArrangeSet[i - 1] + 1;
                        }
                    }
                }
            }

            /// <summary>
            ///排列重复组合，获取投注注数
            /// </summary>
            /// <param name="p_nLnAstSelectedNumber"></param>
            /// <param name="p_nLstList"></param>
            /// <returns></returns>
            private List<string> PlayCombinations(List<string[]> p_nLnAstSelectedNumber, List<string[]> p_nLstList)
            {
                // Each returned entry is one bet; Execute passes the count to AddBetNumber or
                // EditBetNumber as the note count.
                List<string> nLstPlayNumber = new List<string>();
                string stPlayNumber = "";
                for (int i = 0; i < p_nLnAstSelectedNumber[0].Length; i++)
                {
                    for (int j = 0; j < p_nLstList.Count; j++)
                    {
                        // The predicate does not look at x, so the whole combination passes when
                        // it lacks the first-row digit and none of it passes otherwise.
                        IEnumerable<string> temp = p_nLstList[j].Where(x => !(p_nLstList[j].Contains(p_nLnAstSelectedNumber[0][i])));
                        foreach (string item in temp)
                        {
                            if (item != "")
                            {
                                stPlayNumber += item;
                            }
                        }
                        if (stPlayNumber != "")
                        {
                            stPlayNumber = p_nLnAstSelectedNumber[0][i] + "," + stPlayNumber;
                            nLstPlayNumber.Add(stPlayNumber);
                        }
                        stPlayNumber = "";
                    }
                }
                return nLstPlayNumber;
            }

            /// <summary>
            /// 清空选择
            /// </summary>
            private void ClearCheckBoxValue()
            {
                // Called after every add and every edit, and before restoring ticks on a grid
                // click, so stale ticks never mix with a new selection.
                CheckBox chk = this.m_oMainFormObject.Controls.Find("chkMillonAllSelect", true).FirstOrDefault() as CheckBox;
                chk.Checked = false;

                chk = this.m_oMainFormObject.Controls.Find("chkThousandAllSelect", true).FirstOrDefault() as CheckBox;
                chk.Checked = false;

                for (int i = 0; i < 10; i++)
                {
                    chk = this.m_oMainFormObject.Controls.Find("chkMillon" + i, true).FirstOrDefault() as CheckBox;
                    chk.Checked = false;
                }

                for (int i = 0; i < 10; i++)
                {
                    chk = this.m_oMainFormObject.Controls.Find("chkThousand" + i, true).FirstOrDefault() as CheckBox;
                    chk.Checked = false;
                }

            }
        }
        #endregion

        #region 轮换连码 四星玩法

        /// <summary>
        /// 轮换连码 四星玩法
        /// </summary>
        public partial class AlwaysColorCodeTransformFourStars : iPlayClass
        {
            //万千百组选
            /// <summary>
            ///当时的主窗体实例对象
            /// </summary>
            private MainForm m_oMainFormObject;

            #region 构造函数
            /// <summary>
            /// 轮换连码 四星构造函数
            /// </summary>
            public AlwaysColorCodeTransformFourStars(MainForm p_oMainFormobject)
            {
                // The play-type combo is adjusted for the current lottery selections before its
                // handler is wired. "四星组选" is removed in one pairing of comboSelectLottery and
                // comboProjectLottery values and added in the opposite pairing. In any other
                // pairing, that entry is left as it is.
                this.m_oMainFormObject = p_oMainFormobject;
                ComboBox comboBox = this.m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                //添加互换玩法,先移除再添加，欲防出现重复
                if (this.m_oMainFormObject.comboSelectLottery.SelectedValue.ToString() != "1"
                    && this.m_oMainFormObject.comboProjectLottery.SelectedValue.ToString() == "1")
                {
                    if (comboBox.Items.Contains("四星组选"))
                    {
                        comboBox.Items.Remove("四星组选");
                    }
                }
                if (this.m_oMainFormObject.comboSelectLottery.SelectedValue.ToString() == "1"
                    && this.m_oMainFormObject.comboProjectLottery.SelectedValue.ToString() != "1")
                {
                    // Checking Contains before Add keeps the entry from appearing twice when a new
                    // instance is constructed.
                    if (!comboBox.Items.Contains("四星组选"))
                    {
                        comboBox.Items.Add("四星组选");
                    }
                }
                // "四星不定位" is removed whatever the selections are; removing an item that is absent
                // leaves the list unchanged.
                comboBox.Items.Remove("四星不定位");
                //重新赋值玩法，事件
                comboBox.SelectedIndexChanged -= new EventHandler(this.cboPlayTypes_SelectedIndexChanged);
                comboBox.SelectedIndexChanged += new EventHandler(this.cboPlayTypes_SelectedIndexChanged);
                // Assigning index 0 raises SelectedIndexChanged when the index actually changes,
                // which fills cboPlayDenomination and in turn runs StartLayout. This happens
                // before the layout helpers below run. The combo must hold at least one item.
                comboBox.SelectedIndex = 0;
                //更改面板样式
                this.ShowAndHideBar();
                //更改标签样式
                this.ShowAndModifyLabel();
                //移动数值上下选取框
                this.MoveNumericUpDown();
                //移动文字框
                this.MoveTextBox();
            }
            #endregion

            /// <summary>
            /// 玩法设置
            /// </summary>
            public void PlayDenomination()
            {
                // Both buttons share the Execute of one shared strategy, which tells add from edit
                // by the button text, and a null strategy defaults to the four-star duplex one.
                // StartLayout detaches the previous Execute before calling here; calling this
                // without that step would attach a second handler to each button.
                Button btnAdd = this.m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                Button btnEdit = this.m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
                //两个按钮触发执行的事件（两个功能添加、修改订单）
                if (AlwaysColorCodeTransform.m_I_PlayStrategy == null)
                {
                    AlwaysColorCodeTransform.m_I_PlayStrategy = new AlwaysColorCodeTransformFourStarsDuplex(m_oMainFormObject);
                }
                btnAdd.Click += AlwaysColorCodeTransform.m_I_PlayStrategy.Execute;
                btnEdit.Click += AlwaysColorCodeTransform.m_I_PlayStrategy.Execute;
            }

            /// <summary>            /// 选择策略(选择彩票大玩法)
            /// </summary>
            /// <param name="p_I_PlayStrategy"></param>
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                // The strategy is stored in a static field, so it is shared by every instance. It
                // is what PlayDenomination attaches and StartLayout detaches.
                AlwaysColorCodeTransform.m_I_PlayStrategy = p_I_PlayStrategy;
            }

            /// <summary>
            /// 选择玩法
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            private void cboPlayTypes_SelectedIndexChanged(object sender, EventArgs e)
            {
                // Rebuilds the denomination list for the chosen play type, then lets StartLayout
                // react to the first entry.
                ComboBox cboPlayHeader_ = this.m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayTypes = this.m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayDenomination = this.m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
                List<string> nLstNames = new List<string>();
                string[] stAstName;
                //彩票玩法,根据所选玩法添加玩法
                if (cboPlayTypes.SelectedItem.ToString() == "四星直选")
                {
                    // For the direct-selection type, the names come from the first menu entry
                    // whose title contains the header combo's text. Find is rerun on each
                    // iteration and must match an entry.
                    for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata.Count; i++)
                    {
                        nLstNames.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata[i].app_methodname);
                    }
                }
                else
                {
                    ////添加互换玩法
                    if (this.m_oMainFormObject.comboSelectLottery.SelectedValue.ToString() == "1"
                        && this.m_oMainFormObject.comboProjectLottery.SelectedValue.ToString() != "1")
                    {
                        // Under the same lottery condition in which the constructor adds "四星组选",
                        // the four group variants are listed directly rather than read from menu
                        // data. These names match the cases in StartLayout.
                        nLstNames.Add("组选24");
                        nLstNames.Add("组选12");
                        nLstNames.Add("组选6");
                        nLstNames.Add("组选4");
                    }
                    else
                    {
                        // Holds the index of the first menu entry whose gtitle contains the
                        // play-type text, ignoring case. If no entry matches, it stays 0 and the
                        // first entry's names are used.
                        int iPlayType_ = 0;
                        for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Count; i++)
                        {
                            if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[i].data.gtitle.IndexOf(cboPlayTypes.SelectedItem.ToString(), StringComparison.OrdinalIgnoreCase) >= 0)
                            {
                                iPlayType_ = i;
                                break;
                            }
                        }
                        for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[iPlayType_].data.realdata.Count; i++)
                        {
                            nLstNames.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[iPlayType_].data.realdata[i].app_methodname);
                        }
                    }
                }
                stAstName = nLstNames.ToArray();
                // The list is cleared first so names from a previous play type do not remain.
                cboPlayDenomination.Items.Clear();
                cboPlayDenomination.Items.AddRange(stAstName);
                // Unsubscribing before subscribing keeps this instance's StartLayout attached
                // once, however often the play type changes.
                cboPlayDenomination.SelectedIndexChanged -= new EventHandler(this.StartLayout);
                cboPlayDenomination.SelectedIndexChanged += new EventHandler(this.StartLayout);
                // Index 0 triggers StartLayout for the first name when the index changes. The name
                // list must not be empty for this assignment.
                cboPlayDenomination.SelectedIndex = 0;
            }

            /// <summary>
            /// 开始转变玩法
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            private void StartLayout(object sender, EventArgs e)
            {
                // Swaps the active play in a fixed order. Handlers of the old strategy and old
                // cell-click object are detached while the static fields still point at them, then
                // the layout is rebuilt, new objects are stored and both are reattached.
                // Overwriting the fields first would leave the old handlers attached.
                ComboBox cboPlayDenomination = sender as ComboBox;
                Button btnAdd = this.m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                Button btnEdit = this.m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
                DataGridView dgv = this.m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                if (AlwaysColorCodeTransform.m_I_PlayStrategy != null)
                {
                    btnAdd.Click -= AlwaysColorCodeTransform.m_I_PlayStrategy.Execute;
                    btnEdit.Click -= AlwaysColorCodeTransform.m_I_PlayStrategy.Execute;
                }
                if (MainForm.m_I_CodeTransformCellClick != null)
                {
                    dgv.CellClick -= MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick;
                }
                NeedsCloseObject(m_oMainFormObject);
                switch (cboPlayDenomination.SelectedItem.ToString())
                {

                    // Each case creates two separate objects of the same class, one as the grid's
                    // cell-click handler and one as the button strategy, so they share only the
                    // form. The group variants use the group layout, and "四码组合" reuses the duplex
                    // layout.
                    case "复式":
                        this.FourStarsDuplexLayout();
                        MainForm.m_I_CodeTransformCellClick = new AlwaysColorCodeTransformFourStarsDuplex(this.m_oMainFormObject);
                        this.ChoiceStrategy(new AlwaysColorCodeTransformFourStarsDuplex(this.m_oMainFormObject)); break;
                    case "组选24":
                        this.FourStarsGroupDuplexLayout();
                        MainForm.m_I_CodeTransformCellClick = new AlwaysColorCodeTransformFourStarsGroup24(this.m_oMainFormObject);
                        this.ChoiceStrategy(new AlwaysColorCodeTransformFourStarsGroup24(this.m_oMainFormObject)); break;
                    case "组选12":
                        this.FourStarsGroupDuplexLayout();
                        MainForm.m_I_CodeTransformCellClick = new AlwaysColorCodeTransformFourStarsGroup12(this.m_oMainFormObject);
                        this.ChoiceStrategy(new AlwaysColorCodeTransformFourStarsGroup12(this.m_oMainFormObject)); break;
                    case "组选6":
                        this.FourStarsGroupDuplexLayout();
                        MainForm.m_I_CodeTransformCellClick = new AlwaysColorCodeTransformFourStarsGroup6(this.m_oMainFormObject);
                        this.ChoiceStrategy(new AlwaysColorCodeTransformFourStarsGroup6(this.m_oMainFormObject)); break;
                    case "组选4":
                        this.FourStarsGroupDuplexLayout();
                        MainForm.m_I_CodeTransformCellClick = new AlwaysColorCodeTransformFourStarsGroup4(this.m_oMainFormObject);
                        this.ChoiceStrategy(new AlwaysColorCodeTransformFourStarsGroup4(this.m_oMainFormObject)); break;
                    case "四码组合":
                        this.FourStarsDuplexLayout();
                        MainForm.m_I_CodeTransformCellClick = new AlwaysColorCodeTransformFourMaTzuHe(this.m_oMainFormObject);
                        this.ChoiceStrategy(new AlwaysColorCodeTransformFourMaTzuHe(this.m_oMainFormObject)); break;
                }
                // A denomination that matches no case keeps the previous cell-click object and
                // strategy, which are reattached here and in PlayDenomination.
                dgv.CellClick += MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick;
                this.ClearContent();
                // PlayDenomination attaches Execute of the strategy chosen above to both buttons.
                this.PlayDenomination();
            }

            /// <summary>
            /// 四星复式布局
            /// </summary>
            private void FourStarsDuplexLayout()
            {
                // The bet panel is resized to 280 by 405 before the labels, boxes, buttons and
                // combo are laid out in that order.
                Panel pnlBetNumber = this.m_oMainFormObject.Controls.Find("pnlBetNumber", true).FirstOrDefault() as Panel;
                pnlBetNumber.Size = new Size(280, 405);
                this.FourStarsDuplexLabel();
                this.FourStarsDuplexCheckBox();
                this.FourStarsDuplexButton();
                this.FourStarsDuplexComboBox();
            }

            /// <summary>
            /// 四星复式标签
            /// </summary>
            private void FourStarsDuplexLabel()
            {
                Label labMillion = this.m_oMainFormObject.Controls.Find("labMillion", true).FirstOrDefault() as Label;
                Label labThousand = this.m_oMainFormObject.Controls.Find("labThousand", true).FirstOrDefault() as Label;
                Label labHundred = this.m_oMainFormObject.Controls.Find("labHundred", true).FirstOrDefault() as Label;
                Label labTen = this.m_oMainFormObject.Controls.Find("labTen", true).FirstOrDefault() as Label;
                Label lablNumRegulation = this.m_oMainFormObject.Controls.Find("labChangeNumberRule", true).FirstOrDefault() as Label;
                Label labDoubleModeRule = this.m_oMainFormObject.Controls.Find("labDoubleMode", true).FirstOrDefault() as Label;
                Label labPlayName = this.m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
                // The two rule labels sit at fixed offsets from labPlayName: 4 px to the right,
                // and 488 and 518 px down, so they are 30 px apart.
                lablNumRegulation.Location = new Point(labPlayName.Location.X + 4, labPlayName.Location.Y + 488);
                labDoubleModeRule.Location = new Point(labPlayName.Location.X + 4, labPlayName.Location.Y + 518);
                // The four row labels share x = 3 and step down 60 px, from 155 to 335.
                labMillion.Location = new Point(3, 155);
                labThousand.Location = new Point(3, 215);
                labHundred.Location = new Point(3, 275);
                labTen.Location = new Point(3, 335);
                // The texts move each label one place down from its name, so labMillion shows the
                // thousands place and labTen shows the units place.
                labMillion.Text = "千位 :";
                labThousand.Text = "百位 :";
                labHundred.Text = "十位 :";
                labTen.Text = "个位 :";
                // All four row labels are made visible, whatever state an earlier layout left them
                // in.
                labMillion.Visible = true;
                labThousand.Visible = true;
                labHundred.Visible = true;
                labTen.Visible = true;
            }
        }
        #endregion
    }
}
