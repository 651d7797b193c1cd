/*
 * Lets the user build a list of bets from two groups of checked digits and reload any saved bet
 * into the check boxes. Execute reads the checked digits and encodes them with BetNumber. It turns
 * them into play codes with RepeatCombinations and PlayCombinations, then appends or overwrites a
 * row of the dgvCodeRotationNumberList grid. The grid's cell-click handler splits a row's stored
 * bet string and re-checks the matching boxes. Every control is looked up by name on the main form
 * at each call, so the check boxes and the grid hold all of the working state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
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
        /// 五星玩法 3码组3
        /// </summary>
        public partial class AlwaysColorCodeTransformFiveStarsGroup10 : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// Main form whose control tree every method searches by name; it is set once in the
            /// constructor and is the only state the class keeps.
            /// </summary>
            private MainForm m_oMainFormObject = null;

            /// <summary>
            /// 构造函数
            /// </summary>
            /// <param name="p_oMainFormObject"></param>
            public AlwaysColorCodeTransformFiveStarsGroup10(MainForm p_oMainFormObject)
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

                        // Column 1 holds the bet string that AddBetNumber or EditBetNumber wrote;
                        // splitting on '|' gives one segment per digit group, and the list only
                        // ever holds this one split.
                        stCodeData = dataGridView.CurrentRow.Cells[1].Value.ToString();
                        nLnAstSaveBallData.Add(stCodeData.Split('|'));

                        // Clearing before re-checking makes the boxes show just this row, not a
                        // mix with boxes left from the previous selection.
                        ClearCheckBoxValue();

                        for (int i = 0; i < nLnAstSaveBallData[0].Length; i++)
                        {
                            // The segment index picks the check-box name prefix, 0 → chkMillon
                            // through 4 → chkDigits; for any index past 4 the previous prefix
                            // stays in force.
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

                            // An empty segment checks nothing for its group; e.g. "1&3|0&7" checks
                            // chkMillon1, chkMillon3, chkThousand0 and chkThousand7.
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

                // The result is indexed as two digit groups, [0] and [1], which the test below and
                // the later calls rely on.
                nLnAstSelectedNumber = SaveCheckedState();

                // Both groups need at least one checked digit; otherwise only the zero-notes alert
                // is shown and nothing is computed.
                if (nLnAstSelectedNumber[0].Length >= 1 && nLnAstSelectedNumber[1].Length >= 1)
                {
                    // Editing needs an existing row to overwrite, so it is refused on an empty
                    // grid; adding is allowed to go on.
                    if (dataGridView.RowCount < 1 && button.Text == "修改")
                    { m_oMainFormObject.Alert("请先添加一组号码。"); }
                    else
                    {
                        stBetNumber = BetNumber(nLnAstSelectedNumber);
                        // RepeatCombinations is called with a select count of 1, and
                        // PlayCombinations combines its output with the selection; only the number
                        // of play codes is kept, and it becomes the row's note count.
                        nLstRepeatList = RepeatCombinations(nLnAstSelectedNumber, 1);

                        lstPlayCode = PlayCombinations(nLnAstSelectedNumber, nLstRepeatList);

                        // No play codes means the selection yields no bet, so no row is written
                        // and the error alert is shown instead.
                        if (lstPlayCode.Count > 0)
                        {
                                // Dispatch is on the clicked button's caption: the add caption
                                // appends a row, the edit caption overwrites the current one, and
                                // any other caption does nothing.
                                switch (button.Text)
                                {
                                    case "添加":
                                        // RowCount < 30 lets the grid grow to 30 rows; a 31st add
                                        // is refused with an alert.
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
                { m_oMainFormObject.Alert("0注，请三重号位至少勾选一个号码，而二重号位至少勾选一个号码。"); }
            }

            /// <summary>
            /// 添加下注号码
            /// </summary>
            /// <param name="p_stBetnumber"></param>
            private void AddBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dataGridView = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                // Cells are the 1-based sequence number, the bet string and the note count; with 2
                // rows already present the new row is numbered 3.
                dataGridView.Rows.Add(dataGridView.RowCount + 1, p_stBetnumber, p_iNoteCount);

                dataGridView.Rows[dataGridView.RowCount - 1].Selected = true;
                // Making a cell of the new row current moves CurrentRow there, so a following edit
                // or row reload targets the entry just added.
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
                    // Only the bet string and note count change; the sequence number in column 0
                    // is kept, and the row is CurrentRow, the one last clicked or added.
                    dataGridView.Rows[dataGridView.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    dataGridView.Rows[dataGridView.CurrentRow.Index].Cells[2].Value = p_iNoteCount;

                    ClearCheckBoxValue();
                }
            }
        }
    }
}
