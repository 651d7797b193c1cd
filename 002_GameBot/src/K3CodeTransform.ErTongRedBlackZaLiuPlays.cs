/*
 * Converts checkbox selections on the main form into bet rows in the dgvCodeRotationNumberList
 * grid, and converts rows back into selections, for several play types, each a nested class
 * implementing iPlayGameStrategy and iCodeTransformCellClick. Execute reads the checked boxes
 * through SaveCheckedState, joins their texts with BetNumber and counts notes with
 * CountNoteAmount. Depending on the clicked button's text, it then appends a row with AddBetNumber
 * or rewrites the current row with EditBetNumber. dgvCodeRotationNumberList_CellClick works the
 * other way: it splits the current row's column 1 text on '|' and '&' and re-checks the matching
 * boxes. A successful add or edit, and every handled cell click, resets the play's boxes through
 * ClearCheckBoxValue, and all selection state lives in the form's controls, which are looked up by
 * name on each call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    partial class K3CodeTransform
    {


        /// <summary>
        /// 二同- 复式
        /// </summary>
        public partial class K3CodeTransformErTongComplexPlay : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// Unchecks chkRadioButtonAllSelect and then chkRadioButton0 through chkRadioButton5,
            /// seven boxes in all. Because Controls.Find is called with true, boxes nested inside
            /// panels or group boxes are found as well.
            /// </summary>
            private void ClearCheckBoxValue()
            {
                CheckBox l_oCheckBoxControl = m_oMainFormObject.Controls.Find("chkRadioButtonAllSelect", true).FirstOrDefault() as CheckBox;
                l_oCheckBoxControl.Checked = false;
                for (int i = 0; i < 6; i++)
                {
                    l_oCheckBoxControl = m_oMainFormObject.Controls.Find("chkRadioButton" + i, true).FirstOrDefault() as CheckBox;
                    l_oCheckBoxControl.Checked = false;
                }
            }
            /// <summary>
            /// Counts only the values in the first array. Any later arrays in the list are ignored,
            /// so a list holding {"1","2"} and {"3"} gives 2.
            /// </summary>
            private int CountNoteAmount(List<string[]> p_nLnAstBetNumber)
            {
                int l_iNoteCount = 0;
                l_iNoteCount += p_nLnAstBetNumber[0].Length;
                return l_iNoteCount;
            }
        }



        /// <summary>
        /// 二同- 胆拖
        /// </summary>
        public class K3CodeTransformErTongDuplexPlay : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// The form whose control tree every method searches by name for checkboxes and the
            /// grid, and whose Alert shows messages. The constructor sets it once.
            /// </summary>
            MainForm m_oMainFormObject;

            /// <summary>
            /// Only stores the form. Controls are looked up at call time, so each call sees the
            /// form's current controls.
            /// </summary>
            public K3CodeTransformErTongDuplexPlay(MainForm p_oMainFormObject)
            {
                this.m_oMainFormObject = p_oMainFormObject;
            }
            #region iCodeTransformCellClick
            /// <summary>
            /// Loads the current grid row back into the two checkbox groups, reversing BetNumber.
            /// For example, "11&amp;33|2" splits into "11&amp;33", which checks chkDareFirst0 and
            /// chkDareFirst2, and "2", which checks chkDareSecond1.
            /// </summary>
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                DataGridView l_oTargetGridView = sender as DataGridView;
                // In a DataGridView, a RowIndex of -1 means a header cell was clicked, and that
                // leaves the boxes as they are.
                if (!e.RowIndex.Equals(-1))
                {
                    // Any row of the grid is read back. With no rows, the boxes are just cleared.
                    if (l_oTargetGridView.RowCount > 0)
                    {
                        string l_stBetNumber = "";
                        string l_stTargName = "";
                        List<string[]> l_nLnAstSelectNumber = new List<string[]>();
                        // Reads the grid's CurrentRow rather than e.RowIndex. Column 1 holds the
                        // text that AddBetNumber or EditBetNumber stored.
                        l_stBetNumber = l_oTargetGridView.CurrentRow.Cells[1].Value.ToString();
                        // Only one array is added, so l_nLnAstSelectNumber[0] holds the
                        // '|'-separated groups in their stored order.
                        l_nLnAstSelectNumber.Add(l_stBetNumber.Split('|'));


                        //清除所有checkbox值
                        ClearCheckBoxValue();

                        string[] l_stAstSelectValue;
                        // The group's position chooses the checkbox prefix: position 0 goes to the
                        // chkDareFirst boxes and position 1 to the chkDareSecond boxes. Any
                        // further position keeps the prefix from the previous pass.
                        for (int i = 0; i < l_nLnAstSelectNumber[0].Length; i++)
                        {

                            switch (i)
                            {
                                case 0:
                                    l_stTargName = "chkDareFirst";
                                    break;
                                case 1:
                                    l_stTargName = "chkDareSecond";
                                    break;
                            }

                            // An empty group, such as the text before a leading '|', checks
                            // nothing.
                            if (!string.IsNullOrEmpty(l_nLnAstSelectNumber[0][i]))
                            {
                                l_stAstSelectValue = l_nLnAstSelectNumber[0][i].Split('&');
                                int l_iSubscript = 0;
                                for (int j = 0; j < l_stAstSelectValue.Length; j++)
                                {
                                    // The doubled values "11" to "66" map to box indexes 0 to 5.
                                    // Any other value is parsed as an integer and reduced by one,
                                    // so "4" selects index 3. Text that is not an integer makes
                                    // Convert.ToInt32 throw a FormatException.
                                    switch (l_stAstSelectValue[j])
                                    {
                                        case "11":
                                            l_iSubscript = 0;
                                            break;
                                        case "22":
                                            l_iSubscript = 1;
                                            break;
                                        case "33":
                                            l_iSubscript = 2;
                                            break;
                                        case "44":
                                            l_iSubscript = 3;
                                            break;
                                        case "55":
                                            l_iSubscript = 4;
                                            break;
                                        case "66":
                                            l_iSubscript = 5;
                                            break;
                                        default:
                                            l_iSubscript = Convert.ToInt32(l_stAstSelectValue[j]) - 1;
                                            break;
                                    }
                                    // The control name is the prefix followed by the index, for
                                    // example "chkDareSecond3".
                                    CheckBox l_oCheckBoxControl = m_oMainFormObject.Controls.Find(l_stTargName + l_iSubscript.ToString(), true).FirstOrDefault() as CheckBox;
                                    l_oCheckBoxControl.Checked = true;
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

            #region iPlayWinningBetconditionStrategy
            /// <summary>
            /// Shared click handler for the 添加 and 修改 buttons. The sender's Text decides whether a
            /// row is appended or the current row is rewritten. Any other text passes the checks
            /// and then does nothing.
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                Button l_btSender = sender as Button;
                List<string[]> l_nLnAstSelectedNumber;
                string l_stBetnumber = "";
                int l_iNoteCount = 0;

                DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                // SaveCheckedState returns exactly two arrays, so indexes 0 and 1 below are in
                // range.
                l_nLnAstSelectedNumber = SaveCheckedState();

                // Each group must have at least one checked box before a bet is built. Otherwise
                // the combined warning below is shown and the grid is left unchanged.
                if ((l_nLnAstSelectedNumber[0].Length != 0 && l_nLnAstSelectedNumber[1].Length != 0))
                {
                    // Both values are computed before the button checks, so they are ready for
                    // whichever branch runs.
                    l_stBetnumber = BetNumber(l_nLnAstSelectedNumber);
                    l_iNoteCount = CountNoteAmount(l_nLnAstSelectedNumber);


                    // Editing requires an existing row. This check comes before the note-count
                    // check, so an empty grid with 修改 shows this alert even when the count would
                    // be zero.
                    if (dgvCodeRotationNumberList.RowCount < 1 && l_btSender.Text == "修改")
                    {
                        m_oMainFormObject.Alert("请先添加一组号码。");
                    }
                    else
                    {
                        // A zero count occurs when every same-number value clashes and there is
                        // only one different number. For example, first {"22"} and second {"2"}
                        // give an unclashed count of 0 and a total of 0×1 + 1×(1−1) = 0.
                        if (l_iNoteCount == 0)
                        {
                            m_oMainFormObject.Alert("请注意同号与不同号不可相同。");
                        }
                        else
                        {
                            switch (l_btSender.Text)
                            {
                                case "添加":
                                    // A row can be added only while fewer than 30 rows exist, so
                                    // the grid is capped at 30 rows.
                                    if (dgvCodeRotationNumberList.RowCount < 30)
                                    {
                                        AddBetNumber(l_stBetnumber, l_iNoteCount);
                                    }
                                    else
                                    {
                                        m_oMainFormObject.Alert("投注号码不能超过30笔。");
                                    }
                                    break;
                                case "修改":
                                    EditBetNumber(l_stBetnumber, l_iNoteCount);
                                    break;
                            }
                        }
                    }
                }
                else
                {
                    m_oMainFormObject.Alert("请注意同号与不同号都至少勾选1个号码，并且同号与不同号不可相同。");
                }
            }

            /// <summary>
            /// Appends a row of sequence number, bet text and note count. The sequence number is
            /// RowCount + 1, read before the add, so the first row gets 1. The new row is then
            /// selected and made current at column 1, so a following 修改 rewrites it, and the boxes
            /// are cleared for the next entry.
            /// </summary>
            private void AddBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                dgvCodeRotationNumberList.Rows.Add(new object[] { dgvCodeRotationNumberList.RowCount + 1, p_stBetnumber, p_iNoteCount });
                dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.RowCount - 1].Selected = true;
                dgvCodeRotationNumberList.CurrentCell = dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.RowCount - 1].Cells[1];
                ClearCheckBoxValue();
            }

            /// <summary>
            /// Overwrites the bet text in column 1 and the note count in column 2 of the grid's
            /// current row, leaving the sequence number in column 0 unchanged. With no rows nothing
            /// changes and the boxes stay checked.
            /// </summary>
            private void EditBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView l_oSelectedDataGridView = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                if (l_oSelectedDataGridView.RowCount > 0)
                {
                    l_oSelectedDataGridView.Rows[l_oSelectedDataGridView.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    l_oSelectedDataGridView.Rows[l_oSelectedDataGridView.CurrentRow.Index].Cells[2].Value = p_iNoteCount;
                    ClearCheckBoxValue();
                }
            }
            #endregion

            /// <summary>
            /// Collects the Text of each checked box in box order: chkDareFirst0–5 go into the
            /// first array and chkDareSecond0–5 into the second. ToArray copies the shared list
            /// before it is cleared, so the second array never carries values from the first group.
            /// </summary>
            private List<string[]> SaveCheckedState()
            {
                List<string[]> l_nLnAstRevult = new List<string[]>();
                List<string> l_stLstSelectedValue = new List<string>();

                String l_stTargName = "";
                CheckBox l_oTargetCheckBox;
                for (int i = 0; i < 2; i++)
                {
                    switch (i)
                    {
                        case 0:
                            l_stTargName = "chkDareFirst";
                            break;
                        case 1:
                            l_stTargName = "chkDareSecond";
                            break;
                    }
                    for (int j = 0; j < 6; j++)
                    {
                        l_oTargetCheckBox = m_oMainFormObject.Controls.Find(l_stTargName + j, true).FirstOrDefault() as CheckBox;
                        if (l_oTargetCheckBox.Checked)
                        {
                            l_stLstSelectedValue.Add(l_oTargetCheckBox.Text.ToString());
                        }
                    }
                    l_nLnAstRevult.Add(l_stLstSelectedValue.ToArray());
                    l_stLstSelectedValue.Clear();
                }
                return l_nLnAstRevult;
            }

            /// <summary>
            /// Joins values with '&amp;' inside a group and joins groups with '|', leaving no
            /// trailing separator. For example, [{"11","33"},{"2","5"}] gives "11&amp;33|2&amp;5".
            /// An empty group still keeps its '|', so [{},{"2"}] gives "|2", which the cell-click
            /// handler reads back as an empty first group.
            /// </summary>
            private string BetNumber(List<string[]> p_nLnAstSelectedNumber)
            {
                string l_stBetnumberText = "";
                for (int i = 0; i < p_nLnAstSelectedNumber.Count; i++)
                {
                    for (int k = 0; k < p_nLnAstSelectedNumber[i].Count(); k++)
                    {
                        l_stBetnumberText += p_nLnAstSelectedNumber[i][k];
                        if (k < p_nLnAstSelectedNumber[i].Length - 1)
                        {
                            l_stBetnumberText += "&";
                        }
                    }
                    if (i < p_nLnAstSelectedNumber.Count - 1)
                    {
                        l_stBetnumberText += "|";
                    }
                }
                return l_stBetnumberText;
            }

            /// <summary>
            /// Unchecks both select-all boxes and the six numbered boxes of each group, twelve
            /// numbered boxes in all.
            /// </summary>
            private void ClearCheckBoxValue()
            {
                CheckBox l_oCheckBoxControl = m_oMainFormObject.Controls.Find("chkDareFirstAllSelect", true).FirstOrDefault() as CheckBox;
                l_oCheckBoxControl.Checked = false;
                l_oCheckBoxControl = m_oMainFormObject.Controls.Find("chkDareSecondAllSelect", true).FirstOrDefault() as CheckBox;
                l_oCheckBoxControl.Checked = false;
                for (int i = 0; i < 6; i++)
                {
                    l_oCheckBoxControl = m_oMainFormObject.Controls.Find("chkDareFirst" + i, true).FirstOrDefault() as CheckBox;
                    l_oCheckBoxControl.Checked = false;
                    l_oCheckBoxControl = m_oMainFormObject.Controls.Find("chkDareSecond" + i, true).FirstOrDefault() as CheckBox;
                    l_oCheckBoxControl.Checked = false;
                }
            }

            /// <summary>
            /// A same-number value clashes with a different number when IndexOf finds the different
            /// number's text inside it; for example, "22" contains "2". The break stops the inner
            /// loop at the first clash, so each same-number value lowers the unclashed count at
            /// most once.
            /// </summary>
            private int CountNoteAmount(List<string[]> p_nLnAstBetNumber)
            {
                int l_iNoteCount = 0;
                int l_iDareFirst_Amount = p_nLnAstBetNumber[0].Length;
                int l_iDareSecond_Amount = p_nLnAstBetNumber[1].Length;
                int l_iDareFirstUnclashed_Amount = l_iDareFirst_Amount;

                for (int i = 0; i < l_iDareFirst_Amount; i++)
                {
                    for (int j = 0; j < l_iDareSecond_Amount; j++)
                    {
                        if (p_nLnAstBetNumber[0][i].IndexOf(p_nLnAstBetNumber[1][j]) >= 0)
                        {
                            l_iDareFirstUnclashed_Amount--;
                            break;
                        }
                    }
                }

                // Same-number values that clash with nothing pair with every different number.
                // Clashing ones pair with all but one. Example: first {"11","22"} and second
                // {"1","3"}: "11" clashes, so l_iDareFirstUnclashed_Amount is 1 and the count is 1×2 + 1×(2−1) = 3.
                l_iNoteCount = l_iDareFirstUnclashed_Amount * l_iDareSecond_Amount + (l_iDareFirst_Amount - l_iDareFirstUnclashed_Amount) * (l_iDareSecond_Amount - 1);
                return l_iNoteCount;
            }
        }


        /// <summary>
        /// 三不同- 红中
        /// </summary>
        public class K3CodeTransformRedPlay : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// The form searched by name for the single checkbox, the grid and the Alert method.
            /// </summary>
            MainForm m_oMainFormObject;

            public K3CodeTransformRedPlay(MainForm p_oMainFormObject)
            {
                this.m_oMainFormObject = p_oMainFormObject;
            }
            #region iCodeTransformCellClick
            /// <summary>
            /// Restores the single box from the current row. Each '&amp;'-separated token of the
            /// first '|' group checks chkRadioButton0, because l_iSubscript starts at 0 and the
            /// "全红" case also sets 0.
            /// </summary>
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                DataGridView l_oTargetGridView = sender as DataGridView;

                // Header clicks, which have a RowIndex of -1, are ignored and the box keeps its
                // state.
                if (!e.RowIndex.Equals(-1))
                {
                    if (l_oTargetGridView.RowCount > 0)
                    {
                        string l_stBetNumber = "";
                        string l_stTargName = "";
                        List<string[]> l_nLnAstSelectNumber = new List<string[]>();
                        // Column 1 of the current row holds the text written by AddBetNumber or
                        // EditBetNumber.
                        l_stBetNumber = l_oTargetGridView.CurrentRow.Cells[1].Value.ToString();
                        l_nLnAstSelectNumber.Add(l_stBetNumber.Split('|'));


                        //清除所有checkbox值
                        ClearCheckBoxValue();

                        l_stTargName = "chkRadioButton";
                        // An empty stored text checks nothing, so the box stays cleared after the
                        // reset above.
                        if (!string.IsNullOrEmpty(l_nLnAstSelectNumber[0][0]))
                        {
                            string[] l_stAstSelectValue = l_nLnAstSelectNumber[0][0].Split('&');
                            int l_iSubscript = 0;
                            for (int j = 0; j < l_stAstSelectValue.Length; j++)
                            {
                                switch (l_stAstSelectValue[j].ToString())
                                {
                                    case "全红":
                                        l_iSubscript = 0;
                                        break;
                                }
                                CheckBox l_oCheckBoxControl = m_oMainFormObject.Controls.Find(l_stTargName + l_iSubscript.ToString(), true).FirstOrDefault() as CheckBox;
                                l_oCheckBoxControl.Checked = true;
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

            #region iPlayWinningBetconditionStrategy
            /// <summary>
            /// Uses the same flow as the two-group play but without a clash check. One checked box
            /// is enough, and the note count is the number of checked values.
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                Button l_btSender = sender as Button;
                List<string[]> l_nLnAstSelectedNumber;
                string l_stBetnumber = "";
                int l_iNoteCount = 0;

                DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                l_nLnAstSelectedNumber = SaveCheckedState();
                // SaveCheckedState always returns one array, so only index 0 is tested.
                if ((l_nLnAstSelectedNumber[0].Length != 0 ))
                {
                    // 修改 needs an existing row, and this is checked before any text is built.
                    if (dgvCodeRotationNumberList.RowCount < 1 && l_btSender.Text == "修改")
                    {
                        m_oMainFormObject.Alert("请先添加一组号码。");
                    }
                    else
                    {
                        l_stBetnumber = BetNumber(l_nLnAstSelectedNumber);
                        l_iNoteCount = CountNoteAmount(l_nLnAstSelectedNumber);
                        switch (l_btSender.Text)
                        {
                            case "添加":
                                // New rows are accepted only while the grid has fewer than 30.
                                if (dgvCodeRotationNumberList.RowCount < 30)
                                {
                                    AddBetNumber(l_stBetnumber, l_iNoteCount);
                                }
                                else
                                {
                                    m_oMainFormObject.Alert("投注号码不能超过30笔。");
                                }
                                break;
                            case "修改":
                                EditBetNumber(l_stBetnumber, l_iNoteCount);
                                break;
                        }
                    }
                }
                else
                {
                    m_oMainFormObject.Alert("请至少选择一个号码。");
                }
            }

            /// <summary>
            /// Appends a row numbered RowCount + 1, selects it and makes its column 1 cell current
            /// so that 修改 targets it, then clears the box.
            /// </summary>
            private void AddBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                dgvCodeRotationNumberList.Rows.Add(new object[] { dgvCodeRotationNumberList.RowCount + 1, p_stBetnumber, p_iNoteCount });
                dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.RowCount - 1].Selected = true;
                dgvCodeRotationNumberList.CurrentCell = dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.RowCount - 1].Cells[1];
                ClearCheckBoxValue();
            }

            /// <summary>
            /// Rewrites columns 1 and 2 of the current row and keeps the sequence number. An empty
            /// grid leaves everything untouched.
            /// </summary>
            private void EditBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView l_oSelectedDataGridView = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                if (l_oSelectedDataGridView.RowCount > 0)
                {
                    l_oSelectedDataGridView.Rows[l_oSelectedDataGridView.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    l_oSelectedDataGridView.Rows[l_oSelectedDataGridView.CurrentRow.Index].Cells[2].Value = p_iNoteCount;
                    ClearCheckBoxValue();
                }
            }
            #endregion

            /// <summary>
            /// Reads only chkRadioButton0, because the loop runs once. The result is a one-element
            /// list holding either an empty array or that box's Text.
            /// </summary>
            private List<string[]> SaveCheckedState()
            {
                List<string[]> l_nLnAstRevult = new List<string[]>();
                List<string> l_stLstSelectedValue = new List<string>();

                String l_stTargName = "";
                l_stTargName = "chkRadioButton";
                CheckBox l_oTargetCheckBox;
                for (int i = 0; i < 1; i++)
                {
                    l_oTargetCheckBox = m_oMainFormObject.Controls.Find(l_stTargName + i, true).FirstOrDefault() as CheckBox;
                    if (l_oTargetCheckBox.Checked)
                    {
                        l_stLstSelectedValue.Add(l_oTargetCheckBox.Text.ToString());
                    }
                }
                l_nLnAstRevult.Add(l_stLstSelectedValue.ToArray());
                l_stLstSelectedValue.Clear();
                return l_nLnAstRevult;
            }

            /// <summary>
            /// Joins the first group's values with '&amp;'. With at most one value, the result is
            /// that box's Text or an empty string.
            /// </summary>
            private string BetNumber(List<string[]> p_nLnAstSelectedNumber)
            {
                string l_stBetnumberText = "";

                for (int i = 0; i < p_nLnAstSelectedNumber[0].Count(); i++)
                {
                    l_stBetnumberText += p_nLnAstSelectedNumber[0][i];
                    if (i < p_nLnAstSelectedNumber[0].Length - 1)
                    {
                        l_stBetnumberText += "&";
                    }
                }
                return l_stBetnumberText;
            }

            /// <summary>
            /// Unchecks the select-all box and chkRadioButton0. The loop stops before index 1, so
            /// no other numbered box is touched.
            /// </summary>
            private void ClearCheckBoxValue()
            {
                CheckBox l_oCheckBoxControl = m_oMainFormObject.Controls.Find("chkRadioButtonAllSelect", true).FirstOrDefault() as CheckBox;
                l_oCheckBoxControl.Checked = false;
                for (int i = 0; i < 1; i++)
                {
                    l_oCheckBoxControl = m_oMainFormObject.Controls.Find("chkRadioButton" + i, true).FirstOrDefault() as CheckBox;
                    l_oCheckBoxControl.Checked = false;
                }
            }
            /// <summary>
            /// Returns the number of checked values, which here is 0 or 1. Execute calls it only
            /// after seeing one value, so stored rows carry a count of 1.
            /// </summary>
            private int CountNoteAmount(List<string[]> p_nLnAstBetNumber)
            {
                int l_iNoteCount = 0;
                l_iNoteCount += p_nLnAstBetNumber[0].Length;
                return l_iNoteCount;
            }
        }
        /// <summary>
        /// 三不同- 黑中
        /// </summary>
        public class K3CodeTransformBlackPlay : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// The form whose controls are found by name and whose Alert reports problems.
            /// </summary>
            MainForm m_oMainFormObject;

            public K3CodeTransformBlackPlay(MainForm p_oMainFormObject)
            {
                this.m_oMainFormObject = p_oMainFormObject;
            }
            #region iCodeTransformCellClick
            /// <summary>
            /// Reads the current row back into chkRadioButton0. Every token is mapped to index 0,
            /// because l_iSubscript starts there and the "全黑" case sets the same value.
            /// </summary>
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                DataGridView l_oTargetGridView = sender as DataGridView;

                // A header click, with a RowIndex of -1, leaves the selection unchanged.
                if (!e.RowIndex.Equals(-1))
                {
                    if (l_oTargetGridView.RowCount > 0)
                    {
                        string l_stBetNumber = "";
                        string l_stTargName = "";
                        List<string[]> l_nLnAstSelectNumber = new List<string[]>();
                        // Reads column 1 of the grid's current row, where this class stores the
                        // bet text.
                        l_stBetNumber = l_oTargetGridView.CurrentRow.Cells[1].Value.ToString();
                        l_nLnAstSelectNumber.Add(l_stBetNumber.Split('|'));


                        //清除所有checkbox值
                        ClearCheckBoxValue();

                        l_stTargName = "chkRadioButton";
                        // A row whose bet text is empty leaves the box unchecked.
                        if (!string.IsNullOrEmpty(l_nLnAstSelectNumber[0][0]))
                        {
                            string[] l_stAstSelectValue = l_nLnAstSelectNumber[0][0].Split('&');
                            int l_iSubscript = 0;
                            for (int j = 0; j < l_stAstSelectValue.Length; j++)
                            {
                                switch (l_stAstSelectValue[j].ToString())
                                {
                                    case "全黑":
                                        l_iSubscript = 0;
                                        break;
                                }
                                CheckBox l_oCheckBoxControl = m_oMainFormObject.Controls.Find(l_stTargName + l_iSubscript.ToString(), true).FirstOrDefault() as CheckBox;
                                l_oCheckBoxControl.Checked = true;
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

            #region iPlayWinningBetconditionStrategy
            /// <summary>
            /// Builds and stores the bet when the single box is checked; otherwise it asks for at
            /// least one selection. The button's Text decides between adding and editing.
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                Button l_btSender = sender as Button;
                List<string[]> l_nLnAstSelectedNumber;
                string l_stBetnumber = "";
                int l_iNoteCount = 0;

                DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                l_nLnAstSelectedNumber = SaveCheckedState();
                // The list from SaveCheckedState has exactly one array, so index 0 is the only one
                // checked.
                if ((l_nLnAstSelectedNumber[0].Length != 0))
                {
                    // Stops an edit when no row exists yet.
                    if (dgvCodeRotationNumberList.RowCount < 1 && l_btSender.Text == "修改")
                    {
                        m_oMainFormObject.Alert("请先添加一组号码。");
                    }
                    else
                    {
                        l_stBetnumber = BetNumber(l_nLnAstSelectedNumber);
                        l_iNoteCount = CountNoteAmount(l_nLnAstSelectedNumber);
                        switch (l_btSender.Text)
                        {
                            case "添加":
                                // Allows at most 30 rows, because a row is added only while
                                // RowCount is below 30.
                                if (dgvCodeRotationNumberList.RowCount < 30)
                                {
                                    AddBetNumber(l_stBetnumber, l_iNoteCount);
                                }
                                else
                                {
                                    m_oMainFormObject.Alert("投注号码不能超过30笔。");
                                }
                                break;
                            case "修改":
                                EditBetNumber(l_stBetnumber, l_iNoteCount);
                                break;
                        }
                    }
                }
                else
                {
                    m_oMainFormObject.Alert("请至少选择一个号码。");
                }
            }

            /// <summary>
            /// Adds a row of sequence number, bet text and count, then selects it and makes it
            /// current at column 1 so that a later 修改 rewrites it.
            /// </summary>
            private void AddBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                dgvCodeRotationNumberList.Rows.Add(new object[] { dgvCodeRotationNumberList.RowCount + 1, p_stBetnumber, p_iNoteCount });
                dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.RowCount - 1].Selected = true;
                dgvCodeRotationNumberList.CurrentCell = dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.RowCount - 1].Cells[1];
                ClearCheckBoxValue();
            }

            /// <summary>
            /// Writes the new text and count into the current row's columns 1 and 2. An empty grid
            /// skips both the write and the box reset.
            /// </summary>
            private void EditBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView l_oSelectedDataGridView = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                if (l_oSelectedDataGridView.RowCount > 0)
                {
                    l_oSelectedDataGridView.Rows[l_oSelectedDataGridView.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    l_oSelectedDataGridView.Rows[l_oSelectedDataGridView.CurrentRow.Index].Cells[2].Value = p_iNoteCount;
                    ClearCheckBoxValue();
                }
            }
            #endregion

            /// <summary>
            /// Looks only at chkRadioButton0 and returns one array that is empty or holds that
            /// box's Text.
            /// </summary>
            private List<string[]> SaveCheckedState()
            {
                List<string[]> l_nLnAstRevult = new List<string[]>();
                List<string> l_stLstSelectedValue = new List<string>();

                String l_stTargName = "";
                l_stTargName = "chkRadioButton";
                CheckBox l_oTargetCheckBox;
                for (int i = 0; i < 1; i++)
                {
                    l_oTargetCheckBox = m_oMainFormObject.Controls.Find(l_stTargName + i, true).FirstOrDefault() as CheckBox;
                    if (l_oTargetCheckBox.Checked)
                    {
                        l_stLstSelectedValue.Add(l_oTargetCheckBox.Text.ToString());
                    }
                }
                l_nLnAstRevult.Add(l_stLstSelectedValue.ToArray());
                l_stLstSelectedValue.Clear();
                return l_nLnAstRevult;
            }

            /// <summary>
            /// Returns the first group's values joined by '&amp;', which here is at most one value,
            /// so there is no separator.
            /// </summary>
            private string BetNumber(List<string[]> p_nLnAstSelectedNumber)
            {
                string l_stBetnumberText = "";

                for (int i = 0; i < p_nLnAstSelectedNumber[0].Count(); i++)
                {
                    l_stBetnumberText += p_nLnAstSelectedNumber[0][i];
                    if (i < p_nLnAstSelectedNumber[0].Length - 1)
                    {
                        l_stBetnumberText += "&";
                    }
                }
                return l_stBetnumberText;
            }

            /// <summary>
            /// Resets chkRadioButtonAllSelect and chkRadioButton0, the only numbered box this play
            /// reads.
            /// </summary>
            private void ClearCheckBoxValue()
            {
                CheckBox l_oCheckBoxControl = m_oMainFormObject.Controls.Find("chkRadioButtonAllSelect", true).FirstOrDefault() as CheckBox;
                l_oCheckBoxControl.Checked = false;
                for (int i = 0; i < 1; i++)
                {
                    l_oCheckBoxControl = m_oMainFormObject.Controls.Find("chkRadioButton" + i, true).FirstOrDefault() as CheckBox;
                    l_oCheckBoxControl.Checked = false;
                }
            }
            /// <summary>
            /// The note count equals the number of checked values, so it is 1 whenever Execute gets
            /// this far.
            /// </summary>
            private int CountNoteAmount(List<string[]> p_nLnAstBetNumber)
            {
                int l_iNoteCount = 0;
                l_iNoteCount += p_nLnAstBetNumber[0].Length;
                return l_iNoteCount;
            }
        }

        /// <summary>
        /// 三不同- 杂六 -组六
        /// </summary>
        public class K3CodeTransformZaLiuGeneralPlay : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// The form searched by name for the checkbox, the grid and the alert dialog.
            /// </summary>
            MainForm m_oMainFormObject;

            public K3CodeTransformZaLiuGeneralPlay(MainForm p_oMainFormObject)
            {
                this.m_oMainFormObject = p_oMainFormObject;
            }
            #region iCodeTransformCellClick
            /// <summary>
            /// Re-checks chkRadioButton0 from the current row. The case text "135,136,146,246" is
            /// one token, because only '|' and '&amp;' split stored text and commas are kept. Since
            /// l_iSubscript starts at 0, any other token checks the same box.
            /// </summary>
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                DataGridView l_oTargetGridView = sender as DataGridView;

                // A header click, with a RowIndex of -1, does nothing.
                if (!e.RowIndex.Equals(-1))
                {
                    if (l_oTargetGridView.RowCount > 0)
                    {
                        string l_stBetNumber = "";
                        string l_stTargName = "";
                        List<string[]> l_nLnAstSelectNumber = new List<string[]>();
                        // Column 1 of the current row supplies the stored bet text.
                        l_stBetNumber = l_oTargetGridView.CurrentRow.Cells[1].Value.ToString();
                        l_nLnAstSelectNumber.Add(l_stBetNumber.Split('|'));


                        //清除所有checkbox值
                        ClearCheckBoxValue();

                        l_stTargName = "chkRadioButton";
                        // An empty bet text leaves the box cleared.
                        if (!string.IsNullOrEmpty(l_nLnAstSelectNumber[0][0]))
                        {
                            string[] l_stAstSelectValue = l_nLnAstSelectNumber[0][0].Split('&');
                            int l_iSubscript = 0;
                            for (int j = 0; j < l_stAstSelectValue.Length; j++)
                            {
                                switch (l_stAstSelectValue[j].ToString())
                                {
                                    case "135,136,146,246":
                                        l_iSubscript = 0;
                                        break;
                                }
                                CheckBox l_oCheckBoxControl = m_oMainFormObject.Controls.Find(l_stTargName + l_iSubscript.ToString(), true).FirstOrDefault() as CheckBox;
                                l_oCheckBoxControl.Checked = true;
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

            #region iPlayWinningBetconditionStrategy
            /// <summary>
            /// Validates that the single box is checked, then adds or edits a row according to the
            /// button's Text. The stored text is the box's own Text, commas included.
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                Button l_btSender = sender as Button;
                List<string[]> l_nLnAstSelectedNumber;
                string l_stBetnumber = "";
                int l_iNoteCount = 0;

                DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                l_nLnAstSelectedNumber = SaveCheckedState();
                // Only one array exists, so the check needs nothing beyond index 0.
                if ((l_nLnAstSelectedNumber[0].Length != 0))
                {
                    // Stops 修改 when the grid is empty.
                    if (dgvCodeRotationNumberList.RowCount < 1 && l_btSender.Text == "修改")
                    {
                        m_oMainFormObject.Alert("请先添加一组号码。");
                    }
                    else
                    {
                        l_stBetnumber = BetNumber(l_nLnAstSelectedNumber);
                        l_iNoteCount = CountNoteAmount(l_nLnAstSelectedNumber);
                        switch (l_btSender.Text)
                        {
                            case "添加":
                                // The grid holds at most 30 rows, because 添加 works only below that
                                // count.
                                if (dgvCodeRotationNumberList.RowCount < 30)
                                {
                                    AddBetNumber(l_stBetnumber, l_iNoteCount);
                                }
                                else
                                {
                                    m_oMainFormObject.Alert("投注号码不能超过30笔。");
                                }
                                break;
                            case "修改":
                                EditBetNumber(l_stBetnumber, l_iNoteCount);
                                break;
                        }
                    }
                }
                else
                {
                    m_oMainFormObject.Alert("请至少选择一个号码。");
                }
            }

            /// <summary>
            /// Appends the row numbered RowCount + 1, selects it and makes its column 1 cell
            /// current, then resets the box.
            /// </summary>
            private void AddBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                dgvCodeRotationNumberList.Rows.Add(new object[] { dgvCodeRotationNumberList.RowCount + 1, p_stBetnumber, p_iNoteCount });
                dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.RowCount - 1].Selected = true;
                dgvCodeRotationNumberList.CurrentCell = dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.RowCount - 1].Cells[1];
                ClearCheckBoxValue();
            }

            /// <summary>
            /// Replaces the current row's text and count. When the grid has no rows, nothing is
            /// written and the box stays checked.
            /// </summary>
            private void EditBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView l_oSelectedDataGridView = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                if (l_oSelectedDataGridView.RowCount > 0)
                {
                    l_oSelectedDataGridView.Rows[l_oSelectedDataGridView.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    l_oSelectedDataGridView.Rows[l_oSelectedDataGridView.CurrentRow.Index].Cells[2].Value = p_iNoteCount;
                    ClearCheckBoxValue();
                }
            }
            #endregion

            /// <summary>
            /// The loop runs once, so the result holds an empty array or the Text of
            /// chkRadioButton0.
            /// </summary>
            private List<string[]> SaveCheckedState()
            {
                List<string[]> l_nLnAstRevult = new List<string[]>();
                List<string> l_stLstSelectedValue = new List<string>();

                String l_stTargName = "";
                l_stTargName = "chkRadioButton";
                CheckBox l_oTargetCheckBox;
                for (int i = 0; i < 1; i++)
                {
                    l_oTargetCheckBox = m_oMainFormObject.Controls.Find(l_stTargName + i, true).FirstOrDefault() as CheckBox;
                    if (l_oTargetCheckBox.Checked)
                    {
                        l_stLstSelectedValue.Add(l_oTargetCheckBox.Text.ToString());
                    }
                }
                l_nLnAstRevult.Add(l_stLstSelectedValue.ToArray());
                l_stLstSelectedValue.Clear();
                return l_nLnAstRevult;
            }

            /// <summary>
            /// Joins the first group with '&amp;'. A single value is returned as is, for example
            /// "135,136,146,246".
            /// </summary>
            private string BetNumber(List<string[]> p_nLnAstSelectedNumber)
            {
                string l_stBetnumberText = "";

                for (int i = 0; i < p_nLnAstSelectedNumber[0].Count(); i++)
                {
                    l_stBetnumberText += p_nLnAstSelectedNumber[0][i];
                    if (i < p_nLnAstSelectedNumber[0].Length - 1)
                    {
                        l_stBetnumberText += "&";
                    }
                }
                return l_stBetnumberText;
            }

            /// <summary>
            /// Unchecks the select-all box and chkRadioButton0.
            /// </summary>
            private void ClearCheckBoxValue()
            {
                CheckBox l_oCheckBoxControl = m_oMainFormObject.Controls.Find("chkRadioButtonAllSelect", true).FirstOrDefault() as CheckBox;
                l_oCheckBoxControl.Checked = false;
                for (int i = 0; i < 1; i++)
                {
                    l_oCheckBoxControl = m_oMainFormObject.Controls.Find("chkRadioButton" + i, true).FirstOrDefault() as CheckBox;
                    l_oCheckBoxControl.Checked = false;
                }
            }
            /// <summary>
            /// Counts the checked values, 0 or 1 here, so each stored row has a count of 1.
            /// </summary>
            private int CountNoteAmount(List<string[]> p_nLnAstBetNumber)
            {
                int l_iNoteCount = 0;
                l_iNoteCount += p_nLnAstBetNumber[0].Length;
                return l_iNoteCount;
            }
        }




        /// <summary>
        /// 三不同- 杂六 -组六胆拖
        /// </summary>
        public partial class K3CodeTransformZaLiuSinglePlay : iPlayGameStrategy, iCodeTransformCellClick
        {

            /// <summary>
            /// The form that this class's other members use to find controls by name.
            /// </summary>
            MainForm m_oMainFormObject;

            /// <summary>
            /// Stores the form reference, and no controls are looked up here.
            /// </summary>
            public K3CodeTransformZaLiuSinglePlay(MainForm p_oMainFormObject)
            {
                this.m_oMainFormObject = p_oMainFormObject;
            }
        }
    }
}
