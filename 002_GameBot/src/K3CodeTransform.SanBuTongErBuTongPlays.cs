/*
 * Moves bet numbers between the numbered checkboxes on the main form and the bet-list grid
 * "dgvCodeRotationNumberList", for several play types. In the single and complex play classes,
 * Execute reads the checked boxes, joins their texts with '&' and computes a note count. It then
 * either appends a new grid row or overwrites the grid's current row, depending on the clicked
 * button's caption. The cell-click handlers do the reverse: they split column 1 of the current row
 * on '|' and '&' and re-check the matching boxes. Every method finds its controls on the form by
 * name on each call, so the control names used here must exist on the form. The grid's current row
 * is the shared link: AddBetNumber moves it to the new row, and both EditBetNumber and the
 * cell-click handlers read it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    partial class K3CodeTransform
    {
        public partial class K3CodeTransformSanBuTongSinglePlay : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// Handles both the add and edit buttons and branches on the sender's caption. The
            /// steps are: read the checked boxes, require at least one, refuse an edit while the
            /// list is empty, then add a capped new row or overwrite the current one. A caption
            /// other than "添加" or "修改" builds the bet string and count but changes nothing.
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                // 三不同猜一三单选按钮 + 添加投注号码按钮
                // 變數轉型
                Button btnCodeRotationAdd = sender as Button;

                List<string[]> p_nLnAstSelectedNumber;
                string p_stBetNumber = "";
                int p_iNoteAmount = 0;
                // 取出customization中dgvCodeRotationNumberList (投注號單)
                DataGridView p_oCustomizationbetList
                    = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                // 儲存狀態按鈕+取出"已選擇"的號碼
                p_nLnAstSelectedNumber = SaveCheckedState();

                // SaveCheckedState always returns exactly one array, so an empty array at index 0
                // means no box is checked and leads to the alert below.
                if (p_nLnAstSelectedNumber[0].Length != 0)
                {
                  // An edit needs an existing row to overwrite. An add into an empty list passes
                  // this check and creates the first row.
                  if (p_oCustomizationbetList.RowCount < 1 && btnCodeRotationAdd.Text == "修改")
                    {
                        m_oMainFormObject.Alert("请先添加一组号码。");
                    }
                  else
                  {
                      // Example: boxes whose texts are 2, 5 and 9 are checked, giving the string
                      // "2&5&9" and, from CountNoteAmount, a count of 3.
                      p_stBetNumber = BetNumber(p_nLnAstSelectedNumber);

                      // 計算注數
                      p_iNoteAmount = CountNoteAmount(p_nLnAstSelectedNumber);

  
                      switch (btnCodeRotationAdd.Text)
                      {
                          case "添加":
                              // The check runs before the row is added, so with 29 rows a 30th is
                              // still accepted, but a 31st is refused with the alert.
                              if (p_oCustomizationbetList.RowCount < 30)
                              {
                                  AddBetNumber(p_stBetNumber, p_iNoteAmount);
                              } else
                              {
                                  m_oMainFormObject.Alert("投注号码不能超过30笔。");
                              }
                              break;
                          case "修改":
                              // Editing has no row cap, because it only replaces the contents of
                              // the current row.
                              EditBetNumber(p_stBetNumber, p_iNoteAmount);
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
            /// Appends a row of three columns: a serial number, the '&amp;'-joined bet string and
            /// the note count. The serial is RowCount + 1 read before the add, so the first row
            /// gets 1 and the numbering is 1-based.
            /// </summary>
            private void AddBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView p_oBetList
                   = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                p_oBetList.Rows.Add(
                    p_oBetList.RowCount + 1,
                    p_stBetnumber,
                    p_iNoteCount            
                );
                // Selecting the new row and moving the current cell onto its column 1 makes it the
                // CurrentRow, which EditBetNumber and the cell-click handlers read next.
                p_oBetList.Rows[p_oBetList.RowCount - 1].Selected = true;
                p_oBetList.CurrentCell = p_oBetList.Rows[p_oBetList.RowCount - 1].Cells[1];

                // 清除选择框
                ClearCheckBoxValue();
            }

            /// <summary>
            /// Overwrites only columns 1 and 2 of the current row and keeps its serial in column 0.
            /// The boxes are cleared only when a row was actually written.
            /// </summary>
            private void EditBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                // 取出customization中dgvCodeRotationNumberList (投注號單)
                DataGridView p_oCustomizationbetList
                    = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                // 如果有保存投注號碼的話
                if (p_oCustomizationbetList.RowCount > 0)
                {
                    // 覆寫該筆投注資料號碼
                    p_oCustomizationbetList.Rows[p_oCustomizationbetList.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    p_oCustomizationbetList.Rows[p_oCustomizationbetList.CurrentRow.Index].Cells[2].Value = p_iNoteCount;
                    // 清除選擇框
                    ClearCheckBoxValue();
                }
            }

            /// <summary>
            /// Scans chkRadioButton0 through chkRadioButton19 in index order and collects the text
            /// of each checked box. The result follows box order rather than click order. It is
            /// wrapped as a one-element list, so callers read the whole selection from index 0.
            /// </summary>
            private List<string[]> SaveCheckedState()
            {
                List<string[]> p_iD_SelectedNumber = new List<string[]>();
                List<string> p_nLnAstSelectedNumber = new List<string>();

                string p_stCheckBoxName = "";

                p_stCheckBoxName = "chkRadioButton";

                CheckBox chkForeach;
                for (int i = 0; i < 20; ++i)
                {
                    // Each of the 20 names must resolve to a CheckBox, because the result of the
                    // as-cast is used without a null check.
                    chkForeach = m_oMainFormObject.Controls.Find(p_stCheckBoxName + i, true).FirstOrDefault() as CheckBox;
                    if (chkForeach.Checked)
                    {
                        p_nLnAstSelectedNumber.Add(chkForeach.Text.ToString());
                    }
                }

                p_iD_SelectedNumber.Add(p_nLnAstSelectedNumber.ToArray());
                // ToArray produced a separate array, so clearing the working list here does not
                // empty the array already added to the result.
                p_nLnAstSelectedNumber.Clear();

                return p_iD_SelectedNumber;
            }

            /// <summary>
            /// Joins the selected texts with '&amp;' between items and none at the end. For
            /// example, "1","3","5" gives "1&amp;3&amp;5", a single item gives just that text, and
            /// an empty selection gives "".
            /// </summary>
            private string BetNumber(List<string[]> p_nLnAstSelectedNumber)
            {
                // 排列出號碼
                string p_stSelectedContent = "";

                for (int i = 0; i < p_nLnAstSelectedNumber[0].Length; i++)
                {
                    p_stSelectedContent += p_nLnAstSelectedNumber[0][i];
                    if (i < (p_nLnAstSelectedNumber[0].Length - 1))
                    {
                        p_stSelectedContent += "&";
                    }
                }

                return p_stSelectedContent;
            }

            /// <summary>
            /// Unchecks the all-select box and then the same 20 numbered boxes that
            /// SaveCheckedState reads, so the two ranges must stay equal.
            /// </summary>
            private void ClearCheckBoxValue()
            {
                CheckBox chk = m_oMainFormObject.Controls.Find("chkRadioButtonAllSelect", true).FirstOrDefault() as CheckBox;
                chk.Checked = false;

                for (int j = 0; j < 20; j++)
                {
                    chk = m_oMainFormObject.Controls.Find("chkRadioButton" + j, true).FirstOrDefault() as CheckBox;
                    chk.Checked = false;
                }
            }

            /// <summary>
            /// In this play, each checked box is one note, so the count is simply the number of
            /// selected texts.
            /// </summary>
            private int CountNoteAmount(List<string[]> p_nLnAstBetNumber)
            {
                int p_iNoteAmount = 0;

                p_iNoteAmount += p_nLnAstBetNumber[0].Length;

                return p_iNoteAmount;
            }

        }

        /// <summary>
        /// Runs the same add/edit flow over 15 boxes, where each box stands for one two-number
        /// pair. It also rebuilds the boxes from a grid row when one is clicked.
        /// </summary>
        public class K3CodeTransformErBuTongSinglePlay : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// The main form whose controls every method looks up by name. It is set once in the
            /// constructor.
            /// </summary>
            private MainForm m_oMainFormObject;

            public K3CodeTransformErBuTongSinglePlay(MainForm p_oMainFormObject)
            {
                this.m_oMainFormObject = p_oMainFormObject;
            }

            /// <summary>
            /// Row index -1 is the header row, which is ignored. The row that gets decoded is the
            /// grid's CurrentRow, not e.RowIndex. Column 1 is split on '|', and only its first part
            /// is used, split again on '&amp;' into pair tokens.
            /// </summary>
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                DataGridView p_DataGridView = sender as DataGridView;

                if (!(e.RowIndex.Equals(-1)))
                {
                    // The boxes are refilled whenever the list holds a row; otherwise
                    // they are just cleared.
                    if (p_DataGridView.RowCount > 0)
                    {
                        CheckBox p_oSaveControl;
                        string p_stSelectedNumber = "";
                        string p_stPlayName = "";
                        List<string[]> p_nLnAstSelectedNumber = new List<string[]>();

                        // Column 1 of the current row must hold a value, because ToString is
                        // called on it directly.
                        p_stSelectedNumber = p_DataGridView.CurrentRow.Cells[1].Value.ToString();
                        p_nLnAstSelectedNumber.Add(p_stSelectedNumber.Split('|'));

                        // Clearing first ensures that boxes from a previously shown row do not
                        // stay checked alongside this row's pairs.
                        ClearCheckBoxValue();

                        // 選單1，二不同都是選singleplay選單1
                        p_stPlayName = "chkRadioButton";

                        // An empty first part, such as a stored "", leaves every box cleared.
                        if (!(string.IsNullOrEmpty(p_nLnAstSelectedNumber[0][0])))
                        {
                            string[] p_stLnAstSelected;
                            p_stLnAstSelected = p_nLnAstSelectedNumber[0][0].Split('&');

                            for (int i = 0; i < p_stLnAstSelected.Length; i++)
                            {
                                int p_iArraySelectedIndex = 0;
                                // Pairs in ascending order map to box positions: "12" to 0 through
                                // "16" to 4, "23" to 5 ... "56" to 14. For example, "25" maps to
                                // 7. Any other token leaves the index at 0 and checks
                                // chkRadioButton0.
                                switch (p_stLnAstSelected[i].ToString())
                                {
                                    case "12":
                                        p_iArraySelectedIndex = 0;
                                        break;
                                    case "13":
                                        p_iArraySelectedIndex = 1;
                                        break;
                                    case "14":
                                        p_iArraySelectedIndex = 2;
                                        break;
                                    case "15":
                                        p_iArraySelectedIndex = 3;
                                        break;
                                    case "16":
                                        p_iArraySelectedIndex = 4;
                                        break;
                                    case "23":
                                        p_iArraySelectedIndex = 5;
                                        break;
                                    case "24":
                                        p_iArraySelectedIndex = 6;
                                        break;
                                    case "25":
                                        p_iArraySelectedIndex = 7;
                                        break;
                                    case "26":
                                        p_iArraySelectedIndex = 8;
                                        break;
                                    case "34":
                                        p_iArraySelectedIndex = 9;
                                        break;
                                    case "35":
                                        p_iArraySelectedIndex = 10;
                                        break;
                                    case "36":
                                        p_iArraySelectedIndex = 11;
                                        break;
                                    case "45":
                                        p_iArraySelectedIndex = 12;
                                        break;
                                    case "46":
                                        p_iArraySelectedIndex = 13;
                                        break;
                                    case "56":
                                        p_iArraySelectedIndex = 14;
                                        break;
                                }
                                // Setting Checked in code raises the box's CheckedChanged event,
                                // just as a click would.
                                p_oSaveControl = m_oMainFormObject.Controls.Find(p_stPlayName + p_iArraySelectedIndex.ToString(), true).FirstOrDefault() as CheckBox;
                                p_oSaveControl.Checked = true;

                            }
                        }
                    } else
                    {
                        ClearCheckBoxValue();
                    }
                }
            }

            /// <summary>
            /// Same sequence as the single three-number play, but over 15 boxes: it needs at least
            /// one checked box, caps adds at 30 rows and overwrites the current row when editing.
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                // 變數轉型
                Button btnCodeRotationAdd = sender as Button;

                List<string[]> p_nLnAstSelectedNumber ;
                string p_stBetNumber = "";
                int p_iNoteAmount = 0;
                // 取出customization中dgvCodeRotationNumberList (投注號單)
                DataGridView p_oCustomizationbetList
                    = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                // 儲存狀態按鈕+取出"已選擇"的號碼
                p_nLnAstSelectedNumber = SaveCheckedState();

                // At least one pair must be checked. The count then equals the number of checked
                // pairs.
                if (p_nLnAstSelectedNumber[0].Length != 0)
                {
                    // 檢查是否為修改投注號碼但沒有保存投注資料
                    if (p_oCustomizationbetList.RowCount < 1 && btnCodeRotationAdd.Text == "修改")
                    {
                        m_oMainFormObject.Alert("请先添加一组号码。");
                    }
                    else
                    {
                        p_stBetNumber = BetNumber(p_nLnAstSelectedNumber);

                        p_iNoteAmount = CountNoteAmount(p_nLnAstSelectedNumber);


                        switch (btnCodeRotationAdd.Text)
                        {
                            case "添加":
                                // A 30th row can still be added from 29; a 31st cannot.
                                if (p_oCustomizationbetList.RowCount < 30)
                                {
                                    AddBetNumber(p_stBetNumber, p_iNoteAmount);
                                } else
                                {
                                    m_oMainFormObject.Alert("投注号码不能超过30笔。");
                                }
                                break;
                            case "修改":
                                EditBetNumber(p_stBetNumber, p_iNoteAmount);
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
            /// Adds a 1-based serial, the bet string and the count, then selects the new row for
            /// later edits.
            /// </summary>
            private void AddBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView p_oBetList
                   = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                p_oBetList.Rows.Add(
                    p_oBetList.RowCount + 1,
                    p_stBetnumber,
                    p_iNoteCount
                );

                // Moving the current cell here makes CurrentRow point at the new row, so a
                // following edit overwrites it.
                p_oBetList.Rows[p_oBetList.RowCount - 1].Selected = true;
                p_oBetList.CurrentCell = p_oBetList.Rows[p_oBetList.RowCount - 1].Cells[1];

                ClearCheckBoxValue();
            }

            /// <summary>
            /// Replaces the bet and count of the current row while keeping its serial, then clears
            /// the boxes.
            /// </summary>
            private void EditBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                // 取出customization中dgvCodeRotationNumberList (投注號單)
                DataGridView p_oCustomizationbetList
                    = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                // 如果有保存投注號碼的話
                if (p_oCustomizationbetList.RowCount > 0)
                {
                    // 覆寫該筆投注資料號碼
                    p_oCustomizationbetList.Rows[p_oCustomizationbetList.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    p_oCustomizationbetList.Rows[p_oCustomizationbetList.CurrentRow.Index].Cells[2].Value = p_iNoteCount;
                    // 清除選擇框
                    ClearCheckBoxValue();
                }
            }

            /// <summary>
            /// Reads chkRadioButton0 to chkRadioButton14. A stored row decodes back correctly only
            /// when box i's text is the pair that the cell-click switch maps to index i, because
            /// the stored string is made of these texts.
            /// </summary>
            private List<string[]> SaveCheckedState()
            {
                List<string[]> p_iD_SelectedNumber = new List<string[]>();
                List<string> p_nLnAstSelectedNumber = new List<string>();

                string p_stCheckBoxName = "";

                p_stCheckBoxName = "chkRadioButton";

                CheckBox chkForeach;
                for (int i = 0; i < 15; ++i)
                {
                    chkForeach = m_oMainFormObject.Controls.Find(p_stCheckBoxName + i, true).FirstOrDefault() as CheckBox;
                    if (chkForeach.Checked)
                    {
                        p_nLnAstSelectedNumber.Add(chkForeach.Text.ToString());
                    }
                }

                p_iD_SelectedNumber.Add(p_nLnAstSelectedNumber.ToArray());
                p_nLnAstSelectedNumber.Clear();

                return p_iD_SelectedNumber;
            }

            /// <summary>
            /// Joins in box order with '&amp;'. For example, pairs 13 and 25 give "13&amp;25".
            /// </summary>
            private string BetNumber(List<string[]> p_nLnAstSelectedNumber)
            {
                // 排列出號碼
                string p_stSelectedContent = "";

                for (int i = 0; i < p_nLnAstSelectedNumber[0].Length; i++)
                {
                    p_stSelectedContent += p_nLnAstSelectedNumber[0][i];
                    if (i < (p_nLnAstSelectedNumber[0].Length - 1))
                    {
                        p_stSelectedContent += "&";
                    }
                }
                return p_stSelectedContent;
            }

            /// <summary>
            /// Clears the all-select box and boxes 0 to 14, the same range SaveCheckedState reads.
            /// </summary>
            private void ClearCheckBoxValue()
            {
                CheckBox chk = m_oMainFormObject.Controls.Find("chkRadioButtonAllSelect", true).FirstOrDefault() as CheckBox;
                chk.Checked = false;

                for (int j = 0; j < 15; j++)
                {
                    chk = m_oMainFormObject.Controls.Find("chkRadioButton" + j, true).FirstOrDefault() as CheckBox;
                    chk.Checked = false;
                }
            }

            /// <summary>
            /// Each checked pair is one note, so the count is the array length.
            /// </summary>
            private int CountNoteAmount(List<string[]> p_nLnAstBetNumber)
            {
                int p_iNoteAmount = 0;
                p_iNoteAmount += p_nLnAstBetNumber[0].Length;

                return p_iNoteAmount;
            }

        }

        /// <summary>
        /// Three-number play chosen from six boxes. At least three must be checked, and the note
        /// count comes from a lookup table of how many three-number sets the picks contain.
        /// </summary>
        public class K3CodeTransformSanBuTongComplexPlay : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// The main form that every method searches for controls.
            /// </summary>
            private MainForm m_oMainFormObject;

            public K3CodeTransformSanBuTongComplexPlay(MainForm p_oMainFormObject)
            {
                this.m_oMainFormObject = p_oMainFormObject;
            }

            /// <summary>
            /// Decodes the first '|' part of column 1 of the current row into '&amp;'-separated
            /// single numbers and checks the matching boxes. Header clicks are ignored, and an
            /// empty grid only clears the boxes.
            /// </summary>
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                DataGridView p_DataGridView = sender as DataGridView;

                if (!(e.RowIndex.Equals(-1)))
                {
                    
                    if (p_DataGridView.RowCount > 0)
                    {
                        CheckBox p_oSaveControl;
                        string p_stSelectedNumber = "";
                        string p_stPlayName = "";
                        List<string[]> p_nLnAstSelectedNumber = new List<string[]>();

                        // The cell value is read from CurrentRow, so a click that has not yet
                        // moved the current row shows the previously current row.
                        p_stSelectedNumber = p_DataGridView.CurrentRow.Cells[1].Value.ToString();
                        p_nLnAstSelectedNumber.Add(p_stSelectedNumber.Split('|'));

                        // Clears any earlier selection before this row's numbers are applied.
                        ClearCheckBoxValue();

                        p_stPlayName = "chkRadioButton";

                        if (!(string.IsNullOrEmpty(p_nLnAstSelectedNumber[0][0])))
                        {
                            string[] p_stLnAstSelected;
                            p_stLnAstSelected = p_nLnAstSelectedNumber[0][0].Split('&');

                            for (int i = 0; i < p_stLnAstSelected.Length; i++)
                            {
                                int p_iArraySelectedIndex = 0;
                                // Tokens "1" to "6" map to boxes 0 to 5, i.e. value minus one, so
                                // "4" checks chkRadioButton3. Other tokens fall back to index 0.
                                switch (p_stLnAstSelected[i].ToString())
                                {
                                    case "1":
                                        p_iArraySelectedIndex = 0;
                                        break;
                                    case "2":
                                        p_iArraySelectedIndex = 1;
                                        break;
                                    case "3":
                                        p_iArraySelectedIndex = 2;
                                        break;
                                    case "4":
                                        p_iArraySelectedIndex = 3;
                                        break;
                                    case "5":
                                        p_iArraySelectedIndex = 4;
                                        break;
                                    case "6":
                                        p_iArraySelectedIndex = 5;
                                        break;
                                }
                                // The box name is the prefix plus the index, for example
                                // chkRadioButton3. The looked-up box must exist before Checked is
                                // set.
                                p_oSaveControl = m_oMainFormObject.Controls.Find(p_stPlayName + p_iArraySelectedIndex.ToString(), true).FirstOrDefault() as CheckBox;
                                p_oSaveControl.Checked = true;

                            }
                        }
                    } else
                    {
                        ClearCheckBoxValue();
                    }
                }
            }

            /// <summary>
            /// Same add/edit handler, but it requires at least three checked numbers before
            /// anything is written.
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                // 變數轉型
                Button btnCodeRotationAdd = sender as Button;

                List<string[]> p_nLnAstSelectedNumber;
                string p_stBetNumber = "";
                int p_iNoteAmount = 0;
                // 取出customization中dgvCodeRotationNumberList (投注號單)
                DataGridView p_oCustomizationbetList
                    = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                // 儲存狀態按鈕+取出"已選擇"的號碼
                p_nLnAstSelectedNumber = SaveCheckedState();

                // A length above 2 also keeps the table index in CountNoteAmount at 2 or more.
                // With six boxes the length tops out at 6, so the index stays between 2 and 5.
                if (p_nLnAstSelectedNumber[0].Length > 2)
                {
                    // 檢查是否為修改投注號碼但沒有保存投注資料
                    if (p_oCustomizationbetList.RowCount < 1 && btnCodeRotationAdd.Text == "修改")
                    {
                        m_oMainFormObject.Alert("请先添加一组号码。");
                    }
                    else
                    { 
                       // For example, checking 1, 3, 4 and 6 gives "1&3&4&6", which is decoded
                       // again by the cell-click handler above.
                       p_stBetNumber = BetNumber(p_nLnAstSelectedNumber);

                        p_iNoteAmount = CountNoteAmount(p_nLnAstSelectedNumber);


                        switch (btnCodeRotationAdd.Text)
                        {
                            case "添加":
                                // Same 30-row cap as the other plays.
                                if (p_oCustomizationbetList.RowCount < 30)
                                {
                                    AddBetNumber(p_stBetNumber, p_iNoteAmount);
                                } else
                                {
                                    m_oMainFormObject.Alert("投注号码不能超过30笔。");
                                }
                                break;
                            case "修改":
                                EditBetNumber(p_stBetNumber, p_iNoteAmount);
                                break;
                        }

                    }
                }
                else
                {
                    // Reached when fewer than three boxes are checked, including none.
                    m_oMainFormObject.Alert("请至少选择三个号码。");
                }

            }

            /// <summary>
            /// Appends a serial, the bet string and the count, then makes the new row current.
            /// </summary>
            private void AddBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView p_oBetList
                   = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                p_oBetList.Rows.Add(
                    p_oBetList.RowCount + 1,
                    p_stBetnumber,
                    p_iNoteCount
                );

                // Selecting the row and setting its column-1 cell current makes it the target of
                // the next edit.
                p_oBetList.Rows[p_oBetList.RowCount - 1].Selected = true;
                p_oBetList.CurrentCell = p_oBetList.Rows[p_oBetList.RowCount - 1].Cells[1];

                ClearCheckBoxValue();
            }

            /// <summary>
            /// Overwrites columns 1 and 2 of the current row only when the list has rows.
            /// </summary>
            private void EditBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                // 取出customization中dgvCodeRotationNumberList (投注號單)
                DataGridView p_oCustomizationbetList
                    = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                // 如果有保存投注號碼的話
                if (p_oCustomizationbetList.RowCount > 0)
                {
                    // 覆寫該筆投注資料號碼
                    p_oCustomizationbetList.Rows[p_oCustomizationbetList.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    p_oCustomizationbetList.Rows[p_oCustomizationbetList.CurrentRow.Index].Cells[2].Value = p_iNoteCount;
                    // 清除選擇框
                    ClearCheckBoxValue();
                }
            }

            /// <summary>
            /// Reads the six boxes chkRadioButton0 to chkRadioButton5 in index order.
            /// </summary>
            private List<string[]> SaveCheckedState()
            {
                List<string[]> p_iD_SelectedNumber = new List<string[]>();
                List<string> p_nLnAstSelectedNumber = new List<string>();

                string p_stCheckBoxName = "";

                p_stCheckBoxName = "chkRadioButton";

                CheckBox chkForeach;
                for (int i = 0; i < 6; ++i)
                {
                    chkForeach = m_oMainFormObject.Controls.Find(p_stCheckBoxName + i, true).FirstOrDefault() as CheckBox;
                    if (chkForeach.Checked)
                    {
                        p_nLnAstSelectedNumber.Add(chkForeach.Text.ToString());
                    }
                }

                p_iD_SelectedNumber.Add(p_nLnAstSelectedNumber.ToArray());
                p_nLnAstSelectedNumber.Clear();

                return p_iD_SelectedNumber;
            }

            /// <summary>
            /// Joins the checked texts with '&amp;' and no separator at the end.
            /// </summary>
            private string BetNumber(List<string[]> p_nLnAstSelectedNumber)
            {
                // 排列出號碼
                string p_stSelectedContent = "";

                for (int i = 0; i < p_nLnAstSelectedNumber[0].Length; i++)
                {
                    p_stSelectedContent += p_nLnAstSelectedNumber[0][i];
                    if (i < (p_nLnAstSelectedNumber[0].Length - 1))
                    {
                        p_stSelectedContent += "&";
                    }
                }

                return p_stSelectedContent;
            }

            /// <summary>
            /// Unchecks the all-select box and the six number boxes.
            /// </summary>
            private void ClearCheckBoxValue()
            {
                CheckBox chk = m_oMainFormObject.Controls.Find("chkRadioButtonAllSelect", true).FirstOrDefault() as CheckBox;
                chk.Checked = false;

                for (int j = 0; j < 6; j++)
                {
                    chk = m_oMainFormObject.Controls.Find("chkRadioButton" + j, true).FirstOrDefault() as CheckBox;
                    chk.Checked = false;
                }
            }

            /// <summary>
            /// Looks up the note count by the number of picks rather than computing it.
            /// </summary>
            private int CountNoteAmount(List<string[]> p_nLnAstBetNumber)
            {
                int p_iNoteAmount = 0;

                // Entry n-1 holds the number of three-number sets among n picks: 3 gives 1, 4
                // gives 4, 5 gives 10 and 6 gives 20. The first two entries are never read,
                // because Execute requires at least three picks.
                int[] p_iLnAstNoteCount = { 0, 0, 1, 4, 10, 20 };

                // Example: five picks give index 4 and a count of 10. A length of 0 would give
                // index -1, which Execute's minimum prevents.
                p_iNoteAmount = p_iLnAstNoteCount[(p_nLnAstBetNumber[0].Length) - 1];


                return p_iNoteAmount;
            }
        }

        /// <summary>
        /// Two-number play chosen from six boxes. At least two must be checked, and the count is
        /// the number of pairs among the picks.
        /// </summary>
        public class K3CodeTransformErBuTongComplexPlay : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// The main form used for every control lookup.
            /// </summary>
            private MainForm m_oMainFormObject;

            public K3CodeTransformErBuTongComplexPlay(MainForm p_oMainFormObject)
            {
                this.m_oMainFormObject = p_oMainFormObject;
            }

            /// <summary>
            /// Ignores header clicks and clears the boxes when the grid is empty. Otherwise it
            /// decodes the current row's first '|' part into single numbers.
            /// </summary>
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                DataGridView p_DataGridView = sender as DataGridView;

                if (!(e.RowIndex.Equals(-1)))
                {
                    if (p_DataGridView.RowCount > 0)
                    {
                        CheckBox p_oSaveControl;
                        string p_stSelectedNumber = "";
                        string p_stPlayName = "";
                        List<string[]> p_nLnAstSelectedNumber = new List<string[]>();

                        // Takes the stored bet string from column 1, the column that AddBetNumber
                        // and EditBetNumber write.
                        p_stSelectedNumber = p_DataGridView.CurrentRow.Cells[1].Value.ToString();
                        p_nLnAstSelectedNumber.Add(p_stSelectedNumber.Split('|'));

                        // Clears the boxes before applying the row, so the display matches only
                        // that row.
                        ClearCheckBoxValue();

                        // 選單1，二不同都是選singleplay選單1
                        p_stPlayName = "chkRadioButton";

                        if (!(string.IsNullOrEmpty(p_nLnAstSelectedNumber[0][0])))
                        {
                            string[] p_stLnAstSelected;
                            p_stLnAstSelected = p_nLnAstSelectedNumber[0][0].Split('&');

                            for (int i = 0; i < p_stLnAstSelected.Length; i++)
                            {
                                int p_iArraySelectedIndex = 0;
                                // "1" to "6" become box indexes 0 to 5; for example, "6" checks
                                // chkRadioButton5. An unlisted token keeps index 0.
                                switch (p_stLnAstSelected[i].ToString())
                                {
                                    case "1":
                                        p_iArraySelectedIndex = 0;
                                        break;
                                    case "2":
                                        p_iArraySelectedIndex = 1;
                                        break;
                                    case "3":
                                        p_iArraySelectedIndex = 2;
                                        break;
                                    case "4":
                                        p_iArraySelectedIndex = 3;
                                        break;
                                    case "5":
                                        p_iArraySelectedIndex = 4;
                                        break;
                                    case "6":
                                        p_iArraySelectedIndex = 5;
                                        break;
                                }
                                // Builds names chkRadioButton0 to chkRadioButton5, matching the
                                // range scanned by SaveCheckedState.
                                p_oSaveControl = m_oMainFormObject.Controls.Find(p_stPlayName + p_iArraySelectedIndex.ToString(), true).FirstOrDefault() as CheckBox;
                                p_oSaveControl.Checked = true;

                            }
                        }                       
                    } else
                    {
                        ClearCheckBoxValue();
                    }
                }
            }

            /// <summary>
            /// Same add/edit handler; it needs at least two checked numbers.
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                // 變數轉型
                Button btnCodeRotationAdd = sender as Button;

                List<string[]> p_nLnAstSelectedNumber ;
                string p_stBetNumber = "";
                int p_iNoteAmount = 0;
                // 取出customization中dgvCodeRotationNumberList (投注號單)
                DataGridView p_oCustomizationbetList
                    = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                // 儲存狀態按鈕+取出"已選擇"的號碼
                p_nLnAstSelectedNumber = SaveCheckedState();

                // Requiring two or more also keeps the table index in CountNoteAmount at 1 or
                // higher.
                if (p_nLnAstSelectedNumber[0].Length > 1)
                {
                    // 檢查是否為修改投注號碼但沒有保存投注資料
                    if (p_oCustomizationbetList.RowCount < 1 && btnCodeRotationAdd.Text == "修改")
                    {
                        m_oMainFormObject.Alert("请先添加一组号码。");
                    }
                    else
                    {
                        // For example, checking 2, 3 and 6 gives "2&3&6" with 3 notes.
                        p_stBetNumber = BetNumber(p_nLnAstSelectedNumber);

                        p_iNoteAmount = CountNoteAmount(p_nLnAstSelectedNumber);


                        switch (btnCodeRotationAdd.Text)
                        {
                            case "添加":
                                // The list stops accepting adds once it holds 30 rows.
                                if (p_oCustomizationbetList.RowCount < 30)
                                {
                                    AddBetNumber(p_stBetNumber, p_iNoteAmount);
                                } else
                                {
                                    m_oMainFormObject.Alert("投注号码不能超过30笔。");
                                }
                                break;
                            case "修改":
                                EditBetNumber(p_stBetNumber, p_iNoteAmount);
                                break;
                        }

                    }
                }
                else
                {
                    // Reached when zero or one box is checked.
                    m_oMainFormObject.Alert("请至少选择二个号码。");
                }
            }

            /// <summary>
            /// Appends a 1-based serial, the bet string and the count, then clears the boxes.
            /// </summary>
            private void AddBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView p_oBetList
                   = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                p_oBetList.Rows.Add(
                    p_oBetList.RowCount + 1,
                    p_stBetnumber,
                    p_iNoteCount
                );

                // Makes the new row current so that a following edit targets it.
                p_oBetList.Rows[p_oBetList.RowCount - 1].Selected = true;
                p_oBetList.CurrentCell = p_oBetList.Rows[p_oBetList.RowCount - 1].Cells[1];

                ClearCheckBoxValue();
            }

            /// <summary>
            /// Rewrites the bet and count of the current row while keeping the serial column.
            /// </summary>
            private void EditBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                // 取出customization中dgvCodeRotationNumberList (投注號單)
                DataGridView p_oCustomizationbetList
                    = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                // 如果有保存投注號碼的話
                if (p_oCustomizationbetList.RowCount > 0)
                {
                    // 覆寫該筆投注資料號碼
                    p_oCustomizationbetList.Rows[p_oCustomizationbetList.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    p_oCustomizationbetList.Rows[p_oCustomizationbetList.CurrentRow.Index].Cells[2].Value = p_iNoteCount;
                    // 清除選擇框
                    ClearCheckBoxValue();
                }
            }

            /// <summary>
            /// Reads boxes 0 to 5 in index order, so the bet string is ordered by box position.
            /// </summary>
            private List<string[]> SaveCheckedState()
            {
                List<string[]> p_iD_SelectedNumber = new List<string[]>();
                List<string> p_nLnAstSelectedNumber = new List<string>();

                string p_stCheckBoxName = "";

                p_stCheckBoxName = "chkRadioButton";

                CheckBox chkForeach;
                for (int i = 0; i < 6; ++i)
                {
                    chkForeach = m_oMainFormObject.Controls.Find(p_stCheckBoxName + i, true).FirstOrDefault() as CheckBox;
                    if (chkForeach.Checked)
                    {
                        p_nLnAstSelectedNumber.Add(chkForeach.Text.ToString());
                    }
                }

                p_iD_SelectedNumber.Add(p_nLnAstSelectedNumber.ToArray());
                p_nLnAstSelectedNumber.Clear();

                return p_iD_SelectedNumber;
            }

            /// <summary>
            /// Joins with '&amp;'. For example, two picks 1 and 4 give "1&amp;4".
            /// </summary>
            private string BetNumber(List<string[]> p_nLnAstSelectedNumber)
            {
                // 排列出號碼
                string p_stSelectedContent = "";

                for (int i = 0; i < p_nLnAstSelectedNumber[0].Length; i++)
                {
                    p_stSelectedContent += p_nLnAstSelectedNumber[0][i];
                    if (i < (p_nLnAstSelectedNumber[0].Length - 1))
                    {
                        p_stSelectedContent += "&";
                    }
                }

                return p_stSelectedContent;
            }

            /// <summary>
            /// Unchecks the all-select box and boxes 0 to 5.
            /// </summary>
            private void ClearCheckBoxValue()
            {
                CheckBox chk = m_oMainFormObject.Controls.Find("chkRadioButtonAllSelect", true).FirstOrDefault() as CheckBox;
                chk.Checked = false;

                for (int j = 0; j < 6; j++)
                {
                    chk = m_oMainFormObject.Controls.Find("chkRadioButton" + j, true).FirstOrDefault() as CheckBox;
                    chk.Checked = false;
                }
            }

            /// <summary>
            /// Returns the pair count for the number of picks.
            /// </summary>
            private int CountNoteAmount(List<string[]> p_nLnAstBetNumber)
            {
                int p_iNoteAmount = 0;

                // Entry n-1 is the number of pairs among n picks: 2 gives 1, 3 gives 3, 4 gives 6,
                // 5 gives 10 and 6 gives 15. Entry 0 is unused, because at least two picks are
                // required.
                int[] p_iLnAstNoteCount = { 0, 1, 3, 6, 10, 15 };

                // Example: four picks give index 3 and a count of 6.
                p_iNoteAmount = p_iLnAstNoteCount[(p_nLnAstBetNumber[0].Length) - 1];


                return p_iNoteAmount;
            }


        }

        public partial class K3CodeTransformSanBuTongDarePlay : iPlayGameStrategy, iCodeTransformCellClick, iDareCodeCheckedChanged
        {
            /// <summary>
            /// The main form used to find the first-group and second-group checkboxes by name.
            /// </summary>
            private MainForm m_oMainFormObject;
            // Static, as the grid-click and the checkbox handlers are separate instances.
            private static CheckBox m_chkLastGutCodeNumber;

            /// <summary>
            /// Stores the form that the cell-click handler searches.
            /// </summary>
            public K3CodeTransformSanBuTongDarePlay(MainForm p_oMainFormObject)
            {
                this.m_oMainFormObject = p_oMainFormObject;
            }

            /// <summary>
            /// Decodes column 1 of the current row as up to two '|'-separated groups. Group 0 goes
            /// to the chkDareFirst boxes and group 1 to the chkDareSecond boxes. Each '&amp;' token
            /// is a 1-based number, so "1&amp;4|2&amp;5" checks chkDareFirst0, chkDareFirst3,
            /// chkDareSecond1 and chkDareSecond4.
            /// </summary>
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                DataGridView p_DataGridView = sender as DataGridView;

                if (!(e.RowIndex.Equals(-1)))
                {
                    if (p_DataGridView.RowCount > 0)
                    {
                        CheckBox p_oSaveControl;
                        string p_stSelectedNumber = "";
                        string p_stPlayName = "";
                        List<string[]> p_nLnAstSelectedNumber = new List<string[]>();

                        // The value comes from CurrentRow rather than from the clicked index in e.
                        p_stSelectedNumber = p_DataGridView.CurrentRow.Cells[1].Value.ToString();
                        p_nLnAstSelectedNumber.Add(p_stSelectedNumber.Split('|'));

                        ClearCheckBoxValue();

                        // 一碼二碼
                        for (int i = 0; i < p_nLnAstSelectedNumber[0].Length; i++)
                        {
                            // 選單一碼，二碼的名稱不一樣
                            switch (i)
                            {
                                // Groups past the second have no case here, so they keep the
                                // "chkDareSecond" prefix.
                                case 0:
                                    p_stPlayName = "chkDareFirst";
                                    break;
                                case 1:
                                    p_stPlayName = "chkDareSecond";
                                    break;
                            }
                            // An empty group, as in "|2&5", leaves that group's boxes unchecked
                            // after the clear.
                            if (!(string.IsNullOrEmpty(p_nLnAstSelectedNumber[0][i])))
                            {
                                string[] p_stLnAstSelected;
                                p_stLnAstSelected = p_nLnAstSelectedNumber[0][i].Split('&');

                                for (int j = 0; j < p_stLnAstSelected.Length; j++)
                                {
                                    // The token is converted to an integer and reduced by one to
                                    // form the box index. A non-numeric token makes
                                    // Convert.ToInt32 throw.
                                    p_oSaveControl = m_oMainFormObject.Controls.Find(p_stPlayName + (Convert.ToInt32(p_stLnAstSelected[j]) - 1).ToString(), true).FirstOrDefault() as CheckBox;
                                    // The shared CheckedChanged handler is detached before Checked
                                    // is set, so this change made in code does not run
                                    // chkDareCode_CheckedChanged. It is attached again after the
                                    // change so that user clicks still reach it.
                                    if (MainForm.m_I_DareCodeCheckedChanged != null)
                                    {
                                        p_oSaveControl.CheckedChanged -= new System.EventHandler(MainForm.m_I_DareCodeCheckedChanged.chkDareCode_CheckedChanged);
                                    }
                                    p_oSaveControl.Checked = true;
                                    // Only first-group boxes raise s_iCurrentlyCount and update
                                    // m_chkLastGutCodeNumber. With several first-group tokens, the
                                    // field ends on the last one, e.g. "1&4" leaves chkDareFirst3.
                                    if (p_stPlayName == "chkDareFirst")
                                    {
                                        s_iCurrentlyCount++;
                                        m_chkLastGutCodeNumber = p_oSaveControl;
                                    }
                                    // Re-attaching after every box keeps exactly one subscription
                                    // per box, because the handler was removed just before.
                                    p_oSaveControl.CheckedChanged += new System.EventHandler(MainForm.m_I_DareCodeCheckedChanged.chkDareCode_CheckedChanged);
                                }
                            }
                        }

                    } else
                    {
                        // An empty grid only clears the boxes.
                        ClearCheckBoxValue();
                    }
                }
            }

        }
    }
}
