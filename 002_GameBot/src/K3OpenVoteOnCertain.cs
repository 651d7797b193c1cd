/*
 * Configures the main form's play combo boxes for a single 跨度 entry and attaches a handler object
 * to the bet-number grid that checks typed bet numbers. The factory creates K3OpenVoteKuaDu, whose
 * constructor fills the denomination combo box and selects its item, which runs StartLayout.
 * StartLayout detaches the grid events from whichever handler object the static field holds,
 * replaces that object with a fresh K3OpenVoteKuaDuPlay, and calls PlayDenomination to attach the
 * new one. At runtime, entering or clicking a cell in columns 2 or 3 snapshots its text. An edit
 * there is either normalised to a deduplicated comma list of digits 0–5 or rolled back to that
 * snapshot with an alert, and leaving any cell restores its striped row colours.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Drawing;

namespace GameBot
{
    class K3OpenVoteOnCertain
    {
        /// <summary>
        /// Shared by every K3OpenVoteKuaDu instance. It holds the handler object whose methods are
        /// currently subscribed to the grid, so StartLayout can detach exactly those delegates
        /// before replacing it, since delegate removal matches on both target object and method.
        /// </summary>
        private static iOpenVoteCellValueChanged m_I_OpenVoteCellValueChanged;


        #region 跨度

        public class K3OpenVoteKuaDu : iPlayClass
        {
            private MainForm m_oMainFormObject = null;

            public K3OpenVoteKuaDu(MainForm p_oMainFormobject)
            {
                m_oMainFormObject = p_oMainFormobject;

                // Controls.Find searches nested child controls too; if a control with that name is
                // absent, the cast yields null and the first use below throws
                // NullReferenceException.
                ComboBox cboPlayTypes = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayDenomination = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;

                List<string> nLstBetDenomination = new List<string>()
                {
                    "跨度",
                };

                string[] stBetDenomination = nLstBetDenomination.ToArray();

                cboPlayTypes.SelectedIndex = 0;
                cboPlayDenomination.Items.Clear();
                cboPlayDenomination.Items.AddRange(stBetDenomination);

                // Remove-then-add keeps this instance's StartLayout subscribed at most once to the
                // denomination box.
                cboPlayDenomination.SelectedIndexChanged -= new EventHandler(StartLayout);
                cboPlayDenomination.SelectedIndexChanged += new EventHandler(StartLayout);

                // Items.Clear above resets the selection to -1, so setting 0 here changes the
                // index and raises SelectedIndexChanged, which runs StartLayout and hooks the grid
                // before the constructor returns.
                cboPlayDenomination.SelectedIndex = 0;
            }

            /// <summary>
            /// Attaches the four grid handlers of the shared handler object, creating that object
            /// first if none exists. It only adds subscriptions, so each call without StartLayout's
            /// detach step first would make every grid event run the handler once more.
            /// </summary>
            public void PlayDenomination()
            {
                DataGridView dgvOpenVoteBetNumberList = m_oMainFormObject.Controls.Find("dgvOpenVoteBetNumberList", true).FirstOrDefault() as DataGridView;



                if (K3OpenVoteOnCertain.m_I_OpenVoteCellValueChanged == null)
                {
                    K3OpenVoteOnCertain.m_I_OpenVoteCellValueChanged = new K3OpenVoteKuaDuPlay(m_oMainFormObject);
                }

                dgvOpenVoteBetNumberList.CellClick += new DataGridViewCellEventHandler(
                    K3OpenVoteOnCertain.m_I_OpenVoteCellValueChanged.dgvOpenVoteBetNumberList_CellClick);

                dgvOpenVoteBetNumberList.CellValueChanged += new DataGridViewCellEventHandler(
                    K3OpenVoteOnCertain.m_I_OpenVoteCellValueChanged.dgvOpenVoteBetNumberList_CellValueChanged);

                dgvOpenVoteBetNumberList.CellEnter += new DataGridViewCellEventHandler(
                    K3OpenVoteOnCertain.m_I_OpenVoteCellValueChanged.dgvOpenVoteBetNumberList_CellEnter);

                dgvOpenVoteBetNumberList.CellLeave += new DataGridViewCellEventHandler(
                    K3OpenVoteOnCertain.m_I_OpenVoteCellValueChanged.dgvOpenVoteBetNumberList_CellLeave);
            }

            /// <summary>
            /// Runs on each denomination selection change. Detaching has to use the old object
            /// before the static field is overwritten; after that the old delegates could no longer
            /// be named and would keep firing next to the new ones.
            /// </summary>
            private void StartLayout(object sender, EventArgs e)
            {
                ComboBox oSender = sender as ComboBox;

                DataGridView dgvOpenVoteBetNumberList = m_oMainFormObject.Controls.Find("dgvOpenVoteBetNumberList", true).FirstOrDefault() as DataGridView;

                if (K3OpenVoteOnCertain.m_I_OpenVoteCellValueChanged != null)
                {
                    dgvOpenVoteBetNumberList.CellClick -= new DataGridViewCellEventHandler(
                    K3OpenVoteOnCertain.m_I_OpenVoteCellValueChanged.dgvOpenVoteBetNumberList_CellClick);

                    dgvOpenVoteBetNumberList.CellValueChanged -= new DataGridViewCellEventHandler(
                        K3OpenVoteOnCertain.m_I_OpenVoteCellValueChanged.dgvOpenVoteBetNumberList_CellValueChanged);

                    dgvOpenVoteBetNumberList.CellEnter -= new DataGridViewCellEventHandler(
                        K3OpenVoteOnCertain.m_I_OpenVoteCellValueChanged.dgvOpenVoteBetNumberList_CellEnter);

                    dgvOpenVoteBetNumberList.CellLeave -= new DataGridViewCellEventHandler(
                        K3OpenVoteOnCertain.m_I_OpenVoteCellValueChanged.dgvOpenVoteBetNumberList_CellLeave);
                }

                // A new handler object starts with an empty snapshot list, so no captured text
                // carries over between selections.
                K3OpenVoteOnCertain.m_I_OpenVoteCellValueChanged = new K3OpenVoteKuaDuPlay(m_oMainFormObject);

                PlayDenomination();
            }



            private void ClearControlvalue()
            {

            }


        }

        public class K3OpenVoteKuaDuPlay : iPlayGameStrategy ,iOpenVoteCellValueChanged
        {
            private MainForm m_oMainFormObject = null;

            /// <summary>
            /// Snapshot of the focused cell's text as comma-separated pieces, taken on enter or
            /// click and replaced by each accepted edit; an invalid edit is rolled back to it.
            /// </summary>
            private List<string> m_nLstOldBetNumber = new List<string>();

            public K3OpenVoteKuaDuPlay(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
            }

            public void Execute(object sender, EventArgs e)
            {
                
            }

            /// <summary>
            /// Checks an edit in column 2 or 3, reading the grid's CurrentCell rather than e's
            /// column for both the column test and the value. Every comma-separated piece, after
            /// trimming, must be a single digit 0–5. A null value or any failing piece, including
            /// the empty piece from "" or "1,,2", rejects the whole text.
            /// </summary>
            public void dgvOpenVoteBetNumberList_CellValueChanged(object sender, DataGridViewCellEventArgs e)
            {
                DataGridView oSender = sender as DataGridView;

                if (!e.RowIndex.Equals(-1))
                {
                    if (oSender.CurrentCell != null)
                    {
                        if (oSender.CurrentCell.ColumnIndex == 2
                            || oSender.CurrentCell.ColumnIndex == 3)
                        {
                            List<string> nLstBetNumber = new List<string>();
                            string[] stArrBetNumber;

                            string stNewBetNumber = "";

                            bool bError = true;

                            if (oSender.CurrentCell.Value != null)
                            {
                                stArrBetNumber = oSender.CurrentCell.Value.ToString().Split(',');

                                for (int i = 0; i < stArrBetNumber.Length; i++)
                                {
                                    stArrBetNumber[i] = stArrBetNumber[i].Trim();

                                    if (!IsMatchBetNumber(stArrBetNumber[i]))
                                    {
                                        bError = false;
                                        break;
                                    }

                                    nLstBetNumber.Add(stArrBetNumber[i]);                                   
                                }
                            }
                            else
                            {
                                bError = false;
                            }
                            
                            if (bError)
                            {
                                // Example: " 3, 1,3" trims to 3,1,3, Distinct leaves 3,1, the
                                // snapshot becomes [3,1] and the cell is rewritten as "3,1".
                                nLstBetNumber = nLstBetNumber.Distinct().ToList();
                                m_nLstOldBetNumber = new List<string>(nLstBetNumber);

                                for (int i = 0; i < nLstBetNumber.Count; i++)
                                {
                                    stNewBetNumber += nLstBetNumber[i];

                                    if (i < nLstBetNumber.Count - 1)
                                    {
                                        stNewBetNumber += ",";
                                    }
                                }

                                // Mono raises CellValueChanged for an unchanged value too, so only a
                                // changed text is written back (otherwise the handler re-enters itself).
                                if (!stNewBetNumber.Equals(oSender.CurrentCell.Value)) oSender.CurrentCell.Value = stNewBetNumber;
                            }
                            else
                            {
                                // Restores the text captured when a cell in column 2 or 3 was
                                // last entered, clicked or accepted. With nothing captured yet,
                                // the list is empty and the cell becomes an empty string.
                                for (int i = 0; i < m_nLstOldBetNumber.Count; i++)
                                {
                                    stNewBetNumber += m_nLstOldBetNumber[i];

                                    if (i < m_nLstOldBetNumber.Count - 1)
                                    {
                                        stNewBetNumber += ",";
                                    }
                                }

                                // Writing the restored text raises CellValueChanged again, so the
                                // restored value goes through this same check.
                                if (!stNewBetNumber.Equals(oSender.CurrentCell.Value)) oSender.CurrentCell.Value = stNewBetNumber;

                                // The message asks for digits in the range 0–5 separated by
                                // commas, with no non-digit characters.
                                m_oMainFormObject.Alert("请输入0-5区间的数字，数字之间用,区隔，并请勿输入非数字的符号。");
                            }                            
                        }
                    }
                }
            }

            /// <summary>
            /// Captures the current cell's text into the snapshot as shown, split on commas but
            /// neither trimmed nor checked. A null value is read as "" and gives one empty piece,
            /// which restores as "". Example: " 2,4" is stored as [" 2","4"] and restored
            /// unchanged.
            /// </summary>
            public void dgvOpenVoteBetNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                DataGridView oSender = sender as DataGridView;

                if (!e.RowIndex.Equals(-1))
                {
                    if (oSender.CurrentCell != null)
                    {
                        if (oSender.CurrentCell.ColumnIndex == 2
                            || oSender.CurrentCell.ColumnIndex == 3)
                        {
                            m_nLstOldBetNumber.Clear();

                            string[] stArrBetNumber = (oSender.CurrentCell.Value ?? "").ToString().Split(',');

                            for (int i = 0; i < stArrBetNumber.Length; i++)
                            {
                                m_nLstOldBetNumber.Add(stArrBetNumber[i]);
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Marks the editable cell white-on-black while it has focus and takes the rollback
            /// snapshot by reusing the click handler, so keyboard navigation into a cell also
            /// captures its text.
            /// </summary>
            public void dgvOpenVoteBetNumberList_CellEnter(object sender, DataGridViewCellEventArgs e)
            {
                DataGridView oSender = sender as DataGridView;

                if (!e.RowIndex.Equals(-1))
                {
                    if (oSender.CurrentCell != null)
                    {
                        if (oSender.CurrentCell.ColumnIndex == 2
                            || oSender.CurrentCell.ColumnIndex == 3
                            )
                        {
                            oSender.CurrentCell.Style.BackColor = Color.White;
                            oSender.CurrentCell.Style.ForeColor = Color.Black;

                            dgvOpenVoteBetNumberList_CellClick(sender, e);
                        }

                    }
                }
            }

            /// <summary>
            /// Restores the striped colours for a cell in any column, not only 2 or 3. Even rows
            /// (row 0 is already covered by % 2 == 0) use the first grid colour and odd rows the
            /// second, all with the same text colour.
            /// </summary>
            public void dgvOpenVoteBetNumberList_CellLeave(object sender, DataGridViewCellEventArgs e)
            {
                DataGridView oSender = sender as DataGridView;

                if (!e.RowIndex.Equals(-1))
                {
                    if (oSender.CurrentCell != null)
                    {
                        if (oSender.CurrentCell.RowIndex == 0 || oSender.CurrentCell.RowIndex % 2 == 0)
                        {
                            oSender.CurrentCell.Style.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["dgvOpenVoteBetNumberList"];
                            oSender.CurrentCell.Style.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"];
                        }

                        if (oSender.CurrentCell.RowIndex % 2 == 1)
                        {
                            oSender.CurrentCell.Style.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["dgvOpenVoteBetNumberList_2"];
                            oSender.CurrentCell.Style.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"];
                        }

                    }
                }
            }

            



            /// <summary>
            /// Accepts exactly one character from 0 to 5, so "10", "-1" and "" all fail; the caller
            /// trims spaces before calling.
            /// </summary>
            private bool IsMatchBetNumber(string p_stNumber)
            {
                Regex regex = new Regex("^[0-5]$");

                return regex.IsMatch(p_stNumber);
            }
        }

        /// <summary>
        /// Factory for the 跨度 play class. Producing one runs the K3OpenVoteKuaDu constructor at
        /// once, which rewires the form's combo boxes and grid events.
        /// </summary>
        public class K3OpenVoteKuaDuPlayClass : iProducePlayClass
        {
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                return new K3OpenVoteOnCertain.K3OpenVoteKuaDu(p_oMainFormobject);
            }
        }

        #endregion
    }
}
