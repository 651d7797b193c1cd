/*
 * Sets up one bet-entry mode on the main form. A factory builds a setup object, which fills the
 * denomination combo box with three position labels and, on every selection change, attaches a
 * fresh cell handler to the bet-number grid. That handler checks text typed into grid columns 2
 * and 3 as comma-separated single digits, drops duplicates and writes the tidied list back. On bad
 * input it restores a snapshot taken when the cell was entered or clicked, and shows an alert. One
 * static field holds the active handler, so all setup objects share it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Drawing;

namespace GameBot
{
    class P3OpenVoteOnCertain
    {
        /// <summary>
        /// The one handler currently wired to the grid, shared by every setup instance.
        /// PlayDenomination creates it if it is null, and StartLayout replaces it after unhooking
        /// the old one.
        /// </summary>
        static iOpenVoteCellValueChanged m_I_OpenVoteCellValueChanged = null;
     
        public class P3OpenVotePositioningBile:iPlayClass
        {
            MainForm m_oMainFormObject = null;
            /// <summary>
            /// Both combo boxes are found by name anywhere in the form's nested controls. If one is
            /// missing, the as-cast gives null and the next member access throws
            /// NullReferenceException.
            /// </summary>
            public P3OpenVotePositioningBile(MainForm p_oMainFormobject)
            {
                m_oMainFormObject = p_oMainFormobject;
                ComboBox cboPlayTypes = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;                                
                ComboBox cboPlayTypesClass = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;

                List<string> NowStrips = new List<string>();
                NowStrips.Add("百");
                NowStrips.Add("十");
                NowStrips.Add("个");
                var ary = NowStrips.ToArray();                

                cboPlayTypes.SelectedIndex = 0;                

                cboPlayTypesClass.Items.Clear();
                cboPlayTypesClass.Items.AddRange(ary);
                // The removal only matches a delegate bound to this same instance, so it keeps
                // this object from subscribing twice but does not affect handlers added by other
                // instances.
                cboPlayTypesClass.SelectedIndexChanged -= StartLayout;
                cboPlayTypesClass.SelectedIndexChanged += StartLayout;
                // Items.Clear leaves SelectedIndex at -1, so setting 0 is a real change. It raises
                // SelectedIndexChanged, which runs StartLayout and wires the grid straight away.
                cboPlayTypesClass.SelectedIndex = 0;
                
            }

            /// <summary>
            /// Every call adds another subscription for each of the four events. Callers that run
            /// it more than once must unhook first, as StartLayout does.
            /// </summary>
            public void PlayDenomination()
            {
                DataGridView dgvOpenVoteBetNumberList = m_oMainFormObject.Controls.Find("dgvOpenVoteBetNumberList", true).FirstOrDefault() as DataGridView;                
                if (m_I_OpenVoteCellValueChanged == null)
                {
                    
                    m_I_OpenVoteCellValueChanged = new P3OpenVoteLocateBravery(m_oMainFormObject);
                }
                dgvOpenVoteBetNumberList.CellClick += new DataGridViewCellEventHandler(m_I_OpenVoteCellValueChanged.dgvOpenVoteBetNumberList_CellClick);
                dgvOpenVoteBetNumberList.CellValueChanged += new DataGridViewCellEventHandler(m_I_OpenVoteCellValueChanged.dgvOpenVoteBetNumberList_CellValueChanged);
                dgvOpenVoteBetNumberList.CellEnter += new DataGridViewCellEventHandler(m_I_OpenVoteCellValueChanged.dgvOpenVoteBetNumberList_CellEnter);
                dgvOpenVoteBetNumberList.CellLeave += new DataGridViewCellEventHandler(m_I_OpenVoteCellValueChanged.dgvOpenVoteBetNumberList_CellLeave);
            }

            void StartLayout(object sender, EventArgs e)
            {
                ComboBox choPlayTypesClass = sender as ComboBox;
                DataGridView dgvOpenVoteBetNumberList = m_oMainFormObject.Controls.Find("dgvOpenVoteBetNumberList", true).FirstOrDefault() as DataGridView;
                // Removing with newly built delegates works because delegate equality compares
                // target and method. This must happen before the field is reassigned, because
                // after that the old handler's subscriptions can no longer be reached through it.
                if (m_I_OpenVoteCellValueChanged != null)
                {
                    dgvOpenVoteBetNumberList.CellClick -= new DataGridViewCellEventHandler(m_I_OpenVoteCellValueChanged.dgvOpenVoteBetNumberList_CellClick);
                    dgvOpenVoteBetNumberList.CellValueChanged -= new DataGridViewCellEventHandler(m_I_OpenVoteCellValueChanged.dgvOpenVoteBetNumberList_CellValueChanged);
                    dgvOpenVoteBetNumberList.CellEnter -= new DataGridViewCellEventHandler(m_I_OpenVoteCellValueChanged.dgvOpenVoteBetNumberList_CellEnter);
                    dgvOpenVoteBetNumberList.CellLeave -= new DataGridViewCellEventHandler(m_I_OpenVoteCellValueChanged.dgvOpenVoteBetNumberList_CellLeave);
                }

                // A new handler starts with an empty snapshot, so switching denomination discards
                // the previous cell snapshot.
                m_I_OpenVoteCellValueChanged = new P3OpenVoteLocateBravery(m_oMainFormObject);
                this.PlayDenomination();
            }

            private void ClearControlvalue()
            {
            }
        }

        public class P3OpenVoteLocateBravery : iPlayGameStrategy, iOpenVoteCellValueChanged
        {
            MainForm m_oMainFormObject = null;
            /// <summary>
            /// Last known good bet numbers for the active cell, used to restore the cell when new
            /// input is rejected. It is refilled on click, enter and each accepted edit.
            /// </summary>
            List<string> m_nLstOldBetNumber = new List<string>();
            
            public P3OpenVoteLocateBravery(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
            }

            public void Execute(object sender, EventArgs e)
            {
            }

            /// <summary>
            /// Acts on the grid's CurrentCell rather than on e.ColumnIndex. It also runs again when
            /// it writes the cell itself, and the equality checks below stop that from looping.
            /// </summary>
            public void dgvOpenVoteBetNumberList_CellValueChanged(object sender, DataGridViewCellEventArgs e)
            {
                DataGridView dataGridView = sender as DataGridView;
                if (e.RowIndex.Equals(-1))
                {
                    return;
                }

                if (dataGridView.CurrentCell != null)
                {
                    if ((dataGridView.CurrentCell.ColumnIndex == 2) || (dataGridView.CurrentCell.ColumnIndex == 3))
                    {
                        List<string> NumberList = new List<string>();
                        string key = "";
                        bool blDataRight = true;
                        if (dataGridView.CurrentCell.Value != null)
                        {
                            /*檢查輸入值正確性*/
                            string[] data = dataGridView.CurrentCell.Value.ToString().Split(',');
                            // Example: "3, 1,3" splits and trims to "3","1","3", all valid, and is
                            // written back as "3,1". With "3,12" the check stops at "12" and the
                            // input is rejected. An empty cell splits to a single "" and is
                            // rejected too.
                            for (int i = 0; i < data.Length; i++)
                            {
                                // Trimming lets spaces around the commas pass the check.
                                data[i] = data[i].Trim();
                                
                                if (!IsMatchBetNumber(data[i]))
                                {
                                    blDataRight = false;
                                    break;
                                }
                                else
                                {
                                    NumberList.Add(data[i]);
                                }

                            }
                        }
                        else
                        {
                            // A null value counts as invalid, so a cleared cell is put back to its
                            // snapshot.
                            blDataRight = false;
                        }


                        /*如果檢查輸入正確，將值改入儲存格之中*/
                        if (blDataRight)
                        {                            
                            // Distinct keeps the first occurrence of each digit in its original
                            // order.
                            NumberList = NumberList.Distinct().ToList();
                            // The accepted list becomes the new snapshot, so a later bad edit
                            // falls back to this value.
                            m_nLstOldBetNumber = new List<string>(NumberList);
                            for (int i = 0; i < NumberList.Count; i++)
                            {
                                key += NumberList[i] ;
                                if (i < (NumberList.Count - 1))
                                {
                                    key += ",";
                                }
                            }

                            // Mono raises CellValueChanged for an equal value too, so an unchanged text
                            // is not written back (the handler would recurse).
                            if (!key.Equals(dataGridView.CurrentCell.Value)) dataGridView.CurrentCell.Value = key;
                        }
                        else
                        {
                            // Restores the snapshot taken when the cell was entered, clicked or last
                            // accepted in column 2 or 3. If that snapshot is empty, the cell becomes an
                            // empty string.
                            for (int i = 0; i < m_nLstOldBetNumber.Count; i++)
                            {
                                key += m_nLstOldBetNumber[i];
                                if (i < (m_nLstOldBetNumber.Count - 1))
                                {
                                    key += ",";
                                }
                            }

                            if (!key.Equals(dataGridView.CurrentCell.Value)) dataGridView.CurrentCell.Value = key;
                            // The alert comes after the value is restored, so the cell already
                            // shows the old text when the message appears.
                            m_oMainFormObject.Alert("请输入0-9区间的数字，数字之间用,区隔，并请勿输入非数字的符号。");
                        }
                         
                    }
                }
            }

            /// <summary>
            /// Takes the snapshot for columns 2 and 3. The raw split pieces are stored without
            /// trimming or checking.
            /// </summary>
            public void dgvOpenVoteBetNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                DataGridView dataGridView = sender as DataGridView;                

                if (e.RowIndex.Equals(-1))
                {
                    return;
                }

                if (dataGridView.CurrentCell != null)
                {
                    if ((dataGridView.CurrentCell.ColumnIndex == 2) || (dataGridView.CurrentCell.ColumnIndex == 3))
                    {
                        // Clearing first means a null cell leaves an empty snapshot, and a later
                        // bad edit then restores an empty string.
                        m_nLstOldBetNumber.Clear();
                        if (dataGridView.CurrentCell.Value == null)
                        {
                            return;
                        }
                        var values = dataGridView.CurrentCell.Value.ToString().Split(',');
                        for (var i = 0; i < values.Length; ++i)
                        {
                            m_nLstOldBetNumber.Add(values[i]);
                        }
                    }
                }
            }

            /// <summary>
            /// Highlights the editable bet columns on focus. Reusing the click handler means moving
            /// in with the keyboard also takes a snapshot.
            /// </summary>
            public void dgvOpenVoteBetNumberList_CellEnter(object sender, DataGridViewCellEventArgs e)
            {
                DataGridView dataGridView = sender as DataGridView;

                if (e.RowIndex.Equals(-1))
                {
                    return;
                }

                if (dataGridView.CurrentCell != null)
                {
                    if ((dataGridView.CurrentCell.ColumnIndex == 2) || (dataGridView.CurrentCell.ColumnIndex == 3))
                    {
                        //此为获取焦点时设置前景色和背景色                    
                        dataGridView.CurrentCell.Style.BackColor = Color.White;
                        dataGridView.CurrentCell.Style.ForeColor = Color.Black;
                        dgvOpenVoteBetNumberList_CellClick(sender, e);
                    }
                }
            }

            /// <summary>
            /// Repaints whichever cell is losing focus, in any column, with alternating stripe
            /// colors looked up by key in the user color table.
            /// </summary>
            public void dgvOpenVoteBetNumberList_CellLeave(object sender, DataGridViewCellEventArgs e)
            {
                DataGridView dataGridView = sender as DataGridView;

                if (e.RowIndex.Equals(-1))
                {
                    return;
                }

                if (dataGridView.CurrentCell != null)
                {
                    // Row 0 and every even row get the first stripe color. Odd rows are handled by
                    // the next check.
                    if ((dataGridView.CurrentCell.RowIndex == 0) || (dataGridView.CurrentCell.RowIndex % 2 == 0))
                    {
                        //此为失去焦点时设置前景色和背景色
                        dataGridView.CurrentCell.Style.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["dgvOpenVoteBetNumberList"];
                        dataGridView.CurrentCell.Style.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"];
                    }
                    if (dataGridView.CurrentCell.RowIndex % 2 == 1)
                    {
                        dataGridView.CurrentCell.Style.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["dgvOpenVoteBetNumberList_2"];
                        dataGridView.CurrentCell.Style.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"];
                    }
                }
            }          

            /*表示式檢查是否為0-9數字*/
            private bool IsMatchBetNumber(string p_stNumber)
            {
                // The pattern matches exactly one ASCII digit, so "10", "" and "a" all fail.
                // Multi-digit numbers are therefore rejected.
                Regex regex = new Regex(@"^[0-9]$");

                return regex.IsMatch(p_stNumber);
            }
        }

        /// <summary>
        /// Factory used to pick this mode. Building the returned object at once rewrites the combo
        /// boxes and wires the grid through its constructor.
        /// </summary>
        public class P3OpenVotePositioningBilePlayClass : iProducePlayClass
        {
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {                
                return new P3OpenVotePositioningBile(p_oMainFormobject);
            }
        }
    }
}
