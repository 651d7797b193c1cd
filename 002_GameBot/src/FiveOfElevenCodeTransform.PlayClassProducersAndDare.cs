/*
 * Lets the user pick numbers 1 to 11 in two rows of check boxes, saves each pick as a bet string
 * in a grid, and loads a grid row back into the boxes. Seven small producer classes each return a
 * new play object bound to the form. FiveOfElevenCodeTransformDare finds every control on MainForm
 * by name. Its check-box handler keeps the static FiveOfElevenCodeTransform.s_iCurrentlyCount in
 * step with the first row. Execute turns both rows into a bet string and a combination count, then
 * adds or edits a row in dgvCodeRotationNumberList; clicking a grid row reloads that string into
 * the boxes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    public partial class FiveOfElevenCodeTransform
    {
        /// <summary>
        /// Like each producer below, holds no state and returns a new play object on every call,
        /// passing the form so the play object can look up its controls by name.
        /// </summary>
        public class FiveOfElevenCodeTransformTheFirstThreePlayClass : iProducePlayClass
        {
            #region iProducePlayClass 成员

            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                return new FiveOfElevenCodeTransformTheFirstThree(p_oMainFormobject);
            }

            #endregion
        }

        public class FiveOfElevenCodeTransformTheFirstTwoPlayClass : iProducePlayClass
        {
            #region iProducePlayClass 成员

            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                return new FiveOfElevenCodeTransformTheFirstTwo(p_oMainFormobject);
            }

            #endregion
        }

        public class FiveOfElevenCodeTransformIndefinitePositionPlayClass : iProducePlayClass
        {
            #region iProducePlayClass 成员

            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                return new FiveOfElevenCodeTransformIndefinitePosition(p_oMainFormobject);
            }

            #endregion
        }

        /// <summary>
        ///任选二定位胆
        /// </summary>
        public class FiveOfElevenCodeTransformPositioningBilePlayClass : iProducePlayClass
        {
            #region iProducePlayClass 成员

            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                return new FiveOfElevenCodeTransformPositioningBile(p_oMainFormobject);
            }

            #endregion
        }

        /// <summary>
        /// 趣味型玩法
        /// </summary>
        public class FiveOfElevenCodeTransformTasteTypePlayClass : iProducePlayClass
        {
            #region iProducePlayClass 成员

            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                return new FiveOfElevenCodeTransformTasteType(p_oMainFormobject);
            }

            #endregion
        }

        /// <summary>
        /// 任选复式
        /// </summary>
        public class FiveOfElevenCodeTransformOptionalDuplexPlayClass : iProducePlayClass
        {
            #region iProducePlayClass 成员

            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                return new FiveOfElevenCodeTransformOptionalDuplex(p_oMainFormobject);
            }

            #endregion
        }

        /// <summary>
        /// 任选胆拖
        /// </summary>
        public class FiveOfElevenCodeTransformOptionalBilePlayClass : iProducePlayClass
        {
            #region iProducePlayClass 成员

            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                return new FiveOfElevenCodeTransformOptionalBile(p_oMainFormobject);
            }

            #endregion
        }

        /// <summary>
        /// 任选胆拖选择器
        /// </summary>
        public partial class FiveOfElevenCodeTransformOptionalBile : iPlayClass
        {

            /// <summary>
            /// Resets the form for this play: both combo boxes go back to their first entry, all
            /// grid rows are removed and every number box in both rows is unchecked. Each control
            /// is cast with as and used at once, so a name missing from the form ends in a
            /// NullReferenceException.
            /// </summary>
            private void ClearControlvalue()
            {
                ComboBox l_cboBetChangeNumberRules = m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
                ComboBox l_cboBetDoubleMode = m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;
                DataGridView l_dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                l_cboBetChangeNumberRules.SelectedIndex = 0;
                l_cboBetDoubleMode.SelectedIndex = 0;
                l_dgvCodeRotationNumberList.Rows.Clear();

                CheckBox l_chkTemp = null;
                //第一排
                l_chkTemp = m_oMainFormObject.Controls.Find("chkSecondBarAllSelect", true).FirstOrDefault() as CheckBox;
                l_chkTemp.Checked = false;
                // Number boxes are named with an unpadded suffix from 1 to 11, e.g.
                // chkFirstBarRandNumber7.
                for (int i = 1; i <= 11; i++)
                {
                    l_chkTemp = m_oMainFormObject.Controls.Find("chkFirstBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    l_chkTemp.Checked = false;
                }

                //第二排
                for (int i = 1; i <= 11; i++)
                {
                    l_chkTemp = m_oMainFormObject.Controls.Find("chkSecondBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    l_chkTemp.Checked = false;
                }
            }

        }
        /// <summary>
        /// 任选胆拖中奖
        /// </summary>
        public class FiveOfElevenCodeTransformDare : iPlayGameStrategy, iCodeTransformCellClick, iDareCodeCheckedChanged
        {
            /// <summary>
            /// Form whose controls every method looks up by name; set once in the constructor.
            /// </summary>
            MainForm m_oMainFormObject;

            /// <summary>
            /// First-row box that most recently brought the count up to the cap;
            /// chkDareCode_CheckedChanged unchecks it when one more first-row box is checked past
            /// the cap.
            /// </summary>
            CheckBox m_chkLastGutCodeNumber;
            public FiveOfElevenCodeTransformDare(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
            }

            #region iCodeTransformCellClick 成员

            /// <summary>
            /// Loads the bet string of the clicked row back into the boxes so it can be changed and
            /// saved again with the "修改" button. The header row (index -1) is ignored.
            /// </summary>
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                DataGridView l_dgvCodeRotationNumberList = sender as DataGridView;
                if (!e.RowIndex.Equals(-1))
                {
                    // With an empty grid, the boxes are only cleared and nothing is loaded.
                    if (l_dgvCodeRotationNumberList.RowCount > 0)
                    {
                        CheckBox l_chkTemp = null;
                        string l_stCellValue = ""; //临时存放选择的值。每次一排
                        string l_stTempValue = "";
                        string l_stName = "";
                        List<string[]> l_lsCellValue = new List<string[]>();
                        // Column 1 holds the string written by BetNumber, e.g. "01&03|05&11": the
                        // first row comes before the '|' and the second after it, with numbers
                        // joined by '&'. CurrentRow is read, not e.RowIndex.
                        l_stCellValue = l_dgvCodeRotationNumberList.CurrentRow.Cells[1].Value.ToString();
                        l_lsCellValue.Add(l_stCellValue.Split('|'));

                        // Clearing first makes sure only the stored numbers end up checked.
                        ClearCheckBoxValue();

                        for (int j = 0; j < l_lsCellValue[0].Length; j++)
                        {
                            // Part 0 maps to the first row and part 1 to the second; BetNumber
                            // always writes exactly one '|', so its strings split into two parts.
                            switch (j)
                            {
                                case 0:
                                    l_stName = "chkFirstBarRandNumber";
                                    break;
                                case 1:
                                    l_stName = "chkSecondBarRandNumber";
                                    break;
                            }

                            // An empty part, from a row that had nothing checked, leaves that row
                            // unchecked.
                            if (!string.IsNullOrEmpty(l_lsCellValue[0][j]))
                            {
                                string[] l_stCode = l_lsCellValue[0][j].Split('&');
                                for (int i = 0; i < l_stCode.Length; i++)
                                {
                                    // Strips the leading zero that BetNumber added so the suffix
                                    // matches the unpadded box names: "03" gives
                                    // chkFirstBarRandNumber3, while "11" stays as it is.
                                    if (Convert.ToInt32(l_stCode[i]) < 10)
                                    {
                                        l_stTempValue = l_stCode[i].Substring(1);
                                    }
                                    else
                                    {
                                        l_stTempValue = l_stCode[i];
                                    }
                                    l_chkTemp = m_oMainFormObject.Controls.Find(l_stName + l_stTempValue, true).FirstOrDefault() as CheckBox;
                                    l_chkTemp.Checked = true;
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

            #endregion

            #region iDareCodeCheckedChanged 成员

            /// <summary>
            /// Keeps each number in at most one row and caps the first row at s_iDareMinSelectCount
            /// - 1 checked boxes. The first-row count is kept in the static
            /// FiveOfElevenCodeTransform.s_iCurrentlyCount, shared by every instance. Unchecking a
            /// second-row box leaves the counter alone.
            /// </summary>
            public void chkDareCode_CheckedChanged(object sender, EventArgs e)
            {
                CheckBox l_chkTemp = sender as CheckBox;
                CheckBox l_chkTemp2;
                NumericUpDown l_nudRandNumber1 = m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;
                NumericUpDown l_nudRandNumber2 = m_oMainFormObject.Controls.Find("nudRandNumber2", true).FirstOrDefault() as NumericUpDown;

                // With a minimum of 3, for example, at most 2 first-row boxes stay checked, so at
                // least one number must come from the second row.
                int l_iMaxCount = FiveOfElevenCodeTransform.s_iDareMinSelectCount - 1;

                // The handler is detached from all 22 number boxes while this runs, so the Checked
                // changes made below do not re-enter it and move the counter a second time.
                for (int i = 1; i <= 11; i++)
                {
                    l_chkTemp2 = m_oMainFormObject.Controls.Find("chkFirstBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    l_chkTemp2.CheckedChanged -= new EventHandler(MainForm.m_I_DareCodeCheckedChanged.chkDareCode_CheckedChanged);
                    l_chkTemp2 = m_oMainFormObject.Controls.Find("chkSecondBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    l_chkTemp2.CheckedChanged -= new EventHandler(MainForm.m_I_DareCodeCheckedChanged.chkDareCode_CheckedChanged);
                }

                if (l_chkTemp.Checked)
                {
                    int iTempNumber = 0;
                    // The sender's Name tells which row it belongs to.
                    if (l_chkTemp.Name.IndexOf("chkFirstBarRandNumber") > -1)
                    {
                        // When Text does not contain the box name, IndexOf returns -1 and
                        // Substring(0) parses the whole Text. The Text must therefore be the bare
                        // number: "7" or "07" both give 7.
                        iTempNumber = Convert.ToInt32(l_chkTemp.Text.Substring(l_chkTemp.Text.IndexOf("chkFirstBarRandNumber") + 1));
                        // Checking a number in the first row unchecks the same number in the
                        // second row and also the second-row all-select box.
                        l_chkTemp2 = m_oMainFormObject.Controls.Find("chkSecondBarRandNumber" + iTempNumber, true).FirstOrDefault() as CheckBox;
                        l_chkTemp2.Checked = false;
                        l_chkTemp2 = m_oMainFormObject.Controls.Find("chkSecondBarAllSelect", true).FirstOrDefault() as CheckBox;
                        l_chkTemp2.Checked = false;

                        FiveOfElevenCodeTransform.s_iCurrentlyCount++;

                        // Trace with a cap of 2: checking 1 gives count 1. Checking 4 gives count
                        // 2 and remembers box 4. Checking 6 gives count 3, so box 4 is unchecked,
                        // box 6 is remembered and the count drops back to 2.
                        if (FiveOfElevenCodeTransform.s_iCurrentlyCount == l_iMaxCount)
                        {
                            m_chkLastGutCodeNumber = l_chkTemp;
                        }
                        if (FiveOfElevenCodeTransform.s_iCurrentlyCount > l_iMaxCount)
                        {
                            // This uncheck runs with the handler detached, so the decrement two
                            // lines below is the only one made for it.
                            m_chkLastGutCodeNumber.Checked = false;
                            m_chkLastGutCodeNumber = l_chkTemp;
                            FiveOfElevenCodeTransform.s_iCurrentlyCount--;
                        }
                    }
                    else
                    {
                        // The number is parsed from Text in the same way as in the first-row
                        // branch.
                        iTempNumber = Convert.ToInt32(l_chkTemp.Text.Substring(l_chkTemp.Text.IndexOf("chkSecondBarRandNumber") + 1));
                        l_chkTemp2 = m_oMainFormObject.Controls.Find("chkFirstBarRandNumber" + iTempNumber, true).FirstOrDefault() as CheckBox;

                        // Checking a second-row number takes the same number out of the first row
                        // and lowers the count if that box was checked; the floor of 0 keeps the
                        // counter from going negative.
                        if (l_chkTemp2.Checked)
                        {
                            l_chkTemp2.Checked = false;
                            if (FiveOfElevenCodeTransform.s_iCurrentlyCount > 0)
                            {
                                FiveOfElevenCodeTransform.s_iCurrentlyCount--;
                            }
                        }
                    }
                }
                else
                {
                    // Unchecking a first-row box lowers the count, never below 0. While the
                    // handler is attached, this also runs for unchecks made by code, such as
                    // ClearCheckBoxValue.
                    if (l_chkTemp.Name.IndexOf("chkFirstBarRandNumber") > -1)
                    {
                        if (FiveOfElevenCodeTransform.s_iCurrentlyCount > 0)
                        {
                            FiveOfElevenCodeTransform.s_iCurrentlyCount--;
                        }
                    }
                }
                // Reattaches the handler so that every number box ends this call with it attached.
                for (int i = 1; i <= 11; i++)
                {
                    l_chkTemp2 = m_oMainFormObject.Controls.Find("chkFirstBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    l_chkTemp2.CheckedChanged += new EventHandler(MainForm.m_I_DareCodeCheckedChanged.chkDareCode_CheckedChanged);
                    l_chkTemp2 = m_oMainFormObject.Controls.Find("chkSecondBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    l_chkTemp2.CheckedChanged += new EventHandler(MainForm.m_I_DareCodeCheckedChanged.chkDareCode_CheckedChanged);
                }
            }

            #endregion

            #region iPlayGameStrategy 成员

            /// <summary>
            /// Handler for the add/edit button; the button's Text picks the action. "添加" appends a
            /// grid row and "修改" overwrites the current one; any other Text does nothing once
            /// validation passes.
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                Button l_btnAddNumber = sender as Button;
                List<string[]> l_lsSelectedNumber;
                List<string> l_lsAssemBleNumber;
                string l_stBetNumber = "";
                DataGridView l_dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                l_lsSelectedNumber = SaveCheckedState();
                // Both rows need at least one number, and together at least s_iDareMinSelectCount.
                // With a minimum of 3, first {1} and second {4, 5} passes, while first {1, 2} and
                // second {} fails.
                if (l_lsSelectedNumber[0].Length != 0 && l_lsSelectedNumber[1].Length != 0 && (l_lsSelectedNumber[0].Length + l_lsSelectedNumber[1].Length) >= FiveOfElevenCodeTransform.s_iDareMinSelectCount)
                {
                    // Editing needs an existing row to overwrite.
                    if (l_dgvCodeRotationNumberList.RowCount < 1 && l_btnAddNumber.Text == "修改")
                    {
                        m_oMainFormObject.Alert("请先添加一组号码。");
                    }
                    else
                    {
                        l_stBetNumber = BetNumber(l_lsSelectedNumber);
                        // Only the number of combinations is stored in the grid; the combinations
                        // themselves are discarded.
                        l_lsAssemBleNumber = NotRepeatAssemble(l_lsSelectedNumber);
                        switch (l_btnAddNumber.Text)
                        {
                            case "添加":
                                // The grid is capped at 30 rows.
                                if (l_dgvCodeRotationNumberList.RowCount < 30)
                                {
                                    AddBetNumber(l_stBetNumber, l_lsAssemBleNumber.Count);
                                }
                                else
                                {
                                    m_oMainFormObject.Alert("投注号码不能超过30笔。");
                                }
                                break;
                            case "修改":
                                EditBetNumber(l_stBetNumber, l_lsAssemBleNumber.Count);
                                break;
                        }
                    }
                }
                else
                {
                    m_oMainFormObject.Alert("请胆码和拖码加起來至少勾选" + FiveOfElevenCodeTransform.s_iDareMinSelectCount + "个号码，而胆码和拖码至少各勾选1个号码。");
                }
            }

            /// <summary>
            /// 添加投注号码
            /// </summary>
            /// <param name="p_stBetnumber">投注号码</param>
            /// <param name="p_iNoteCount">注数</param>
            private void AddBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView l_dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                // Column 0 gets a 1-based sequence number (RowCount + 1, taken before the add),
                // column 1 the bet string and column 2 the combination count.
                l_dgvCodeRotationNumberList.Rows.Add(l_dgvCodeRotationNumberList.RowCount + 1, p_stBetnumber, p_iNoteCount);
                // The new row is selected and its bet cell made current, so CurrentRow points at
                // it for a following edit or cell click.
                l_dgvCodeRotationNumberList.Rows[l_dgvCodeRotationNumberList.RowCount - 1].Selected = true;
                l_dgvCodeRotationNumberList.CurrentCell = l_dgvCodeRotationNumberList.Rows[l_dgvCodeRotationNumberList.RowCount - 1].Cells[1];
                ClearCheckBoxValue();
            }

            /// <summary>
            /// 修改投注号码
            /// </summary>
            /// <param name="p_stBetnumber">投注号码</param>
            /// <param name="p_iNoteCount">注数</param>
            private void EditBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView l_dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                if (l_dgvCodeRotationNumberList.RowCount > 0)
                {
                    // Overwrites the bet string and count of CurrentRow in place and keeps its
                    // sequence number in column 0. The RowCount check turns this into a no-op on
                    // an empty grid.
                    l_dgvCodeRotationNumberList.Rows[l_dgvCodeRotationNumberList.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    l_dgvCodeRotationNumberList.Rows[l_dgvCodeRotationNumberList.CurrentRow.Index].Cells[2].Value = p_iNoteCount;
                    ClearCheckBoxValue();
                }
            }

            /// <summary>
            /// 保存勾选状态
            /// </summary>
            private List<string[]> SaveCheckedState()
            {
                // Returns exactly two arrays: index 0 for the first row and index 1 for the
                // second. Each holds the checked numbers as unpadded strings in ascending order,
                // e.g. {"1","3"} and {"5","11"}. A row with nothing checked gives an empty array,
                // not null.
                List<string[]> l_lsCodeTemp = new List<string[]>();
                List<string> l_lsCode = new List<string>();
                string l_stName = "";
                for (int j = 1; j <= 2; j++)
                {
                    switch (j)
                    {
                        case 1:
                            l_stName = "chkFirstBarRandNumber";
                            break;
                        case 2:
                            l_stName = "chkSecondBarRandNumber";
                            break;
                    }
                    for (int i = 1; i <= 11; i++)
                    {
                        CheckBox l_chkCodeTemp = m_oMainFormObject.Controls.Find(l_stName + i, true).FirstOrDefault() as CheckBox;
                        if (l_chkCodeTemp.Checked)
                        {
                            l_lsCode.Add(i.ToString());
                        }
                    }
                    // ToArray copies the list before Clear empties it for the second row.
                    l_lsCodeTemp.Add(l_lsCode.ToArray());
                    l_lsCode.Clear();
                }
                return l_lsCodeTemp;
            }

            /// <summary>
            /// 清空号码勾选状态
            /// </summary>
            private void ClearCheckBoxValue()
            {
                CheckBox l_chkTemp = null;

                //第一排
                l_chkTemp = m_oMainFormObject.Controls.Find("chkFirstBarAllSelect", true).FirstOrDefault() as CheckBox;
                l_chkTemp.Checked = false;
                l_chkTemp = m_oMainFormObject.Controls.Find("chkSecondBarAllSelect", true).FirstOrDefault() as CheckBox;
                l_chkTemp.Checked = false;
                for (int i = 1; i <= 11; i++)
                {
                    l_chkTemp = m_oMainFormObject.Controls.Find("chkFirstBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    l_chkTemp.Checked = false;
                }

                //第二排
                for (int i = 1; i <= 11; i++)
                {
                    l_chkTemp = m_oMainFormObject.Controls.Find("chkSecondBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    l_chkTemp.Checked = false;
                }
            }

            /// <summary>
            /// 投注号码
            /// </summary>
            /// <param name="p_nLnAstSelectedNumber">勾选的号码</param>
            /// <returns></returns>
            private string BetNumber(List<string[]> p_nLnAstSelectedNumber)
            {
                string l_stLsSelectedNumber = "";
                // Pads numbers below 10 to two digits, joins each row with '&' and joins the two
                // rows with '|'. {"1","3"} and {"5","11"} give "01&03|05&11". The '|' is written
                // even when a row is empty, e.g. "|05".
                for (int j = 0; j < 2; j++)
                {
                    for (int i = 0; i < p_nLnAstSelectedNumber[j].Length; i++)
                    {
                        if (Convert.ToInt32(p_nLnAstSelectedNumber[j][i]) < 10)
                        {
                            l_stLsSelectedNumber += "0" + p_nLnAstSelectedNumber[j][i];
                        }
                        else
                        {
                            l_stLsSelectedNumber += p_nLnAstSelectedNumber[j][i];
                        }
                        if (i < p_nLnAstSelectedNumber[j].Length - 1)
                        {
                            l_stLsSelectedNumber += "&";
                        }
                    }
                    if (j < 1)
                    {
                        l_stLsSelectedNumber += "|";
                    }
                }
                return l_stLsSelectedNumber;
            }

            /// <summary>
            /// 号码组合拼凑
            /// </summary>
            /// <param name="p_nLnAstSelectedNumber">勾选的号码</param>
            /// <returns></returns>
            private List<string> NotRepeatAssemble(List<string[]> p_nLnAstSelectedNumber)
            {
                List<string> l_lsAssemBleNumber = new List<string>();
                List<string[]> l_lsCodeTemp = new List<string[]>();
                List<string[]> l_lsCodeTemp2 = new List<string[]>();
                string l_stCode = "";
                string l_stLsComboNumber = "";
                // Each combination holds s_iDareMinSelectCount numbers: every first-row number
                // plus iCountTemp second-row numbers. GetAllArrange reads c[selectCount - 1], so
                // iCountTemp must be at least 1.
                int iCountTemp = FiveOfElevenCodeTransform.s_iDareMinSelectCount - p_nLnAstSelectedNumber[0].Length;
                for (int i = 0; i < p_nLnAstSelectedNumber[0].Length; i++)
                {
                    // The first-row numbers form a prefix shared by every combination, each
                    // followed by a space and left unpadded as SaveCheckedState returned them.
                    l_stLsComboNumber += p_nLnAstSelectedNumber[0][i];
                    l_stLsComboNumber += " ";
                }
                // Whenever Execute's total check has passed, the second row holds at least
                // iCountTemp numbers. Otherwise the result is empty and the stored count is 0.
                if (p_nLnAstSelectedNumber[1].Length >= iCountTemp)
                {
                    // Trace with a minimum of 3, first {1} and second {4,5,6}: iCountTemp is 2 and
                    // the pairs are 4 5, 4 6 and 5 6. That gives "1 4 5", "1 4 6" and "1 5 6", so
                    // 3 is stored as the count.
                    l_lsCodeTemp2 = GetAllArrange(p_nLnAstSelectedNumber[1], iCountTemp);
                    for (int j = 0; j < l_lsCodeTemp2.Count; j++)
                    {
                        l_stCode = l_stLsComboNumber;
                        for (int i = 0; i < l_lsCodeTemp2[j].Length; i++)
                        {
                            l_stCode += l_lsCodeTemp2[j][i];
                            if (i < l_lsCodeTemp2[j].Length - 1)
                            {
                                l_stCode += " ";
                            }
                        }
                        l_lsAssemBleNumber.Add(l_stCode);
                    }
                }
                return l_lsAssemBleNumber;
            }

            /// <summary>
            /// 分析排列
            /// </summary>
            /// <param name="lsArray">要分析的排列数组</param>
            /// <param name="selectCount">排列长度</param>
            private List<string[]> GetAllArrange(string[] lsArray, int selectCount)
            {
                // Builds every selectCount-element subset of lsArray in increasing index order,
                // with no repeats or reorderings, so the result has C(r, selectCount) entries. c
                // holds the chosen indices and keeps them strictly increasing. Requires 1 <=
                // selectCount <= lsArray.Length.
                List<string[]> lsArrangeCode = new List<string[]>();
                int r = lsArray.Length;
                int[] c = new int[selectCount];
                int i = selectCount - 1;
                //初始化
                for (int j = 0; j < selectCount; j++)
                    c[j] = j;
                // Each pass emits the current subset, then advances c to the next one; the last
                // index moves up by one while it is below r - 1.
                while (true)
                {
                    List<string> UnCheckOne = new List<string>();
                    for (int j = 0; j < selectCount; j++)
                    {
                        UnCheckOne.Add(lsArray[c[j]]);
                    }
                    lsArrangeCode.Add(UnCheckOne.ToArray());
                    //增大索引项Ai
                    if (c[i] < (r - 1))
                        ++c[i];
                    else //追溯到A(A1~Ak-1)，找到一个可增加的项
                    {
                        // Once the last index is at r - 1, m walks back over the run of
                        // consecutive indices that ends there; the index just before that run is
                        // the one that can still grow.
                        int m = i;
                        while (m > 0 && c[m - 1] == (c[m] - 1))
                            m--;
                        // An m of 0 means the indices fill the last selectCount positions, e.g.
                        // {2,3} for r = 4, which is the final subset.
                        if (m == 0)
                            break;
                        // The earlier index grows by one and every later index restarts right
                        // behind it. Trace with r = 4 and selectCount = 2: {0,1}, {0,2}, {0,3};
                        // then c[0] becomes 1, giving {1,2} and {1,3}; then {2,3}, then stop, for
                        // 6 subsets.
                        c[m - 1]++;
                        for (int j = m; j < selectCount; j++)
                        {
                            c[j] = c[j - 1] + 1;//修改后项均为其前项+1

                        }
                    }


                }

                return lsArrangeCode;
            }

            #endregion
        }

    }
}
