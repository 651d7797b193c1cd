/*
 * Sets up the bet-entry screen for one play mode and checks the bet numbers typed into columns 2
 * and 3 of the grid. The layout class finds existing controls on the main form by name and moves
 * them. It fills the denomination combo box with five position labels. Through StartLayout, it
 * swaps in a fresh grid-handler object each time the selected position changes. That handler lives
 * in one static field shared by every layout instance, so its events must be detached while the
 * old object is still stored there. The handler snapshots a cell on enter or click, normalizes a
 * valid edit and otherwise restores the snapshot with an alert.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Text.RegularExpressions;


namespace GameBot
{
    class AlwaysColorOpenVoteOnCertain
    {
        /// <summary>
        /// Shared by all layout instances and null until the first StartLayout or PlayDenomination.
        /// Replacing it on each denomination change also drops the previous handler's saved
        /// snapshot.
        /// </summary>
        private static iOpenVoteCellValueChanged m_I_OpenVoteCellValueChanged = null;

        /// <summary>
        /// Each Controls.Find lookup searches child controls recursively and assumes a control with
        /// that name and type exists on the form.
        /// </summary>
        public class AlwaysColorOpenVotePositioningBile : iPlayClass
        {
            private MainForm m_oMainFormObject;

            /// <summary>
            /// The whole setup runs from here. It fills the combo box, wires StartLayout, selects
            /// the first entry, which creates and attaches the grid handler, and then repositions
            /// the controls.
            /// </summary>
            public AlwaysColorOpenVotePositioningBile(MainForm p_oMainFormobject)
            {
                m_oMainFormObject = p_oMainFormobject;

                ComboBox l_cboPlayTypes = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
		ComboBox l_cboPlayDenomination = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;

                //下拉选单选项 万千百十个
		List<string> t_stPlayDenomination = new List<string>();
                string[] t_stAry;

                Panel t_panel = m_oMainFormObject.Controls.Find("pnlBetNumber", true).FirstOrDefault() as Panel;
                // Fixed size, set without regard to the form's current layout.
                t_panel.Size = new System.Drawing.Size(280, 220);

                // Five entries in this order; the constructor later selects index 0, the first
                // one.
                t_stPlayDenomination.Add("万");
                t_stPlayDenomination.Add("千");
                t_stPlayDenomination.Add("百");
                t_stPlayDenomination.Add("十");
                t_stPlayDenomination.Add("个");

                t_stAry = t_stPlayDenomination.ToArray();


                l_cboPlayTypes.SelectedIndex = 0;

                // Clearing the items resets SelectedIndex to -1, so selecting index 0 afterwards
                // is a real change and raises SelectedIndexChanged.
                l_cboPlayDenomination.Items.Clear();
                l_cboPlayDenomination.Items.AddRange(t_stAry);

                // Removing before adding keeps this instance subscribed once. The removal only
                // matches a delegate bound to this same object, not one bound to an earlier layout
                // instance.
                l_cboPlayDenomination.SelectedIndexChanged -= new EventHandler(StartLayout);
                l_cboPlayDenomination.SelectedIndexChanged += new EventHandler(StartLayout);

                // Raises SelectedIndexChanged synchronously, so StartLayout creates and attaches
                // the grid handler before the layout calls below run.
                l_cboPlayDenomination.SelectedIndex = 0;

                // Every move method places controls at fixed offsets from labPlayName, so the
                // result depends on where that label currently sits.
                ShowAndHideBar();
                MoveNumericUpDown();

                MoveLabel();
                MoveTextBox();
            }

            /// <summary>
            /// Creates the shared handler if none exists, then subscribes its four methods to the
            /// grid.
            /// </summary>
            public void PlayDenomination()
            {
                DataGridView l_dgvOpenVoteBetNumberList = m_oMainFormObject.Controls.Find("dgvOpenVoteBetNumberList", true).FirstOrDefault() as DataGridView;

                if (AlwaysColorOpenVoteOnCertain.m_I_OpenVoteCellValueChanged == null)
                {
                    AlwaysColorOpenVoteOnCertain.m_I_OpenVoteCellValueChanged = new AlwaysColorOpenVoteLocateBravery(m_oMainFormObject);
                }

                // Each call adds one more subscription of each handler. StartLayout removes the
                // previous set first, so only one set stays attached.
                l_dgvOpenVoteBetNumberList.CellClick += new DataGridViewCellEventHandler(AlwaysColorOpenVoteOnCertain.m_I_OpenVoteCellValueChanged.dgvOpenVoteBetNumberList_CellClick);
                l_dgvOpenVoteBetNumberList.CellValueChanged += new DataGridViewCellEventHandler(AlwaysColorOpenVoteOnCertain.m_I_OpenVoteCellValueChanged.dgvOpenVoteBetNumberList_CellValueChanged);
                l_dgvOpenVoteBetNumberList.CellEnter += new DataGridViewCellEventHandler(AlwaysColorOpenVoteOnCertain.m_I_OpenVoteCellValueChanged.dgvOpenVoteBetNumberList_CellEnter);
                l_dgvOpenVoteBetNumberList.CellLeave += new DataGridViewCellEventHandler(AlwaysColorOpenVoteOnCertain.m_I_OpenVoteCellValueChanged.dgvOpenVoteBetNumberList_CellLeave);
            }

            /// <summary>
            /// Runs on every denomination change: it detaches the current handler, stores a new one
            /// with an empty snapshot and attaches it.
            /// </summary>
            private void StartLayout(object sender, EventArgs e)
            {
                ComboBox l_cboPlayDenomination = sender as ComboBox;
                DataGridView l_dgvOpenVoteBetNumberList = m_oMainFormObject.Controls.Find("dgvOpenVoteBetNumberList", true).FirstOrDefault() as DataGridView;

                if (AlwaysColorOpenVoteOnCertain.m_I_OpenVoteCellValueChanged != null)
                {
                    // These new delegates compare equal to the attached ones because they bind the
                    // same object and method. This must run before the field is overwritten, or
                    // the old handlers stay attached.
                    l_dgvOpenVoteBetNumberList.CellClick -= new DataGridViewCellEventHandler(AlwaysColorOpenVoteOnCertain.m_I_OpenVoteCellValueChanged.dgvOpenVoteBetNumberList_CellClick);
                    l_dgvOpenVoteBetNumberList.CellValueChanged -= new DataGridViewCellEventHandler(AlwaysColorOpenVoteOnCertain.m_I_OpenVoteCellValueChanged.dgvOpenVoteBetNumberList_CellValueChanged);
                    l_dgvOpenVoteBetNumberList.CellEnter -= new DataGridViewCellEventHandler(AlwaysColorOpenVoteOnCertain.m_I_OpenVoteCellValueChanged.dgvOpenVoteBetNumberList_CellEnter);
                    l_dgvOpenVoteBetNumberList.CellLeave -= new DataGridViewCellEventHandler(AlwaysColorOpenVoteOnCertain.m_I_OpenVoteCellValueChanged.dgvOpenVoteBetNumberList_CellLeave);
                }

                AlwaysColorOpenVoteOnCertain.m_I_OpenVoteCellValueChanged = new AlwaysColorOpenVoteLocateBravery(m_oMainFormObject);
                PlayDenomination();
            }

            /// <summary>
            /// Only repositions the checkboxes. Example: with labPlayName at (10, 20),
            /// chkIsTimesVote goes to (330, 335), chkIsRepeatDouble to (470, 335) and
            /// chkIsFreeMultiple to (330, 358).
            /// </summary>
            private void ShowAndHideBar()
            {
                Label l_labPlayName = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
                CheckBox l_chkIsTimesVote = m_oMainFormObject.Controls.Find("chkIsTimesVote", true).FirstOrDefault() as CheckBox;
                CheckBox l_chkIsRepeatDouble = m_oMainFormObject.Controls.Find("chkIsRepeatDouble", true).FirstOrDefault() as CheckBox;
                CheckBox l_chkIsFreeMultiple = m_oMainFormObject.Controls.Find("chkIsFreeMultiple", true).FirstOrDefault() as CheckBox;

                l_chkIsTimesVote.Location = new Point(l_labPlayName.Location.X + 320, l_labPlayName.Location.Y + 315);
                l_chkIsRepeatDouble.Location = new Point(l_labPlayName.Location.X + 460, l_labPlayName.Location.Y + 315);
                l_chkIsFreeMultiple.Location = new Point(l_labPlayName.Location.X + 320, l_labPlayName.Location.Y + 338);

            }

            /// <summary>
            /// labTimesVoteInfo and labFreeDoublePrompt receive the same offset (+320, +398), so
            /// they occupy one spot.
            /// </summary>
            private void MoveLabel()
            {
                Label l_labTimeVoteSelect = m_oMainFormObject.Controls.Find("labTimeVoteSelect", true).FirstOrDefault() as Label;
                Label l_labTimesVoteInfo = m_oMainFormObject.Controls.Find("labTimesVoteInfo", true).FirstOrDefault() as Label;
                Label l_labTimesVoteInfo2 = m_oMainFormObject.Controls.Find("labTimesVoteInfo2", true).FirstOrDefault() as Label;
                Label l_labFreeDoublePrompt = m_oMainFormObject.Controls.Find("labFreeDoublePrompt", true).FirstOrDefault() as Label;
                Label l_labPlayName = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;

                l_labTimeVoteSelect.Location = new Point(l_labPlayName.Location.X + 378, l_labPlayName.Location.Y + 363);
                l_labTimesVoteInfo.Location = new Point(l_labPlayName.Location.X + 320, l_labPlayName.Location.Y + 398);
                l_labTimesVoteInfo2.Location = new Point(l_labPlayName.Location.X + 450, l_labPlayName.Location.Y + 398);
                l_labFreeDoublePrompt.Location = new Point(l_labPlayName.Location.X + 320, l_labPlayName.Location.Y + 398);
            }

            /// <summary>
            /// nudTimeVote (+320, +362) lands one pixel above txtFreeMultiple (+320, +363), which
            /// MoveTextBox places.
            /// </summary>
            private void MoveNumericUpDown()
            {
                NumericUpDown l_nudTimeVote = m_oMainFormObject.Controls.Find("nudTimeVote", true).FirstOrDefault() as NumericUpDown;
                NumericUpDown l_nudTimeVoteAdditional = m_oMainFormObject.Controls.Find("nudTimeVoteAdditional", true).FirstOrDefault() as NumericUpDown;
                NumericUpDown l_nudLimitMaxMultiple = m_oMainFormObject.Controls.Find("nudLimitMaxMultiple", true).FirstOrDefault() as NumericUpDown;
                Label l_labPlayName = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;


                l_nudTimeVote.Location = new Point(l_labPlayName.Location.X + 320, l_labPlayName.Location.Y + 362);
                l_nudTimeVoteAdditional.Location = new Point(l_labPlayName.Location.X + 415, l_labPlayName.Location.Y + 362);
                l_nudLimitMaxMultiple.Location = new Point(l_labPlayName.Location.X + 368, l_labPlayName.Location.Y + 393);
            }

            private void MoveTextBox()
            {
                TextBox l_txtFreeMultiple = m_oMainFormObject.Controls.Find("txtFreeMultiple", true).FirstOrDefault() as TextBox;
                Label l_labPlayName = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;

                l_txtFreeMultiple.Location = new Point(l_labPlayName.Location.X + 320, l_labPlayName.Location.Y + 363);
            }

            private void ClearControlvalue()
            {

            }


        }

        /// <summary>
        /// Per-instance state is only the snapshot list, so a new instance starts with nothing to
        /// restore.
        /// </summary>
        public class AlwaysColorOpenVoteLocateBravery : iPlayGameStrategy, iOpenVoteCellValueChanged
        {
            private MainForm m_oMainFormObject;
            /// <summary>
            /// Holds the parts of the last value to fall back on: set on enter or click, and
            /// replaced after each accepted edit.
            /// </summary>
            private List<string> m_nLstOldBetNumber = new List<string>();

            public AlwaysColorOpenVoteLocateBravery(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
            }

            #region 下注事件绑定Start

            public void Execute(object sender, EventArgs e)
            {
            }

            #endregion 下注事件绑定End





            #region dgvOpenVoteBetNumberList事件Start

            /// <summary>
            /// Validates an edited bet cell. Every comma-separated part, trimmed, must be exactly
            /// one digit 0-9. A valid value is rewritten with duplicates removed. An invalid or
            /// null value is replaced by the snapshot and an alert is shown.
            /// </summary>
            public void dgvOpenVoteBetNumberList_CellValueChanged(object sender, DataGridViewCellEventArgs e)
            {
                DataGridView l_DataGridView = sender as DataGridView;

                // Row -1 is the column-header row.
                if (!e.RowIndex.Equals(-1))
                {
                    if (l_DataGridView.CurrentCell != null)
                    {
                        // The column test reads CurrentCell, not e.ColumnIndex, so it checks the
                        // cell that currently holds focus.
                        if (l_DataGridView.CurrentCell.ColumnIndex == 2 || l_DataGridView.CurrentCell.ColumnIndex == 3)
                        {
                            List<string> l_nLstNumber = new List<string>();

                            string[] l_stAryNumber = new string[] { string.Empty };
                            string l_stValue = "";
                            bool l_bIsCorrect = true;

                            if (l_DataGridView.CurrentCell.Value != null)
                            {
                                // Example: " 3, 5,3" splits into " 3", " 5" and "3", which
                                // trimming turns into "3", "5" and "3".
                                l_stAryNumber = l_DataGridView.CurrentCell.Value.ToString().Split(',');

                                for (int i = 0; i < l_stAryNumber.Length; i++)
                                {
                                    l_stAryNumber[i] = l_stAryNumber[i].Trim();

                                    // The first bad part stops the loop. An empty cell or ",,"
                                    // produces an empty part, and "12" is two characters, so both
                                    // fail.
                                    if (!IsMatchBetNumber(l_stAryNumber[i]))
                                    {
                                        l_bIsCorrect = false;
                                        break;
                                    }
                                    l_nLstNumber.Add(l_stAryNumber[i]);
                                }
                            }
                            else
                            {
                                l_bIsCorrect = false;
                            }

                            if (l_bIsCorrect)
                            {
                                // Distinct keeps the first occurrence of each digit in order: "3",
                                // "5", "3" becomes "3", "5", and the joined value is "3,5".
                                l_nLstNumber = l_nLstNumber.Distinct().ToList();
                                // Copied so later edits to the local list do not change the
                                // snapshot.
                                m_nLstOldBetNumber = new List<string>(l_nLstNumber);

                                for (int i = 0; i < l_nLstNumber.Count; i++)
                                {
                                    l_stValue += l_nLstNumber[i];

                                    if (i < l_nLstNumber.Count - 1)
                                    {
                                        l_stValue += ",";
                                    }
                                }

                                // Writing the cell raises CellValueChanged again. The second pass
                                // sees the already normalized text, builds the same string and
                                // skips the write, which ends the recursion.
                                if (!l_stValue.Equals(l_DataGridView.CurrentCell.Value)) l_DataGridView.CurrentCell.Value = l_stValue;
                            }
                            else
                            {
                                // This restores the snapshot taken when the cell was entered,
                                // clicked or last accepted. The restored parts are neither
                                // trimmed nor checked.
                                for (int i = 0; i < m_nLstOldBetNumber.Count; i++)
                                {
                                    l_stValue += m_nLstOldBetNumber[i];

                                    if (i < m_nLstOldBetNumber.Count - 1)
                                    {
                                        l_stValue += ",";
                                    }
                                }
                                // With an empty snapshot, for example when the cell was null on
                                // entry, the cell is set to the empty string.
                                if (!l_stValue.Equals(l_DataGridView.CurrentCell.Value)) l_DataGridView.CurrentCell.Value = l_stValue;

                                // The alert asks for digits 0-9 separated by commas, with no other
                                // symbols.
                                m_oMainFormObject.Alert("请输入0-9区间的数字，数字之间用,区隔，并请勿输入非数字的符号。");
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Takes the snapshot for columns 2 and 3 only. A null value leaves the snapshot empty
            /// because it was cleared first.
            /// </summary>
            public void dgvOpenVoteBetNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                DataGridView l_DataGridView = sender as DataGridView;

                if (!e.RowIndex.Equals(-1))
                {
                    if (l_DataGridView.CurrentCell != null)
                    {
                        if (l_DataGridView.CurrentCell.ColumnIndex == 2 || l_DataGridView.CurrentCell.ColumnIndex == 3)
                        {
                            // This saves the value as it was before editing, so an invalid edit
                            // can be rolled back. It runs on a mouse click and on entering the cell.
                            this.m_nLstOldBetNumber.Clear();

                            if (l_DataGridView.CurrentCell.Value != null)
                            {
                                // The parts are stored raw, with whitespace and any invalid text
                                // kept as they are.
                                string[] l_stValueList = l_DataGridView.CurrentCell.Value.ToString().Split(',');

                                for (int i = 0; i < l_stValueList.Length; i++)
                                {
                                    this.m_nLstOldBetNumber.Add(l_stValueList[i]);
                                }
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Highlights the entered bet cell in white and black, then snapshots its value the
            /// same way a click does.
            /// </summary>
            public void dgvOpenVoteBetNumberList_CellEnter(object sender, DataGridViewCellEventArgs e)
            {
                DataGridView l_DataGridView = sender as DataGridView;

                if (!e.RowIndex.Equals(-1))
                {
                    if (l_DataGridView.CurrentCell != null)
                    {
                        if (l_DataGridView.CurrentCell.ColumnIndex == 2 || l_DataGridView.CurrentCell.ColumnIndex == 3)
                        {
                            l_DataGridView.CurrentCell.Style.BackColor = System.Drawing.Color.White;
                            l_DataGridView.CurrentCell.Style.ForeColor = System.Drawing.Color.Black;
                            dgvOpenVoteBetNumberList_CellClick(sender, e);
                        }
                    }
                }
            }

            /// <summary>
            /// Restores the alternating row colors from the shared color table. Unlike the other
            /// handlers, it applies to every column.
            /// </summary>
            public void dgvOpenVoteBetNumberList_CellLeave(object sender, DataGridViewCellEventArgs e)
            {
                DataGridView l_DataGridView = sender as DataGridView;

                if (!e.RowIndex.Equals(-1))
                {
                    if (l_DataGridView.CurrentCell != null)
                    {
                        // Row 0 also passes the parity test. Even rows such as 4 get the
                        // "dgvOpenVoteBetNumberList" background, and odd rows such as 3 get
                        // "dgvOpenVoteBetNumberList_2".
                        if (l_DataGridView.CurrentCell.RowIndex == 0 || l_DataGridView.CurrentCell.RowIndex % 2 == 0)
                        {
                            l_DataGridView.CurrentCell.Style.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["dgvOpenVoteBetNumberList"];
                            l_DataGridView.CurrentCell.Style.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"];
                        }

                        if (l_DataGridView.CurrentCell.RowIndex % 2 == 1)
                        {
                            l_DataGridView.CurrentCell.Style.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["dgvOpenVoteBetNumberList_2"];
                            l_DataGridView.CurrentCell.Style.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"];
                        }

                    }
                }
            }

            #endregion dgvOpenVoteBetNumberList事件End


            /// <summary>
            /// The pattern matches exactly one ASCII digit, so "7" passes and "" or "07" fail. A
            /// new Regex is built on every call.
            /// </summary>
            private bool IsMatchBetNumber(string p_stNumber)
            {
                Regex l_reNumber = new Regex("^[0-9]$");
                return l_reNumber.IsMatch(p_stNumber);
            }
        }

        /// <summary>
        /// Factory: each call builds a new layout object, whose constructor reruns the whole setup
        /// and handler wiring.
        /// </summary>
        public class AlwaysColorOpenVotePositioningBilePlayClass : iProducePlayClass
        {
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                return new AlwaysColorOpenVotePositioningBile(p_oMainFormobject);
            }
        }

    }
}
