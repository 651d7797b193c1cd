/*
 * Sets up the main form for the CaiYiMa play and binds its strategy to the form's buttons. The
 * constructor loads the denomination choices for the selected header from BetData, hooks
 * StartLayout to the denomination combo box and then arranges the controls; the first selection
 * fires StartLayout before the arrangement runs. Each StartLayout call detaches the current
 * strategy from the refresh and save buttons, clears the entry, stores a new
 * K3RandNumberCaiYiMaPlay in the static MainForm.m_I_PlayGameStrategy and attaches it. The layout
 * matches the KuaDu play except that the six number boxes are captioned 1 to 6.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    partial class K3RandNumber
    {
        //cai yi ma class
        public class K3RandNumberCaiYiMa : iPlayClass
        {
            /// <summary>
            /// Main form set once by the constructor; all lookups and button wiring go through it.
            /// </summary>
            private MainForm m_oMainFormObject;
            #region Public Module

            public K3RandNumberCaiYiMa(MainForm p_oMainFormobject)
            {
                m_oMainFormObject = p_oMainFormobject;
                // Each lookup searches nested containers; a missing or differently typed control
                // gives null from the as-cast, and the member access that follows throws.
                var t_ComboBoxHeader = m_oMainFormObject.Controls.Find(key: "cboPlayHeader", searchAllChildren: true).FirstOrDefault() as ComboBox;
                var t_ComboBoxPlayTypes = m_oMainFormObject.Controls.Find(key: "cboPlayTypes", searchAllChildren: true).FirstOrDefault() as ComboBox;
                var t_ComboBoxDenomination = m_oMainFormObject.Controls.Find(key: "cboPlayDenomination", searchAllChildren: true).FirstOrDefault() as ComboBox;

                List<string> t_lstRealdata = new List<string>();
                // Gathers app_methodname from each realdata entry of the first app_menu item whose
                // title contains the header's selected text. That menu item is searched again on
                // each loop test and each add; if no title matches, Find returns null and the data
                // access throws.
                for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(t_ComboBoxHeader.SelectedItem.ToString())).data.realdata.Count; i++)
                {
                    t_lstRealdata.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(t_ComboBoxHeader.SelectedItem.ToString())).data.realdata[i].app_methodname);
                }
                string[] t_aryPlayTypeName = t_lstRealdata.ToArray();
                // Resets the play type selection to its first entry.
                t_ComboBoxPlayTypes.SelectedIndex = 0;
                t_ComboBoxDenomination.Items.Clear();
                t_ComboBoxDenomination.Items.AddRange(t_aryPlayTypeName);
                // The handler is attached before the index is set: Items.Clear leaves the index at
                // -1, so assigning 0 raises SelectedIndexChanged and StartLayout runs here, before
                // the layout calls below. Index 0 exists only if realdata has at least one entry.
                t_ComboBoxDenomination.SelectedIndexChanged += this.StartLayout;
                t_ComboBoxDenomination.SelectedIndex = 0;

                //set visible and disposse all controls
                ShowAndModifyLabel();
                // These steps only change Visible, Text and Location on named controls and do not
                // depend on each other's order.
                ShowAndHideBar();
                ShowAndHideNumericUpDown();
                MoveButton();
                MoveRichtextBox();
            }

            /// <summary>
            /// Creates a K3RandNumberCaiYiMaPlay only if no strategy is stored, then adds the
            /// stored strategy's Execute to the refresh and save buttons. Each call adds the
            /// handlers again, so it relies on StartLayout removing them first to keep one
            /// subscription per button.
            /// </summary>
            public void PlayDenomination()
            {
                var t_Button = (m_oMainFormObject.Controls.Find(key: "btnRefreshRandNumber", searchAllChildren: true).FirstOrDefault()) as Button;

                if (MainForm.m_I_PlayGameStrategy == null)
                {
                    MainForm.m_I_PlayGameStrategy = new K3RandNumberCaiYiMaPlay(m_oMainFormObject);
                }

                t_Button.Click += MainForm.m_I_PlayGameStrategy.Execute;
                m_oMainFormObject.btnSaveProgramSet.Click += MainForm.m_I_PlayGameStrategy.Execute;
            }

            /// <summary>
            /// Stores the strategy in the static slot shared by all play classes; the buttons serve
            /// whichever play set it last.
            /// </summary>
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                MainForm.m_I_PlayGameStrategy = p_I_PlayStrategy;
            }

            /// <summary>
            /// Swaps in a fresh strategy on each denomination change. With the previous Execute
            /// removed first, a click runs only the current strategy; when the slot is still null,
            /// nothing is removed.
            /// </summary>
            private void StartLayout(object sender, EventArgs e)
            {
                var t_Button = (m_oMainFormObject.Controls.Find(key: "btnRefreshRandNumber", searchAllChildren: true).FirstOrDefault()) as Button;

                if (MainForm.m_I_PlayGameStrategy != null)
                {
                    t_Button.Click -= MainForm.m_I_PlayGameStrategy.Execute;
                    m_oMainFormObject.btnSaveProgramSet.Click -= MainForm.m_I_PlayGameStrategy.Execute;
                }
                // Clears the count, preview and number selection before the new strategy is
                // attached.
                this.ClearContent();
                this.ChoiceStrategy(new K3RandNumberCaiYiMaPlay(m_oMainFormObject));
                // The slot was just filled, so PlayDenomination attaches this instance and skips
                // creating one.
                this.PlayDenomination();

                // Removing then adding leaves btnSaveProgramSet_Click attached once and last in
                // the invocation list, so on a save click the strategy's Execute runs before it.
                // Removing a handler that is not attached has no effect.
                m_oMainFormObject.btnSaveProgramSet.Click -= m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;
                m_oMainFormObject.btnSaveProgramSet.Click += m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;
            }

            #endregion

            #region Private Module

            /// <summary>
            /// Hides labNumber and both dare labels, and stacks the count label at x 8, y 95 and
            /// the preview label at y 120, 25 pixels apart.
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
            /// Shows the all-select box and chkNumber0 to chkNumber5, captioned with the index plus
            /// one so they read 1 to 6, and hides the added-value, radio-button and dare groups and
            /// their all-select boxes. The loop counts 6, 20, 30 and 6 must match the controls on
            /// the form, since a missing name makes the Visible assignment throw.
            /// </summary>
            private void ShowAndHideBar()
            {
                //show and dispose all chkNumber object (at first number)
                var t_CheckBox = m_oMainFormObject.Controls.Find(key: "chkNumberAllSelect", searchAllChildren: true).FirstOrDefault() as CheckBox;
                t_CheckBox.Visible = true;
                t_CheckBox = m_oMainFormObject.Controls.Find(key: "chkAddedValueAllSelect", searchAllChildren: true).FirstOrDefault() as CheckBox;
                t_CheckBox.Visible = false;

                for (int t_iCnt = 0; t_iCnt < 6; t_iCnt++)
                {
                    t_CheckBox = m_oMainFormObject.Controls.Find(key: "chkNumber" + t_iCnt, searchAllChildren: true).FirstOrDefault() as CheckBox;
                    t_CheckBox.Visible = true;
                    t_CheckBox.Text = (t_iCnt + 1) + "";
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
            /// Leaves a single numeric input visible, nudRandNumber0 at x 7, y 58, and hides
            /// nudRandNumber1.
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
            /// Moves the refresh button to x 215, y 115, to the right of the labels.
            /// </summary>
            private void MoveButton()
            {//btnRefreshRandNumber
                var t_Control = m_oMainFormObject.Controls.Find(key: "btnRefreshRandNumber", searchAllChildren: true).FirstOrDefault() as Button;
                t_Control.Location = new System.Drawing.Point(x: 215, y: 115);
            }

            /// <summary>
            /// Places the preview box at x 8, y 145, below the preview label at y 120.
            /// </summary>
            private void MoveRichtextBox()
            {
                var t_Richtextbox = m_oMainFormObject.Controls.Find(key: "rtfPreviewNumber", searchAllChildren: true).FirstOrDefault() as RichTextBox;
                t_Richtextbox.Location = new System.Drawing.Point(x: 8, y: 145);
            }

            /// <summary>
            /// Resets the entry: the count label reads 0 with the 注 unit, the preview text is
            /// emptied, and the all-select box and the six number boxes are unchecked. Only the
            /// number group is reset, since it is the only checkbox group this layout leaves
            /// visible.
            /// </summary>
            private void ClearContent()
            {
                var t_Label = m_oMainFormObject.Controls.Find(key: "labNoteNumberCount", searchAllChildren: true).FirstOrDefault() as Label;
                var t_Richtextbox = m_oMainFormObject.Controls.Find(key: "rtfPreviewNumber", searchAllChildren: true).FirstOrDefault() as RichTextBox;
                t_Label.Text = "0 注";
                t_Richtextbox.Text = "";

                //dispose all busy checkbox
                var t_CheckBox = m_oMainFormObject.Controls.Find(key: "chkNumberAllSelect", searchAllChildren: true).FirstOrDefault() as CheckBox;
                t_CheckBox.Checked = false;

                for (int t_iCnt = 0; t_iCnt < 6; t_iCnt++)
                {
                    t_CheckBox = m_oMainFormObject.Controls.Find(key: "chkNumber" + t_iCnt, searchAllChildren: true).FirstOrDefault() as CheckBox;
                    t_CheckBox.Checked = false;
                }
            }
            #endregion
        }
    }
}
