/*
 * Turns the player's checkbox picks for several dice-lottery play types into bet strings, and
 * loads those strings back into the checkboxes, using controls that are looked up by name on the
 * main form. Each strategy class follows the same path. Execute reads the ticked boxes, joins
 * their texts with '&', counts one note per entry, then adds or edits a row in the
 * dgvCodeRotationNumberList grid. The grid's CellClick handler splits the current row's string
 * back apart and ticks the matching boxes. Apart from the form reference, all state lives in the
 * grid rows and the checkboxes.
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
        /// 快3号码轉換(三同號單選)
        /// </summary>
        public partial class K3CodeTransformSanTongSinglePlay : iPlayGameStrategy, iCodeTransformCellClick
        {
            #region iCodeTransformCellClick 成員

            /// <summary>
            /// 代入投注號碼動作
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                // The grid comes from the event sender, while the checkboxes are looked up through
                // the main form.
                DataGridView dgdView = sender as DataGridView;

                // A RowIndex of -1 is the column-header row, so header clicks neither load nor
                // clear anything.
                if (!e.RowIndex.Equals(-1))
                {
                    // With no rows, a click only clears the boxes and ticks nothing back.
                    if (dgdView.RowCount > 0)
                    {
                        CheckBox chk;
                        string stBetNumber = "";
                        string stChkName = "";
                        List<string[]> nLnAstSelectedNumber = new List<string[]>();

                        // Reads CurrentRow rather than e.RowIndex. Column 1 holds the bet string
                        // that AddBetNumber and EditBetNumber write.
                        stBetNumber = dgdView.CurrentRow.Cells[1].Value.ToString();

                        // Only element [0], the text before any '|', is used below. Strings built
                        // by BetNumber contain no '|', so element [0] is the whole string.
                        nLnAstSelectedNumber.Add(stBetNumber.Split('|'));

                        // Resets every box before ticking, so the boxes show only the clicked
                        // row's picks and nothing left over from earlier ticks.
                        ClearCheckBoxValue();

                        stChkName = "chkRadioButton";

                        // An empty bet string leaves all boxes cleared.
                        if (!string.IsNullOrEmpty(nLnAstSelectedNumber[0][0]))
                        {
                           // Reverses the '&' join done by BetNumber. For example, "111&444"
                           // becomes ["111", "444"].
                           string[] aTempNumber = nLnAstSelectedNumber[0][0].Split('&');

                           for (int i = 0; i < aTempNumber.Length; i++)
                           {
                               int iTemp = 0;

                               // Maps each triple to its checkbox index in the same 0 to 5 order
                               // that SaveCheckedState reads. A row therefore restores to the same
                               // boxes whose Text produced it. For example, "444" gives 3, which
                               // ticks chkRadioButton3.
                               switch (aTempNumber[i].ToString())
                               {
                                   case "111":
                                       iTemp = 0;
                                       break;
                                   case "222":
                                       iTemp = 1;
                                       break;
                                   case "333":
                                       iTemp = 2;
                                       break;
                                   case "444":
                                       iTemp = 3;
                                       break;
                                   case "555":
                                       iTemp = 4;
                                       break;
                                   case "666":
                                       iTemp = 5;
                                       break;
                               }

                               // Controls.Find with true searches every nested container, so the
                               // box can sit inside panels or group boxes.
                               chk = m_oMainFormObject.Controls.Find(stChkName + iTemp.ToString(), true).FirstOrDefault() as CheckBox;
                               chk.Checked = true;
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
            /// 按下添加鈕時動作
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public void Execute(object sender, EventArgs e)
            {
                // The button's Text, not its name, chooses between adding and editing below.
                Button btn = sender as Button;
                List<string[]> nLnAstChangeNumber;
                string stChangeBetNumber = "";
                int iNumber = 0;
                DataGridView dgv = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                //儲存所有CheckBox的狀態，並將之轉換成requestObject的號碼
                nLnAstChangeNumber = SaveCheckedState();

                // SaveCheckedState always returns a one-element list, and a zero-length [0] means
                // no box is ticked.
                if (nLnAstChangeNumber[0].Length != 0)
                {
                    // Editing needs an existing row to overwrite. Adding to an empty grid is
                    // allowed and falls through to the switch.
                    if (dgv.RowCount < 1 && btn.Text == "修改")
                    {
                        m_oMainFormObject.Alert("请先添加一组号码。");
                    }
                    else
                    {
                        // The bet string and the note count are both derived from the same
                        // snapshot of ticked boxes, so a row's two cells always agree.
                        stChangeBetNumber = BetNumber(nLnAstChangeNumber);

                        iNumber = CountNoteAmount(nLnAstChangeNumber);

                        // Only the two exact captions 添加 (add) and 修改 (edit) act here. Any other
                        // caption computes the values and then changes nothing.
                        switch (btn.Text)
                        {
                            case "添加":
                                // Adding is allowed while fewer than 30 rows exist. At 29 rows one
                                // more add brings the grid to 30, and any further add shows the
                                // alert.
                                if (dgv.RowCount < 30)
                                {
                                    AddBetNumber(stChangeBetNumber, iNumber);
                                }
                                else
                                {
                                    m_oMainFormObject.Alert("投注号码不能超过30笔。");
                                }

                                break;

                            case "修改":
                                EditBetNumber(stChangeBetNumber, iNumber);
                                break;
                        }
                    }
                }
                else
                {
                    m_oMainFormObject.Alert("请至少选择一个号码。");
                }                
            }

            #region 動作

            /// <summary>
            /// 將選取的值全部轉換成號碼，並加入顯示列表中
            /// </summary>
            /// <param name="p_stBetnumber"></param>
            /// <param name="p_iNoteCount"></param>
            private void AddBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dgv = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                // The grid's row layout is sequence number, bet string, note count. The number is
                // RowCount + 1, taken before the insert, so with 2 rows the new row at index 2 is
                // numbered 3.
                dgv.Rows.Add(dgv.RowCount + 1, p_stBetnumber, p_iNoteCount);
                // Selecting the new row and making it current means a following 修改 edits this row
                // and CellClick reads it.
                dgv.Rows[dgv.RowCount - 1].Selected = true;
                dgv.CurrentCell = dgv.Rows[dgv.RowCount - 1].Cells[1];

                // Clears the picks once they are stored, ready for the next entry.
                ClearCheckBoxValue();
            }

            /// <summary>
            /// 修改號碼
            /// </summary>
            /// <param name="p_stBetnumber"></param>
            /// <param name="p_iNoteCount"></param>
            private void EditBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dgv = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                // Execute already blocks editing an empty grid. This guard also covers any other
                // caller.
                if (dgv.RowCount > 0)
                {
                    // Overwrites the bet string and note count of whichever row is current, which
                    // is the last one clicked or added, and keeps its sequence number.
                    dgv.Rows[dgv.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    dgv.Rows[dgv.CurrentRow.Index].Cells[2].Value = p_iNoteCount;
                    ClearCheckBoxValue();
                }                
            }

            /// <summary>
            /// 儲存勾選/異動狀態
            /// </summary>
            /// <returns></returns>
            private List<string[]> SaveCheckedState()
            {
                // The result is a list holding exactly one string array. Callers read only index
                // 0.
                List<string[]> nLnAstSelectedNumber = new List<string[]>();
                List<string> nLnLstCheck = new List<string>();
                string stChkName = "";

                stChkName = "chkRadioButton";

                CheckBox chkTemp;

                // Boxes are read in index order, so the texts come out in that order no matter
                // which was ticked first. Ticking 555 and then 222 yields ["222", "555"].
                for (int i = 0; i < 6; i++)
                {
                    chkTemp = m_oMainFormObject.Controls.Find(stChkName + i, true).FirstOrDefault() as CheckBox;
                    if (chkTemp.Checked)
                    {
                        // The box's Text is what gets stored in the grid, and it is also what
                        // CellClick later matches against its switch cases.
                        nLnLstCheck.Add(chkTemp.Text.ToString());
                    }
                }
                // ToArray copies the items, so clearing the list on the next line leaves the
                // returned array intact.
                nLnAstSelectedNumber.Add(nLnLstCheck.ToArray());

                nLnLstCheck.Clear();

                return nLnAstSelectedNumber;
            }

            /// <summary>
            /// 將CheckBox的Value加入號碼字串
            /// </summary>
            /// <param name="p_nLnAstSelectedNumber"></param>
            /// <returns></returns>
            private string BetNumber(List<string[]> p_nLnAstSelectedNumber)
            {
                // Builds the same result as string.Join("&", ...). ["222", "555"] gives "222&555",
                // one entry gives no '&', and an empty array gives "".
                string stNumber = "";

                //Matrix型號碼
                for (int i = 0; i < p_nLnAstSelectedNumber[0].Length; i++)
                {
                    stNumber += p_nLnAstSelectedNumber[0][i];
                    if (i < p_nLnAstSelectedNumber[0].Length - 1)//最後一項不&
                    {
                        stNumber += "&";
                    }
                }
                return stNumber;
            }

            /// <summary>
            /// CheckBox狀態重置
            /// </summary>
            private void ClearCheckBoxValue()
            {
                CheckBox chk;

                // The select-all box is unchecked as well, so it does not stay ticked after its
                // dependent boxes are cleared.
                chk = m_oMainFormObject.Controls.Find("chkRadioButtonAllSelect", true).FirstOrDefault() as CheckBox;
                chk.Checked = false;

                // Covers the same six boxes, chkRadioButton0 to chkRadioButton5, that
                // SaveCheckedState reads.
                for (int i = 0; i < 6; i++)
                {
                    chk = m_oMainFormObject.Controls.Find("chkRadioButton" + i, true).FirstOrDefault() as CheckBox;
                    chk.Checked = false;
                }
            }

            /// <summary>
            /// 計算注數
            /// </summary>
            /// <param name="p_nLnAstBetNumber"></param>
            /// <returns></returns>
            private int CountNoteAmount(List<string[]> p_nLnAstBetNumber)
            {
                int iAmount = 0;

                // Every ticked box counts as one note, so "222&555" counts 2 and ticking all six
                // counts 6.
                iAmount += p_nLnAstBetNumber[0].Length;

                return iAmount;
            }

            #endregion

            #endregion
        }

        /// <summary>
        /// 快3号码轉換(三連號單選)
        /// </summary>
        public class K3CodeTransformSanLianHaoSinglePlay : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// The main form is the only source of controls. Every grid and checkbox lookup in this
            /// class goes through it.
            /// </summary>
            private MainForm m_oMainFormObject;

            /// <summary>
            /// constructor
            /// </summary>
            /// <param name="p_oMainFormObject"></param>
            public K3CodeTransformSanLianHaoSinglePlay(MainForm p_oMainFormObject)
            {
                // Keeps the form so that later event handlers can find controls by name.
                m_oMainFormObject = p_oMainFormObject;
            }

            #region iCodeTransformCellClick 成員

            /// <summary>
            /// 代入投注號碼動作
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                DataGridView dgdView = sender as DataGridView;

                // Header-row clicks, with RowIndex -1, are ignored entirely.
                if (!e.RowIndex.Equals(-1))
                {
                    // With no rows, the click only clears the boxes.
                    if (dgdView.RowCount > 0)
                    {
                        CheckBox chk;
                        string stBetNumber = "";
                        string stChkName = "";
                        List<string[]> nLnAstSelectedNumber = new List<string[]>();

                        // The bet string is taken from column 1 of the current row.
                        stBetNumber = dgdView.CurrentRow.Cells[1].Value.ToString();

                        nLnAstSelectedNumber.Add(stBetNumber.Split('|'));

                        ClearCheckBoxValue();

                        stChkName = "chkRadioButton";

                        if (!string.IsNullOrEmpty(nLnAstSelectedNumber[0][0]))
                        {
                            // "123&345" splits into ["123", "345"], which ticks boxes 0 and 2.
                            string[] aTempNumber = nLnAstSelectedNumber[0][0].Split('&');

                            for (int i = 0; i < aTempNumber.Length; i++)
                            {
                                int iTemp = 0;

                                // The four consecutive triples map to indexes 0 to 3, matching the
                                // four boxes that SaveCheckedState and ClearCheckBoxValue handle
                                // in this class.
                                switch (aTempNumber[i].ToString())
                                {
                                    case "123":
                                        iTemp = 0;
                                        break;
                                    case "234":
                                        iTemp = 1;
                                        break;
                                    case "345":
                                        iTemp = 2;
                                        break;
                                    case "456":
                                        iTemp = 3;
                                        break;
                                }

                                chk = m_oMainFormObject.Controls.Find(stChkName + iTemp.ToString(), true).FirstOrDefault() as CheckBox;
                                chk.Checked = true;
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
            /// 按下添加鈕時動作
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public void Execute(object sender, EventArgs e)
            {
                Button btn = sender as Button;
                List<string[]> nLnAstChangeNumber;
                string stChangeBetNumber = "";
                int iNumber = 0;
                DataGridView dgv = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                //儲存所有CheckBox的狀態，並將之轉換成requestObject的號碼
                nLnAstChangeNumber = SaveCheckedState();

                if (nLnAstChangeNumber[0].Length != 0)
                {
                    // The edit caption needs at least one row to overwrite. The add caption does
                    // not.
                    if (dgv.RowCount < 1 && btn.Text == "修改")
                    {
                        m_oMainFormObject.Alert("请先添加一组号码。");
                    }
                    else
                    {
                        stChangeBetNumber = BetNumber(nLnAstChangeNumber);

                        iNumber = CountNoteAmount(nLnAstChangeNumber);

                        switch (btn.Text)
                        {
                            case "添加":
                                // Same 30-row cap as the other strategies: adding stops once 30
                                // rows exist.
                                if (dgv.RowCount < 30)
                                {
                                    AddBetNumber(stChangeBetNumber, iNumber);
                                }
                                else
                                {
                                    m_oMainFormObject.Alert("投注号码不能超过30笔。");
                                }

                                break;

                            case "修改":
                                EditBetNumber(stChangeBetNumber, iNumber);
                                break;
                        }
                    }
                }
                else
                {
                    m_oMainFormObject.Alert("请至少选择一个号码。");
                }
            }

            #region 動作

            /// <summary>
            /// 將選取的值全部轉換成號碼，並加入顯示列表中
            /// </summary>
            /// <param name="p_stBetnumber"></param>
            /// <param name="p_iNoteCount"></param>
            private void AddBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dgv = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                // The sequence number is computed before the row is inserted, so numbering starts
                // at 1.
                dgv.Rows.Add(dgv.RowCount + 1, p_stBetnumber, p_iNoteCount);
                dgv.Rows[dgv.RowCount - 1].Selected = true;
                dgv.CurrentCell = dgv.Rows[dgv.RowCount - 1].Cells[1];

                ClearCheckBoxValue();
            }

            /// <summary>
            /// 修改號碼
            /// </summary>
            /// <param name="p_stBetnumber"></param>
            /// <param name="p_iNoteCount"></param>
            private void EditBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dgv = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                if (dgv.RowCount > 0)
                {
                    // Only the bet and count cells of the current row change.
                    dgv.Rows[dgv.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    dgv.Rows[dgv.CurrentRow.Index].Cells[2].Value = p_iNoteCount;
                    ClearCheckBoxValue();
                }
            }

            /// <summary>
            /// 儲存勾選/異動狀態
            /// </summary>
            /// <returns></returns>
            private List<string[]> SaveCheckedState()
            {
                List<string[]> nLnAstSelectedNumber = new List<string[]>();
                List<string> nLnLstCheck = new List<string>();
                string stChkName = "";

                stChkName = "chkRadioButton";

                CheckBox chkTemp;

                // Only four boxes exist for this play, indexes 0 to 3. Their Text values become
                // the stored numbers.
                for (int i = 0; i < 4; i++)
                {
                    chkTemp = m_oMainFormObject.Controls.Find(stChkName + i, true).FirstOrDefault() as CheckBox;
                    if (chkTemp.Checked)
                    {
                        nLnLstCheck.Add(chkTemp.Text.ToString());
                    }
                }
                nLnAstSelectedNumber.Add(nLnLstCheck.ToArray());

                nLnLstCheck.Clear();

                return nLnAstSelectedNumber;
            }

            /// <summary>
            /// 將CheckBox的Value加入號碼字串
            /// </summary>
            /// <param name="p_nLnAstSelectedNumber"></param>
            /// <returns></returns>
            private string BetNumber(List<string[]> p_nLnAstSelectedNumber)
            {
                string stNumber = "";

                //Matrix型號碼
                for (int i = 0; i < p_nLnAstSelectedNumber[0].Length; i++)
                {
                    stNumber += p_nLnAstSelectedNumber[0][i];
                    // The last entry gets no trailing '&', so "123&234" is built rather than
                    // "123&234&".
                    if (i < p_nLnAstSelectedNumber[0].Length - 1)//最後一項不&
                    {
                        stNumber += "&";
                    }
                }
                return stNumber;
            }

            /// <summary>
            /// CheckBox狀態重置
            /// </summary>
            private void ClearCheckBoxValue()
            {
                CheckBox chk;

                chk = m_oMainFormObject.Controls.Find("chkRadioButtonAllSelect", true).FirstOrDefault() as CheckBox;
                chk.Checked = false;

                // Resets the same four boxes that are read when saving.
                for (int i = 0; i < 4; i++)
                {
                    chk = m_oMainFormObject.Controls.Find("chkRadioButton" + i, true).FirstOrDefault() as CheckBox;
                    chk.Checked = false;
                }
            }

            /// <summary>
            /// 計算注數
            /// </summary>
            /// <param name="p_nLnAstBetNumber"></param>
            /// <returns></returns>
            private int CountNoteAmount(List<string[]> p_nLnAstBetNumber)
            {
                int iAmount = 0;

                // The count equals the number of ticked boxes, from 0 to 4. Execute never uses a
                // count of 0, because it alerts before getting here.
                iAmount += p_nLnAstBetNumber[0].Length;

                return iAmount;
            }

            #endregion

            #endregion
        }

        /// <summary>
        /// 快3号码轉換(三連號通選)
        /// </summary>
        public class K3CodeTransformSanLianHaoGeneralPlay : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// The form reference is the only state this class holds.
            /// </summary>
            private MainForm m_oMainFormObject;

            /// <summary>
            /// constructor
            /// </summary>
            /// <param name="p_oMainFormObject"></param>
            public K3CodeTransformSanLianHaoGeneralPlay(MainForm p_oMainFormObject)
            {
                // Stores the form for the control lookups in the handlers.
                m_oMainFormObject = p_oMainFormObject;
            }

            #region iCodeTransformCellClick 成員

            /// <summary>
            /// 代入投注號碼動作
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                DataGridView dgdView = sender as DataGridView;

                if (!e.RowIndex.Equals(-1))
                {
                    // With no rows, the click only clears the boxes.
                    if (dgdView.RowCount > 0)
                    {
                        CheckBox chk;
                        string stBetNumber = "";
                        string stChkName = "";
                        List<string[]> nLnAstSelectedNumber = new List<string[]>();

                        stBetNumber = dgdView.CurrentRow.Cells[1].Value.ToString();

                        nLnAstSelectedNumber.Add(stBetNumber.Split('|'));

                        ClearCheckBoxValue();

                        stChkName = "chkRadioButton";

                        if (!string.IsNullOrEmpty(nLnAstSelectedNumber[0][0]))
                        {
                            // The stored value contains commas but no '&', so the split normally
                            // yields a single element.
                            string[] aTempNumber = nLnAstSelectedNumber[0][0].Split('&');

                            for (int i = 0; i < aTempNumber.Length; i++)
                            {
                                int iTemp = 0;

                                switch (aTempNumber[i].ToString())
                                {
                                    // The whole comma-separated set is one pick, so it maps to the
                                    // single box at index 0.
                                    case "123,234,345,456":
                                        iTemp = 0;
                                        break;
                                }

                                // With a single box, whatever was picked ticks chkRadioButton0.
                                chk = m_oMainFormObject.Controls.Find(stChkName + iTemp.ToString(), true).FirstOrDefault() as CheckBox;
                                chk.Checked = true;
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
            /// 按下添加鈕時動作
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public void Execute(object sender, EventArgs e)
            {
                Button btn = sender as Button;
                List<string[]> nLnAstChangeNumber;
                string stChangeBetNumber = "";
                int iNumber = 0;
                DataGridView dgv = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                //儲存所有CheckBox的狀態，並將之轉換成requestObject的號碼
                nLnAstChangeNumber = SaveCheckedState();

                // With a single box, this is true exactly when chkRadioButton0 is ticked.
                if (nLnAstChangeNumber[0].Length != 0)
                {
                    if (dgv.RowCount < 1 && btn.Text == "修改")
                    {
                        m_oMainFormObject.Alert("请先添加一组号码。");
                    }
                    else
                    {
                        stChangeBetNumber = BetNumber(nLnAstChangeNumber);

                        iNumber = CountNoteAmount(nLnAstChangeNumber);

                        switch (btn.Text)
                        {
                            case "添加":
                                // The same 30-row limit applies here.
                                if (dgv.RowCount < 30)
                                {
                                    AddBetNumber(stChangeBetNumber, iNumber);
                                }
                                else
                                {
                                    m_oMainFormObject.Alert("投注号码不能超过30笔。");
                                }

                                break;

                            case "修改":
                                EditBetNumber(stChangeBetNumber, iNumber);
                                break;
                        }
                    }
                }
                else
                {
                    m_oMainFormObject.Alert("请至少选择一个号码。");
                }
            }

            #region 動作

            /// <summary>
            /// 將選取的值全部轉換成號碼，並加入顯示列表中
            /// </summary>
            /// <param name="p_stBetnumber"></param>
            /// <param name="p_iNoteCount"></param>
            private void AddBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dgv = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                // Same three-column row as the other strategies, so CellClick and EditBetNumber
                // read this row the same way.
                dgv.Rows.Add(dgv.RowCount + 1, p_stBetnumber, p_iNoteCount);
                dgv.Rows[dgv.RowCount - 1].Selected = true;
                dgv.CurrentCell = dgv.Rows[dgv.RowCount - 1].Cells[1];

                ClearCheckBoxValue();
            }

            /// <summary>
            /// 修改號碼
            /// </summary>
            /// <param name="p_stBetnumber"></param>
            /// <param name="p_iNoteCount"></param>
            private void EditBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dgv = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                if (dgv.RowCount > 0)
                {
                    dgv.Rows[dgv.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    dgv.Rows[dgv.CurrentRow.Index].Cells[2].Value = p_iNoteCount;
                    ClearCheckBoxValue();
                }
            }

            /// <summary>
            /// 儲存勾選/異動狀態
            /// </summary>
            /// <returns></returns>
            private List<string[]> SaveCheckedState()
            {
                List<string[]> nLnAstSelectedNumber = new List<string[]>();
                List<string> nLnLstCheck = new List<string>();
                string stChkName = "";

                stChkName = "chkRadioButton";

                CheckBox chkTemp;

                // Only chkRadioButton0 is read. The bet string is therefore either empty or that
                // box's Text.
                for (int i = 0; i < 1; i++)
                {
                    chkTemp = m_oMainFormObject.Controls.Find(stChkName + i, true).FirstOrDefault() as CheckBox;
                    if (chkTemp.Checked)
                    {
                        nLnLstCheck.Add(chkTemp.Text.ToString());
                    }
                }
                nLnAstSelectedNumber.Add(nLnLstCheck.ToArray());

                nLnLstCheck.Clear();

                return nLnAstSelectedNumber;
            }

            /// <summary>
            /// 將CheckBox的Value加入號碼字串
            /// </summary>
            /// <param name="p_nLnAstSelectedNumber"></param>
            /// <returns></returns>
            private string BetNumber(List<string[]> p_nLnAstSelectedNumber)
            {
                string stNumber = "";

                //Matrix型號碼
                for (int i = 0; i < p_nLnAstSelectedNumber[0].Length; i++)
                {
                    // With at most one entry, the result is just that entry's text and never
                    // contains '&'.
                    stNumber += p_nLnAstSelectedNumber[0][i];
                    if (i < p_nLnAstSelectedNumber[0].Length - 1)//最後一項不&
                    {
                        stNumber += "&";
                    }
                }
                return stNumber;
            }

            /// <summary>
            /// CheckBox狀態重置
            /// </summary>
            private void ClearCheckBoxValue()
            {
                CheckBox chk;

                // Besides the radio-button boxes, this reset also clears the chkAddedValue group
                // and its select-all box.
                chk = m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox;
                chk.Checked = false;

                chk = m_oMainFormObject.Controls.Find("chkRadioButtonAllSelect", true).FirstOrDefault() as CheckBox;
                chk.Checked = false;

                // Unchecks chkAddedValue0 to chkAddedValue19. Each must exist, because the result
                // of the lookup is used without a check.
                for (int i = 0; i < 20; i++)
                {
                    chk = m_oMainFormObject.Controls.Find("chkAddedValue" + i, true).FirstOrDefault() as CheckBox;
                    chk.Checked = false;
                }

                // One radio-button box, matching the single box that SaveCheckedState reads.
                for (int i = 0; i < 1; i++)
                {
                    chk = m_oMainFormObject.Controls.Find("chkRadioButton" + i, true).FirstOrDefault() as CheckBox;
                    chk.Checked = false;
                }
            }

            /// <summary>
            /// 計算注數
            /// </summary>
            /// <param name="p_nLnAstBetNumber"></param>
            /// <returns></returns>
            private int CountNoteAmount(List<string[]> p_nLnAstBetNumber)
            {
                int iAmount = 0;

                // With one box, a saved row always counts exactly 1 note.
                iAmount += p_nLnAstBetNumber[0].Length;

                return iAmount;
            }

            #endregion

            #endregion
        }

        /// <summary>
        /// 快3号码轉換(三同號通選)
        /// </summary>
        public class K3CodeTransformSanTongGeneralPlay : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// Holds the form that all lookups go through.
            /// </summary>
            private MainForm m_oMainFormObject;

            /// <summary>
            /// constructor
            /// </summary>
            /// <param name="p_oMainFormObject"></param>
            public K3CodeTransformSanTongGeneralPlay(MainForm p_oMainFormObject)
            {
                // Stores the form for the handlers below.
                m_oMainFormObject = p_oMainFormObject;
            }

            #region iCodeTransformCellClick 成員

            /// <summary>
            /// 代入投注號碼動作
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                DataGridView dgdView = sender as DataGridView;

                if (!e.RowIndex.Equals(-1))
                {
                    // With no rows, the click only clears the boxes.
                    if (dgdView.RowCount > 0)
                    {
                        CheckBox chk;
                        string stBetNumber = "";
                        string stChkName = "";
                        List<string[]> nLnAstSelectedNumber = new List<string[]>();

                        stBetNumber = dgdView.CurrentRow.Cells[1].Value.ToString();

                        nLnAstSelectedNumber.Add(stBetNumber.Split('|'));

                        ClearCheckBoxValue();

                        stChkName = "chkRadioButton";

                        if (!string.IsNullOrEmpty(nLnAstSelectedNumber[0][0]))
                        {
                            // The stored set is comma-separated with no '&', so the split normally
                            // keeps it whole.
                            string[] aTempNumber = nLnAstSelectedNumber[0][0].Split('&');

                            for (int i = 0; i < aTempNumber.Length; i++)
                            {
                                int iTemp = 0;

                                switch (aTempNumber[i].ToString())
                                {
                                    // The full set of six triples is one pick, mapped to box index
                                    // 0.
                                    case "111,222,333,444,555,666":
                                        iTemp = 0;
                                        break;
                                }

                                // Ticks chkRadioButton0 for the loaded pick.
                                chk = m_oMainFormObject.Controls.Find(stChkName + iTemp.ToString(), true).FirstOrDefault() as CheckBox;
                                chk.Checked = true;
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
            /// 按下添加鈕時動作
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public void Execute(object sender, EventArgs e)
            {
                Button btn = sender as Button;
                List<string[]> nLnAstChangeNumber;
                string stChangeBetNumber = "";
                int iNumber = 0;
                DataGridView dgv = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                //儲存所有CheckBox的狀態，並將之轉換成requestObject的號碼
                nLnAstChangeNumber = SaveCheckedState();

                // Proceeds only when chkRadioButton0 is ticked, since that is the one box read.
                if (nLnAstChangeNumber[0].Length != 0)
                {
                    if (dgv.RowCount < 1 && btn.Text == "修改")
                    {
                        m_oMainFormObject.Alert("请先添加一组号码。");
                    }
                    else
                    {
                        stChangeBetNumber = BetNumber(nLnAstChangeNumber);

                        iNumber = CountNoteAmount(nLnAstChangeNumber);

                        switch (btn.Text)
                        {
                            case "添加":
                                // Rows are capped at 30, as in the other strategies.
                                if (dgv.RowCount < 30)
                                {
                                    AddBetNumber(stChangeBetNumber, iNumber);
                                }
                                else
                                {
                                    m_oMainFormObject.Alert("投注号码不能超过30笔。");
                                }

                                break;

                            case "修改":
                                EditBetNumber(stChangeBetNumber, iNumber);
                                break;
                        }
                    }
                }
                else
                {
                    m_oMainFormObject.Alert("请至少选择一个号码。");
                }
            }

            #region 動作

            /// <summary>
            /// 將選取的值全部轉換成號碼，並加入顯示列表中
            /// </summary>
            /// <param name="p_stBetnumber"></param>
            /// <param name="p_iNoteCount"></param>
            private void AddBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dgv = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                // Appends the row, makes it current for later edits, and then clears the picks.
                dgv.Rows.Add(dgv.RowCount + 1, p_stBetnumber, p_iNoteCount);
                dgv.Rows[dgv.RowCount - 1].Selected = true;
                dgv.CurrentCell = dgv.Rows[dgv.RowCount - 1].Cells[1];

                ClearCheckBoxValue();
            }

            /// <summary>
            /// 修改號碼
            /// </summary>
            /// <param name="p_stBetnumber"></param>
            /// <param name="p_iNoteCount"></param>
            private void EditBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dgv = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                if (dgv.RowCount > 0)
                {
                    // Rewrites the bet and count cells of the current row in place.
                    dgv.Rows[dgv.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    dgv.Rows[dgv.CurrentRow.Index].Cells[2].Value = p_iNoteCount;
                    ClearCheckBoxValue();
                }
            }

            /// <summary>
            /// 儲存勾選/異動狀態
            /// </summary>
            /// <returns></returns>
            private List<string[]> SaveCheckedState()
            {
                List<string[]> nLnAstSelectedNumber = new List<string[]>();
                List<string> nLnLstCheck = new List<string>();
                string stChkName = "";

                stChkName = "chkRadioButton";

                CheckBox chkTemp;

                // Reads only chkRadioButton0. Its Text is stored as the whole bet string.
                for (int i = 0; i < 1; i++)
                {
                    chkTemp = m_oMainFormObject.Controls.Find(stChkName + i, true).FirstOrDefault() as CheckBox;
                    if (chkTemp.Checked)
                    {
                        nLnLstCheck.Add(chkTemp.Text.ToString());
                    }
                }
                nLnAstSelectedNumber.Add(nLnLstCheck.ToArray());

                nLnLstCheck.Clear();

                return nLnAstSelectedNumber;
            }

            /// <summary>
            /// 將CheckBox的Value加入號碼字串
            /// </summary>
            /// <param name="p_nLnAstSelectedNumber"></param>
            /// <returns></returns>
            private string BetNumber(List<string[]> p_nLnAstSelectedNumber)
            {
                string stNumber = "";

                //Matrix型號碼
                for (int i = 0; i < p_nLnAstSelectedNumber[0].Length; i++)
                {
                    // With at most one entry, no '&' is added.
                    stNumber += p_nLnAstSelectedNumber[0][i];
                    if (i < p_nLnAstSelectedNumber[0].Length - 1)//最後一項不&
                    {
                        stNumber += "&";
                    }
                }
                return stNumber;
            }

            /// <summary>
            /// CheckBox狀態重置
            /// </summary>
            private void ClearCheckBoxValue()
            {
                CheckBox chk;

                // This reset touches only the chkAddedValue group, chkAddedValueAllSelect and
                // chkAddedValue0 to chkAddedValue19.
                chk = m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox;
                chk.Checked = false;

                // Twenty boxes are unchecked, indexes 0 to 19.
                for (int i = 0; i < 20; i++)
                {
                    chk = m_oMainFormObject.Controls.Find("chkAddedValue" + i, true).FirstOrDefault() as CheckBox;
                    chk.Checked = false;
                }
            }

            /// <summary>
            /// 計算注數
            /// </summary>
            /// <param name="p_nLnAstBetNumber"></param>
            /// <returns></returns>
            private int CountNoteAmount(List<string[]> p_nLnAstBetNumber)
            {
                int iAmount = 0;

                // The single box gives a count of 1 whenever Execute gets this far.
                iAmount += p_nLnAstBetNumber[0].Length;

                return iAmount;
            }

            #endregion

            #endregion
        }

        public partial class K3CodeTransformCaiOneBuChuPlay : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// The form reference from which this class finds the grid and its checkboxes.
            /// </summary>
            private MainForm m_oMainFormObject;

            /// <summary>
            /// constructor
            /// </summary>
            /// <param name="p_oMainFormObject"></param>
            public K3CodeTransformCaiOneBuChuPlay(MainForm p_oMainFormObject)
            {
                // Stores the form for the lookups in the handlers.
                m_oMainFormObject = p_oMainFormObject;
            }

            #region iCodeTransformCellClick 成員

            /// <summary>
            /// 代入投注號碼動作
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                DataGridView dgdView = sender as DataGridView;

                if (!e.RowIndex.Equals(-1))
                {
                    // With no rows, the click only clears the boxes.
                    if (dgdView.RowCount > 0)
                    {
                        CheckBox chk;
                        string stBetNumber = "";
                        string stChkName = "";
                        List<string[]> nLnAstSelectedNumber = new List<string[]>();

                        stBetNumber = dgdView.CurrentRow.Cells[1].Value.ToString();

                        nLnAstSelectedNumber.Add(stBetNumber.Split('|'));

                        // Runs before the loop below ticks boxes, so any reset it does cannot undo
                        // those ticks.
                        ClearCheckBoxValue();

                        // This play uses the chkNumber box group instead of chkRadioButton.
                        stChkName = "chkNumber";

                        if (!string.IsNullOrEmpty(nLnAstSelectedNumber[0][0]))
                        {
                            string[] aTempNumber = nLnAstSelectedNumber[0][0].Split('&');

                            for (int i = 0; i < aTempNumber.Length; i++)
                            {
                                // Each part is read as a number, and 1 is subtracted to get the
                                // box index. "1&4&6" ticks chkNumber0, chkNumber3 and chkNumber5.
                                // Each part must be integer text, because Convert.ToInt32 throws
                                // on anything else.
                                chk = m_oMainFormObject.Controls.Find(stChkName + ((Convert.ToInt32(aTempNumber[i]) - 1).ToString()), true).FirstOrDefault() as CheckBox;
                                chk.Checked = true;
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
            /// 按下添加鈕時動作
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public void Execute(object sender, EventArgs e)
            {
                Button btn = sender as Button;
                List<string[]> nLnAstChangeNumber;
                string stChangeBetNumber = "";
                int iNumber = 0;
                DataGridView dgv = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                //儲存所有CheckBox的狀態，並將之轉換成requestObject的號碼
                nLnAstChangeNumber = SaveCheckedState();

                // As in the other strategies, a zero-length first array stops here with the
                // pick-a-number alert.
                if (nLnAstChangeNumber[0].Length != 0)
                {
                    // An edit on an empty grid is refused before any bet string is built.
                    if (dgv.RowCount < 1 && btn.Text == "修改")
                    {
                        m_oMainFormObject.Alert("请先添加一组号码。");
                    }
                    else
                    {
                        stChangeBetNumber = BetNumber(nLnAstChangeNumber);

                        iNumber = CountNoteAmount(nLnAstChangeNumber);

                        switch (btn.Text)
                        {
                            case "添加":
                                // The 30-row cap is the same as in the other strategies.
                                if (dgv.RowCount < 30)
                                {
                                    AddBetNumber(stChangeBetNumber, iNumber);
                                }
                                else
                                {
                                    m_oMainFormObject.Alert("投注号码不能超过30笔。");
                                }

                                break;

                            case "修改":
                                EditBetNumber(stChangeBetNumber, iNumber);
                                break;
                        }
                    }
                }
                else
                {
                    m_oMainFormObject.Alert("请至少选择一个号码。");
                }
            }

            #region 動作

            /// <summary>
            /// 將選取的值全部轉換成號碼，並加入顯示列表中
            /// </summary>
            /// <param name="p_stBetnumber"></param>
            /// <param name="p_iNoteCount"></param>
            private void AddBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dgv = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                // Row layout is sequence number, bet string, note count, with the number taken as
                // RowCount + 1 before the insert.
                dgv.Rows.Add(dgv.RowCount + 1, p_stBetnumber, p_iNoteCount);
                dgv.Rows[dgv.RowCount - 1].Selected = true;
                // Making the new row current lets a later 修改 or cell click work on it.
                dgv.CurrentCell = dgv.Rows[dgv.RowCount - 1].Cells[1];

                // Runs after the row is stored, so clearing the picks cannot affect the saved
                // values.
                ClearCheckBoxValue();
            }

            #endregion

            #endregion
        }
    }
}
