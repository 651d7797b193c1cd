/*
 * Lays out and resets the bet-entry controls of the main form, and turns checked boxes into bet
 * rows and back, for plays chosen by the text of cboPlayDenomination. The interface class moves
 * buttons, combo boxes, numeric boxes and the bet panel by fixed pixel offsets, adding 30 pixels
 * for the three plays "后三", "中三" and "前三". It also resets every option on the panel. The two
 * strategy classes work alike: one uses the chkSizeNumber boxes and the 大/小 labels, the other the
 * chkSingleDoubleNumber boxes and the 单/双 labels. Execute reads the checked boxes into labels,
 * joins them with '&' and adds or edits a row of dgvCodeRotationNumberList, while the cell-click
 * handler splits a row's text and checks the matching boxes again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    partial class AlwaysColorCodeTransform
    {
        #region 介面類別
        public partial class AlwaysColorCodeTransformSizeOrSingleOrDouble : iPlayClass
        {
            /// <summary>
            /// 調整按鈕位置
            /// </summary>
            private void MoveButton()
            {
                // Each control is found by name anywhere under the main form; a missing name or a
                // wrong control type yields null, and the next member access then throws, so every
                // name used here must exist on the form.
                ComboBox comboBox_PlayDenomination = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
                Button control;
                int i = 0;

                // Only the three plays "后三", "中三" and "前三" move the buttons down by 30 pixels; the
                // twelve listed two-star and count plays, and any text not listed, leave i at 0.
                switch (comboBox_PlayDenomination.SelectedItem.ToString())
                {
                    case "后二":
                    case "前二":
                    case "五星大小个数":
                    case "四星大小个数":
                    case "前三大小个数":
                    case "中三大小个数":
                    case "后三大小个数":
                    case "五星单双个数":
                    case "四星单双个数":
                    case "前三单双个数":
                    case "中三单双个数":
                    case "后三单双个数":
                        i = 0;
                        break;
                    case "后三":
                    case "中三":
                    case "前三":
                        i = 30;
                        break;
                }

                // The four buttons sit in one row at x 10, 75, 140 and 205, 65 pixels apart, at y
                // 220 + i; for "前三" that is y 250, for "后二" y 220.
                control = m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                control.Location = new System.Drawing.Point(10, 220 + i);
                control = m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
                control.Location = new System.Drawing.Point(75, 220 + i);
                control = m_oMainFormObject.Controls.Find("btnDeleteCodeRotationNumber", true).FirstOrDefault() as Button;
                control.Location = new System.Drawing.Point(140, 220 + i);
                control = m_oMainFormObject.Controls.Find("btnClearCodeRotationNumber", true).FirstOrDefault() as Button;
                control.Location = new System.Drawing.Point(205, 220 + i);
            }

            /// <summary>
            /// 調整Combo Box的位置
            /// </summary>
            private void MoveComboBox()
            {
                // Combo box positions are measured from labPlayName's location rather than from
                // fixed form coordinates, so they follow that label wherever it is placed.
                ComboBox comboBox_PlayDenomination = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
                ComboBox control;
                Label object_PlayName = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
                switch (comboBox_PlayDenomination.SelectedItem.ToString())
                {
                    case "后二":
                    case "前二":
                    case "五星大小个数":
                    case "四星大小个数":
                    case "前三大小个数":
                    case "中三大小个数":
                    case "后三大小个数":
                    case "五星单双个数":
                    case "四星单双个数":
                    case "前三单双个数":
                    case "中三单双个数":
                    case "后三单双个数":
                        // The two combo boxes share an x of the label's X + 72 and stand 30 pixels
                        // apart vertically, at the label's Y + 303 and Y + 333.
                        control = m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
                        control.Location = new System.Drawing.Point(object_PlayName.Location.X + 70 + 2, object_PlayName.Location.Y + 303);
                        control = m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;
                        control.Location = new System.Drawing.Point(object_PlayName.Location.X + 70 + 2, object_PlayName.Location.Y + 333);
                        break;
                    case "后三":
                    case "中三":
                    case "前三":
                        // The three-digit plays push both combo boxes down by the same 30 pixels
                        // that MoveButton adds to the buttons and ChangePanelSize adds to the
                        // panel height, so the three moves stay aligned only when applied
                        // together.
                        control = m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
                        control.Location = new System.Drawing.Point(object_PlayName.Location.X + 70 + 2, object_PlayName.Location.Y + 303 + 30);
                        control = m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;
                        control.Location = new System.Drawing.Point(object_PlayName.Location.X + 70 + 2, object_PlayName.Location.Y + 333 + 30);
                        break;
                    // For a play text not listed here the combo boxes keep whatever position they
                    // already had.
                    default:
                        break;
                }
            }

            /// <summary>
            /// 調整NumericUpDown位置
            /// </summary>
            private void MoveNumericUpDown()
            {
                // Unlike the other layout methods this one does not read the selected play, so the
                // three numeric boxes get the same place for every play.
                NumericUpDown nudTimeVote = m_oMainFormObject.Controls.Find("nudTimeVote", true).FirstOrDefault() as NumericUpDown;
                NumericUpDown nudTimeVoteAdditional = m_oMainFormObject.Controls.Find("nudTimeVoteAdditional", true).FirstOrDefault() as NumericUpDown;
                NumericUpDown nudLimitMaxMultiple = m_oMainFormObject.Controls.Find("nudLimitMaxMultiple", true).FirstOrDefault() as NumericUpDown;
                Label object_PlayName = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;

                // nudTimeVote and nudTimeVoteAdditional share one row at the label's Y + 362, 95
                // pixels apart; nudLimitMaxMultiple goes one row lower at Y + 393, between them at
                // X + 368.
                nudTimeVote.Location = new System.Drawing.Point(object_PlayName.Location.X + 320, object_PlayName.Location.Y + 362);
                nudTimeVoteAdditional.Location = new System.Drawing.Point(object_PlayName.Location.X + 415, object_PlayName.Location.Y + 362);
                nudLimitMaxMultiple.Location = new System.Drawing.Point(object_PlayName.Location.X + 368, object_PlayName.Location.Y + 393);
            }

            /// <summary>
            /// 調整文字方塊位置
            /// </summary>
            private void MoveTextBox()
            {
                TextBox txtFreeMultiple = m_oMainFormObject.Controls.Find("txtFreeMultiple", true).FirstOrDefault() as TextBox;
                Label object_PlayName = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;

                // txtFreeMultiple takes the same X as nudTimeVote and a Y one pixel lower, so both
                // controls occupy nearly the same spot.
                txtFreeMultiple.Location = new System.Drawing.Point(object_PlayName.Location.X + 320, object_PlayName.Location.Y + 363);
            }

            /// <summary>
            /// 更換下注面板大小
            /// </summary>
            private void ChangePanelSize()
            {
                ComboBox comboBox_PlayDenomination = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
                Panel control = m_oMainFormObject.Controls.Find("pnlBetNumber", true).FirstOrDefault() as Panel;

                // The panel is 280 wide in every listed case; only its height changes, 250 for the
                // two-star and count plays and 280 for the three-digit plays, the same 30-pixel
                // difference used by the move methods.
                switch (comboBox_PlayDenomination.SelectedItem.ToString())
                {
                    case "后二":
                    case "前二":
                    case "五星大小个数":
                    case "四星大小个数":
                    case "前三大小个数":
                    case "中三大小个数":
                    case "后三大小个数":
                    case "五星单双个数":
                    case "四星单双个数":
                    case "前三单双个数":
                    case "中三单双个数":
                    case "后三单双个数":
                        control.Size = new System.Drawing.Size(280, 250);
                        break;
                    case "后三":
                    case "中三":
                    case "前三":
                        control.Size = new System.Drawing.Size(280, 280);
                        break;
                    // An unlisted play text leaves the panel at its current size.
                    default:
                        break;
                }
            }

            /// <summary>
            /// 清除選項
            /// </summary>
            private void ClearContent()
            {
                // Resets every option of this panel at once, including both the size boxes and the
                // single-double boxes, while each strategy's ClearCheckBoxValue clears only its
                // own set.
                ComboBox cboRule = m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
                ComboBox cboModel = m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;
                DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                // Setting SelectedIndex to 0 needs each combo box to hold at least one item,
                // otherwise the assignment throws.
                cboRule.SelectedIndex = 0;
                cboModel.SelectedIndex = 0;

                // Removing all rows also removes every bet row that the strategies' Execute
                // methods added.
                dgvCodeRotationNumberList.Rows.Clear();

                #region 大小
                // The three select-all boxes are unchecked before the twelve
                // chkSizeOrSingleOrDouble1 to chkSizeOrSingleOrDouble12 boxes, whose numbering
                // starts at 1.
                CheckBox checkBox = m_oMainFormObject.Controls.Find("chkSizeAllSelect1", true).FirstOrDefault() as CheckBox;
                checkBox.Checked = false;
                checkBox = m_oMainFormObject.Controls.Find("chkSizeAllSelect2", true).FirstOrDefault() as CheckBox;
                checkBox.Checked = false;
                checkBox = m_oMainFormObject.Controls.Find("chkSizeAllSelect3", true).FirstOrDefault() as CheckBox;
                checkBox.Checked = false;
                for (int i = 1; i <= 12; i++)
                {
                    checkBox = m_oMainFormObject.Controls.Find("chkSizeOrSingleOrDouble" + i, true).FirstOrDefault() as CheckBox;
                    checkBox.Checked = false;
                }
                #endregion

                #region 選號大小
                // The count boxes are numbered 0 to 5 for both sets, six boxes each, which is the
                // widest range the strategies use; both select-all boxes are unchecked first.
                checkBox = m_oMainFormObject.Controls.Find("chkSizeNumberAllSelect", true).FirstOrDefault() as CheckBox;
                checkBox.Checked = false;
                checkBox = m_oMainFormObject.Controls.Find("chkSingleDoubleNumberAllSelect", true).FirstOrDefault() as CheckBox;
                checkBox.Checked = false;
                for (int i = 0; i <= 5; i++)
                {
                    checkBox = m_oMainFormObject.Controls.Find("chkSizeNumber" + i, true).FirstOrDefault() as CheckBox;
                    checkBox.Checked = false;
                    checkBox = m_oMainFormObject.Controls.Find("chkSingleDoubleNumber" + i, true).FirstOrDefault() as CheckBox;
                    checkBox.Checked = false;
                }
                #endregion
            }
        }
        #endregion

        #region 策略

        /// <summary>
        /// 大小投注號碼
        /// </summary>
        public class AlwaysColorCodeTransformSizeNumberPlay : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// The main form whose controls are searched by name in every method; it is set once in
            /// the constructor and never replaced.
            /// </summary>
            private MainForm m_oMainFormObject;

            /// <summary>
            /// Holds no state of its own: all selections and bet rows live in controls of the given
            /// form.
            /// </summary>
            public AlwaysColorCodeTransformSizeNumberPlay(MainForm p_oMainFormObject) //建構子
            {
                m_oMainFormObject = p_oMainFormObject;
            }

            /// <summary>
            /// 點選號碼列表時，將該列號碼還原為checkbox選取
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                // Rebuilds the checked boxes from the grid's current row, so clicking a saved bet
                // shows which count options it holds before it is edited.
                DataGridView dgvCodeRotationNumberList = sender as DataGridView;

                // A row index of -1 comes from a click on the column header, which is ignored.
                if (e.RowIndex.Equals(-1)) //-1代表列的位置，表示未選到任何資料
                {
                }
                else
                {
                    // With no rows, the boxes are only cleared and not restored from the
                    // list.
                    if (dgvCodeRotationNumberList.RowCount > 0)
                    {
                        string stCheckboxStringFristArrayRange = "";//放置轉成字串的數字，第一欄為陣列的範圍
                        int iCheckboxRangeFristCodeRotationNumberRule = 0;
                        // 0, 1 or 2 for the five-digit, four-digit and three-digit count plays; it
                        // stays 0 for any other play and is used only to place "全小".
                        int iSizeNumberOrSingleDouble = 0;//是五星、四星還是三星

                        List<string[]> lLnAstValue = new List<string[]>();//這個list是轉換號碼用

                        string[] stArrayTransfer;//暫存陣列轉換用

                        ComboBox cboPlayDenomination = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;//玩法

                        List<string> lLnStClickControlList = new List<string>();//將點選的物件轉成字串

                        // Only the three-way choice is made here; the other labels map to the same
                        // box index for every play.
                        switch (cboPlayDenomination.SelectedItem.ToString())
                        {
                            case "五星大小个数":
                                iSizeNumberOrSingleDouble = 0; break;
                            case "四星大小个数":
                                iSizeNumberOrSingleDouble = 1; break;
                            case "前三大小个数":
                            case "中三大小个数":
                            case "后三大小个数":
                                iSizeNumberOrSingleDouble = 2; break;
                            default:
                                break;
                        }

                        // The text is read from the grid's current row, column 1, where
                        // AddBetNumber and EditBetNumber store the bet string, not from
                        // e.RowIndex.
                        stCheckboxStringFristArrayRange = dgvCodeRotationNumberList.CurrentRow.Cells[1].Value.ToString();
                        // Splitting on '|' lets a cell hold several groups; a string built by
                        // BetNumber has no '|', so it gives one group with the whole text.
                        lLnAstValue.Add(stCheckboxStringFristArrayRange.Split('|'));//加入要轉換的玩法

                        // Boxes are cleared before the loop so that only labels present in the
                        // clicked row end up checked.
                        ClearCheckBoxValue();

                        for (int i = 0; i < lLnAstValue[0].Length; i++)
                        {
                            // Empty groups, such as those around a leading, trailing or doubled
                            // '|', are skipped.
                            if (!string.IsNullOrEmpty(lLnAstValue[0][i]))
                            {
                                // Each '&'-separated label names one checked box; for example
                                // "全大&2大1小" checks chkSizeNumber0 and chkSizeNumber1.
                                stArrayTransfer = lLnAstValue[0][i].Split('&');

                                for (int j = 0; j < stArrayTransfer.Length; j++)
                                {
                                    // The box index equals the label's position in
                                    // SaveCheckedState's list for the same play; for "四星大小个数" the
                                    // labels 全大, 3大1小, 2大2小, 1大3小 and 全小 map to 0 through 4.
                                    switch (stArrayTransfer[j])
                                    {
                                        case "全大":
                                            iCheckboxRangeFristCodeRotationNumberRule = 0; break;
                                        case "4大1小":
                                        case "3大1小":
                                        case "2大1小":
                                            iCheckboxRangeFristCodeRotationNumberRule = 1; break;
                                        case "3大2小":
                                        case "2大2小":
                                        case "1大2小":
                                            iCheckboxRangeFristCodeRotationNumberRule = 2; break;
                                        case "2大3小":
                                        case "1大3小":
                                            iCheckboxRangeFristCodeRotationNumberRule = 3; break;
                                        case "1大4小":
                                            iCheckboxRangeFristCodeRotationNumberRule = 4; break;
                                        // "全小" is the last box, so its index depends on the number
                                        // of labels for the play: 5 for five digits, 4 for four, 3
                                        // for three.
                                        case "全小":
                                            if (iSizeNumberOrSingleDouble == 0)
                                            {
                                                iCheckboxRangeFristCodeRotationNumberRule = 5;
                                            }
                                            else if (iSizeNumberOrSingleDouble == 1)
                                            {
                                                iCheckboxRangeFristCodeRotationNumberRule = 4;
                                            }
                                            else if (iSizeNumberOrSingleDouble == 2)
                                            {
                                                iCheckboxRangeFristCodeRotationNumberRule = 3;
                                            }
                                            break;
                                        // A label not listed leaves the index from the previous
                                        // label, or 0 for the first, and that box is checked.
                                        default:
                                            break;
                                    }

                                    // The box name is built from the prefix and the index, such as
                                    // chkSizeNumber3, and checked even when it was already checked
                                    // by an earlier label.
                                    CheckBox checkBox = m_oMainFormObject.Controls.Find("chkSizeNumber" + iCheckboxRangeFristCodeRotationNumberRule, true).FirstOrDefault() as CheckBox;
                                    checkBox.Checked = true;
                                }
                            }
                        }

                    }
                    else
                    {
                        // With an empty grid the click only clears the boxes.
                        ClearCheckBoxValue();
                    }
                }
            }

            /// <summary>
            /// 注單新增、修改的觸發
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public void Execute(object sender, EventArgs e)
            {
                // The button's caption decides the action: "添加" adds a new row, "修改" rewrites the
                // current row, and any other caption does nothing after validation.
                Button objButton = sender as Button;
                List<string[]> lLnAstSelectedValue;

                string stBetNumber = "";
                int iNoteCount = 0;
                DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                //儲存checkbox選取狀態
                lLnAstSelectedValue = SaveCheckedState();

                // Validation runs before the caption check, so both add and edit refuse a
                // selection with no box checked.
                if (CheckCheckBoxCount(lLnAstSelectedValue))
                {
                    // Editing needs a row to change; with an empty grid "修改" only shows an alert,
                    // while "添加" still goes ahead.
                    if (dgvCodeRotationNumberList.RowCount < 1 && objButton.Text == "修改")
                    {
                        m_oMainFormObject.Alert("请先添加一组号码。");
                    }
                    else
                    {
                        // The label string and its count are both taken from the same saved
                        // selection, so the row's text and count always match.
                        stBetNumber = BetNumber(lLnAstSelectedValue);
                        iNoteCount = CountNoteAmount(lLnAstSelectedValue);

                        // Both AddBetNumber and EditBetNumber clear the boxes when they finish.
                        switch (objButton.Text)
                        {
                            case "添加":
                                AddBetNumber(stBetNumber, iNoteCount);
                                break;
                            case "修改":
                                EditBetNumber(stBetNumber, iNoteCount);
                                break;
                            default:
                                break;
                        }
                    }
                }
                else
                {
                    m_oMainFormObject.Alert("请每一列至少选择一个号码。");
                }
            }

            /// <summary>
            /// 新增下注號碼
            /// </summary>
            private void AddBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                // Appends a row of three cells: a sequence number, the '&'-joined labels and the
                // count of labels.
                DataGridView dataGridViewBetList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                // The sequence number is one more than the row count before the add, so the first
                // row gets 1 and the third gets 3.
                dataGridViewBetList.Rows.Add(new object[]{ 
                dataGridViewBetList.RowCount + 1, 
                p_stBetnumber, //下注号码
                p_iNoteCount     //印製內碼的注数
                    });
                //反白
                dataGridViewBetList.Rows[dataGridViewBetList.RowCount - 1].Selected = true;
                // Making the new row current ties it to later work: the next "修改" in EditBetNumber
                // and the next cell click both use CurrentRow.
                dataGridViewBetList.CurrentCell = dataGridViewBetList.Rows[dataGridViewBetList.RowCount - 1].Cells[1];
                // Clearing afterwards leaves the boxes empty for the next bet.
                ClearCheckBoxValue();
            }

            /// <summary>
            /// 修改下注號碼
            /// </summary>
            /// <param name="p_stBetnumber"></param>
            /// <param name="p_iNoteCount"></param>
            private void EditBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dataGridViewBetList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                // With no rows there is nothing to edit and the call does nothing; Execute already
                // alerts in that case.
                if (dataGridViewBetList.RowCount > 0)
                {
                    // Only the text and count cells are replaced; the sequence number in column 0
                    // keeps its value.
                    dataGridViewBetList.Rows[dataGridViewBetList.CurrentRow.Index].Cells[1].Value = p_stBetnumber; //下注号码
                    dataGridViewBetList.Rows[dataGridViewBetList.CurrentRow.Index].Cells[2].Value = p_iNoteCount;     //印製內碼的注数
                    ClearCheckBoxValue();
                }
            }

            /// <summary>
            /// 檢查checkbox數量
            /// </summary>
            /// <param name="p_nLnAstCheckedState"></param>
            /// <returns></returns>
            private bool CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
            {
                // Returns false as soon as any group is empty; SaveCheckedState always returns one
                // group, so this checks that at least one box was checked.
                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    if (p_nLnAstCheckedState[i].Length < 1)
                    {
                        return false;
                    }
                }
                return true;
            }

            /// <summary>
            /// 儲存checkbox選取狀態，並放置在List<string[]>\中
            /// </summary>
            private List<string[]> SaveCheckedState()
            {
                // Reads the checked boxes into label strings in box order, using a label list
                // chosen by the selected play.
                ComboBox cboPlayDenomination = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
                List<string[]> lLnAstReturnValue = new List<string[]>();  //放置list<陣列>[回傳號碼陣列]          

                List<string> lLnStSelectedValue = new List<string>();//暫存放選取的號碼，然後加入回傳陣列lLnAstReturnValue中

                CheckBox controlCheckBox;
                // Only the chkSizeNumber boxes are read here; the single-double class reads
                // chkSingleDoubleNumber.
                string stNumberValue = "chkSizeNumber";
                List<string> lLnStCheckBoxValue = new List<string>();//暫存大小單雙的值，方便索引查詢
                // iFor is the last box index to read, one less than the number of labels: 5, 4 or
                // 3.
                int iFor = 0;//用於迴圈結束

                // Each list places "全大" first and "全小" last, matching the box indexes that the
                // cell-click handler uses to restore a row.
                switch (cboPlayDenomination.SelectedItem.ToString())
                {
                    case "五星大小个数":
                        lLnStCheckBoxValue.Clear();
                        lLnStCheckBoxValue.Add("全大");
                        lLnStCheckBoxValue.Add("4大1小");
                        lLnStCheckBoxValue.Add("3大2小");
                        lLnStCheckBoxValue.Add("2大3小");
                        lLnStCheckBoxValue.Add("1大4小");
                        lLnStCheckBoxValue.Add("全小");
                        iFor = 5; break;

                    case "四星大小个数":
                        lLnStCheckBoxValue.Clear();
                        lLnStCheckBoxValue.Add("全大");
                        lLnStCheckBoxValue.Add("3大1小");
                        lLnStCheckBoxValue.Add("2大2小");
                        lLnStCheckBoxValue.Add("1大3小");
                        lLnStCheckBoxValue.Add("全小");
                        iFor = 4; break;

                    case "前三大小个数":
                    case "中三大小个数":
                    case "后三大小个数":
                        lLnStCheckBoxValue.Clear();
                        lLnStCheckBoxValue.Add("全大");
                        lLnStCheckBoxValue.Add("2大1小");
                        lLnStCheckBoxValue.Add("1大2小");
                        lLnStCheckBoxValue.Add("全小");
                        iFor = 3; break;

                    default:
                        break;
                }
                // Boxes above iFor are not read, so for the three-digit plays chkSizeNumber4 and
                // chkSizeNumber5 never affect the bet.
                for (int i = 0; i <= iFor; i++)
                {

                    // For "前三大小个数" with boxes 0 and 3 checked, this loop yields the labels "全大"
                    // and "全小".
                    controlCheckBox = m_oMainFormObject.Controls.Find(stNumberValue + i, true).FirstOrDefault() as CheckBox;
                    if (controlCheckBox.Checked)
                    {
                        // The label is taken by the box's index, so the box order on the form must
                        // follow the list order above.
                        lLnStSelectedValue.Add(lLnStCheckBoxValue[i]);
                    }
                }
                //加入回傳
                lLnAstReturnValue.Add(lLnStSelectedValue.ToArray());

                // The array made by ToArray is kept in the result, so clearing the temporary list
                // afterwards does not change it.
                lLnStSelectedValue.Clear();

                // The result always has exactly one array, possibly empty.
                return lLnAstReturnValue;
            }

            /// <summary>
            /// 將選取的號碼轉換為以&串接的格式
            /// </summary>
            /// <param name="p_nLnAstSelectedNumber"></param>
            /// <returns></returns>
            private string BetNumber(List<string[]> p_nLnAstSelectedNumber)
            {
                // Joins the labels of the first group with '&' and no '&' at either end; for the
                // labels 全大 and 2大1小 the result is "全大&2大1小", and an empty group gives "".
                string stReturnValue = "";
                for (int i = 0; i < p_nLnAstSelectedNumber[0].Length; i++)
                {
                    stReturnValue += p_nLnAstSelectedNumber[0][i];
                    // The '&' goes after every label except the last, so one label gives just that
                    // label.
                    if (i < p_nLnAstSelectedNumber[0].Length - 1)//如果是最後一個號碼就不加上&
                    {
                        stReturnValue += "&"; //號碼之間加入&
                    }
                }
                return stReturnValue;
            }

            /// <summary>
            /// 清除checkbox選取
            /// </summary>
            private void ClearCheckBoxValue()
            {
                #region 清除入方的checkbox選取
                // Only the select-all box and the six chkSizeNumber boxes are cleared here; the
                // single-double boxes are left as they are.
                CheckBox checkBox = m_oMainFormObject.Controls.Find("chkSizeNumberAllSelect", true).FirstOrDefault() as CheckBox;
                checkBox.Checked = false;
                // All six boxes, 0 to 5, are cleared even for plays that use only four or five of
                // them.
                for (int i = 0; i <= 5; i++)
                {
                    checkBox = m_oMainFormObject.Controls.Find("chkSizeNumber" + i, true).FirstOrDefault() as CheckBox;
                    checkBox.Checked = false;
                }
                #endregion
            }

            /// <summary>
            /// 計算印製內碼印製的注數
            /// </summary>
            /// <param name="p_nLnAstRandNumber"></param>
            /// <returns></returns>
            private int CountNoteAmount(List<string[]> p_nLnAstRandNumber)
            {
                // Gives the length of the last group; with the single group from SaveCheckedState
                // this is the number of checked labels, such as 2 for "全大&全小".
                int result = 0;
                for (int i = 0; i < p_nLnAstRandNumber.Count; i++)
                {
                    result = p_nLnAstRandNumber[i].Length;
                }
                return result;
            }
        }

        /// <summary>
        /// 單雙投注號碼
        /// </summary>
        public partial class AlwaysColorCodeTransformSingleDoubleNumberPlay : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// The main form searched for every control by name; it is set once in the constructor.
            /// </summary>
            private MainForm m_oMainFormObject;

            /// <summary>
            /// Like the size class, it keeps no state besides the form; selections and bet rows
            /// live in the form's controls.
            /// </summary>
            public AlwaysColorCodeTransformSingleDoubleNumberPlay(MainForm p_oMainFormObject) //建構子
            {
                m_oMainFormObject = p_oMainFormObject;
            }

            /// <summary>
            /// 點選號碼列表時，將該列號碼還原為checkbox選取
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                // Same restore path as the size class, but for the 单/双 labels and the
                // chkSingleDoubleNumber boxes.
                DataGridView dgvCodeRotationNumberList = sender as DataGridView;

                if (e.RowIndex.Equals(-1)) //-1代表列的位置，表示未選到任何資料
                {
                }
                else
                {
                    // With no rows, the boxes are only cleared.
                    if (dgvCodeRotationNumberList.RowCount > 0)
                    {
                        string stCheckboxStringFristArrayRange = "";//放置轉成字串的數字，第一欄為陣列的範圍
                        int iCheckboxRangeFristCodeRotationNumberRule = 0;
                        int iSizeNumberOrSingleDouble = 0;//是五星、四星還是三星

                        List<string[]> lLnAstValue = new List<string[]>();//這個list是轉換號碼用
                        string[] stArrayTransfer;//暫存陣列轉換用

                        ComboBox cboPlayDenomination = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;//玩法

                        List<string> lLnStClickControlList = new List<string>();//將點選的物件轉成字串

                        // Only the "单双个数" plays are told apart; any other text leaves the value at
                        // 0, which puts "全双" at box 5.
                        switch (cboPlayDenomination.SelectedItem.ToString())
                        {
                            case "五星单双个数":
                                iSizeNumberOrSingleDouble = 0; break;
                            case "四星单双个数":
                                iSizeNumberOrSingleDouble = 1; break;
                            case "前三单双个数":
                            case "中三单双个数":
                            case "后三单双个数":
                                iSizeNumberOrSingleDouble = 2; break;
                            default:
                                break;
                        }

                        // The bet text comes from column 1 of the grid's current row, the column
                        // AddBetNumber and EditBetNumber write.
                        stCheckboxStringFristArrayRange = dgvCodeRotationNumberList.CurrentRow.Cells[1].Value.ToString();
                        lLnAstValue.Add(stCheckboxStringFristArrayRange.Split('|'));//加入要轉換的玩法

                        // The single-double boxes are cleared first so only labels in the clicked
                        // row stay checked.
                        ClearCheckBoxValue();

                        for (int i = 0; i < lLnAstValue[0].Length; i++)
                        {
                            if (!string.IsNullOrEmpty(lLnAstValue[0][i]))
                            {
                                stArrayTransfer = lLnAstValue[0][i].Split('&');

                                for (int j = 0; j < stArrayTransfer.Length; j++)
                                {
                                    // The index is the label's position in SaveCheckedState's list
                                    // for the play; for "前三单双个数" 全单, 2单1双, 1单2双 and 全双 map to 0
                                    // through 3.
                                    switch (stArrayTransfer[j])
                                    {
                                        case "全单":
                                            iCheckboxRangeFristCodeRotationNumberRule = 0; break;
                                        case "4单1双":
                                        case "3单1双":
                                        case "2单1双":
                                            iCheckboxRangeFristCodeRotationNumberRule = 1; break;
                                        case "3单2双":
                                        case "2单2双":
                                        case "1单2双":
                                            iCheckboxRangeFristCodeRotationNumberRule = 2; break;
                                        case "2单3双":
                                        case "1单3双":
                                            iCheckboxRangeFristCodeRotationNumberRule = 3; break;
                                        case "1单4双":
                                            iCheckboxRangeFristCodeRotationNumberRule = 4; break;
                                        // "全双" is always the last box, so its index is 5, 4 or 3
                                        // for the five-digit, four-digit and three-digit plays.
                                        case "全双":
                                            if (iSizeNumberOrSingleDouble == 0)
                                            {
                                                iCheckboxRangeFristCodeRotationNumberRule = 5;
                                            }
                                            else if (iSizeNumberOrSingleDouble == 1)
                                            {
                                                iCheckboxRangeFristCodeRotationNumberRule = 4;
                                            }
                                            else if (iSizeNumberOrSingleDouble == 2)
                                            {
                                                iCheckboxRangeFristCodeRotationNumberRule = 3;
                                            }
                                            break;
                                        default:
                                            break;
                                    }

                                    // Each label checks one box by name, such as
                                    // chkSingleDoubleNumber2 for "3单2双".
                                    CheckBox checkBox = m_oMainFormObject.Controls.Find("chkSingleDoubleNumber" + iCheckboxRangeFristCodeRotationNumberRule, true).FirstOrDefault() as CheckBox;
                                    checkBox.Checked = true;
                                }
                            }
                        }
                    }
                    else
                    {
                        // An empty grid only clears the single-double boxes.
                        ClearCheckBoxValue();
                    }
                }
            }

            /// <summary>
            /// 注單新增、修改的觸發
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public void Execute(object sender, EventArgs e)
            {
                // "添加" adds a row and "修改" rewrites the current one, after the same validation as
                // the size class.
                Button objButton = sender as Button;
                List<string[]> lLnAstSelectedValue;

                string stBetNumber = "";
                int iNoteCount = 0;
                DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                //儲存checkbox選取狀態
                lLnAstSelectedValue = SaveCheckedState();

                // False means no single-double box was checked, which blocks both add and edit.
                if (CheckCheckBoxCount(lLnAstSelectedValue))
                {
                    // An edit on an empty grid stops with an alert; an add does not need existing
                    // rows.
                    if (dgvCodeRotationNumberList.RowCount < 1 && objButton.Text == "修改")
                    {
                        m_oMainFormObject.Alert("请先添加一组号码。");
                    }
                    else
                    {
                        stBetNumber = BetNumber(lLnAstSelectedValue);
                        iNoteCount = CountNoteAmount(lLnAstSelectedValue);

                        // Both branches clear the boxes once the grid is updated.
                        switch (objButton.Text)
                        {
                            case "添加":
                                AddBetNumber(stBetNumber, iNoteCount);
                                break;
                            case "修改":
                                EditBetNumber(stBetNumber, iNoteCount);
                                break;
                            default:
                                break;
                        }
                    }
                }
                else
                {
                    m_oMainFormObject.Alert("请每一列至少选择一个号码。");
                }
            }

            /// <summary>
            /// 新增下注號碼
            /// </summary>
            private void AddBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                // The new row holds the sequence number, the '&'-joined labels and their count, in
                // that column order.
                DataGridView dataGridViewBetList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                dataGridViewBetList.Rows.Add(new object[]{ 
                dataGridViewBetList.RowCount + 1, 
                p_stBetnumber, //下注号码
                p_iNoteCount     //印製內碼的注数
                    });
                //反白
                dataGridViewBetList.Rows[dataGridViewBetList.RowCount - 1].Selected = true;
                // The new row becomes current, so a following "修改" or cell click acts on it.
                dataGridViewBetList.CurrentCell = dataGridViewBetList.Rows[dataGridViewBetList.RowCount - 1].Cells[1];
                ClearCheckBoxValue();
            }

            /// <summary>
            /// 修改下注號碼
            /// </summary>
            /// <param name="p_stBetnumber"></param>
            /// <param name="p_iNoteCount"></param>
            private void EditBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                // Rewrites columns 1 and 2 of the current row, keeping its sequence number.
                DataGridView dataGridViewBetList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                if (dataGridViewBetList.RowCount > 0)
                {
                    // CurrentRow is used, so the row edited is the one last clicked or last added.
                    dataGridViewBetList.Rows[dataGridViewBetList.CurrentRow.Index].Cells[1].Value = p_stBetnumber; //下注号码
                    dataGridViewBetList.Rows[dataGridViewBetList.CurrentRow.Index].Cells[2].Value = p_iNoteCount;     //印製內碼的注数
                    ClearCheckBoxValue();
                }
            }

            /// <summary>
            /// 檢查checkbox數量
            /// </summary>
            /// <param name="p_nLnAstCheckedState"></param>
            /// <returns></returns>
            private bool CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
            {
                // Requires every group to hold at least one label; with the single group returned
                // here that means one checked box or more.
                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    if (p_nLnAstCheckedState[i].Length < 1)
                    {
                        return false;
                    }
                }
                return true;
            }

            /// <summary>
            /// 儲存checkbox選取狀態，並放置在List<string[]>\中
            /// </summary>
            private List<string[]> SaveCheckedState()
            {
                // Builds the label list for the selected play and collects the labels of the
                // checked chkSingleDoubleNumber boxes in index order.
                ComboBox cboPlayDenomination = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
                List<string[]> lLnAstReturnValue = new List<string[]>();  //放置list<陣列>[回傳號碼陣列]          

                List<string> lLnStSelectedValue = new List<string>();//暫存放選取的號碼，然後加入回傳陣列lLnAstReturnValue中

                CheckBox controlCheckBox;
                // Box names are this prefix plus an index from 0 to iFor.
                string stNumberValue = "chkSingleDoubleNumber";
                List<string> lLnStCheckBoxValue = new List<string>();//暫存大小單雙的值，方便索引查詢
                int iFor = 0;//用於迴圈結束

                // Each list runs from "全单" to "全双"; its length is the number of digits in the play
                // plus one: 6, 5 or 4.
                switch (cboPlayDenomination.SelectedItem.ToString())
                {
                    case "五星单双个数":
                        lLnStCheckBoxValue.Clear();
                        lLnStCheckBoxValue.Add("全单");
                        lLnStCheckBoxValue.Add("4单1双");
                        lLnStCheckBoxValue.Add("3单2双");
                        lLnStCheckBoxValue.Add("2单3双");
                        lLnStCheckBoxValue.Add("1单4双");
                        lLnStCheckBoxValue.Add("全双");
                        iFor = 5; break;

                    case "四星单双个数":
                        lLnStCheckBoxValue.Clear();
                        lLnStCheckBoxValue.Add("全单");
                        lLnStCheckBoxValue.Add("3单1双");
                        lLnStCheckBoxValue.Add("2单2双");
                        lLnStCheckBoxValue.Add("1单3双");
                        lLnStCheckBoxValue.Add("全双");
                        iFor = 4; break;

                    case "前三单双个数":
                    case "中三单双个数":
                    case "后三单双个数":
                        lLnStCheckBoxValue.Clear();
                        lLnStCheckBoxValue.Add("全单");
                        lLnStCheckBoxValue.Add("2单1双");
                        lLnStCheckBoxValue.Add("1单2双");
                        lLnStCheckBoxValue.Add("全双");
                        iFor = 3; break;
                    default:
                        break;
                }
                // For the four-digit play iFor is 4, so chkSingleDoubleNumber5 is never read.
                for (int i = 0; i <= iFor; i++)
                {

                    controlCheckBox = m_oMainFormObject.Controls.Find(stNumberValue + i, true).FirstOrDefault() as CheckBox;
                    if (controlCheckBox.Checked)
                    {
                        // For "五星单双个数" with boxes 1 and 5 checked, this yields "4单1双" and "全双".
                        lLnStSelectedValue.Add(lLnStCheckBoxValue[i]);
                    }
                }
                //加入回傳
                lLnAstReturnValue.Add(lLnStSelectedValue.ToArray());

                // The returned array was already copied out by ToArray, so this clear leaves it
                // unchanged.
                lLnStSelectedValue.Clear();

                return lLnAstReturnValue;
            }

            /// <summary>
            /// 將選取的號碼轉換為以&串接的格式
            /// </summary>
            /// <param name="p_nLnAstSelectedNumber"></param>
            /// <returns></returns>
            private string BetNumber(List<string[]> p_nLnAstSelectedNumber)
            {
                // With the labels "4单1双" and "全双" the result is "4单1双&全双"; the cell-click handler
                // splits this text on '&' again.
                string stReturnValue = "";
                for (int i = 0; i < p_nLnAstSelectedNumber[0].Length; i++)
                {
                    stReturnValue += p_nLnAstSelectedNumber[0][i];
                    if (i < p_nLnAstSelectedNumber[0].Length - 1)//如果是最後一個號碼就不加上&
                    {
                        stReturnValue += "&"; //號碼之間加入&
                    }
                }
                return stReturnValue;
            }

            /// <summary>
            /// 清除checkbox選取
            /// </summary>
            private void ClearCheckBoxValue()
            {
                #region 清除入方的checkbox選取
                // Clears only the single-double select-all box and its six boxes, leaving the size
                // boxes as they are.
                CheckBox checkBox = m_oMainFormObject.Controls.Find("chkSingleDoubleNumberAllSelect", true).FirstOrDefault() as CheckBox;
                checkBox.Checked = false;
                // Indexes 0 to 5 cover the longest label list, so every box any play uses is
                // cleared.
                for (int i = 0; i <= 5; i++)
                {
                    checkBox = m_oMainFormObject.Controls.Find("chkSingleDoubleNumber" + i, true).FirstOrDefault() as CheckBox;
                    checkBox.Checked = false;
                }
                #endregion
            }
        }
        #endregion
    }
}
