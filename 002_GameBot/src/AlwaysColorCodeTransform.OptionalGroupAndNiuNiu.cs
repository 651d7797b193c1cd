/*
 * Drives the any-two group play's add and edit buttons and grid. It also drives the NiuNiu play's
 * combo boxes. For the group play, Execute reads the digit row and the position checkboxes, builds
 * a bet string such as "1&3&5", counts its notes, and adds or rewrites a row in
 * dgvCodeRotationNumberList. The form's m_nLstOptionalNumberOfBits list holds one position string
 * per grid row, and a cell click reads it back into the checkboxes. CheckNumberOfBits stores
 * m_iCurrentCount, which CountNoteAmount then reads, so the position check must run first. For
 * NiuNiu, choosing a play type fills cboPlayDenomination from the lottery menu data. Choosing a
 * denomination rebuilds the layout and swaps the button and cell-click handlers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    /// <summary>
    /// 二四五转换
    /// </summary>
    partial class AlwaysColorCodeTransform
    {
        /// <summary>
        /// 任选二组选选项按钮组
        /// </summary>
        public partial class AlwaysColorCodeTransformOptionalGroup : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// 选择轮询组DataGridView的单元格时引发的事件
            /// </summary>
            /// <param name="sender">DataGridView</param>
            /// <param name="e">DataGridViewCellEventArgs</param>
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                DataGridView dgv = sender as DataGridView;
                // RowIndex is -1 when the header row is clicked, so header clicks change nothing.
                if (!e.RowIndex.Equals(-1))
                {
                    if (dgv.RowCount > 0)
                    {
                        // This first block turns the stored position string back into checks on
                        // the five position checkboxes. The list index maps 0 to Million, 1 to
                        // Thousand, 2 to Hundred, 3 to Ten and 4 to Digits.
                        List<CheckBox> m_nLstOptionalNumberOfBits = new List<CheckBox>();
                        ClearNumberOfBitsCheckBoxvalue();
                        // The form's m_nLstOptionalNumberOfBits is indexed by grid row, because
                        // AddNumberOfBits appends one entry per added row and EditBetNumber
                        // overwrites the entry at the current row. A stored "g_b_w" splits into
                        // three tokens and checks Digits, Hundred and Million. An empty string
                        // splits into one empty token, which matches no case, so no position is
                        // checked.
                        string[] datas = m_oMainFormObject.m_nLstOptionalNumberOfBits[dgv.CurrentRow.Index].Split('_');
                        m_nLstOptionalNumberOfBits.Add(m_oMainFormObject.Controls.Find("chkOptionalMillion", true).FirstOrDefault() as CheckBox);
                        m_nLstOptionalNumberOfBits.Add(m_oMainFormObject.Controls.Find("chkOptionalThousand", true).FirstOrDefault() as CheckBox);
                        m_nLstOptionalNumberOfBits.Add(m_oMainFormObject.Controls.Find("chkOptionalHundred", true).FirstOrDefault() as CheckBox);
                        m_nLstOptionalNumberOfBits.Add(m_oMainFormObject.Controls.Find("chkOptionalTen", true).FirstOrDefault() as CheckBox);
                        m_nLstOptionalNumberOfBits.Add(m_oMainFormObject.Controls.Find("chkOptionalDigits", true).FirstOrDefault() as CheckBox);
                        for (int i = 0; i < datas.Length; i++)
                        {
                            switch (datas[i])
                            {
                                case "w":
                                    m_nLstOptionalNumberOfBits[0].Checked = true;
                                    break;

                                case "q":
                                    m_nLstOptionalNumberOfBits[1].Checked = true;
                                    break;

                                case "b":
                                    m_nLstOptionalNumberOfBits[2].Checked = true;
                                    break;

                                case "s":
                                    m_nLstOptionalNumberOfBits[3].Checked = true;
                                    break;

                                case "g":
                                    m_nLstOptionalNumberOfBits[4].Checked = true;
                                    break;
                            }
                        }
                    }


                    // This second block restores the digit checkboxes from the bet text in column
                    // 1. The text has the form BetNumber writes, such as "1&3&5".
                    if (dgv.RowCount > 0)
                    {
                        CheckBox m_oCheckBox;


                        List<string[]> m_nLstData = new List<string[]>();
                        string[] datas;
                        string data = "";
                        // Only the part before the first '|' is used. BetNumber never writes a
                        // '|', so that part is the whole bet string.
                        data = dgv.CurrentRow.Cells[1].Value.ToString();
                        m_nLstData.Add(data.Split('|'));
                        ClearCheckBoxValue();
                        if (!string.IsNullOrEmpty(m_nLstData[0][0]))
                        {
                            datas = m_nLstData[0][0].Split('&');
                            for (int i = 0; i < datas.Length; i++)
                            {
                                // Each token is a digit, so "1&3&5" checks chkMillon1, chkMillon3
                                // and chkMillon5. ClearCheckBoxValue has already unchecked the
                                // rest of that row.
                                m_oCheckBox = m_oMainFormObject.Controls.Find("chkMillon" + datas[i], true).FirstOrDefault() as CheckBox;
                                m_oCheckBox.Checked = true;
                            }
                        }
                    }
                    else
                    {
                        ClearCheckBoxValue();
                    }
                }
            }



            /// <summary>
            /// 点击添加或修改按钮触发的事件
            /// </summary>
            /// <param name="sender">Button</param>
            /// <param name="e">EventArgs</param>
            public void Execute(object sender, EventArgs e)
            {
                DataGridView m_oDataGridView = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                ComboBox m_oComboBox = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
                Button m_oButton = sender as Button;
                List<string[]> m_nLstUserSelectedNumber;
                List<string[]> m_nLstCombinations;
                string m_stBetNumber = "";
                int m_iSelectCount = 0;

                // This sets how many digits form one combination. 任选二组选复式 and 组三 use 2 and 组六 uses
                // 3. Any other item leaves it at 0.
                switch (m_oComboBox.SelectedItem.ToString())
                {
                    case "任选二组选复式":
                        m_iSelectCount = 2;
                        break;

                    case "组三":
                        m_iSelectCount = 2;
                        break;

                    case "组六":
                        m_iSelectCount = 3;
                        break;
                }

                // Only the ten chkMillon digit checkboxes are read. The result is one array of the
                // checked digits in ascending order.
                m_nLstUserSelectedNumber = SaveCheckedState();
                // PlayCombinations needs at least as many chosen digits as the combination size.
                // This check keeps that true before any combination is built.
                if (m_nLstUserSelectedNumber[0].Length >= m_iSelectCount)
                {

                    // Besides validating, this call stores the number of checked positions in
                    // m_iCurrentCount, which CountNoteAmount reads below.
                    if (CheckNumberOfBits())
                    {
                        // Edit has no row to change when the grid is empty, so the message returns
                        // early before any counting.
                        if (m_oDataGridView.RowCount < 1 && m_oButton.Text == "修改")
                        {
                            m_oMainFormObject.Alert("请先添加一组号码。");
                            return;
                        }

                        m_stBetNumber = BetNumber(m_nLstUserSelectedNumber);
                        int m_iNoteCount = 0;

                        // This builds every unordered choice of m_iSelectCount digits from the
                        // chosen ones. Three digits with size 2 give 1-3, 1-5 and 3-5.
                        m_nLstCombinations = PlayCombinations(m_nLstUserSelectedNumber, m_iSelectCount);

                        // The note count scales the number of combinations by the number of
                        // position sets taken from the checked positions.
                        m_iNoteCount = CountNoteAmount(m_nLstCombinations);


                        switch (m_oButton.Text)
                        {
                            case "添加":
                                // The grid holds at most 30 bets. At 30 rows, Add only shows the
                                // message and changes nothing.
                                if (m_oDataGridView.RowCount < 30)
                                {
                                    AddBetNumber(m_stBetNumber, m_iNoteCount);
                                }
                                else
                                {
                                    m_oMainFormObject.Alert("投注号码不能超过30笔。");
                                }

                                break;

                            case "修改":
                                EditBetNumber(m_stBetNumber, m_iNoteCount);
                                break;
                        }
                    }
                    else
                    {
                        // The message quotes m_iMinRowCount, the same threshold CheckNumberOfBits
                        // compares against.
                        m_oMainFormObject.Alert("请从万、千、百、十、个位任意选" + m_iMinRowCount + "个位置。");
                    }


                }
                else
                {
                    m_oMainFormObject.Alert("请至少勾选" + m_iSelectCount + "个号码。");
                }

            }



            /// <summary>
            /// 初始化添加号码方法
            /// </summary>
            /// <param name="p_stBetnumber">投注号码</param>
            /// <param name="p_iNoteCount">注数</param>
            private void AddBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView m_oDataGridView = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                // Column 0 gets a 1-based sequence number. A grid holding 2 rows numbers the new
                // row 3.
                m_oDataGridView.Rows.Add(m_oDataGridView.RowCount + 1, p_stBetnumber, p_iNoteCount);
                // The new row is selected and made current, so a later 修改 rewrites it and
                // CurrentRow.Index matches the entry AddNumberOfBits appends.
                m_oDataGridView.Rows[m_oDataGridView.RowCount - 1].Selected = true;
                m_oDataGridView.CurrentCell = m_oDataGridView.Rows[m_oDataGridView.RowCount - 1].Cells[1];
                // Only the digit and all-select checkboxes are cleared here. The position
                // checkboxes stay checked, so AddNumberOfBits can still read them. Swapping in a
                // clear of the position boxes before that call would store an empty position
                // string.
                ClearCheckBoxValue();
                AddNumberOfBits();
            }



            /// <summary>
            /// 把选位存入表格
            /// </summary>
            private void AddNumberOfBits()
            {
                string datas = "";
                datas = NumberOfBitsString();
                // Appending keeps the list in step with the grid rows, one entry for each row
                // added by this method.
                m_oMainFormObject.m_nLstOptionalNumberOfBits.Add(datas);
            }

            /// <summary>
            /// 選位轉成字串
            /// </summary>
            /// <returns>選位字串</returns>
            private string NumberOfBitsString()
            {
                string datas = "";

                List<CheckBox> m_nLstOptionalNumberOfBits = new List<CheckBox>();

                m_nLstOptionalNumberOfBits.Add(m_oMainFormObject.Controls.Find("chkOptionalMillion", true).FirstOrDefault() as CheckBox);
                m_nLstOptionalNumberOfBits.Add(m_oMainFormObject.Controls.Find("chkOptionalThousand", true).FirstOrDefault() as CheckBox);
                m_nLstOptionalNumberOfBits.Add(m_oMainFormObject.Controls.Find("chkOptionalHundred", true).FirstOrDefault() as CheckBox);
                m_nLstOptionalNumberOfBits.Add(m_oMainFormObject.Controls.Find("chkOptionalTen", true).FirstOrDefault() as CheckBox);
                m_nLstOptionalNumberOfBits.Add(m_oMainFormObject.Controls.Find("chkOptionalDigits", true).FirstOrDefault() as CheckBox);

                // The loop walks from Digits back to Million, so positions are written as g, s, b,
                // q, w. With Million, Hundred and Digits checked, it builds "g_b_w_".
                for (int i = m_nLstOptionalNumberOfBits.Count - 1; -1 < i; i--)
                {
                    if (m_nLstOptionalNumberOfBits[i].Checked)
                    {
                        switch (i)
                        {
                            case 0:
                                datas += "w";
                                break;

                            case 1:
                                datas += "q";
                                break;

                            case 2:
                                datas += "b";
                                break;

                            case 3:
                                datas += "s";
                                break;

                            case 4:
                                datas += "g";
                                break;
                        }

                        datas += "_";
                    }
                }

                // This cuts the trailing '_' so "g_b_w_" becomes "g_b_w". When no position is
                // checked the string stays empty and is returned unchanged.
                if (datas.LastIndexOf('_') > -1)
                {
                    datas = datas.Substring(0, datas.LastIndexOf('_'));
                }

                return datas;

            }


            /// <summary>
            /// 点击修改按钮时初始化修改号码方法
            /// </summary>
            /// <param name="p_stBetnumber">投注号码</param>
            /// <param name="p_iNoteCount">注数</param>
            private void EditBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView m_oDataGridView = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                if (m_oDataGridView.RowCount > 0)
                {
                    string datas = "";
                    datas = NumberOfBitsString();
                    // Position string, bet text and note count are all written at the current
                    // row's index, which keeps the shared list parallel to the grid.
                    m_oMainFormObject.m_nLstOptionalNumberOfBits[m_oDataGridView.CurrentRow.Index] = datas;
                    m_oDataGridView.Rows[m_oDataGridView.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    m_oDataGridView.Rows[m_oDataGridView.CurrentRow.Index].Cells[2].Value = p_iNoteCount;
                    // As with adding, the position checkboxes are left checked.
                    ClearCheckBoxValue();
                }
            }


            /// <summary>
            /// 儲存使用者複選的結果
            /// </summary>
            /// <returns>使用者複選的結果</returns>
            private List<string[]> SaveCheckedState()
            {
                List<string[]> m_nLstUserSelectedNumber = new List<string[]>();
                List<string> m_nLstPosition = new List<string>();
                CheckBox m_oCheckBox;

                // Digits are kept as the strings "0" to "9" in index order, so the later
                // combinations and bet string are ascending.
                for (int i = 0; i < 10; i++)
                {
                    m_oCheckBox = m_oMainFormObject.Controls.Find("chkMillon" + i, true).FirstOrDefault() as CheckBox;

                    if (m_oCheckBox.Checked)
                    {
                        m_nLstPosition.Add(i.ToString());
                    }
                }

                // The list always holds exactly one array, which is why callers read only element
                // [0].
                m_nLstUserSelectedNumber.Add(m_nLstPosition.ToArray());

                return m_nLstUserSelectedNumber;
            }

            /// <summary>
            /// 确认万、千、百、十、个位至少选了x个位置
            /// </summary>
            /// <returns>正确时回传真，错误时回传假</returns>
            private bool CheckNumberOfBits()
            {
                List<CheckBox> m_nLstOptionalNumberOfBits = new List<CheckBox>();
                int m_iCount = 0;

                m_nLstOptionalNumberOfBits.Add(m_oMainFormObject.Controls.Find("chkOptionalMillion", true).FirstOrDefault() as CheckBox);
                m_nLstOptionalNumberOfBits.Add(m_oMainFormObject.Controls.Find("chkOptionalThousand", true).FirstOrDefault() as CheckBox);
                m_nLstOptionalNumberOfBits.Add(m_oMainFormObject.Controls.Find("chkOptionalHundred", true).FirstOrDefault() as CheckBox);
                m_nLstOptionalNumberOfBits.Add(m_oMainFormObject.Controls.Find("chkOptionalTen", true).FirstOrDefault() as CheckBox);
                m_nLstOptionalNumberOfBits.Add(m_oMainFormObject.Controls.Find("chkOptionalDigits", true).FirstOrDefault() as CheckBox);

                // This counts how many of the five position checkboxes are checked, giving a value
                // from 0 to 5.
                for (int i = 0; i < m_nLstOptionalNumberOfBits.Count; i++)
                {
                    if (m_nLstOptionalNumberOfBits[i].Checked)
                    {
                        m_iCount++;
                    }
                }

                // When too few positions are checked, m_iCurrentCount keeps the value from the
                // last passing call.
                if (m_iCount < m_iMinRowCount)
                {
                    return false;
                }

                // CountNoteAmount reads this value, so this method must run before it for each
                // Execute.
                m_iCurrentCount = m_iCount;

                return true;
            }


            /// <summary>
            /// 产生要下注的号码
            /// </summary>
            /// <param name="p_nLnAstSelectedNumber">一维使用者选择的号码</param>
            /// <returns>一维双数组要下注的号码</returns>
            private string BetNumber(List<string[]> p_nLnAstSelectedNumber)
            {
                string m_stNumber = "";

                // Digits are joined with '&' and have no trailing separator, so ["1","3","5"]
                // becomes "1&3&5". The cell-click handler splits on the same character.
                for (int i = 0; i < p_nLnAstSelectedNumber[0].Length; i++)
                {
                    m_stNumber += p_nLnAstSelectedNumber[0][i];
                    if (i < p_nLnAstSelectedNumber[0].Length - 1)
                    {
                        m_stNumber += "&";
                    }
                }

                return m_stNumber;
            }


            /// <summary>
            /// 组合玩法号码
            /// </summary>
            /// <param name="p_nLnAstRandNumber">一维双数组号码</param>
            /// <param name="p_iSelectCount">选择个数</param>
            /// <returns>二维双数组后的号码</returns>
            private List<string[]> PlayCombinations(List<string[]> p_nLnAstRandNumber, int p_iSelectCount)
            {
                // The method makes k-combinations in lexicographic order, as rising index tuples
                // into the chosen digits. With n = 4 and k = 2 it yields [0,1], [0,2], [0,3],
                // [1,2], [1,3] and [2,3], which is C(4,2) = 6.
                List<string[]> m_nLnAstCombinations = new List<string[]>();
                List<string> m_nLnCombinations;
                int m_iNumberLength = p_nLnAstRandNumber[0].Length;
                // The index array starts as [0,1,...,k-1], the first combination. m_iRow is the
                // last slot, which moves fastest.
                int[] m_nIndex = new int[p_iSelectCount];
                int m_iRow = p_iSelectCount - 1;

                for (int i = 0; i < p_iSelectCount; i++)
                {
                    m_nIndex[i] = i;
                }

                // Each pass records the current combination before advancing. The loop ends only
                // through the return inside the walk-back.
                while (true)
                {
                    m_nLnCombinations = new List<string>();

                    for (int i = 0; i < p_iSelectCount; i++)
                    {
                        m_nLnCombinations.Add(p_nLnAstRandNumber[0][m_nIndex[i]]);
                    }

                    m_nLnAstCombinations.Add(m_nLnCombinations.ToArray());


                    // While the last slot can still move right, only it advances. For example,
                    // [0,1] goes to [0,2].
                    if (m_nIndex[m_iRow] < m_iNumberLength - 1)
                    {
                        m_nIndex[m_iRow]++;
                    }
                    else
                    {
                        int j;
                        // When the last slot is at n-1, this walks left past each run of slots
                        // that hold consecutive indices and cannot move. With [0,3,4] and n = 5 it
                        // stops at j = 1, because slot 0 holds 0 and slot 1 holds 3.
                        for (j = m_iRow; j > 0 && m_nIndex[j - 1] == (m_nIndex[j] - 1); j--)
                        {
                        }

                        // j reaching 0 means every slot sits at its highest value, such as [2,3]
                        // for n = 4, so all combinations are out. When n equals k, this happens
                        // after the first one.
                        if (j == 0)
                        {
                            return m_nLnAstCombinations;
                        }

                        // The slot just left of the run moves up by one, and each slot after it is
                        // reset to the next index. So [0,3,4] becomes [1,2,3].
                        m_nIndex[j - 1]++;

                        for (int k = j; k < p_iSelectCount; k++)
                        {
                            m_nIndex[k] = m_nIndex[k - 1] + 1;
                        }
                    }
                }
            }


            /// <summary>
            /// 计算注数
            /// </summary>
            /// <param name="p_nLnAstCombinations">组合后的号码</param>
            /// <returns>下注的数量</returns>
            private int CountNoteAmount(List<string[]> p_nLnAstCombinations)
            {
                ComboBox m_oComboBox = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
                int m_iNoteAmount = 1;
                // The two loops compute C(m_iCurrentCount, m_iMinRowCount), the number of ways to
                // pick the required positions from the checked ones. With 4 checked and a minimum
                // of 2, the product is 4*3 = 12, and dividing by 1 and then 2 gives 6.
                for (int i = m_iCurrentCount; i > m_iMinRowCount; i--)
                {
                    m_iNoteAmount *= i;
                }
                // Each division stays exact, because a product of j consecutive integers is
                // divisible by every factorial up to j!. When both counts are equal, neither loop
                // runs and the factor stays 1.
                for (int i = 1; i <= m_iCurrentCount - m_iMinRowCount; i++)
                {
                    m_iNoteAmount /= i;
                }

                // 组三 doubles the count. For example, three digits with size 2 give 3 combinations,
                // 6 position sets give 18 notes, and 组三 makes that 36.
                if (m_oComboBox.SelectedItem.ToString() == "组三")
                {
                    m_iNoteAmount *= 2;
                }

                return m_iNoteAmount * p_nLnAstCombinations.Count;
            }



            /// <summary>
            /// 清除所有页框上的CheckBox为未选中
            /// </summary>
            private void ClearCheckBoxValue()
            {
                CheckBox m_oCheckBox;

                // The five all-select boxes are cleared along with the five digit rows (Millon,
                // Thousand, Hundred, Ten, Digits), each with ten boxes numbered 0 to 9. The
                // chkOptional position boxes are not touched here.
                m_oCheckBox = m_oMainFormObject.Controls.Find("chkMillonAllSelect", true).FirstOrDefault() as CheckBox;
                m_oCheckBox.Checked = false;

                m_oCheckBox = m_oMainFormObject.Controls.Find("chkThousandAllSelect", true).FirstOrDefault() as CheckBox;
                m_oCheckBox.Checked = false;

                m_oCheckBox = m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault() as CheckBox;
                m_oCheckBox.Checked = false;

                m_oCheckBox = m_oMainFormObject.Controls.Find("chkTenAllSelect", true).FirstOrDefault() as CheckBox;
                m_oCheckBox.Checked = false;

                m_oCheckBox = m_oMainFormObject.Controls.Find("chkDigitsAllSelect", true).FirstOrDefault() as CheckBox;
                m_oCheckBox.Checked = false;


                for (int i = 0; i < 10; i++)
                {
                    m_oCheckBox = m_oMainFormObject.Controls.Find("chkMillon" + i, true).FirstOrDefault() as CheckBox;
                    m_oCheckBox.Checked = false;
                }

                for (int i = 0; i < 10; i++)
                {
                    m_oCheckBox = m_oMainFormObject.Controls.Find("chkThousand" + i, true).FirstOrDefault() as CheckBox;
                    m_oCheckBox.Checked = false;
                }

                for (int i = 0; i < 10; i++)
                {
                    m_oCheckBox = m_oMainFormObject.Controls.Find("chkHundred" + i, true).FirstOrDefault() as CheckBox;
                    m_oCheckBox.Checked = false;
                }

                for (int i = 0; i < 10; i++)
                {
                    m_oCheckBox = m_oMainFormObject.Controls.Find("chkTen" + i, true).FirstOrDefault() as CheckBox;
                    m_oCheckBox.Checked = false;
                }

                for (int i = 0; i < 10; i++)
                {
                    m_oCheckBox = m_oMainFormObject.Controls.Find("chkDigits" + i, true).FirstOrDefault() as CheckBox;
                    m_oCheckBox.Checked = false;
                }
            }

            /// <summary>
            /// 载入页面时强制让选位都不选
            /// </summary>
            private void ClearNumberOfBitsCheckBoxvalue()
            {
                CheckBox m_oCheckBox;

                // Only the five chkOptional position boxes are cleared. The cell-click handler
                // calls this before it re-checks the ones stored for the clicked row.
                m_oCheckBox = m_oMainFormObject.Controls.Find("chkOptionalMillion", true).FirstOrDefault() as CheckBox;
                m_oCheckBox.Checked = false;

                m_oCheckBox = m_oMainFormObject.Controls.Find("chkOptionalThousand", true).FirstOrDefault() as CheckBox;
                m_oCheckBox.Checked = false;

                m_oCheckBox = m_oMainFormObject.Controls.Find("chkOptionalHundred", true).FirstOrDefault() as CheckBox;
                m_oCheckBox.Checked = false;

                m_oCheckBox = m_oMainFormObject.Controls.Find("chkOptionalTen", true).FirstOrDefault() as CheckBox;
                m_oCheckBox.Checked = false;

                m_oCheckBox = m_oMainFormObject.Controls.Find("chkOptionalDigits", true).FirstOrDefault() as CheckBox;
                m_oCheckBox.Checked = false;
            }



        }


        /// <summary>
        /// 一字定穩江山
        /// </summary>
        public partial class AlwaysColorCodeTransformNiuNiu : iPlayClass
        {
            /// <summary>
            /// 注册MainForm物件
            /// </summary>
            private MainForm m_oMainFormObject;



            /// <summary>
            /// 初始化
            /// </summary>
            /// <param name="p_oMainFormobject"></param>
            public AlwaysColorCodeTransformNiuNiu(MainForm p_oMainFormobject)
            {
                // The form reference must be set before the handler hookup, because the handler
                // looks up controls through it.
                m_oMainFormObject = p_oMainFormobject;
                ComboBox m_oComboBox = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                // Removing before adding keeps a single subscription, so building this class again
                // does not make the handler run twice.
                m_oComboBox.SelectedIndexChanged -= cboPlayTypes_SelectedIndexChanged;
                m_oComboBox.SelectedIndexChanged += cboPlayTypes_SelectedIndexChanged;
                // In WinForms, setting SelectedIndex raises SelectedIndexChanged when the index
                // actually changes. That fills the denomination list for the first play type.
                m_oComboBox.SelectedIndex = 0;
            }



            /// <summary>
            /// 初始化cboPlayDenomination
            /// </summary>
            /// <param name="sender">ComboBox</param>
            /// <param name="e">EventArgs</param>
            private void cboPlayTypes_SelectedIndexChanged(object sender, EventArgs e)
            {
                ComboBox cboPlayHeader_ = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayTypes_ = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                ComboBox m_oComboBox = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
                string[] m_stNames;
                List<string> m_nLsName = new List<string>();
                // Menu entries are kept when their title contains the selected header text. Among
                // them, the one whose gtitle equals the selected play type gives the denomination
                // names.
                List<LotteryMenuData> menu = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.FindAll(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString()));
                // Find runs again on each pass, and each realdata item adds its app_methodname as
                // one cboPlayDenomination entry, in the same order.
                for (int i = 0; i < menu.Find(x => x.data.gtitle.ToString() == cboPlayTypes_.SelectedItem.ToString()).data.realdata.Count; i++)
                {
                    m_nLsName.Add(menu.Find(x => x.data.gtitle.ToString() == cboPlayTypes_.SelectedItem.ToString()).data.realdata[i].app_methodname);
                }

                m_stNames = m_nLsName.ToArray();

                // Old items are cleared before the new names are added, so the list shows only the
                // current play type's methods.
                m_oComboBox.Items.Clear();
                m_oComboBox.Items.AddRange(m_stNames);

                // The same remove-then-add pattern keeps StartLayout subscribed once. Selecting
                // index 0 then raises it for the first denomination.
                m_oComboBox.SelectedIndexChanged -= StartLayout;
                m_oComboBox.SelectedIndexChanged += StartLayout;
                m_oComboBox.SelectedIndex = 0;
            }



            /// <summary>
            /// 注册牛牛玩法按钮事件的方法
            /// </summary>
            public void PlayDenomination()
            {
                Button m_oButtonAdd = m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                Button m_oButtonEdit = m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;

                // A strategy is created here only when none exists. StartLayout sets one through
                // ChoiceStrategy before calling this, so on that path the existing one is used.
                if (m_I_PlayStrategy == null)
                {
                    m_I_PlayStrategy = new AlwaysColorCodeTransformNiuNiuPlay(m_oMainFormObject);
                }

                // Add and edit share one Execute handler, which tells the buttons apart by their
                // Text.
                m_oButtonAdd.Click += m_I_PlayStrategy.Execute;
                m_oButtonEdit.Click += m_I_PlayStrategy.Execute;
            }


            /// <summary>
            /// 决定使用的玩法算法
            /// </summary>
            /// <param name="p_I_PlayStrategy"></param>
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                m_I_PlayStrategy = p_I_PlayStrategy;
            }



            /// <summary>
            /// 开始配置
            /// </summary>
            /// <param name="sender">ComboBox</param>
            /// <param name="e">EventArgs</param>
            private void StartLayout(object sender, EventArgs e)
            {
                ComboBox m_oComboBox = sender as ComboBox;
                Label m_oLabel = m_oMainFormObject.Controls.Find("labCheckNumberinfo", true).FirstOrDefault() as Label;
                Button m_oButtonAdd = m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                Button m_oButtonEdit = m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
                DataGridView m_oDataGridViewNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                // labCheckNumberinfo is hidden on each layout change.
                m_oLabel.Visible = false;

                // The old strategy's and old cell handler's subscriptions are removed while their
                // references are still held. Once the fields are replaced, the old delegates can
                // no longer be removed, and each click would also run the stale handlers.
                if (m_I_PlayStrategy != null)
                {
                    m_oButtonAdd.Click -= m_I_PlayStrategy.Execute;
                    m_oButtonEdit.Click -= m_I_PlayStrategy.Execute;
                }

                if (MainForm.m_I_CodeTransformCellClick != null)
                {
                    m_oDataGridViewNumberList.CellClick -= MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick;
                }

                // NeedsCloseObject and GeneralLayout run before the new handlers are created and
                // attached.
                NeedsCloseObject(m_oMainFormObject);

                GeneralLayout();

                // The cell-click handler and the button strategy are two separate
                // AlwaysColorCodeTransformNiuNiuPlay instances built from the same form.
                MainForm.m_I_CodeTransformCellClick = new AlwaysColorCodeTransformNiuNiuPlay(m_oMainFormObject);
                ChoiceStrategy(new AlwaysColorCodeTransformNiuNiuPlay(m_oMainFormObject));

                // The new cell handler is attached only after the old one was removed above, so
                // exactly one is subscribed after each layout change.
                m_oDataGridViewNumberList.CellClick += MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick;

                // PlayDenomination runs after ChoiceStrategy, so it wires the strategy set here to
                // the add and edit buttons.
                ClearContent();
                PlayDenomination();
            }


            /// <summary>
            /// 配置基本排版
            /// </summary>
            private void GeneralLayout()
            {
                // These steps set labels, bar visibility, and the position and size of buttons,
                // combo boxes, numeric inputs, text boxes and the panel for the current play.
                ShowAndModifyLabel();
                ShowAndHideBar();
                MoveButton();
                MoveComboBox();
                MoveNumericUpDown();
                MoveTextBox();
                ChangePanelSize();
            }
        }
    }
}
