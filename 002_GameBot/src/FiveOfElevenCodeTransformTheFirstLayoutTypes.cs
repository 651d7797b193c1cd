/*
 * Builds the layout for the two-position plays of the code-transform screen and switches the
 * active bet strategy when the user picks a play type. The constructor fills cboPlayDenomination
 * with the method names of the app_menu entry whose title contains the selected header. It then
 * selects index 0, which fires StartLayout. StartLayout detaches the previous Execute and
 * CellClick handlers, creates new handler objects for the chosen play type, and moves the buttons,
 * combo boxes, labels and number panel. PlayDenomination then attaches Execute to the add and edit
 * buttons. The static MainForm.m_I_CodeTransformCellClick is shared state, and it must still hold
 * the old handler object at the moment StartLayout removes that handler.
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
        public partial class FiveOfElevenCodeTransformTheFirstTwo : iPlayClass
        {
            /// <summary>
            /// Form whose controls every method looks up by name through Controls.Find with
            /// searchAllChildren set to true. Each lookup expects the named control to exist,
            /// because the result is used right away.
            /// </summary>
            private MainForm m_oMainFormObject;

            public FiveOfElevenCodeTransformTheFirstTwo(MainForm p_oMainFormobject)
            {
                m_oMainFormObject = p_oMainFormobject;

                //先取得TableINDEX
                ComboBox cboPlayHeader_ = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayTypes_ = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayDenomination_ = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;

                List<string> lnStMethodName = new List<string>();
                // The app_menu lookup is repeated on each pass and takes the first entry whose
                // title contains the header text, so a header must be selected and a matching
                // entry must exist.
                for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata.Count; i++)
                {
                    lnStMethodName.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata[i].app_methodname);
                }

                string[] stArrayMethodName = lnStMethodName.ToArray();

                // Clearing the items resets SelectedIndex to -1, which is what makes the
                // assignment of 0 below count as a change.
                cboPlayDenomination_.Items.Clear();

                cboPlayDenomination_.Items.AddRange(stArrayMethodName);
                //若同時有多個事件將EVENT 用 "-="先移除在用 "+="使免重複
                cboPlayDenomination_.SelectedIndexChanged -= new EventHandler(StartLayout);
                cboPlayDenomination_.SelectedIndexChanged += new EventHandler(StartLayout);

                // Because the list was just cleared, moving to 0 raises SelectedIndexChanged, so
                // StartLayout runs here and builds the first layout. This needs at least one
                // method name in the list.
                cboPlayDenomination_.SelectedIndex = 0;                
                HideCheckBox();
            }

            /// <summary>
            /// 選單機制
            /// </summary>
            public void PlayDenomination()
            {
                Button btnCodeRotationNumber_ = m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                Button btnEidtCodeRotationNumber_ = m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;

                if (m_I_PlayStrategy == null)
                {
                    //尚未賦值時給予預設策略，避免綁定Execute時為null
                    m_I_PlayStrategy = new FiveOfElevenCodeTransformTheFirstTwoDuplex(m_oMainFormObject);
                }

                //選單機制使用
                btnCodeRotationNumber_.Click += new EventHandler(m_I_PlayStrategy.Execute);
                // Execute is added here without a prior removal. Callers must first detach the
                // earlier subscription, as StartLayout does, or each call stacks another handler
                // on both buttons.
                btnEidtCodeRotationNumber_.Click += new EventHandler(m_I_PlayStrategy.Execute);
            }

            /// <summary>
            /// Change Play Type
            /// </summary>
            /// <param name="p_I_PlayStrategy"></param>
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                // Only swaps the reference. Handlers bound to the old strategy stay bound until
                // they are removed by name.
                m_I_PlayStrategy = p_I_PlayStrategy;
            }

            private void StartLayout(object sender, EventArgs e)
            {
                // Sender is cboPlayDenomination, and its selected text decides the play type.
                ComboBox cboPlayingType_ = sender as ComboBox;

                Button btnCodeRotationNumber_ = m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;

                Button btnEidtCodeRotationNumber_ = m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;

                DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                //Excute移除
                if (m_I_PlayStrategy != null)
                {
                    // Delegates compare equal by target and method, so this removal only works
                    // while m_I_PlayStrategy is still the instance that was attached. It must
                    // therefore run before ChoiceStrategy replaces that instance below.
                    btnCodeRotationNumber_.Click -= new EventHandler(m_I_PlayStrategy.Execute);
                    btnEidtCodeRotationNumber_.Click -= new EventHandler(m_I_PlayStrategy.Execute);
                }

                //CellClick移除
                if (MainForm.m_I_CodeTransformCellClick != null)
                {
                    // Same rule for the static cell-click handler: it must be removed while the
                    // field still refers to the attached instance.
                    dgvCodeRotationNumberList.CellClick -= new DataGridViewCellEventHandler(MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick);
                }

                // The text must match a case label exactly. Any other item leaves both references
                // unchanged, so the handlers just removed are attached again below.
                switch (cboPlayingType_.SelectedItem.ToString())
                {
                    case "前二直选复式":
                        // The cell-click handler and the strategy are two separate instances of
                        // the same class, each bound to the same form.
                        MainForm.m_I_CodeTransformCellClick = new FiveOfElevenCodeTransformTheFirstTwoDuplex(m_oMainFormObject);
                        ChoiceStrategy(new FiveOfElevenCodeTransformTheFirstTwoDuplex(m_oMainFormObject));
                        DuplexLayout();
                        break;
                    case "前二组选复式":
                        MainForm.m_I_CodeTransformCellClick = new FiveOfElevenCodeTransformTheFirstTwoGroupDuplex(m_oMainFormObject);
                        ChoiceStrategy(new FiveOfElevenCodeTransformTheFirstTwoGroupDuplex(m_oMainFormObject));
                        GroupDuplexLayout();
                        break;
                }

                // Attached only after the switch, so the handler targets the newly created
                // instance. This requires m_I_CodeTransformCellClick to be non-null at this point.
                dgvCodeRotationNumberList.CellClick += new DataGridViewCellEventHandler(MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick);

                ClearControlvalue();
                // Runs last so that Execute is attached for the strategy chosen above.
                PlayDenomination();
            }

            /// <summary>
            /// 页面布局
            /// </summary>
            private void DuplexLayout()
            {
                CheckBox chk_;

                //取得控件
                Label labInputNumber_ = m_oMainFormObject.Controls.Find("labInputNumber", true).FirstOrDefault() as Label;
                Panel pnlInputNumber_ = m_oMainFormObject.Controls.Find("pnlBetNumber", true).FirstOrDefault() as Panel;
                //布局
                MoveButton(290);
                // Combo boxes sit 349 pixels below labInputNumber and their labels 5 pixels lower.
                // For example, with the label at Y 10 the combos land at 359 and 389 and the
                // labels at 364 and 394. The buttons use a fixed Y of 290.
                MoveComboBox(labInputNumber_.Location.Y + 349);
                DuplexLabel(labInputNumber_.Location.Y + 354);
                //Panel
                pnlInputNumber_.Size = new Size(280, 295);
                //CheckBox
                chk_ = m_oMainFormObject.Controls.Find("chkFirstBarAllSelect", true).FirstOrDefault() as CheckBox;
                // Direct play shows both all-select boxes and both rows of number boxes, one row
                // per position.
                chk_.Visible = true;
                chk_ = m_oMainFormObject.Controls.Find("chkSecondBarAllSelect", true).FirstOrDefault() as CheckBox;
                chk_.Visible = true;

                // The boxes are named chkFirstBarRandNumber1 to chkFirstBarRandNumber11, one for
                // each number from 1 to 11.
                for (int i = 1; i <= 11; i++)
                {
                    chk_ = m_oMainFormObject.Controls.Find("chkFirstBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    chk_.Visible = true;
                }

                for (int i = 1; i <= 11; i++)
                {
                    chk_ = m_oMainFormObject.Controls.Find("chkSecondBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    chk_.Visible = true;
                }
            }

            /// <summary>
            /// 页面布局
            /// </summary>
            private void GroupDuplexLayout()
            {
                CheckBox chk_;

                //取得控件
                Label labInputNumber_ = m_oMainFormObject.Controls.Find("labInputNumber", true).FirstOrDefault() as Label;
                Panel pnlInputNumber_ = m_oMainFormObject.Controls.Find("pnlBetNumber", true).FirstOrDefault() as Panel;
                //布局
                MoveButton(220);
                // Same scheme as DuplexLayout moved 70 pixels up: buttons at 220, combos at the
                // label's Y plus 279, labels 5 lower. The panel is 45 pixels shorter because only
                // one row is shown.
                MoveComboBox(labInputNumber_.Location.Y + 279);
                GroupDuplexLabel(labInputNumber_.Location.Y + 284);
                //Panel
                pnlInputNumber_.Size = new Size(280, 250);
                //CheckBox
                chk_ = m_oMainFormObject.Controls.Find("chkFirstBarAllSelect", true).FirstOrDefault() as CheckBox;
                chk_.Visible = true;
                // Group play uses only the first row, so the second all-select box and the whole
                // second row are hidden.
                chk_ = m_oMainFormObject.Controls.Find("chkSecondBarAllSelect", true).FirstOrDefault() as CheckBox;
                chk_.Visible = false;

                for (int i = 1; i <= 11; i++)
                {
                    chk_ = m_oMainFormObject.Controls.Find("chkFirstBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    chk_.Visible = true;
                }

                for (int i = 1; i <= 11; i++)
                {
                    chk_ = m_oMainFormObject.Controls.Find("chkSecondBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    chk_.Visible = false;
                }
            }

            /// <summary>
            /// 改變Label參數
            /// </summary>
            /// <param name="p_iYPoint"></param>
            private void DuplexLabel(int p_iYPoint)
            {
                //取得控件
                Label labFirstNumber_ = m_oMainFormObject.Controls.Find("labFirstNumber", true).FirstOrDefault() as Label;
                Label labSecondNumber_ = m_oMainFormObject.Controls.Find("labSecondNumber", true).FirstOrDefault() as Label;
                Label labThirdNumber_ = m_oMainFormObject.Controls.Find("labThirdNumber", true).FirstOrDefault() as Label;
                Label labCheckNumberinfo_ = m_oMainFormObject.Controls.Find("labCheckNumberinfo", true).FirstOrDefault() as Label;
                Label labChangeNumberRule_ = m_oMainFormObject.Controls.Find("labChangeNumberRule", true).FirstOrDefault() as Label;
                Label labDoubleType_ = m_oMainFormObject.Controls.Find("labDoubleMode", true).FirstOrDefault() as Label;

                // The third caption and the info text are hidden because this play has two
                // positions.
                labFirstNumber_.Visible = true;
                labSecondNumber_.Visible = true;
                labThirdNumber_.Visible = false;
                labCheckNumberinfo_.Visible = false;

                labFirstNumber_.Text = "第一位";
                labSecondNumber_.Text = "第二位";
                // The rule and double-mode labels share X 4 and sit 30 apart, matching the combo
                // boxes that MoveComboBox places 30 apart at X 70.
                labChangeNumberRule_.Location = new Point(4, p_iYPoint);
                labDoubleType_.Location = new Point(4, p_iYPoint + 30);
            }

            /// <summary>
            /// 改變Label參數
            /// </summary>
            /// <param name="p_iYPoint"></param>
            private void GroupDuplexLabel(int p_iYPoint)
            {
                //取得控件
                Label labFirstNumber_ = m_oMainFormObject.Controls.Find("labFirstNumber", true).FirstOrDefault() as Label;
                Label labSecondNumber_ = m_oMainFormObject.Controls.Find("labSecondNumber", true).FirstOrDefault() as Label;
                Label labThirdNumber_ = m_oMainFormObject.Controls.Find("labThirdNumber", true).FirstOrDefault() as Label;
                Label labCheckNumberinfo_ = m_oMainFormObject.Controls.Find("labCheckNumberinfo", true).FirstOrDefault() as Label;
                Label labChangeNumberRule_ = m_oMainFormObject.Controls.Find("labChangeNumberRule", true).FirstOrDefault() as Label;
                Label labDoubleType_ = m_oMainFormObject.Controls.Find("labDoubleMode", true).FirstOrDefault() as Label;

                labFirstNumber_.Visible = false;
                labSecondNumber_.Visible = false;
                labThirdNumber_.Visible = false;
                // The position captions are replaced by one info line asking for two or more
                // numbers; the \n splits it over two lines.
                labCheckNumberinfo_.Visible = true;
                labCheckNumberinfo_.Text = "(任意选择2个或\n2个以上号码。)";
                labChangeNumberRule_.Location = new Point(4, p_iYPoint);
                labDoubleType_.Location = new Point(4, p_iYPoint + 30);
            }

            /// <summary>
            /// 機制選單移動
            /// </summary>
            /// <param name="p_iYPoint"></param>
            private void MoveButton(int p_iYPoint)
            {
                Button btnAddCodeRotationNumber_ = m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                Button btnEditCodeRotationNumber_ = m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
                Button btnDeleteCodeRotationNumber_ = m_oMainFormObject.Controls.Find("btnDeleteCodeRotationNumber", true).FirstOrDefault() as Button;
                Button btnClearCodeRotationNumber_ = m_oMainFormObject.Controls.Find("btnClearCodeRotationNumber", true).FirstOrDefault() as Button;

                // Only Y changes; each button keeps its current X.
                btnAddCodeRotationNumber_.Location = new Point(btnAddCodeRotationNumber_.Location.X, p_iYPoint);
                btnEditCodeRotationNumber_.Location = new Point(btnEditCodeRotationNumber_.Location.X, p_iYPoint);
                btnDeleteCodeRotationNumber_.Location = new Point(btnDeleteCodeRotationNumber_.Location.X, p_iYPoint);
                btnClearCodeRotationNumber_.Location = new Point(btnClearCodeRotationNumber_.Location.X, p_iYPoint);
            }

            private void MoveComboBox(int p_iYPoint)
            {
                ComboBox cboBetChangeNumberRule_ = m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
                ComboBox cboBetDoubleMode_ = m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;

                // X is fixed at 70, and the second box goes 30 pixels below the first, in line
                // with the labels placed by DuplexLabel and GroupDuplexLabel.
                cboBetChangeNumberRule_.Location = new Point(70, p_iYPoint);
                cboBetDoubleMode_.Location = new Point(70, p_iYPoint + 30);
            }
        }
    }
}
