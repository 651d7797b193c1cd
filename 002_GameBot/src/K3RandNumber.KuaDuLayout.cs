/*
 * Rearranges the shared main form for the KuaDu play and ties its strategy to the form's buttons.
 * The constructor fills the denomination combo box from the bet data menu entry matching the
 * selected header, hooks StartLayout to that combo box, and then shows, hides and moves controls
 * found by name anywhere in the form. Each denomination change runs StartLayout, which detaches
 * the previous strategy from the refresh and save buttons, clears the entry, stores a new
 * K3RandNumberKuaDuPlay in the static MainForm.m_I_PlayGameStrategy and attaches it again. Every
 * control is looked up by name, so each named control must exist with the expected type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    partial class K3RandNumber
    {
        //kuadu class
        public partial class K3RandNumberKuaDu : iPlayClass
        {
            /// <summary>
            /// Form whose controls this class rearranges and whose save button it wires; set once
            /// in the constructor and used by every method.
            /// </summary>
            private MainForm m_oMainFormObject;

            #region Public Module

            public K3RandNumberKuaDu(MainForm p_oMainFormobject)
            {
                m_oMainFormObject = p_oMainFormobject;
                // Controls.Find with searchAllChildren also searches nested containers;
                // FirstOrDefault takes the first match, and the as-cast yields null for a missing
                // control or one of another type, so the member accesses below would then throw.
                var t_ComboBoxHeader = m_oMainFormObject.Controls.Find(key: "cboPlayHeader", searchAllChildren: true).FirstOrDefault() as ComboBox;
                var t_ComboBoxPlayTypes = m_oMainFormObject.Controls.Find(key: "cboPlayTypes", searchAllChildren: true).FirstOrDefault() as ComboBox;
                var t_ComboBoxDenomination = m_oMainFormObject.Controls.Find(key: "cboPlayDenomination", searchAllChildren: true).FirstOrDefault() as ComboBox;

                List<string> t_lstRealdata = new List<string>();
                // Collects the app_methodname of each realdata entry under the first app_menu item
                // whose title contains the header's selected text. That menu item is searched
                // again on every loop test and every add; if no title matches, Find returns null
                // and the data access throws.
                for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(t_ComboBoxHeader.SelectedItem.ToString())).data.realdata.Count; i++)
                {
                    t_lstRealdata.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(t_ComboBoxHeader.SelectedItem.ToString())).data.realdata[i].app_methodname);
                }
                string[] t_aryPlayTypeName = t_lstRealdata.ToArray();
                // Puts the play type selection back on its first item.
                t_ComboBoxPlayTypes.SelectedIndex = 0;
                t_ComboBoxDenomination.Items.Clear();
                t_ComboBoxDenomination.Items.AddRange(t_aryPlayTypeName);
                // The handler is attached before the index is set: Items.Clear leaves the index at
                // -1, so assigning 0 changes it, raises SelectedIndexChanged and runs StartLayout
                // during construction. Index 0 exists only if realdata has at least one entry.
                t_ComboBoxDenomination.SelectedIndexChanged += this.StartLayout;
                t_ComboBoxDenomination.SelectedIndex = 0;

                //set visible and disposse all controls
                ShowAndModifyLabel();
                // These layout steps only set Visible, Text and Location on named controls and do
                // not depend on each other's order; they run after StartLayout has already fired
                // from the index change above.
                ShowAndHideBar();
                ShowAndHideNumericUpDown();
                MoveButton();
                MoveRichtextBox();
            }

            /// <summary>
            /// Creates a K3RandNumberKuaDuPlay only when the static slot is empty, then adds the
            /// stored strategy's Execute to the Click events of the refresh and save buttons. Each
            /// call adds the handlers again, so it relies on StartLayout removing them first to
            /// keep one subscription per button.
            /// </summary>
            public void PlayDenomination()
            {
                var t_Button = (m_oMainFormObject.Controls.Find(key: "btnRefreshRandNumber", searchAllChildren: true).FirstOrDefault()) as Button;

                if (MainForm.m_I_PlayGameStrategy == null)
                {
                    MainForm.m_I_PlayGameStrategy = new K3RandNumberKuaDuPlay(m_oMainFormObject);
                }

                t_Button.Click += MainForm.m_I_PlayGameStrategy.Execute;
                m_oMainFormObject.btnSaveProgramSet.Click += MainForm.m_I_PlayGameStrategy.Execute;
            }

            /// <summary>
            /// Replaces the strategy held in the static MainForm.m_I_PlayGameStrategy, so the
            /// form's buttons act for whichever play class set it last.
            /// </summary>
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                MainForm.m_I_PlayGameStrategy = p_I_PlayStrategy;
            }

            /// <summary>
            /// Handles each denomination change. The old strategy's Execute is removed from both
            /// buttons before the slot is replaced; otherwise the old instance would stay attached
            /// and one click would run both strategies.
            /// </summary>
            private void StartLayout(object sender, EventArgs e)
            {
                var t_Button = (m_oMainFormObject.Controls.Find(key: "btnRefreshRandNumber", searchAllChildren: true).FirstOrDefault()) as Button;

                if (MainForm.m_I_PlayGameStrategy != null)
                {
                    t_Button.Click -= MainForm.m_I_PlayGameStrategy.Execute;
                    m_oMainFormObject.btnSaveProgramSet.Click -= MainForm.m_I_PlayGameStrategy.Execute;
                }
                // Resets the count, preview and number selection before the new strategy is
                // attached.
                this.ClearContent();
                this.ChoiceStrategy(new K3RandNumberKuaDuPlay(m_oMainFormObject));
                // The slot was just filled, so PlayDenomination skips its creation branch and
                // attaches the instance chosen above.
                this.PlayDenomination();

                // Removing then adding keeps btnSaveProgramSet_Click attached once and moves it to
                // the end of the invocation list, so a save click runs the strategy's Execute
                // first and the save handler after it. Removing a handler that is not attached
                // does nothing.
                m_oMainFormObject.btnSaveProgramSet.Click -= m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;
                m_oMainFormObject.btnSaveProgramSet.Click += m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;
            }

            #endregion

            #region Private Moudle

            /// <summary>
            /// Hides the number label and both dare labels, then stacks the count label at x 8, y
            /// 95 and the preview label at y 120, 25 pixels apart, above the preview box placed at
            /// y 145.
            /// </summary>
            private void ShowAndModifyLabel()
            {
                var t_LabelNumber = m_oMainFormObject.Controls.Find(key: "labNumber", searchAllChildren: true).FirstOrDefault() as Label;
                var t_LabelNumberCount = m_oMainFormObject.Controls.Find(key: "labNoteNumberCount", searchAllChildren: true).FirstOrDefault() as Label;
                var t_LabelPreviewNumber = m_oMainFormObject.Controls.Find(key: "labPreviewNumber", searchAllChildren: true).FirstOrDefault() as Label;
                var t_LabelDareFirst = m_oMainFormObject.Controls.Find(key: "labDareFirst", searchAllChildren: true).FirstOrDefault() as Label;
                var t_LabelDareSecond = m_oMainFormObject.Controls.Find(key: "labDareSecond", searchAllChildren: true).FirstOrDefault() as Label;

                t_LabelDareFirst.Visible = false;
                t_LabelDareSecond.Visible = false;
                t_LabelNumber.Visible = false;
                t_LabelNumberCount.Location = new System.Drawing.Point(x: 8, y: 95);
                t_LabelPreviewNumber.Location = new System.Drawing.Point(x: 8, y: 120);
            }

            /// <summary>
            /// Shows the all-select box and the number boxes chkNumber0 to chkNumber5, captioned
            /// with their index, so chkNumber0 reads 0 and chkNumber5 reads 5; the added-value,
            /// radio-button and dare groups and their all-select boxes are hidden.
            /// </summary>
            private void ShowAndHideBar()
            {
                //show and dispose all chkNumber object (at first number)
                var t_CheckBox = m_oMainFormObject.Controls.Find(key: "chkNumberAllSelect", searchAllChildren: true).FirstOrDefault() as CheckBox;
                t_CheckBox.Visible = true;
                t_CheckBox = m_oMainFormObject.Controls.Find(key: "chkAddedValueAllSelect", searchAllChildren: true).FirstOrDefault() as CheckBox;
                t_CheckBox.Visible = false;

                // The bounds 6, 20, 30 and 6 in these loops must match the controls on the form; a
                // missing name gives null and the Visible assignment throws.
                for (int t_iCnt = 0; t_iCnt < 6; t_iCnt++)
                {
                    t_CheckBox = m_oMainFormObject.Controls.Find(key: "chkNumber" + t_iCnt, searchAllChildren: true).FirstOrDefault() as CheckBox;
                    t_CheckBox.Visible = true;
                    t_CheckBox.Text = t_iCnt + "";
                }

                //show and dispose all chkAddedValue object (at second number)
                for (int t_iCnt = 0; t_iCnt < 20; t_iCnt++)
                {
                    t_CheckBox = m_oMainFormObject.Controls.Find(key: "chkAddedValue" + t_iCnt, searchAllChildren: true).FirstOrDefault() as CheckBox;
                    t_CheckBox.Visible = false;
                }

                t_CheckBox = m_oMainFormObject.Controls.Find(key: "chkRadioButtonAllSelect", searchAllChildren: true).FirstOrDefault() as CheckBox;
                t_CheckBox.Visible = false;

                //show and dispose all chkRadioButton object (at third number)
                for (int t_iCnt = 0; t_iCnt < 30; t_iCnt++)
                {
                    t_CheckBox = m_oMainFormObject.Controls.Find(key: "chkRadioButton" + t_iCnt, searchAllChildren: true).FirstOrDefault() as CheckBox;
                    t_CheckBox.Visible = false;
                }

                //show and dispose all chkDare object (at fourth number)
                t_CheckBox = m_oMainFormObject.Controls.Find(key: "chkDareFirstAllSelect", searchAllChildren: true).FirstOrDefault() as CheckBox;
                t_CheckBox.Visible = false;
                t_CheckBox = m_oMainFormObject.Controls.Find(key: "chkDareSecondAllSelect", searchAllChildren: true).FirstOrDefault() as CheckBox;
                t_CheckBox.Visible = false;

                for (int t_iCnt = 0; t_iCnt < 6; t_iCnt++)
                {
                    t_CheckBox = m_oMainFormObject.Controls.Find(key: "chkDareFirst" + t_iCnt, searchAllChildren: true).FirstOrDefault() as CheckBox;
                    t_CheckBox.Visible = false;
                    t_CheckBox = m_oMainFormObject.Controls.Find(key: "chkDareSecond" + t_iCnt, searchAllChildren: true).FirstOrDefault() as CheckBox;
                    t_CheckBox.Visible = false;
                }
            }

            /// <summary>
            /// Shows only nudRandNumber0, placed at x 7, y 58, and hides nudRandNumber1.
            /// </summary>
            private void ShowAndHideNumericUpDown()
            {
                NumericUpDown t_NumericUpDown = m_oMainFormObject.Controls.Find(key: "nudRandNumber0", searchAllChildren: true).FirstOrDefault() as NumericUpDown;
                t_NumericUpDown.Location = new System.Drawing.Point(x: 7, y: 58);
                t_NumericUpDown.Visible = true;
                t_NumericUpDown = m_oMainFormObject.Controls.Find(key: "nudRandNumber1", searchAllChildren: true).FirstOrDefault() as NumericUpDown;
                t_NumericUpDown.Visible = false;
            }

            /// <summary>
            /// Places the refresh button at x 215, y 115, to the right of the count and preview
            /// labels.
            /// </summary>
            private void MoveButton()
            {//btnRefreshRandNumber
                var t_Control = m_oMainFormObject.Controls.Find(key: "btnRefreshRandNumber", searchAllChildren: true).FirstOrDefault() as Button;
                t_Control.Location = new System.Drawing.Point(x: 215, y: 115);
            }

            /// <summary>
            /// Puts the preview box at x 8, y 145, one 25-pixel step below the preview label.
            /// </summary>
            private void MoveRichtextBox()
            {
                var t_Richtextbox = m_oMainFormObject.Controls.Find(key: "rtfPreviewNumber", searchAllChildren: true).FirstOrDefault() as RichTextBox;
                t_Richtextbox.Location = new System.Drawing.Point(x: 8, y: 145);
            }

            #endregion
        }
    }
}
