/*
 * Nested bet-entry strategies for a K3 form: each one reads ticked checkboxes, found by name on
 * the main form, turns them into a bet string and a note count, and writes these into the
 * dgvCodeRotationNumberList grid, while the cell-click handlers tick the boxes back from a chosen
 * row. Execute is the entry point: SaveCheckedState collects the ticked Texts, BetNumber joins
 * them with '&' within a row and '|' between rows, and CountNoteAmount sizes the bet. AddBetNumber
 * or EditBetNumber then writes the grid and clears the boxes. The two dare strategies work on a
 * first and a second row of six boxes. They share the counter s_iCurrentlyCount and a remembered
 * last-ticked box to cap first-row picks, and they detach the checkbox handler while they change
 * boxes themselves. The single-row strategy works on thirty code boxes and keeps no counter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    partial class K3CodeTransform
    {
        public partial class K3CodeTransformSanBuTongDarePlay : iPlayGameStrategy, iCodeTransformCellClick, iDareCodeCheckedChanged
        {
            #region "胆 CheckBox CheckedChanged Events"
            /// <summary>
            /// Keeps the two rows of six boxes consistent as the user ticks them: a number cannot
            /// stay ticked in both rows, and ticks in the first row are capped at iMaxDareCode.
            /// s_iCurrentlyCount tracks how many first-row boxes are ticked, and
            /// m_chkLastGutCodeNumber is the box dropped when a new tick goes over the cap.
            /// </summary>
            public void chkDareCode_CheckedChanged(object sender, EventArgs e)
            {
                // sender is the box whose state just changed; its Name tells which row it is in
                // and its Text gives the number.
                CheckBox m_chkCheckBox = sender as CheckBox;
                CheckBox m_chkDareSecond;
                // With a cap of two, ticking 1, 3 and then 5 in the first row ends with 1 and 5
                // ticked: 3 was the remembered box, so it is the one dropped.
                int iMaxDareCode = 2;
                // Detach this handler from all twelve boxes first, so the Checked changes made
                // below do not re-enter it and move the counter a second time; it is attached
                // again at the end.
                for (int i = 0; i < 6; i++)
                {
                    m_chkDareSecond = m_oMainFormObject.Controls.Find("chkDareFirst" + i, true).FirstOrDefault() as CheckBox;
                    m_chkDareSecond.CheckedChanged -= MainForm.m_I_DareCodeCheckedChanged.chkDareCode_CheckedChanged;
                    m_chkDareSecond = m_oMainFormObject.Controls.Find("chkDareSecond" + i, true).FirstOrDefault() as CheckBox;
                    m_chkDareSecond.CheckedChanged -= MainForm.m_I_DareCodeCheckedChanged.chkDareCode_CheckedChanged;
                }

                if (m_chkCheckBox.Checked == true)
                {
                    int iDareSecondIndex = 0;
                    // A first-row tick: the same number is cleared from the second row, whose box
                    // is found by this box's Text minus one, so each box's Text must be its index
                    // plus one.
                    if (m_chkCheckBox.Name.IndexOf("chkDareFirst") > -1)
                    {
                        iDareSecondIndex = Convert.ToInt32(m_chkCheckBox.Text) - 1;
                        CheckBox m_chkDareFirst = m_oMainFormObject.Controls.Find("chkDareSecond" + iDareSecondIndex, true).FirstOrDefault() as CheckBox;
                        m_chkDareFirst.Checked = false;

                        m_chkDareFirst = m_oMainFormObject.Controls.Find("chkDareSecondAllSelect", true).FirstOrDefault() as CheckBox;
                        m_chkDareFirst.Checked = false;

                        // Count the new first-row tick before comparing against the cap.
                        s_iCurrentlyCount++;

                        // The box that brings the count up to the cap becomes the one to drop on
                        // the next over-cap tick.
                        if (s_iCurrentlyCount == iMaxDareCode)
                            m_chkLastGutCodeNumber = m_chkCheckBox;

                        // Over the cap: drop the remembered box and remember this one instead. The
                        // untick raises no event because the handler is detached, so the count is
                        // lowered here by hand, leaving it at the cap.
                        if (s_iCurrentlyCount > iMaxDareCode)
                        {
                            m_chkLastGutCodeNumber.Checked = false;
                            m_chkLastGutCodeNumber = m_chkCheckBox;
                            s_iCurrentlyCount--;
                        }
                    }
                    else
                    {
                        // A second-row tick takes the same number out of the first row, if it is
                        // ticked there, and gives back its place in the count.
                        iDareSecondIndex = Convert.ToInt32(m_chkCheckBox.Text) - 1;
                        CheckBox m_chkDareFirst = m_oMainFormObject.Controls.Find("chkDareFirst" + iDareSecondIndex, true).FirstOrDefault() as CheckBox;
                        if (m_chkDareFirst.Checked == true)
                        {
                            m_chkDareFirst.Checked = false;
                            // The guard keeps the counter from going below zero.
                            if(s_iCurrentlyCount>0)
                            s_iCurrentlyCount--;
                        }
                    }
                }
                else
                {
                    // Unticking a first-row box frees one place, while unticking a second-row box
                    // changes no count. While this handler is attached, ClearCheckBoxValue also
                    // lowers the count through this branch, one step for each ticked first-row box
                    // it clears.
                    if (m_chkCheckBox.Name.IndexOf("chkDareFirst") > -1)
                    {
                        if(s_iCurrentlyCount>0)
                        s_iCurrentlyCount--;
                    }
                }

                // Reattach the handler so the user's next click on any of the twelve boxes is
                // handled again.
                for (int i = 0; i < 6; i++)
                {
                    m_chkDareSecond = m_oMainFormObject.Controls.Find("chkDareFirst" + i, true).FirstOrDefault() as CheckBox;
                    m_chkDareSecond.CheckedChanged += MainForm.m_I_DareCodeCheckedChanged.chkDareCode_CheckedChanged;
                    m_chkDareSecond = m_oMainFormObject.Controls.Find("chkDareSecond" + i, true).FirstOrDefault() as CheckBox;
                    m_chkDareSecond.CheckedChanged += MainForm.m_I_DareCodeCheckedChanged.chkDareCode_CheckedChanged;
                }
            }
            #endregion

            #region "Execute method"
            /// <summary>
            /// Serves both the 添加 (add) and 修改 (edit) buttons, telling them apart by the sender's
            /// Text. It reads both rows of ticks, rejects them unless the first row has at least
            /// one number and the second at least two, then builds the bet string and note count
            /// and either appends a grid row or rewrites the current one.
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                Button m_btnAction = sender as Button;
                List<string[]> m_nLnAstSelectedNumber;
                string m_stBetnumber = "";
                int m_iNoteCount = 0;
                DataGridView m_dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                // SaveCheckedState always returns two arrays: index 0 is the first row and index 1
                // the second.
                m_nLnAstSelectedNumber = SaveCheckedState();

                if (m_nLnAstSelectedNumber[0].Length > 0 && m_nLnAstSelectedNumber[1].Length > 1)
                {

                    // Editing needs an existing row to change, so 修改 on an empty grid only raises
                    // an alert.
                    if ((m_dgvCodeRotationNumberList.RowCount < 1) && (m_btnAction.Text == "修改"))
                    {
                        m_oMainFormObject.Alert("请先添加一组号码。");
                    }
                    else
                    {
                        // Both values are built before the switch, so any other button Text
                        // computes them and then does nothing with them.
                        m_stBetnumber = BetNumber(m_nLnAstSelectedNumber);
                        m_iNoteCount = CountNoteAmount(m_nLnAstSelectedNumber);
                        switch (m_btnAction.Text)
                        {
                            case "添加":
                                // The grid is capped at 30 rows; with 30 already there, adding is
                                // refused with an alert.
                                if (m_dgvCodeRotationNumberList.RowCount < 30)
                                    AddBetNumber(m_stBetnumber, m_iNoteCount);
                                else
                                    m_oMainFormObject.Alert("投注号码不能超过30笔。");
                                break;
                            case "修改":
                                // Edit targets the grid's current row, which AddBetNumber and a
                                // row click set.
                                EditBetNumber(m_stBetnumber, m_iNoteCount);
                                break;
                        }
                    }
                }
                else
                {
                    m_oMainFormObject.Alert("请胆码至少勾选1个号码，而拖码至少勾选2个号码。");
                }
            }
            #endregion

            #region "Add & Edit method into DataGridView"
            /// <summary>
            /// Appends a row holding a sequence number, the bet string and the note count. The
            /// sequence number is RowCount + 1, read before the add, so the first row gets 1 and
            /// the fourth gets 4. The new row is then selected and made current so a following 修改
            /// rewrites it, and the boxes are cleared for the next entry.
            /// </summary>
            private void AddBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView m_dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                m_dgvCodeRotationNumberList.Rows.Add(new object[] { m_dgvCodeRotationNumberList.RowCount + 1, p_stBetnumber, p_iNoteCount });
                m_dgvCodeRotationNumberList.Rows[m_dgvCodeRotationNumberList.RowCount - 1].Selected = true;
                m_dgvCodeRotationNumberList.CurrentCell = m_dgvCodeRotationNumberList.Rows[m_dgvCodeRotationNumberList.RowCount - 1].Cells[1];
                ClearCheckBoxValue();
            }

            /// <summary>
            /// Overwrites the bet string and note count in columns 1 and 2 of the current row and
            /// leaves its sequence number alone. With no rows, nothing changes and the boxes stay
            /// ticked.
            /// </summary>
            private void EditBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView m_dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                if (m_dgvCodeRotationNumberList.RowCount > 0)
                {
                    m_dgvCodeRotationNumberList.Rows[m_dgvCodeRotationNumberList.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    m_dgvCodeRotationNumberList.Rows[m_dgvCodeRotationNumberList.CurrentRow.Index].Cells[2].Value = p_iNoteCount;
                    ClearCheckBoxValue();
                }
            }
            #endregion

            #region "Save CheckBox selected state & 換號"
            /// <summary>
            /// Returns two arrays of ticked box Texts, first row then second, each in box index
            /// order; a row with no ticks gives an empty array. Ticking chkDareFirst0 with Text 1,
            /// plus chkDareSecond2 and chkDareSecond4 with Texts 3 and 5, gives [["1"],["3","5"]].
            /// </summary>
            private List<string[]> SaveCheckedState()
            {
                List<string[]> m_nLnAstRowCol = new List<string[]>();
                List<string> m_nLnAstSelectedNumber = new List<string>();
                string type = "";
                CheckBox m_chkCheckBox;

                for (int i = 0; i < 2; i++)
                {
                    switch (i)
                    {
                        case 0:
                            type = "chkDareFirst";
                            break;
                        case 1:
                            type = "chkDareSecond";
                            break;
                    }
                    for (int j = 0; j < 6; j++)
                    {
                        // Boxes are looked up by name on every call, searching the whole form, as
                        // the strategy holds no references to them.
                        m_chkCheckBox = m_oMainFormObject.Controls.Find(type + j, true).FirstOrDefault() as CheckBox;
                        if (m_chkCheckBox.Checked == true)
                            m_nLnAstSelectedNumber.Add(m_chkCheckBox.Text.ToString());  //選號放入List中
                    }
                    m_nLnAstRowCol.Add(m_nLnAstSelectedNumber.ToArray());  //將List轉成字串陣列
                    // The same list is reused for the second row, so it has to be emptied once the
                    // first row's copy is taken.
                    m_nLnAstSelectedNumber.Clear();  //將List清空
                }
                return m_nLnAstRowCol;
            }

            /// <summary>
            /// Joins the numbers within a row with '&amp;' and the rows with '|', which is the
            /// format the cell click splits apart again. [["1"],["3","5"]] gives "1|3&amp;5". An
            /// empty row leaves nothing between the separators, so [[],["2"]] gives "|2".
            /// </summary>
            private string BetNumber(List<string[]> p_nLnAstSelectedNumber)
            {
                string m_stBetnumber = "";

                for (int i = 0; i < p_nLnAstSelectedNumber.Count; i++)
                {
                    for (int j = 0; j < p_nLnAstSelectedNumber[i].Length; j++)
                    {
                        m_stBetnumber += p_nLnAstSelectedNumber[i][j];
                        if (j < p_nLnAstSelectedNumber[i].Length - 1)
                            m_stBetnumber += "&";
                    }
                    if (i < p_nLnAstSelectedNumber.Count - 1)
                        m_stBetnumber += "|";
                }
                return m_stBetnumber;
            }
            #endregion

            #region "清除選號區CheckBox選取"
            /// <summary>
            /// Unticks the select-all box and all twelve number boxes, for a fresh pick after
            /// adding or editing. While the dare handler is attached, each ticked first-row box
            /// cleared here lowers s_iCurrentlyCount through that handler.
            /// </summary>
            private void ClearCheckBoxValue()
            {
                CheckBox m_chkCheckBox = m_oMainFormObject.Controls.Find("chkDareSecondAllSelect", true).FirstOrDefault() as CheckBox;
                m_chkCheckBox.Checked = false;
                for (int i = 0; i < 6; i++)
                {
                    m_chkCheckBox = m_oMainFormObject.Controls.Find("chkDareFirst" + i, true).FirstOrDefault() as CheckBox;
                    m_chkCheckBox.Checked = false;
                    m_chkCheckBox = m_oMainFormObject.Controls.Find("chkDareSecond" + i, true).FirstOrDefault() as CheckBox;
                    m_chkCheckBox.Checked = false;
                }
            }
            #endregion

            #region "計算共幾注"
            /// <summary>
            /// Counts notes from how many numbers each row holds. With one first-row number, the
            /// second-row size indexes the first table: 2 gives 1, 3 gives 3, 4 gives 6 and 5 gives
            /// 10, the number of pairs that can be drawn. With two first-row numbers, each
            /// second-row number is one note, so three give 3. Any other first-row size gives 0.
            /// </summary>
            private int CountNoteAmount(List<string[]> p_nLnAstBetNumber)
            {
                // Indexed by the second row's size; sizes 0 and 1 give 0.
                int[] iDareNoteAmount = new int[] { 0, 0, 1, 3, 6, 10 };
                // Indexed by the second row's size; each index maps to itself.
                int[] iDragNoteAmount = new int[] { 0, 1, 2, 3, 4 };
                int iResult = 0;
                switch (p_nLnAstBetNumber[0].Length)
                {
                    case 1:
                        iResult +=
                            iDareNoteAmount[p_nLnAstBetNumber[1].Length];
                        break;
                    case 2:
                        iResult +=
                            iDragNoteAmount[p_nLnAstBetNumber[1].Length];
                        break;
                    default:
                        iResult=0;
                        break;
                }
                return iResult;
            }
            #endregion
        }

        /// <summary>
        /// Bet entry with the same two rows and the same add, edit and restore flow as above, but
        /// with a cap of one first-row number. Each second-row number counts as one note.
        /// </summary>
        public class K3CodeTransformErBuTongDarePlay : iPlayGameStrategy, iCodeTransformCellClick, iDareCodeCheckedChanged
        {
            /// <summary>
            /// The form whose control tree every method searches by name for its boxes and grid.
            /// </summary>
            MainForm m_oMainFormObject;
            // Static, as the grid-click and the checkbox handlers are separate instances.
            static CheckBox m_chkLastGutCodeNumber;

            public K3CodeTransformErBuTongDarePlay(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
            }

            #region "注单记录 CellClick Events"
            /// <summary>
            /// Ticks the boxes back from the clicked row's bet string. It clears all boxes, splits
            /// the string on '|' into rows and each row on '&amp;' into numbers, then ticks box n -
            /// 1 in the matching row for each number n. For example, "1|3&amp;5" ticks
            /// chkDareFirst0, chkDareSecond2 and chkDareSecond4. Clicks on the header, where
            /// RowIndex is -1, do nothing.
            /// </summary>
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                DataGridView m_dgvLastRecordDataGridView = sender as DataGridView;
                if (!e.RowIndex.Equals(-1))
                {
                    // With no rows, the boxes are only cleared and not ticked again.
                    if (m_dgvLastRecordDataGridView.RowCount > 0)
                    {
                        CheckBox m_chkCodeRotationNumber;
                        string m_stNumber = "";
                        string m_stCheckBoxType = "";
                        List<string[]> m_nLnAstSelectedNumber = new List<string[]>();
                        // Column 1 holds the bet string that AddBetNumber or EditBetNumber wrote.
                        m_stNumber = m_dgvLastRecordDataGridView.CurrentRow.Cells[1].Value.ToString();
                        // Wrapped in a list so that [0][0] is the first row's part and [0][1] the
                        // second's.
                        m_nLnAstSelectedNumber.Add(m_stNumber.Split('|'));

                        // Clearing first lets the dare handler lower s_iCurrentlyCount for the old
                        // ticks before the restored ones are counted.
                        ClearCheckBoxValue();  //初始化CheckBox

                        // A string with no '|' fills the first row only; any part after the second
                        // keeps the second-row type.
                        for (int i = 0; i < m_nLnAstSelectedNumber[0].Length; i++)  // 假設號碼string[0,1] 
                        {
                            switch (i)
                            {
                                case 0:
                                    m_stCheckBoxType = "chkDareFirst";
                                    break;
                                case 1:
                                    m_stCheckBoxType = "chkDareSecond";
                                    break;
                            }

                            // An empty part, as in "|2", ticks nothing in that row.
                            if (!string.IsNullOrEmpty(m_nLnAstSelectedNumber[0][i]))
                            {
                                string[] m_stNumberArry = m_nLnAstSelectedNumber[0][i].Split('&');
                                for (int j = 0; j < m_stNumberArry.Length; j++)
                                {
                                    m_chkCodeRotationNumber = m_oMainFormObject.Controls.Find(m_stCheckBoxType + (Convert.ToInt32(m_stNumberArry[j]) - 1).ToString(), true).FirstOrDefault() as CheckBox;

                                    // The dare handler is detached while ticking, so restoring a
                                    // row does not run the limit checks; a restored first-row box
                                    // is counted in s_iCurrentlyCount by hand. Removing it before
                                    // adding it back keeps the box at one subscription.
                                    if (MainForm.m_I_DareCodeCheckedChanged != null)
                                        m_chkCodeRotationNumber.CheckedChanged -= MainForm.m_I_DareCodeCheckedChanged.chkDareCode_CheckedChanged;

                                    m_chkCodeRotationNumber.Checked = true;
                                    if (m_stCheckBoxType == "chkDareFirst")
                                    {
                                        // The latest restored first-row box becomes the one the
                                        // handler drops on the next over-cap tick.
                                        s_iCurrentlyCount++;
                                        m_chkLastGutCodeNumber = m_chkCodeRotationNumber;
                                    }
                                    m_chkCodeRotationNumber.CheckedChanged += MainForm.m_I_DareCodeCheckedChanged.chkDareCode_CheckedChanged;
                                }
                            }
                        }
                    }
                    else
                    {
                        ClearCheckBoxValue();  //初始化CheckBox
                    }
                }
            }
            #endregion

            #region "胆 CheckBox CheckedChanged Events"
            /// <summary>
            /// Works like the first class's handler, but with a cap of one, so a new first-row tick
            /// replaces the old one. Tick 2 and then 4: the count reaches 2, which is over the cap,
            /// so box 2 is unticked, box 4 is remembered and the count returns to 1.
            /// </summary>
            public void chkDareCode_CheckedChanged(object sender, EventArgs e)
            {
                CheckBox m_chkCheckBox = sender as CheckBox;
                CheckBox m_chkDareSecond;
                int iMaxDareCode = 1;
                // Detach from all twelve boxes so the unticks made in the body do not fire this
                // handler again.
                for (int i = 0; i < 6; i++)
                {
                    m_chkDareSecond = m_oMainFormObject.Controls.Find("chkDareFirst" + i, true).FirstOrDefault() as CheckBox;
                    m_chkDareSecond.CheckedChanged -= MainForm.m_I_DareCodeCheckedChanged.chkDareCode_CheckedChanged;
                    m_chkDareSecond = m_oMainFormObject.Controls.Find("chkDareSecond" + i, true).FirstOrDefault() as CheckBox;
                    m_chkDareSecond.CheckedChanged -= MainForm.m_I_DareCodeCheckedChanged.chkDareCode_CheckedChanged;
                }

                if (m_chkCheckBox.Checked == true)
                {
                    int iDareSecondIndex = 0;
                    if (m_chkCheckBox.Name.IndexOf("chkDareFirst") > -1)
                    {
                        iDareSecondIndex = Convert.ToInt32(m_chkCheckBox.Text) - 1;
                        // A number ticked in the first row is taken out of the second row, whose
                        // box has index Text - 1.
                        CheckBox m_chkDareFirst = m_oMainFormObject.Controls.Find("chkDareSecond" + iDareSecondIndex, true).FirstOrDefault() as CheckBox;
                        m_chkDareFirst.Checked = false;

                        m_chkDareFirst = m_oMainFormObject.Controls.Find("chkDareSecondAllSelect", true).FirstOrDefault() as CheckBox;
                        m_chkDareFirst.Checked = false;

                        // The first tick brings the count to the cap of one, so that box is
                        // remembered right away.
                        s_iCurrentlyCount++;

                        if (s_iCurrentlyCount == iMaxDareCode)
                            m_chkLastGutCodeNumber = m_chkCheckBox;

                        if (s_iCurrentlyCount > iMaxDareCode)
                        {
                            // This untick raises no event while the handler is detached, which is
                            // why the count is lowered by hand next.
                            m_chkLastGutCodeNumber.Checked = false;
                            m_chkLastGutCodeNumber = m_chkCheckBox;
                            s_iCurrentlyCount--;
                        }
                    }
                    else
                    {
                        // A second-row tick removes the same number from the first row if it is
                        // ticked there, freeing its place in the count.
                        iDareSecondIndex = Convert.ToInt32(m_chkCheckBox.Text) - 1;
                        CheckBox m_chkDareFirst = m_oMainFormObject.Controls.Find("chkDareFirst" + iDareSecondIndex, true).FirstOrDefault() as CheckBox;
                        if (m_chkDareFirst.Checked == true)
                        {
                            m_chkDareFirst.Checked = false;
                            if(s_iCurrentlyCount>0)
                            s_iCurrentlyCount--;
                        }
                    }
                }
                else
                {
                    // Only first-row unticks change the count, and the guard keeps it at zero or
                    // above.
                    if (m_chkCheckBox.Name.IndexOf("chkDareFirst") > -1)
                    {
                        if(s_iCurrentlyCount>0)
                        s_iCurrentlyCount--;
                    }
                }

                // Reattach so the user's next tick is handled.
                for (int i = 0; i < 6; i++)
                {
                    m_chkDareSecond = m_oMainFormObject.Controls.Find("chkDareFirst" + i, true).FirstOrDefault() as CheckBox;
                    m_chkDareSecond.CheckedChanged += MainForm.m_I_DareCodeCheckedChanged.chkDareCode_CheckedChanged;
                    m_chkDareSecond = m_oMainFormObject.Controls.Find("chkDareSecond" + i, true).FirstOrDefault() as CheckBox;
                    m_chkDareSecond.CheckedChanged += MainForm.m_I_DareCodeCheckedChanged.chkDareCode_CheckedChanged;
                }
            }
            #endregion

            #region "Execute method"
            /// <summary>
            /// Same add and edit flow as the first class, but here each row needs only one number.
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                Button m_btnAction = sender as Button;
                List<string[]> m_nLnAstSelectedNumber;
                string m_stBetnumber = "";
                int m_iNoteCount = 0;
                DataGridView m_dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                m_nLnAstSelectedNumber = SaveCheckedState();

                // Both rows need at least one ticked number.
                if (m_nLnAstSelectedNumber[0].Length > 0 && m_nLnAstSelectedNumber[1].Length > 0)
                {

                    if ((m_dgvCodeRotationNumberList.RowCount < 1) && (m_btnAction.Text == "修改"))
                    {
                        m_oMainFormObject.Alert("请先添加一组号码。");
                    }
                    else
                    {
                        m_stBetnumber = BetNumber(m_nLnAstSelectedNumber);
                        m_iNoteCount = CountNoteAmount(m_nLnAstSelectedNumber);
                        switch (m_btnAction.Text)
                        {
                            case "添加":
                                // At most 30 rows can be added.
                                if (m_dgvCodeRotationNumberList.RowCount < 30)
                                    AddBetNumber(m_stBetnumber, m_iNoteCount);
                                else
                                    m_oMainFormObject.Alert("投注号码不能超过30笔。");
                                break;
                            case "修改":
                                EditBetNumber(m_stBetnumber, m_iNoteCount);
                                break;
                        }
                    }
                }
                else
                {
                    m_oMainFormObject.Alert("请胆码至少勾选1个号码，而拖码至少勾选1个号码。");
                }
            }
            #endregion

            #region "Add & Edit method into DataGridView"
            /// <summary>
            /// Appends a row numbered RowCount + 1, so a grid with 2 rows gets row 3. The new row
            /// is made current so 修改 targets it, and the boxes are then cleared.
            /// </summary>
            private void AddBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView m_dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                m_dgvCodeRotationNumberList.Rows.Add(new object[] { m_dgvCodeRotationNumberList.RowCount + 1, p_stBetnumber, p_iNoteCount });
                m_dgvCodeRotationNumberList.Rows[m_dgvCodeRotationNumberList.RowCount - 1].Selected = true;
                m_dgvCodeRotationNumberList.CurrentCell = m_dgvCodeRotationNumberList.Rows[m_dgvCodeRotationNumberList.RowCount - 1].Cells[1];
                ClearCheckBoxValue();
            }

            /// <summary>
            /// Rewrites the bet string and note count of the current row and keeps its sequence
            /// number. It does nothing when the grid is empty.
            /// </summary>
            private void EditBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView m_dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                if (m_dgvCodeRotationNumberList.RowCount > 0)
                {
                    m_dgvCodeRotationNumberList.Rows[m_dgvCodeRotationNumberList.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    m_dgvCodeRotationNumberList.Rows[m_dgvCodeRotationNumberList.CurrentRow.Index].Cells[2].Value = p_iNoteCount;
                    ClearCheckBoxValue();
                }
            }
            #endregion

            #region "Save CheckBox selected state & 換號"
            /// <summary>
            /// Builds the first-row and second-row arrays of ticked Texts in index order. Ticking
            /// chkDareFirst1 with Text 2, plus chkDareSecond0 and chkDareSecond5 with Texts 1 and
            /// 6, gives [["2"],["1","6"]].
            /// </summary>
            private List<string[]> SaveCheckedState()
            {
                List<string[]> m_nLnAstRowCol = new List<string[]>();
                List<string> m_nLnAstSelectedNumber = new List<string>();
                string type = "";
                CheckBox m_chkCheckBox;

                for (int i = 0; i < 2; i++)
                {
                    switch (i)
                    {
                        case 0:
                            type = "chkDareFirst";
                            break;
                        case 1:
                            type = "chkDareSecond";
                            break;
                    }
                    for (int j = 0; j < 6; j++)
                    {
                        m_chkCheckBox = m_oMainFormObject.Controls.Find(type + j, true).FirstOrDefault() as CheckBox;
                        if (m_chkCheckBox.Checked == true)
                            m_nLnAstSelectedNumber.Add(m_chkCheckBox.Text.ToString());  //選號放入List中
                    }
                    m_nLnAstRowCol.Add(m_nLnAstSelectedNumber.ToArray());  //將List轉成字串陣列
                    m_nLnAstSelectedNumber.Clear();  //將List清空
                }
                return m_nLnAstRowCol;
            }

            /// <summary>
            /// Turns the example above into "2|1&amp;6", the format the cell click parses back.
            /// </summary>
            private string BetNumber(List<string[]> p_nLnAstSelectedNumber)
            {
                string m_stBetnumber = "";

                for (int i = 0; i < p_nLnAstSelectedNumber.Count; i++)
                {
                    for (int j = 0; j < p_nLnAstSelectedNumber[i].Length; j++)
                    {
                        m_stBetnumber += p_nLnAstSelectedNumber[i][j];
                        if (j < p_nLnAstSelectedNumber[i].Length - 1)
                            m_stBetnumber += "&";
                    }
                    if (i < p_nLnAstSelectedNumber.Count - 1)
                        m_stBetnumber += "|";
                }
                return m_stBetnumber;
            }
            #endregion

            #region "清除選號區CheckBox選取"
            /// <summary>
            /// Unticks the select-all box and both rows. While the dare handler is attached, each
            /// first-row tick cleared here lowers the shared count through it.
            /// </summary>
            private void ClearCheckBoxValue()
            {
                CheckBox m_chkCheckBox = m_oMainFormObject.Controls.Find("chkDareSecondAllSelect", true).FirstOrDefault() as CheckBox;
                m_chkCheckBox.Checked = false;
                for (int i = 0; i < 6; i++)
                {
                    m_chkCheckBox = m_oMainFormObject.Controls.Find("chkDareFirst" + i, true).FirstOrDefault() as CheckBox;
                    m_chkCheckBox.Checked = false;
                    m_chkCheckBox = m_oMainFormObject.Controls.Find("chkDareSecond" + i, true).FirstOrDefault() as CheckBox;
                    m_chkCheckBox.Checked = false;
                }
            }
            #endregion

            #region "計算共幾注"
            /// <summary>
            /// The note count is the second row's size alone, so [["2"],["1","6"]] gives 2; the
            /// first row's size is not used.
            /// </summary>
            private int CountNoteAmount(List<string[]> p_nLnAstBetNumber)
            {
                int iResult = 0;
                iResult += p_nLnAstBetNumber[1].Length;  //第二行
                return iResult;
            }
            #endregion
        }
        /// <summary>
        /// Bet entry over one block of thirty boxes, chkRadioButton0 to chkRadioButton29, whose
        /// Texts are the bet codes. There is no second row, no counter and no CheckedChanged
        /// handler here.
        /// </summary>
        public class K3CodeTransformErTongSinglePlay : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// The form searched by name for the code boxes and the grid.
            /// </summary>
            MainForm m_oMainFormObject;

            public K3CodeTransformErTongSinglePlay(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
            }

            #region "注单记录 CellClick Events"
            /// <summary>
            /// Ticks boxes again from the clicked row's bet string, which is a '&amp;' list of
            /// codes. The switch below turns each code into a box index, so a saved row restores
            /// the same boxes only while each box's Text is the code that maps to its own index.
            /// </summary>
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                DataGridView m_dgvLastRecordDataGridView = sender as DataGridView;
                if (!e.RowIndex.Equals(-1))
                {
                    if (m_dgvLastRecordDataGridView.RowCount > 0)
                    {
                        CheckBox m_chkCodeRotationNumber;
                        string m_stNumber = "";
                        string m_stCheckBoxType = "";
                        List<string[]> m_nLnAstSelectedNumber = new List<string[]>();
                        m_stNumber = m_dgvLastRecordDataGridView.CurrentRow.Cells[1].Value.ToString();
                        // BetNumber in this class never writes '|', so the split yields one part
                        // and [0][0] is the whole code list.
                        m_nLnAstSelectedNumber.Add(m_stNumber.Split('|'));

                        ClearCheckBoxValue();  //初始化CheckBox

                        m_stCheckBoxType = "chkRadioButton";

                        // An empty bet string ticks nothing.
                        if (!string.IsNullOrEmpty(m_nLnAstSelectedNumber[0][0]))
                        {
                            string[] m_stNumberArry = m_nLnAstSelectedNumber[0][0].Split('&');
                            for (int j = 0; j < m_stNumberArry.Length; j++)
                            {
                                // Starts at 0, so a code that is not in the table ticks box 0.
                                int iColor = 0;
                                // The table runs through each pair of equal leading digits 1 to 6
                                // in turn, with the third digit taking the other five digits in
                                // rising order, which gives indices 0 to 29. For example, "113"
                                // becomes 1, "221" becomes 5, "336" becomes 14 and "665" becomes
                                // 29.
                                switch ( m_stNumberArry[j].ToString())
                                  {
                                      case "112":
                                          iColor = 0;
                                          break;
                                      case "113":
                                          iColor =1;
                                          break;
                                      case "114":
                                          iColor =2;
                                          break;
                                      case "115":
                                          iColor =3;
                                          break;
                                      case "116":
                                          iColor =4;
                                          break;
                                      case "221":
                                          iColor =5;
                                          break;
                                      case "223":
                                          iColor =6;
                                          break;
                                      case "224":
                                          iColor =7;
                                          break;
                                      case "225":
                                          iColor =8;
                                          break;
                                      case "226":
                                          iColor =9;
                                          break;
                                      case "331":
                                          iColor =10;
                                          break;
                                      case "332":
                                          iColor =11;
                                          break;
                                      case "334":
                                          iColor =12;
                                          break;
                                      case "335":
                                          iColor =13;
                                          break;
                                      case "336":
                                          iColor =14;
                                          break;
                                      case "441":
                                          iColor =15;
                                          break;
                                      case "442":
                                          iColor =16;
                                          break;
                                      case "443":
                                          iColor =17;
                                          break;
                                      case "445":
                                          iColor =18;
                                          break;
                                      case "446":
                                          iColor =19;
                                          break;
                                      case "551":
                                          iColor =20;
                                          break;
                                      case "552":
                                          iColor =21;
                                          break;
                                      case "553":
                                          iColor =22;
                                          break;
                                      case "554":
                                          iColor =23;
                                          break;
                                      case "556":
                                          iColor =24;
                                          break;
                                      case "661":
                                          iColor =25;
                                          break;
                                      case "662":
                                          iColor =26;
                                          break;
                                      case "663":
                                          iColor =27;
                                          break;
                                      case "664":
                                          iColor =28;
                                          break;
                                      case "665":
                                          iColor =29;
                                          break;
                                  }
                                
                                // The box is found by index alone; its Text is not compared with
                                // the code.
                                m_chkCodeRotationNumber = m_oMainFormObject.Controls.Find(m_stCheckBoxType +  iColor.ToString(), true).FirstOrDefault() as CheckBox;
                                m_chkCodeRotationNumber.Checked = true;
                            }
                        }
                    }
                    else
                    {
                        ClearCheckBoxValue();  //初始化CheckBox
                    }
                }
            }
            #endregion

            #region "Execute method"
            /// <summary>
            /// The same add and edit flow as the dare classes, needing at least one ticked code;
            /// the note count is the number of ticked codes.
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                Button m_btnAction = sender as Button;
                List<string[]> m_nLnAstSelectedNumber;
                string m_stBetnumber = "";
                int m_iNoteCount = 0;
                DataGridView m_dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                m_nLnAstSelectedNumber = SaveCheckedState();

                // SaveCheckedState returns a single array here.
                if (m_nLnAstSelectedNumber[0].Length > 0)
                {

                    if ((m_dgvCodeRotationNumberList.RowCount < 1) && (m_btnAction.Text == "修改"))
                    {
                        m_oMainFormObject.Alert("请先添加一组号码。");
                    }
                    else
                    {
                        m_stBetnumber = BetNumber(m_nLnAstSelectedNumber);
                        m_iNoteCount = CountNoteAmount(m_nLnAstSelectedNumber);
                        switch (m_btnAction.Text)
                        {
                            case "添加":
                                // At most 30 rows can be added.
                                if (m_dgvCodeRotationNumberList.RowCount < 30)
                                    AddBetNumber(m_stBetnumber, m_iNoteCount);
                                else
                                    m_oMainFormObject.Alert("投注号码不能超过30笔。");
                                break;
                            case "修改":
                                EditBetNumber(m_stBetnumber, m_iNoteCount);
                                break;
                        }
                    }
                }
                else
                {
                    m_oMainFormObject.Alert("请至少选择一个号码。");
                }
            }
            #endregion

            #region "Add & Edit method into DataGridView"
            /// <summary>
            /// The new row gets RowCount + 1 as its number, is selected and made current for a
            /// later 修改, and the thirty boxes are then cleared.
            /// </summary>
            private void AddBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView m_dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                m_dgvCodeRotationNumberList.Rows.Add(new object[] { m_dgvCodeRotationNumberList.RowCount + 1, p_stBetnumber, p_iNoteCount });
                m_dgvCodeRotationNumberList.Rows[m_dgvCodeRotationNumberList.RowCount - 1].Selected = true;
                m_dgvCodeRotationNumberList.CurrentCell = m_dgvCodeRotationNumberList.Rows[m_dgvCodeRotationNumberList.RowCount - 1].Cells[1];
                ClearCheckBoxValue();
            }

            /// <summary>
            /// Rewrites the codes and note count of the current row. With no rows, nothing changes
            /// and the boxes keep their ticks.
            /// </summary>
            private void EditBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView m_dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                if (m_dgvCodeRotationNumberList.RowCount > 0)
                {
                    m_dgvCodeRotationNumberList.Rows[m_dgvCodeRotationNumberList.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    m_dgvCodeRotationNumberList.Rows[m_dgvCodeRotationNumberList.CurrentRow.Index].Cells[2].Value = p_iNoteCount;
                    ClearCheckBoxValue();
                }
            }
            #endregion

            #region "Save CheckBox selected state & 換號"
            /// <summary>
            /// Scans all thirty boxes in index order and returns a list holding one array of the
            /// ticked Texts, which is empty when nothing is ticked.
            /// </summary>
            private List<string[]> SaveCheckedState()
            {
                List<string[]> m_nLnAstRowCol = new List<string[]>();
                List<string> m_nLnAstSelectedNumber = new List<string>();
                string type = "";
                CheckBox m_chkCheckBox;


                type = "chkRadioButton";

                for (int j = 0; j < 30; j++)
                {
                    m_chkCheckBox = m_oMainFormObject.Controls.Find(type + j, true).FirstOrDefault() as CheckBox;
                    if (m_chkCheckBox.Checked == true)
                        m_nLnAstSelectedNumber.Add(m_chkCheckBox.Text.ToString());  //選號放入List中
                }
                m_nLnAstRowCol.Add(m_nLnAstSelectedNumber.ToArray());  //將List轉成字串陣列
                m_nLnAstSelectedNumber.Clear();  //將List清空
                return m_nLnAstRowCol;
            }

            /// <summary>
            /// Joins the ticked codes with '&amp;' and never adds '|'. Boxes with Texts "112" and
            /// "221" give "112&amp;221".
            /// </summary>
            private string BetNumber(List<string[]> p_nLnAstSelectedNumber)
            {
                string m_stBetnumber = "";

                for (int j = 0; j < p_nLnAstSelectedNumber[0].Length; j++)
                {
                    m_stBetnumber += p_nLnAstSelectedNumber[0][j];
                    if (j < p_nLnAstSelectedNumber[0].Length - 1)
                        m_stBetnumber += "&";
                }
                return m_stBetnumber;
            }
            #endregion

            #region "清除選號區CheckBox選取"
            /// <summary>
            /// Unticks the select-all box and all thirty code boxes, both after an add or edit and
            /// before a row's codes are ticked again.
            /// </summary>
            private void ClearCheckBoxValue()
            {
                CheckBox m_chkCheckBox = m_oMainFormObject.Controls.Find("chkRadioButtonAllSelect", true).FirstOrDefault() as CheckBox;
                m_chkCheckBox.Checked = false;
                for (int i = 0; i < 30; i++)
                {
                    m_chkCheckBox = m_oMainFormObject.Controls.Find("chkRadioButton" + i, true).FirstOrDefault() as CheckBox;
                    m_chkCheckBox.Checked = false;
                }
            }
            #endregion

            #region "計算共幾注"
            /// <summary>
            /// One note per ticked code, so three codes give 3.
            /// </summary>
            private int CountNoteAmount(List<string[]> p_nLnAstBetNumber)
            {
                int iResult = 0;
                iResult += p_nLnAstBetNumber[0].Length;
                return iResult;
            }
            #endregion
        }

        public partial class K3CodeTransformSanTongSinglePlay : iPlayGameStrategy, iCodeTransformCellClick
        {
            MainForm m_oMainFormObject;

            /// <summary>
            /// Stores the form this strategy works on; nothing else is set here.
            /// </summary>
            public K3CodeTransformSanTongSinglePlay(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
            }
        }
    }
}
