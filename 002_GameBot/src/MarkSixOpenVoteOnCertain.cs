/*
 * Drives a Mark Six "open vote" screen where the user types comma-separated numbers from 01 to 49
 * into a grid. The factory creates LHCOpenVoteNumberCode, whose constructor fills the denomination
 * combo from BetData and sets its first item, which runs StartLayout. StartLayout detaches the old
 * handler object from the grid, stores a new LHCOpenVoteNumberCodePlay in the shared static field,
 * and PlayDenomination attaches its four cell handlers. Those handlers act only on data rows, and
 * on columns 2 and 3 except when a cell is left. They snapshot a cell on entry or click, validate
 * and normalise edits, and revert invalid input to the snapshot.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace GameBot
{
    /// <summary>
    /// 六盒宝任选中一万能玩法(开奖公开)
    /// </summary>
    class MarkSixOpenVoteOnCertain
    {
        #region 六盒宝任选中一万能玩法(开奖公开)
        #region 完成
        /// <summary>
        /// Static, so it is shared by every LHCOpenVoteNumberCode instance. It holds the handler
        /// object whose methods are currently attached to the grid, so StartLayout can detach
        /// exactly those delegates.
        /// </summary>
        static iOpenVoteCellValueChanged m_I_OpenVoteCellValueChanged;
        public class LHCOpenVoteNumberCode : iPlayClass
        {
            private MainForm m_oMainFormObject;
            public LHCOpenVoteNumberCode(MainForm p_oMainFormobject)
            {
                m_oMainFormObject = p_oMainFormobject;
                // Controls.Find with true searches nested child controls by name, and
                // FirstOrDefault takes the first match.
                ComboBox oHeader = this.m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                ComboBox oPlayType = this.m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                ComboBox oPlayDenomination = this.m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;

                List<String> nLstGameName = new List<String>();
                // Uses the first app_menu entry whose title contains the selected header text.
                // Each of its realdata items contributes its app_methodname as one denomination
                // choice, in list order.
                for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(
                                                            x => x.title.Contains(oHeader.SelectedItem.ToString())).data.realdata.Count; i++)
                {
                    nLstGameName.Add(
                        BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(
                         x => x.title.Contains(oHeader.SelectedItem.ToString())).data.realdata[i].app_methodname
                         );
                }
                String[] stGameName = nLstGameName.ToArray();

                // Resets the play-type combo to its first entry before the denomination list is
                // rebuilt.
                oPlayType.SelectedIndex = 0;
                var oPlayDenominationList = oPlayDenomination as ComboBox;
                oPlayDenomination.Items.Clear();
                oPlayDenomination.Items.AddRange(stGameName);
                // Removing before adding keeps this instance's StartLayout subscribed once, even
                // if the same combo gets the handler again. It only matches a delegate with this
                // same target.
                oPlayDenominationList.SelectedIndexChanged -= new EventHandler(this.StartLayout);
                oPlayDenominationList.SelectedIndexChanged += new EventHandler(this.StartLayout);
                // Items.Clear left the index at -1, so setting 0 is a real change. That raises
                // SelectedIndexChanged and runs StartLayout, which builds the grid wiring straight
                // away.
                oPlayDenominationList.SelectedIndex = 0;
            }
            public void PlayDenomination()
            {
                Control control = this.m_oMainFormObject.Controls.Find("dgvOpenVoteBetNumberList", true).FirstOrDefault();
                DataGridView oPlayArea = control as DataGridView;
                // Normally StartLayout has already stored a fresh handler object. The fallback
                // only covers a call made before any exists.
                if (m_I_OpenVoteCellValueChanged == null)
                {
                    m_I_OpenVoteCellValueChanged = new LHCOpenVoteNumberCodePlay(this.m_oMainFormObject);
                }
                // Each call adds one more subscription of each handler. Calls must be paired with
                // the removal in StartLayout, or one grid event would run the same handler several
                // times.
                oPlayArea.CellClick += new DataGridViewCellEventHandler(m_I_OpenVoteCellValueChanged.dgvOpenVoteBetNumberList_CellClick);
                oPlayArea.CellValueChanged += new DataGridViewCellEventHandler(m_I_OpenVoteCellValueChanged.dgvOpenVoteBetNumberList_CellValueChanged);
                oPlayArea.CellEnter += new DataGridViewCellEventHandler(m_I_OpenVoteCellValueChanged.dgvOpenVoteBetNumberList_CellEnter);
                oPlayArea.CellLeave += new DataGridViewCellEventHandler(m_I_OpenVoteCellValueChanged.dgvOpenVoteBetNumberList_CellLeave);
            }
            private void StartLayout(object sender, EventArgs e)
            {
                ComboBox comboBox = sender as ComboBox;
                Control control = this.m_oMainFormObject.Controls.Find("dgvOpenVoteBetNumberList", true).FirstOrDefault();
                DataGridView oPlayArea = control as DataGridView;
                // Delegate equality compares target and method, so a newly built delegate for the
                // stored object removes the one added earlier.
                if (m_I_OpenVoteCellValueChanged != null)
                {
                    oPlayArea.CellClick -= new DataGridViewCellEventHandler(m_I_OpenVoteCellValueChanged.dgvOpenVoteBetNumberList_CellClick);
                    oPlayArea.CellValueChanged -= new DataGridViewCellEventHandler(m_I_OpenVoteCellValueChanged.dgvOpenVoteBetNumberList_CellValueChanged);
                    oPlayArea.CellEnter -= new DataGridViewCellEventHandler(m_I_OpenVoteCellValueChanged.dgvOpenVoteBetNumberList_CellEnter);
                    oPlayArea.CellLeave -= new DataGridViewCellEventHandler(m_I_OpenVoteCellValueChanged.dgvOpenVoteBetNumberList_CellLeave);
                }
                // The new object starts with an empty snapshot list. Any earlier snapshot is
                // dropped when the denomination changes.
                m_I_OpenVoteCellValueChanged = new LHCOpenVoteNumberCodePlay(this.m_oMainFormObject);
                PlayDenomination();
            }
            private void ClearControlvalue()
            {
            }

        }

        public class LHCOpenVoteNumberCodePlay : iPlayGameStrategy, iOpenVoteCellValueChanged
        {
            private MainForm m_oMainFormObject;
            /// <summary>
            /// The snapshot that invalid input reverts to. It is set by CellClick and CellEnter,
            /// and replaced by each accepted edit.
            /// </summary>
            List<String> m_nLstOldBetNumber = new List<string>();
            public LHCOpenVoteNumberCodePlay(MainForm p_oMainFormObject)
            {
                this.m_oMainFormObject = p_oMainFormObject;
            }
            public void Execute(object sender, EventArgs e)
            {
            }
            #region 改变投注内容
            public void dgvOpenVoteBetNumberList_CellValueChanged(object sender, DataGridViewCellEventArgs e)
            {
                DataGridView dgv = sender as DataGridView;
                // Row -1 is the column header row, so it is ignored.
                if (!e.RowIndex.Equals(-1))
                {
                    if (dgv.CurrentCell != null)
                    {
                        // Checks the grid's current cell, not e.ColumnIndex. The handler relies on
                        // the changed cell being the current one.
                        if (dgv.CurrentCell.ColumnIndex == 2 ||
                            dgv.CurrentCell.ColumnIndex == 3)
                        {
                            List<string> stNewBetNumber = new List<string>();
                            String[] stSplitBetNumber;
                            String stNewStringNumber = "";
                            bool boCanInvoke = true;
                            // A null value counts as invalid, so the cell reverts to the snapshot
                            // and the alert is shown.
                            if (dgv.CurrentCell.Value != null)
                            {
                                // An empty string splits into one empty token, which fails the
                                // pattern, so clearing a cell also reverts it. For example, "
                                // 07,49 " yields the tokens "07" and "49" after trimming.
                                stSplitBetNumber = dgv.CurrentCell.Value.ToString().Split(',');
                                for (int i = 0; i < stSplitBetNumber.Length; i++)
                                {
                                    stSplitBetNumber[i] = stSplitBetNumber[i].Trim();
                                    // Stops at the first bad token. For example, in "07,7,12" the
                                    // token "7" fails because two digits are required.
                                    if (this.IsMatchBetNumber(stSplitBetNumber[i]) == false)
                                    {
                                        boCanInvoke = false;
                                        break;
                                    }
                                    stNewBetNumber.Add(stSplitBetNumber[i]);
                                }
                            }
                            else
                            {
                                boCanInvoke = false;
                            }

                            if (boCanInvoke)
                            {
                                stNewBetNumber = stNewBetNumber.Distinct().ToList();
                                // An accepted edit becomes the new revert point, stored as trimmed
                                // and de-duplicated tokens.
                                m_nLstOldBetNumber = new List<string>(stNewBetNumber);
                                for (int i = 0; i < stNewBetNumber.Count; i++)
                                {
                                    stNewStringNumber += stNewBetNumber[i];
                                    if (i < stNewBetNumber.Count - 1)
                                    {
                                        stNewStringNumber += ",";
                                    }
                                }
                                // Writes back the trimmed, de-duplicated form, keeping
                                // first-occurrence order. For example, "05, 12,05" becomes
                                // "05,12". Mono raises CellValueChanged for an equal value too, so
                                // an unchanged text is not written back (the handler would recurse).
                                if (!stNewStringNumber.Equals(dgv.CurrentCell.Value)) dgv.CurrentCell.Value = stNewStringNumber;
                            }
                            else
                            {
                                //输入非数字
                                for (int i = 0; i < m_nLstOldBetNumber.Count; i++)
                                {
                                    stNewStringNumber += m_nLstOldBetNumber[i];
                                    if (i < m_nLstOldBetNumber.Count - 1)
                                    {
                                        stNewStringNumber += ",";
                                    }
                                }
                                // Invalid input reverts to the last snapshot or accepted value,
                                // rejoined with commas. If none has been recorded, the list is
                                // empty and the cell is set to "".
                                if (!stNewStringNumber.Equals(dgv.CurrentCell.Value)) dgv.CurrentCell.Value = stNewStringNumber;
                                // The alert tells the user to enter numbers between 01 and 49,
                                // separated by commas, with no non-numeric symbols.
                                this.m_oMainFormObject.Alert("请输入01-49区间的数字，数字之间用,区隔，并请勿输入非数字的符号。");
                            }
                        }
                    }
                }
            }

            #endregion

            #region 点击

            /// <summary>
            /// Takes a snapshot of the cell as the revert point, and does so again on every click
            /// in column 2 or 3.
            /// </summary>
            public void dgvOpenVoteBetNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                DataGridView dgv = sender as DataGridView;
                if (!e.RowIndex.Equals(-1))
                {
                    if (dgv.CurrentCell != null)
                    {
                        if (dgv.CurrentCell.ColumnIndex == 2 ||
                            dgv.CurrentCell.ColumnIndex == 3)
                        {
                            // This handler, also called from CellEnter, records the value that
                            // invalid input reverts to. The tokens are kept untrimmed, as split.
                            m_nLstOldBetNumber.Clear();
                            // An empty cell leaves the snapshot empty, so a later invalid edit
                            // reverts it to "".
                            if (dgv.CurrentCell.Value != null)
                            {
                                string[] stBetNumber = dgv.CurrentCell.Value.ToString().Split(',');
                                for (int i = 0; i < stBetNumber.Length; i++)
                                {
                                    m_nLstOldBetNumber.Add(stBetNumber[i]);
                                }
                            }
                        }
                    }
                }
            }

            #endregion

            #region 获得焦点

            public void dgvOpenVoteBetNumberList_CellEnter(object sender, DataGridViewCellEventArgs e)
            {
                DataGridView dgv = sender as DataGridView;
                if (!e.RowIndex.Equals(-1))
                {
                    if (dgv.CurrentCell != null)
                    {
                        if (dgv.CurrentCell.ColumnIndex == 2 ||
                            dgv.CurrentCell.ColumnIndex == 3)
                        {
                            // A white background with black text marks the cell being edited.
                            // CellLeave restores the row colours.
                            dgv.CurrentCell.Style.BackColor = System.Drawing.Color.White;
                            dgv.CurrentCell.Style.ForeColor = System.Drawing.Color.Black;
                            // Takes the snapshot before editing starts, so an invalid edit in this
                            // visit reverts to the value the cell had on entry.
                            this.dgvOpenVoteBetNumberList_CellClick(sender, e);
                            // Editing starts at once, and true selects the cell's whole text, so
                            // typing replaces it.
                            dgv.BeginEdit(true);
                        }
                    }
                }
            }

            #endregion

            #region 失去焦点

            public void dgvOpenVoteBetNumberList_CellLeave(object sender, DataGridViewCellEventArgs e)
            {
                DataGridView dgv = sender as DataGridView;
                if (!e.RowIndex.Equals(-1))
                {
                    if (dgv.CurrentCell != null)
                    {
                        // Unlike the other handlers, this one does not check the column, so
                        // whichever cell is current gets restyled. Even rows take the
                        // "dgvOpenVoteBetNumberList" background, and row 0 also matches the modulo
                        // test.
                        if (dgv.CurrentCell.RowIndex == 0 || dgv.CurrentCell.RowIndex % 2 == 0)
                        {
                            // The colours come from the UserData dictionary by key, so those keys
                            // must be present.
                            dgv.CurrentCell.Style.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["dgvOpenVoteBetNumberList"];
                            dgv.CurrentCell.Style.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"];
                        }
                        // Odd rows take the alternate "dgvOpenVoteBetNumberList_2" background.
                        // Both branches use the "contextlab" text colour.
                        if (dgv.CurrentCell.RowIndex % 2 == 1)
                        {
                            dgv.CurrentCell.Style.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["dgvOpenVoteBetNumberList_2"];
                            dgv.CurrentCell.Style.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"];
                        }
                        // EndEdit commits the typed text. A changed value then raises
                        // CellValueChanged, where it is validated.
                        dgv.EndEdit();
                    }
                }
            }
            #endregion

            #region 验证

            /// <summary>
            /// 是否符合投注内容的格式
            /// </summary>
            /// <param name="p_stNumber"></param>
            /// <returns>符合=true;不符合=false</returns>
            private Boolean IsMatchBetNumber(string p_stNumber)
            {
                // Accepts exactly two digits from 01 to 49. "0[1-9]" covers 01–09 and "[1-4][0-9]"
                // covers 10–49, so "00", "7" and "50" are rejected. The anchors exclude spaces,
                // which is why tokens are trimmed first.
                Regex stRegex = new Regex(@"^((0[1-9])|((1|2|3|4)[0-9]))$");
                return stRegex.IsMatch(p_stNumber);
            }

            #endregion
        }
        #endregion
        public class LHCOpenVoteNumberCodePlayClass : iProducePlayClass
        {

            /// <summary>
            /// Each call creates a new instance. Its constructor immediately rebuilds the
            /// denomination combo and rewires the grid through StartLayout.
            /// </summary>
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                return new LHCOpenVoteNumberCode(p_oMainFormobject);
            }
        }


        #endregion
    }
}
