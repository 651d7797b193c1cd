/*
 * Rearranges a shared WinForms main form for a mode with one position and ten numbers, and wires
 * that mode's handlers. The outer class fills the denomination combo box from the menu entry that
 * matches the selected header, then lays the form out each time that combo box's selection
 * changes. Every control is found by name with Controls.Find searching all children, so a renamed
 * or missing designer control surfaces as a null reference where it is first used. On each layout
 * pass, StartLayout detaches the old button and grid handlers, builds new
 * PK10CodeTransformTheFirstOneDuplex objects, redraws, clears inputs, then reattaches. The
 * handlers must be detached through the old references before those fields are replaced, or one
 * click would run both the stale and the new handler. The nested Duplex class keeps the form
 * reference and serves both as the button strategy and as the grid cell-click handler.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    /// <summary>
    /// 选码转换
    /// </summary>
    public partial class PK10CodeTransform
    {
        /// <summary>
        /// 1~10自选码转换
        /// </summary>
        public partial class PK10CodeTransformTheFirstOne : iPlayClass
        {
            /// <summary>
            /// 建构式
            /// </summary>
            /// <param name="p_oMainFormobject">form物件</param>
            public PK10CodeTransformTheFirstOne(MainForm p_oMainFormobject)
            {
                // Every later control lookup goes through this reference, so it is assigned before
                // anything else in the constructor.
                this.m_oMainFormObject = p_oMainFormobject;

                // FirstOrDefault gives null when no control has this name, and the as cast gives
                // null when the control is not a ComboBox; either way the failure appears as a
                // NullReferenceException where the variable is first used.
                ComboBox cboPlayHeader_ = this.m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayTypes_ = this.m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayDenomination_ = this.m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;

                List<string> lstDenomination = new List<string>();
                // The app_menu lookup runs again in the loop condition and in the body on every
                // pass. List.Find returns the first menu whose title contains the header text as a
                // substring, so a short header text can match a longer title. If no title matches,
                // Find returns null and reading .data throws. If the header combo has no
                // selection, SelectedItem is null and ToString throws.
                for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata.Count; i++)
                {
                    // Items are added in realdata order, so index i in the denomination combo box
                    // matches realdata[i] from the same menu entry.
                    lstDenomination.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata[i].app_methodname);
                }
                var array = lstDenomination.ToArray();
                // Clearing before AddRange replaces the whole list, so names from a previously
                // selected header do not remain.
                cboPlayDenomination_.Items.Clear();
                cboPlayDenomination_.Items.AddRange(array);

                // A delegate is removed only when both its method and its target object match, so
                // this removes only a StartLayout handler added by this same instance.
                cboPlayDenomination_.SelectedIndexChanged -= StartLayout;//游戏子菜单
                cboPlayDenomination_.SelectedIndexChanged += StartLayout;//游戏子菜单

                // The index moves away from -1 after the clear, so SelectedIndexChanged fires here
                // and StartLayout runs right away. An empty realdata list leaves the combo box
                // with no items, and setting index 0 then throws ArgumentOutOfRangeException.
                cboPlayDenomination_.SelectedIndex = 0;

                // This runs after StartLayout has already hidden rows two to five, so the new
                // effect here is hiding every BSSD all-select box and BSSD number box, which
                // DuplexLayout leaves alone.
                HideCheckBox();
            }
            /// <summary>
            /// 圆型的选球功能
            /// </summary>
            public void PlayDenomination()
            {
                // The add and edit buttons share one handler, so adding a row and editing a row
                // both go through the same strategy's Execute.
                Button btnAddCodeRotationNumber_ = this.m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                Button btnEditCodeRotationNumber_ = this.m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;

                // After StartLayout this field is already set by ChoiceStrategy, so the lazy
                // creation only applies when this method is called with no earlier layout pass.
                if (m_I_PlayStrategy == null)
                {
                    m_I_PlayStrategy = new PK10CodeTransformTheFirstOneDuplex(this.m_oMainFormObject);
                }

                // Each call adds another subscription. Calling this twice without the removal in
                // StartLayout would make Execute run twice per click.
                btnAddCodeRotationNumber_.Click += m_I_PlayStrategy.Execute;
                btnEditCodeRotationNumber_.Click += m_I_PlayStrategy.Execute;
            }

            /// <summary>
            /// 选择玩法
            /// </summary>
            /// <param name="p_I_PlayStrategy">方法介面</param>
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                // Only the reference is replaced here. Any Execute handlers attached to buttons
                // must be removed through the old reference before this call, or they stay
                // subscribed.
                m_I_PlayStrategy = p_I_PlayStrategy;
            }

            /// <summary>
            /// 开始显示table
            /// </summary>
            /// <param name="sender">event sender</param>
            /// <param name="e">event args</param>
            private void StartLayout(object sender, EventArgs e)
            {
                ComboBox cboPlayDenomination_ = sender as ComboBox;
                Button btnAddCodeRotationNumber_ = this.m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                Button btnEditCodeRotationNumber_ = this.m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
                DataGridView dgvCodeRotationNumberList_ = this.m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                // The strategy is null on the first layout pass, so there is nothing to detach.
                // Later passes remove the old strategy's Execute before ChoiceStrategy overwrites
                // the field.
                if (m_I_PlayStrategy != null)
                {
                    btnAddCodeRotationNumber_.Click -= m_I_PlayStrategy.Execute;
                    btnEditCodeRotationNumber_.Click -= m_I_PlayStrategy.Execute;
                }
                // This static field on MainForm is shared by every layout class that assigns it,
                // so whichever handler was attached last is removed here, whatever mode created
                // it.
                if (MainForm.m_I_CodeTransformCellClick != null)
                {
                    dgvCodeRotationNumberList_.CellClick -= MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick;
                }
                // The grid handler and the button strategy (created below) are two separate Duplex
                // instances, and each receives the same form reference.
                MainForm.m_I_CodeTransformCellClick = new PK10CodeTransformTheFirstOneDuplex(m_oMainFormObject);


                ChoiceStrategy(new PK10CodeTransformTheFirstOneDuplex(this.m_oMainFormObject));
                // The layout is drawn before the grid handler is reattached and before inputs are
                // cleared, so the clearing acts on controls that are already shown or hidden for
                // this mode.
                DuplexLayout();

                // Attaching the new handler after removing the old one leaves exactly one
                // cell-click handler from this static field on the grid.
                dgvCodeRotationNumberList_.CellClick += MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick;
                // The two combo boxes reset here must already hold items, or setting index 0
                // throws.
                ClearControlvalue();
                // This reattaches Execute to the add and edit buttons through the strategy just
                // set by ChoiceStrategy.
                PlayDenomination();
            }

            /// <summary>       
            /// 圆形table
            /// </summary>
            private void DuplexLayout()
            {
                // labInputNumber is not moved. It only serves as the vertical anchor for the combo
                // boxes and labels below.
                Label labInputNumber = this.m_oMainFormObject.Controls.Find("labInputNumber", true).FirstOrDefault() as Label;
                Panel pnlBetNumber = this.m_oMainFormObject.Controls.Find("pnlBetNumber", true).FirstOrDefault() as Panel;
                // This is an absolute Y of 225 in the buttons' parent container and does not
                // depend on the anchor label.
                MoveButton(225);
                // The combo boxes sit 285 px below the anchor and their labels 290 px below it.
                // For example, with the anchor at Y 10, the rule combo lands at 295 and its label
                // at 300, and the double-mode pair lands 30 px lower at 325 and 330.
                MoveComboBox(labInputNumber.Location.Y + 285);
                DuplexLabel(labInputNumber.Location.Y + 290);
                // The panel gets a fixed size, and its 225 height is the same number used above
                // for the buttons' Y.
                pnlBetNumber.Size = new System.Drawing.Size(280, 225);

                //第一球
                CheckBox chkFirstBarAllSelect_ = this.m_oMainFormObject.Controls.Find("chkFirstBarAllSelect", true).FirstOrDefault() as CheckBox;
                // Only the first position's all-select box is shown in this mode. Positions two to
                // five have theirs hidden.
                chkFirstBarAllSelect_.Visible = true;

                //第二球
                CheckBox chkSecondBarAllSelect_ = this.m_oMainFormObject.Controls.Find("chkSecondBarAllSelect", true).FirstOrDefault() as CheckBox;
                chkSecondBarAllSelect_.Visible = false;

                //第三球
                CheckBox chkThirdBarAllSelect_ = this.m_oMainFormObject.Controls.Find("chkThirdBarAllSelect", true).FirstOrDefault() as CheckBox;
                chkThirdBarAllSelect_.Visible = false;

                //第四球
                CheckBox chkFourthBarAllSelect_ = this.m_oMainFormObject.Controls.Find("chkFourthBarAllSelect", true).FirstOrDefault() as CheckBox;
                chkFourthBarAllSelect_.Visible = false;

                //第五球
                CheckBox chkFifthBarAllSelect_ = this.m_oMainFormObject.Controls.Find("chkFifthBarAllSelect", true).FirstOrDefault() as CheckBox;
                chkFifthBarAllSelect_.Visible = false;

                //第一球号码
                for (int i = 1; i < 11; i++)
                {
                    CheckBox chkFirstBarRandNumber_ = this.m_oMainFormObject.Controls.Find($"chkFirstBarRandNumber{i}", true).FirstOrDefault() as CheckBox;
                    chkFirstBarRandNumber_.Visible = true;
                }

                //第二球号码
                for (int i = 1; i < 11; i++)
                {
                    CheckBox chkSecondBarRandNumber_ = this.m_oMainFormObject.Controls.Find($"chkSecondBarRandNumber{i}", true).FirstOrDefault() as CheckBox;
                    // Rows two to five are hidden here and in HideCheckBox, so the number grid
                    // shows only the first row.
                    chkSecondBarRandNumber_.Visible = false;
                }

                //第三球号码
                for (int i = 1; i < 11; i++)
                {
                    CheckBox chkThirdBarRandNumber_ = this.m_oMainFormObject.Controls.Find($"chkThirdBarRandNumber{i}", true).FirstOrDefault() as CheckBox;
                    chkThirdBarRandNumber_.Visible = false;
                }

                //第四球号码
                for (int i = 1; i < 11; i++)
                {
                    CheckBox chkFourthBarRandNumber_ = this.m_oMainFormObject.Controls.Find($"chkFourthBarRandNumber{i}", true).FirstOrDefault() as CheckBox;
                    chkFourthBarRandNumber_.Visible = false;
                }

                //第五球号码
                for (int i = 1; i < 11; i++)
                {
                    CheckBox chkFifthBarRandNumber_ = this.m_oMainFormObject.Controls.Find($"chkFifthBarRandNumber{i}", true).FirstOrDefault() as CheckBox;
                    chkFifthBarRandNumber_.Visible = false;
                }
            }

            /// <summary>
            /// 圆形table label移动到计算注数label
            /// </summary>
            private void DuplexLabel(int p_iYPoint)
            {
                Label labFirstNumber_ = this.m_oMainFormObject.Controls.Find("labFirstNumber", true).FirstOrDefault() as Label;
                Label labSecondNumber_ = this.m_oMainFormObject.Controls.Find("labSecondNumber", true).FirstOrDefault() as Label;
                Label labThirdNumber_ = this.m_oMainFormObject.Controls.Find("labThirdNumber", true).FirstOrDefault() as Label;
                Label labFourthNumber_ = this.m_oMainFormObject.Controls.Find("labFourthNumber", true).FirstOrDefault() as Label;
                Label labFifthNumber_ = this.m_oMainFormObject.Controls.Find("labFifthNumber", true).FirstOrDefault() as Label;
                Label labCheckNumberinfo_ = this.m_oMainFormObject.Controls.Find("labCheckNumberinfo", true).FirstOrDefault() as Label;
                Label labChangeNumberRule_ = this.m_oMainFormObject.Controls.Find("labChangeNumberRule", true).FirstOrDefault() as Label;
                Label labDoubleMode_ = this.m_oMainFormObject.Controls.Find("labDoubleMode", true).FirstOrDefault() as Label;
                // Of the five row labels only the first stays visible, and it is given the
                // position title.
                labFirstNumber_.Visible = true;
                labSecondNumber_.Visible = false;
                labThirdNumber_.Visible = false;
                labFourthNumber_.Visible = false;
                labFifthNumber_.Visible = false;
                labCheckNumberinfo_.Visible = false;
                labFirstNumber_.Text = "冠军 :";

                Label labFirstBSSDNumber_ = this.m_oMainFormObject.Controls.Find("labFirstBSSDNumber", true).FirstOrDefault() as Label;
                Label labSecondBSSDNumber_ = this.m_oMainFormObject.Controls.Find("labSecondBSSDNumber", true).FirstOrDefault() as Label;
                Label labThirdBSSDNumber_ = this.m_oMainFormObject.Controls.Find("labThirdBSSDNumber", true).FirstOrDefault() as Label;
                Label labFourthBSSDNumber_ = this.m_oMainFormObject.Controls.Find("labFourthBSSDNumber", true).FirstOrDefault() as Label;
                Label labFifthBSSDNumber_ = this.m_oMainFormObject.Controls.Find("labFifthBSSDNumber", true).FirstOrDefault() as Label;
                Label labSixthBSSDNumber_ = this.m_oMainFormObject.Controls.Find("labSixthBSSDNumber", true).FirstOrDefault() as Label;
                Label labSeventhBSSDNumber_ = this.m_oMainFormObject.Controls.Find("labSeventhBSSDNumber", true).FirstOrDefault() as Label;
                Label labEighthBSSDNumber_ = this.m_oMainFormObject.Controls.Find("labEighthBSSDNumber", true).FirstOrDefault() as Label;
                Label labNinthBSSDNumber_ = this.m_oMainFormObject.Controls.Find("labNinthBSSDNumber", true).FirstOrDefault() as Label;
                Label labTenthBSSDNumber_ = this.m_oMainFormObject.Controls.Find("labTenthBSSDNumber", true).FirstOrDefault() as Label;
                // All ten BSSD row labels are hidden, because this layout uses no BSSD selectors.
                labFirstBSSDNumber_.Visible = false;
                labSecondBSSDNumber_.Visible = false;
                labThirdBSSDNumber_.Visible = false;
                labFourthBSSDNumber_.Visible = false;
                labFifthBSSDNumber_.Visible = false;
                labSixthBSSDNumber_.Visible = false;
                labSeventhBSSDNumber_.Visible = false;
                labEighthBSSDNumber_.Visible = false;
                labNinthBSSDNumber_.Visible = false;
                labTenthBSSDNumber_.Visible = false;

                // The labels sit at a fixed X of 4 and the combo boxes at X 70, so each label
                // stays left of its combo box. The double-mode row is placed 30 px below the rule
                // row, matching MoveComboBox.
                labChangeNumberRule_.Location = new System.Drawing.Point(4, p_iYPoint);
                labDoubleMode_.Location = new System.Drawing.Point(4, p_iYPoint + 30);
            }
            /// <summary>
            /// 移动按钮位置
            /// </summary>
            private void MoveButton(int p_iYPoint)
            {
                Button btnAddCodeRotationNumber_ = this.m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                Button btnEditCodeRotationNumber_ = this.m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
                Button btnDeleteCodeRotationNumber_ = this.m_oMainFormObject.Controls.Find("btnDeleteCodeRotationNumber", true).FirstOrDefault() as Button;
                Button btnClearCodeRotationNumber_ = this.m_oMainFormObject.Controls.Find("btnClearCodeRotationNumber", true).FirstOrDefault() as Button;

                // Only Y changes. Each button keeps its designer X, so the four stay in their
                // left-to-right order on one row.
                btnAddCodeRotationNumber_.Location = new System.Drawing.Point(btnAddCodeRotationNumber_.Location.X, p_iYPoint);
                btnEditCodeRotationNumber_.Location = new System.Drawing.Point(btnEditCodeRotationNumber_.Location.X, p_iYPoint);
                btnDeleteCodeRotationNumber_.Location = new System.Drawing.Point(btnDeleteCodeRotationNumber_.Location.X, p_iYPoint);
                btnClearCodeRotationNumber_.Location = new System.Drawing.Point(btnClearCodeRotationNumber_.Location.X, p_iYPoint);
            }

            /// <summary>
            /// 移动下拉是选单确认码规则和双面盘类型
            /// </summary>
            private void MoveComboBox(int p_iYPoint)
            {
                ComboBox cboBetChangeNumberRule_ = this.m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
                ComboBox cboBetDoubleMode_ = this.m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;

                // The X is fixed at 70 here. The vertical gap of 30 between the two combo boxes
                // matches the gap DuplexLabel uses for their labels.
                cboBetChangeNumberRule_.Location = new System.Drawing.Point(70, p_iYPoint);
                cboBetDoubleMode_.Location = new System.Drawing.Point(70, p_iYPoint + 30);
            }

            /// <summary>
            /// 隐藏全部選号checkbox
            /// </summary>
            private void HideCheckBox()
            {
                //第二球
                CheckBox chkSecondBarAllSelect_ = this.m_oMainFormObject.Controls.Find("chkSecondBarAllSelect", true).FirstOrDefault() as CheckBox;
                // Hiding the rows for positions two to five repeats what DuplexLayout does, which
                // keeps those rows hidden even if this method is the only one that runs.
                chkSecondBarAllSelect_.Visible = false;

                //第三球
                CheckBox chkThirdBarAllSelect_ = this.m_oMainFormObject.Controls.Find("chkThirdBarAllSelect", true).FirstOrDefault() as CheckBox;
                chkThirdBarAllSelect_.Visible = false;

                //第四球
                CheckBox chkFourthBarAllSelect_ = this.m_oMainFormObject.Controls.Find("chkFourthBarAllSelect", true).FirstOrDefault() as CheckBox;
                chkFourthBarAllSelect_.Visible = false;

                //第五球
                CheckBox chkFifthBarAllSelect_ = this.m_oMainFormObject.Controls.Find("chkFifthBarAllSelect", true).FirstOrDefault() as CheckBox;
                chkFifthBarAllSelect_.Visible = false;

                //第二球号码
                for (int i = 1; i < 11; i++)
                {
                    CheckBox chkSecondBarRandNumber_ = this.m_oMainFormObject.Controls.Find($"chkSecondBarRandNumber{i}", true).FirstOrDefault() as CheckBox;
                    chkSecondBarRandNumber_.Visible = false;
                }

                //第三球号码
                for (int i = 1; i < 11; i++)
                {
                    CheckBox chkThirdBarRandNumber_ = this.m_oMainFormObject.Controls.Find($"chkThirdBarRandNumber{i}", true).FirstOrDefault() as CheckBox;
                    chkThirdBarRandNumber_.Visible = false;
                }

                //第四球号码
                for (int i = 1; i < 11; i++)
                {
                    CheckBox chkFourthBarRandNumber_ = this.m_oMainFormObject.Controls.Find($"chkFourthBarRandNumber{i}", true).FirstOrDefault() as CheckBox;
                    chkFourthBarRandNumber_.Visible = false;
                }

                //第五球号码
                for (int i = 1; i < 11; i++)
                {
                    CheckBox chkFifthBarRandNumber_ = this.m_oMainFormObject.Controls.Find($"chkFifthBarRandNumber{i}", true).FirstOrDefault() as CheckBox;
                    chkFifthBarRandNumber_.Visible = false;
                }

                //第1球
                CheckBox chkFirstBarBSSDAllSelect_ = this.m_oMainFormObject.Controls.Find("chkFirstBarBSSDAllSelect", true).FirstOrDefault() as CheckBox;
                // Each of the ten positions has its own BSSD all-select box, and all ten are
                // hidden.
                chkFirstBarBSSDAllSelect_.Visible = false;

                //第2球
                CheckBox chkSecondBarBSSDAllSelect_ = this.m_oMainFormObject.Controls.Find("chkSecondBarBSSDAllSelect", true).FirstOrDefault() as CheckBox;
                chkSecondBarBSSDAllSelect_.Visible = false;

                //第3球
                CheckBox chkThirdBarBSSDAllSelect_ = this.m_oMainFormObject.Controls.Find("chkThirdBarBSSDAllSelect", true).FirstOrDefault() as CheckBox;
                chkThirdBarBSSDAllSelect_.Visible = false;

                //第4球
                CheckBox chkFourthBarBSSDAllSelect_ = this.m_oMainFormObject.Controls.Find("chkFourthBarBSSDAllSelect", true).FirstOrDefault() as CheckBox;
                chkFourthBarBSSDAllSelect_.Visible = false;

                //第5球
                CheckBox chkFifthBarBSSDAllSelect_ = this.m_oMainFormObject.Controls.Find("chkFifthBarBSSDAllSelect", true).FirstOrDefault() as CheckBox;
                chkFifthBarBSSDAllSelect_.Visible = false;

                //第6球
                CheckBox chkSixthBarBSSDAllSelect_ = this.m_oMainFormObject.Controls.Find("chkSixthBarBSSDAllSelect", true).FirstOrDefault() as CheckBox;
                chkSixthBarBSSDAllSelect_.Visible = false;

                //第7球
                CheckBox chkSeventhBarBSSDAllSelect_ = this.m_oMainFormObject.Controls.Find("chkSeventhBarBSSDAllSelect", true).FirstOrDefault() as CheckBox;
                chkSeventhBarBSSDAllSelect_.Visible = false;

                //第8球
                CheckBox chkEighthBarBSSDAllSelect_ = this.m_oMainFormObject.Controls.Find("chkEighthBarBSSDAllSelect", true).FirstOrDefault() as CheckBox;
                chkEighthBarBSSDAllSelect_.Visible = false;

                //第9球
                CheckBox chkNinthBarBSSDAllSelect_ = this.m_oMainFormObject.Controls.Find("chkNinthBarBSSDAllSelect", true).FirstOrDefault() as CheckBox;
                chkNinthBarBSSDAllSelect_.Visible = false;

                //第10球
                CheckBox chkTenthBarBSSDAllSelect_ = this.m_oMainFormObject.Controls.Find("chkTenthBarBSSDAllSelect", true).FirstOrDefault() as CheckBox;
                chkTenthBarBSSDAllSelect_.Visible = false;

                //第1球号码
                for (int i = 0; i < 4; i++)
                {
                    CheckBox chkFirstBSSDNumber_ = this.m_oMainFormObject.Controls.Find($"chkFirstBSSDNumber{i}", true).FirstOrDefault() as CheckBox;
                    chkFirstBSSDNumber_.Visible = false;
                }

                //第2球号码
                for (int i = 0; i < 4; i++)
                {
                    CheckBox chkSecondBSSDNumber_ = this.m_oMainFormObject.Controls.Find($"chkSecondBSSDNumber{i}", true).FirstOrDefault() as CheckBox;
                    chkSecondBSSDNumber_.Visible = false;
                }

                //第3球号码
                for (int i = 0; i < 4; i++)
                {
                    CheckBox chkThirdBSSDNumber_ = this.m_oMainFormObject.Controls.Find($"chkThirdBSSDNumber{i}", true).FirstOrDefault() as CheckBox;
                    chkThirdBSSDNumber_.Visible = false;
                }

                //第4球号码
                for (int i = 0; i < 4; i++)
                {
                    CheckBox chkFourthBSSDNumber_ = this.m_oMainFormObject.Controls.Find($"chkFourthBSSDNumber{i}", true).FirstOrDefault() as CheckBox;
                    chkFourthBSSDNumber_.Visible = false;
                }

                //第5球号码
                for (int i = 0; i < 4; i++)
                {
                    CheckBox chkFifthBSSDNumber_ = this.m_oMainFormObject.Controls.Find($"chkFifthBSSDNumber{i}", true).FirstOrDefault() as CheckBox;
                    chkFifthBSSDNumber_.Visible = false;
                }

                //第6球号码
                for (int i = 0; i < 4; i++)
                {
                    CheckBox chkSixthBSSDNumber_ = this.m_oMainFormObject.Controls.Find($"chkSixthBSSDNumber{i}", true).FirstOrDefault() as CheckBox;
                    chkSixthBSSDNumber_.Visible = false;
                }

                //第7球号码
                for (int i = 0; i < 4; i++)
                {
                    CheckBox chkSeventhBSSDNumber_ = this.m_oMainFormObject.Controls.Find($"chkSeventhBSSDNumber{i}", true).FirstOrDefault() as CheckBox;
                    chkSeventhBSSDNumber_.Visible = false;
                }

                //第8球号码
                for (int i = 0; i < 4; i++)
                {
                    CheckBox chkEighthBSSDNumber_ = this.m_oMainFormObject.Controls.Find($"chkEighthBSSDNumber{i}", true).FirstOrDefault() as CheckBox;
                    chkEighthBSSDNumber_.Visible = false;
                }

                //第9球号码
                for (int i = 0; i < 4; i++)
                {
                    CheckBox chkNinthBSSDNumber_ = this.m_oMainFormObject.Controls.Find($"chkNinthBSSDNumber{i}", true).FirstOrDefault() as CheckBox;
                    chkNinthBSSDNumber_.Visible = false;
                }

                //第10球号码
                for (int i = 0; i < 4; i++)
                {
                    CheckBox chkTenthBSSDNumber_ = this.m_oMainFormObject.Controls.Find($"chkTenthBSSDNumber{i}", true).FirstOrDefault() as CheckBox;
                    chkTenthBSSDNumber_.Visible = false;
                }
            }
            /// <summary>
            /// 清空所有已選的號碼
            /// </summary>
            private void ClearControlvalue()
            {
                ComboBox cboBetChangeNumberRule_ = this.m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
                ComboBox cboBetDoubleMode_ = this.m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;
                DataGridView dgvCodeRotationNumberList_ = this.m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                // Setting index 0 raises SelectedIndexChanged on these combo boxes when the index
                // actually changes, so any handlers on them run during the clear.
                cboBetChangeNumberRule_.SelectedIndex = 0;
                cboBetDoubleMode_.SelectedIndex = 0;

                // Any rows added in the previous mode are removed, so the grid and the newly
                // attached cell-click handler start from an empty list.
                dgvCodeRotationNumberList_.Rows.Clear();

                CheckBox chkFirstBarAllSelect_ = this.m_oMainFormObject.Controls.Find("chkFirstBarAllSelect", true).FirstOrDefault() as CheckBox;
                // The all-select box is cleared before the ten number boxes. Setting Checked
                // raises CheckedChanged only when the state really changes.
                chkFirstBarAllSelect_.Checked = false;
                for (int i = 1; i < 11; i++)
                {
                    // Only the first row's ten boxes are cleared, because they are the only number
                    // boxes this layout shows.
                    CheckBox chkFirstBarRandNumber_ = this.m_oMainFormObject.Controls.Find($"chkFirstBarRandNumber{i}", true).FirstOrDefault() as CheckBox;
                    chkFirstBarRandNumber_.Checked = false;
                }
            }
        }

        public partial class PK10CodeTransformTheFirstOneDuplex : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// MainForm全域变数
            /// </summary>
            MainForm m_oMainFormObject;
            /// <summary>
            /// Every instance made by the outer class gets the same MainForm, so the strategy and
            /// the cell-click handler act on one shared set of controls.
            /// </summary>
            public PK10CodeTransformTheFirstOneDuplex(MainForm p_oMainFormObject)
            {
                this.m_oMainFormObject = p_oMainFormObject;
            }
        }
    }
}
