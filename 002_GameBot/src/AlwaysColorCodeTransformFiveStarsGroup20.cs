/*
 * Builds bets in which one digit of the first group is joined with two different digits of the
 * second group, and reloads saved bets into the form. Execute reads the chkMillon and chkThousand
 * boxes through SaveCheckedState and encodes them with BetNumber. UnitCombinations lists every
 * pair from the second group, and PlayCombinations counts the codes that remain after pairs
 * holding the first digit are dropped. AddBetNumber or EditBetNumber then writes the grid row and
 * resets the boxes with ClearCheckBoxValue. Clicking a grid row decodes its bet string back into
 * checked boxes. The main form reference is the only field; every control is found by name on each
 * call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using HtmlAgilityPack;
using System.Web;
using CefSharp;
using CefSharp.WinForms;
using System.Security.Policy;
using LitJson;

namespace GameBot
{
    internal partial class AlwaysColorCodeTransform
    {
        /// <summary>
        /// 五星玩法 3码组6
        /// </summary>
        public class AlwaysColorCodeTransformFiveStarsGroup20 : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// Main form searched by name for the grid and check boxes; assigned once by the
            /// constructor and never replaced.
            /// </summary>
            private MainForm m_oMainFormObject = null;

            /// <summary>
            /// 构造函数
            /// </summary>
            /// <param name="p_oMainFormObject"></param>
            public AlwaysColorCodeTransformFiveStarsGroup20(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
            }

            /// <summary>
            /// 二星定位公共事件
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                DataGridView dataGridView = sender as DataGridView;

                // Header clicks (row -1) are ignored. The entry is read from CurrentRow, and with
                // no rows the form is cleared instead of reloaded.
                if (!e.RowIndex.Equals(-1))
                {
                    if (dataGridView.RowCount > 0)
                    {
                        string stCodeData = "";
                        string stPrefix = "";
                        string[] stArrString;
                        List<string[]> nLnAstSaveBallData = new List<string[]>();
                        CheckBox oCheckBox;

                        // Column 1 holds the '|' and '&' string that BetNumber produced, so this
                        // split gives the two digit groups.
                        stCodeData = dataGridView.CurrentRow.Cells[1].Value.ToString();
                        nLnAstSaveBallData.Add(stCodeData.Split('|'));

                        // Boxes are reset first so that only the clicked row's digits end up
                        // checked.
                        ClearCheckBoxValue();

                        for (int i = 0; i < nLnAstSaveBallData[0].Length; i++)
                        {
                            // Segment 0 maps to chkMillon and 1 to chkThousand, matching the
                            // groups SaveCheckedState reads; prefixes for indexes 2 to 4 exist,
                            // but BetNumber writes only two segments.
                            switch (i)
                            {
                                case 0:
                                    stPrefix = "chkMillon";
                                    break;
                                case 1:
                                    stPrefix = "chkThousand";
                                    break;
                                case 2:
                                    stPrefix = "chkHundred";
                                    break;
                                case 3:
                                    stPrefix = "chkTen";
                                    break;
                                case 4:
                                    stPrefix = "chkDigits";
                                    break;
                            }

                            // An empty side of the '|' is skipped; "1&3|0&7" re-checks chkMillon1,
                            // chkMillon3, chkThousand0 and chkThousand7.
                            if (!string.IsNullOrEmpty(nLnAstSaveBallData[0][i]))
                            {
                                stArrString = nLnAstSaveBallData[0][i].Split('&');

                                for (int j = 0; j < stArrString.Length; j++)
                                {
                                    oCheckBox = m_oMainFormObject.Controls.Find(stPrefix + stArrString[j], true).FirstOrDefault() as CheckBox;
                                    oCheckBox.Checked = true;
                                }
                            }
                        }
                    }
                    else { ClearCheckBoxValue(); }
                }
            }

            /// <summary>
            /// 二星定位单点、定位复式公共事件
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public void Execute(object sender, EventArgs e)
            {
                DataGridView dataGridView = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                Button button = sender as Button;
                List<string[]> nLnAstSelectedNumber, nLstRepeatList;
                List<string> lstPlayCode = new List<string>();
                string stBetNumber = "";

                nLnAstSelectedNumber = SaveCheckedState();

                // One first-group digit and two second-group digits are the least that can form
                // one pair for UnitCombinations and one code.
                if (nLnAstSelectedNumber[0].Length >= 1 && nLnAstSelectedNumber[1].Length >= 2)
                {
                    if (dataGridView.RowCount < 1 && button.Text == "修改")
                    { m_oMainFormObject.Alert("请先添加一组号码。"); }
                    else
                    {
                        stBetNumber = BetNumber(nLnAstSelectedNumber);
                        // Select count 2 lists each unordered pair of second-group digits; {1,3,5}
                        // gives 13, 15 and 35.
                        nLstRepeatList = UnitCombinations(nLnAstSelectedNumber, 2);

                        lstPlayCode = PlayCombinations(nLnAstSelectedNumber, nLstRepeatList);

                        // Zero codes is possible even after the checks above: first {3}, second
                        // {3,5} leaves the only pair containing 3, so the error alert is shown.
                        if (lstPlayCode.Count > 0)
                        {
                                // The clicked button's caption chooses between appending a row and
                                // overwriting the current one; other captions do nothing.
                                switch (button.Text)
                                {
                                    case "添加":
                                        // Adding is allowed while fewer than 30 rows exist,
                                        // capping the list at 30 entries.
                                        if (dataGridView.RowCount < 30)
                                        { AddBetNumber(stBetNumber, lstPlayCode.Count); }
                                        else
                                        { m_oMainFormObject.Alert("投注号码不能超过30笔。"); }
                                        break;
                                    case "修改":
                                        EditBetNumber(stBetNumber, lstPlayCode.Count);
                                        break;
                                }
                        }
                        else
                        { m_oMainFormObject.Alert("号码错误，请重新选择。"); }
                    }
                }
                else
                { m_oMainFormObject.Alert("0注，请三重号位至少勾选一个号码，而单号位至少勾选二个号码。"); }
            }

            /// <summary>
            /// 添加下注号码
            /// </summary>
            /// <param name="p_stBetnumber"></param>
            private void AddBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dataGridView = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                // Values go to the sequence number, bet string and note count columns; the
                // sequence number is RowCount + 1, so numbering starts at 1.
                dataGridView.Rows.Add(dataGridView.RowCount + 1, p_stBetnumber, p_iNoteCount);

                dataGridView.Rows[dataGridView.RowCount - 1].Selected = true;
                // Moving CurrentCell to the new row keeps CurrentRow on the latest entry, which
                // EditBetNumber and the click handler read.
                dataGridView.CurrentCell = dataGridView.Rows[dataGridView.RowCount - 1].Cells[1];

                ClearCheckBoxValue();
            }

            /// <summary>
            /// 编辑下注号码
            /// </summary>
            /// <param name="p_stBetnumber"></param>
            private void EditBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dataGridView = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                if (dataGridView.RowCount > 0)
                {
                    // The current row's bet string and note count are overwritten in place, and
                    // its sequence number is kept.
                    dataGridView.Rows[dataGridView.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    dataGridView.Rows[dataGridView.CurrentRow.Index].Cells[2].Value = p_iNoteCount;

                    ClearCheckBoxValue();
                }
            }

            /// <summary>
            /// 将勾选的号码记录下来
            /// </summary>
            /// <returns></returns>
            private List<string[]> SaveCheckedState()
            {
                // Returns exactly two arrays: [0] from chkMillon0–9 and [1] from chkThousand0–9;
                // digits are appended as j rises, so each array is ascending with no repeats.
                List<string[]> nLnAstSelectedNumber = new List<string[]>();
                List<string> lstArray = new List<string>();
                string stPrefix = "";
                CheckBox oCheckBox;

                for (int i = 0; i < 2; i++)
                {
                    
                    switch (i)
                    {
                        case 0:
                            stPrefix = "chkMillon";
                            break;
                        case 1:
                            stPrefix = "chkThousand";
                            break;
                    }

                    for (int j = 0; j < 10; j++)
                    {
                        oCheckBox = m_oMainFormObject.Controls.Find(stPrefix + j, true).FirstOrDefault() as CheckBox;
                        if (oCheckBox.Checked)
                        { lstArray.Add(j.ToString()); }
                    }

                    // ToArray copies the list, so clearing it afterwards for the next group leaves
                    // the stored array intact.
                    nLnAstSelectedNumber.Add(lstArray.ToArray());
                    lstArray.Clear();
                }
                return nLnAstSelectedNumber;
            }

            /// <summary>
            /// 下注号码
            /// </summary>
            /// <param name="p_nLnAstSelectedNumber"></param>
            /// <returns></returns>
            private string BetNumber(List<string[]> p_nLnAstSelectedNumber)
            {
                // Joins each group's digits with '&' and the two groups with '|'; {1,3} and {0,7}
                // give "1&3|0&7", the form the click handler splits back.
                string stCodeData = "";
                for (int i = 0; i < 2; i++)
                {
                    for (int j = 0; j < p_nLnAstSelectedNumber[i].Length; j++)
                    {
                        stCodeData += p_nLnAstSelectedNumber[i][j];
                        if (j < p_nLnAstSelectedNumber[i].Length - 1)
                        {
                            stCodeData += "&";
                        }
                    }
                    if (i < 1)
                    {
                        stCodeData += "|";
                    }
                }
                return stCodeData;
            }

            /// <summary>
            /// 二重号位不复选(抽取指定的个数)
            /// 例：有一个清单为{"A","B","C","D"}，n为从清单中选取几个(抽样选取，但位置不可对调)
            /// 当n=2，油AB、AC、AD、BC、BD、CD六种排列方式
            /// 当n=3，油ABC、ABD、ACD、BCD四种排列方式
            /// 当n=4，油ABCD一种排列方式
            /// </summary>
            /// <param name="p_nLnAstSelectedNumber"></param>
            /// <param name="p_iSelectCount">抽取个数</param>
            /// <returns></returns>
            private List<string[]> UnitCombinations(List<string[]> p_nLnAstSelectedNumber, int p_iSelectCount)
            {
                List<string[]> lstList = new List<string[]>();
                // Only the second group is drawn from; iTotalCount is its size, and iTempArray
                // holds strictly ascending indexes into it.
                int iTotalCount = p_nLnAstSelectedNumber[1].Length;

                int[] iTempArray = new int[p_iSelectCount]; //暂存每次的排列方式
                int k = p_iSelectCount - 1;    //k从最后一位开始向左进位

                for (int i = 0; i < p_iSelectCount; i++)   //初始化iTempArray
                {
                    iTempArray[i] = i;    //在iTempArray中，对应nLnAstSelectedNumber最左边的几个数，也即ABCD C能选的数目：C(A,B) A：总选号数 B：每注数量
                }

                while (true)
                {
                    List<string> ListReturnArray = new List<string>();

                    for (int c = 0; c < p_iSelectCount; c++)
                        ListReturnArray.Add(p_nLnAstSelectedNumber[1][iTempArray[c]]);  //将此时iTempArray中的对应在nLnAstSelectedNumber内的字母组合返回出去
                    lstList.Add(ListReturnArray.ToArray());//每次输出一个排列方式，ListReturnArray储存着此列字母。

                    // Trace for 3 digits choose 2: emit [0,1], then [0,2]; the last index is now
                    // at its maximum and the walk stops at j=1 because 0 and 2 are not adjacent,
                    // giving [1,2]; the next walk reaches j=0 and ends the loop after 3 results.
                    if (iTempArray[k] < iTotalCount - 1)
                        iTempArray[k]++;
                    else
                    {
                        int j = k;
                        // The walk steps left over indexes packed consecutively up to the end of
                        // the range, which cannot grow; it stops so that j-1 is the rightmost
                        // index that still can.
                        while ((j > 0) && (iTempArray[j - 1] == iTempArray[j] - 1))
                            j--;
                        if (j == 0) //如果已经扫到清单的最左边，则结束。
                            break;

                        iTempArray[j - 1]++;//否则向左进位
                        // Indexes right of the raised one restart as consecutive values, giving
                        // the next subset in ascending order.
                        for (int l = j; l < p_iSelectCount; l++)
                            iTempArray[l] = iTempArray[l - 1] + 1;
                    }
                }

                return lstList;
            }
            
            /// <summary>
            /// 组合出来的是有几种票
            /// </summary>
            /// <param name="p_nLnAstSelectedNumber"></param>
            /// <param name="p_nLstList"></param>
            /// <returns></returns>
            private List<string> PlayCombinations(List<string[]> p_nLnAstSelectedNumber, List<string[]> p_nLstList)
            {
                List<string> PlayCode = new List<string>();
                string stPlayCode = "";
                // Every first-group digit is tried against every pair, so up to first-count ×
                // pair-count codes result.
                for (int i = 0; i < p_nLnAstSelectedNumber[0].Length; i++)//万位类固定要选中的数量
                {
                    for (int j = 0; j < p_nLstList.Count; j++)//队列
                    {
                        // The Where predicate ignores x and tests the whole pair, so the query
                        // yields both digits or none: a pair containing the first-group digit is
                        // dropped.
                        IEnumerable<string> query = (p_nLstList[j]).Where(x => !(p_nLstList[j]).Contains(p_nLnAstSelectedNumber[0][i]));
                        foreach (string k in query)
                        {
                            if (k != "")
                                stPlayCode += k;
                        }
                        // Example: first {1,2}, second {1,3,5}; digit 1 keeps only pair 35 →
                        // "1,35"; digit 2 keeps all → "2,13", "2,15", "2,35"; Execute stores 4 as
                        // the note count.
                        if (stPlayCode != "")
                        {
                            stPlayCode = p_nLnAstSelectedNumber[0][i] + "," + stPlayCode;
                            PlayCode.Add(stPlayCode);
                        }
                        // Reset so the next pair starts from an empty code.
                        stPlayCode = "";
                    }
                }
                return PlayCode;
            }

            /// <summary>
            /// 清空投注号码
            /// </summary>
            private void ClearCheckBoxValue()
            {
                // Unchecks both AllSelect boxes and the twenty digit boxes of the chkMillon and
                // chkThousand groups, the only boxes SaveCheckedState reads.
                CheckBox chkBox = m_oMainFormObject.Controls.Find("chkMillonAllSelect", true).FirstOrDefault() as CheckBox;
                chkBox.Checked = false;

                chkBox = m_oMainFormObject.Controls.Find("chkThousandAllSelect", true).FirstOrDefault() as CheckBox;
                chkBox.Checked = false;

                for (int i = 0; i < 10; i++)
                {
                    chkBox = m_oMainFormObject.Controls.Find("chkMillon" + i, true).FirstOrDefault() as CheckBox;
                    chkBox.Checked = false;
                }

                for (int i = 0; i < 10; i++)
                {
                    chkBox = m_oMainFormObject.Controls.Find("chkThousand" + i, true).FirstOrDefault() as CheckBox;
                    chkBox.Checked = false;
                }
            }
        }
    }
}
