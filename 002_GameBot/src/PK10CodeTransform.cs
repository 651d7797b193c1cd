/*
 * Builds the main form's bet-entry layout for the play selected as "前三复式". It works entirely
 * through controls looked up by name with a recursive Controls.Find, so the form must contain
 * every named control. The nested class's constructor fills the denomination combo from the
 * BetData menu matching the selected header and attaches StartLayout to its selection change;
 * selecting the first item then fires StartLayout immediately. StartLayout detaches the handlers
 * of the current strategy and cell-click objects, replaces those objects according to the selected
 * text, lays out and shows or hides controls, clears them and reattaches the handlers. The chosen
 * strategy lives in a static field here and the cell-click object in a static field of MainForm,
 * so both are shared by every instance.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

namespace GameBot
{
    public partial class PK10CodeTransform
    {
        /// <summary>
        /// Static, so one strategy is shared by every instance of the nested class and outlives any
        /// of them. It stays null until StartLayout or PlayDenomination assigns it, and the
        /// buttons' Execute handlers are bound to whichever object it holds at that moment.
        /// </summary>
        private static iPlayGameStrategy m_I_PlayStrategy = null;

        public PK10CodeTransform()
        {
        }

        #region 前三复式
        /// <summary>
        /// 前三复式
        /// </summary>
        public partial class PK10CodeTransformTheFirstThree : iPlayClass
        {
            /// <summary>
            /// Form searched for every control this class touches; set once in the constructor and
            /// never replaced.
            /// </summary>
            private MainForm m_oMainFormObject = null;

            /// <summary>
            /// Order matters here: the combo is refilled, StartLayout is attached, and only then is
            /// index 0 selected. That way the layout for the first denomination is built before the
            /// constructor returns, and HideCheckBox runs after it.
            /// </summary>
            public PK10CodeTransformTheFirstThree(MainForm p_oMainFormobject)
            {
                m_oMainFormObject = p_oMainFormobject;
                ComboBox p_oPlayHeader = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                ComboBox p_oPlayTypes = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                ComboBox p_oPlayDenomination = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
                List<string> p_olstPlayDenomination = new List<string>();

                // The loop re-runs the same menu lookup on each pass. It takes the first app_menu
                // entry whose title contains the header combo's selected text and collects each
                // realdata item's app_methodname in order. If no header item is selected or no
                // title matches, the lookup meets a null and throws.
                for (int iIndex = 0; iIndex < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(p_oPlayHeader.SelectedItem.ToString())).data.realdata.Count; iIndex++)
                {
                    p_olstPlayDenomination.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(p_oPlayHeader.SelectedItem.ToString())).data.realdata[iIndex].app_methodname);
                }

                var p_asPlayDenominationData = p_olstPlayDenomination.ToArray();
                // Items.Clear also resets SelectedIndex to -1, which is what lets the assignment
                // of 0 below count as a change and raise the event.
                p_oPlayDenomination.Items.Clear();
                p_oPlayDenomination.Items.AddRange(p_asPlayDenominationData);
                // A delegate removes only a handler with the same target and method, so this -=
                // detaches a StartLayout of this instance alone; paired with the += it leaves this
                // instance attached exactly once.
                p_oPlayDenomination.SelectedIndexChanged -= new EventHandler(StartLayout);
                p_oPlayDenomination.SelectedIndexChanged += new EventHandler(StartLayout);
                // Raises SelectedIndexChanged and so runs StartLayout synchronously before the
                // next line. With an empty realdata list, index 0 is out of range and the
                // assignment throws.
                p_oPlayDenomination.SelectedIndex = 0;
                // 隐藏一些不会用到的CheckBox
                HideCheckBox();
            }

            /// <summary>
            /// Attaches the current strategy's Execute to the Add and Edit buttons, creating a
            /// Duplex strategy first when none exists yet. It adds without removing, so callers
            /// must detach the previous handlers beforehand, as StartLayout does; calling it twice
            /// in a row would make each click run Execute twice.
            /// </summary>
            public void PlayDenomination()
            {
                Button p_btnAddCodeRotationNumber = m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                Button p_btnEditCodeRotationNumber = m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;

                if (m_I_PlayStrategy == null)
                {
                    m_I_PlayStrategy = new PK10CodeTransformTheFirstThreeDuplex(m_oMainFormObject);
                }

                p_btnAddCodeRotationNumber.Click += new EventHandler(m_I_PlayStrategy.Execute);
                p_btnEditCodeRotationNumber.Click += new EventHandler(m_I_PlayStrategy.Execute);
            }

            /// <summary>
            /// Only swaps the shared reference; it neither detaches nor attaches button handlers,
            /// so the old Execute must already be removed and PlayDenomination must run afterwards.
            /// </summary>
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                m_I_PlayStrategy = p_I_PlayStrategy;
            }

            /// <summary>
            /// Handler for the denomination combo's selection change; sender must be that ComboBox,
            /// since its selected text drives the switch below.
            /// </summary>
            private void StartLayout(object sender, EventArgs e)
            {
                var p_oPlayDenomination = sender as ComboBox;
                var p_btnAddCodeRotationNumber = m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                var p_btnEditCodeRotationNumber = m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
                var p_dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                // Detaching must use the objects still held in the shared fields, before they are
                // replaced, since -= only matches a delegate bound to the same instance; after
                // replacement the old handlers could no longer be removed.
                if (m_I_PlayStrategy != null)
                {
                    p_btnAddCodeRotationNumber.Click -= new EventHandler(m_I_PlayStrategy.Execute);
                    p_btnEditCodeRotationNumber.Click -= new EventHandler(m_I_PlayStrategy.Execute);
                }

                if (MainForm.m_I_CodeTransformCellClick != null)
                {
                    p_dgvCodeRotationNumberList.CellClick -= new DataGridViewCellEventHandler(MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick);
                }

                // Only "前三复式" is handled. For any other text neither shared field changes, so the
                // handlers attached below are those of the objects that were just detached.
                switch (p_oPlayDenomination.SelectedItem.ToString())
                {
                    case ("前三复式"):
                        {
                            // The cell-click object and the strategy are two separate Duplex
                            // instances over the same form, one serving grid clicks and the other
                            // serving button clicks.
                            MainForm.m_I_CodeTransformCellClick = new PK10CodeTransformTheFirstThreeDuplex(m_oMainFormObject);
                            ChoiceStrategy(new PK10CodeTransformTheFirstThreeDuplex(m_oMainFormObject));
                            DuplexLayout();
                            break;
                        }
                }

                // Reattached after the switch so exactly one grid handler exists, bound to the
                // current cell-click object; this needs that field to be non-null at this point.
                p_dgvCodeRotationNumberList.CellClick += new DataGridViewCellEventHandler(MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick);
                // 清空控件所有数据
                ClearControlvalue();
                // Runs last so the buttons are bound to the strategy that ChoiceStrategy just
                // stored.
                PlayDenomination();
            }

            /// <summary>
            /// Lays out the three-row entry. It moves the buttons to Y 360, places the rule and
            /// double-mode combos and their labels relative to labInputNumber, and resizes the
            /// number panel. Rows one to three are shown while rows four and five are hidden.
            /// </summary>
            private void DuplexLayout()
            {
                CheckBox p_chkBarAllSelect;
                Label p_labInputNumber = m_oMainFormObject.Controls.Find("labInputNumber", true).FirstOrDefault() as Label;
                Panel p_pnlBetNumber = m_oMainFormObject.Controls.Find("pnlBetNumber", true).FirstOrDefault() as Panel;

                MoveButton(360);
                // Combos sit 421 px below labInputNumber's Y and their labels 426 px, 5 px lower.
                // For example, with labInputNumber at Y 12 the combos land at 433 and 463 and the
                // labels at 438 and 468, since each second row is 30 px further down.
                MoveComboBox(p_labInputNumber.Location.Y + 421);
                DuplexLabel(p_labInputNumber.Location.Y + 426);
                p_pnlBetNumber.Size = new Size(280, 395);
                p_chkBarAllSelect = m_oMainFormObject.Controls.Find("chkFirstBarAllSelect", true).FirstOrDefault() as CheckBox;
                p_chkBarAllSelect.Visible = true;
                p_chkBarAllSelect = m_oMainFormObject.Controls.Find("chkSecondBarAllSelect", true).FirstOrDefault() as CheckBox;
                p_chkBarAllSelect.Visible = true;
                p_chkBarAllSelect = m_oMainFormObject.Controls.Find("chkThirdBarAllSelect", true).FirstOrDefault() as CheckBox;
                p_chkBarAllSelect.Visible = true;
                p_chkBarAllSelect = m_oMainFormObject.Controls.Find("chkFourthBarAllSelect", true).FirstOrDefault() as CheckBox;
                p_chkBarAllSelect.Visible = false;
                p_chkBarAllSelect = m_oMainFormObject.Controls.Find("chkFifthBarAllSelect", true).FirstOrDefault() as CheckBox;
                p_chkBarAllSelect.Visible = false;

                // Number checkboxes are suffixed 1 to 10, so each loop visits ten boxes per row;
                // the first three rows are shown and rows four and five hidden.
                for (int iIndex = 1; iIndex < 11; iIndex++)
                {
                    p_chkBarAllSelect = m_oMainFormObject.Controls.Find("chkFirstBarRandNumber" + iIndex, true).FirstOrDefault() as CheckBox;
                    p_chkBarAllSelect.Visible = true;
                }

                for (int iIndex = 1; iIndex < 11; iIndex++)
                {
                    p_chkBarAllSelect = m_oMainFormObject.Controls.Find("chkSecondBarRandNumber" + iIndex, true).FirstOrDefault() as CheckBox;
                    p_chkBarAllSelect.Visible = true;
                }

                for (int iIndex = 1; iIndex < 11; iIndex++)
                {
                    p_chkBarAllSelect = m_oMainFormObject.Controls.Find("chkThirdBarRandNumber" + iIndex, true).FirstOrDefault() as CheckBox;
                    p_chkBarAllSelect.Visible = true;
                }

                for (int iIndex = 1; iIndex < 11; iIndex++)
                {
                    p_chkBarAllSelect = m_oMainFormObject.Controls.Find("chkFourthBarRandNumber" + iIndex, true).FirstOrDefault() as CheckBox;
                    p_chkBarAllSelect.Visible = false;
                }

                for (int iIndex = 1; iIndex < 11; iIndex++)
                {
                    p_chkBarAllSelect = m_oMainFormObject.Controls.Find("chkFifthBarRandNumber" + iIndex, true).FirstOrDefault() as CheckBox;
                    p_chkBarAllSelect.Visible = false;
                }
            }

            /// <summary>
            /// Shows only the first three row labels and titles them champion, runner-up and third
            /// place. It hides the info label and all ten BSSD labels. It then puts the rule and
            /// double-mode labels at X 4, the second 30 px below the first, so they pair with the
            /// combos placed by MoveComboBox.
            /// </summary>
            private void DuplexLabel(int p_iYPoint)
            {
                Label p_labFirstNumber = m_oMainFormObject.Controls.Find("labFirstNumber", true).FirstOrDefault() as Label;
                Label p_labSecondNumber = m_oMainFormObject.Controls.Find("labSecondNumber", true).FirstOrDefault() as Label;
                Label p_labThirdNumber = m_oMainFormObject.Controls.Find("labThirdNumber", true).FirstOrDefault() as Label;
                Label p_labFourthNumber = m_oMainFormObject.Controls.Find("labFourthNumber", true).FirstOrDefault() as Label;
                Label p_labFifthNumber = m_oMainFormObject.Controls.Find("labFifthNumber", true).FirstOrDefault() as Label;
                Label p_labCheckNumberinfo = m_oMainFormObject.Controls.Find("labCheckNumberinfo", true).FirstOrDefault() as Label;
                Label p_labChangeNumber = m_oMainFormObject.Controls.Find("labChangeNumberRule", true).FirstOrDefault() as Label;
                Label p_labDoubleMode = m_oMainFormObject.Controls.Find("labDoubleMode", true).FirstOrDefault() as Label;

                p_labFirstNumber.Visible = true;
                p_labSecondNumber.Visible = true;
                p_labThirdNumber.Visible = true;
                p_labFourthNumber.Visible = false;
                p_labFifthNumber.Visible = false;
                p_labCheckNumberinfo.Visible = false;
                p_labFirstNumber.Text = "冠军 :";
                p_labSecondNumber.Text = "亚军 :";
                p_labThirdNumber.Text = "第三位 :";
                Label p_labNumberLocation = m_oMainFormObject.Controls.Find("labFirstBSSDNumber", true).FirstOrDefault() as Label;
                p_labNumberLocation.Visible = false;
                p_labNumberLocation = m_oMainFormObject.Controls.Find("labSecondBSSDNumber", true).FirstOrDefault() as Label;
                p_labNumberLocation.Visible = false;
                p_labNumberLocation = m_oMainFormObject.Controls.Find("labThirdBSSDNumber", true).FirstOrDefault() as Label;
                p_labNumberLocation.Visible = false;
                p_labNumberLocation = m_oMainFormObject.Controls.Find("labFourthBSSDNumber", true).FirstOrDefault() as Label;
                p_labNumberLocation.Visible = false;
                p_labNumberLocation = m_oMainFormObject.Controls.Find("labFifthBSSDNumber", true).FirstOrDefault() as Label;
                p_labNumberLocation.Visible = false;
                p_labNumberLocation = m_oMainFormObject.Controls.Find("labSixthBSSDNumber", true).FirstOrDefault() as Label;
                p_labNumberLocation.Visible = false;
                p_labNumberLocation = m_oMainFormObject.Controls.Find("labSeventhBSSDNumber", true).FirstOrDefault() as Label;
                p_labNumberLocation.Visible = false;
                p_labNumberLocation = m_oMainFormObject.Controls.Find("labEighthBSSDNumber", true).FirstOrDefault() as Label;
                p_labNumberLocation.Visible = false;
                p_labNumberLocation = m_oMainFormObject.Controls.Find("labNinthBSSDNumber", true).FirstOrDefault() as Label;
                p_labNumberLocation.Visible = false;
                p_labNumberLocation = m_oMainFormObject.Controls.Find("labTenthBSSDNumber", true).FirstOrDefault() as Label;
                p_labNumberLocation.Visible = false;

                p_labChangeNumber.Location = new Point(4, p_iYPoint);
                p_labDoubleMode.Location = new Point(4, p_iYPoint + 30);
            }

            /// <summary>
            /// Moves the four list buttons to a shared Y while keeping each one's X, so their
            /// horizontal order is unchanged.
            /// </summary>
            private void MoveButton(int p_iYPoint)
            {
                Button p_oAddButton = m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                Button p_oEditButton = m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
                Button p_oDeleteButton = m_oMainFormObject.Controls.Find("btnDeleteCodeRotationNumber", true).FirstOrDefault() as Button;
                Button p_oClearButton = m_oMainFormObject.Controls.Find("btnClearCodeRotationNumber", true).FirstOrDefault() as Button;

                p_oAddButton.Location = new Point(p_oAddButton.Location.X, p_iYPoint);
                p_oEditButton.Location = new Point(p_oEditButton.Location.X, p_iYPoint);
                p_oDeleteButton.Location = new Point(p_oDeleteButton.Location.X, p_iYPoint);
                p_oClearButton.Location = new Point(p_oClearButton.Location.X, p_iYPoint);
            }

            /// <summary>
            /// Fixes both combos at X 70, with the double-mode combo 30 px below the rule combo to
            /// match DuplexLabel's spacing.
            /// </summary>
            private void MoveComboBox(int p_iYPoint)
            {
                var p_cboChangeNumber = m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
                var p_cboDouble = m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;
                p_cboChangeNumber.Location = new Point(70, p_iYPoint);
                p_cboDouble.Location = new Point(70, p_iYPoint + 30);
            }

            /// <summary>
            /// 隐藏CheckBox控件
            /// </summary>
            private void HideCheckBox()
            {
                // Hides rows four and five and every BSSD control. It runs after the first
                // StartLayout, so rows four and five end hidden even if that layout had shown
                // them.
                CheckBox p_chkBarAllSelect;
                p_chkBarAllSelect = m_oMainFormObject.Controls.Find("chkFourthBarAllSelect", true).FirstOrDefault() as CheckBox;
                p_chkBarAllSelect.Visible = false;
                for (int i = 1; i < 11; i++)
                {
                    p_chkBarAllSelect = m_oMainFormObject.Controls.Find("chkFourthBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    p_chkBarAllSelect.Visible = false;
                }
                p_chkBarAllSelect = m_oMainFormObject.Controls.Find("chkFifthBarAllSelect", true).FirstOrDefault() as CheckBox;
                p_chkBarAllSelect.Visible = false;
                for (int i = 1; i < 11; i++)
                {
                    p_chkBarAllSelect = m_oMainFormObject.Controls.Find("chkFifthBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    p_chkBarAllSelect.Visible = false;
                }
                p_chkBarAllSelect = m_oMainFormObject.Controls.Find("chkFirstBarBSSDAllSelect", true).FirstOrDefault() as CheckBox;
                p_chkBarAllSelect.Visible = false;
                p_chkBarAllSelect = m_oMainFormObject.Controls.Find("chkSecondBarBSSDAllSelect", true).FirstOrDefault() as CheckBox;
                p_chkBarAllSelect.Visible = false;
                p_chkBarAllSelect = m_oMainFormObject.Controls.Find("chkThirdBarBSSDAllSelect", true).FirstOrDefault() as CheckBox;
                p_chkBarAllSelect.Visible = false;
                p_chkBarAllSelect = m_oMainFormObject.Controls.Find("chkFourthBarBSSDAllSelect", true).FirstOrDefault() as CheckBox;
                p_chkBarAllSelect.Visible = false;
                p_chkBarAllSelect = m_oMainFormObject.Controls.Find("chkFifthBarBSSDAllSelect", true).FirstOrDefault() as CheckBox;
                p_chkBarAllSelect.Visible = false;
                p_chkBarAllSelect = m_oMainFormObject.Controls.Find("chkSixthBarBSSDAllSelect", true).FirstOrDefault() as CheckBox;
                p_chkBarAllSelect.Visible = false;
                p_chkBarAllSelect = m_oMainFormObject.Controls.Find("chkSeventhBarBSSDAllSelect", true).FirstOrDefault() as CheckBox;
                p_chkBarAllSelect.Visible = false;
                p_chkBarAllSelect = m_oMainFormObject.Controls.Find("chkEighthBarBSSDAllSelect", true).FirstOrDefault() as CheckBox;
                p_chkBarAllSelect.Visible = false;
                p_chkBarAllSelect = m_oMainFormObject.Controls.Find("chkNinthBarBSSDAllSelect", true).FirstOrDefault() as CheckBox;
                p_chkBarAllSelect.Visible = false;
                p_chkBarAllSelect = m_oMainFormObject.Controls.Find("chkTenthBarBSSDAllSelect", true).FirstOrDefault() as CheckBox;
                p_chkBarAllSelect.Visible = false;

                // BSSD number boxes are suffixed 0 to 3, four per row, unlike the 1-to-10 suffixes
                // of the plain number rows; each of the ten loops below covers one row.
                for (int i = 0; i < 4; i++)
                {
                    p_chkBarAllSelect = m_oMainFormObject.Controls.Find("chkFirstBSSDNumber" + i, true).FirstOrDefault() as CheckBox;
                    p_chkBarAllSelect.Visible = false;
                }

                for (int i = 0; i < 4; i++)
                {
                    p_chkBarAllSelect = m_oMainFormObject.Controls.Find("chkSecondBSSDNumber" + i, true).FirstOrDefault() as CheckBox;
                    p_chkBarAllSelect.Visible = false;
                }

                for (int i = 0; i < 4; i++)
                {
                    p_chkBarAllSelect = m_oMainFormObject.Controls.Find("chkThirdBSSDNumber" + i, true).FirstOrDefault() as CheckBox;
                    p_chkBarAllSelect.Visible = false;
                }

                for (int i = 0; i < 4; i++)
                {
                    p_chkBarAllSelect = m_oMainFormObject.Controls.Find("chkFourthBSSDNumber" + i, true).FirstOrDefault() as CheckBox;
                    p_chkBarAllSelect.Visible = false;
                }

                for (int i = 0; i < 4; i++)
                {
                    p_chkBarAllSelect = m_oMainFormObject.Controls.Find("chkFifthBSSDNumber" + i, true).FirstOrDefault() as CheckBox;
                    p_chkBarAllSelect.Visible = false;
                }

                for (int i = 0; i < 4; i++)
                {
                    p_chkBarAllSelect = m_oMainFormObject.Controls.Find("chkSixthBSSDNumber" + i, true).FirstOrDefault() as CheckBox;
                    p_chkBarAllSelect.Visible = false;
                }

                for (int i = 0; i < 4; i++)
                {
                    p_chkBarAllSelect = m_oMainFormObject.Controls.Find("chkSeventhBSSDNumber" + i, true).FirstOrDefault() as CheckBox;
                    p_chkBarAllSelect.Visible = false;
                }

                for (int i = 0; i < 4; i++)
                {
                    p_chkBarAllSelect = m_oMainFormObject.Controls.Find("chkEighthBSSDNumber" + i, true).FirstOrDefault() as CheckBox;
                    p_chkBarAllSelect.Visible = false;
                }

                for (int i = 0; i < 4; i++)
                {
                    p_chkBarAllSelect = m_oMainFormObject.Controls.Find("chkNinthBSSDNumber" + i, true).FirstOrDefault() as CheckBox;
                    p_chkBarAllSelect.Visible = false;
                }

                for (int i = 0; i < 4; i++)
                {
                    p_chkBarAllSelect = m_oMainFormObject.Controls.Find("chkTenthBSSDNumber" + i, true).FirstOrDefault() as CheckBox;
                    p_chkBarAllSelect.Visible = false;
                }
            }
        }
        #endregion
    }
}
