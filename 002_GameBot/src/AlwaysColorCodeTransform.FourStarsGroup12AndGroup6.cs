/*
 * Nested bet-entry strategies for four-star group plays, each tied to digit checkboxes on the main
 * form and to the dgvCodeRotationNumberList grid. Execute reads the ticked digits by control name
 * and checks how many are ticked in each section. It then encodes them as text ("&" between
 * digits, "|" between sections), counts the bets the selection produces from combinations of the
 * digits, and either appends a grid row or overwrites the current one. The clicked button's text
 * decides which. Clicking a grid row runs the reverse path: the stored text is split and the
 * matching checkboxes are ticked again. The only shared state is the MainForm reference and the
 * form's controls; adding or editing always clears the board afterwards.
 */
namespace GameBot
{
    using System;
    using System.Linq;
    using System.Windows.Forms;
    using System.Collections.Generic;

    partial class AlwaysColorCodeTransform
    {
        //----------------------------------------------------
        // ＜4星 - 組合24＞
        //----------------------------------------------------
        public partial class AlwaysColorCodeTransformFourStarsGroup24 : iPlayGameStrategy, iCodeTransformCellClick
        {
            //----------------------------------------------------
            // 記錄盤面勾選的數值(回傳：int[多組號碼][每組號碼的數值承載陣列])
            //----------------------------------------------------
            private List<string[]> SaveCheckedState()
            {
                // Scans chkMillon0 to chkMillon9 in order and returns a one-element list whose
                // array holds the checked digits as strings in ascending order. Ticking 7, 2 and 5
                // gives ["2","5","7"]. Ticking nothing gives a list holding one empty array, not
                // an empty list.
                List<string[]> aryClickNumber = new List<string[]>();
                List<string> NumberList = new List<string>();
                CheckBox m_cbNumber;

                for (int iIndex = 0; iIndex <= 9; iIndex++)
                {
                    // Controls.Find with true searches every nested container of the form. If no
                    // checkbox has this name, the as-cast yields null and reading Checked throws,
                    // so all ten digit boxes must exist on the form.
                    m_cbNumber = m_oMainFormObject.Controls.Find("chkMillon" + iIndex, true).FirstOrDefault() as CheckBox;
                    if (m_cbNumber.Checked)
                    {
                        NumberList.Add(iIndex.ToString());
                    }
                }
                // Wrapping the single array in a list keeps the same shape as the two-section
                // boards, where index 0 is always the chkMillon section.
                aryClickNumber.Add(NumberList.ToArray());

                return aryClickNumber;
            }
            //----------------------------------------------------
            // 投注號碼
            //----------------------------------------------------
            private string BetNumber(List<string[]> p_nLnAstSelectedNumber)
            {
                // Joins the digits of section 0 with "&" and no trailing separator: ["2","5","7"]
                // becomes "2&5&7", and an empty section becomes "". This is the text a grid row
                // stores and the cell-click handler splits on "&".
                string stNumber = "";
                for (int iIndexY = 0; iIndexY < p_nLnAstSelectedNumber[0].Length; iIndexY++)
                {
                    stNumber += p_nLnAstSelectedNumber[0][iIndexY];
                    if (iIndexY < p_nLnAstSelectedNumber[0].Length - 1)
                    {
                        stNumber += "&";
                    }
                }
                return stNumber;
            }
            //----------------------------------------------------
            // 球號組合(實際玩法)
            //----------------------------------------------------
            private List<string[]> PlayCombinations(List<string[]> p_nLnAstRandNumber, int p_iSelectCount)
            {
                // Enumerates every p_iSelectCount-sized combination of section 0 in lexicographic
                // order of positions, so the result count is C(n, k). The section must hold at
                // least p_iSelectCount entries and p_iSelectCount must be at least 1, because the
                // first pass reads positions 0 to k-1 without checking.
                List<string[]> playlist = new List<string[]>();

                int n = p_nLnAstRandNumber[0].Length;

                // arrayNumber holds the chosen positions and is kept strictly increasing; starting
                // at 0, 1, …, k-1 gives the first combination.
                int[] arrayNumber = new int[p_iSelectCount];

                // i is the last slot, the one that advances fastest.
                int i = p_iSelectCount - 1;

                for (int j = 0; j < p_iSelectCount; j++)
                {
                    arrayNumber[j] = j;
                }

                while (true)
                {
                    List<string> list = new List<string>();
                    for (int j = 0; j < p_iSelectCount; j++)
                    {
                        list.Add(p_nLnAstRandNumber[0][arrayNumber[j]]);
                    }
                    playlist.Add(list.ToArray());
                    // While the last slot can still move right, it advances and the next
                    // combination is emitted; with n=4 and k=2 this walks 0,1 then 0,2 then 0,3.
                    if (arrayNumber[i] < n - 1)
                    {
                        arrayNumber[i]++;
                        continue;
                    }
                    int size;
                    // Once the last slot sits at n-1, this walks left across the run of
                    // consecutive positions ending there, so slot size-1 is the rightmost one that
                    // still has room. For 0,3 the run is only slot 1, so size stays 1.
                    for (size = i; size > 0 && arrayNumber[size - 1] == arrayNumber[size] - 1; size--)
                    {
                    }
                    // size reaching 0 means the array is the final block n-k … n-1 (2,3 for n=4
                    // and k=2), so every combination has been emitted, six in that example.
                    if (size == 0)
                    {
                        break;
                    }
                    // The freed slot is bumped and every slot after it is packed right behind it,
                    // so 0,3 becomes 1,2 and the positions stay increasing with no repeats.
                    arrayNumber[size - 1]++;
                    for (int j = size; j < p_iSelectCount; j++)
                    {
                        arrayNumber[j] = arrayNumber[j - 1] + 1;
                    }
                }
                return playlist;
            }
            //----------------------------------------------------
            // 清除盤面
            //----------------------------------------------------
            private void ClearCheckBoxValue()
            {
                // Clears the section's select-all box and then all ten digit boxes, leaving the
                // board blank for the next entry.
                CheckBox m_cbNumber = m_oMainFormObject.Controls.Find("chkMillonAllSelect", true).FirstOrDefault() as CheckBox;
                m_cbNumber.Checked = false;

                for (int iIndex = 0; iIndex <= 9; iIndex++)
                {
                    m_cbNumber = m_oMainFormObject.Controls.Find("chkMillon" + iIndex, true).FirstOrDefault() as CheckBox;
                    m_cbNumber.Checked = false;
                }
            }
        }

        //----------------------------------------------------
        // ＜4星 - 組合12＞
        //----------------------------------------------------
        public class AlwaysColorCodeTransformFourStarsGroup12 : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// Form whose controls this strategy reads and writes by name. It is set once in the
            /// constructor and used by every method, so it must be non-null before Execute or the
            /// cell-click handler runs.
            /// </summary>
            private MainForm m_oMainFormObject = null;
            public AlwaysColorCodeTransformFourStarsGroup12(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
            }
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                // A RowIndex of -1 is the column header row, which carries no bet and is ignored.
                var dgvCodeRotationNumberList = sender as DataGridView;
                if (!e.RowIndex.Equals(-1))
                {
                    // With no rows the board is only cleared, not loaded.
                    if (dgvCodeRotationNumberList.RowCount > 0)
                    {
                        CheckBox m_cbNumber;
                        string NumberTextArea = "";
                        string strNumberType = "";
                        List<string[]> lstDignoseData = new List<string[]>();

                        // Column 1 holds the text written by BetNumber, such as "1&4|2&3&5".
                        // Splitting on "|" gives the chkMillon digits at index 0 and the
                        // chkThousand digits at index 1; text without a "|" would leave index 1
                        // missing and fail in the loop below.
                        NumberTextArea = dgvCodeRotationNumberList.CurrentRow.Cells[1].Value.ToString();
                        lstDignoseData.Add(NumberTextArea.Split('|'));

                        // The board is cleared first so that only the digits stored in the row end
                        // up ticked, with nothing left over from the previous selection.
                        ClearCheckBoxValue();

                        // Index 0 maps to the chkMillon boxes and index 1 to the chkThousand
                        // boxes, the same order SaveCheckedState and BetNumber use.
                        for (int iIndex = 0; iIndex < 2; iIndex++)
                        {
                            switch (iIndex)
                            {
                                case 0:
                                    strNumberType = "chkMillon";
                                    break;
                                case 1:
                                    strNumberType = "chkThousand";
                                    break;
                            }

                            // An empty section would split into a single empty string and look up
                            // a box named only by the prefix; skipping it leaves that section
                            // unticked.
                            if (!string.IsNullOrEmpty(lstDignoseData[0][iIndex]))
                            {
                                string[] aryNumber = lstDignoseData[0][iIndex].Split('&');

                                for (int jIndex = 0; jIndex < aryNumber.Length; jIndex++)
                                {
                                    // Each stored digit names its box directly: "4" in section 1
                                    // ticks chkThousand4.
                                    m_cbNumber = m_oMainFormObject.Controls.Find(strNumberType + aryNumber[jIndex], true).FirstOrDefault() as CheckBox;
                                    m_cbNumber.Checked = true;
                                }
                            }
                        }
                    }
                    else
                    {
                        ClearCheckBoxValue();
                    }
                }
            }
            //----------------------------------------------------
            // 執行(Main)
            //----------------------------------------------------
            public void Execute(object sender, EventArgs e)
            {
                // Reads the board, validates it, builds the bet text and counts its bets, then
                // adds or edits a grid row depending on the button. Whenever a check fails, an
                // alert is shown and the grid is left untouched.
                DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                // The button text is the mode: "添加" adds a row and "修改" rewrites the current one.
                // Any other text passes every check and then changes nothing.
                Button btnStratCode = sender as Button;

                List<string[]> nLnAstSelectedNumber;    // 選取的號碼
                List<string[]> nLnAstPlayCombination;   // 玩法組合
                List<string> nLnAstRandNumber = new List<string>();   // 亂數號碼
                string stBetnumber = "";                // 投注號碼

                nLnAstSelectedNumber = SaveCheckedState();

                // Section 0 (chkMillon) needs at least one digit and section 1 (chkThousand) at
                // least two, since bets are formed from pairs of section-1 digits.
                if (nLnAstSelectedNumber[0].Length >= 1 && nLnAstSelectedNumber[1].Length >= 2)
                {
                    // With ten boxes per section, this allows up to nine section-0 digits and
                    // rejects all ten with the alert below.
                    if (nLnAstSelectedNumber[0].Length < 10)
                    {
                        // Editing needs an existing row to overwrite, so "修改" on an empty grid
                        // only raises an alert.
                        if (dgvCodeRotationNumberList.RowCount < 1 && btnStratCode.Text == "修改")
                        {
                            m_oMainFormObject.Alert("请先添加一组号码。");
                        }
                        else
                        {
                            stBetnumber = BetNumber(nLnAstSelectedNumber);
                            // Produces every pair from section 1; for example, 2, 3 and 5 give
                            // [2,3], [2,5] and [3,5].
                            nLnAstPlayCombination = UnitCombinations(nLnAstSelectedNumber, 2);

                            // Builds one entry per pair of a section-0 digit and a section-1 pair
                            // that does not contain that digit. The number of entries becomes the
                            // bet count stored in the row.
                            nLnAstRandNumber = PlayCombinations(nLnAstSelectedNumber, nLnAstPlayCombination);

                            // The count is zero when every pair contains the section-0 digit being
                            // tried. For example, section 0 = {1,2} and section 1 = {1,2} give the
                            // single pair [1,2], which holds both digits, so the selection is
                            // rejected.
                            if (nLnAstRandNumber.Count > 0)
                            {
                                switch (btnStratCode.Text)
                                {
                                    case "添加":
                                        // New rows are refused once the grid holds 30, so adding
                                        // through this path never grows it past 30.
                                        if (dgvCodeRotationNumberList.RowCount < 30)
                                        {
                                            AddBetNumber(stBetnumber, nLnAstRandNumber.Count);
                                        }
                                        else
                                        {
                                            m_oMainFormObject.Alert("投注号码不能超过30笔。");
                                        }
                                        break;
                                    case "修改":
                                        EditBetNumber(stBetnumber, nLnAstRandNumber.Count);
                                        break;
                                }
                            }
                            else
                            {
                                m_oMainFormObject.Alert("号码错误，请重新选择。");
                            }
                        }
                    }
                    else
                    {
                        m_oMainFormObject.Alert("操作错误: 该玩法双重号码不可多于9位数字。");
                    }
                }
                else
                {
                    m_oMainFormObject.Alert("0注，请二重号位至少勾选一个号码，而单号位至少勾选二个号码。");
                }
            }
            //----------------------------------------------------
            // 添加投注號碼(生成組號至表格)
            //----------------------------------------------------
            private void AddBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                // Appends a row of sequence number, bet text and bet count, then makes that row
                // current so a following "修改" targets it.
                DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                // The sequence number is RowCount + 1, read before the add, so the first row is
                // numbered 1.
                dgvCodeRotationNumberList.Rows.Add(new object[] {
                    dgvCodeRotationNumberList.RowCount + 1,
                    p_stBetnumber,                                                                            // 選取號碼
                    p_iNoteCount,                                                                             // 注數
                });

                dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.RowCount - 1].Selected = true;
                // Setting CurrentCell moves CurrentRow, which EditBetNumber and the cell-click
                // handler read; Selected on its own only highlights the row.
                dgvCodeRotationNumberList.CurrentCell = dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.RowCount - 1].Cells[1];

                // Clearing after the add leaves the board blank for the next selection, while the
                // new row keeps the text.
                ClearCheckBoxValue();
            }
            //----------------------------------------------------
            // 修改投注號碼(生成組號至表格)
            //----------------------------------------------------
            private void EditBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                // Overwrites only the bet text and count of the current row; the sequence number
                // in column 0 stays as it was.
                DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                // On an empty grid nothing changes and the board stays ticked; Execute already
                // blocks this case before calling.
                if (dgvCodeRotationNumberList.RowCount > 0)
                {
                    dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.CurrentRow.Index].Cells[2].Value = p_iNoteCount;

                    ClearCheckBoxValue();
                }
            }
            //----------------------------------------------------
            // 記錄盤面勾選的數值(回傳：int[多組號碼][每組號碼的數值承載陣列])
            //----------------------------------------------------
            private List<string[]> SaveCheckedState()
            {
                // Returns two arrays: index 0 from chkMillon0–9 and index 1 from chkThousand0–9,
                // each with checked digits in ascending order. Ticking Millon 4 and Thousand 2 and
                // 7 gives [["4"], ["2","7"]].
                List<string[]> aryClickNumber = new List<string[]>();
                List<string> NumberList = new List<string>();
                string strNumberType = "";
                CheckBox m_cbNumber;

                for (int iIndex = 0; iIndex < 2; iIndex++)
                {
                    switch (iIndex)
                    {
                        case 0:
                            strNumberType = "chkMillon";
                            break;
                        case 1:
                            strNumberType = "chkThousand";
                            break;
                    }

                    for (int jIndex = 0; jIndex <= 9; jIndex++)
                    {
                        m_cbNumber = m_oMainFormObject.Controls.Find(strNumberType + jIndex, true).FirstOrDefault() as CheckBox;
                        if (m_cbNumber.Checked)
                        {
                            NumberList.Add(jIndex.ToString());
                        }
                    }
                    // ToArray copies the current contents, so clearing NumberList afterwards
                    // starts the second section empty without altering the first array.
                    aryClickNumber.Add(NumberList.ToArray());
                    NumberList.Clear();
                }

                return aryClickNumber;
            }
            //----------------------------------------------------
            // 投注號碼
            //----------------------------------------------------
            private string BetNumber(List<string[]> p_nLnAstSelectedNumber)
            {
                // Writes section 0, then "|", then section 1, with the digits of each joined by
                // "&": [["4"],["2","7"]] becomes "4|2&7". The "|" is written even when a section
                // is empty, so the stored text always splits into two parts.
                string stNumber = "";
                for (int iIndex = 0; iIndex < 2; iIndex++)
                {
                    for (int iIndexY = 0; iIndexY < p_nLnAstSelectedNumber[iIndex].Length; iIndexY++)
                    {
                        stNumber += p_nLnAstSelectedNumber[iIndex][iIndexY];
                        if (iIndexY < p_nLnAstSelectedNumber[iIndex].Length - 1)
                        {
                            stNumber += "&";
                        }
                    }
                    if (iIndex < 1)
                    {
                        stNumber += "|";
                    }
                }
                return stNumber;
            }
            //----------------------------------------------------
            // 球號組合(單號)
            //----------------------------------------------------
            private List<string[]> UnitCombinations(List<string[]> p_nLnAstSelectedNumber, int p_iSelectCount)
            {
                // Uses the same lexicographic combination walk as the other strategies, but over
                // section 1, whose length must be at least p_iSelectCount. With section 1 = 2, 3,
                // 5 and a count of 2, it yields three pairs.
                List<string[]> playlist = new List<string[]>();

                int n = p_nLnAstSelectedNumber[1].Length;

                int[] arrayNumber = new int[p_iSelectCount];

                int i = p_iSelectCount - 1;

                for (int j = 0; j < p_iSelectCount; j++)
                {
                    arrayNumber[j] = j;
                }

                while (true)
                {
                    List<string> list = new List<string>();
                    for (int j = 0; j < p_iSelectCount; j++)
                    {
                        list.Add(p_nLnAstSelectedNumber[1][arrayNumber[j]]);
                    }
                    playlist.Add(list.ToArray());
                    if (arrayNumber[i] < n - 1)
                    {
                        arrayNumber[i]++;
                        continue;
                    }
                    int size;
                    // Slot size-1 ends as the rightmost slot below its limit; 0 means the last
                    // pair has been emitted.
                    for (size = i; size > 0 && arrayNumber[size - 1] == arrayNumber[size] - 1; size--)
                    {
                    }
                    if (size == 0)
                    {
                        break;
                    }
                    arrayNumber[size - 1]++;
                    for (int j = size; j < p_iSelectCount; j++)
                    {
                        arrayNumber[j] = arrayNumber[j - 1] + 1;
                    }
                }
                return playlist;
            }
            //----------------------------------------------------
            // 球號組合(實際玩法)
            //----------------------------------------------------
            private List<string> PlayCombinations(List<string[]> p_nLnAstSelectedNumber, List<string[]> p_nLstList)
            {
                // For each section-0 digit d and each combination, builds "d," followed by the
                // combination's digits run together, but only when the combination does not
                // contain d. The filter condition does not depend on the element, so each
                // combination is kept whole or dropped whole.
                List<string> lstResult = new List<string>();
                string strResultBallValue = "";
                
                for (int iIndex = 0; iIndex < p_nLnAstSelectedNumber[0].Length; iIndex++)
                {
                    for (int iIndexX = 0; iIndexX < p_nLstList.Count; iIndexX++)
                    {
                        // With d = "1", combination ["2","3"] keeps both digits and gives "1,23",
                        // while ["1","3"] keeps neither and adds no entry.
                        IEnumerable<string> nLnAstCollection = p_nLstList[iIndexX].Where(x => !p_nLstList[iIndexX].Contains(p_nLnAstSelectedNumber[0][iIndex]));
                        foreach (string val in nLnAstCollection)
                        {
                            // Empty strings are skipped, so only digits form the tail.
                            if (val != "")
                            {
                                strResultBallValue += val;
                            }
                        }
                        // An empty tail means the combination was dropped for this digit, so no
                        // "d," entry is added.
                        if (strResultBallValue != "")
                        {
                            strResultBallValue = p_nLnAstSelectedNumber[0][iIndex] + "," + strResultBallValue;
                            lstResult.Add(strResultBallValue);
                        }
                        // Reset before the next combination so that one tail never carries into
                        // the next.
                        strResultBallValue = "";
                    }
                }
                return lstResult;
            }
            //----------------------------------------------------
            // 清除盤面
            //----------------------------------------------------
            private void ClearCheckBoxValue()
            {
                // Clears both select-all boxes and all twenty digit boxes of the two sections.
                CheckBox m_cbNumber = m_oMainFormObject.Controls.Find("chkMillonAllSelect", true).FirstOrDefault() as CheckBox;
                m_cbNumber.Checked = false;

                m_cbNumber = m_oMainFormObject.Controls.Find("chkThousandAllSelect", true).FirstOrDefault() as CheckBox;
                m_cbNumber.Checked = false;

                for (int iIndex = 0; iIndex <= 9; iIndex++)
                {
                    m_cbNumber = m_oMainFormObject.Controls.Find("chkMillon" + iIndex, true).FirstOrDefault() as CheckBox;
                    m_cbNumber.Checked = false;
                }

                for (int iIndex = 0; iIndex <= 9; iIndex++)
                {
                    m_cbNumber = m_oMainFormObject.Controls.Find("chkThousand" + iIndex, true).FirstOrDefault() as CheckBox;
                    m_cbNumber.Checked = false;
                }
            }
        }

        //----------------------------------------------------
        // ＜4星 - 組合6＞
        //----------------------------------------------------
        public class AlwaysColorCodeTransformFourStarsGroup6 : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// Form whose named controls this strategy reads and writes; it is assigned once here
            /// and used by every method.
            /// </summary>
            private MainForm m_oMainFormObject = null;
            public AlwaysColorCodeTransformFourStarsGroup6(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
            }
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                var dgvCodeRotationNumberList = sender as DataGridView;
                // Header-row clicks (RowIndex -1) are ignored.
                if (!e.RowIndex.Equals(-1))
                {
                    if (dgvCodeRotationNumberList.RowCount > 0)
                    {
                        CheckBox m_cbNumber;
                        string NumberTextArea = "";
                        string strNumberType = "";
                        List<string[]> lstDignoseData = new List<string[]>();

                        // Rows of this play store only "&"-joined chkMillon digits, so splitting
                        // on "|" gives one part and only index 0 is read.
                        NumberTextArea = dgvCodeRotationNumberList.CurrentRow.Cells[1].Value.ToString();
                        lstDignoseData.Add(NumberTextArea.Split('|'));

                        ClearCheckBoxValue();

                        // The loop runs once, for the chkMillon section only.
                        for (int iIndex = 0; iIndex < 1; iIndex++)
                        {
                            switch (iIndex)
                            {
                                case 0:
                                    strNumberType = "chkMillon";
                                    break;
                            }

                            // An empty stored text is skipped, leaving the freshly cleared board
                            // blank.
                            if (!string.IsNullOrEmpty(lstDignoseData[0][iIndex]))
                            {
                                string[] aryNumber = lstDignoseData[0][iIndex].Split('&');

                                for (int jIndex = 0; jIndex < aryNumber.Length; jIndex++)
                                {
                                    m_cbNumber = m_oMainFormObject.Controls.Find(strNumberType + aryNumber[jIndex], true).FirstOrDefault() as CheckBox;
                                    m_cbNumber.Checked = true;
                                }
                            }
                        }
                    }
                    else
                    {
                        ClearCheckBoxValue();
                    }
                }
            }
            //----------------------------------------------------
            // 執行(Main)
            //----------------------------------------------------
            public void Execute(object sender, EventArgs e)
            {
                // Needs at least two chkMillon digits and counts one bet per pair of them, C(n,2).
                // Four digits give 6 bets and all ten give 45. There is no zero-count check,
                // because two or more digits always form at least one pair.
                DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                Button btnStratCode = sender as Button;

                List<string[]> nLnAstSelectedNumber;    // 選取的號碼
                List<string[]> nLnAstRandNumber;        // 玩法組合
                string stBetnumber = "";                // 投注號碼

                nLnAstSelectedNumber = SaveCheckedState();

                if (nLnAstSelectedNumber[0].Length >= 2)
                {
                    // "修改" on an empty grid has no row to rewrite, so it only raises an alert.
                    if (dgvCodeRotationNumberList.RowCount < 1 && btnStratCode.Text == "修改")
                    {
                        m_oMainFormObject.Alert("请先添加一组号码。");
                    }
                    else
                    {
                        stBetnumber = BetNumber(nLnAstSelectedNumber);
                        // Only Count of the pair list is used; it becomes the bet count stored in
                        // the row.
                        nLnAstRandNumber = PlayCombinations(nLnAstSelectedNumber, 2);

                        switch (btnStratCode.Text)
                        {
                            case "添加":
                                // Rows are only added while fewer than 30 exist.
                                if (dgvCodeRotationNumberList.RowCount < 30)
                                {
                                    AddBetNumber(stBetnumber, nLnAstRandNumber.Count);
                                }
                                else
                                {
                                    m_oMainFormObject.Alert("投注号码不能超过30笔。");
                                }
                                break;
                            case "修改":
                                EditBetNumber(stBetnumber, nLnAstRandNumber.Count);
                                break;
                        }
                    }
                }
                else
                {
                    m_oMainFormObject.Alert("请至少勾选2个号码。");
                }
            }
            //----------------------------------------------------
            // 添加投注號碼(生成組號至表格)
            //----------------------------------------------------
            private void AddBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                // Appends sequence number, bet text and bet count, then makes the new row current
                // for later edits and the cell-click handler.
                DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                dgvCodeRotationNumberList.Rows.Add(new object[] {
                    dgvCodeRotationNumberList.RowCount + 1,
                    p_stBetnumber,                                                                            // 選取號碼
                    p_iNoteCount,                                                                             // 注數
                });

                dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.RowCount - 1].Selected = true;
                // Moving CurrentCell to the new row is what makes a following "修改" overwrite that
                // row.
                dgvCodeRotationNumberList.CurrentCell = dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.RowCount - 1].Cells[1];

                // The board is cleared once the row holds the selection.
                ClearCheckBoxValue();
            }
            //----------------------------------------------------
            // 修改投注號碼(生成組號至表格)
            //----------------------------------------------------
            private void EditBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                // Rewrites the bet text and count of the current row, keeping its sequence number.
                DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                // With no rows nothing is written and the board is not cleared.
                if (dgvCodeRotationNumberList.RowCount > 0)
                {
                    dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.CurrentRow.Index].Cells[2].Value = p_iNoteCount;

                    ClearCheckBoxValue();
                }
            }
            //----------------------------------------------------
            // 記錄盤面勾選的數值(回傳：int[多組號碼][每組號碼的數值承載陣列])
            //----------------------------------------------------
            private List<string[]> SaveCheckedState()
            {
                // Collects the ticked chkMillon digits in ascending order as the only array of the
                // returned list.
                List<string[]> aryClickNumber = new List<string[]>();
                List<string> NumberList = new List<string>();
                CheckBox m_cbNumber;

                for (int iIndex = 0; iIndex <= 9; iIndex++)
                {
                    m_cbNumber = m_oMainFormObject.Controls.Find("chkMillon" + iIndex, true).FirstOrDefault() as CheckBox;
                    if (m_cbNumber.Checked)
                    {
                        NumberList.Add(iIndex.ToString());
                    }
                }
                aryClickNumber.Add(NumberList.ToArray());

                return aryClickNumber;
            }
            //----------------------------------------------------
            // 投注號碼
            //----------------------------------------------------
            private string BetNumber(List<string[]> p_nLnAstSelectedNumber)
            {
                // "&"-joins section 0; ticking 1, 3 and 8 gives "1&3&8", which the cell-click
                // handler splits back.
                string stNumber = "";
                for (int iIndexY = 0; iIndexY < p_nLnAstSelectedNumber[0].Length; iIndexY++)
                {
                    stNumber += p_nLnAstSelectedNumber[0][iIndexY];
                    if (iIndexY < p_nLnAstSelectedNumber[0].Length - 1)
                    {
                        stNumber += "&";
                    }
                }
                return stNumber;
            }
            //----------------------------------------------------
            // 球號組合(單號)
            //----------------------------------------------------
            private List<string[]> PlayCombinations(List<string[]> p_nLnAstRandNumber, int p_iSelectCount)
            {
                // Lists every p_iSelectCount-sized combination of section 0 in lexicographic
                // order. Execute only calls it with two or more digits and a count of 2, so the
                // first pass always has enough positions.
                List<string[]> playlist = new List<string[]>();

                int n = p_nLnAstRandNumber[0].Length;

                int[] arrayNumber = new int[p_iSelectCount];

                int i = p_iSelectCount - 1;

                for (int j = 0; j < p_iSelectCount; j++)
                {
                    arrayNumber[j] = j;
                }

                while (true)
                {
                    List<string> list = new List<string>();
                    for (int j = 0; j < p_iSelectCount; j++)
                    {
                        list.Add(p_nLnAstRandNumber[0][arrayNumber[j]]);
                    }
                    playlist.Add(list.ToArray());
                    // The last slot moves first: for digits 1, 3, 8 the pairs come out as [1,3],
                    // [1,8], [3,8].
                    if (arrayNumber[i] < n - 1)
                    {
                        arrayNumber[i]++;
                        continue;
                    }
                    int size;
                    for (size = i; size > 0 && arrayNumber[size - 1] == arrayNumber[size] - 1; size--)
                    {
                    }
                    if (size == 0)
                    {
                        break;
                    }
                    // When the last slot is exhausted, the slot before the run advances and the
                    // rest are repacked after it, e.g. positions 0,2 become 1,2.
                    arrayNumber[size - 1]++;
                    for (int j = size; j < p_iSelectCount; j++)
                    {
                        arrayNumber[j] = arrayNumber[j - 1] + 1;
                    }
                }
                return playlist;
            }
            //----------------------------------------------------
            // 清除盤面
            //----------------------------------------------------
            private void ClearCheckBoxValue()
            {
                // Clears the select-all box and all ten chkMillon boxes.
                CheckBox m_cbNumber = m_oMainFormObject.Controls.Find("chkMillonAllSelect", true).FirstOrDefault() as CheckBox;
                m_cbNumber.Checked = false;

                for (int iIndex = 0; iIndex <= 9; iIndex++)
                {
                    m_cbNumber = m_oMainFormObject.Controls.Find("chkMillon" + iIndex, true).FirstOrDefault() as CheckBox;
                    m_cbNumber.Checked = false;
                }
            }
        }

        //----------------------------------------------------
        // ＜4星 - 組合4＞
        //----------------------------------------------------
        public partial class AlwaysColorCodeTransformFourStarsGroup4 : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// Form whose named controls this strategy reads and writes; it is assigned once here
            /// and used by every method.
            /// </summary>
            private MainForm m_oMainFormObject = null;
            public AlwaysColorCodeTransformFourStarsGroup4(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
            }
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                var dgvCodeRotationNumberList = sender as DataGridView;
                // Header-row clicks (RowIndex -1) are ignored.
                if (!e.RowIndex.Equals(-1))
                {
                    if (dgvCodeRotationNumberList.RowCount > 0)
                    {
                        CheckBox m_cbNumber;
                        string NumberTextArea = "";
                        string strNumberType = "";
                        List<string[]> lstDignoseData = new List<string[]>();

                        // Stored text has the form "1&2|2&3", so splitting on "|" gives the
                        // chkMillon digits and then the chkThousand digits.
                        NumberTextArea = dgvCodeRotationNumberList.CurrentRow.Cells[1].Value.ToString();
                        lstDignoseData.Add(NumberTextArea.Split('|'));

                        // Clearing first means only the stored digits are ticked afterwards.
                        ClearCheckBoxValue();

                        for (int iIndex = 0; iIndex < 2; iIndex++)
                        {
                            switch (iIndex)
                            {
                                case 0:
                                    strNumberType = "chkMillon";
                                    break;
                                case 1:
                                    strNumberType = "chkThousand";
                                    break;
                            }

                            // An empty section is skipped rather than looking up a box named only
                            // by the prefix.
                            if (!string.IsNullOrEmpty(lstDignoseData[0][iIndex]))
                            {
                                string[] aryNumber = lstDignoseData[0][iIndex].Split('&');

                                for (int jIndex = 0; jIndex < aryNumber.Length; jIndex++)
                                {
                                    m_cbNumber = m_oMainFormObject.Controls.Find(strNumberType + aryNumber[jIndex], true).FirstOrDefault() as CheckBox;
                                    m_cbNumber.Checked = true;
                                }
                            }
                        }
                    }
                    else
                    {
                        ClearCheckBoxValue();
                    }
                }
            }
            //----------------------------------------------------
            // 執行(Main)
            //----------------------------------------------------
            public void Execute(object sender, EventArgs e)
            {
                // Each section needs at least one digit. A bet pairs a chkMillon digit d with a
                // different chkThousand digit. Section 0 = {1,2} and section 1 = {2,3} give "1,2",
                // "1,3" and "2,3", so 3 bets; unlike the pair play, there is no upper limit on
                // section 0.
                DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                Button btnStratCode = sender as Button;

                List<string[]> nLnAstSelectedNumber;    // 選取的號碼
                List<string[]> nLnAstPlayCombination;   // 玩法組合
                List<string> nLnAstRandNumber = new List<string>();   // 亂數號碼
                string stBetnumber = "";                // 投注號碼

                nLnAstSelectedNumber = SaveCheckedState();

                if (nLnAstSelectedNumber[0].Length >= 1 && nLnAstSelectedNumber[1].Length >= 1)
                {
                    // "修改" on an empty grid has no row to rewrite, so it only raises an alert.
                    if (dgvCodeRotationNumberList.RowCount < 1 && btnStratCode.Text == "修改")
                    {
                        m_oMainFormObject.Alert("请先添加一组号码。");
                    }
                    else
                    {
                        stBetnumber = BetNumber(nLnAstSelectedNumber);
                        // A count of 1 turns each section-1 digit into its own one-element array,
                        // in ascending order.
                        nLnAstPlayCombination = UnitCombinations(nLnAstSelectedNumber, 1);

                        nLnAstRandNumber = PlayCombinations(nLnAstSelectedNumber, nLnAstPlayCombination);

                        // Zero bets occur only when both sections hold just the same digit, e.g. 5
                        // and 5, since every entry must pair two different digits.
                        if (nLnAstRandNumber.Count > 0)
                        {
                            switch (btnStratCode.Text)
                            {
                                case "添加":
                                    // Rows are only added while fewer than 30 exist.
                                    if (dgvCodeRotationNumberList.RowCount < 30)
                                    {
                                        AddBetNumber(stBetnumber, nLnAstRandNumber.Count);
                                    }
                                    else
                                    {
                                        m_oMainFormObject.Alert("投注号码不能超过30笔。");
                                    }
                                    break;
                                case "修改":
                                    EditBetNumber(stBetnumber, nLnAstRandNumber.Count);
                                    break;
                            }
                        }
                        else
                        {
                            m_oMainFormObject.Alert("号码错误，请重新选择。");
                        }
                    }
                }
                else
                {
                    m_oMainFormObject.Alert("0注，请二重号位至少勾选一个号码，而单号位至少勾选一个号码。");
                }
            }
            //----------------------------------------------------
            // 添加投注號碼(生成組號至表格)
            //----------------------------------------------------
            private void AddBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                // Appends sequence number, bet text and bet count, then makes the new row current.
                DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                dgvCodeRotationNumberList.Rows.Add(new object[] {
                    dgvCodeRotationNumberList.RowCount + 1,
                    p_stBetnumber,                                                                            // 選取號碼
                    p_iNoteCount,                                                                             // 注數
                });

                dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.RowCount - 1].Selected = true;
                // Moving CurrentCell is what lets a following "修改" and the cell-click handler find
                // this row through CurrentRow.
                dgvCodeRotationNumberList.CurrentCell = dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.RowCount - 1].Cells[1];

                ClearCheckBoxValue();
            }
            //----------------------------------------------------
            // 修改投注號碼(生成組號至表格)
            //----------------------------------------------------
            private void EditBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                // Rewrites the bet text and count of the current row, keeping its sequence number.
                DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                if (dgvCodeRotationNumberList.RowCount > 0)
                {
                    dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.CurrentRow.Index].Cells[2].Value = p_iNoteCount;

                    ClearCheckBoxValue();
                }
            }
            //----------------------------------------------------
            // 記錄盤面勾選的數值(回傳：int[多組號碼][每組號碼的數值承載陣列])
            //----------------------------------------------------
            private List<string[]> SaveCheckedState()
            {
                // Returns the ticked chkMillon digits at index 0 and the ticked chkThousand digits
                // at index 1, both ascending.
                List<string[]> aryClickNumber = new List<string[]>();
                List<string> NumberList = new List<string>();
                string strNumberType = "";
                CheckBox m_cbNumber;

                for (int iIndex = 0; iIndex < 2; iIndex++)
                {
                    switch (iIndex)
                    {
                        case 0:
                            strNumberType = "chkMillon";
                            break;
                        case 1:
                            strNumberType = "chkThousand";
                            break;
                    }

                    for (int jIndex = 0; jIndex <= 9; jIndex++)
                    {
                        m_cbNumber = m_oMainFormObject.Controls.Find(strNumberType + jIndex, true).FirstOrDefault() as CheckBox;
                        if (m_cbNumber.Checked)
                        {
                            NumberList.Add(jIndex.ToString());
                        }
                    }
                    // ToArray copies the section, so clearing NumberList next does not empty the
                    // stored array.
                    aryClickNumber.Add(NumberList.ToArray());
                    NumberList.Clear();
                }

                return aryClickNumber;
            }
            //----------------------------------------------------
            // 投注號碼
            //----------------------------------------------------
            private string BetNumber(List<string[]> p_nLnAstSelectedNumber)
            {
                // Produces "section0|section1" with "&" inside each section, e.g. "1&2|2&3". The
                // "|" is always written, so the cell-click handler always gets two parts.
                string stNumber = "";
                for (int iIndex = 0; iIndex < 2; iIndex++)
                {
                    for (int iIndexY = 0; iIndexY < p_nLnAstSelectedNumber[iIndex].Length; iIndexY++)
                    {
                        stNumber += p_nLnAstSelectedNumber[iIndex][iIndexY];
                        if (iIndexY < p_nLnAstSelectedNumber[iIndex].Length - 1)
                        {
                            stNumber += "&";
                        }
                    }
                    if (iIndex < 1)
                    {
                        stNumber += "|";
                    }
                }
                return stNumber;
            }
            //----------------------------------------------------
            // 球號組合(單號)
            //----------------------------------------------------
            private List<string[]> UnitCombinations(List<string[]> p_nLnAstSelectedNumber, int p_iSelectCount)
            {
                // With a count of 1, i is 0: the single slot walks positions 0 to n-1, and once it
                // reaches n-1 the size loop starts at 0 and stops at once. The result is exactly n
                // one-digit arrays.
                List<string[]> playlist = new List<string[]>();

                int n = p_nLnAstSelectedNumber[1].Length;

                int[] arrayNumber = new int[p_iSelectCount];

                int i = p_iSelectCount - 1;

                for (int j = 0; j < p_iSelectCount; j++)
                {
                    arrayNumber[j] = j;
                }

                while (true)
                {
                    List<string> list = new List<string>();
                    for (int j = 0; j < p_iSelectCount; j++)
                    {
                        list.Add(p_nLnAstSelectedNumber[1][arrayNumber[j]]);
                    }
                    playlist.Add(list.ToArray());
                    if (arrayNumber[i] < n - 1)
                    {
                        arrayNumber[i]++;
                        continue;
                    }
                    int size;
                    for (size = i; size > 0 && arrayNumber[size - 1] == arrayNumber[size] - 1; size--)
                    {
                    }
                    if (size == 0)
                    {
                        break;
                    }
                    arrayNumber[size - 1]++;
                    for (int j = size; j < p_iSelectCount; j++)
                    {
                        arrayNumber[j] = arrayNumber[j - 1] + 1;
                    }
                }
                return playlist;
            }
            //----------------------------------------------------
            // 球號組合(實際玩法)
            //----------------------------------------------------
            private List<string> PlayCombinations(List<string[]> p_nLnAstSelectedNumber, List<string[]> p_nLstList)
            {
                // For each chkMillon digit d and each single chkThousand digit s, adds "d,s" only
                // when s differs from d, so the count is the number of such differing pairs.
                List<string> lstResult = new List<string>();
                string strResultBallValue = "";
                
                for (int iIndex = 0; iIndex < p_nLnAstSelectedNumber[0].Length; iIndex++)
                {
                    for (int iIndexX = 0; iIndexX < p_nLstList.Count; iIndexX++)
                    {
                        // The condition checks whether the single holds d and is the same for its
                        // element, so the single is kept whole or dropped.
                        IEnumerable<string> nLnAstCollection = p_nLstList[iIndexX].Where(x => !p_nLstList[iIndexX].Contains(p_nLnAstSelectedNumber[0][iIndex]));
                        foreach (string val in nLnAstCollection)
                        {
                            if (val != "")
                            {
                                strResultBallValue += val;
                            }
                        }
                        // An empty tail means s equalled d, so no entry is added for that pair.
                        if (strResultBallValue != "")
                        {
                            strResultBallValue = p_nLnAstSelectedNumber[0][iIndex] + "," + strResultBallValue;
                            lstResult.Add(strResultBallValue);
                        }
                        strResultBallValue = "";
                    }
                }
                return lstResult;
            }
        }
    }
}
