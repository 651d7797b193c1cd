/*
 * Builds and resets the WinForms betting panel for K3 play types by searching the main form's
 * control tree by name. A play class's constructor fills the denomination combo from the lottery
 * menu data for the selected header, hooks its StartLayout to selection changes and then selects
 * the first entry, which runs the first layout. In K3CodeTransformSanLianHao, StartLayout shows
 * and relabels checkboxes and repositions buttons, combos and labels. It also swaps the grid
 * cell-click handler held in a static MainForm field and the button strategy held in
 * m_I_PlayStrategy, then clears the inputs and rewires the Add and Edit buttons. Every lookup
 * assumes the named control exists and has the expected type.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Management;
using System.Security.Cryptography;
using System.Windows.Forms;


namespace GameBot
{
    internal partial class K3CodeTransform
    {

        public partial class K3CodeTransformBanShun : iPlayClass
        {
            /// <summary>
            /// Resets the bet inputs: both rule combos go back to their first item, the
            /// code-rotation grid loses all rows, and the added-value and radio-button checkboxes
            /// plus their select-all boxes are unchecked. Visibility is left untouched, so it can
            /// run after a layout pass without undoing it. Setting SelectedIndex to 0 needs each
            /// combo to hold at least one item.
            /// </summary>
            private void ClearContent()
            {
                CheckBox l_oCheckBox;
                // Controls.Find with true searches child containers recursively; FirstOrDefault
                // plus the as cast yields null when the name is absent or the type differs, and
                // the later member access then throws.
                ComboBox cboBetChangeNumberRule_ = m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
                ComboBox cboBetDoubleMode_ = m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;
                DataGridView dgvCodeRotationNumberList_ = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                cboBetChangeNumberRule_.SelectedIndex = 0;
                cboBetDoubleMode_.SelectedIndex = 0;
                dgvCodeRotationNumberList_.Rows.Clear();

                l_oCheckBox = m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox;
                l_oCheckBox.Checked = false;
                // Covers chkAddedValue0 through chkAddedValue19; each name in that range must
                // exist on the form.
                for (int i = 0; i < 20; i++)
                {
                    l_oCheckBox = m_oMainFormObject.Controls.Find("chkAddedValue" + i, true).FirstOrDefault() as CheckBox;
                    l_oCheckBox.Checked = false;
                }

                l_oCheckBox = m_oMainFormObject.Controls.Find("chkRadioButtonAllSelect", true).FirstOrDefault() as CheckBox;
                l_oCheckBox.Checked = false;
                // Covers chkRadioButton0 through chkRadioButton29, including ones a layout has
                // hidden, so no tick from an earlier play type survives.
                for (int i = 0; i < 30; i++)
                {
                    l_oCheckBox = m_oMainFormObject.Controls.Find("chkRadioButton" + i, true).FirstOrDefault() as CheckBox;
                    l_oCheckBox.Checked = false;
                }

            }

        }



        /// <summary>
        /// 三连号
        /// </summary>
        public class K3CodeTransformSanLianHao : iPlayClass
        {
            /// <summary>
            /// Main form whose control tree every method here searches by name; set once in the
            /// constructor.
            /// </summary>
            private MainForm m_oMainFormObject;

            /// <summary>
            /// Fills the play-denomination combo and triggers the first layout. Requires
            /// cboPlayHeader to have a selected item and app_menu to hold an entry whose title
            /// contains that text; otherwise Find returns null and reading data throws.
            /// </summary>
            public K3CodeTransformSanLianHao(MainForm p_oMainFormobject)
            {
                m_oMainFormObject = p_oMainFormobject;
                ComboBox l_oComboBox = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                ComboBox l_cboTypes = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                ComboBox l_oPlayDenomination = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;

                List<string> l_oListString = new List<string>();
                // Collects app_methodname from each realdata item of the matching menu entry, in
                // order; if the header text matches several titles, List.Find takes the first.
                for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(l_oComboBox.SelectedItem.ToString())).data.realdata.Count; i++)
                {
                    l_oListString.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(l_oComboBox.SelectedItem.ToString())).data.realdata[i].app_methodname);
                }
                string[] l_Array = l_oListString.ToArray();

                l_cboTypes.SelectedIndex = 0;
                // Clearing the items leaves SelectedIndex at -1, so setting it to 0 below is a
                // real change and raises SelectedIndexChanged.
                l_oPlayDenomination.Items.Clear();
                l_oPlayDenomination.Items.AddRange(l_Array);
                // The handler is attached before the index is set so the first entry's layout runs
                // during construction; attached afterwards, the panel would stay unlaid until the
                // user picks an entry.
                l_oPlayDenomination.SelectedIndexChanged += new EventHandler(StartLayout);
                // Throws ArgumentOutOfRangeException if realdata was empty and the combo has no
                // items.
                l_oPlayDenomination.SelectedIndex = 0;
                // Runs after StartLayout has finished, so the panel size set here is the one that
                // stays.
                ChangePanelSize();
            }

            /// <summary>
            /// Hooks the current strategy's Execute to both the Add and Edit buttons, so either
            /// click runs the same handler. When no strategy has been chosen yet, the single-play
            /// one is created as the default. StartLayout calls this only after detaching the
            /// previous strategy, which keeps each button at one Execute subscription; a second
            /// call without detaching would make each click run Execute twice.
            /// </summary>
            public void PlayDenomination()
            {
                Button l_oAdd = m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                Button l_oAltered = m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;

                if (m_I_PlayStrategy == null)
                {
                    m_I_PlayStrategy = new K3CodeTransformSanLianHaoSinglePlay(m_oMainFormObject);
                }

                l_oAdd.Click += m_I_PlayStrategy.Execute;
                l_oAltered.Click += m_I_PlayStrategy.Execute;
            }

            /// <summary>
            /// Only swaps the reference and touches no event subscription, so callers must detach
            /// the old Execute before calling it.
            /// </summary>
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                m_I_PlayStrategy = p_I_PlayStrategy;
            }

            /// <summary>
            /// Lays out the panel again when the denomination changes. The old strategy's Execute
            /// and the old cell-click handler are removed while the fields still point at the old
            /// objects, because delegate removal matches the exact instance. After that the fields
            /// are replaced, the new cell-click handler is attached, the inputs are cleared and
            /// PlayDenomination attaches the new Execute.
            /// </summary>
            private void StartLayout(object sender, System.EventArgs e)
            {
                ComboBox cboCodeRotationPlayDenomination_ = sender as ComboBox;
                Button btnAddCodeRotationNumber_ = m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                Button btnEditCodeRotationNumber_ = m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
                DataGridView dgvCodeRotationNumberList_ = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                if (m_I_PlayStrategy != null)
                {
                    btnAddCodeRotationNumber_.Click -= m_I_PlayStrategy.Execute;
                    btnEditCodeRotationNumber_.Click -= m_I_PlayStrategy.Execute;
                }

                // m_I_CodeTransformCellClick is a static MainForm field shared by every play
                // class, so whichever class laid out last owns the grid's CellClick.
                if (MainForm.m_I_CodeTransformCellClick != null)
                {
                    dgvCodeRotationNumberList_.CellClick -= MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick;
                }

                // Each known entry shows its checkbox set, places buttons, combos and labels with
                // a -30 offset, and installs matching handler objects; the cell-click handler and
                // the strategy are separate instances of the same class.
                switch (cboCodeRotationPlayDenomination_.SelectedItem.ToString())
                {
                    case "单选":
                        ShowAndHideBar(0);
                        MoveButton(-30);
                        MoveComboBox(-30);
                        ShowAndModifyLabel(-30);
                        MainForm.m_I_CodeTransformCellClick = new K3CodeTransformSanLianHaoSinglePlay(m_oMainFormObject);
                        ChoiceStrategy(new K3CodeTransformSanLianHaoSinglePlay(m_oMainFormObject));
                        break;
                    case "通选":
                        ShowAndHideBar(1);
                        MoveButton(-30);
                        MoveComboBox(-30);
                        ShowAndModifyLabel(-30);
                        MainForm.m_I_CodeTransformCellClick = new K3CodeTransformSanLianHaoGeneralPlay(m_oMainFormObject);
                        ChoiceStrategy(new K3CodeTransformSanLianHaoGeneralPlay(m_oMainFormObject));
                        break;
                    // An unknown entry leaves both fields unchanged, so the next line reattaches
                    // the handler that was just removed and nothing is moved.
                    default:
                        break;
                }

                dgvCodeRotationNumberList_.CellClick += MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick;
                // Clearing comes after the new layout so that ticks and grid rows from the
                // previous play type are dropped.
                ClearContent();
                PlayDenomination();

            }

            /// <summary>
            /// Hides the number and dare labels and places the change-rule and double-mode labels
            /// relative to labPlayName. Their offsets of 308 and 338 plus moveY_ sit 5 pixels below
            /// the combos' 303 and 333 from MoveComboBox, which keeps each label beside its combo.
            /// With moveY_ = -30 they land 278 and 308 pixels below labPlayName.
            /// </summary>
            private void ShowAndModifyLabel(int moveY_)
            {
                Label labNumber_ = m_oMainFormObject.Controls.Find("labNumber", true).FirstOrDefault() as Label;
                labNumber_.Visible = false;
                Label labTimesVoteInfo_ = m_oMainFormObject.Controls.Find("labTimesVoteInfo", true).FirstOrDefault() as Label;

                Label labPlayHeader_ = m_oMainFormObject.Controls.Find("labPlayHeader", true).FirstOrDefault() as Label;
                Label labPlayName_ = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
                Label labChangeNumberRule_ = m_oMainFormObject.Controls.Find("labChangeNumberRule", true).FirstOrDefault() as Label;
                Label labDoubleMode_ = m_oMainFormObject.Controls.Find("labDoubleMode", true).FirstOrDefault() as Label;
                labChangeNumberRule_.Location = new Point(labPlayName_.Location.X + 4, labPlayName_.Location.Y + 308 + moveY_);
                labDoubleMode_.Location = new Point(labPlayName_.Location.X + 4, labPlayName_.Location.Y + 338 + moveY_);

                Label labDareFirst_ = m_oMainFormObject.Controls.Find("labDareFirst", true).FirstOrDefault() as Label;
                labDareFirst_.Visible = false;
                Label labDareSecond_ = m_oMainFormObject.Controls.Find("labDareSecond", true).FirstOrDefault() as Label;
                labDareSecond_.Visible = false;

            }

            /// <summary>
            /// Switches the checkbox area to the radio-button set: the number, added-value and dare
            /// checkboxes are hidden, apart from chkDareFirstAllSelect, which is only unchecked,
            /// and the radio-button select-all box is shown. flag 0 shows chkRadioButton0 to
            /// chkRadioButton3, labelled with the four consecutive triples from 123 to 456. flag 1
            /// shows only chkRadioButton0, labelled with all four triples joined by commas. Any
            /// other flag leaves the radio buttons as they were.
            /// </summary>
            private void ShowAndHideBar(int flag)
            {
                CheckBox l_oCheckBox;
                ComboBox l_oConboBox = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;

                l_oCheckBox = m_oMainFormObject.Controls.Find("chkNumberAllSelect", true).FirstOrDefault() as CheckBox;
                l_oCheckBox.Visible = false;
                l_oCheckBox = m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox;
                l_oCheckBox.Visible = false;
                l_oCheckBox = m_oMainFormObject.Controls.Find("chkRadioButtonAllSelect", true).FirstOrDefault() as CheckBox;
                l_oCheckBox.Visible = true;
                for (int i = 0; i < 6; i++)
                {
                    l_oCheckBox = m_oMainFormObject.Controls.Find("chkNumber" + i, true).FirstOrDefault() as CheckBox;
                    l_oCheckBox.Visible = false;
                }
                for (int i = 0; i < 20; i++)
                {
                    l_oCheckBox = m_oMainFormObject.Controls.Find("chkAddedValue" + i, true).FirstOrDefault() as CheckBox;
                    l_oCheckBox.Visible = false;
                }

                l_oCheckBox = m_oMainFormObject.Controls.Find("chkDareFirstAllSelect", true).FirstOrDefault() as CheckBox;
                l_oCheckBox.Checked = false;
                l_oCheckBox = m_oMainFormObject.Controls.Find("chkDareSecondAllSelect", true).FirstOrDefault() as CheckBox;
                l_oCheckBox.Visible = false;
                for (int i = 0; i < 6; i++)
                {
                    l_oCheckBox = m_oMainFormObject.Controls.Find("chkDareFirst" + i, true).FirstOrDefault() as CheckBox;
                    l_oCheckBox.Visible = false;
                    l_oCheckBox = m_oMainFormObject.Controls.Find("chkDareSecond" + i, true).FirstOrDefault() as CheckBox;
                    l_oCheckBox.Visible = false;
                }
                l_oCheckBox = m_oMainFormObject.Controls.Find("chkRadioButtonAllSelect", true).FirstOrDefault() as CheckBox;
                l_oCheckBox.Visible = true;
                switch (flag)
                {
                    case 0:
                        for (int i = 0; i < 4; i++)
                        {
                            l_oCheckBox = m_oMainFormObject.Controls.Find("chkRadioButton" + i, true).FirstOrDefault() as CheckBox;
                            switch (i)
                            {
                                case 0:
                                    l_oCheckBox.Text = "123";
                                    break;
                                case 1:
                                    l_oCheckBox.Text = "234";
                                    break;
                                case 2:
                                    l_oCheckBox.Text = "345";
                                    break;
                                case 3:
                                    l_oCheckBox.Text = "456";
                                    break;
                                default: break;
                            }
                            l_oCheckBox.Visible = true;
                        }
                        // Hides every remaining box up to index 29, so none left visible by
                        // another layout stays on screen.
                        for (int i = 4; i < 30; i++)
                        {
                            l_oCheckBox = m_oMainFormObject.Controls.Find("chkRadioButton" + i, true).FirstOrDefault() as CheckBox;
                            l_oCheckBox.Visible = false;
                        }
                        break;
                    case 1:
                        // A one-pass loop, since only index 0 is shown in this mode.
                        for (int i = 0; i < 1; i++)
                        {
                            l_oCheckBox = m_oMainFormObject.Controls.Find("chkRadioButton" + i, true).FirstOrDefault() as CheckBox;
                            switch (i)
                            {
                                case 0: l_oCheckBox.Text = "123,234,345,456"; break;
                                default: break;
                            }
                            l_oCheckBox.Visible = true;
                        }
                        for (int i = 1; i < 30; i++)
                        {
                            l_oCheckBox = m_oMainFormObject.Controls.Find("chkRadioButton" + i, true).FirstOrDefault() as CheckBox;
                            l_oCheckBox.Visible = false;
                        }
                        break;
                    default:
                        break;
                }
            }

            /// <summary>
            /// Lines the four grid buttons up in one row 65 pixels apart, at x = 10, 75, 140 and
            /// 205; with moveY_ = -30 they sit at y = 190. The positions are absolute within their
            /// container, so repeated calls give the same result.
            /// </summary>
            private void MoveButton(int moveY_)
            {
                Button l_oButton = m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                l_oButton.Location = new Point(10, 220 + moveY_);
                l_oButton = m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
                l_oButton.Location = new Point(75, 220 + moveY_);
                l_oButton = m_oMainFormObject.Controls.Find("btnDeleteCodeRotationNumber", true).FirstOrDefault() as Button;
                l_oButton.Location = new Point(140, 220 + moveY_);
                l_oButton = m_oMainFormObject.Controls.Find("btnClearCodeRotationNumber", true).FirstOrDefault() as Button;
                l_oButton.Location = new Point(205, 220 + moveY_);
            }

            /// <summary>
            /// Places the two rule combos 70 pixels right of labPlayName and 303 and 333 pixels
            /// below it plus moveY_, 30 pixels apart. Because they are measured from the label and
            /// not from their current spot, repeated calls do not drift.
            /// </summary>
            private void MoveComboBox(int moveY_)
            {
                ComboBox l_oComboBox;
                Label l_oLabel = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;//下拉框的参考点
                l_oComboBox = m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
                l_oComboBox.Location = new Point(l_oLabel.Location.X + 70, l_oLabel.Location.Y + 303 + moveY_);
                l_oComboBox = m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;
                l_oComboBox.Location = new Point(l_oLabel.Location.X + 70, l_oLabel.Location.Y + 333 + moveY_);
            }

            /// <summary>
            /// Fixes the bet-number panel at 280 by 150 pixels; the constructor calls it after the
            /// first layout.
            /// </summary>
            private void ChangePanelSize()
            {
                Panel l_oPanel = m_oMainFormObject.Controls.Find("pnlBetNumber", true).FirstOrDefault() as Panel;
                l_oPanel.Size = new Size(280, 150);
            }

            /// <summary>
            /// Same reset as in K3CodeTransformBanShun: first item in both combos, empty grid, and
            /// every added-value and radio-button checkbox unchecked, with visibility left as the
            /// layout set it.
            /// </summary>
            private void ClearContent()
            {
                CheckBox l_oCheckBox;
                ComboBox cboBetChangeNumberRule_ = m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
                ComboBox cboBetDoubleMode_ = m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;
                DataGridView dgvCodeRotationNumberList_ = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                cboBetChangeNumberRule_.SelectedIndex = 0;
                cboBetDoubleMode_.SelectedIndex = 0;
                dgvCodeRotationNumberList_.Rows.Clear();

                l_oCheckBox = m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox;
                l_oCheckBox.Checked = false;
                for (int i = 0; i < 20; i++)
                {
                    l_oCheckBox = m_oMainFormObject.Controls.Find("chkAddedValue" + i, true).FirstOrDefault() as CheckBox;
                    l_oCheckBox.Checked = false;
                }

                l_oCheckBox = m_oMainFormObject.Controls.Find("chkRadioButtonAllSelect", true).FirstOrDefault() as CheckBox;
                l_oCheckBox.Checked = false;
                for (int i = 0; i < 30; i++)
                {
                    l_oCheckBox = m_oMainFormObject.Controls.Find("chkRadioButton" + i, true).FirstOrDefault() as CheckBox;
                    l_oCheckBox.Checked = false;
                }

            }

        }



        public partial class K3CodeTransformSanBuTong : iPlayClass
        {
            /// <summary>
            /// Main form searched by name for each control; set in the constructor.
            /// </summary>
            private MainForm m_oMainFormObject;

            /// <summary>
            /// Same setup as K3CodeTransformSanLianHao: the denomination list comes from the
            /// app_menu entry whose title contains the selected header text. StartLayout is
            /// attached before index 0 is selected, so the first layout runs now, and the panel is
            /// sized last.
            /// </summary>
            public K3CodeTransformSanBuTong(MainForm p_oMainFormobject)
            {
                m_oMainFormObject = p_oMainFormobject;
                ComboBox l_oComboBox = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                ComboBox l_cboTypes = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                ComboBox l_oPlayDenomination = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;

                List<string> l_oListString = new List<string>();
                for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(l_oComboBox.SelectedItem.ToString())).data.realdata.Count; i++)
                {
                    l_oListString.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(l_oComboBox.SelectedItem.ToString())).data.realdata[i].app_methodname);
                }
                string[] l_Array = l_oListString.ToArray();

                l_cboTypes.SelectedIndex = 0;
                l_oPlayDenomination.Items.Clear();
                l_oPlayDenomination.Items.AddRange(l_Array);
                l_oPlayDenomination.SelectedIndexChanged += new EventHandler(StartLayout);
                l_oPlayDenomination.SelectedIndex = 0;
                ChangePanelSize();
            }

            /// <summary>
            /// Attaches the current strategy's Execute to Add and Edit, defaulting to this class's
            /// single-play strategy when none is set; calling it a second time without detaching
            /// first adds a second subscription to each button.
            /// </summary>
            public void PlayDenomination()
            {
                Button l_oAdd = m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                Button l_oAltered = m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;

                if (m_I_PlayStrategy == null)
                {
                    m_I_PlayStrategy = new K3CodeTransformSanBuTongSinglePlay(m_oMainFormObject);
                }

                l_oAdd.Click += m_I_PlayStrategy.Execute;
                l_oAltered.Click += m_I_PlayStrategy.Execute;
            }

            /// <summary>
            /// Replaces the strategy reference only; existing button subscriptions still point at
            /// the previous instance until they are removed.
            /// </summary>
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                m_I_PlayStrategy = p_I_PlayStrategy;
            }

        }

    }
}
