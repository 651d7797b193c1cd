/*
 * Drives the Windows Forms bet-entry panel for the "前三直选复式" and "前三组选复式" plays.
 * FiveOfElevenCodeTransformTheFirstThree fills the play combo box from BetData's menu. Each time
 * the play changes, it repositions the number check boxes, shows or hides them, and rebinds the
 * Add/Edit buttons and the grid's cell click. The current strategy lives in the static
 * m_I_PlayStrategy, so the handler bound to the buttons has to be removed through that field
 * before the field is replaced. FiveOfElevenCodeTransformTheFirstThreeDuplex turns three bars of
 * 1–11 check boxes into grid rows and loads a clicked row back into the boxes. Every control is
 * found by name with Controls.Find, so a renamed control yields null and a NullReferenceException
 * on first use.
 */
using System.Collections.Generic;
using System.Linq;
using System.Management;
using System.Windows.Forms;
using System;
using CefSharp;
using System.Threading;
using System.Net.NetworkInformation;
using Timer = System.Timers.Timer;
using LitJson;

namespace GameBot
{
    public partial class FiveOfElevenCodeTransform
    {
        /// <summary>
        /// Shared by every instance of both nested classes. PlayDenomination binds this object's
        /// Execute to the Add and Edit buttons and StartLayout unbinds it, and that removal only
        /// matches while the field still points to the instance that was bound.
        /// </summary>
        private static iPlayGameStrategy m_I_PlayStrategy;
        private static int s_iDareMinSelectCount = 0;
        private static int s_iCurrentlyCount = 0;

        /// <summary>
        /// Sets up the panel for the first-three plays and swaps the strategy and cell-click
        /// objects whenever cboPlayDenomination changes.
        /// </summary>
        public class FiveOfElevenCodeTransformTheFirstThree : iPlayClass
        {
            private MainForm m_oMainFormObject;

            /// <summary>
            /// Builds the play list from the app_menu entry whose title contains the text chosen in
            /// cboPlayHeader, taking each realdata item's app_methodname in order. The last steps
            /// select the first play, which immediately lays out the panel through StartLayout.
            /// </summary>
            public FiveOfElevenCodeTransformTheFirstThree(MainForm p_oMainFormobject)
            {
                this.m_oMainFormObject = p_oMainFormobject;
                var cboPlayHeader_ = this.m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                var cboPlayTypes = this.m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                var cboPlayDenomination = this.m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;

                List<string> m_list = new List<string>();

                // The matching menu entry is searched again for the loop bound and for every item,
                // so the header text must keep matching the same entry throughout.
                for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find((x) => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata.Count; i++)
                {
                    m_list.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find((x) => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata[i].app_methodname);
                }

                var comboBoxItems = m_list.ToArray();

                cboPlayDenomination.Items.Clear();
                cboPlayDenomination.Items.AddRange(comboBoxItems);
                // Removing before adding keeps this instance's StartLayout attached at most once.
                cboPlayDenomination.SelectedIndexChanged -= new System.EventHandler(this.StartLayout);
                cboPlayDenomination.SelectedIndexChanged += new System.EventHandler(this.StartLayout);
                // Items.Clear leaves the index at -1, so setting 0 raises SelectedIndexChanged and
                // StartLayout runs at once with the first play. This needs at least one method
                // name in the list.
                cboPlayDenomination.SelectedIndex = 0;
                // Runs once here and not on each play change, so those boxes stay hidden for as
                // long as this panel is in use.
                this.HideCheckBox();
            }

            /// <summary>
            /// Attaches the current strategy's Execute to both buttons and creates a duplex
            /// strategy when none has been chosen yet. It only adds, so any earlier binding must
            /// already be gone, as StartLayout ensures; otherwise one click would run Execute
            /// twice.
            /// </summary>
            public void PlayDenomination()
            {
                var btnAddCodeRotationNumber = this.m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                var btnEditCodeRotationNumber = this.m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
                if (m_I_PlayStrategy == null)
                {
                    m_I_PlayStrategy = new FiveOfElevenCodeTransformTheFirstThreeDuplex(this.m_oMainFormObject);
                }
                // Both buttons share one handler, and Execute tells them apart by the button's
                // Text.
                btnAddCodeRotationNumber.Click += new System.EventHandler(FiveOfElevenCodeTransform.m_I_PlayStrategy.Execute);
                btnEditCodeRotationNumber.Click += new System.EventHandler(FiveOfElevenCodeTransform.m_I_PlayStrategy.Execute);
            }

            /// <summary>
            /// Only replaces the static field and leaves the button handlers alone, which is why
            /// StartLayout unbinds the old Execute before calling this.
            /// </summary>
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                m_I_PlayStrategy = p_I_PlayStrategy;
            }

            /// <summary>
            /// Handles each change of the play combo box. The old Execute and the old cell-click
            /// handler are removed first, while the static fields still hold the old objects. Then
            /// new objects are chosen by play text, the cell click is rebound, the inputs are
            /// cleared, and PlayDenomination binds the new Execute.
            /// </summary>
            private void StartLayout(object sender, System.EventArgs e)
            {
                var currentComboBox = sender as ComboBox;
                var btnAddCodeRotationNumber = this.m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                var btnEditCodeRotationNumber = this.m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
                var dgvCodeRotationNumberList = this.m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                if (m_I_PlayStrategy != null)
                {
                    // A freshly built delegate removes the attached one because delegates to the
                    // same method on the same target compare equal.
                    btnAddCodeRotationNumber.Click -= new System.EventHandler(FiveOfElevenCodeTransform.m_I_PlayStrategy.Execute);
                    btnEditCodeRotationNumber.Click -= new System.EventHandler(FiveOfElevenCodeTransform.m_I_PlayStrategy.Execute);
                }

                if (MainForm.m_I_CodeTransformCellClick != null)
                {
                    // Must run before the switch reassigns MainForm.m_I_CodeTransformCellClick, or
                    // the old object's handler would stay on the grid.
                    dgvCodeRotationNumberList.CellClick -= new System.Windows.Forms.DataGridViewCellEventHandler(MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick);
                }

                // Choosing "前三组选复式", for example, installs the group objects, moves the buttons to
                // y=220 and leaves only the first bar visible. Text that matches neither case
                // leaves both static fields as they were.
                switch (currentComboBox.SelectedItem.ToString())
                {
                    case "前三直选复式":
                        // The cell-click object and the strategy are two separate instances. In
                        // the duplex case each holds only the form, so they act on the same
                        // controls.
                        MainForm.m_I_CodeTransformCellClick = new FiveOfElevenCodeTransformTheFirstThreeDuplex(this.m_oMainFormObject);
                        this.ChoiceStrategy(new FiveOfElevenCodeTransformTheFirstThreeDuplex(this.m_oMainFormObject));
                        this.DuplexLayout();
                        break;
                    case "前三组选复式":
                        MainForm.m_I_CodeTransformCellClick = new FiveOfElevenCodeTransformTheFirstThreeGroupDuplex(this.m_oMainFormObject);
                        this.ChoiceStrategy(new FiveOfElevenCodeTransformTheFirstThreeGroupDuplex(this.m_oMainFormObject));
                        this.GroupDuplexLayout();
                        break;
                }

                dgvCodeRotationNumberList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick);
                // Resets the rule combos, empties the grid and unchecks every bar, so bets entered
                // under the previous play never carry over into the new one.
                this.ClearControlvalue();
                this.PlayDenomination();
            }

            /// <summary>
            /// 複式外觀
            /// </summary>
            private void DuplexLayout()
            {
                // Positions are taken relative to labInputNumber. With that label at Y=10, the
                // combos land at 431 and 461 and their labels at 436 and 466, while the buttons
                // sit at a fixed y=360.
                Label m_InputNumber = this.m_oMainFormObject.Controls.Find("labInputNumber", true).FirstOrDefault() as Label;
                this.MoveButton(360);
                this.MoveComboBox(m_InputNumber.Location.Y + 421);
                this.DuplexLabel(m_InputNumber.Location.Y + 426);//设置 LABEL 文字
                var chkBarCheckBox = this.m_oMainFormObject.Controls.Find("chkFirstBarAllSelect", true).FirstOrDefault() as CheckBox;//择全部
                chkBarCheckBox.Visible = true;
                chkBarCheckBox = this.m_oMainFormObject.Controls.Find("chkSecondBarAllSelect", true).FirstOrDefault() as CheckBox;
                chkBarCheckBox.Visible = true;
                chkBarCheckBox = this.m_oMainFormObject.Controls.Find("chkThirdBarAllSelect", true).FirstOrDefault() as CheckBox;
                chkBarCheckBox.Visible = true;
                // Each bar has 11 boxes with suffixes 1 to 11, the same suffixes SaveCheckedState
                // reads and the cell-click parser checks.
                for (int i = 1; i <= 11; i++)//選號
                {
                    chkBarCheckBox = this.m_oMainFormObject.Controls.Find("chkFirstBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    chkBarCheckBox.Visible = true;
                }

                for (int j = 1; j <= 11; j++)
                {
                    chkBarCheckBox = this.m_oMainFormObject.Controls.Find("chkSecondBarRandNumber" + j, true).FirstOrDefault() as CheckBox;
                    chkBarCheckBox.Visible = true;
                }

                for (int k = 1; k <= 11; k++)
                {
                    chkBarCheckBox = this.m_oMainFormObject.Controls.Find("chkThirdBarRandNumber" + k, true).FirstOrDefault() as CheckBox;
                    chkBarCheckBox.Visible = true;
                }
            }

            /// <summary>
            /// 複式組選外觀
            /// </summary>
            private void GroupDuplexLayout()
            {
                // Uses the same placement scheme with smaller offsets (279/284, buttons at 220)
                // and shrinks pnlBetNumber to 280×250 because only one bar is shown. The hidden
                // second and third bars keep their Checked state until ClearControlvalue runs.
                Label m_InputNumber = this.m_oMainFormObject.Controls.Find("labInputNumber", true).FirstOrDefault() as Label;
                Panel m_pnlBetNumber = this.m_oMainFormObject.Controls.Find("pnlBetNumber", true).FirstOrDefault() as Panel;
                this.MoveButton(220);
                this.MoveComboBox(m_InputNumber.Location.Y + 279);
                this.GroupDuplexLabel(m_InputNumber.Location.Y + 284);//设置 LABEL 文字
                m_pnlBetNumber.Size = new System.Drawing.Size(280, 250);
                var chkBarCheckBox = this.m_oMainFormObject.Controls.Find("chkFirstBarAllSelect", true).FirstOrDefault() as CheckBox;//择全部
                chkBarCheckBox.Visible = true;

                chkBarCheckBox = this.m_oMainFormObject.Controls.Find("chkSecondBarAllSelect", true).FirstOrDefault() as CheckBox;
                chkBarCheckBox.Visible = false;
                chkBarCheckBox = this.m_oMainFormObject.Controls.Find("chkThirdBarAllSelect", true).FirstOrDefault() as CheckBox;
                chkBarCheckBox.Visible = false;

                for (int j = 1; j <= 11; j++)//選號
                {
                    chkBarCheckBox = this.m_oMainFormObject.Controls.Find("chkFirstBarRandNumber" + j, true).FirstOrDefault() as CheckBox;
                    chkBarCheckBox.Visible = true;
                }

                for (int j = 1; j <= 11; j++)
                {
                    chkBarCheckBox = this.m_oMainFormObject.Controls.Find("chkSecondBarRandNumber" + j, true).FirstOrDefault() as CheckBox;
                    chkBarCheckBox.Visible = false;
                }

                for (int j = 1; j <= 11; j++)
                {
                    chkBarCheckBox = this.m_oMainFormObject.Controls.Find("chkThirdBarRandNumber" + j, true).FirstOrDefault() as CheckBox;
                    chkBarCheckBox.Visible = false;
                }
            }

            /// <summary>
            /// Shows the three position labels and hides the group hint. Only the first two
            /// captions are set here, so labThirdNumber keeps its existing text. The rule label
            /// goes at the given Y and the double-mode label 30 px lower, matching MoveComboBox's
            /// spacing, with labels at x=4 beside combos at x=70.
            /// </summary>
            private void DuplexLabel(int p_iYPoint)
            {
                Label labFirstNumber = this.m_oMainFormObject.Controls.Find("labFirstNumber", true).FirstOrDefault() as Label;
                Label m_SecondNumber = this.m_oMainFormObject.Controls.Find("labSecondNumber", true).FirstOrDefault() as Label;
                Label m_ThirdNumber = this.m_oMainFormObject.Controls.Find("labThirdNumber", true).FirstOrDefault() as Label;
                Label labCheckNumberinfo = this.m_oMainFormObject.Controls.Find("labCheckNumberinfo", true).FirstOrDefault() as Label;
                Label labChangeNumberRule = this.m_oMainFormObject.Controls.Find("labChangeNumberRule", true).FirstOrDefault() as Label;
                Label m_DoubleMode = this.m_oMainFormObject.Controls.Find("labDoubleMode", true).FirstOrDefault() as Label;
                labFirstNumber.Visible = true;
                m_SecondNumber.Visible = true;
                m_ThirdNumber.Visible = true;
                labCheckNumberinfo.Visible = false;
                labFirstNumber.Text = "第一位";
                m_SecondNumber.Text = "第二位";
                labChangeNumberRule.Location = new System.Drawing.Point(4, p_iYPoint);
                m_DoubleMode.Location = new System.Drawing.Point(4, p_iYPoint + 30);
            }

            /// <summary>
            /// 組選
            /// </summary>
            /// <param name="p_iYPoint"></param>
            private void GroupDuplexLabel(int p_iYPoint)
            {
                // The reverse of DuplexLabel: the position labels are hidden and
                // labCheckNumberinfo carries the hint instead. The rule and double-mode labels use
                // the same Y and 30 px spacing.
                Label labFirstNumber = this.m_oMainFormObject.Controls.Find("labFirstNumber", true).FirstOrDefault() as Label;
                Label m_SecondNumber = this.m_oMainFormObject.Controls.Find("labSecondNumber", true).FirstOrDefault() as Label;
                Label m_ThirdNumber = this.m_oMainFormObject.Controls.Find("labThirdNumber", true).FirstOrDefault() as Label;
                Label labCheckNumberinfo = this.m_oMainFormObject.Controls.Find("labCheckNumberinfo", true).FirstOrDefault() as Label;
                Label labChangeNumberRule = this.m_oMainFormObject.Controls.Find("labChangeNumberRule", true).FirstOrDefault() as Label;
                Label m_DoubleMode = this.m_oMainFormObject.Controls.Find("labDoubleMode", true).FirstOrDefault() as Label;
                labFirstNumber.Visible = false;
                m_SecondNumber.Visible = false;
                m_ThirdNumber.Visible = false;
                labCheckNumberinfo.Visible = true;
                // The embedded line break splits the hint over two lines in the label.
                labCheckNumberinfo.Text = "(任意选择3个或\n3个以上号码。)";
                labChangeNumberRule.Location = new System.Drawing.Point(4, p_iYPoint);
                m_DoubleMode.Location = new System.Drawing.Point(4, p_iYPoint + 30);
            }

            /// <summary>
            /// 移動按鈕
            /// </summary>
            /// <param name="p_iYPoint"></param>
            private void MoveButton(int p_iYPoint)
            {
                // Only Y changes, so each button keeps the X it was given in the designer and the
                // four stay in one row.
                Button btnAddCodeRotationNumber = this.m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                Button btnEditCodeRotationNumber = this.m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
                Button btnDeleteCodeRotationNumber = this.m_oMainFormObject.Controls.Find("btnDeleteCodeRotationNumber", true).FirstOrDefault() as Button;
                Button btnClearCodeRotationNumber = this.m_oMainFormObject.Controls.Find("btnClearCodeRotationNumber", true).FirstOrDefault() as Button;
                btnAddCodeRotationNumber.Location = new System.Drawing.Point(btnAddCodeRotationNumber.Location.X, p_iYPoint);
                btnEditCodeRotationNumber.Location = new System.Drawing.Point(btnEditCodeRotationNumber.Location.X, p_iYPoint);
                btnDeleteCodeRotationNumber.Location = new System.Drawing.Point(btnDeleteCodeRotationNumber.Location.X, p_iYPoint);
                btnClearCodeRotationNumber.Location = new System.Drawing.Point(btnClearCodeRotationNumber.Location.X, p_iYPoint);
            }

            /// <summary>
            /// 移動下拉
            /// </summary>
            /// <param name="p_iYPoint"></param>
            private void MoveComboBox(int p_iYPoint)
            {
                // The combos are pinned at x=70 with a 30 px gap, which the label methods mirror
                // at x=4.
                ComboBox cboBetChangeNumberRule = this.m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
                ComboBox cbobetDoublemode = this.m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;
                cboBetChangeNumberRule.Location = new System.Drawing.Point(70, p_iYPoint);
                cbobetDoublemode.Location = new System.Drawing.Point(70, p_iYPoint + 30);
            }

            /// <summary>
            /// 隱藏CheckBox
            /// </summary>
            private void HideCheckBox()
            {
                // Hides the single/double boxes 0–5, the guess-median boxes 1–7 and their two
                // all-select boxes, none of which the first-three plays use.
                CheckBox chkBarCheckbox;
                chkBarCheckbox = this.m_oMainFormObject.Controls.Find("chkSingleAndDoubleBarAllSelect", true).FirstOrDefault() as CheckBox;
                chkBarCheckbox.Visible = false;
                chkBarCheckbox = this.m_oMainFormObject.Controls.Find("chkGuessMedianBarAllSelect", true).FirstOrDefault() as CheckBox;
                chkBarCheckbox.Visible = false;
                for (int i = 0; i <= 5; i++)
                {
                    chkBarCheckbox = this.m_oMainFormObject.Controls.Find("chkSingleAndDouble" + i, true).FirstOrDefault() as CheckBox;
                    chkBarCheckbox.Visible = false;
                }

                for (int j = 1; j <= 7; j++)
                {
                    chkBarCheckbox = this.m_oMainFormObject.Controls.Find("chkGuessMedian" + j, true).FirstOrDefault() as CheckBox;
                    chkBarCheckbox.Visible = false;
                }
            }

            /// <summary>
            /// 清除控制項值
            /// </summary>
            private void ClearControlvalue()
            {
                // Every reset below is needed so that nothing chosen under the previous play is
                // submitted or shown under the new one.
                ComboBox cboBetChangeNumberRule = this.m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
                ComboBox cboBetDoubleMode = this.m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;
                DataGridView dgvCodeRotationNumb = this.m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                var chkBarCheckbox = this.m_oMainFormObject.Controls.Find("chkFirstBarAllSelect", true).FirstOrDefault() as CheckBox;
                // Setting index 0 requires each combo to hold at least one item.
                cboBetChangeNumberRule.SelectedIndex = 0;
                cboBetDoubleMode.SelectedIndex = 0;
                dgvCodeRotationNumb.Rows.Clear();//清空列表
                chkBarCheckbox.Checked = false;
                chkBarCheckbox = this.m_oMainFormObject.Controls.Find("chkSecondBarAllSelect", true).FirstOrDefault() as CheckBox;
                chkBarCheckbox.Checked = false;
                chkBarCheckbox = this.m_oMainFormObject.Controls.Find("chkThirdBarAllSelect", true).FirstOrDefault() as CheckBox;
                chkBarCheckbox.Checked = false;
                for (int i = 1; i <= 11; i++)
                {
                    chkBarCheckbox = this.m_oMainFormObject.Controls.Find("chkFirstBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    chkBarCheckbox.Checked = false;
                }

                for (int i = 1; i <= 11; i++)
                {
                    chkBarCheckbox = this.m_oMainFormObject.Controls.Find("chkSecondBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    chkBarCheckbox.Checked = false;
                }

                for (int i = 1; i <= 11; i++)
                {
                    chkBarCheckbox = this.m_oMainFormObject.Controls.Find("chkThirdBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    chkBarCheckbox.Checked = false;
                }
            }
        }

        /// <summary>
        /// 前三直選複式
        /// </summary>
        public partial class FiveOfElevenCodeTransformTheFirstThreeDuplex : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// Used only to find controls by name; every method here reads and writes the form's
            /// controls directly.
            /// </summary>
            private MainForm m_oMainFormObject;

            /// <summary>
            /// 前三直選-複式
            /// </summary>
            /// <param name="p_oMainFormObject"></param>
            public FiveOfElevenCodeTransformTheFirstThreeDuplex(MainForm p_oMainFormObject)
            {
                this.m_oMainFormObject = p_oMainFormObject;
            }

            /// <summary>
            /// Ignores header clicks (RowIndex -1) and reloads the current row, not e.RowIndex,
            /// into the check boxes. Cell 1 holds the bet: '|' separates the bars and '&amp;'
            /// separates numbers. "03&amp;11|05|", for example, checks 3 and 11 in the first bar
            /// and 5 in the second, and the empty third part is skipped.
            /// </summary>
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                var dgv = sender as DataGridView;
                if (!e.RowIndex.Equals(-1))
                {
                    // The current row's bet is loaded back into the check boxes whenever the grid
                    // has a row. With no rows the picks are just cleared.
                    if (dgv.RowCount > 0)
                    {
                        CheckBox chkBarCheckbox;
                        var chkControlName_0 = string.Empty;
                        var chkControlName_1 = string.Empty;
                        var chkControlName = string.Empty;
                        List<string[]> m_BetNumber = new List<string[]>();
                        chkControlName_0 = dgv.CurrentRow.Cells[1].Value.ToString();
                        m_BetNumber.Add(chkControlName_0.Split('|'));
                        // Clears first so that numbers from a previously loaded row do not remain
                        // checked alongside this row's numbers.
                        this.ClearCheckBoxValue();
                        for (int i = 0; i < m_BetNumber[0].Length; i++)
                        {
                            // The bar index picks which set of check boxes receives the numbers of
                            // this '|'-separated part.
                            switch (i)
                            {
                                case 0:
                                    chkControlName = "chkFirstBarRandNumber";
                                    break;
                                case 1:
                                    chkControlName = "chkSecondBarRandNumber";
                                    break;
                                case 2:
                                    chkControlName = "chkThirdBarRandNumber";
                                    break;
                            }

                            if (!string.IsNullOrEmpty(m_BetNumber[0][i]))
                            {
                                var m_arControlnumber = m_BetNumber[0][i].Split('&');
                                for (int idx = 0; idx < m_arControlnumber.Length; idx++)
                                {
                                    // Values below 10 drop their first character, so "03" becomes
                                    // "3" to match the control suffix, while "10" and "11" are
                                    // used as written. Each token must parse as an integer, or
                                    // Convert.ToInt32 throws a FormatException.
                                    if (Convert.ToInt32(m_arControlnumber[idx]) < 10)
                                    {
                                        chkControlName_1 = m_arControlnumber[idx].Substring(1);
                                    }
                                    else
                                    {
                                        chkControlName_1 = m_arControlnumber[idx];
                                    }

                                    chkBarCheckbox = this.m_oMainFormObject.Controls.Find(chkControlName + chkControlName_1, true).FirstOrDefault() as CheckBox;
                                    chkBarCheckbox.Checked = true;
                                }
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
            /// 添加投注號碼按鈕
            /// </summary>
            public void Execute(object sender, System.EventArgs e)
            {
                // Checks run in this order: every bar has at least one pick, Edit needs an
                // existing row, the bet count must be above zero, and Add stops at 30 rows. The
                // action is chosen by the clicked button's Text.
                var currentButton = sender as Button;
                int m_iNoteCount = 0;
                var m_stBetNumber = string.Empty;
                var dgvCodeRotationNumberList = this.m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                List<string[]> m_SelectValue = this.SaveCheckedState();//選取號碼
                // SaveCheckedState always returns three arrays, so indexes 0 to 2 are safe to
                // read; an empty array means nothing is checked in that bar.
                if ((m_SelectValue[0].Length != 0) && (m_SelectValue[1].Length != 0) && (m_SelectValue[2].Length != 0))
                {
                    if ((dgvCodeRotationNumberList.RowCount < 1) && (currentButton.Text == "修改"))
                    {
                        this.m_oMainFormObject.Alert("请先添加一组号码。");
                    }
                    else
                    {
                        m_stBetNumber = this.BetNumber(m_SelectValue);
                        m_iNoteCount = this.CountNoteAmount(m_SelectValue);
                        // CountNoteAmount decides the count. A zero result is reported as repeated
                        // numbers, so a pick such as the same single number in all three bars is
                        // refused here.
                        if (m_iNoteCount > 0)//有選擇號碼才能加入
                        {
                            switch (currentButton.Text)
                            {
                                case "添加"://添加號碼
                                    // RowCount below 30 still admits the 30th row; the 31st is
                                    // refused.
                                    if (dgvCodeRotationNumberList.RowCount < 30)
                                    {
                                        this.AddBetNumber(m_stBetNumber, m_iNoteCount);
                                    }
                                    else
                                    {
                                        this.m_oMainFormObject.Alert("投注号码不能超过30笔。");
                                    }

                                    break;
                                case "修改"://修改選擇的號碼
                                    // Edit overwrites whichever row is current, which AddBetNumber
                                    // and the cell click both set.
                                    this.EditBetNumber(m_stBetNumber, m_iNoteCount);
                                    break;
                            }
                        }
                        else
                        {
                            this.m_oMainFormObject.Alert("0注，重复的号码，请重新选择。");
                        }
                    }
                }
                else
                {
                    this.m_oMainFormObject.Alert("请每一列至少选择一个号码。");
                }
            }

            /// <summary>
            /// 添加號碼
            /// </summary>
            /// <param name="p_stBetnumber"></param>
            /// <param name="p_iNoteCount"></param>
            private void AddBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                // The new row's number is RowCount + 1, read before the row is added, so a grid
                // holding 2 rows gets a row numbered 3.
                DataGridView dgvCodeRotationNumberList = this.m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                dgvCodeRotationNumberList.Rows.Add(new object[]
                {
                        dgvCodeRotationNumberList.RowCount + 1,
                        p_stBetnumber,
                        p_iNoteCount
                });
                // Selecting the new row and making it current lets a following Edit target it. The
                // check boxes are then cleared for the next entry.
                dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.RowCount - 1].Selected = true;
                dgvCodeRotationNumberList.CurrentCell = dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.RowCount - 1].Cells[1];
                this.ClearCheckBoxValue();
            }

            /// <summary>
            /// 修改號碼
            /// </summary>
            /// <param name="p_stBetnumber"></param>
            private void EditBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                // The RowCount guard protects the CurrentRow access below. Execute already blocks
                // an edit on an empty grid.
                DataGridView dgvCodeRotationNumberList = this.m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                if (dgvCodeRotationNumberList.RowCount > 0)
                {
                    // Only the bet and count columns change, so the row number in column 0 is
                    // kept.
                    dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.CurrentRow.Index].Cells[2].Value = p_iNoteCount;
                    this.ClearCheckBoxValue();
                }
            }

            /// <summary>
            /// 儲存選取的號碼
            /// </summary>
            /// <returns></returns>
            private List<string[]> SaveCheckedState()
            {
                // Returns exactly three arrays in bar order, each listing checked numbers in
                // ascending order as unpadded strings. With 2 and 10 checked in the first bar, 4
                // in the second and nothing in the third, the result is [["2","10"],["4"],[]].
                List<string[]> m_SelectValue = new List<string[]>();
                var m_list = new List<string>();
                var chkControl = string.Empty;

                for (int i = 1; i <= 3; i++)
                {
                    switch (i)
                    {
                        case 1:
                            chkControl = "chkFirstBarRandNumber";
                            break;
                        case 2:
                            chkControl = "chkSecondBarRandNumber";
                            break;
                        case 3:
                            chkControl = "chkThirdBarRandNumber";
                            break;
                    }

                    for (int l = 1; l <= 11; l++)//選號
                    {
                        CheckBox chk = this.m_oMainFormObject.Controls.Find(chkControl + l, true).FirstOrDefault() as CheckBox;
                        if (chk.Checked)
                        {
                            m_list.Add(l.ToString());
                        }
                    }

                    // ToArray copies the current picks, so clearing m_list for the next bar leaves
                    // the stored array intact.
                    m_SelectValue.Add(m_list.ToArray());

                    m_list.Clear();
                }
                return m_SelectValue;
            }
        }
    }
}
