/*
 * Drives the WinForms controls of a five-of-eleven betting screen, finding every control by name
 * on the main form with a recursive Controls.Find. One class turns three columns of numbered
 * checkboxes into a bet string, adds or edits rows of a DataGridView with it, and turns a clicked
 * row back into checkbox states. Another fills a play combo box from BetData's menu, hides and
 * moves controls, and on each selection swaps the shared static strategy and cell-click handler
 * objects. It detaches the old button and grid handlers before replacing those statics, then
 * attaches the new ones.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace GameBot
{
    public partial class FiveOfElevenCodeTransform
    {
        public partial class FiveOfElevenCodeTransformPositioningBile : iPlayClass
        {
            /// <summary>
            /// Resets the input area to its starting state: both rule combos go to their first
            /// entry, every list row is removed, and the three all-select boxes plus all 33 number
            /// boxes (11 per column) are unchecked.
            /// </summary>
            private void ClearControlvalue()
            {
                CheckBox mycheckBox;
                var cboBetChangeNumberRule = m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
                var cboBetDoubleMode = m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;
                var dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                cboBetChangeNumberRule.SelectedIndex = 0;
                cboBetDoubleMode.SelectedIndex = 0;
                dgvCodeRotationNumberList.Rows.Clear();

                mycheckBox = m_oMainFormObject.Controls.Find("chkFirstBarAllSelect", true).FirstOrDefault() as CheckBox;
                mycheckBox.Checked = false;

                mycheckBox = m_oMainFormObject.Controls.Find("chkSecondBarAllSelect", true).FirstOrDefault() as CheckBox;
                mycheckBox.Checked = false;

                mycheckBox = m_oMainFormObject.Controls.Find("chkThirdBarAllSelect", true).FirstOrDefault() as CheckBox;
                mycheckBox.Checked = false;

                for (int i = 1; i <= 11; i++)
                {
                    mycheckBox = m_oMainFormObject.Controls.Find("chkFirstBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    mycheckBox.Checked = false;
                }

                for (int i = 1; i <= 11; i++)
                {
                    mycheckBox = m_oMainFormObject.Controls.Find("chkSecondBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    mycheckBox.Checked = false;
                }

                for (int i = 1; i <= 11; i++)
                {
                    mycheckBox = m_oMainFormObject.Controls.Find("chkThirdBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    mycheckBox.Checked = false;
                }
            }
        }

        /// <summary>
        /// Handles the three-column number picker: Execute reads the checkboxes, encodes them and
        /// adds or edits a list row, while the cell-click handler decodes a row back into checkbox
        /// states. Both sides rely on the same encoding: columns split by '|', numbers inside a
        /// column split by '&amp;', each number two digits.
        /// </summary>
        public class FiveOfElevenCodeTransformLocateBravery : iPlayGameStrategy,iCodeTransformCellClick
        {
            /// <summary>
            /// Root control for every name lookup; each lookup assumes the named control exists on
            /// the form.
            /// </summary>
            private MainForm m_oMainFormObject;

            public FiveOfElevenCodeTransformLocateBravery(MainForm p_oMainFormObject)
            {
                this.m_oMainFormObject = p_oMainFormObject;
            }

            #region 主要方式

            /// <summary>
            /// Restores the checkboxes from the grid's current row so the user can see or change an
            /// existing bet. It reads CurrentRow rather than e.RowIndex, and it clears every box
            /// before checking the stored numbers.
            /// </summary>
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                var dgvCodeRotationNumberList = sender as DataGridView;

                // A RowIndex of -1 is the column-header row, so header clicks change nothing.
                if (!e.RowIndex.Equals(-1))
                {
                    if (dgvCodeRotationNumberList.RowCount > 0)
                    {
                        string stBetNumber = "";
                        string stNumber = "";
                        string stControlValue = "";

                        var nLnAstSelectedNumberList = new List<string[]>();

                        //儲存資料
                        stBetNumber = dgvCodeRotationNumberList.CurrentRow.Cells[1].Value.ToString();
                        // Splitting on '|' yields one part per column, e.g. "01&10||03" gives
                        // {"01&10", "", "03"}.
                        nLnAstSelectedNumberList.Add(stBetNumber.Split('|'));

                        //清空CheckBox內容
                        ClearCheckBoxValue();

                        // Part index 0, 1 and 2 map to the first, second and third column's
                        // checkbox name prefix.
                        for (int i = 0; i < nLnAstSelectedNumberList[0].Length; i++)
                        {
                            switch (i)
                            {
                                case 0:
                                    stControlValue = "chkFirstBarRandNumber";
                                    break;

                                case 1:
                                    stControlValue = "chkSecondBarRandNumber";
                                    break;

                                case 2:
                                    stControlValue = "chkThirdBarRandNumber";
                                    break;
                            }
                            // An empty part means no number was chosen in that column, so its
                            // boxes stay cleared.
                            if (!string.IsNullOrEmpty(nLnAstSelectedNumberList[0][i]))
                            {
                                var stNumberValue = nLnAstSelectedNumberList[0][i].Split('&');
                                for (int j = 0; j < stNumberValue.Length; j++)
                                {
                                    // Control names carry no leading zero, so padded values below
                                    // 10 drop their first character: "03" becomes "3" and targets
                                    // chkThirdBarRandNumber3, while "10" is used as is.
                                    if (Convert.ToInt32(stNumberValue[j]) < 10)
                                        stNumber = stNumberValue[j].Substring(1);
                                    else
                                        stNumber = stNumberValue[j];
                                    var mycheckBox = m_oMainFormObject.Controls.Find(stControlValue + stNumber, true).FirstOrDefault() as CheckBox;
                                    mycheckBox.Checked = true;
                                }
                            }
                        }
                    }
                    else
                        ClearCheckBoxValue();
                }
            }

            /// <summary>
            /// Shared click handler for both the add and edit buttons, which it tells apart by the
            /// button's caption. It checks that a number is selected, encodes the selection and its
            /// count, then appends a row or overwrites the current one.
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                var mybutton = sender as Button;
                List<string[]> nLnAstSelectedNumber;
                string stBetNumber = "";
                int iBetNoteCount = 0;
                DataGridView dgvCodeRotationNumberList;

                dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                //儲存Checkbox內容
                nLnAstSelectedNumber = SaveCheckedState();

                // Proceeds when any one of the three columns has at least one checked box; editing
                // also needs an existing row, otherwise an alert asks for a group to be added
                // first.
                if ((nLnAstSelectedNumber[0].Length != 0 || nLnAstSelectedNumber[1].Length != 0) || nLnAstSelectedNumber[2].Length != 0)
                {
                    //判斷修改與否
                    if (dgvCodeRotationNumberList.RowCount < 1 && mybutton.Text == "修改")
                        m_oMainFormObject.Alert("请先添加一组号码。");
                    else
                    {
                        //轉換號碼
                        stBetNumber = BetNumber(nLnAstSelectedNumber);

                        //計算筆數
                        iBetNoteCount = CountNoteAmount(nLnAstSelectedNumber);

                        // Only the two captions are handled, so a button with any other text does
                        // nothing after encoding.
                        switch (mybutton.Text)
                        {
                            case "添加":
                                // The list holds at most 30 rows; an add on a full list only shows
                                // an alert and leaves the checkboxes as they are.
                                if (dgvCodeRotationNumberList.RowCount < 30)
                                    AddBetNumber(stBetNumber, iBetNoteCount);
                                else
                                    m_oMainFormObject.Alert("投注号码不能超过30笔。");
                                break;

                            case "修改":
                                // Edit targets whichever row is current, which is the last added
                                // row right after an add.
                                EditBetNumber(stBetNumber, iBetNoteCount);
                                break;
                        }
                    }
                }
                else
                    m_oMainFormObject.Alert("请三列中至少其中一列至少选择一个号码。");
            }

            #endregion

            #region 副程式

            /// <summary>
            /// 添加投注號碼
            /// </summary>
            /// <param name="p_stBetnumber">下注號碼</param>
            /// <param name="p_iNoteCount">註數</param>
            private void AddBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                var dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                // Column 0 gets a running sequence number (RowCount + 1 before the add), column 1
                // the bet string, column 2 the count.
                dgvCodeRotationNumberList.Rows.Add(dgvCodeRotationNumberList.RowCount + 1, p_stBetnumber, p_iNoteCount);
                // Selecting the new row and making its bet-string cell current means a following
                // edit overwrites this row.
                dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.RowCount - 1].Selected = true;
                dgvCodeRotationNumberList.CurrentCell = dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.RowCount - 1].Cells[1];

                ClearCheckBoxValue();
            }

            /// <summary>
            /// 編輯下注號碼
            /// </summary>
            private void EditBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                var dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                if (dgvCodeRotationNumberList.RowCount > 0)
                {

                    // Only the bet string and count are replaced; the sequence number in column 0
                    // keeps its value.
                    dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.CurrentRow.Index].Cells[2].Value = p_iNoteCount;

                    ClearCheckBoxValue();
                }
            }

            /// <summary>
            /// 儲存chechbox內容
            /// </summary>
            private List<string[]> SaveCheckedState()
            {
                // Returns exactly three arrays, one per column in order, each holding the checked
                // numbers "1".."11" as unpadded strings in ascending order.
                var nLnAstSelectedNumber = new List<string[]>();          //儲存三列所選號碼的陣列
                var nLnAstSelectedList = new List<string>();              //儲存要轉id
                string stBarValue = "";
                // One pass per column; col picks the checkbox name prefix for that column.
                for (int col = 1; col <= 3; col++)
                {
                    switch (col)
                    {
                        case 1:
                            stBarValue = "chkFirstBarRandNumber";
                            break;

                        case 2:
                            stBarValue = "chkSecondBarRandNumber";
                            break;

                        case 3:
                            stBarValue = "chkThirdBarRandNumber";
                            break;
                    }

                    for (int i = 1; i <= 11; i++)
                    {
                        var mycheckBox = m_oMainFormObject.Controls.Find(stBarValue + i, true).FirstOrDefault() as CheckBox;
                        if (mycheckBox.Checked)
                        {
                            nLnAstSelectedList.Add(i.ToString());
                        }
                    }
                    // ToArray copies the collected numbers, so the shared list can be cleared and
                    // reused for the next column.
                    nLnAstSelectedNumber.Add(nLnAstSelectedList.ToArray());
                    nLnAstSelectedList.Clear();
                }

                return nLnAstSelectedNumber;
            }

            /// <summary>
            /// 清空全部CheckBox內容
            /// </summary>
            private void ClearCheckBoxValue()
            {
                // Unchecks the three all-select boxes and all 33 number boxes; called after every
                // add or edit and before a row is loaded back.
                var mycheckBox = m_oMainFormObject.Controls.Find("chkFirstBarAllSelect", true).FirstOrDefault() as CheckBox;
                mycheckBox.Checked = false;

                mycheckBox = m_oMainFormObject.Controls.Find("chkSecondBarAllSelect", true).FirstOrDefault() as CheckBox;
                mycheckBox.Checked = false;

                mycheckBox = m_oMainFormObject.Controls.Find("chkThirdBarAllSelect", true).FirstOrDefault() as CheckBox;
                mycheckBox.Checked = false;

                for (int i = 1; i <= 11; i++)
                {
                    mycheckBox = m_oMainFormObject.Controls.Find("chkFirstBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    mycheckBox.Checked = false;
                }

                for (int i = 1; i <= 11; i++)
                {
                    mycheckBox = m_oMainFormObject.Controls.Find("chkSecondBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    mycheckBox.Checked = false;
                }

                for (int i = 1; i <= 11; i++)
                {
                    mycheckBox = m_oMainFormObject.Controls.Find("chkThirdBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    mycheckBox.Checked = false;
                }
            }

            /// <summary>
            /// 號碼轉換
            /// </summary>
            private string BetNumber(List<string[]> p_nLnAstSelectedNumber)
            {
                // Builds the stored bet string: numbers below 10 get a leading zero, numbers in a
                // column are joined with '&', and the three columns with '|'. Checked first column
                // 1 and 10, none in the second, 3 in the third gives "01&10||03".
                string stBetnumber = "";
                for (int i = 0; i < 3; i++)
                {
                    for (int j = 0; j < p_nLnAstSelectedNumber[i].Length; j++)
                    {
                        if (Convert.ToInt32(p_nLnAstSelectedNumber[i][j]) < 10)
                            stBetnumber += "0" + p_nLnAstSelectedNumber[i][j];
                        else
                            stBetnumber += p_nLnAstSelectedNumber[i][j];

                        // No '&' follows a column's last number.
                        if (j < p_nLnAstSelectedNumber[i].Length - 1)
                            stBetnumber += "&";
                    }

                    // Exactly two '|' separators are written, even when columns are empty, so
                    // decoding always sees three parts.
                    if (i < 2)
                        stBetnumber += "|";
                }

                return stBetnumber;
            }

            /// <summary>
            /// 計算投注筆數
            /// </summary>
            private int CountNoteAmount(List<string[]> nLnAstSelectedNumber)
            {
                // The count is the sum of checked numbers over all columns, not a product; the
                // example "01&10||03" counts 2 + 0 + 1 = 3.
                int iamount = 0;
                for (int i = 0; i < 3; i++)
                    iamount += nLnAstSelectedNumber[i].Length;

                return iamount;
            }

            #endregion
        }

        public partial class FiveOfElevenCodeTransformTasteType : iPlayClass
        {
            /// <summary>
            /// Root control for every name lookup in this class.
            /// </summary>
            private MainForm m_oMainFormObject;

            /// <summary>
            /// Builds this play's screen. It fills the play combo from the menu entry whose title
            /// contains the header combo's current text, hooks StartLayout to it and selects the
            /// first entry, which runs StartLayout at once. Then it hides the three-column picker
            /// and repositions labels, combos, buttons and the panel.
            /// </summary>
            public FiveOfElevenCodeTransformTasteType(MainForm p_oMainFormobject)
            {
                this.m_oMainFormObject = p_oMainFormobject;

                var cboPlayHeader_ = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                var cboPlayTypes = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                var cboPlayDenomination = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;

                List<string> myList = new List<string>();
                // The menu entry is searched again on every pass, and the header's selected item
                // must match some title or the lookup result is null.
                for (int i = 0; i < (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString()))).data.realdata.Count; i++)
                {
                    myList.Add((BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString()))).data.realdata[i].app_methodname);
                }

                var strArray = myList.ToArray();

                cboPlayDenomination.Items.Clear();
                cboPlayDenomination.Items.AddRange(strArray);
                // Removing before adding keeps StartLayout subscribed exactly once even if this
                // constructor runs again on the same combo box.
                cboPlayDenomination.SelectedIndexChanged -= StartLayout;
                cboPlayDenomination.SelectedIndexChanged += StartLayout;

                // Items.Clear leaves SelectedIndex at -1, so setting 0 is a change and raises
                // SelectedIndexChanged, which calls StartLayout right here.
                cboPlayDenomination.SelectedIndex = 0;

                HideAndMoveLabel();
                HideCheckBox();
                MoveButton();
                MoveComboBox();
                ChangePanelSize();
            }

            /// <summary>
            /// Wires the current shared strategy's Execute to both the add and edit buttons,
            /// defaulting to the odd/even-order strategy ("定单双") when none has been chosen yet.
            /// </summary>
            public void PlayDenomination()
            {
                var btnAddCodeRotationNumber = m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                var btnEditCodeRotationNumber = m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
                if (FiveOfElevenCodeTransform.m_I_PlayStrategy == null)
                    FiveOfElevenCodeTransform.m_I_PlayStrategy = new FiveOfElevenCodeTransform.FiveOfElevenCodeTransformOrderDouble(m_oMainFormObject);

                // Each call adds another subscription; StartLayout removes the previous strategy's
                // handler before calling this, so buttons fire one strategy at a time.
                btnAddCodeRotationNumber.Click += FiveOfElevenCodeTransform.m_I_PlayStrategy.Execute;
                btnEditCodeRotationNumber.Click += FiveOfElevenCodeTransform.m_I_PlayStrategy.Execute;
            }

            /// <summary>
            /// Stores the strategy in the static slot that StartLayout and PlayDenomination both
            /// use.
            /// </summary>
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                FiveOfElevenCodeTransform.m_I_PlayStrategy = p_I_PlayStrategy;
            }

            /// <summary>
            /// Runs when the play entry changes: it detaches the old button and grid handlers,
            /// picks new handler objects and layout for the entry, and reattaches.
            /// </summary>
            private void StartLayout(object sender, EventArgs e)
            {
                var mycombobox = sender as ComboBox;
                var btnAddCodeRotationNumber = m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                var btnEditCodeRotationNumber = m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
                var dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                // Removal must use the strategy still in the static slot, because a delegate is
                // only removed for the same instance it was added with; replacing the slot first
                // would leave the old handler attached.
                if (FiveOfElevenCodeTransform.m_I_PlayStrategy != null)
                {
                    btnAddCodeRotationNumber.Click -= FiveOfElevenCodeTransform.m_I_PlayStrategy.Execute;
                    btnEditCodeRotationNumber.Click -= FiveOfElevenCodeTransform.m_I_PlayStrategy.Execute;
                }

                // Likewise detaches the previous cell-click handler before MainForm's static is
                // replaced.
                if (MainForm.m_I_CodeTransformCellClick != null)
                    dgvCodeRotationNumberList.CellClick -= MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick;

                // Each known entry builds two separate objects of the same type, one as cell-click
                // handler and one as button strategy. Any other entry replaces neither static, so
                // the old objects are reattached below.
                switch (mycombobox.SelectedItem.ToString())
                {
                    case "定单双":
                        MainForm.m_I_CodeTransformCellClick = new FiveOfElevenCodeTransform.FiveOfElevenCodeTransformOrderDouble(m_oMainFormObject);
                        ChoiceStrategy(new FiveOfElevenCodeTransform.FiveOfElevenCodeTransformOrderDouble(m_oMainFormObject));
                        OrderDoubleLayout();
                        break;

                    case "猜中位":
                        MainForm.m_I_CodeTransformCellClick = new FiveOfElevenCodeTransform.FiveOfElevenCodeTransformGuessMedian(m_oMainFormObject);
                        ChoiceStrategy(new FiveOfElevenCodeTransform.FiveOfElevenCodeTransformGuessMedian(m_oMainFormObject));
                        GuessMedianLayout();
                        break;
                }

                // Attaches the new cell-click handler only after its layout has been shown.
                dgvCodeRotationNumberList.CellClick += MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick;

                ClearControlvalue();
                // Reattaches the chosen strategy's Execute to the add and edit buttons.
                PlayDenomination();
            }

            /// <summary>
            /// 定单双界面
            /// </summary>
            private void OrderDoubleLayout()
            {
                // Shows the six odd/even boxes (0..5) with their all-select box and hides the
                // seven median boxes (1..7) with theirs; GuessMedianLayout below does the
                // opposite.
                var mycheckBox = m_oMainFormObject.Controls.Find("chkSingleAndDoubleBarAllSelect", true).FirstOrDefault() as CheckBox;
                mycheckBox.Visible = true;
                mycheckBox = m_oMainFormObject.Controls.Find("chkGuessMedianBarAllSelect", true).FirstOrDefault() as CheckBox;
                mycheckBox.Visible = false;

                for (int i = 0; i <= 5; i++)
                {
                    mycheckBox = m_oMainFormObject.Controls.Find("chkSingleAndDouble" + i, true).FirstOrDefault() as CheckBox;
                    mycheckBox.Visible = true;
                }

                for (int i = 1; i <= 7; i++)
                {
                    mycheckBox = m_oMainFormObject.Controls.Find("chkGuessMedian" + i, true).FirstOrDefault() as CheckBox;
                    mycheckBox.Visible = false;
                }
            }

            /// <summary>
            /// 猜中位界面
            /// </summary>
            private void GuessMedianLayout()
            {
                var mycheckBox = m_oMainFormObject.Controls.Find("chkSingleAndDoubleBarAllSelect", true).FirstOrDefault() as CheckBox;
                mycheckBox.Visible = false;
                mycheckBox = m_oMainFormObject.Controls.Find("chkGuessMedianBarAllSelect", true).FirstOrDefault() as CheckBox;
                mycheckBox.Visible = true;

                for (int i = 0; i <= 5; i++)
                {
                    mycheckBox = m_oMainFormObject.Controls.Find("chkSingleAndDouble" + i, true).FirstOrDefault() as CheckBox;
                    mycheckBox.Visible = false;
                }

                for (int i = 1; i <= 7; i++)
                {
                    mycheckBox = m_oMainFormObject.Controls.Find("chkGuessMedian" + i, true).FirstOrDefault() as CheckBox;
                    mycheckBox.Visible = true;
                }
            }

            private void HideAndMoveLabel()
            {
                var labFirstNumber = m_oMainFormObject.Controls.Find("labFirstNumber", true).FirstOrDefault() as Label;
                var labSecondNumber = m_oMainFormObject.Controls.Find("labSecondNumber", true).FirstOrDefault() as Label;
                var labThirdNumber = m_oMainFormObject.Controls.Find("labThirdNumber", true).FirstOrDefault() as Label;
                var labCheckNumberinfo = m_oMainFormObject.Controls.Find("labCheckNumberinfo", true).FirstOrDefault() as Label;
                var labChangeNumberRule = m_oMainFormObject.Controls.Find("labChangeNumberRule", true).FirstOrDefault() as Label;
                var labDoubleMode = m_oMainFormObject.Controls.Find("labDoubleMode", true).FirstOrDefault() as Label;
                var labInputNumber = m_oMainFormObject.Controls.Find("labInputNumber", true).FirstOrDefault() as Label;

                labFirstNumber.Visible = false;
                labSecondNumber.Visible = false;
                labThirdNumber.Visible = false;
                labCheckNumberinfo.Visible = false;

                // Places the two rule labels at x = 4, 284 and 314 pixels below labInputNumber, so
                // they sit 30 pixels apart.
                labChangeNumberRule.Location = new Point(4, labInputNumber.Location.Y + 284);
                labDoubleMode.Location = new Point(4, labInputNumber.Location.Y + 314);
            }

            private void HideCheckBox()
            {
                var mycheckBox = m_oMainFormObject.Controls.Find("chkFirstBarAllSelect", true).FirstOrDefault() as CheckBox;
                mycheckBox.Visible = false;
                mycheckBox = m_oMainFormObject.Controls.Find("chkSecondBarAllSelect", true).FirstOrDefault() as CheckBox;
                mycheckBox.Visible = false;
                mycheckBox = m_oMainFormObject.Controls.Find("chkThirdBarAllSelect", true).FirstOrDefault() as CheckBox;
                mycheckBox.Visible = false;

                for (int i = 1; i <= 11; i++)
                {
                    mycheckBox = m_oMainFormObject.Controls.Find("chkFirstBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    mycheckBox.Visible = false;
                }

                for (int i = 1; i <= 11; i++)
                {
                    mycheckBox = m_oMainFormObject.Controls.Find("chkSecondBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    mycheckBox.Visible = false;
                }

                for (int i = 1; i <= 11; i++)
                {
                    mycheckBox = m_oMainFormObject.Controls.Find("chkThirdBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    mycheckBox.Visible = false;
                }
            }

            private void MoveButton()
            {
                var btnAddCodeRotationNumber = m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                var btnEditCodeRotationNumber = m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
                var btnDeleteCodeRotationNumber = m_oMainFormObject.Controls.Find("btnDeleteCodeRotationNumber", true).FirstOrDefault() as Button;
                var btnClearCodeRotationNumber = m_oMainFormObject.Controls.Find("btnClearCodeRotationNumber", true).FirstOrDefault() as Button;

                // Moves all four list buttons to y = 220 and keeps each one's x.
                btnAddCodeRotationNumber.Location = new Point(btnAddCodeRotationNumber.Location.X, 220);
                btnEditCodeRotationNumber.Location = new Point(btnEditCodeRotationNumber.Location.X, 220);
                btnDeleteCodeRotationNumber.Location = new Point(btnDeleteCodeRotationNumber.Location.X, 220);
                btnClearCodeRotationNumber.Location = new Point(btnClearCodeRotationNumber.Location.X, 220);
            }

            private void MoveComboBox()
            {
                var cboBetChangeNumberRule = m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
                var cboBetDoubleMode = m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;
                var labInputNumber = m_oMainFormObject.Controls.Find("labInputNumber", true).FirstOrDefault() as Label;

                // The combos sit at x = 70, 5 pixels above their labels: with labInputNumber at y
                // = 10, the label goes to 294 and its combo to 289.
                cboBetChangeNumberRule.Location = new Point(70, labInputNumber.Location.Y + 279);
                cboBetDoubleMode.Location = new Point(70, labInputNumber.Location.Y + 309);
            }

            //panel的size
            private void ChangePanelSize()
            {
                var myPanel = m_oMainFormObject.Controls.Find("pnlBetNumber", true).FirstOrDefault() as Panel;
                // The panel is set to a fixed 280 by 250 pixels for this play.
                myPanel.Size = new Size(280, 250);
            }
        }
    }
}
