/*
 * Builds and edits rows of bet numbers in the shared dgvCodeRotationNumberList grid for lottery
 * plays. Every control is looked up by name on the main form. The odd/even and guess-median
 * classes each read their checkboxes into one '&'-joined string and add or overwrite a grid row
 * with that string and its count. On a row click they turn the string back into checked boxes. The
 * optional-duplex class fills cboPlayDenomination from BetData's menu for the selected header, and
 * each time a play is picked it swaps which strategy's Execute the add and edit buttons call and
 * which handler the grid's CellClick calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;


namespace GameBot
{
    public partial class FiveOfElevenCodeTransform
    {
        public partial class FiveOfElevenCodeTransformTasteType : iPlayClass
        {
            /// <summary>
            /// Resets the shared entry area. Both rule combo boxes go back to their first entry,
            /// every grid row is removed, and the odd/even boxes 0 to 5 and guess-median boxes 1 to
            /// 7 are unchecked along with their select-all boxes. Each named control must exist,
            /// because every lookup result is used directly.
            /// </summary>
            private void ClearControlvalue()
            {
                CheckBox oCheckBox;
                ComboBox cboBetChangeNumberRule = this.m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
                ComboBox cboBetDoubleMode = this.m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;
                DataGridView dgvCodeRotationNumberList = this.m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                // Index 0 requires each combo box to hold at least one item.
                cboBetChangeNumberRule.SelectedIndex = 0;
                cboBetDoubleMode.SelectedIndex = 0;
                dgvCodeRotationNumberList.Rows.Clear();

                
                oCheckBox = this.m_oMainFormObject.Controls.Find("chkSingleAndDoubleBarAllSelect", true).FirstOrDefault() as CheckBox;
                oCheckBox.Checked = false;

                oCheckBox = this.m_oMainFormObject.Controls.Find("chkGuessMedianBarAllSelect", true).FirstOrDefault() as CheckBox;
                oCheckBox.Checked = false;

                // Same 0 to 5 range that the odd/even strategy reads and writes.
                for (int i = 0; i <= 5; i++)
                {
                    oCheckBox = this.m_oMainFormObject.Controls.Find("chkSingleAndDouble" + i, true).FirstOrDefault() as CheckBox;
                    oCheckBox.Checked = false;
                }

                // Same 1 to 7 range that the guess-median strategy reads and writes.
                for (int i = 1; i <= 7; i++)
                {
                    oCheckBox = this.m_oMainFormObject.Controls.Find("chkGuessMedian" + i, true).FirstOrDefault() as CheckBox;
                    oCheckBox.Checked = false;
                }
            }
        }

        /// <summary>
         /// 5星单双滚动 0~5
         /// </summary>
        public class FiveOfElevenCodeTransformOrderDouble : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// Main form whose Controls tree is searched by name for every control this strategy
            /// reads or changes; it is set once by the constructor.
            /// </summary>
            private MainForm m_oMainFormObject;
            /// <summary>
            /// 初始化 Form
            /// </summary>
            /// <param name="p_oMainFormObject"></param>
            public FiveOfElevenCodeTransformOrderDouble(MainForm p_oMainFormObject)
            {
                this.m_oMainFormObject = p_oMainFormObject;
            }
            /// <summary>
            /// dgv 選擇一行  CheckBox 跟著改變
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                DataGridView dataGridView = sender as DataGridView;
                // RowIndex -1 is the column header row, so a header click leaves the checkboxes as
                // they are.
                if (!e.RowIndex.Equals(-1))
                {
                    if (dataGridView.RowCount > 0)
                    {
                        string stNumberArea = "";
                        string stOddEvenNumber = "";
                        CheckBox checkBox;
                        List<string[]> enames = new List<string[]>();
                        // Cell 1 holds the '&'-joined labels written by AddBetNumber or
                        // EditBetNumber. The value comes from CurrentRow, not from e.RowIndex.
                        stNumberArea = dataGridView.CurrentRow.Cells[1].Value.ToString();
                        enames.Add(stNumberArea.Split('&'));
                        // Clears first, so after the loop only the combinations stored in this row
                        // are checked.
                        ClearCheckBoxValue();
                        for (int i = 0; i < enames[0].Length; i++)
                        {
                            // Each label maps to the box whose index equals the count before 双.
                            // For example, "4单1双" checks chkSingleAndDouble1 and "0单5双" checks
                            // chkSingleAndDouble5. These cases must match the checkbox Text values
                            // that SaveCheckedState stores. A label that matches no case leaves
                            // stOddEvenNumber as the previous label set it.
                            switch (enames[0][i])
                            {
                                case "5单0双":
                                    stOddEvenNumber = "0";
                                    break;
                                case "4单1双":
                                    stOddEvenNumber = "1";
                                    break;
                                case "3单2双":
                                    stOddEvenNumber = "2";
                                    break;
                                case "2单3双":
                                    stOddEvenNumber = "3";
                                    break;
                                case "1单4双":
                                    stOddEvenNumber = "4";
                                    break;
                                case "0单5双":
                                    stOddEvenNumber = "5";
                                    break;
                            }
                            checkBox = this.m_oMainFormObject.Controls.Find("chkSingleAndDouble" + stOddEvenNumber, true).FirstOrDefault() as CheckBox;
                            checkBox.Checked = true;
                        }
                    }
                    else
                    {
                        // With no rows there is nothing to show, so the boxes are only cleared.
                        ClearCheckBoxValue();
                    }
                }
            }
            /// <summary>
            /// 出發 方法
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                // The clicked button's caption picks the action: "添加" appends a row and "修改"
                // overwrites the current row.
                Button btnActionMode = sender as Button;
                List<string[]> nLnAstSelectedNumber;
                string stBetnumber = "";
                DataGridView dataGridView = this.m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                // SaveCheckedState always returns a list with exactly one array, so element 0
                // exists; an empty array means no box is checked.
                nLnAstSelectedNumber = SaveCheckedState();
                if (nLnAstSelectedNumber[0].Length != 0)
                {
                    // Editing needs a row to overwrite, while adding does not, so only "修改" is
                    // refused on an empty grid.
                    if (dataGridView.RowCount < 1 && btnActionMode.Text == "修改")
                    {
                        this.m_oMainFormObject.Alert("请先添加一组号码。");
                    }
                    else
                    {
                        // Texts "A" and "B" checked give "A&B", which is stored in cell 1 and
                        // split again by the CellClick handler.
                        stBetnumber = BetNumber(nLnAstSelectedNumber);

                        switch (btnActionMode.Text)
                        {
                            case "添加":
                                // Caps the grid at 30 rows. At 29 rows the add still runs and
                                // makes 30, and at 30 rows the alert is shown instead.
                                if (dataGridView.RowCount < 30)
                                {
                                    // The note count passed on is the number of checked
                                    // combinations, stored in cell 2.
                                    AddBetNumber(stBetnumber, nLnAstSelectedNumber[0].Length);
                                }
                                else
                                {
                                    this.m_oMainFormObject.Alert("投注号码不能超过30笔。");
                                }

                                break;
                            case "修改":
                                EditBetNumber(stBetnumber, nLnAstSelectedNumber[0].Length);
                                break;
                            // Any other caption does nothing.
                            default:
                                break;
                        }
                    }
                }
                else
                {
                    this.m_oMainFormObject.Alert("请至少勾选一个组合。");
                }
            }
            /// <summary>
            /// 添加 號碼
            /// </summary>
            /// <param name="p_stBetnumber"></param>
            /// <param name="p_iNoteCount"></param>
            private void AddBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                // Rows.Add fills the columns in order: a 1-based sequence number, the bet string,
                // and the count. With 2 existing rows the new row gets 3.
                DataGridView dataGridView = this.m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                dataGridView.Rows.Add(dataGridView.RowCount + 1, p_stBetnumber, p_iNoteCount);
                // The new row is selected and made current, so a following "修改" or a read of
                // CurrentRow targets the row just added.
                dataGridView.Rows[dataGridView.RowCount - 1].Selected = true;
                dataGridView.CurrentCell = dataGridView.Rows[dataGridView.RowCount - 1].Cells[1];
                // Unchecks the boxes so the next combination starts empty.
                ClearCheckBoxValue();
            }
            /// <summary>
            /// 修改 號碼
            /// </summary>
            /// <param name="p_stBetnumber"></param>
            /// <param name="p_iNoteCount"></param>
            private void EditBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dataGridView = this.m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                // The overwrite goes into whichever row is current, so the row the user last
                // clicked or added is the one replaced.
                if (dataGridView.RowCount > 0)
                {
                    dataGridView.Rows[dataGridView.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    dataGridView.Rows[dataGridView.CurrentRow.Index].Cells[2].Value = p_iNoteCount;
                    ClearCheckBoxValue();
                }
            }
            /// <summary>
            /// 儲存 CheckBox 的 值
            /// </summary>
            /// <returns></returns>
            private List<string[]> SaveCheckedState()
            {
                // Wraps the checked texts in a one-element list; callers read only element 0.
                List<string[]> nLnAstSelectedNumber = new List<string[]>();
                List<string> n1LstSelectedOddEven = new List<string>();
                CheckBox oCheckBox;

                for (int i = 0; i <= 5; i++)
                {
                    oCheckBox = this.m_oMainFormObject.Controls.Find("chkSingleAndDouble" + i, true).FirstOrDefault() as CheckBox;
                    if (oCheckBox.Checked)
                    {
                        // Stores the box's Text, not its index. That text is what ends up in the
                        // row string and what the CellClick switch matches on.
                        n1LstSelectedOddEven.Add(oCheckBox.Text);
                    }
                }
                nLnAstSelectedNumber.Add(n1LstSelectedOddEven.ToArray());
                return nLnAstSelectedNumber;
            }
            /// <summary>
            /// Single Double 號碼選取
            /// </summary>
            /// <returns></returns>
            private string BetNumber(List<string[]> p_nLnAstSelectedNumber)
            {
                // Joins the texts with '&' and adds no trailing separator: ["a","b","c"] becomes
                // "a&b&c", and an empty array gives "".
                string betNumber = "";
                for (int j = 0; j < p_nLnAstSelectedNumber[0].Length; j++)
                {
                    betNumber += p_nLnAstSelectedNumber[0][j];
                    if (j < p_nLnAstSelectedNumber[0].Length - 1)
                    {
                        betNumber += "&";
                    }
                }
                return betNumber;
            }
            /// <summary>
            /// 清空 選取 的 checkBox value
            /// </summary>
            private void ClearCheckBoxValue()
            {
                CheckBox oCheckBox;
                // The select-all box is unchecked together with the six combination boxes.
                oCheckBox = this.m_oMainFormObject.Controls.Find("chkSingleAndDoubleBarAllSelect", true).FirstOrDefault() as CheckBox;
                oCheckBox.Checked = false;

                
                for (int i = 0; i <= 5; i++)
                {
                    oCheckBox = this.m_oMainFormObject.Controls.Find("chkSingleAndDouble" + i, true).FirstOrDefault() as CheckBox;
                    if (oCheckBox.Checked)
                    {
                        oCheckBox.Checked = false;
                    }
                }
            }
        }
        /// <summary>
        /// 5星猜中位
        /// </summary>
        public class FiveOfElevenCodeTransformGuessMedian : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// Main form searched by name for this strategy's checkboxes and grid; it is set once
            /// by the constructor.
            /// </summary>
            private MainForm m_oMainFormObject;
            /// <summary>
            /// 初始化 Form
            /// </summary>
            /// <param name="p_oMainFormObject"></param>
            public FiveOfElevenCodeTransformGuessMedian(MainForm p_oMainFormObject)
            {
                this.m_oMainFormObject = p_oMainFormObject;
            }
            /// <summary>
            /// dgv 選擇一行  CheckBox 跟著改變
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                DataGridView dataGridView = sender as DataGridView;
                // RowIndex -1 is the header row, which changes nothing.
                if (!e.RowIndex.Equals(-1))
                {
                    if (dataGridView.RowCount > 0)
                    {
                        string stNumberArea = "";
                        int stNumber = 0;
                        CheckBox checkBox;
                        List<string[]> enames = new List<string[]>();
                        // Cell 1 holds numbers joined by '&', such as "3&5", as built by
                        // BetNumber.
                        stNumberArea = dataGridView.CurrentRow.Cells[1].Value.ToString();
                        enames.Add(stNumberArea.Split('&'));
                        ClearCheckBoxValue();
                        for (int i = 0; i < enames[0].Length; i++)
                        {
                            // Reverses SaveCheckedState's i + 2 offset: "3" checks chkGuessMedian1
                            // and "9" checks chkGuessMedian7, so "3&5" checks boxes 1 and 3.
                            // Convert.ToInt32 throws FormatException on a part that is not a
                            // number.
                            stNumber = Convert.ToInt32(enames[0][i]) - 2;
                            checkBox = this.m_oMainFormObject.Controls.Find("chkGuessMedian" + stNumber, true).FirstOrDefault() as CheckBox;
                            checkBox.Checked = true;
                        }
                    }
                    else
                    {
                        ClearCheckBoxValue();
                    }
                }
            }
            /// <summary>
            /// 出發 方法
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                Button btnActionMode = sender as Button;
                List<string[]> nLnAstSelectedNumber;
                string stBetnumber = "";
                DataGridView dataGridView = this.m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                // Element 0 always exists; its length is the number of checked boxes.
                nLnAstSelectedNumber = SaveCheckedState();
                if (nLnAstSelectedNumber[0].Length != 0)
                {
                    // "修改" needs an existing row to overwrite.
                    if (dataGridView.RowCount < 1 && btnActionMode.Text == "修改")
                    {
                        this.m_oMainFormObject.Alert("请先添加一组号码。");
                    }
                    else
                    {
                        // Checked boxes 1 and 3 give "3&5".
                        stBetnumber = BetNumber(nLnAstSelectedNumber);
                        switch (btnActionMode.Text)
                        {
                            // In this class, adding checks no row count before appending.
                            case "添加":
                                AddBetNumber(stBetnumber, nLnAstSelectedNumber[0].Length);
                                break;
                            case "修改":
                                // Overwrites the current row's string and count.
                                EditBetNumber(stBetnumber, nLnAstSelectedNumber[0].Length);
                                break;
                        }
                    }
                }
                else
                {
                    this.m_oMainFormObject.Alert("请至少勾选一个号码。");
                }
            }
            /// <summary>
            /// 添加 號碼
            /// </summary>
            /// <param name="p_stBetnumber"></param>
            /// <param name="p_iNoteCount"></param>
            private void AddBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dataGridView = this.m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                // Columns are the 1-based sequence number, the joined numbers, and the count of
                // numbers.
                dataGridView.Rows.Add(dataGridView.RowCount + 1, p_stBetnumber, p_iNoteCount);
                dataGridView.Rows[dataGridView.RowCount - 1].Selected = true;
                // Making the new row current lets a following edit or CellClick work on it.
                dataGridView.CurrentCell = dataGridView.Rows[dataGridView.RowCount - 1].Cells[1];
                ClearCheckBoxValue();
            }
            /// <summary>
            /// 修改 號碼
            /// </summary>
            /// <param name="p_stBetnumber"></param>
            /// <param name="p_iNoteCount"></param>
            private void EditBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dataGridView = this.m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                // Edits only when rows exist and writes into the current row's cells 1 and 2.
                if (dataGridView.RowCount > 0)
                {
                    dataGridView.Rows[dataGridView.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    dataGridView.Rows[dataGridView.CurrentRow.Index].Cells[2].Value = p_iNoteCount;
                    ClearCheckBoxValue();
                }
            }
            /// <summary>
            /// 儲存 CheckBox 的 值
            /// </summary>
            /// <returns></returns>
            private List<string[]> SaveCheckedState()
            {
                List<string[]> nLnAstSelectedNumber = new List<string[]>();
                List<string> n1LstSelectedNumber = new List<string>();
                CheckBox oCheckBox;

                // Box i stands for the number i + 2, so boxes 1 to 7 yield "3" to "9".
                for (int i = 1; i <= 7; i++)
                {
                    oCheckBox = this.m_oMainFormObject.Controls.Find("chkGuessMedian" + i, true).FirstOrDefault() as CheckBox;
                    if (oCheckBox.Checked)
                    {
                        // The number, not the box text, is what gets stored, and the CellClick
                        // handler subtracts 2 to find the box again.
                        n1LstSelectedNumber.Add((i + 2).ToString());
                    }
                }
                nLnAstSelectedNumber.Add(n1LstSelectedNumber.ToArray());
                return nLnAstSelectedNumber;
            }
            /// <summary>
            /// 猜中位 號碼選取
            /// </summary>
            /// <returns></returns>
            private string BetNumber(List<string[]> p_nLnAstSelectedNumber)
            {
                // Joins the numbers with '&' and no trailing separator; ["4","6"] becomes "4&6".
                string betNumber = "";
                for (int j = 0; j < p_nLnAstSelectedNumber[0].Length; j++)
                {
                    betNumber += p_nLnAstSelectedNumber[0][j];
                    if (j < p_nLnAstSelectedNumber[0].Length - 1)
                    {
                        betNumber += "&";
                    }
                }
                return betNumber;
            }
            /// <summary>
            /// 清空 選取 的 checkBox value
            /// </summary>
            private void ClearCheckBoxValue()
            {
                CheckBox oCheckBox;
                // Unchecks the select-all box and then boxes 1 to 7.
                oCheckBox = this.m_oMainFormObject.Controls.Find("chkGuessMedianBarAllSelect", true).FirstOrDefault() as CheckBox;
                oCheckBox.Checked = false;
                for (int i = 1; i <= 7; i++)
                {
                    oCheckBox = this.m_oMainFormObject.Controls.Find("chkGuessMedian" + i, true).FirstOrDefault() as CheckBox;
                    if (oCheckBox.Checked)
                    {
                        oCheckBox.Checked = false;
                    }
                }
            }
        }
        /// <summary>
        /// 5-11 -选_一中一结构
        /// </summary>
        public partial class FiveOfElevenCodeTransformOptionalDuplex : iPlayClass
        {
            /// <summary>
            /// Main form whose controls this class lays out and whose events it wires; it is set at
            /// the start of the constructor.
            /// </summary>
            private MainForm m_oMainFormObject;
            /// <summary>
            /// Fills the play combo box, which through its SelectedIndexChanged event runs
            /// StartLayout once, and then arranges labels, checkboxes, buttons and combo boxes for
            /// the pick-numbers layout.
            /// </summary>
            public FiveOfElevenCodeTransformOptionalDuplex(MainForm p_oMainFormobject)
            {
                {
                    this.m_oMainFormObject = p_oMainFormobject;
                    // cboPlayHeader must already have a selected item, because its text chooses
                    // the menu entry below.
                    ComboBox cboPlayHeader_ = this.m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                    ComboBox cboPlayTypes = this.m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                    ComboBox cboPlayDenomination = this.m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
                    List<string> playTapeTypes = new List<string>();
                    string[] playTapeType;

                    // Find returns the first app_menu entry whose title contains the header text.
                    // Each realdata item's app_methodname becomes one entry of
                    // cboPlayDenomination, in the same order.
                    for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata.Count; i++)
                    {
                        playTapeTypes.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata[i].app_methodname);
                    }

                    //Init  ComboBox
                    playTapeType = playTapeTypes.ToArray();
                    // Clearing leaves SelectedIndex at -1, so setting it to 0 below counts as a
                    // change, raises SelectedIndexChanged and runs StartLayout inside this
                    // constructor. That needs at least one item.
                    cboPlayDenomination.Items.Clear();
                    cboPlayDenomination.Items.AddRange(playTapeType);
                    cboPlayDenomination.SelectedIndexChanged -= StartLayout;
                    // Detaching first keeps this instance's StartLayout attached only once. Each
                    // header change builds a new combo box before this class is made, so no other
                    // instance's handler is on it.
                    cboPlayDenomination.SelectedIndexChanged += StartLayout;
                    // Fires StartLayout for the first play, so a strategy and a grid click handler
                    // are in place before the layout calls below run.
                    cboPlayDenomination.SelectedIndex = 0;


                }
                //Init  Control

                HideAndMoveLabel();
                // Shows the first bar of eleven number boxes and hides every other group.
                ShowAndHideCheckBox();
                MoveButton();
                MoveComboBox();
                ChangePanelSize();
            }
            /// <summary>
            /// Attaches the current strategy's Execute to both the add and edit buttons. If no
            /// strategy is set yet, it first creates the optional strategy. Calling this twice
            /// without detaching attaches Execute twice, so StartLayout detaches before calling it.
            /// </summary>
            public void PlayDenomination()
            {
                Button btnAddCodeRotationNumber = this.m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                Button btnEditCodeRotationNumber = this.m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
                if (m_I_PlayStrategy == null)
                {
                    m_I_PlayStrategy = new FiveOfElevenCodeTransformOptional(m_oMainFormObject);
                }
                btnAddCodeRotationNumber.Click += m_I_PlayStrategy.Execute;
                btnEditCodeRotationNumber.Click += m_I_PlayStrategy.Execute;
            }
            /// <summary>
            /// Replaces the strategy whose Execute the buttons will call; the previous one must
            /// already be detached.
            /// </summary>
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                m_I_PlayStrategy = p_I_PlayStrategy;
            }
            /// <summary>
            /// 設定 初始 佈局
            /// </summary>
            private void StartLayout(object sender, EventArgs e)
            {
                //重新 Initial 介面 

                Button btnAddCodeRotationNumber = this.m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                Button btnEditCodeRotationNumber = this.m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
                Label labCheckNumberinfo = this.m_oMainFormObject.Controls.Find("labCheckNumberinfo", true).FirstOrDefault() as Label;
                DataGridView dataGridView = this.m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                // Defaults to 1 until SelectOptionalNumber returns the pick count.
                int selectedNumber = 1;

                // Runs on every selection change of cboPlayDenomination. The old strategy's
                // Execute is removed using the same instance that was attached; without this, one
                // click would run both the old and new strategies.
                if (m_I_PlayStrategy != null)
                {
                    btnAddCodeRotationNumber.Click -= m_I_PlayStrategy.Execute;
                    btnEditCodeRotationNumber.Click -= m_I_PlayStrategy.Execute;
                }
                // "任选三中三" yields 3, so the label reads "(任意选择3个或\n3个以上号码。)".
                selectedNumber = SelectOptionalNumber();
                labCheckNumberinfo.Text = "(任意选择" + selectedNumber + "个或\n" + selectedNumber + "个以上号码。)";

                // MainForm.m_I_CodeTransformCellClick is static and shared across plays, so the
                // handler another play attached to the grid is removed before it is replaced.
                if (MainForm.m_I_CodeTransformCellClick != null)
                {
                    dataGridView.CellClick -= MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick;
                }
                // The grid click handler and the button strategy are separate instances of the
                // same class, so they share no fields.
                MainForm.m_I_CodeTransformCellClick = new FiveOfElevenCodeTransformOptional(m_oMainFormObject);
                dataGridView.CellClick += MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick;
                ChoiceStrategy(new FiveOfElevenCodeTransformOptional(m_oMainFormObject));
                // The order matters: the strategy is already set here, so PlayDenomination skips
                // its null branch and attaches this new instance's Execute.
                ClearControlvalue();
                PlayDenomination();
            }
            /// <summary>
            /// 選擇 玩法 方案
            /// </summary>
            /// <returns></returns>
            private int SelectOptionalNumber()
            {

                // Turns the selected play name into how many numbers must be picked. The three
                // "中五" plays give 6, 7 and 8, and any unlisted name keeps the default of 1.
                ComboBox cboPlayDenomination = this.m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
                int oSelectedNumber = 1;

                // Needs a selected item; the text is compared exactly with each case.
                switch (cboPlayDenomination.SelectedItem.ToString())
                {
                    case "任选一中一":
                        oSelectedNumber = 1;
                        break;
                    case "任选二中二":
                        oSelectedNumber = 2;
                        break;
                    case "任选三中三":
                        oSelectedNumber = 3;
                        break;
                    case "任选四中四":
                        oSelectedNumber = 4;
                        break;
                    case "任选五中五":
                        oSelectedNumber = 5;
                        break;
                    case "任选六中五":
                        // A 中五 play with six picks returns 6, the count of numbers to choose, not
                        // 5.
                        oSelectedNumber = 6;
                        break;
                    case "任选七中五":
                        oSelectedNumber = 7;
                        break;
                    case "任选八中五":
                        oSelectedNumber = 8;
                        break;
                    // Unlisted names fall through to the default of 1.
                    default:
                        break;
                }

                return oSelectedNumber;
            }
            #region 控制項 版际
            /// <summary>
            ///  label控制
            /// </summary>
            private void HideAndMoveLabel()
            {
                // Hides the three position labels, shows the pick hint, and places the rule and
                // double-mode labels at fixed offsets below labInputNumber.
                Label labFirstNumber = this.m_oMainFormObject.Controls.Find("labFirstNumber", true).FirstOrDefault() as Label;
                Label labSecondNumber = this.m_oMainFormObject.Controls.Find("labSecondNumber", true).FirstOrDefault() as Label;
                Label labThirdNumber = this.m_oMainFormObject.Controls.Find("labThirdNumber", true).FirstOrDefault() as Label;
                Label labCheckNumberinfo = this.m_oMainFormObject.Controls.Find("labCheckNumberinfo", true).FirstOrDefault() as Label;
                Label labChangeNumberRule = this.m_oMainFormObject.Controls.Find("labChangeNumberRule", true).FirstOrDefault() as Label;
                Label labDoubleMode = this.m_oMainFormObject.Controls.Find("labDoubleMode", true).FirstOrDefault() as Label;
                Label labInputNumber = this.m_oMainFormObject.Controls.Find("labInputNumber", true).FirstOrDefault() as Label;
                labFirstNumber.Visible = false;
                labSecondNumber.Visible = false;
                labThirdNumber.Visible = false;
                labCheckNumberinfo.Visible = true;
                // Starting hint for one pick. StartLayout replaces it with the count of the
                // selected play.
                labCheckNumberinfo.Text = "(任意选择1个或\n1个以上号码。)";
                // Positions are relative to labInputNumber's Y, so moving that label moves these
                // two with it: 284 and 314 pixels below, at x 4.
                labChangeNumberRule.Location = new System.Drawing.Point(4, labInputNumber.Location.Y + 284);
                labDoubleMode.Location = new System.Drawing.Point(4, labInputNumber.Location.Y + 314);
            }
            /// <summary>
            /// CheckBox 控制
            /// </summary>
            private void ShowAndHideCheckBox()
            {
                // Shows the first bar's select-all box and hides the select-all boxes of the
                // second and third bars, the odd/even group and the guess-median group.
                CheckBox oCheckBox;
                oCheckBox = this.m_oMainFormObject.Controls.Find("chkFirstBarAllSelect", true).FirstOrDefault() as CheckBox;
                oCheckBox.Visible = true;

                oCheckBox = this.m_oMainFormObject.Controls.Find("chkSecondBarAllSelect", true).FirstOrDefault() as CheckBox;
                oCheckBox.Visible = false;


                oCheckBox = this.m_oMainFormObject.Controls.Find("chkThirdBarAllSelect", true).FirstOrDefault() as CheckBox;
                oCheckBox.Visible = false;

                oCheckBox = this.m_oMainFormObject.Controls.Find("chkSingleAndDoubleBarAllSelect", true).FirstOrDefault() as CheckBox;
                oCheckBox.Visible = false;

                oCheckBox = this.m_oMainFormObject.Controls.Find("chkGuessMedianBarAllSelect", true).FirstOrDefault() as CheckBox;
                oCheckBox.Visible = false;

                // All eleven number boxes of the first bar are shown; these are the only number
                // boxes this layout leaves visible.
                for (int i = 1; i <= 11; i++)
                {
                    oCheckBox = this.m_oMainFormObject.Controls.Find("chkFirstBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    oCheckBox.Visible = true;
                }
                // Second and third bar boxes 1 to 11 are hidden because this play uses a single
                // bar.
                for (int i = 1; i <= 11; i++)
                {
                    oCheckBox = this.m_oMainFormObject.Controls.Find("chkSecondBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    oCheckBox.Visible = false;
                }

                for (int i = 1; i <= 11; i++)
                {
                    oCheckBox = this.m_oMainFormObject.Controls.Find("chkThirdBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    oCheckBox.Visible = false;
                }

                // The odd/even boxes 0 to 5 and the guess-median boxes 1 to 7 belong to other
                // plays and are hidden here.
                for (int i = 0; i <= 5; i++)
                {
                    oCheckBox = this.m_oMainFormObject.Controls.Find("chkSingleAndDouble" + i, true).FirstOrDefault() as CheckBox;
                    oCheckBox.Visible = false;
                }

                for (int i = 1; i <= 7; i++)
                {
                    oCheckBox = this.m_oMainFormObject.Controls.Find("chkGuessMedian" + i, true).FirstOrDefault() as CheckBox;
                    oCheckBox.Visible = false;
                }
            }
            /// <summary>
            /// 按鈕 控制項
            /// </summary>
            private void MoveButton()
            {
                // Moves the add, edit, delete and clear buttons to y 220 and keeps each one's X.
                Button btnAddCodeRotationNumber = this.m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                Button btnEditCodeRotationNumber = this.m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
                Button btnDeleteCodeRotationNumber = this.m_oMainFormObject.Controls.Find("btnDeleteCodeRotationNumber", true).FirstOrDefault() as Button;
                Button btnClearCodeRotationNumber = this.m_oMainFormObject.Controls.Find("btnClearCodeRotationNumber", true).FirstOrDefault() as Button;

                btnAddCodeRotationNumber.Location = new System.Drawing.Point(btnAddCodeRotationNumber.Location.X, 220);
                btnEditCodeRotationNumber.Location = new System.Drawing.Point(btnEditCodeRotationNumber.Location.X, 220);
                btnDeleteCodeRotationNumber.Location = new System.Drawing.Point(btnDeleteCodeRotationNumber.Location.X, 220);
                btnClearCodeRotationNumber.Location = new System.Drawing.Point(btnClearCodeRotationNumber.Location.X, 220);
            }
            /// <summary>
            /// ComboBox 控制項
            /// </summary>
            private void MoveComboBox()
            {
                // Places the rule and double-mode combo boxes next to the labels set by
                // HideAndMoveLabel.
                ComboBox cboBetChangeNumberRule = this.m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
                ComboBox cboBetDoubleMode = this.m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;
                Label labInputNumber = this.m_oMainFormObject.Controls.Find("labInputNumber", true).FirstOrDefault() as Label;

                // At x 70 and 279 or 309 below labInputNumber, each combo box sits 5 pixels above
                // its label's offset of 284 or 314, which lines the pair up on one row.
                cboBetChangeNumberRule.Location = new System.Drawing.Point(70, labInputNumber.Location.Y + 279);
                cboBetDoubleMode.Location = new System.Drawing.Point(70, labInputNumber.Location.Y + 309);
            }
            #endregion
        }
    }
}
