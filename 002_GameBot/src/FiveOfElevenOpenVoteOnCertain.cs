/*
 * Sets up one betting mode on the main form. A view class fills a combo box with three positions,
 * and on each selection it moves the bet-number grid's event handlers to a new strategy object.
 * That strategy object is held in a static field of the outer class. It checks the comma-separated
 * numbers typed into grid columns 2 and 3, then either writes them back in normalised form or
 * restores the last saved text, and it recolours cells on enter and leave. A factory class builds
 * the view, and building it wires up the combo box and grid at once.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Drawing;


namespace GameBot
{
    /// <summary>
    /// Groups the view, strategy and factory classes and holds the one handler object they share.
    /// </summary>
    public class FiveOfElevenOpenVoteOnCertain
    {
        /// <summary>
        /// The strategy whose methods are currently attached to the grid. Because it is static,
        /// every view instance reads and replaces the same object, so StartLayout must detach its
        /// handlers before replacing it, or the old handlers stay subscribed.
        /// </summary>
        private static iOpenVoteCellValueChanged m_I_OpenVoteCellValueChanged;
        /// <summary>
        /// 十一选五定位胆玩法窗口视图
        /// </summary>
        public class FiveOfElevenOpenVotePositioningBile : iPlayClass
        {
            private MainForm m_oMainFormObject;

            public FiveOfElevenOpenVotePositioningBile(MainForm p_oMainFormobject)
            {
                m_oMainFormObject = p_oMainFormobject;

                // Searched by name through the whole control tree of the form; if no such control
                // exists, objComboBox is null and the next use throws.
                ComboBox objComboBox = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;

                List<String> lstItems = new List<String>();

                lstItems.Add("第一位");
                lstItems.Add("第二位");
                lstItems.Add("第三位");

                string[] strItems = lstItems.ToArray();
               
                // Clearing the items resets SelectedIndex to -1, so setting it to 0 below counts
                // as a change and raises SelectedIndexChanged.
                objComboBox.Items.Clear();

                objComboBox.Items.AddRange(strItems);

                // Removing before adding keeps this instance's StartLayout attached only once,
                // even if it was already subscribed.
                objComboBox.SelectedIndexChanged -= new EventHandler(StartLayout);
                objComboBox.SelectedIndexChanged += new EventHandler(StartLayout);
                // Raises SelectedIndexChanged, so StartLayout runs before the constructor returns
                // and the grid is wired up right away.
                objComboBox.SelectedIndex = 0;        
            }

            /// <summary>
            /// Attaches the shared strategy's four cell handlers to the grid, creating the strategy
            /// first if none exists. It only adds, so the detach step in StartLayout before each
            /// call is what keeps each handler attached once.
            /// </summary>
            public void PlayDenomination()
            {
                DataGridView objDataGridView = m_oMainFormObject.Controls.Find("dgvOpenVoteBetNumberList", true).FirstOrDefault() as DataGridView;

                if (FiveOfElevenOpenVoteOnCertain.m_I_OpenVoteCellValueChanged == null) 
                {
                    FiveOfElevenOpenVoteOnCertain.m_I_OpenVoteCellValueChanged = new FiveOfElevenOpenVoteOnCertain.FiveOfElevenOpenVoteLocateBravery(m_oMainFormObject);
                }

                objDataGridView.CellClick += new DataGridViewCellEventHandler(FiveOfElevenOpenVoteOnCertain.m_I_OpenVoteCellValueChanged.dgvOpenVoteBetNumberList_CellClick);
                objDataGridView.CellValueChanged += new DataGridViewCellEventHandler(FiveOfElevenOpenVoteOnCertain.m_I_OpenVoteCellValueChanged.dgvOpenVoteBetNumberList_CellValueChanged);
                objDataGridView.CellEnter += new DataGridViewCellEventHandler(FiveOfElevenOpenVoteOnCertain.m_I_OpenVoteCellValueChanged.dgvOpenVoteBetNumberList_CellEnter);
                objDataGridView.CellLeave += new DataGridViewCellEventHandler(FiveOfElevenOpenVoteOnCertain.m_I_OpenVoteCellValueChanged.dgvOpenVoteBetNumberList_CellLeave);
            }
            #region - 窗口布局 ChangeLayout -

            /// <summary>
            /// 切换视图窗口
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            private void StartLayout(Object sender, EventArgs e)
            {
                ComboBox objSender = sender as ComboBox;

                DataGridView objDataGridView = m_oMainFormObject.Controls.Find("dgvOpenVoteBetNumberList", true).FirstOrDefault() as DataGridView;

                // Detaches the previous strategy's handlers. Removal matches on the same object
                // and method, so it works only while the static field still refers to that object.
                if (FiveOfElevenOpenVoteOnCertain.m_I_OpenVoteCellValueChanged != null)
                {
                    objDataGridView.CellClick -= new DataGridViewCellEventHandler(FiveOfElevenOpenVoteOnCertain.m_I_OpenVoteCellValueChanged.dgvOpenVoteBetNumberList_CellClick);
                    objDataGridView.CellValueChanged -= new DataGridViewCellEventHandler(FiveOfElevenOpenVoteOnCertain.m_I_OpenVoteCellValueChanged.dgvOpenVoteBetNumberList_CellValueChanged);
                    objDataGridView.CellEnter -= new DataGridViewCellEventHandler(FiveOfElevenOpenVoteOnCertain.m_I_OpenVoteCellValueChanged.dgvOpenVoteBetNumberList_CellEnter);
                    objDataGridView.CellLeave -= new DataGridViewCellEventHandler(FiveOfElevenOpenVoteOnCertain.m_I_OpenVoteCellValueChanged.dgvOpenVoteBetNumberList_CellLeave);
                }

                // Each selection gets a new strategy, so the text saved by the previous one is
                // dropped.
                FiveOfElevenOpenVoteOnCertain.m_I_OpenVoteCellValueChanged = new FiveOfElevenOpenVoteOnCertain.FiveOfElevenOpenVoteLocateBravery(m_oMainFormObject);

                PlayDenomination();
            }

            /// <summary>
            /// 清除某些控件的值
            /// </summary>
            private void ClearControlvalue()
            { 
            }
            #endregion

        }


        /// <summary>
        /// 十一选五定位胆玩法策略类
        /// </summary>
        public class FiveOfElevenOpenVoteLocateBravery : iPlayGameStrategy, iOpenVoteCellValueChanged
        {

            private MainForm m_oMainFormObject;

            /// <summary>
            /// Bet-number text split into parts. It is saved when a column 2 or 3 cell is entered
            /// or clicked, replaced when a new value is accepted, and used to restore the cell
            /// after invalid input; an empty list restores an empty string.
            /// </summary>
            private List<String> m_nLstOldBetNumber = new List<string>();

            public FiveOfElevenOpenVoteLocateBravery(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
            }
           
            public void Execute(object sender, EventArgs e)
            {
    
            }
            

            /// <summary>
            /// 注码列表格下表值改变事件 值的验证
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public void dgvOpenVoteBetNumberList_CellValueChanged(object sender, DataGridViewCellEventArgs e)
            {
                DataGridView objSender = sender as DataGridView;

                // RowIndex -1 is the header row, which is ignored.
                if (!e.RowIndex.Equals(-1))
                {
                    if (objSender.CurrentCell != null)
                    {
                        // Only columns 2 and 3 hold bet numbers; edits in other columns are not
                        // checked.
                        if (objSender.CurrentCell.ColumnIndex == 2 || objSender.CurrentCell.ColumnIndex == 3)
                        {
                            List<String> lstNewBetNumber = new List<string>();

                            String[] strNewBetNumber;

                            String strResult = "";

                            Boolean isTrue = true;

                            if (objSender.CurrentCell.Value != null)
                            {
                                // Splits on commas, so " 03,01 ,03" gives " 03", "01 " and "03",
                                // which the loop trims to "03", "01" and "03".
                                strNewBetNumber = objSender.CurrentCell.Value.ToString().Split(new char[] { ',' });

                                for (int i = 0; i < strNewBetNumber.Length; i++)
                                {
                                    strNewBetNumber[i] = strNewBetNumber[i].Trim();

                                    // The first invalid part stops the loop and rejects the whole
                                    // value; for example "01,3" fails on "3". An empty text ""
                                    // splits into one empty part, which also fails.
                                    if (!IsMatchBetNumber(strNewBetNumber[i]))
                                    {
                                        isTrue = false;
                                        break;
                                    }

                                    lstNewBetNumber.Add(strNewBetNumber[i]);
                                }
                            }
                            else 
                            {
                                // A null value, such as a cleared cell, counts as invalid, so the
                                // saved text is put back.
                                isTrue = false;
                            }

                            if (isTrue)
                            {
                                // Distinct keeps first occurrences in order, so "03","01","03"
                                // becomes "03","01", and this list becomes the new saved text.
                                lstNewBetNumber = lstNewBetNumber.Distinct().ToList();
                                m_nLstOldBetNumber = new List<string>(lstNewBetNumber);

                                for (int i = 0; i < lstNewBetNumber.Count; i++)
                                {
                                    strResult += lstNewBetNumber[i];

                                    if (i < lstNewBetNumber.Count - 1)
                                    {
                                        strResult += ",";
                                    }
                                }
                                // Writes back the normalised text. For example, " 03,01 ,03"
                                // becomes "03,01". Mono raises CellValueChanged again for an equal
                                // string, so an unchanged value is not written back.
                                if (!strResult.Equals(objSender.CurrentCell.Value)) objSender.CurrentCell.Value = strResult;
                            }
                            else
                            {
                                // Restores the text saved when the cell was entered, clicked or
                                // last accepted, or an empty string.
                                for (int i = 0; i < m_nLstOldBetNumber.Count; i++)
                                {
                                    strResult += m_nLstOldBetNumber[i];

                                    if (i < m_nLstOldBetNumber.Count - 1)
                                    {
                                        strResult += ",";
                                    }
                                }

                                // Writing the restored text raises CellValueChanged again, and
                                // that pass checks it like any other input; the equality test
                                // stops further writes once the text no longer changes.
                                if (!strResult.Equals(objSender.CurrentCell.Value)) objSender.CurrentCell.Value = strResult;

                                // Shown after the cell is restored; the message states the
                                // accepted range and the comma separator.
                                m_oMainFormObject.Alert("请输入01-11区间的数字，数字之间用,区隔，并请勿输入非数字的符号。");
                            }
                        }
                    }
                }
            }
            /// <summary>
            /// 将点击的单元格的旧值保存起来
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public void dgvOpenVoteBetNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                // Saves the current text of a column 2 or 3 cell as untrimmed comma parts and
                // replaces anything saved before. A null value leaves the list empty.
                DataGridView objSender = sender as DataGridView;

                if (!e.RowIndex.Equals(-1))
                {
                    if (objSender.CurrentCell != null)
                    {
                        if (objSender.CurrentCell.ColumnIndex == 2 || objSender.CurrentCell.ColumnIndex == 3)
                        {
                            m_nLstOldBetNumber.Clear();

                            if (objSender.CurrentCell.Value != null)
                            {
                                String[] strOldBetNumber;

                                strOldBetNumber = objSender.CurrentCell.Value.ToString().Split(new char[] { ',' });

                                for (int i = 0; i < strOldBetNumber.Length; i++)
                                {
                                    m_nLstOldBetNumber.Add(strOldBetNumber[i]);
                                }
                            }

                        }

                    }

                }

            }


            /// <summary>
            /// Marks the entered bet cell white with black text, then saves its text through the
            /// CellClick handler so that a bad edit can be undone.
            /// </summary>
            public void dgvOpenVoteBetNumberList_CellEnter(object sender, DataGridViewCellEventArgs e)
            {
                DataGridView objSender = sender as DataGridView;
                if (!e.RowIndex.Equals(-1))
                {
                    if (objSender.CurrentCell != null)
                    {
                        if (objSender.CurrentCell.ColumnIndex == 2 || objSender.CurrentCell.ColumnIndex == 3)
                        {
                            objSender.CurrentCell.Style.BackColor = Color.White;
                            objSender.CurrentCell.Style.ForeColor = Color.Black;
                            dgvOpenVoteBetNumberList_CellClick(sender, e);
                        }
                    }
                }
            }

            /// <summary>
            /// Puts the striped row colours back when the current cell loses focus. Unlike the
            /// other handlers it applies to every column. The colours are read by key from
            /// UserData.Instance.P_R_D_ST_ALLCOLOR, and a missing key throws.
            /// </summary>
            public void dgvOpenVoteBetNumberList_CellLeave(object sender, DataGridViewCellEventArgs e)
            {
                DataGridView objSender = sender as DataGridView;
                if (!e.RowIndex.Equals(-1))
                {
                    if (objSender.CurrentCell != null)
                    {
                        // Even rows, row 0 included, take one background and odd rows the other;
                        // row 3, for example, gives 3 % 2 == 1 and uses the "_2" entry.
                        if (objSender.CurrentCell.RowIndex == 0 || objSender.CurrentCell.RowIndex % 2 == 0)
                        {
                            objSender.CurrentCell.Style.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["dgvOpenVoteBetNumberList"];
                            objSender.CurrentCell.Style.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"];
                        }
                        if (objSender.CurrentCell.RowIndex % 2 == 1)
                        {
                            objSender.CurrentCell.Style.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["dgvOpenVoteBetNumberList_2"];
                            objSender.CurrentCell.Style.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"];
                        }

                    }
                }
            }


            /// <summary>
            /// 验证是否是网站允许接受的BetNumber
            /// </summary>
            /// <param name="p_stNumber">要验证的字符串</param>
            /// <returns></returns>
            private Boolean IsMatchBetNumber(String p_stNumber)
            {
                // Accepts exactly two digits from 01 to 11: the first branch matches 01 to 09 and
                // the second matches 10 and 11. So "1", "00", "12" and " 01" fail, which is why
                // parts are trimmed before this check.
                Regex objRegex = new Regex(@"^[0][1-9]$|^[1][0-1]$");

                return objRegex.IsMatch(p_stNumber);
            }
        }


        /// <summary>
        /// 十一选五定位胆工厂类
        /// </summary>
        public class FiveOfElevenOpenVotePositioningBilePlayClass : iProducePlayClass
        {
            /// <summary>
            /// Constructing the view fills the combo box and attaches the grid handlers, so calling
            /// this changes the form immediately.
            /// </summary>
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                return new FiveOfElevenOpenVoteOnCertain.FiveOfElevenOpenVotePositioningBile(p_oMainFormobject);
            }

        }
    }
}
