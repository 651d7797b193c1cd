/*
 * Turns checkbox picks into lottery bet rows in a grid and back again, for two play types nested
 * in PK10CodeTransform. PK10CodeTransformTheFirstOneDuplex reads the ten first-bar checkboxes,
 * formats the picked numbers as a two-digit, '&'-joined string, counts one note per pick, and adds
 * or overwrites a row of dgvCodeRotationNumberList holding a serial, the bet and the note count.
 * Clicking a row parses that string back into checked boxes. PK10CodeTransformBSSD fills the
 * play-method combo from BetData for the selected header. Each time a method is chosen,
 * StartLayout detaches the handlers held in the static fields PK10CodeTransform.m_I_PlayStrategy
 * and MainForm.m_I_CodeTransformCellClick, replaces both with new PK10CodeTransformBSSDDuplex
 * objects, lays out ten rows of four checkboxes, resets the controls and reattaches the handlers.
 * Every control is reached by name through a recursive Controls.Find on the main form, so the
 * names used here must match the designer's.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
namespace GameBot
{
    public partial class PK10CodeTransform
    {
        #region 類別宣告
        public partial class PK10CodeTransformTheFirstOneDuplex : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// dgvCodeRotationNumberList_CellClick
            /// </summary>
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                // The sender is the grid that raised the event; its current row, not e.RowIndex,
                // supplies the bet string read below.
                DataGridView p_ojbDataGrid_ = sender as DataGridView;
                // A click on the column header reports row index -1 and carries no bet to load.
                if (e.RowIndex.Equals(-1))
                {
                    return;
                }
                // Picks are reloaded whenever the grid holds a row. Otherwise the
                // boxes are just cleared.
                if (p_ojbDataGrid_.RowCount > 0)
                {
                    string p_stNumber_ = "";
                    string p_stNowRandSelected_ = "";
                    string p_stCheckBoxName_ = "";
                    CheckBox p_ojbCheckBox_;
                    List<string[]> p_nLnAstSelectedNumber = new List<string[]>();
                    // Cell 1 holds the bet string written by AddBetNumber or EditBetNumber: bars
                    // are separated by '|' and the numbers of one bar by '&', for example
                    // "01&07&10".
                    p_stNumber_ = p_ojbDataGrid_.CurrentRow.Cells[1].Value.ToString();
                    // With no '|' in the string the split yields one segment, so the list holds a
                    // single array whose element 0 is the whole first-bar string.
                    p_nLnAstSelectedNumber.Add(p_stNumber_.Split('|'));
                    //需要先清掉所有checkbox的勾選
                    ClearCheckBoxValue();
                    // Each '|' segment is one bar; only segment 0 assigns the checkbox name
                    // prefix, which then stays set for any later segment.
                    for (int j = 0; j < p_nLnAstSelectedNumber[0].Length; j++)
                    {
                        switch (j)
                        {
                            case 0:
                                p_stCheckBoxName_ = "chkFirstBarRandNumber";
                                break;
                            default:
                                break;
                        }
                        // An empty segment, such as the one Split returns for an empty cell,
                        // checks nothing.
                        if (!string.IsNullOrEmpty(p_nLnAstSelectedNumber[0][j]))
                        {
                            string[] p_stNumberDetail = p_nLnAstSelectedNumber[0][j].Split('&');
                            for (int i = 0; i < p_stNumberDetail.Length; i++)
                            {
                                // Stored numbers are padded to two digits, so those under 10 lose
                                // their leading character to match the unpadded checkbox suffix:
                                // "07" becomes "7" and targets chkFirstBarRandNumber7, while "10"
                                // is used as it is.
                                if (Convert.ToInt32(p_stNumberDetail[i]) < 10)
                                {
                                    p_stNowRandSelected_ = p_stNumberDetail[i].Substring(1);
                                }
                                else
                                {
                                    p_stNowRandSelected_ = p_stNumberDetail[i];
                                }
                                // Find searches the form's child controls recursively, and the
                                // result is cast and checked directly, so every stored number must
                                // have a matching checkbox.
                                p_ojbCheckBox_ = m_oMainFormObject.Controls.Find(p_stCheckBoxName_ + p_stNowRandSelected_, true).FirstOrDefault() as CheckBox;
                                p_ojbCheckBox_.Checked = true;
                            }
                        }
                    }
                }
                else
                {
                    // With an empty grid there is nothing to reload, so the picks are simply
                    // cleared.
                    ClearCheckBoxValue();
                }
            }
            /// <summary>
            /// 執行
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                // The same handler is attached to both the add and the edit button; the button's
                // caption chooses the action in the switch below.
                Button p_objbtnOperate_ = sender as Button;

                List<string[]> p_nLnAstSelectedNumber;
                string p_stNowBetnumber = "";
                int p_iCountNote = 0;
                DataGridView p_ojbDataGri_ = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                // Index 0 of the returned list holds the checked first-bar numbers as unpadded
                // strings, such as {"1","7","10"}.
                p_nLnAstSelectedNumber = SaveCheckedState();
                if (p_nLnAstSelectedNumber[0].Length != 0)
                {
                    // Editing needs an existing row to overwrite, so an empty grid with the edit
                    // caption stops here with an alert.
                    if (p_ojbDataGri_.RowCount < 1 && p_objbtnOperate_.Text == "修改")
                    {
                        m_oMainFormObject.Alert("请先添加一组号码。");
                        return;
                    }
                    // The string and the count are both built from the same picks, so a row's bet
                    // text and its note count always describe the same selection.
                    p_stNowBetnumber = BetNumber(p_nLnAstSelectedNumber);
                    p_iCountNote = CountNoteAmount(p_nLnAstSelectedNumber);

                    // A zero count is answered with an alert and writes nothing to the grid.
                    if (p_iCountNote > 0)
                    {
                        switch (p_objbtnOperate_.Text)
                        {
                            case "添加":
                                // The grid is capped at 30 rows; at the cap the add is refused
                                // with an alert and the checkboxes keep their picks.
                                if (p_ojbDataGri_.RowCount >= 30)
                                {
                                    m_oMainFormObject.Alert("投注号码不能超过30笔。");
                                    break;
                                }

                                AddBetNumber(p_stNowBetnumber, p_iCountNote);
                                break;
                            // The edit caption overwrites the grid's current row rather than
                            // adding one.
                            case "修改":
                                EditBetNumber(p_stNowBetnumber, p_iCountNote);
                                break;
                            default:
                                break;
                        }
                    }
                    else
                    {
                        m_oMainFormObject.Alert("0注，重复的号码，请重新选择。");
                    }
                }
                else
                {
                    // Reached when no first-bar checkbox is ticked.
                    m_oMainFormObject.Alert("请至少选择一个号码。");
                }
            }
            /// <summary>
            /// AddBetNumber
            /// </summary>
            private void AddBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                // The first column gets RowCount + 1 taken before the add, so the serial runs 1,
                // 2, 3 while rows are only appended: with two rows the new one is numbered 3.
                DataGridView p_ojbDataGri_ = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                p_ojbDataGri_.Rows.Add(new object[] { p_ojbDataGri_.RowCount + 1, p_stBetnumber, p_iNoteCount });
                // Selecting the new row and making its bet cell current makes it the row that a
                // following edit overwrites, unless another row is clicked first.
                p_ojbDataGri_.Rows[p_ojbDataGri_.RowCount - 1].Selected = true;
                p_ojbDataGri_.CurrentCell = p_ojbDataGri_.Rows[p_ojbDataGri_.RowCount - 1].Cells[1];
                // Clearing afterwards leaves the checkboxes ready for the next group.
                ClearCheckBoxValue();
            }
            /// <summary>
            /// EditBetNumber
            /// </summary>
            private void EditBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView p_ojbDataGri_ = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                // CurrentRow is only read when a row exists; with an empty grid nothing changes
                // and the picks stay checked.
                if (p_ojbDataGri_.RowCount > 0)
                {
                    // Only the bet text and note count change; the serial in cell 0 is kept.
                    p_ojbDataGri_.Rows[p_ojbDataGri_.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    p_ojbDataGri_.Rows[p_ojbDataGri_.CurrentRow.Index].Cells[2].Value = p_iNoteCount;
                    ClearCheckBoxValue();
                }
            }
            /// <summary>
            /// SaveCheckedState
            /// </summary>
            private List<string[]> SaveCheckedState()
            {
                // The list gets one array per bar scanned; with the single pass below it always
                // holds exactly one array, possibly empty.
                List<string[]> p_nLnAstSelectedNumber = new List<string[]>();

                List<string> p_nLnTemp = new List<string>();

                string p_stCheckBoxName_ = "";

                // The loop covers bar 1 only, matching the one prefix in the switch.
                for (int i = 1; i <= 1; i++)
                {
                    CheckBox p_ojbCheckBox_;
                    switch (i)
                    {
                        case 1:
                            p_stCheckBoxName_ = "chkFirstBarRandNumber";
                            break;
                        default:
                            break;
                    }
                    // Checkbox suffixes run from 1 to 10 and are read in ascending order, so the
                    // picks come out sorted.
                    for (int j = 1; j < 11; j++)
                    {
                        p_ojbCheckBox_ = m_oMainFormObject.Controls.Find(p_stCheckBoxName_ + j, true).FirstOrDefault() as CheckBox;
                        if (p_ojbCheckBox_.Checked)
                        {
                            p_nLnTemp.Add(j.ToString());
                        }
                    }
                    // ToArray copies the picks, so clearing the temporary list afterwards leaves
                    // the stored array intact and the list empty for another bar.
                    p_nLnAstSelectedNumber.Add(p_nLnTemp.ToArray());
                    p_nLnTemp.Clear();
                }
                return p_nLnAstSelectedNumber;
            }
            /// <summary>
            ///ClearCheckBoxValue
            /// </summary>
            private void ClearCheckBoxValue()
            {
                CheckBox p_ojbCheckBox_;
                // The all-select box is unchecked along with the ten number boxes.
                p_ojbCheckBox_ = m_oMainFormObject.Controls.Find("chkFirstBarAllSelect", true).FirstOrDefault() as CheckBox;
                p_ojbCheckBox_.Checked = false;
                for (int i = 1; i < 11; i++)
                {
                    p_ojbCheckBox_ = m_oMainFormObject.Controls.Find("chkFirstBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    p_ojbCheckBox_.Checked = false;
                }
            }
            /// <summary>
            /// BetNumber
            /// </summary>
            private string BetNumber(List<string[]> p_nLnAstSelectedNumber)
            {
                // Only array 0 is read, and the numbers are joined in the order SaveCheckedState
                // found them, so {"1","7","10"} gives "01&07&10".
                string p_stNumber = "";
                for (int i = 0; i < 1; i++)
                {
                    for (int j = 0; j < p_nLnAstSelectedNumber[i].Length; j++)
                    {
                        // Numbers below 10 get a leading zero so every entry is two digits, the
                        // form that the cell-click parser strips back.
                        if (Convert.ToInt32(p_nLnAstSelectedNumber[i][j]) < 10)
                        {
                            p_stNumber += "0" + p_nLnAstSelectedNumber[i][j];
                        }
                        else
                        {
                            p_stNumber += p_nLnAstSelectedNumber[i][j];
                        }
                        // The separator goes only between entries, never after the last one, so a
                        // single pick of "5" yields "05".
                        if (j < (p_nLnAstSelectedNumber[i].Length - 1))
                        {
                            p_stNumber += "&";
                        }
                    }
                }
                return p_stNumber;
            }
            /// <summary>
            /// CountNoteAmount
            /// </summary>
            private int CountNoteAmount(List<string[]> p_nLnAstSelectedNumber)
            {
                // One note per picked number: three picks give a count of 3, and no picks give 0.
                int p_iNoteAmount = 0;
                List<string> p_nLnAstDefinedNumber0 = new List<string>();
                p_nLnAstDefinedNumber0 = NotRepeatAssemble(p_nLnAstSelectedNumber);
                p_iNoteAmount = p_nLnAstDefinedNumber0.Count;

                return p_iNoteAmount;
            }
            /// <summary>
            /// NotRepeatAssemble
            /// </summary>
            private List<string> NotRepeatAssemble(List<string[]> p_nLnAstSelectedNumber)
            {
                string p_stCombineNumber_;
                List<string> p_nLnAstDefinedNumber = new List<string>();

                // Each first-bar pick becomes its own entry, so the list length equals the number
                // of picks; no combinations of numbers are built.
                for (int i = 0; i < p_nLnAstSelectedNumber[0].Length; i++)
                {
                    p_stCombineNumber_ = "";
                    p_stCombineNumber_ += p_nLnAstSelectedNumber[0][i];
                    p_nLnAstDefinedNumber.Add(p_stCombineNumber_);
                }
                return p_nLnAstDefinedNumber;
            }
        }
        public partial class PK10CodeTransformBSSD : iPlayClass
        {
            /// <summary>
            /// Main form on which the members here look up their controls by name.
            /// </summary>
            private MainForm m_oMainFormObject;
            public PK10CodeTransformBSSD(MainForm p_oMainFormobject)
            {
                m_oMainFormObject = p_oMainFormobject;
                // The header, play type and play method combo boxes; the selected header text
                // picks the menu entry below.
                ComboBox p_cbbNowPlayHeader_ = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                ComboBox p_cbbNowPlayClass_ = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                ComboBox p_cbbNowPlayMethod_ = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
                List<string> p_nLnLotStructure = new List<string>();
                // The app_menu entry used is the first whose title contains the header text, and
                // each of its realdata items contributes its app_methodname, in order, as one
                // method choice; the lookup is repeated on each pass and yields the same entry.
                for (int j = 0; j <= (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(p_cbbNowPlayHeader_.SelectedItem.ToString()))).data.realdata.Count - 1; j++)
                {
                    p_nLnLotStructure.Add((BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(p_cbbNowPlayHeader_.SelectedItem.ToString()))).data.realdata[j].app_methodname);
                }
                string[] p_stLotStructure = p_nLnLotStructure.ToArray();
                // Replacing the items leaves no selection, so the later SelectedIndex assignment
                // counts as a change.
                p_cbbNowPlayMethod_.Items.Clear();
                p_cbbNowPlayMethod_.Items.AddRange(p_stLotStructure);
                // Removing before adding keeps this object's StartLayout from being attached
                // twice.
                p_cbbNowPlayMethod_.SelectedIndexChanged -= StartLayout;
                p_cbbNowPlayMethod_.SelectedIndexChanged += StartLayout;
                // Moving from no selection to index 0 raises SelectedIndexChanged, so StartLayout
                // runs for the first method before the constructor returns; this needs at least
                // one method name in the list, or the assignment throws.
                p_cbbNowPlayMethod_.SelectedIndex = 0;
                // Called only after the first layout pass has run.
                HideCheckBox();
            }


            /// <summary>
            /// 選擇玩法
            /// </summary>
            public void PlayDenomination()
            {
                // Both buttons get the strategy's Execute, which tells add from edit by the
                // button's caption.
                Button p_oBtnOperateButton_ = m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                Button p_oBbtnEditButton_ = m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
                // A strategy is created only when the shared field is empty; when called from
                // StartLayout the field was just set, so the existing one is used.
                if (PK10CodeTransform.m_I_PlayStrategy == null)
                {
                    PK10CodeTransform.m_I_PlayStrategy = new PK10CodeTransform.PK10CodeTransformBSSDDuplex(m_oMainFormObject);
                }
                // The handler is added without removing an earlier one, relying on StartLayout to
                // detach the previous strategy first; each call adds one more subscription.
                p_oBtnOperateButton_.Click += new EventHandler(PK10CodeTransform.m_I_PlayStrategy.Execute);
                p_oBbtnEditButton_.Click += new EventHandler(PK10CodeTransform.m_I_PlayStrategy.Execute);
            }
            /// <summary>
            /// 選擇玩法
            /// </summary>
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                // The field is static, so the strategy set here is the one every later binding and
                // unbinding of the buttons uses.
                PK10CodeTransform.m_I_PlayStrategy = p_I_PlayStrategy;
            }
            /// <summary>
            /// 開始排版
            /// </summary>
            private void StartLayout(object sender, EventArgs e)
            {
                // Runs on every selection change of the play-method combo box, including the one
                // the constructor forces.
                ComboBox p_ojbCombobox_ = sender as ComboBox;
                //取消綁定
                Button p_oBtnOperateButton_ = m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                Button p_oBbtnEditButton_ = m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
                DataGridView p_ojbDataGri_ = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                // Removal must happen before the shared fields are replaced: a delegate only
                // matches when target and method are the same, so a new EventHandler over the old
                // strategy removes the old subscription, while one over the new object would
                // remove nothing and the old handler would keep firing beside it.
                if (PK10CodeTransform.m_I_PlayStrategy != null)
                {
                    p_oBtnOperateButton_.Click -= new EventHandler(PK10CodeTransform.m_I_PlayStrategy.Execute);
                    p_oBbtnEditButton_.Click -= new EventHandler(PK10CodeTransform.m_I_PlayStrategy.Execute);
                }
                // The same holds for the grid's cell-click handler held in MainForm.
                if (MainForm.m_I_CodeTransformCellClick != null)
                {
                    p_ojbDataGri_.CellClick -= new DataGridViewCellEventHandler(MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick);
                }
                // The cell-click handler and the play strategy are two separate
                // PK10CodeTransformBSSDDuplex objects.
                MainForm.m_I_CodeTransformCellClick = new PK10CodeTransform.PK10CodeTransformBSSDDuplex(m_oMainFormObject);
                //重新生成
                ChoiceStrategy(new PK10CodeTransform.PK10CodeTransformBSSDDuplex(m_oMainFormObject));
                // After the checkboxes are placed, the reset unticks them and empties the grid, so
                // rows from the previous method do not survive.
                DuplexLayout();
                ClearControlvalue();
                //綁定事件
                p_ojbDataGri_.CellClick += new DataGridViewCellEventHandler(MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick);
                // With the strategy already set, this only binds its Execute to the add and edit
                // buttons.
                this.PlayDenomination();
            }
            /// <summary>
            ///ClearControlvalue
            /// </summary>
            private void ClearControlvalue()
            {
                CheckBox p_ojbCheckBox_;
                // Both combo boxes must hold at least one item, since setting SelectedIndex to 0
                // on an empty list throws.
                ComboBox p_cboChangeMethod = m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
                ComboBox p_cboDoulbeMethod = m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;
                DataGridView p_ojbDataGri_ = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                p_cboChangeMethod.SelectedIndex = 0;
                p_cboDoulbeMethod.SelectedIndex = 0;
                // All bet rows are dropped, so switching method discards the list built so far.
                p_ojbDataGri_.Rows.Clear();
                // The ten bar all-select boxes are unchecked one by one, first to tenth.
                p_ojbCheckBox_ = m_oMainFormObject.Controls.Find("chkFirstBarBSSDAllSelect", true).FirstOrDefault() as CheckBox;
                p_ojbCheckBox_.Checked = false;
                p_ojbCheckBox_ = m_oMainFormObject.Controls.Find("chkSecondBarBSSDAllSelect", true).FirstOrDefault() as CheckBox;
                p_ojbCheckBox_.Checked = false;
                p_ojbCheckBox_ = m_oMainFormObject.Controls.Find("chkThirdBarBSSDAllSelect", true).FirstOrDefault() as CheckBox;
                p_ojbCheckBox_.Checked = false;
                p_ojbCheckBox_ = m_oMainFormObject.Controls.Find("chkFourthBarBSSDAllSelect", true).FirstOrDefault() as CheckBox;
                p_ojbCheckBox_.Checked = false;
                p_ojbCheckBox_ = m_oMainFormObject.Controls.Find("chkFifthBarBSSDAllSelect", true).FirstOrDefault() as CheckBox;
                p_ojbCheckBox_.Checked = false;
                p_ojbCheckBox_ = m_oMainFormObject.Controls.Find("chkSixthBarBSSDAllSelect", true).FirstOrDefault() as CheckBox;
                p_ojbCheckBox_.Checked = false;
                p_ojbCheckBox_ = m_oMainFormObject.Controls.Find("chkSeventhBarBSSDAllSelect", true).FirstOrDefault() as CheckBox;
                p_ojbCheckBox_.Checked = false;
                p_ojbCheckBox_ = m_oMainFormObject.Controls.Find("chkEighthBarBSSDAllSelect", true).FirstOrDefault() as CheckBox;
                p_ojbCheckBox_.Checked = false;
                p_ojbCheckBox_ = m_oMainFormObject.Controls.Find("chkNinthBarBSSDAllSelect", true).FirstOrDefault() as CheckBox;
                p_ojbCheckBox_.Checked = false;
                p_ojbCheckBox_ = m_oMainFormObject.Controls.Find("chkTenthBarBSSDAllSelect", true).FirstOrDefault() as CheckBox;
                p_ojbCheckBox_.Checked = false;
                // Each bar has four number checkboxes with suffixes 0 to 3; these ten loops
                // uncheck them bar by bar.
                for (int j = 0; j < 4; j++)
                {
                    p_ojbCheckBox_ = m_oMainFormObject.Controls.Find("chkFirstBSSDNumber" + j, true).FirstOrDefault() as CheckBox;
                    p_ojbCheckBox_.Checked = false;
                }
                for (int j = 0; j < 4; j++)
                {
                    p_ojbCheckBox_ = m_oMainFormObject.Controls.Find("chkSecondBSSDNumber" + j, true).FirstOrDefault() as CheckBox;
                    p_ojbCheckBox_.Checked = false;
                }
                for (int j = 0; j < 4; j++)
                {
                    p_ojbCheckBox_ = m_oMainFormObject.Controls.Find("chkThirdBSSDNumber" + j, true).FirstOrDefault() as CheckBox;
                    p_ojbCheckBox_.Checked = false;
                }
                for (int j = 0; j < 4; j++)
                {
                    p_ojbCheckBox_ = m_oMainFormObject.Controls.Find("chkFourthBSSDNumber" + j, true).FirstOrDefault() as CheckBox;
                    p_ojbCheckBox_.Checked = false;
                }
                for (int j = 0; j < 4; j++)
                {
                    p_ojbCheckBox_ = m_oMainFormObject.Controls.Find("chkFifthBSSDNumber" + j, true).FirstOrDefault() as CheckBox;
                    p_ojbCheckBox_.Checked = false;
                }
                for (int j = 0; j < 4; j++)
                {
                    p_ojbCheckBox_ = m_oMainFormObject.Controls.Find("chkSixthBSSDNumber" + j, true).FirstOrDefault() as CheckBox;
                    p_ojbCheckBox_.Checked = false;
                }
                for (int j = 0; j < 4; j++)
                {
                    p_ojbCheckBox_ = m_oMainFormObject.Controls.Find("chkSeventhBSSDNumber" + j, true).FirstOrDefault() as CheckBox;
                    p_ojbCheckBox_.Checked = false;
                }
                for (int j = 0; j < 4; j++)
                {
                    p_ojbCheckBox_ = m_oMainFormObject.Controls.Find("chkEighthBSSDNumber" + j, true).FirstOrDefault() as CheckBox;
                    p_ojbCheckBox_.Checked = false;
                }
                for (int j = 0; j < 4; j++)
                {
                    p_ojbCheckBox_ = m_oMainFormObject.Controls.Find("chkNinthBSSDNumber" + j, true).FirstOrDefault() as CheckBox;
                    p_ojbCheckBox_.Checked = false;
                }
                for (int j = 0; j < 4; j++)
                {
                    p_ojbCheckBox_ = m_oMainFormObject.Controls.Find("chkTenthBSSDNumber" + j, true).FirstOrDefault() as CheckBox;
                    p_ojbCheckBox_.Checked = false;
                }
            }

            /// <summary>
            /// 初始頁面排版
            /// </summary>
            private void DuplexLayout()
            {
                CheckBox p_oCheckbox_;
                // The label's vertical position anchors the positions passed to the helpers below.
                Label p_ojbLabel_ = m_oMainFormObject.Controls.Find("labInputNumber", true).FirstOrDefault() as Label;
                Panel p_oPanel_ = m_oMainFormObject.Controls.Find("pnlBetNumber", true).FirstOrDefault() as Panel;
                // The helpers get a fixed 450 and positions 510 and 515 below the label's top;
                // with the label at y = 20 they receive 530 and 535.
                MoveButton(450);
                MoveComboBox(p_ojbLabel_.Location.Y + 510);
                DuplexLabel(p_ojbLabel_.Location.Y + 515);
                // The panel size is fixed at 280 by 450, whatever the label's position.
                p_oPanel_.Size = new Size(280, 450);

                // The all-select boxes sit in a column at x = 65, one per bar, from y = 153 in
                // 30-pixel steps down to 423 for the tenth bar.
                p_oCheckbox_ = m_oMainFormObject.Controls.Find("chkFirstBarBSSDAllSelect", true).FirstOrDefault() as CheckBox;
                p_oCheckbox_.Location = new Point(65, 153);
                p_oCheckbox_.Visible = true;
                p_oCheckbox_ = m_oMainFormObject.Controls.Find("chkSecondBarBSSDAllSelect", true).FirstOrDefault() as CheckBox;
                p_oCheckbox_.Location = new Point(65, 183);
                p_oCheckbox_.Visible = true;
                p_oCheckbox_ = m_oMainFormObject.Controls.Find("chkThirdBarBSSDAllSelect", true).FirstOrDefault() as CheckBox;
                p_oCheckbox_.Location = new Point(65, 213);
                p_oCheckbox_.Visible = true;
                p_oCheckbox_ = m_oMainFormObject.Controls.Find("chkFourthBarBSSDAllSelect", true).FirstOrDefault() as CheckBox;
                p_oCheckbox_.Location = new Point(65, 243);
                p_oCheckbox_.Visible = true;
                p_oCheckbox_ = m_oMainFormObject.Controls.Find("chkFifthBarBSSDAllSelect", true).FirstOrDefault() as CheckBox;
                p_oCheckbox_.Location = new Point(65, 273);
                p_oCheckbox_.Visible = true;
                p_oCheckbox_ = m_oMainFormObject.Controls.Find("chkSixthBarBSSDAllSelect", true).FirstOrDefault() as CheckBox;
                p_oCheckbox_.Location = new Point(65, 303);
                p_oCheckbox_.Visible = true;
                p_oCheckbox_ = m_oMainFormObject.Controls.Find("chkSeventhBarBSSDAllSelect", true).FirstOrDefault() as CheckBox;
                p_oCheckbox_.Location = new Point(65, 333);
                p_oCheckbox_.Visible = true;
                p_oCheckbox_ = m_oMainFormObject.Controls.Find("chkEighthBarBSSDAllSelect", true).FirstOrDefault() as CheckBox;
                p_oCheckbox_.Location = new Point(65, 363);
                p_oCheckbox_.Visible = true;
                p_oCheckbox_ = m_oMainFormObject.Controls.Find("chkNinthBarBSSDAllSelect", true).FirstOrDefault() as CheckBox;
                p_oCheckbox_.Location = new Point(65, 393);
                p_oCheckbox_.Visible = true;
                p_oCheckbox_ = m_oMainFormObject.Controls.Find("chkTenthBarBSSDAllSelect", true).FirstOrDefault() as CheckBox;
                p_oCheckbox_.Location = new Point(65, 423);
                p_oCheckbox_.Visible = true;

                // Each pass places box j of every bar, on the same row height as that bar's
                // all-select box.
                for (int j = 0; j < 4; j++)
                {
                    p_oCheckbox_ = m_oMainFormObject.Controls.Find("chkFirstBSSDNumber" + j, true).FirstOrDefault() as CheckBox;
                    // Columns are 42 pixels apart from x = 105, so j = 0..3 gives x = 105, 147,
                    // 189, 231; the third bar's box 2, for example, lands at (189, 213).
                    p_oCheckbox_.Location = new Point(105 + 42 * j, 153);
                    p_oCheckbox_.Visible = true;
                    p_oCheckbox_ = m_oMainFormObject.Controls.Find("chkSecondBSSDNumber" + j, true).FirstOrDefault() as CheckBox;
                    p_oCheckbox_.Location = new Point(105 + 42 * j, 183);
                    p_oCheckbox_.Visible = true;
                    p_oCheckbox_ = m_oMainFormObject.Controls.Find("chkThirdBSSDNumber" + j, true).FirstOrDefault() as CheckBox;
                    p_oCheckbox_.Location = new Point(105 + 42 * j, 213);
                    p_oCheckbox_.Visible = true;
                    p_oCheckbox_ = m_oMainFormObject.Controls.Find("chkFourthBSSDNumber" + j, true).FirstOrDefault() as CheckBox;
                    p_oCheckbox_.Location = new Point(105 + 42 * j, 243);
                    p_oCheckbox_.Visible = true;
                    p_oCheckbox_ = m_oMainFormObject.Controls.Find("chkFifthBSSDNumber" + j, true).FirstOrDefault() as CheckBox;
                    p_oCheckbox_.Location = new Point(105 + 42 * j, 273);
                    p_oCheckbox_.Visible = true;
                    p_oCheckbox_ = m_oMainFormObject.Controls.Find("chkSixthBSSDNumber" + j, true).FirstOrDefault() as CheckBox;
                    p_oCheckbox_.Location = new Point(105 + 42 * j, 303);
                    p_oCheckbox_.Visible = true;
                    p_oCheckbox_ = m_oMainFormObject.Controls.Find("chkSeventhBSSDNumber" + j, true).FirstOrDefault() as CheckBox;
                    p_oCheckbox_.Location = new Point(105 + 42 * j, 333);
                    p_oCheckbox_.Visible = true;
                    p_oCheckbox_ = m_oMainFormObject.Controls.Find("chkEighthBSSDNumber" + j, true).FirstOrDefault() as CheckBox;
                    p_oCheckbox_.Location = new Point(105 + 42 * j, 363);
                    p_oCheckbox_.Visible = true;
                    p_oCheckbox_ = m_oMainFormObject.Controls.Find("chkNinthBSSDNumber" + j, true).FirstOrDefault() as CheckBox;
                    p_oCheckbox_.Location = new Point(105 + 42 * j, 393);
                    p_oCheckbox_.Visible = true;
                    p_oCheckbox_ = m_oMainFormObject.Controls.Find("chkTenthBSSDNumber" + j, true).FirstOrDefault() as CheckBox;
                    p_oCheckbox_.Location = new Point(105 + 42 * j, 423);
                    p_oCheckbox_.Visible = true;
                }
            }
        }
        #endregion
    }
}
