/*
 * Sets up the PK10 positioning play on the main form. A factory builds the play object, whose
 * constructor fills the position combo box with ten labels and hooks its selection change. Each
 * selection change unhooks the grid handlers of the previous strategy object, which is held in one
 * static field, then creates a fresh PK10OpenVoteLocateBravery and wires its four cell handlers to
 * the bet-number grid. That object takes a snapshot of a cell's bet numbers on enter or click and
 * checks edits in columns 2 and 3 against the 01–10 format. Accepted input is de-duplicated;
 * rejected input is rolled back to the snapshot with an alert, and leaving a cell restores
 * alternating row colors.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Text.RegularExpressions;
namespace GameBot
{
    /// <summary>
    ///PK10公开投注类
    /// </summary>
    public class PK10OpenVoteOnCertain
    {
        public PK10OpenVoteOnCertain()
        {
        }

        //单项变化对象
        static private iOpenVoteCellValueChanged m_I_OpenVoteCellValueChanged;

        /// <summary>
        /// PK10的定位胆玩法
        /// </summary>
        public class PK10OpenVotePositioningBile : iPlayClass
        {
            private MainForm m_oMainFormObject;
            public PK10OpenVotePositioningBile(MainForm p_oMainFormobject)
            {
                // The form must hold a combo box named cboPlayDenomination and a grid named
                // dgvOpenVoteBetNumberList, because Controls.Find searches child controls
                // recursively and the as-casts give null when no control matches.
                m_oMainFormObject = p_oMainFormobject;


                //定义面值下拉菜单
                ComboBox cboPlayDenomination = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;//获取面值下拉菜单
                // Ten position labels, from first place through tenth place, in display order.
                List<string> lstPlayDenomination = new List<string>();
                lstPlayDenomination.Add("冠军");
                lstPlayDenomination.Add("亚军");
                lstPlayDenomination.Add("第三名");
                lstPlayDenomination.Add("第四名");
                lstPlayDenomination.Add("第五名");
                lstPlayDenomination.Add("第六名");
                lstPlayDenomination.Add("第七名");
                lstPlayDenomination.Add("第八名");
                lstPlayDenomination.Add("第九名");
                lstPlayDenomination.Add("第十名");
                string[] saPlayDenomination = lstPlayDenomination.ToArray();
                cboPlayDenomination.Items.Clear();
                cboPlayDenomination.Items.AddRange(saPlayDenomination);
                // Removing before adding keeps this object's StartLayout subscribed exactly once.
                cboPlayDenomination.SelectedIndexChanged -= StartLayout;
                cboPlayDenomination.SelectedIndexChanged += StartLayout;
                // Items.Clear leaves SelectedIndex at -1, so setting it to 0 raises
                // SelectedIndexChanged and runs StartLayout, which wires the grid before the
                // constructor returns.
                cboPlayDenomination.SelectedIndex = 0;
            }

            /// <summary>
            /// 面值切换
            /// </summary>
            public void PlayDenomination()
            {
                DataGridView dgvOpenVoteBetNumberList = m_oMainFormObject.Controls.Find("dgvOpenVoteBetNumberList", true).FirstOrDefault() as DataGridView;//获取投注表对象
                // Creates a strategy only when none exists yet; StartLayout always assigns one
                // before it calls here.
                if (PK10OpenVoteOnCertain.m_I_OpenVoteCellValueChanged == null)
                {
                    PK10OpenVoteOnCertain.m_I_OpenVoteCellValueChanged = new PK10OpenVoteLocateBravery(m_oMainFormObject);
                }
                // Each call adds another set of subscriptions. The previous set must be unhooked
                // first, as StartLayout does, or every cell event would run the handlers more than
                // once.
                dgvOpenVoteBetNumberList.CellClick += new DataGridViewCellEventHandler(PK10OpenVoteOnCertain.m_I_OpenVoteCellValueChanged.dgvOpenVoteBetNumberList_CellClick);
                dgvOpenVoteBetNumberList.CellValueChanged += new DataGridViewCellEventHandler(PK10OpenVoteOnCertain.m_I_OpenVoteCellValueChanged.dgvOpenVoteBetNumberList_CellValueChanged);
                dgvOpenVoteBetNumberList.CellEnter += new DataGridViewCellEventHandler(PK10OpenVoteOnCertain.m_I_OpenVoteCellValueChanged.dgvOpenVoteBetNumberList_CellEnter);
                dgvOpenVoteBetNumberList.CellLeave += new DataGridViewCellEventHandler(PK10OpenVoteOnCertain.m_I_OpenVoteCellValueChanged.dgvOpenVoteBetNumberList_CellLeave);
            }
            //重新布局控件
            private void StartLayout(object sender, EventArgs e)
            {
                ComboBox cboPlayDenomination = sender as ComboBox;
                DataGridView dgvOpenVoteBetNumberList = m_oMainFormObject.Controls.Find("dgvOpenVoteBetNumberList", true).FirstOrDefault() as DataGridView;

                // Removal works with newly built delegates because delegate equality compares the
                // target object and the method, and the target here is still the old strategy
                // instance.
                if (PK10OpenVoteOnCertain.m_I_OpenVoteCellValueChanged != null)
                {
                    dgvOpenVoteBetNumberList.CellClick -= new DataGridViewCellEventHandler(PK10OpenVoteOnCertain.m_I_OpenVoteCellValueChanged.dgvOpenVoteBetNumberList_CellClick);
                    dgvOpenVoteBetNumberList.CellValueChanged -= new DataGridViewCellEventHandler(PK10OpenVoteOnCertain.m_I_OpenVoteCellValueChanged.dgvOpenVoteBetNumberList_CellValueChanged);
                    dgvOpenVoteBetNumberList.CellEnter -= new DataGridViewCellEventHandler(PK10OpenVoteOnCertain.m_I_OpenVoteCellValueChanged.dgvOpenVoteBetNumberList_CellEnter);
                    dgvOpenVoteBetNumberList.CellLeave -= new DataGridViewCellEventHandler(PK10OpenVoteOnCertain.m_I_OpenVoteCellValueChanged.dgvOpenVoteBetNumberList_CellLeave);
                }
                // A new strategy for each position change starts with an empty snapshot list, so
                // no rollback text carries over from the previous position.
                PK10OpenVoteOnCertain.m_I_OpenVoteCellValueChanged = new PK10OpenVoteLocateBravery(m_oMainFormObject);
                PlayDenomination();
            }
            /// <summary>
            /// 清除控件的值
            /// </summary>
            private void ClearControlvalue()
            {

            }
        }
        /// <summary>
        /// 定位胆游戏类
        /// </summary>
        public class PK10OpenVoteLocateBravery : iPlayGameStrategy, iOpenVoteCellValueChanged
        {
            private MainForm m_oMainFormObject;
            /// <summary>
            /// Snapshot of the current cell's bet numbers. It is refreshed on enter or click and
            /// after each accepted edit, and it is used to restore the cell when an edit is
            /// rejected.
            /// </summary>
            private List<string> m_nLstOldBetNumber = new List<string>();

            public PK10OpenVoteLocateBravery(MainForm p_oMainFormObject)
            {
                this.m_oMainFormObject = p_oMainFormObject;
            }

            public void Execute(object sender, EventArgs e)
            {
            }

            /// <summary>
            /// 做投注号码输入合法验证
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public void dgvOpenVoteBetNumberList_CellValueChanged(object sender, DataGridViewCellEventArgs e)
            {
                DataGridView dgv = sender as DataGridView;
                // Header-row events (RowIndex -1) are ignored. The checks read CurrentCell rather
                // than e.ColumnIndex, and only columns 2 and 3 hold bet numbers.
                if (!e.RowIndex.Equals(-1))
                {
                    if (dgv.CurrentCell != null)
                    {
                        if (dgv.CurrentCell.ColumnIndex == 2 || dgv.CurrentCell.ColumnIndex == 3)
                        {
                            List<string> lstBetNumber = new List<string>();
                            string[] saBetNumber;
                            string stValue="";
                            Boolean Checkok = true;
                            // A null value, such as a cleared cell, counts as invalid and so leads
                            // to the rollback and the alert.
                            if (dgv.CurrentCell.Value != null)
                            {
                                saBetNumber = dgv.CurrentCell.Value.ToString().Split(',');
                                for (int i = 0; i < saBetNumber.Length; i++)
                                {
                                    saBetNumber[i] = saBetNumber[i].Trim();
                                    // Stops at the first bad token. For example, "05,11" accepts
                                    // 05, then rejects 11, so the whole edit is rolled back rather
                                    // than partly kept.
                                    if (!IsMatchBetNumber(saBetNumber[i]))
                                    {
                                        Checkok = false;
                                        break;
                                    }
                                    lstBetNumber.Add(saBetNumber[i]);
                                }
                            }
                            else
                            {
                                Checkok = false;
                            }
                            if (Checkok)
                            {
                               // Distinct keeps first occurrences in their original order. The
                               // de-duplicated list becomes the new snapshot before the text is
                               // rebuilt from it.
                               lstBetNumber= lstBetNumber.Distinct().ToList();
                               m_nLstOldBetNumber = new List<string>(lstBetNumber);
                                 for (int i = 0; i < lstBetNumber.Count; i++)
                                {
                                    
                                    stValue += lstBetNumber[i];
                                    if (i < (lstBetNumber.Count - 1))
                                    {
                                        stValue += ",";
                                    }
                                }
                                 // The cleaned value is trimmed and de-duplicated, e.g. "03,
                                 // 01,03" becomes "03,01". Mono raises CellValueChanged for an equal value
                                 // too, so an unchanged text is not written back (the handler would recurse).
                                 if (!stValue.Equals(dgv.CurrentCell.Value)) dgv.CurrentCell.Value = stValue;
                            }
                            else
                            {
                                // Roll back to the text captured when the cell was last
                                // entered, clicked or accepted; if no snapshot was taken the cell
                                // becomes empty.
                                for (int i = 0; i < m_nLstOldBetNumber.Count; i++)
                                {

                                    stValue += m_nLstOldBetNumber[i];
                                    if (i < (m_nLstOldBetNumber.Count - 1))
                                    {
                                        stValue += ",";
                                    }
                                }
                                if (!stValue.Equals(dgv.CurrentCell.Value)) dgv.CurrentCell.Value = stValue;
                                // The alert comes after the rollback, so the cell already shows
                                // the restored text when the message appears.
                                m_oMainFormObject.Alert("请输入01-10区间的数字，数字之间用,区隔，并请勿输入非数字的符号。");
                            }


                        }
                    }
                }
            }


            /// <summary>
            /// 选中号码框,把输入框中暂存字符中的数据转移到数组里面
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public void dgvOpenVoteBetNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                // Shares the header-row and column filter with the other handlers. CellEnter also
                // calls this method, so the snapshot is taken both by keyboard and by mouse.
                DataGridView dgv = sender as DataGridView;
                if (!e.RowIndex.Equals(-1))
                {
                    if (dgv.CurrentCell != null)
                    {
                        if (dgv.CurrentCell.ColumnIndex == 2 || dgv.CurrentCell.ColumnIndex == 3)
                        {
                            // The previous snapshot is discarded, not merged. Convert.ToString
                            // turns a null value into an empty string, so an empty cell gives a
                            // one-entry snapshot that rolls back to empty text.
                            m_nLstOldBetNumber.Clear();
                            string[] saTempNumber = Convert.ToString(dgv.CurrentCell.Value).Split(',');
                            for (int i = 0; i < saTempNumber.Length; i++)
                            {
                                m_nLstOldBetNumber.Add(saTempNumber[i]);
                            }
                        }
                    }
                }
            }
            public void dgvOpenVoteBetNumberList_CellEnter(object sender, DataGridViewCellEventArgs e)
            {
                DataGridView dgv = sender as DataGridView;
                if (!e.RowIndex.Equals(-1))
                {
                    if (dgv.CurrentCell != null)
                    {
                        if (dgv.CurrentCell.ColumnIndex == 2 || dgv.CurrentCell.ColumnIndex == 3)
                        {
                            // White background and black text mark the cell being edited;
                            // CellLeave undoes them. The click handler is then reused to take the
                            // snapshot.
                            dgv.CurrentCell.Style.BackColor = Color.White;
                            dgv.CurrentCell.Style.ForeColor = Color.Black;
                            dgvOpenVoteBetNumberList_CellClick(sender, e);
                        }
                    }
                }
            }
            /// <summary>
            /// 离开输入框的时候，还原注数列的颜色
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public void dgvOpenVoteBetNumberList_CellLeave(object sender, DataGridViewCellEventArgs e)
            {
                DataGridView dgv = sender as DataGridView;
                if (!e.RowIndex.Equals(-1))
                {
                    if (dgv.CurrentCell != null)
                    {
                        // Row 0 already passes the even test. Even rows get the first grid color
                        // and odd rows the "_2" color, with the same text color for both. Unlike
                        // the other handlers, this one applies to every column.
                        if (dgv.CurrentCell.RowIndex == 0 || dgv.CurrentCell.RowIndex % 2 == 0)
                        {
                            dgv.CurrentCell.Style.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["dgvOpenVoteBetNumberList"];
                            dgv.CurrentCell.Style.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"];
                        }
                        if (dgv.CurrentCell.RowIndex % 2 == 1)
                        {
                            dgv.CurrentCell.Style.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["dgvOpenVoteBetNumberList_2"];
                            dgv.CurrentCell.Style.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"];
                        }

                    }
                }
            }


            /// <summary>
            /// 匹配数据是否有效
            /// </summary>
            /// <param name="p_stNumber"></param>
            /// <returns></returns>
            private bool IsMatchBetNumber(string p_stNumber)
            {
                // Matches exactly two characters: 01 through 09, or 10. Inputs such as "1", "00",
                // "11" or " 05" fail, which is why each token is trimmed before it is checked.
                Regex r = new Regex(@"^[0][1-9]$|^[1][0]$");
                return r.IsMatch(p_stNumber);
            }
        }
        /// <summary>
        /// 生产定位胆玩法类
        /// </summary>
        public class PK10OpenVotePositioningBilePlayClass : iProducePlayClass
        {
            /// <summary>
            /// Building the play object also fills the combo box and wires the grid, because the
            /// constructor selects the first position.
            /// </summary>
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                return new PK10OpenVotePositioningBile(p_oMainFormobject);
            }
        }
    }
}
