/*
 * Lays out the main form for the 龙虎和 play and turns its three pick boxes into rows of the
 * code-rotation list. The layout half finds each control by name on m_oMainFormObject, places most
 * of them at offsets from labPlayName, hides the five digit labels and shows the three chkLongHu
 * boxes with their select-all box. The play half is bound to the add and edit buttons and to the
 * list's cell click. Execute reads the ticked boxes through SaveCheckedState, joins them with '&'
 * in BetNumber, counts them with GetAllArrange and writes a row through AddBetNumber or
 * EditBetNumber. Clicking a row reverses this by ticking the boxes named in that row's bet string,
 * and a successful add or edit clears the boxes so the next pick starts empty.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    partial class AlwaysColorCodeTransform
    {
        #region public class AlwaysColorCodeTransformLongHu : iPlayClass
        /// <summary>
        /// 龙虎和
        /// </summary>
        public partial class AlwaysColorCodeTransformLongHu : iPlayClass
        {
            #region private void ShowAndModifyLabel()
            /// <summary>
            /// Places the option labels relative to labPlayName and hides the five digit-position
            /// labels, which this play does not show; each Find searches the whole form tree by
            /// control name and the result is used directly, so every named label must exist on the
            /// form.
            /// </summary>
            private void ShowAndModifyLabel()
            {
                Label labMillion = this.m_oMainFormObject.Controls.Find("labMillion", true).FirstOrDefault() as Label;
                Label labThousand = this.m_oMainFormObject.Controls.Find("labThousand", true).FirstOrDefault() as Label;
                Label labHundred = this.m_oMainFormObject.Controls.Find("labHundred", true).FirstOrDefault() as Label;
                Label labTen = this.m_oMainFormObject.Controls.Find("labTen", true).FirstOrDefault() as Label;
                Label labDigits = this.m_oMainFormObject.Controls.Find("labDigits", true).FirstOrDefault() as Label;
                Label labChangeNumberRule = this.m_oMainFormObject.Controls.Find("labChangeNumberRule", true).FirstOrDefault() as Label;
                Label labDoubleMode = this.m_oMainFormObject.Controls.Find("labDoubleMode", true).FirstOrDefault() as Label;
                Label labTimeVoteSelect = this.m_oMainFormObject.Controls.Find("labTimeVoteSelect", true).FirstOrDefault() as Label;
                Label labTimesVoteInfo = this.m_oMainFormObject.Controls.Find("labTimesVoteInfo", true).FirstOrDefault() as Label;
                Label labTimesVoteInfo2 = this.m_oMainFormObject.Controls.Find("labTimesVoteInfo2", true).FirstOrDefault() as Label;
                Label labFreeDoublePrompt = this.m_oMainFormObject.Controls.Find("labFreeDoublePrompt", true).FirstOrDefault() as Label;
                Label labPlayName = this.m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
                // Offsets are relative to labPlayName, so moving that label moves the whole block;
                // written as Y + 308 - 30, this label ends up 278 pixels below it, and its combo
                // box from MoveComboBox sits 5 pixels higher on the same row.
                labChangeNumberRule.Location = new Point(labPlayName.Location.X + 4, labPlayName.Location.Y + 308 - 30);
                labDoubleMode.Location = new Point(labPlayName.Location.X + 4, labPlayName.Location.Y + 338 - 30);
                labTimeVoteSelect.Location = new Point(labPlayName.Location.X + 375, labPlayName.Location.Y + 363);
                labTimesVoteInfo.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 398);
                labTimesVoteInfo2.Location = new Point(labPlayName.Location.X + 450, labPlayName.Location.Y + 398);
                // labFreeDoublePrompt takes the same point as labTimesVoteInfo, so the two overlap
                // at (X + 320, Y + 398).
                labFreeDoublePrompt.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 398);
                labMillion.Visible = false;
                labThousand.Visible = false;
                labHundred.Visible = false;
                labTen.Visible = false;
                labDigits.Visible = false;
            }
            #endregion

            #region private void ShowAndHideBar()
            /// <summary>
            /// Positions the multiplier option boxes and shows the select-all box and the three
            /// pick boxes; the names chkLongHu0 to chkLongHu2 are the same ones SaveCheckedState,
            /// ClearCheckBoxValue and the cell-click handler look up, so renaming them breaks all
            /// of those paths.
            /// </summary>
            private void ShowAndHideBar()
            {
                CheckBox chkBox;
                Label labPlayName = this.m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;

                chkBox = this.m_oMainFormObject.Controls.Find("chkIsTimesVote", true).FirstOrDefault() as CheckBox;
                chkBox.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 315);
                chkBox = this.m_oMainFormObject.Controls.Find("chkIsRepeatDouble", true).FirstOrDefault() as CheckBox;
                chkBox.Location = new Point(labPlayName.Location.X + 460, labPlayName.Location.Y + 315);
                chkBox = this.m_oMainFormObject.Controls.Find("chkIsFreeMultiple", true).FirstOrDefault() as CheckBox;
                chkBox.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 338);
                chkBox = this.m_oMainFormObject.Controls.Find("chkLongHuAllSelect", true).FirstOrDefault() as CheckBox;
                // Unlike the option boxes above, the pick row uses fixed coordinates rather than
                // offsets from labPlayName.
                chkBox.Location = new Point(30, 155);
                chkBox.Visible = true;
                for (int i = 0; i < 3; i++)
                {
                    chkBox = this.m_oMainFormObject.Controls.Find("chkLongHu" + i, true).FirstOrDefault() as CheckBox;
                    // Boxes are 60 pixels apart: i = 0, 1, 2 gives x = 75, 135 and 195 on the same
                    // row as the select-all box at x = 30.
                    chkBox.Location = new Point(75 + 60 * i, 155);
                    chkBox.Visible = true;
                }
            }
            #endregion

            #region private void MoveButton()
            /// <summary>
            /// Lines up the add, edit, delete and clear buttons below the pick row at y = 190, 65
            /// pixels apart (x = 10, 75, 140, 205), at fixed coordinates rather than offsets from
            /// labPlayName.
            /// </summary>
            private void MoveButton()
            {
                Button btnControl;
                btnControl = this.m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                btnControl.Location = new Point(10, 190);
                btnControl = this.m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
                btnControl.Location = new Point(75, 190);
                btnControl = this.m_oMainFormObject.Controls.Find("btnDeleteCodeRotationNumber", true).FirstOrDefault() as Button;
                btnControl.Location = new Point(140, 190);
                btnControl = this.m_oMainFormObject.Controls.Find("btnClearCodeRotationNumber", true).FirstOrDefault() as Button;
                btnControl.Location = new Point(205, 190);
            }
            #endregion

            #region private void MoveComboBox()
            private void MoveComboBox()
            {
                ComboBox cboBox;
                Label labPlayName = this.m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;

                cboBox = this.m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
                // Both combo boxes sit at X + 72, right of their labels at X + 4, and 5 pixels
                // above each label's row (273 against 278, 303 against 308).
                cboBox.Location = new Point(labPlayName.Location.X + 70 + 2, labPlayName.Location.Y + 303 - 30);
                cboBox = this.m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;
                cboBox.Location = new Point(labPlayName.Location.X + 70 + 2, labPlayName.Location.Y + 333 - 30);
            }
            #endregion

            #region private void MoveNumericUpDown()
            /// <summary>
            /// Places the vote, additional-vote and max-multiple spinners in the right-hand option
            /// column, all as offsets from labPlayName.
            /// </summary>
            private void MoveNumericUpDown()
            {
                NumericUpDown nudTimeVote = this.m_oMainFormObject.Controls.Find("nudTimeVote", true).FirstOrDefault() as NumericUpDown;
                NumericUpDown nudTimeVoteAdditional = this.m_oMainFormObject.Controls.Find("nudTimeVoteAdditional", true).FirstOrDefault() as NumericUpDown;
                NumericUpDown nudLimitMaxMultiple = this.m_oMainFormObject.Controls.Find("nudLimitMaxMultiple", true).FirstOrDefault() as NumericUpDown;
                Label labPlayName = this.m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
                nudTimeVote.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 362);
                nudTimeVoteAdditional.Location = new Point(labPlayName.Location.X + 415, labPlayName.Location.Y + 362);
                nudLimitMaxMultiple.Location = new Point(labPlayName.Location.X + 368, labPlayName.Location.Y + 393);
            }
            #endregion

            #region private void MoveTextBox()
            private void MoveTextBox()
            {
                TextBox txtBox = this.m_oMainFormObject.Controls.Find("txtFreeMultiple", true).FirstOrDefault() as TextBox;
                Label labPlayName = this.m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
                // Same X + 320 column as nudTimeVote and one pixel lower, so these two controls
                // overlap.
                txtBox.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 363);
            }
            #endregion

            #region private void ChangePanelSize()
            /// <summary>
            /// Sets pnlBetNumber to a fixed 280 x 220 pixels whatever its previous size.
            /// </summary>
            private void ChangePanelSize()
            {
                Panel pnlBetNumber = this.m_oMainFormObject.Controls.Find("pnlBetNumber", true).FirstOrDefault() as Panel;
                pnlBetNumber.Size = new Size(280, 220);
            }
            #endregion

            #region private void ClearContent()
            /// <summary>
            /// Resets the form: both option combo boxes go back to their first entry, all list rows
            /// are removed and every pick box including select-all is unticked; SelectedIndex = 0
            /// needs each combo box to hold at least one item, or the assignment throws.
            /// </summary>
            private void ClearContent()
            {
                ComboBox cboBetChangeNumberRule = this.m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
                ComboBox cboBetDoubleMode = this.m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;
                DataGridView dgvCodeRotationNumberList = this.m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                CheckBox chkBox;
                cboBetChangeNumberRule.SelectedIndex = 0;
                cboBetDoubleMode.SelectedIndex = 0;
                dgvCodeRotationNumberList.Rows.Clear();
                chkBox = this.m_oMainFormObject.Controls.Find("chkLongHuAllSelect", true).FirstOrDefault() as CheckBox;
                chkBox.Checked = false;
                for (int i = 0; i < 3; i++)
                {
                    chkBox = this.m_oMainFormObject.Controls.Find("chkLongHu" + i, true).FirstOrDefault() as CheckBox;
                    chkBox.Checked = false;
                }
            }
            #endregion
        }

        /// <summary>
        /// 龙虎和
        /// </summary>
        public class AlwaysColorCodeTransformLongHuPlay : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// Form whose control tree every method searches by name; the picks and the list live
            /// in those controls, not in fields of this object.
            /// </summary>
            private MainForm m_oMainFormObject;

            #region public AlwaysColorCodeTransformLongHuPlay(MainForm p_oMainFormObject)
            /// <summary>
            /// constructor。
            /// </summary>
            /// <param name="p_oMainFormObject"></param>
            public AlwaysColorCodeTransformLongHuPlay(MainForm p_oMainFormObject)
            {
                this.m_oMainFormObject = p_oMainFormObject;
            }
            #endregion

            #region public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            /// <summary>
            /// 變化號碼列表表格內容
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                DataGridView dgvCodeRotationNumberList = sender as DataGridView;
                // RowIndex is -1 for a header click, which is ignored.
                if (e.RowIndex.Equals(-1) == false)
                {
                    // With no rows, the ticks are only cleared.
                    if (dgvCodeRotationNumberList.RowCount > 0)
                    {
                        CheckBox chkBox;
                        string stBetNumber = "";
                        // Wraps a single array, the same shape SaveCheckedState returns.
                        List<string[]> nLnLtBetBallNumber = new List<string[]>();

                        // The bet string comes from column 1 of CurrentRow rather than from
                        // e.RowIndex; it is the '&'-joined text written by AddBetNumber or
                        // EditBetNumber, for example "龙&和".
                        stBetNumber = dgvCodeRotationNumberList.CurrentRow.Cells[1].Value.ToString();
                        nLnLtBetBallNumber.Add(stBetNumber.Split('&'));

                        // Unticking first makes the boxes show only this row's picks instead of
                        // adding them to whatever was ticked before.
                        ClearCheckBoxValue();

                        // Each token picks a box index, 龙 to 0, 虎 to 1 and 和 to 2, so "龙&和" ticks
                        // chkLongHu0 and chkLongHu2; any other token leaves index at its previous
                        // value, starting from 0.
                        int index = 0;
                        for (int i = 0; i < nLnLtBetBallNumber[0].Length; i++)
                        {
                            switch (nLnLtBetBallNumber[0][i])
                            {
                                case "龙":
                                    index = 0;
                                    break;
                                case "虎":
                                    index = 1;
                                    break;
                                case "和":
                                    index = 2;
                                    break;
                                default:
                                    break;
                            }
                            chkBox = this.m_oMainFormObject.Controls.Find("chkLongHu" + index.ToString(), true).FirstOrDefault() as CheckBox;
                            chkBox.Checked = true;
                        }
                    }
                    else
                    {
                        ClearCheckBoxValue();
                    }
                }
            }

            #endregion
            #region public void Execute(object sender, EventArgs e)
            /// <summary>
            /// 玩法
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public void Execute(object sender, EventArgs e)
            {
                // Both the add and the edit button are bound to this method and the button's Text
                // chooses the action, so the captions 添加 and 修改 must match the strings tested
                // below.
                Button btn = sender as Button;
                List<string[]> nLtAstAnswer;
                string stBetNumber = "";

                DataGridView dgvCodeRotationNumberList = this.m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                // The returned list holds one array of ticked box texts; an empty array means
                // nothing is ticked and only the alert at the bottom is shown.
                nLtAstAnswer = SaveCheckedState();
                if (nLtAstAnswer[0].Length != 0)
                {
                    // Editing works on the current row, so with an empty list the edit button
                    // shows an alert and returns before anything is built.
                    if (dgvCodeRotationNumberList.RowCount < 1 && btn.Text == "修改")
                    {
                        m_oMainFormObject.Alert("请先添加一组号码。");
                        return;
                    }

                    stBetNumber = BetNumber(nLtAstAnswer);
                    // With a selection size of 1 the number of combinations equals the number of
                    // ticked boxes, so ticking 龙 and 和 yields 2; that count becomes the row's note
                    // column.
                    List<string[]> nLnLstBetNumber = GetAllArrange(nLtAstAnswer, 1);
                    switch (btn.Text)
                    {
                        case "添加":
                            // The list is capped at 30 rows; at 30 the add is refused with an
                            // alert and the boxes stay ticked.
                            if (dgvCodeRotationNumberList.RowCount < 30)
                            {
                                AddBetNumber(stBetNumber, nLnLstBetNumber.Count);
                            }
                            else
                            {
                                m_oMainFormObject.Alert("投注号码不能超过30笔。");
                            }
                            break;
                        case "修改":
                            // Edit has no row limit check because it overwrites an existing row
                            // instead of adding one.
                            EditBetNumber(stBetNumber, nLnLstBetNumber.Count);
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    m_oMainFormObject.Alert("请至少勾选一个号码。");
                }
            }
            #endregion

            #region private void AddBetNumber(string p_stBetnumber, int p_iNoteCount)
            /// <summary>
            /// 加入投注號碼項目至列表
            /// </summary>
            /// <param name="p_stBetnumber"></param>
            /// <param name="p_iNoteCount"></param>
            private void AddBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dgvCodeRotationNumberList = this.m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                // Columns are sequence number, bet string and note count; RowCount + 1 is read
                // before the row is added, so with 2 rows the new one is numbered 3.
                dgvCodeRotationNumberList.Rows.Add(new object[] {
                    dgvCodeRotationNumberList.RowCount + 1,
                    p_stBetnumber,
                    p_iNoteCount
                });
                // Selecting the new row and making its bet cell current means a following edit
                // targets it, since EditBetNumber and the cell-click handler both work on
                // CurrentRow.
                dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.RowCount - 1].Selected = true;
                dgvCodeRotationNumberList.CurrentCell = dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.RowCount - 1].Cells[1];

                // Picks are cleared only after a successful add, so a refused add keeps the
                // selection.
                ClearCheckBoxValue();
            }
            #endregion
            #region private void EditBetNumber(string p_stBetnumber, int p_iNoteCount)
            /// <summary>
            /// 編輯投注號碼項目至列表
            /// </summary>
            /// <param name="p_stBetnumber"></param>
            /// <param name="p_iNoteCount"></param>
            private void EditBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dgvCodeRotationNumberList = this.m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                // With no rows there is no current row, so nothing changes and the boxes stay
                // ticked; otherwise the sequence number in column 0 is kept and only the bet
                // string and note count are overwritten.
                if (dgvCodeRotationNumberList.RowCount > 0)
                {
                    dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.CurrentRow.Index].Cells[2].Value = p_iNoteCount;
                    ClearCheckBoxValue();
                }
            }
            #endregion
            #region private List<string[]> SaveCheckedState()
            /// <summary>
            /// 保存號碼勾選狀態
            /// </summary>
            private List<string[]> SaveCheckedState()
            {
                // The outer list always holds exactly one array, so callers read index 0; that
                // array lists ticked box texts in box order 0, 1, 2, whatever order they were
                // ticked in.
                List<string[]> nLnLsSelectedNumber = new List<string[]>();
                List<string> nLsSelectedNumber = new List<string>();
                CheckBox chkBox;
                for (int i = 0; i < 3; i++)
                {
                    chkBox = this.m_oMainFormObject.Controls.Find("chkLongHu" + i, true).FirstOrDefault() as CheckBox;
                    if (chkBox.Checked)
                    {
                        nLsSelectedNumber.Add(chkBox.Text);
                    }
                }

                nLnLsSelectedNumber.Add(nLsSelectedNumber.ToArray());

                return nLnLsSelectedNumber;
            }
            #endregion

            #region private string BetNumber(List<string[]> p_nLnAstSelectedNumber)
            /// <summary>
            /// 投注選擇號碼
            /// </summary>
            /// <param name="p_nLnAstSelectedNumber"></param>
            /// <returns></returns>
            private string BetNumber(List<string[]> p_nLnAstSelectedNumber)
            {
                // Joins the first array with '&' and no trailing separator: ["龙", "和"] gives
                // "龙&和", a single pick gives just that pick, and an empty array gives an empty
                // string.
                string bet = "";
                for (int i = 0; i < p_nLnAstSelectedNumber[0].Length; i++)
                {
                    bet += p_nLnAstSelectedNumber[0][i];
                    if (i < p_nLnAstSelectedNumber[0].Length - 1)
                    {
                        bet += "&";
                    }
                }
                return bet;
            }
            #endregion

            #region private void ClearCheckBoxValue()
            /// <summary>
            /// Unticks the select-all box and all three pick boxes; called after each successful
            /// add or edit and before a clicked row's picks are loaded.
            /// </summary>
            private void ClearCheckBoxValue()
            {
                CheckBox chkBox;
                chkBox = this.m_oMainFormObject.Controls.Find("chkLongHuAllSelect", true).FirstOrDefault() as CheckBox;
                chkBox.Checked = false;
                for (int i = 0; i < 3; i++)
                {
                    chkBox = this.m_oMainFormObject.Controls.Find("chkLongHu" + i, true).FirstOrDefault() as CheckBox;
                    chkBox.Checked = false;
                }
            }
            #endregion

            #region private List<string[]> GetAllArrange(List<string[]> p_nLnAstSelectedNumber, int selectCount)
            /// <summary>
            /// 取得選擇號碼的所有組合
            /// </summary>
            /// <param name="p_nLnAstSelectedNumber"></param>
            /// <returns></returns>
            private List<string[]> GetAllArrange(List<string[]> p_nLnAstSelectedNumber, int selectCount)
            {
                // Enumerates every selectCount-sized combination of the first array's items in
                // lexicographic index order, with numbers holding strictly increasing indexes into
                // that array; at least selectCount items are needed, because the first pass reads
                // numbers[0] to numbers[selectCount - 1] without a check.
                List<string[]> results = new List<string[]>(); //存放結果, 一个 List 集合是一個完整的組合數
                int itemsCount = p_nLnAstSelectedNumber[0].Length; //最大數量

                //建立一個數字集合, 用來判斷哪些  item、 哪些  items    要被選取, 
                int[] numbers = new int[selectCount]; //依選取的數量決定
                // Last slot of numbers; it advances first, like the lowest digit of a counter.
                int numbersLengthRecord = selectCount - 1; //陣列尾端索引的數值

                // Starts at the first combination, indexes 0 to selectCount - 1; for selectCount =
                // 2 that is [0, 1].
                for (int i = 0; i < selectCount; i++) //預設情況下, 組成一個重 0、1、2、3.... n-1 號位置的清單
                {
                    numbers[i] = i;
                }
                while (true)
                {
                    List<string> items = new List<string>();
                    for (int i = 0; i < selectCount; i++) //選中的號碼
                    {
                        items.Add(p_nLnAstSelectedNumber[0][numbers[i]]);
                    }
                    results.Add(items.ToArray()); //將暫時的集合加入最終集合
                    // While the last index can still move right, advancing it alone gives the next
                    // combination, e.g. [0, 1] to [0, 2] when choosing 2 of 3.
                    if (numbers[numbersLengthRecord] < itemsCount - 1)
                    {
                        numbers[numbersLengthRecord]++;
                    }
                    else
                    {
                        int tagIndex = numbersLengthRecord;
                        // Otherwise walk left past the run of consecutive indexes already packed
                        // at the end; after [0, 2] with 2 of 3, tagIndex stops at 1 because 0 is
                        // not 2 - 1.
                        for (; (tagIndex > 0) && (numbers[tagIndex - 1] == numbers[tagIndex] - 1); tagIndex--)
                            ;
                        // When the run reaches slot 0 every index is at its highest position and
                        // all combinations are done; for selectCount = 1 this happens right after
                        // the last item, so 2 items give 2 results.
                        if (tagIndex == 0)
                            break;
                        // Bumps the slot just left of the run and resets the run to follow it
                        // consecutively: [0, 2] becomes [1, 2], the third and last combination of
                        // 2 out of 3.
                        numbers[tagIndex - 1]++;
                        for (int i = tagIndex; i < selectCount; i++)
                            numbers[i] = numbers[i - 1] + 1;
                    }
                }
                // The count is n choose selectCount for n items, e.g. 3 for 2 of 3 and n for
                // selectCount = 1.
                return results;
            }
            #endregion
        }
        #endregion
    }
}
