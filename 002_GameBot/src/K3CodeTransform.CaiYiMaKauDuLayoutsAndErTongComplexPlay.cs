/*
 * Lays out shared controls of the main form for K3 code-transform plays and handles bet entry for
 * the two-same multiple-choice play, reaching every control by name through a recursive
 * Controls.Find, so each named control must exist on the form. K3CodeTransformCaiYiMa and
 * K3CodeTransformKauDu show, hide, relabel, move and reset those controls. K3CodeTransformKauDu
 * also fills the denomination combo box from BetData and, whenever that selection changes,
 * replaces the strategy held in K3CodeTransform.m_I_PlayStrategy and the grid handler held in
 * MainForm.m_I_CodeTransformCellClick. Both static fields are shared, so the old handlers are
 * detached before new objects are stored and attached. K3CodeTransformErTongComplexPlay turns the
 * checked chkRadioButton0 to chkRadioButton5 boxes into an '&'-joined string, adds or edits rows
 * of dgvCodeRotationNumberList with it, and re-checks the boxes from a clicked row.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Linq;

namespace GameBot
{
    partial class K3CodeTransform
    {
        /// <summary>
        /// 号码转换
        /// </summary>
        public partial class K3CodeTransformCaiYiMa : iPlayClass
        {
            /// <summary>
            /// 隐藏工具栏
            /// </summary>
            private void ShowAndHideBar()
            {
                // Shows the select-all box for the number row and hides the one for the
                // added-value row; searchAllChildren is true, so controls nested inside panels are
                // found as well.
                var l_oCheckBox = this.m_oMainFormObject.Controls.Find("chkNumberAllSelect", true).FirstOrDefault() as CheckBox;
                l_oCheckBox.Visible = true;

                l_oCheckBox = this.m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox;
                l_oCheckBox.Visible = false;
                // chkNumber0 to chkNumber5 become visible and are captioned 1 to 6, one higher
                // than their index.
                for (int i = 0; i < 6; i++)
                {
                    l_oCheckBox = this.m_oMainFormObject.Controls.Find("chkNumber" + i, true).FirstOrDefault() as CheckBox;
                    l_oCheckBox.Visible = true;
                    l_oCheckBox.Text = (i + 1).ToString();
                }
                // 加减值
                for (int i = 0; i < 20; i++)
                {
                    // All twenty added-value boxes, chkAddedValue0 to chkAddedValue19, are hidden
                    // in this layout.
                    l_oCheckBox = this.m_oMainFormObject.Controls.Find("chkAddedValue" + i, true).FirstOrDefault() as CheckBox;
                    l_oCheckBox.Visible = false;
                }

                // The first dare select-all box is only unchecked here, while the second one is
                // hidden; the six boxes of each dare row are hidden in the loop below.
                l_oCheckBox = this.m_oMainFormObject.Controls.Find("chkDareFirstAllSelect", true).FirstOrDefault() as CheckBox;
                l_oCheckBox.Checked = false;
                l_oCheckBox = this.m_oMainFormObject.Controls.Find("chkDareSecondAllSelect", true).FirstOrDefault() as CheckBox;
                l_oCheckBox.Visible = false;
                for (int i = 0; i < 6; i++)
                {
                    l_oCheckBox = this.m_oMainFormObject.Controls.Find("chkDareFirst" + i, true).FirstOrDefault() as CheckBox;
                    l_oCheckBox.Visible = false;
                    l_oCheckBox = this.m_oMainFormObject.Controls.Find("chkDareSecond" + i, true).FirstOrDefault() as CheckBox;
                    l_oCheckBox.Visible = false;
                }

                // The radio-button select-all box and all thirty chkRadioButton boxes are hidden,
                // so that grid is not offered in this layout.
                l_oCheckBox = this.m_oMainFormObject.Controls.Find("chkRadioButtonAllSelect", true).FirstOrDefault() as CheckBox;
                l_oCheckBox.Visible = false;
                for (int i = 0; i < 30; i++)
                {
                    l_oCheckBox = this.m_oMainFormObject.Controls.Find("chkRadioButton" + i, true).FirstOrDefault() as CheckBox;
                    l_oCheckBox.Visible = false;
                }
            }

            private void MoveButton()
            {
                // Places the add, edit, delete and clear buttons in one row at y = 220, starting
                // at x = 10 with a step of 65 px (10, 75, 140, 205).
                Button l_oButton = this.m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                l_oButton.Location = new Point(10, 220);
                l_oButton = this.m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
                l_oButton.Location = new Point(75, 220);
                l_oButton = this.m_oMainFormObject.Controls.Find("btnDeleteCodeRotationNumber", true).FirstOrDefault() as Button;
                l_oButton.Location = new Point(140, 220);
                l_oButton = this.m_oMainFormObject.Controls.Find("btnClearCodeRotationNumber", true).FirstOrDefault() as Button;
                l_oButton.Location = new Point(205, 220);
            }

            private void MoveComboBox()
            {
                ComboBox l_oComboBox;
                // Both combo boxes are placed relative to labPlayName, 70 px to its right and 303
                // and 333 px below it, 30 px apart; with labPlayName at (10, 20) they land at (80,
                // 323) and (80, 353).
                Label l_oLabPlayName = this.m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
                l_oComboBox = this.m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
                l_oComboBox.Location = new Point((l_oLabPlayName.Location.X + 70), (l_oLabPlayName.Location.Y + 303));
                l_oComboBox = this.m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;
                l_oComboBox.Location = new Point((l_oLabPlayName.Location.X + 70), (l_oLabPlayName.Location.Y + 333));
            }

            private void ChangePanelSize()
            {
                // Fixes the bet-number panel at 280 by 250 px, the same size the other layout
                // class uses.
                Panel l_oPnlBetNumber = this.m_oMainFormObject.Controls.Find("pnlBetNumber", true).FirstOrDefault() as Panel;
                l_oPnlBetNumber.Size = new Size(280, 250);
            }

            /// <summary>
            /// 清除玩法里遵循的内容。
            /// </summary>
            private void ClearContent()
            {

                CheckBox l_oCheckBox;
                // Resets both combo boxes to their first item, so each must hold at least one
                // item, and removes every row from the code rotation grid.
                ComboBox l_oCboBetChangeNumberRule = this.m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
                ComboBox l_oCboBetDoubleMode = this.m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;
                DataGridView l_oDgvCodeRotationNumberList = this.m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                l_oCboBetChangeNumberRule.SelectedIndex = 0;
                l_oCboBetDoubleMode.SelectedIndex = 0;
                l_oDgvCodeRotationNumberList.Rows.Clear();

                // Unchecks the number select-all box and chkNumber0 to chkNumber5; their
                // visibility and captions are left as they are.
                l_oCheckBox = this.m_oMainFormObject.Controls.Find("chkNumberAllSelect", true).FirstOrDefault() as CheckBox;
                l_oCheckBox.Checked = false;
                for (int i = 0; i < 6; i++)
                {
                    l_oCheckBox = this.m_oMainFormObject.Controls.Find("chkNumber" + i, true).FirstOrDefault() as CheckBox;
                    l_oCheckBox.Checked = false;
                }
            }
        }

        /// <summary>
        /// 快度
        /// </summary>
        public class K3CodeTransformKauDu : iPlayClass
        {
            /// <summary>
            /// The main form whose controls this class lays out; it is set once in the constructor
            /// and used by every method.
            /// </summary>
            MainForm m_oMainFormObject;

            public K3CodeTransformKauDu(MainForm p_oMainFormobject)
            {
                this.m_oMainFormObject = p_oMainFormobject;
                // cboPlayHeader must already have a selected item, because its text chooses the
                // menu entry read below.
                ComboBox l_oCboPlayHeader = this.m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                ComboBox l_oCboPlayTypes = this.m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                ComboBox l_oCboPlayDenomination = this.m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;

                List<string> l_nLnArrDenominatiion = new List<string>();
                // Takes the first app_menu entry whose title contains the header text and copies
                // the app_methodname of each of its realdata items, in order, into the list; Find
                // runs for the loop bound and again for each item.
                for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(l_oCboPlayHeader.SelectedItem.ToString())).data.realdata.Count; i++)
                {
                    l_nLnArrDenominatiion.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(l_oCboPlayHeader.SelectedItem.ToString())).data.realdata[i].app_methodname);
                }
                string[] l_nStrArrPlayType = l_nLnArrDenominatiion.ToArray();

                // Selects the first play type, so cboPlayTypes must hold at least one item.
                l_oCboPlayTypes.SelectedIndex = 0;

                // Replaces the denomination items with the method names gathered above.
                l_oCboPlayDenomination.Items.Clear();
                l_oCboPlayDenomination.Items.AddRange(l_nStrArrPlayType);
                // StartLayout is attached before the index is set: after Items.Clear the index is
                // -1, so setting it to 0 raises SelectedIndexChanged and runs StartLayout once
                // right here. If realdata is empty there is no item 0 and setting the index throws
                // ArgumentOutOfRangeException.
                l_oCboPlayDenomination.SelectedIndexChanged += new EventHandler(this.StartLayout);
                l_oCboPlayDenomination.SelectedIndex = 0;

                // These layout steps run after StartLayout has already run; they only change
                // visibility, text, position and size, so the handlers it attached stay in place.
                this.ShowAndModifyLabel();
                this.ShowAndHideBar();
                this.MoveComboBox();
                this.MoveButton();
                this.ChangePanelSize();
            }

            /// <summary>
            /// 将按钮跟玩法关联到一起。
            /// </summary>
            public void PlayDenomination()
            {
                Button ctrInsert = this.m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                Button ctrEdit = this.m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
                // A K3CodeTransformKauDuPlay is created only when no strategy is stored; when
                // StartLayout calls this, ChoiceStrategy has just stored a fresh one, and that one
                // is used.
                if (K3CodeTransform.m_I_PlayStrategy == null)
                {
                    K3CodeTransform.m_I_PlayStrategy = new K3CodeTransformKauDuPlay(this.m_oMainFormObject);
                }

                // Both buttons invoke the same Execute, and each call adds one more subscription,
                // so the previous one has to be removed first, as StartLayout does.
                ctrInsert.Click += new EventHandler(K3CodeTransform.m_I_PlayStrategy.Execute);
                ctrEdit.Click += new EventHandler(K3CodeTransform.m_I_PlayStrategy.Execute);
            }

            /// <summary>
            /// 选择执行策略简单运行。
            /// </summary>
            /// <param name="p_I_PlayStrategy"></param>
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                // Overwrites the shared static strategy without detaching anything; StartLayout
                // detaches the old handlers before calling this.
                K3CodeTransform.m_I_PlayStrategy = p_I_PlayStrategy;
            }

            private void StartLayout(object sender, EventArgs e)
            {
                // Runs on every change of the denomination selection and rebuilds the button and
                // grid wiring for the new choice.
                Button ctrInsert = this.m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                Button ctrEdit = this.m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
                DataGridView l_oDgvCodeRotationNumberList = this.m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                // Removing with a new EventHandler works because delegates compare equal when they
                // point to the same method on the same object. This must happen before
                // ChoiceStrategy replaces the stored strategy, or the old Execute would stay
                // attached and run next to the new one.
                if (K3CodeTransform.m_I_PlayStrategy != null)
                {
                    ctrInsert.Click -= new EventHandler(K3CodeTransform.m_I_PlayStrategy.Execute);
                    ctrEdit.Click -= new EventHandler(K3CodeTransform.m_I_PlayStrategy.Execute);
                }

                // The same detach-then-replace order applies to the grid's CellClick handler kept
                // in the static MainForm.m_I_CodeTransformCellClick.
                if (MainForm.m_I_CodeTransformCellClick != null)
                {
                    l_oDgvCodeRotationNumberList.CellClick -= MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick;
                }

                // The grid handler and the button strategy are two separate
                // K3CodeTransformKauDuPlay instances.
                MainForm.m_I_CodeTransformCellClick = new K3CodeTransformKauDuPlay(this.m_oMainFormObject);
                l_oDgvCodeRotationNumberList.CellClick += MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick;

                this.ChoiceStrategy(new K3CodeTransformKauDuPlay(this.m_oMainFormObject));
                // Clears the grid and the number boxes before the buttons are rewired, so rows
                // entered under the previous denomination do not remain.
                this.ClearContent();
                this.PlayDenomination();
            }

            /// <summary>
            /// 显示添加修改中在中文状态下显示出来的标注。
            /// </summary>
            private void ShowAndModifyLabel()
            {
                // labPlayName is the anchor from which the other labels are positioned.
                Label l_oLabNumber = this.m_oMainFormObject.Controls.Find("labNumber", true).FirstOrDefault() as Label;
                Label l_oLabTimesVoteInfo = this.m_oMainFormObject.Controls.Find("labTimesVoteInfo", true).FirstOrDefault() as Label;
                Label l_oLabPlayHeader = this.m_oMainFormObject.Controls.Find("labPlayHeader", true).FirstOrDefault() as Label;
                Label l_oLabPlayName = this.m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
                Label l_oLabChangeNumberRule = this.m_oMainFormObject.Controls.Find("labChangeNumberRule", true).FirstOrDefault() as Label;
                Label l_oLabDoubleMode = this.m_oMainFormObject.Controls.Find("labDoubleMode", true).FirstOrDefault() as Label;
                Label l_oLabDareFirst = this.m_oMainFormObject.Controls.Find("labDareFirst", true).FirstOrDefault() as Label;
                Label l_oLabDareSecond = this.m_oMainFormObject.Controls.Find("labDareSecond", true).FirstOrDefault() as Label;

                // Each label sits 4 px right of labPlayName and 5 px lower than its combo box (308
                // against 303, 338 against 333), so it lines up beside its box.
                l_oLabChangeNumberRule.Location = new Point((l_oLabPlayName.Location.X + 4), (l_oLabPlayName.Location.Y + 308));
                l_oLabDoubleMode.Location = new Point((l_oLabPlayName.Location.X + 4), (l_oLabPlayName.Location.Y + 338));

                // Shows the number label with the caption 号码 ("number").
                l_oLabNumber.Visible = true;
                l_oLabNumber.Text = "号码";

                // Hides both dare labels, matching the dare checkbox rows that ShowAndHideBar
                // hides.
                l_oLabDareFirst.Visible = false;
                l_oLabDareSecond.Visible = false;
            }

            /// <summary>
            /// 隐藏添加修改按钮打上的对钩。
            /// </summary>
            private void ShowAndHideBar()
            {
                // Makes the same visibility changes as the number layout of
                // K3CodeTransformCaiYiMa; only the captions of chkNumber0 to chkNumber5 differ.
                CheckBox l_oCheckBox = this.m_oMainFormObject.Controls.Find("chkNumberAllSelect", true).FirstOrDefault() as CheckBox;
                l_oCheckBox.Visible = true;

                l_oCheckBox = this.m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox;
                l_oCheckBox.Visible = false;
                for (int i = 0; i < 6; i++)
                {
                    l_oCheckBox = this.m_oMainFormObject.Controls.Find("chkNumber" + i, true).FirstOrDefault() as CheckBox;
                    l_oCheckBox.Visible = true;
                    // Here each caption equals its index, 0 to 5, whereas K3CodeTransformCaiYiMa
                    // captions the same boxes 1 to 6.
                    l_oCheckBox.Text = i.ToString();
                }
                for (int i = 0; i < 20; i++)
                {
                    l_oCheckBox = this.m_oMainFormObject.Controls.Find("chkAddedValue" + i, true).FirstOrDefault() as CheckBox;
                    l_oCheckBox.Visible = false;
                }

                // As in the other layout, the first dare select-all box is unchecked rather than
                // hidden, and the dare rows and radio-button grid are hidden.
                l_oCheckBox = this.m_oMainFormObject.Controls.Find("chkDareFirstAllSelect", true).FirstOrDefault() as CheckBox;
                l_oCheckBox.Checked = false;
                l_oCheckBox = this.m_oMainFormObject.Controls.Find("chkDareSecondAllSelect", true).FirstOrDefault() as CheckBox;
                l_oCheckBox.Visible = false;
                for (int i = 0; i < 6; i++)
                {
                    l_oCheckBox = this.m_oMainFormObject.Controls.Find("chkDareFirst" + i, true).FirstOrDefault() as CheckBox;
                    l_oCheckBox.Visible = false;
                    l_oCheckBox = this.m_oMainFormObject.Controls.Find("chkDareSecond" + i, true).FirstOrDefault() as CheckBox;
                    l_oCheckBox.Visible = false;
                }

                l_oCheckBox = this.m_oMainFormObject.Controls.Find("chkRadioButtonAllSelect", true).FirstOrDefault() as CheckBox;
                l_oCheckBox.Visible = false;
                for (int i = 0; i < 30; i++)
                {
                    l_oCheckBox = this.m_oMainFormObject.Controls.Find("chkRadioButton" + i, true).FirstOrDefault() as CheckBox;
                    l_oCheckBox.Visible = false;
                }
            }

            /// <summary>
            /// 按钮的分布。
            /// </summary>
            private void MoveButton()
            {
                // Same four positions as the other layout: y = 220, x from 10 in steps of 65.
                Button l_oButton = this.m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                l_oButton.Location = new Point(10, 220);
                l_oButton = this.m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
                l_oButton.Location = new Point(75, 220);
                l_oButton = this.m_oMainFormObject.Controls.Find("btnDeleteCodeRotationNumber", true).FirstOrDefault() as Button;
                l_oButton.Location = new Point(140, 220);
                l_oButton = this.m_oMainFormObject.Controls.Find("btnClearCodeRotationNumber", true).FirstOrDefault() as Button;
                l_oButton.Location = new Point(205, 220);
            }

            /// <summary>
            /// 将下拉菜单的布局整理好。
            /// </summary>
            private void MoveComboBox()
            {
                ComboBox l_oComboBox;
                // With labPlayName at (10, 20) the two combo boxes go to (80, 323) and (80, 353),
                // 66 px right of the labels that ShowAndModifyLabel puts at x = 14.
                Label l_oLabPlayName = this.m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
                l_oComboBox = this.m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
                l_oComboBox.Location = new Point((l_oLabPlayName.Location.X + 70), (l_oLabPlayName.Location.Y + 303));
                l_oComboBox = this.m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;
                l_oComboBox.Location = new Point((l_oLabPlayName.Location.X + 70), (l_oLabPlayName.Location.Y + 333));
            }

            /// <summary>
            /// 改变表格的大小。
            /// </summary>
            private void ChangePanelSize()
            {
                // Panel size 280 by 250, matching K3CodeTransformCaiYiMa.
                Panel l_oPnlBetNumber = this.m_oMainFormObject.Controls.Find("pnlBetNumber", true).FirstOrDefault() as Panel;
                l_oPnlBetNumber.Size = new Size(280, 250);
            }

            /// <summary>
            /// 将界面恢复到最初始状态。
            /// </summary>
            private void ClearContent()
            {
                CheckBox l_oCheckBox;
                // Called from StartLayout on every denomination change: both combo boxes return to
                // their first item and the grid loses every row.
                ComboBox l_oCboBetChangeNumberRule = this.m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
                ComboBox l_oCboBetDoubleMode = this.m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;
                DataGridView l_oDgvCodeRotationNumberList = this.m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                l_oCboBetChangeNumberRule.SelectedIndex = 0;
                l_oCboBetDoubleMode.SelectedIndex = 0;
                l_oDgvCodeRotationNumberList.Rows.Clear();

                l_oCheckBox = this.m_oMainFormObject.Controls.Find("chkNumberAllSelect", true).FirstOrDefault() as CheckBox;
                l_oCheckBox.Checked = false;
                // Only the Checked state of the number boxes is reset; the captions set by
                // ShowAndHideBar stay.
                for (int i = 0; i < 6; i++)
                {
                    l_oCheckBox = this.m_oMainFormObject.Controls.Find("chkNumber" + i, true).FirstOrDefault() as CheckBox;
                    l_oCheckBox.Checked = false;
                }
            }
        }

        /// <summary>
        /// 二同复选。
        /// </summary>
        public partial class K3CodeTransformErTongComplexPlay : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// Main form, set once in the constructor and used to reach the grid, the checkboxes
            /// and Alert.
            /// </summary>
            MainForm m_oMainFormObject;

            public K3CodeTransformErTongComplexPlay(MainForm p_oMainFormObject)
            {
                this.m_oMainFormObject = p_oMainFormObject;
            }

            /// <summary>
            /// 点击表格一行出现的数据。
            /// </summary>
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                DataGridView l_oDataGridView = sender as DataGridView;
                // RowIndex -1 is the column header row, so clicks on the header are ignored.
                if (!e.RowIndex.Equals(-1))
                {
                    // Numbers are reloaded whenever the grid has a row. Otherwise the
                    // boxes are just cleared.
                    if (l_oDataGridView.RowCount > 0)
                    {
                        string l_stRowdata = "";
                        string l_strThradeyName = "";
                        string[] l_stNumber;
                        CheckBox l_oCheckBox;
                        List<string[]> l_nLnAstSelectedNumber = new List<string[]>();

                        // Reads column 1 of the current row, the bet string written by
                        // AddBetNumber or EditBetNumber.
                        l_stRowdata = l_oDataGridView.CurrentRow.Cells[1].Value.ToString();

                        // Only the part before the first '|' is used; a string without '|' yields
                        // one part, the whole string.
                        l_stNumber = l_stRowdata.Split('|');
                        l_nLnAstSelectedNumber.Add(l_stNumber);
                        this.ClearCheckBoxValue();

                        l_strThradeyName = "chkRadioButton";
                        if (!string.IsNullOrEmpty(l_nLnAstSelectedNumber[0][0]))
                        {
                            // Each '&'-separated token marks one box: for "22&55" the tokens map
                            // to indexes 1 and 4, so chkRadioButton1 and chkRadioButton4 are
                            // checked.
                            string[] l_stArrSelectedValue = l_nLnAstSelectedNumber[0][0].Split('&');
                            for (int j = 0; j < l_stArrSelectedValue.Length; j++)
                            {
                                int l_iNumber = 0;
                                // The six pairs 11 to 66 map to indexes 0 to 5; any other token
                                // keeps the initial 0 and checks chkRadioButton0.
                                switch (l_stArrSelectedValue[j].ToString())
                                {
                                    case "11":
                                        l_iNumber = 0;
                                        break;
                                    case "22":
                                        l_iNumber = 1;
                                        break;
                                    case "33":
                                        l_iNumber = 2;
                                        break;
                                    case "44":
                                        l_iNumber = 3;
                                        break;
                                    case "55":
                                        l_iNumber = 4;
                                        break;
                                    case "66":
                                        l_iNumber = 5;
                                        break;
                                }
                                // The box is found by name, chkRadioButton followed by the index.
                                l_oCheckBox = this.m_oMainFormObject.Controls.Find(l_strThradeyName + l_iNumber.ToString(), true).FirstOrDefault() as CheckBox;
                                l_oCheckBox.Checked = true;
                            }
                        }
                    }
                    else
                    {
                        this.ClearCheckBoxValue();
                    }
                }
            }

            /// <summary>
            /// 执行的操作。
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                // Shared by the add and edit buttons: the button's Text, 添加 (add) or 修改 (edit),
                // picks the action, and sender must be a Button.
                Button l_btnSender = sender as Button;
                List<string[]> l_nLnAstSelectedNumber;
                string l_stBetNumber = "";
                int l_iBetNotes = 0;
                DataGridView l_oDgvCodeRotationNumberList = this.m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                // SaveCheckedState returns a list with exactly one array, so element 0 exists; an
                // empty array means no box is checked.
                l_nLnAstSelectedNumber = SaveCheckedState();
                if (l_nLnAstSelectedNumber[0].Length.Equals(0))
                {
                    this.m_oMainFormObject.Alert("请至少选择一个号码。");
                    return;
                }
                else if (l_oDgvCodeRotationNumberList.RowCount < 1 && l_btnSender.Text == "修改")
                {
                    this.m_oMainFormObject.Alert("请先添加一组号码。");
                    return;
                }
                else
                {
                    // Reached only when both checks pass; CountNoteAmount supplies the note count
                    // stored in column 2.
                    l_stBetNumber = this.BetNumber(l_nLnAstSelectedNumber);
                    l_iBetNotes = this.CountNoteAmount(l_nLnAstSelectedNumber);
                }


                switch (l_btnSender.Text)
                {
                    case "添加":
                        // Adding stops at 30 rows: with 29 rows a 30th is added, with 30 the alert
                        // is shown. A caption other than the two handled here does nothing.
                        if (l_oDgvCodeRotationNumberList.RowCount < 30)
                            this.AddBetNumber(l_stBetNumber, l_iBetNotes);
                        else
                            this.m_oMainFormObject.Alert("投注号码不能超过30笔。");
                        break;
                    case "修改":
                        // Editing replaces the bet string and note count of the current row.
                        this.EditBetNumber(l_stBetNumber, l_iBetNotes);
                        break;
                }
            }

            /// <summary>
            /// 将注码加入列表。
            /// </summary>
            private void AddBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView l_oDgvCodeRotationNumberList = this.m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                // The ordinal is RowCount + 1 taken before the add, then the bet string and note
                // count fill the next columns: with two rows the new row gets 3 and lands at index
                // 2.
                l_oDgvCodeRotationNumberList.Rows.Add(l_oDgvCodeRotationNumberList.RowCount + 1, p_stBetnumber, p_iNoteCount);
                // Selecting the new row and setting CurrentCell to its column 1 makes it the
                // current row, so a following edit or row read targets the row just added.
                l_oDgvCodeRotationNumberList.Rows[l_oDgvCodeRotationNumberList.RowCount - 1].Selected = true;
                l_oDgvCodeRotationNumberList.CurrentCell = l_oDgvCodeRotationNumberList.Rows[l_oDgvCodeRotationNumberList.RowCount - 1].Cells[1];

                this.ClearCheckBoxValue();
            }

            /// <summary>
            /// 修改列表中的注码。
            /// </summary>
            private void EditBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView l_oDgvCodeRotationNumberList = this.m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                // Execute already blocks editing an empty grid; this check keeps CurrentRow from
                // being read when there are no rows.
                if (l_oDgvCodeRotationNumberList.RowCount > 0)
                {
                    // Overwrites columns 1 and 2 of the current row; the ordinal in column 0 is
                    // kept.
                    l_oDgvCodeRotationNumberList.Rows[l_oDgvCodeRotationNumberList.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    l_oDgvCodeRotationNumberList.Rows[l_oDgvCodeRotationNumberList.CurrentRow.Index].Cells[2].Value = p_iNoteCount;

                    this.ClearCheckBoxValue();
                }
            }

            /// <summary>
            /// 获取选中的号码。
            /// </summary>
            private List<string[]> SaveCheckedState()
            {
                List<string[]> l_nLnAstSelectedNumber = new List<string[]>();
                List<string> l_nLnNewData = new List<string>();

                string l_stChecedBoxName = "";
                l_stChecedBoxName = "chkRadioButton";
                CheckBox l_oCheckBox;

                // Scans chkRadioButton0 to chkRadioButton5 in index order, so the captions come
                // back in box order, not in the order they were clicked.
                for (int i = 0; i < 6; i++)
                {
                    l_oCheckBox = this.m_oMainFormObject.Controls.Find(l_stChecedBoxName + i, true).FirstOrDefault() as CheckBox;
                    if (l_oCheckBox.Checked)
                    {
                        // The caption text, not the box index, becomes the stored token; CellClick
                        // reads tokens 11 to 66 back into box indexes.
                        l_nLnNewData.Add(l_oCheckBox.Text.ToString());
                    }
                }
                // ToArray copies the captions, so clearing the list afterwards leaves the returned
                // array intact; the result always has one element, empty when nothing is checked.
                l_nLnAstSelectedNumber.Add(l_nLnNewData.ToArray());
                l_nLnNewData.Clear();

                return l_nLnAstSelectedNumber;
            }

            /// <summary>
            /// 返回投注号码。
            /// </summary>
            private string BetNumber(List<string[]> p_nLnAstSelectedNumber)
            {
                string l_stSelectedNumber = "";
                // Joins the captions of the first array with '&' and no trailing separator: ["11",
                // "33"] gives "11&33", a single item gives that item alone, and an empty array
                // gives an empty string.
                for (int i = 0; i < p_nLnAstSelectedNumber[0].Length; i++)
                {
                    l_stSelectedNumber += p_nLnAstSelectedNumber[0][i];
                    if (i < p_nLnAstSelectedNumber[0].Length - 1)
                    {
                        l_stSelectedNumber += "&";
                    }
                }
                return l_stSelectedNumber;
            }
        }
    }
}
