/*
 * Lays out a Windows Forms betting screen in which only one row of ten digit checkboxes
 * (chkMillon0 to chkMillon9) is used, and turns the checked digits into rows of a bet list. The
 * layout class finds controls by name on the main form, places some of them relative to the
 * labPlayName label, sets fixed positions and sizes for others, and hides every other digit, size
 * and special-number row. The strategy class runs when the add or edit button is clicked. It reads
 * the checked digits, checks them against a minimum count set by the play chosen in
 * cboPlayDenomination, joins them with '&', counts the combinations of that size, and writes one
 * row to dgvCodeRotationNumberList. Clicking a row reverses this by splitting the stored string
 * and checking the matching boxes again. The third class fills the play list from BetData menu
 * data and attaches the strategy's Execute to both buttons; all three classes share state only
 * through the controls of the MainForm they hold.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace GameBot
{
    partial class AlwaysColorCodeTransform
    {
        /// <summary>
        /// 類別:AlwaysColorCodeTransformNotPositioning
        /// 功能:輔助類別
        /// </summary>
        public partial class AlwaysColorCodeTransformNotPositioning : iPlayClass
        {
            /// <summary>
            /// 方法:ShowAndHideBar
            /// 功能:顯示和隱藏狀態列
            /// </summary>
            private void ShowAndHideBar()
            {
                // labPlayName is the anchor here, because the checkbox positions below are offsets
                // from its location. Controls.Find with true also searches nested containers.
                // Every control named in this method must exist, because a missing name makes
                // FirstOrDefault return null and the next property set throws a
                // NullReferenceException.
                Label labPlayName = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;


                CheckBox chk = m_oMainFormObject.Controls.Find("chkIsTimesVote", true).FirstOrDefault() as CheckBox;
                // Example: with labPlayName at (10, 20), chkIsTimesVote goes to (330, 335),
                // chkIsRepeatDouble goes 140 pixels to its right, and chkIsFreeMultiple goes 23
                // pixels below it.
                chk.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 315);

                chk = m_oMainFormObject.Controls.Find("chkIsRepeatDouble", true).FirstOrDefault() as CheckBox;
                chk.Location = new Point(labPlayName.Location.X + 460, labPlayName.Location.Y + 315);

                chk = m_oMainFormObject.Controls.Find("chkIsFreeMultiple", true).FirstOrDefault() as CheckBox;
                chk.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 338);


                //Optional no action
                chk = m_oMainFormObject.Controls.Find("chkOptionalMillion", true).FirstOrDefault() as CheckBox;
                // All five optional position checkboxes are hidden before the digit rows are set.
                chk.Visible = false;

                chk = m_oMainFormObject.Controls.Find("chkOptionalThousand", true).FirstOrDefault() as CheckBox;
                chk.Visible = false;

                chk = m_oMainFormObject.Controls.Find("chkOptionalHundred", true).FirstOrDefault() as CheckBox;
                chk.Visible = false;

                chk = m_oMainFormObject.Controls.Find("chkOptionalTen", true).FirstOrDefault() as CheckBox;
                chk.Visible = false;

                chk = m_oMainFormObject.Controls.Find("chkOptionalDigits", true).FirstOrDefault() as CheckBox;
                chk.Visible = false;


                //Million-----------------------------------------------------------------------------------------------
                chk = m_oMainFormObject.Controls.Find("chkMillonAllSelect", true).FirstOrDefault() as CheckBox;
                // Only the Millon row, meaning its all-select box plus suffixes 0 through 9, is
                // made visible. It is the only row that SaveCheckedState, ClearCheckBoxValue and
                // the cell-click handler read or write.
                chk.Visible = true;

                for (int i = 0; i < 10; i++)
                {
                    chk = m_oMainFormObject.Controls.Find("chkMillon" + i, true).FirstOrDefault() as CheckBox;
                    chk.Visible = true;
                }
                //------------------------------------------------------------------------------------------------------

                //Thousand----------------------------------------------------------------------------------------------
                chk = m_oMainFormObject.Controls.Find("chkThousandAllSelect", true).FirstOrDefault() as CheckBox;
                // The Thousand, Hundred, Ten and Digits rows each hide an all-select box and ten
                // boxes with suffixes 0 to 9, so these loops must match that naming exactly or
                // Find returns null.
                chk.Visible = false;

                for (int i = 0; i < 10; i++)
                {
                    chk = m_oMainFormObject.Controls.Find("chkThousand" + i, true).FirstOrDefault() as CheckBox;
                    chk.Visible = false;
                }
                //------------------------------------------------------------------------------------------------------

                //Hundred-----------------------------------------------------------------------------------------------
                chk = m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault() as CheckBox;
                chk.Visible = false;

                for (int i = 0; i < 10; i++)
                {
                    chk = m_oMainFormObject.Controls.Find("chkHundred" + i, true).FirstOrDefault() as CheckBox;
                    chk.Visible = false;
                }
                //------------------------------------------------------------------------------------------------------

                //Ten---------------------------------------------------------------------------------------------------
                chk = m_oMainFormObject.Controls.Find("chkTenAllSelect", true).FirstOrDefault() as CheckBox;
                chk.Visible = false;

                for (int i = 0; i < 10; i++)
                {
                    chk = m_oMainFormObject.Controls.Find("chkTen" + i, true).FirstOrDefault() as CheckBox;
                    chk.Visible = false;
                }
                //------------------------------------------------------------------------------------------------------

                //Digits------------------------------------------------------------------------------------------------
                chk = m_oMainFormObject.Controls.Find("chkDigitsAllSelect", true).FirstOrDefault() as CheckBox;
                chk.Visible = false;

                for (int i = 0; i < 10; i++)
                {
                    chk = m_oMainFormObject.Controls.Find("chkDigits" + i, true).FirstOrDefault() as CheckBox;
                    chk.Visible = false;
                }
                //------------------------------------------------------------------------------------------------------

                //Size--------------------------------------------------------------------------------------------------
                chk = m_oMainFormObject.Controls.Find("chkSizeAllSelect1", true).FirstOrDefault() as CheckBox;
                // These hidden size and added-value boxes have no number suffix, unlike the digit
                // rows.
                chk.Visible = false;

                chk = m_oMainFormObject.Controls.Find("chkSizeAllSelect2", true).FirstOrDefault() as CheckBox;
                chk.Visible = false;

                chk = m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox;
                chk.Visible = false;

                chk = m_oMainFormObject.Controls.Find("chkSizeAllSelect3", true).FirstOrDefault() as CheckBox;
                chk.Visible = false;

                for (int i = 1; i <= 12; i++)
                {
                    // This family of boxes is numbered 1 through 12, not from 0, so the loop runs
                    // from 1 to 12 inclusive.
                    chk = m_oMainFormObject.Controls.Find("chkSizeOrSingleOrDouble" + i, true).FirstOrDefault() as CheckBox;
                    chk.Visible = false;
                }
                //------------------------------------------------------------------------------------------------------

                for (int i = 0; i < 46; i++)
                {
                    // The chkAddedValue boxes are numbered 0 through 45, which gives 46 controls.
                    chk = m_oMainFormObject.Controls.Find("chkAddedValue" + i, true).FirstOrDefault() as CheckBox;
                    chk.Visible = false;
                }

                chk = m_oMainFormObject.Controls.Find("chkSpecialNumberAllSelect", true).FirstOrDefault() as CheckBox;
                chk.Visible = false;

                for (int i = 0; i < 3; i++)
                {
                    // The chkSpecialNumber boxes are numbered 0 through 2.
                    chk = m_oMainFormObject.Controls.Find("chkSpecialNumber" + i, true).FirstOrDefault() as CheckBox;
                    chk.Visible = false;
                }

                chk = m_oMainFormObject.Controls.Find("chkSizeNumberAllSelect", true).FirstOrDefault() as CheckBox;
                chk.Visible = false;

                chk = m_oMainFormObject.Controls.Find("chkSingleDoubleNumberAllSelect", true).FirstOrDefault() as CheckBox;
                chk.Visible = false;

                for (int i = 0; i < 6; i++)
                {
                    // The chkSizeNumber and chkSingleDoubleNumber families share the suffixes 0 to
                    // 5, so one loop hides six boxes of each.
                    chk = m_oMainFormObject.Controls.Find("chkSizeNumber" + i, true).FirstOrDefault() as CheckBox;
                    chk.Visible = false;


                    chk = m_oMainFormObject.Controls.Find("chkSingleDoubleNumber" + i, true).FirstOrDefault() as CheckBox;
                    chk.Visible = false;
                }
            }

            /// <summary>
            /// 方法:MoveButton
            /// 功能:移動按鍵
            /// </summary>
            private void MoveButton()
            {
                Button btn = m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                // These are absolute coordinates, not offsets from labPlayName. The four buttons
                // sit 65 pixels apart on the line y = 220.
                btn.Location = new Point(10, 220);

                btn = m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
                btn.Location = new Point(75, 220);

                btn = m_oMainFormObject.Controls.Find("btnDeleteCodeRotationNumber", true).FirstOrDefault() as Button;
                btn.Location = new Point(140, 220);

                btn = m_oMainFormObject.Controls.Find("btnClearCodeRotationNumber", true).FirstOrDefault() as Button;
                btn.Location = new Point(205, 220);
            }

            /// <summary>
            /// 方法:MoveComboBox
            /// 功能:移動下拉式選單
            /// </summary>
            private void MoveComboBox()
            {
                ComboBox cbo;
                Label labPlayName = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;


                cbo = m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
                // The offset is written as 70+2, which is 72. With the label at (10, 20),
                // cboBetChangeNumberRule goes to (82, 323) and cboBetDoubleMode goes 30 pixels
                // lower to (82, 353).
                cbo.Location = new Point(labPlayName.Location.X + 70+2, labPlayName.Location.Y + 303);


                cbo = m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;
                cbo.Location = new Point(labPlayName.Location.X + 70+2, labPlayName.Location.Y + 333);
            }

            /// <summary>
            /// 方法:MoveNumericUpDown
            /// 功能:移動數字編輯框
            /// </summary>
            private void MoveNumericUpDown()
            {
                NumericUpDown nud = m_oMainFormObject.Controls.Find("nudTimeVote", true).FirstOrDefault() as NumericUpDown;
                NumericUpDown nudTimeVoteAdditional = m_oMainFormObject.Controls.Find("nudTimeVoteAdditional", true).FirstOrDefault() as NumericUpDown;
                NumericUpDown nudLimitMaxMultiple = m_oMainFormObject.Controls.Find("nudLimitMaxMultiple", true).FirstOrDefault() as NumericUpDown;
                Label labPlayName = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;

                // nudTimeVoteAdditional sits 95 pixels to the right of nudTimeVote on the same
                // line. nudLimitMaxMultiple sits 31 pixels lower and 48 pixels right of
                // nudTimeVote.
                nud.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 362);
                nudTimeVoteAdditional.Location = new Point(labPlayName.Location.X + 415, labPlayName.Location.Y + 362);
                nudLimitMaxMultiple.Location = new Point(labPlayName.Location.X + 368, labPlayName.Location.Y + 393);
            }

            /// <summary>
            /// Gives pnlBetNumber a fixed size of 280 by 250 pixels, which does not depend on the
            /// label anchor.
            /// </summary>
            private void ChangePanelSize()
            {
                Panel pnlBetNumber = m_oMainFormObject.Controls.Find("pnlBetNumber", true).FirstOrDefault() as Panel;
                pnlBetNumber.Size = new Size(280, 250);
            }

            private void MoveTextBox()
            {
                TextBox txtFreeMultiple = m_oMainFormObject.Controls.Find("txtFreeMultiple", true).FirstOrDefault() as TextBox;
                Label labPlayName = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;

                // This is one pixel below the spot MoveNumericUpDown gives nudTimeVote, so the two
                // controls share almost the same position.
                txtFreeMultiple.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 363);
            }

            /// <summary>
            /// 方法:ClearContent
            /// 功能:清除內容
            /// </summary>
            private void ClearContent()
            {
                CheckBox chk;

                ComboBox cboBetChangeNumberRule = m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
                ComboBox cboBetDoubleMode = m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;
                DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;


                // Setting index 0 needs each combo box to hold at least one item; an empty one
                // throws ArgumentOutOfRangeException. Rows.Clear then empties the whole bet list.
                cboBetChangeNumberRule.SelectedIndex = 0;
                cboBetDoubleMode.SelectedIndex = 0;
                dgvCodeRotationNumberList.Rows.Clear();


                //Million
                chk = m_oMainFormObject.Controls.Find("chkMillonAllSelect", true).FirstOrDefault() as CheckBox;
                // Only the Millon row is unchecked here, and it is the same row that
                // ClearCheckBoxValue resets.
                chk.Checked = false;

                for (int i = 0; i < 10; i++)
                {
                    chk = m_oMainFormObject.Controls.Find("chkMillon" + i, true).FirstOrDefault() as CheckBox;
                    chk.Checked = false;
                }
            }
        }

        /// <summary>
        /// 類別:AlwaysColorCodeTransformNotPositioningCode
        /// 功能:總則類別
        /// </summary>
        public class AlwaysColorCodeTransformNotPositioningCode : iPlayGameStrategy, iCodeTransformCellClick
        {
            //主視窗物件
            private MainForm m_oMainFormObject;


            /// <summary>
            /// 方法:建構子
            /// 功能:初始化工作
            /// </summary>
            /// <param name="p_oMainFormObject">主視窗物件</param>
            public AlwaysColorCodeTransformNotPositioningCode(MainForm p_oMainFormObject)
            {
                // Every control this class touches is looked up by name through this form on each
                // call, so the class keeps no references to controls between calls.
                m_oMainFormObject = p_oMainFormObject;
            }

            /// <summary>
            /// 方法:dgvCodeRotationNumberList_CellClick
            /// 功能:點擊註數清單之註記
            /// </summary>
            /// <param name="sender">sender</param>
            /// <param name="e">System.Windows.Forms.DataGridViewCellEventArgs</param>
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                // sender is cast with as, so this handler expects to be attached to the grid's
                // CellClick event.
                DataGridView dgvCodeRotationNumberList = sender as DataGridView;

                // A RowIndex of -1 means the header row was clicked, and such clicks leave the
                // checkboxes as they are.
                if (!e.RowIndex.Equals(-1))
                {
                    if (dgvCodeRotationNumberList.RowCount > 0)
                    {
                        CheckBox chk;
                        string stBetnum = "";
                        List<string[]> nLnAstRecord = new List<string[]>();

                        // This reads column 1 of CurrentRow, not the row in e.RowIndex. The value
                        // has the form BetNumber writes, digits joined by '&', so "1&3&5" splits
                        // into {"1","3","5"}. It is wrapped in a one-element list to match the
                        // shape SaveCheckedState returns.
                        stBetnum = dgvCodeRotationNumberList.CurrentRow.Cells[1].Value.ToString();
                        nLnAstRecord.Add(stBetnum.Split('&'));

                        // Clearing first means only the digits of the clicked row are left checked
                        // afterwards.
                        ClearCheckBoxValue();

                        for (int i = 0; i < nLnAstRecord[0].Length; i++)
                        {
                            // Each piece is appended to "chkMillon", so "3" checks chkMillon3. A
                            // piece that is not a digit from 0 to 9 finds no control, and the
                            // assignment throws.
                            chk = m_oMainFormObject.Controls.Find("chkMillon" + nLnAstRecord[0][i], true).FirstOrDefault() as CheckBox;
                            chk.Checked = true;
                        }
                    }
                    else
                    {
                        ClearCheckBoxValue();
                    }
                }
            }

            /// <summary>
            /// 方法:Execute
            /// 功能:執行動作處理程序
            /// </summary>
            /// <param name="sender">sender</param>
            /// <param name="e">System.EventArgs</param>
            public void Execute(object sender, EventArgs e)
            {
                // The clicked button's Text chooses the action, so one handler serves both the add
                // and the edit button. The labels must match the two strings tested below exactly.
                Button btn = sender as Button;

                List<string[]> nLnAstSelectedNumber = new List<string[]>();
                List<string[]> nLnAstAllArrange;

                string stBetNumber = "";
                int intMinLimitCount = 1;

                DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                //儲存勾選的狀態
                nLnAstSelectedNumber = SaveCheckedState();

                //取得勾選下列號碼之最少限制
                intMinLimitCount = SelectNumberMinLimitCount();

                // Example: if the play needs 2 and only one digit is checked, the alert asks for
                // at least 2 and nothing is written.
                if (nLnAstSelectedNumber[0].Length >= intMinLimitCount)
                {
                    // Editing while the list is empty only shows an alert; no row is added.
                    if (dgvCodeRotationNumberList.RowCount < 1 && btn.Text == "修改")
                    {
                        m_oMainFormObject.Alert("请先添加一组号码。");
                    }
                    else
                    {
                        //組號碼
                        stBetNumber = BetNumber(nLnAstSelectedNumber);

                        //取得全排列
                        nLnAstAllArrange = GetAllArrange(nLnAstSelectedNumber, intMinLimitCount);

                        // The bet string and the combination count are both computed before
                        // branching. For checked digits 1, 3 and 5 with a minimum of 2, the string
                        // is "1&3&5" and the count is 3. Button text matching neither case does
                        // nothing.
                        switch (btn.Text)
                        {
                            case "添加":
                                {
                                    // Adding stops at 30 rows; once 30 rows exist, each further
                                    // add only shows an alert.
                                    if (dgvCodeRotationNumberList.RowCount < 30)
                                    {
                                        this.AddBetNumber(stBetNumber, nLnAstAllArrange.Count);
                                    }
                                    else
                                    {
                                        m_oMainFormObject.Alert("投注号码不能超过30笔。");
                                    }
                                }
                                break;
                            case "修改":
                                {
                                    this.EditBetNumber(stBetNumber, nLnAstAllArrange.Count);
                                }
                                break;
                        }
                    }
                }
                else
                {
                    m_oMainFormObject.Alert("请至少勾选 " + intMinLimitCount + "个号码。");
                }
            }


            /// <summary>
            /// 方法:AddBetNumber
            /// 功能:新增註數清單
            /// </summary>
            /// <param name="p_stBetnumber">投注號碼</param>
            /// <param name="p_iNoteCount">註數</param>
            private void AddBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dgvCodeRotationNumberList = (m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView);

                // The row number is RowCount+1, read before the row is inserted, so with two rows
                // the new row gets 3. The columns are row number, bet string and combination
                // count.
                dgvCodeRotationNumberList.Rows.Add(new Object[] { dgvCodeRotationNumberList.RowCount + 1, p_stBetnumber, p_iNoteCount });
                dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.RowCount - 1].Selected = true;

                // Selecting the new row and making it current means a later edit, which writes to
                // CurrentRow, targets this row. The checkboxes are then cleared for the next
                // entry.
                dgvCodeRotationNumberList.CurrentCell = dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.RowCount - 1].Cells[1];

                ClearCheckBoxValue();
            }


            /// <summary>
            /// 方法:EditBetNumber
            /// 功能:修改註數清單
            /// </summary>
            /// <param name="p_stBetnumber">投注號碼</param>
            /// <param name="p_iNoteCount">註數</param>
            private void EditBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dgvCodeRotationNumberList = (m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView);

                if (dgvCodeRotationNumberList.RowCount > 0)
                {
                    // Only columns 1 and 2 of the current row are overwritten, so the row keeps
                    // its number. With no rows nothing changes, and Execute already alerts in that
                    // case.
                    dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.CurrentRow.Index].Cells[2].Value = p_iNoteCount;

                    ClearCheckBoxValue();
                }
            }

            /// <summary>
            /// 方法:SaveCheckedState
            /// 功能:儲存勾選的狀態
            /// </summary>
            /// <returns>二維陣列儲存勾選的號碼</returns>
            private List<string[]> SaveCheckedState()
            {
                CheckBox chk;
                List<string[]> nLnAstSelectedNumber = new List<string[]>();
                List<string> nLnAstSelected = new List<string>();



                //Million
                for (int i = 0; i <= 9; i++)
                {
                    // The boxes are scanned from 0 to 9 in order, so the digits come out ascending
                    // as strings. Example: with 2 and 7 checked, the result is {"2","7"}.
                    chk = m_oMainFormObject.Controls.Find("chkMillon" + i, true).FirstOrDefault() as CheckBox;
                    if (chk.Checked)
                    {
                        nLnAstSelected.Add(i.ToString());
                    }
                }
                // The list always holds exactly one array, which may be empty, and callers index
                // it with [0].
                nLnAstSelectedNumber.Add(nLnAstSelected.ToArray());

                return nLnAstSelectedNumber;
            }

            /// <summary>
            /// 方法:BetNumber
            /// 功能:組號碼
            /// </summary>
            /// <param name="p_nLnAstSelectedNumber">被挑選號碼陣列</param>
            /// <returns>號碼</returns>
            private string BetNumber(List<string[]> p_nLnAstSelectedNumber)
            {
                string stResult = "";

                // '&' goes between digits, never after the last one, so {"2","7"} gives "2&7" and
                // an empty array gives an empty string. The cell-click handler splits on the same
                // separator.
                for (int i = 0; i < p_nLnAstSelectedNumber[0].Length; i++)
                {
                    stResult += p_nLnAstSelectedNumber[0][i];
                    if (i < p_nLnAstSelectedNumber[0].Length - 1)
                    {
                        stResult += "&";
                    }

                }

                return stResult;
            }

            /// <summary>
            /// 方法:ClearCheckBoxValue
            /// 功能:清除勾選狀態
            /// </summary>
            private void ClearCheckBoxValue()
            {
                CheckBox chk;


                //Million
                chk = m_oMainFormObject.Controls.Find("chkMillonAllSelect", true).FirstOrDefault() as CheckBox;
                // Unchecks the all-select box and the ten digit boxes. Add and edit call this
                // after writing a row, and the cell-click handler calls it before loading one.
                chk.Checked = false;


                for (int i = 0; i < 10; i++)
                {
                    chk = m_oMainFormObject.Controls.Find("chkMillon" + i, true).FirstOrDefault() as CheckBox;
                    chk.Checked = false;
                }
            }

            /// <summary>
            /// 方法:SelectNumberMinLimitCount
            /// 功能:用已選玩法限定最少被勾選幾個號碼
            /// </summary>
            /// <returns>數量</returns>
            private int SelectNumberMinLimitCount()
            {
                // 1 is the result for any play name that the switch does not list.
                int intResult = 1;

                // The selected play name of cboPlayDenomination chooses the minimum, and each
                // listed name maps to 1, 2 or 3. Execute uses that number both as the least count
                // of checked digits and as the size of each combination.
                switch (((ComboBox)m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault()).SelectedItem.ToString())
                {
                    case "后三一码不定位":
                        {
                            intResult = 1;
                        }
                        break;
                    case "后三二码不定位":
                        {
                            intResult = 2;
                        }
                        break;
                    case "前三一码不定位":
                        {
                            intResult = 1;
                        }
                        break;
                    case "前三二码不定位":
                        {
                            intResult = 2;
                        }
                        break;
                    case "中三一码不定位":
                        {
                            intResult = 1;
                        }
                        break;
                    case "中三二码不定位":
                        {
                            intResult = 2;
                        }
                        break;
                    case "四星一码不定位":
                        {
                            intResult = 1;
                        }
                        break;
                    case "四星二码不定位":
                        {
                            intResult = 2;
                        }
                        break;
                    case "四星三码不定位":
                        {
                            intResult = 3;
                        }
                        break;
                    case "五星一码不定位":
                        {
                            intResult = 1;
                        }
                        break;
                    case "五星二码不定位":
                        {
                            intResult = 2;
                        }
                        break;
                    case "五星三码不定位":
                        {
                            intResult = 3;
                        }
                        break;
                }

                return intResult;
            }

            /// <summary>
            /// 方法:GetAllArrange
            /// 功能:取得全排列
            /// </summary>
            /// <param name="p_nLnAstSelectedNumber">所選號碼</param>
            /// <param name="selectCount">選則號碼的選擇數量</param>
            /// <returns>排列好的二維陣列</returns>
            private List<string[]> GetAllArrange(List<string[]> p_nLnAstSelectedNumber, int selectCount)
            {
                // Lists every combination of selectCount items from the single selected array, in
                // lexicographic order of positions. The result count is the combination count that
                // Execute stores.
                List<string[]> nLnAstResult = new List<string[]>();

                int intLength = p_nLnAstSelectedNumber[0].Length;
                // indexs holds selectCount positions into the selected array that always increase
                // strictly, starting at 0, 1, … selectCount-1. The method needs the array length
                // to be at least selectCount, which Execute checks first.
                int[] indexs = new int[selectCount];
                int index = selectCount - 1;

                for (int i = 0; i < selectCount; i++)
                {
                    indexs[i] = i;
                }

                while (true)
                {
                    List<string> nLnAstTemp = new List<string>();

                    for (int i = 0; i < selectCount; i++)
                    {
                        // Each pass first records the digits at the current positions as one
                        // combination.
                        nLnAstTemp.Add(p_nLnAstSelectedNumber[0][indexs[i]]);
                    }

                    nLnAstResult.Add(nLnAstTemp.ToArray());

                    // If the last position can still move right, it alone is advanced.
                    if (indexs[index] < (intLength - 1))
                    {
                        indexs[index]++;
                    }
                    else
                    {
                        int current = index;

                        // Otherwise the walk moves left past positions that sit directly next to
                        // their right neighbour, to find the rightmost position that can still
                        // advance.
                        while (current > 0 && indexs[current - 1] == (indexs[current] - 1))
                        {
                            current--;
                        }

                        // current reaches 0 only when all positions are packed against the right
                        // end, which is the last combination.
                        if (current == 0)
                        {
                            break;
                        }


                        // Trace for 4 digits and selectCount 2: [0,1], [0,2], [0,3]; at [0,3]
                        // current stays 1, so indexs[0] becomes 1 and indexs[1] becomes 2, giving
                        // [1,2], then [1,3] and [2,3]. At [2,3] current drops to 0, so 6 results,
                        // C(4,2). With selectCount 1 each digit appears once.
                        indexs[current - 1]++;
                        for (int i = current; i < selectCount; i++)
                        {
                            indexs[i] = indexs[i - 1] + 1;
                        }
                    }

                }
                return nLnAstResult;
            }
        }

        public partial class AlwaysColorCodeTransformSizeOrSingleOrDouble : iPlayClass
        {
            //主視窗物件
            private MainForm m_oMainFormObject;

            /// <summary>
            /// 方法:AlwaysColorCodeTransformSizeOrSingleOrDouble
            /// 功能:初始化工作
            /// </summary>
            /// <param name="p_oMainFormobject">主視窗物件</param>
            public AlwaysColorCodeTransformSizeOrSingleOrDouble(MainForm p_oMainFormobject)
            {
                // The form is stored before the lookups below, which all go through it.
                m_oMainFormObject = p_oMainFormobject;

                ComboBox _cboPlayTypes = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;

                //保險起見 先取消綁定再綁定
                _cboPlayTypes.SelectedIndexChanged -= cboPlayTypes_SelectedIndexChanged;
                _cboPlayTypes.SelectedIndexChanged += cboPlayTypes_SelectedIndexChanged;
                // Setting index 0 raises SelectedIndexChanged only when the index was not already
                // 0. When it is raised, cboPlayDenomination is filled at once.
                _cboPlayTypes.SelectedIndex = 0;
            }

            /// <summary>
            /// Rebuilds the play list from the menu data whenever the play type changes.
            /// </summary>
            void cboPlayTypes_SelectedIndexChanged(object sender, EventArgs e)
            {
                ComboBox cboPlayHeader_ = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayTypes_ = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                ComboBox cbo = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
                List<string> _lst_playDenomination = new List<string>();
                List<LotteryMenuData> tempMenudate;

                // Keeps the menu entries whose title contains the selected header text as a
                // substring, not only exact matches.
                tempMenudate = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.FindAll(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString()));
                // The Find call runs again on each loop pass and picks the entry whose gtitle
                // equals the selected type. If no entry matches, Find returns null and reading
                // .data throws.
                for (int i = 0; i < tempMenudate.Find(x => x.data.gtitle.ToString() == cboPlayTypes_.SelectedItem.ToString()).data.realdata.Count; i++)
                {
                    _lst_playDenomination.Add(tempMenudate.Find(x => x.data.gtitle.ToString() == cboPlayTypes_.SelectedItem.ToString()).data.realdata[i].app_methodname);
                }
                string[] array = _lst_playDenomination.ToArray();
                // The old items are cleared first, so the list holds only the app_methodname
                // values of the chosen type.
                cbo.Items.Clear();
                //add playname to items
                cbo.Items.AddRange(array);
                cbo.SelectedIndexChanged -= StartLayout;
                cbo.SelectedIndexChanged += StartLayout;
                // Removing StartLayout before adding it keeps it attached only once on this combo
                // box. Selecting index 0 then picks the first play, and it throws
                // ArgumentOutOfRangeException if realdata gave no names.
                cbo.SelectedIndex = 0;
            }

            /// <summary>
            /// 設定投注策略並綁定按鍵事件
            /// </summary>
            public void PlayDenomination()
            {
                Button btnAddCodeRotationNumber = m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                Button btnEditCodeRotationNumber = m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;

                // The strategy is created only when none is set, so one already set through
                // ChoiceStrategy is kept.
                if (m_I_PlayStrategy == null)
                {
                    m_I_PlayStrategy = new AlwaysColorCodeTransformSizeOrSingleOrDoublePlay(m_oMainFormObject);
                }

                // Both buttons share one Execute, which tells them apart by their Text. Each call
                // to this method adds one more subscription to each button, and nothing here
                // removes earlier ones.
                btnAddCodeRotationNumber.Click += m_I_PlayStrategy.Execute;
                btnEditCodeRotationNumber.Click += m_I_PlayStrategy.Execute;
            }

            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                // Only the stored strategy is replaced. Buttons already wired in PlayDenomination
                // keep calling the earlier object's Execute until that method runs again.
                m_I_PlayStrategy = p_I_PlayStrategy;
            }
        }
    }
}
