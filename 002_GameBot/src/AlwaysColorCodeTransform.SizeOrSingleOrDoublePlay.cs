/*
 * Builds, edits and reloads lottery bet strings for a big/small/odd/even play, and wires the
 * play-type combo boxes to the strategy objects that serve the add/edit buttons and the bet-list
 * grid. The size-or-parity strategy reads twelve checkboxes, in groups of four, into one string
 * array per column. It checks that every column has a pick, joins the picks into a "|"/"&" bet
 * string, multiplies the column sizes into a note count, and adds or overwrites a row in
 * dgvCodeRotationNumberList. Clicking a row parses that string back into checkboxes. The
 * optional-play class fills cboPlayDenomination from BetData menu data when the play type changes.
 * A denomination change unhooks the old handlers, lays out the controls, stores new strategies in
 * the shared static fields AlwaysColorCodeTransform.m_I_PlayStrategy and
 * MainForm.m_I_CodeTransformCellClick, and then rebinds the buttons and the grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    internal partial class AlwaysColorCodeTransform
    {
        public partial class AlwaysColorCodeTransformSingleDoubleNumberPlay : iPlayGameStrategy, iCodeTransformCellClick
        {
            #region 私有函式

            /// <summary>
            ///计算注数
            ///因为只有一个数列，注数与针数一样！
            /// </summary>
            /// <param name="p_nLnAstRandNumber"></param>
            /// <returns></returns>
            private int CountNoteAmount(List<string[]> p_nLnAstRandNumber)
            {
                // The loop assigns instead of accumulating, so the result is the length of the
                // last array in the list, or 0 when the list is empty.
                int iAmount = 0;
                for (int i = 0; i < p_nLnAstRandNumber.Count; i++)
                {
                    iAmount = p_nLnAstRandNumber[i].Length;
                }
                return iAmount;
            }
            #endregion
        }

        /// <summary>
        /// 每个奇数的注数都是数列个数的连乘
        /// 每个偶数的注数都重复跟前一个写法一样
        /// 因为是大小单双数列（后二或前二是例外）
        /// 先保存每列的选中值，一列一列计算
        /// CountNoteAmount：每个针的注数各自相乘
        /// </summary>
        public class AlwaysColorCodeTransformSizeOrSingleOrDoublePlay : iPlayGameStrategy, iCodeTransformCellClick
        {
            #region 成员
            /// <summary>
            /// The main form. Every control is looked up by name at call time with
            /// Controls.Find(name, true), which also searches nested containers, so each named
            /// control must exist somewhere on this form.
            /// </summary>
            MainForm m_oMainFormObject = null;

            /// <summary>
            /// 带入文本框，选择号码按钮，选择複选框
            /// </summary>
            /// <param name="p_oMainFormObject"></param>
            public AlwaysColorCodeTransformSizeOrSingleOrDoublePlay(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
            }
            #endregion

            /// <summary>
            /// 定位号码并勾选
            /// 点击列上的按钮或按键触发事件，各列选中的复选框
            /// 记录为一个字串阵列，再记录为一个"字串阵列阵列"，自己切割。
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                // The sender is the bet-list grid that this handler is subscribed to in
                // StartLayout.
                DataGridView dgv = sender as DataGridView;
                // A RowIndex of -1 means the header row was clicked, so the click is ignored and
                // the checkboxes keep their state.
                if (!e.RowIndex.Equals(-1))
                {
                    // With an empty grid there is no current row to read, so the checkboxes are
                    // only cleared.
                    if (dgv.RowCount > 0)
                    {
                        string strNumeric = "";
                        int iChkNumber = 0;
                        List<string[]> nLnAstSelectedNumber = new List<string[]>();

                        // Column 1 holds the bet string built by BetNumber, for example "大&单|小|双",
                        // with one "|" segment per column.
                        strNumeric = dgv.CurrentRow.Cells[1].Value.ToString();
                        //带入每列选中的号码
                        nLnAstSelectedNumber.Add(strNumeric.Split('|'));

                        // Clearing first makes the checkboxes show only the clicked row, not the
                        // clicked row merged with earlier picks.
                        ClearCheckBoxValue();

                        // i is the column index, 0 to 2, and it picks which group of four
                        // checkboxes to use.
                        for (int i = 0; i < nLnAstSelectedNumber[0].Length; i++)
                        {
                            // Empty segments are skipped, so a column with no picks leaves its
                            // checkboxes unchecked.
                            if (!string.IsNullOrEmpty(nLnAstSelectedNumber[0][i]))
                            {
                                // A column may hold several picks joined by "&", and each pick
                                // checks its own box.
                                string[] strSelectedInNumber = nLnAstSelectedNumber[0][i].Split('&');
                                for (int j = 0; j < strSelectedInNumber.Length; j++)
                                {
                                    // Each label maps to its position inside a group: 大 1, 小 2, 单
                                    // 3, 双 4, which is the same order SaveCheckedState reads.
                                    switch (strSelectedInNumber[j])
                                    {
                                        case "大":
                                            iChkNumber = 1;
                                            break;
                                        case "小":
                                            iChkNumber = 2;
                                            break;
                                        case "单":
                                            iChkNumber = 3;
                                            break;
                                        case "双":
                                            iChkNumber = 4;
                                            break;
                                    }

                                    #region 计算复选框位置
                                    //计算位置 : 大 = 1 , 小 = 2 , 单 = 3 , 双 = 4
                                    //每阶加 4 , 第 5 , 6 , 7 , 8 个 , 第 9 , 10 , 11 , 12 个
                                    #endregion
                                    iChkNumber += i * 4;
                                    // Worked example: for "大&单|小" the first column checks boxes 1
                                    // and 3, and 小 in column i = 1 gives 2 + 1 × 4 = 6, so
                                    // chkSizeOrSingleOrDouble6 is checked.
                                    CheckBox cb = m_oMainFormObject.Controls.Find("chkSizeOrSingleOrDouble" + iChkNumber, true).FirstOrDefault() as CheckBox;
                                    cb.Checked = true;
                                }
                            }
                        }
                    }
                    else
                    {
                        // Reached when the grid has no rows, so stale checkbox picks are cleared.
                        ClearCheckBoxValue();
                    }
                }
            }

            #region 公开函式

            /// <summary>
            /// 使用按钮触发事件
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public void Execute(object sender, EventArgs e)
            {
                // The same handler serves both buttons, and the button's Text ("添加" or "修改")
                // chooses between adding and editing.
                Button btn = sender as Button;
                List<string[]> nLnAstCheckedState;
                string stBetNumber = "";
                int iNoteCount = 0;
                DataGridView dgv = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                // Produces two or three arrays of picked labels, one per column, depending on the
                // selected denomination.
                nLnAstCheckedState = SaveCheckedState();
                // Every column must have at least one pick, or the user is warned and nothing is
                // changed.
                if (CheckCheckBoxCount(nLnAstCheckedState))
                {
                    // Editing needs an existing row. Adding is allowed on an empty grid.
                    if (dgv.RowCount < 1 && btn.Text == "修改")
                    {
                        m_oMainFormObject.Alert("请先添加一组号码。");
                    }
                    else
                    {
                        // The bet string and the note count are both derived from the same
                        // checkbox snapshot, so the two grid columns always match each other.
                        stBetNumber = BetNumber(nLnAstCheckedState);
                        iNoteCount = CountNoteAmount(nLnAstCheckedState);
                        // Button text other than the two known labels falls through and does
                        // nothing.
                        switch (btn.Text)
                        {
                            case "添加":
                                AddBetNumber(stBetNumber, iNoteCount);
                                break;
                            case "修改":
                                EditBetNumber(stBetNumber, iNoteCount);
                                break;
                        }
                    }
                }
                else
                {
                    m_oMainFormObject.Alert("请每一列至少选择一个号码。");
                }
            }

            /// <summary>
            /// 添加新的下注号码
            /// </summary>
            /// <param name="p_stBetnumber"></param>
            /// <param name="p_iNoteCount"></param>
            private void AddBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                // Looks up the bet-list grid by name each time rather than keeping a reference.
                DataGridView dgv = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                // The row holds a 1-based sequence number, the bet string and the note count. The
                // number is RowCount + 1 because it is read before the row is added.
                dgv.Rows.Add(new object[] { dgv.RowCount + 1, p_stBetnumber, p_iNoteCount });
                // Selects and focuses the new last row, so a following "修改" edits this row.
                dgv.Rows[dgv.RowCount - 1].Selected = true;
                dgv.CurrentCell = dgv.Rows[dgv.RowCount - 1].Cells[1];
                ClearCheckBoxValue();
            }

            /// <summary>
            /// 修改现在选到的下注号码
            /// </summary>
            /// <param name="p_stBetnumber"></param>
            /// <param name="p_iNoteCount"></param>
            private void EditBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                // Editing needs a current row. With no rows the call does nothing.
                DataGridView dgv = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                if (dgv.RowCount > 0)
                {
                    // Overwrites only the bet string and note count of the current row. The
                    // sequence number in column 0 is kept.
                    dgv.Rows[dgv.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    dgv.Rows[dgv.CurrentRow.Index].Cells[2].Value = p_iNoteCount;
                    ClearCheckBoxValue();
                }
            }

            /// <summary>
            /// 每一列时一个数列至少要有一个选项
            /// </summary>
            /// <param name="p_nLnAstCheckedState"></param>
            /// <returns></returns>
            private bool CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
            {
                // Stops at the first column with no picks. An empty list passes, but
                // SaveCheckedState always returns at least two columns.
                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    if (p_nLnAstCheckedState[i].Length < 1)
                    {
                        return false;
                    }
                }
                return true;
            }

            /// <summary>
            /// 储存勾选的对象，每四个复选框为一列
            /// 每列依序为：大 , 小 , 单 , 双
            /// 后二与前二只有两列
            /// </summary>
            /// <returns></returns>
            private List<string[]> SaveCheckedState()
            {
                // The denomination combo decides whether the third group of checkboxes is read.
                ComboBox cbo = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
                List<string[]> nLnAstCheckedState = new List<string[]>();
                List<string> lnArySelectedNumber = new List<string>();
                CheckBox cb;
                string strChkName = "chkSizeOrSingleOrDouble";

                // Boxes 1 to 4 form the first column. Each group is read in 大, 小, 单, 双 order, so
                // the stored picks keep that order.
                for (int i = 1; i <= 4; i++)
                {
                    cb = m_oMainFormObject.Controls.Find(strChkName + i, true).FirstOrDefault() as CheckBox;
                    if (cb.Checked)
                    {
                        string stSelectedValue = "";

                        switch (i.ToString())
                        {
                            case "1":
                                stSelectedValue = "大";
                                break;
                            case "2":
                                stSelectedValue = "小";
                                break;
                            case "3":
                                stSelectedValue = "单";
                                break;
                            case "4":
                                stSelectedValue = "双";
                                break;
                        }
                        lnArySelectedNumber.Add(stSelectedValue);
                    }
                }
                // ToArray copies the list, so clearing lnArySelectedNumber afterwards does not
                // change the stored column.
                nLnAstCheckedState.Add(lnArySelectedNumber.ToArray());

                // Boxes 5 to 8 form the second column, using the same label order as the first.
                lnArySelectedNumber.Clear();
                for (int i = 5; i <= 8; i++)
                {
                    cb = m_oMainFormObject.Controls.Find(strChkName + i, true).FirstOrDefault() as CheckBox;
                    if (cb.Checked)
                    {
                        string stSelectedValue = "";

                        switch (i.ToString())
                        {
                            case "5":
                                stSelectedValue = "大";
                                break;
                            case "6":
                                stSelectedValue = "小";
                                break;
                            case "7":
                                stSelectedValue = "单";
                                break;
                            case "8":
                                stSelectedValue = "双";
                                break;
                        }
                        lnArySelectedNumber.Add(stSelectedValue);
                    }
                }
                nLnAstCheckedState.Add(lnArySelectedNumber.ToArray());

                lnArySelectedNumber.Clear();
                // For 后二 and 前二 only two columns exist, so boxes 9 to 12 are ignored even if they
                // are checked.
                if (cbo.SelectedItem.ToString() != "后二" && cbo.SelectedItem.ToString() != "前二")
                {
                    for (int i = 9; i <= 12; i++)
                    {
                        cb = m_oMainFormObject.Controls.Find(strChkName + i, true).FirstOrDefault() as CheckBox;
                        if (cb.Checked)
                        {
                            string stSelectedValue = "";

                            switch (i.ToString())
                            {
                                case "9":
                                    stSelectedValue = "大";
                                    break;
                                case "10":
                                    stSelectedValue = "小";
                                    break;
                                case "11":
                                    stSelectedValue = "单";
                                    break;
                                case "12":
                                    stSelectedValue = "双";
                                    break;
                            }
                            lnArySelectedNumber.Add(stSelectedValue);
                        }
                    }
                    nLnAstCheckedState.Add(lnArySelectedNumber.ToArray());
                    lnArySelectedNumber.Clear();
                }
                // Example: with 大 and 单 checked in the first group, 小 in the second and 双 in the
                // third, the result is [["大","单"],["小"],["双"]].
                return nLnAstCheckedState;
            }

            /// <summary>
            /// 组成下注号码
            /// 后二与前二只有两列
            /// 多列用"|"分隔，一列内多个选择用"&"分隔
            /// </summary>
            /// <param name="p_nLnAstSelectedNumber"></param>
            /// <returns></returns>
            private string BetNumber(List<string[]> p_nLnAstSelectedNumber)
            {
                // The column count mirrors the same 后二/前二 test as SaveCheckedState, so the loop
                // never indexes past the list it receives.
                int iNumberColumn = 0;
                ComboBox cbo = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;

                if (cbo.SelectedItem.ToString() != "后二" && cbo.SelectedItem.ToString() != "前二")
                {
                    iNumberColumn = 3;
                }
                else
                {
                    iNumberColumn = 2;
                }
                string stBetNumber = "";
                // Worked example: [["大","单"],["小"],["双"]] becomes "大&单|小|双".
                for (int i = 0; i < iNumberColumn; i++)
                {
                    // Picks inside a column are joined with "&", with no separator after the last
                    // pick.
                    for (int j = 0; j < p_nLnAstSelectedNumber[i].Length; j++)
                    {
                        stBetNumber += p_nLnAstSelectedNumber[i][j];
                        if (j < p_nLnAstSelectedNumber[i].Length - 1)
                        {
                            stBetNumber += "&";
                        }
                    }
                    // Columns are separated by "|". This format is what the grid's cell-click
                    // handler splits back apart.
                    if (i < iNumberColumn - 1)
                    {
                        stBetNumber += "|";
                    }
                }
                return stBetNumber;
            }

            /// <summary>
            /// 清除之前选取的复选框
            /// </summary>
            private void ClearCheckBoxValue()
            {
                CheckBox cb;
                // The three "select all" boxes are unchecked first, before the twelve pick boxes.
                cb = m_oMainFormObject.Controls.Find("chkSizeAllSelect1", true).FirstOrDefault() as CheckBox;
                cb.Checked = false;

                cb = m_oMainFormObject.Controls.Find("chkSizeAllSelect2", true).FirstOrDefault() as CheckBox;
                cb.Checked = false;

                cb = m_oMainFormObject.Controls.Find("chkSizeAllSelect3", true).FirstOrDefault() as CheckBox;
                cb.Checked = false;

                // Unchecks all twelve pick boxes, including the third group, even when the play
                // has only two columns.
                for (int i = 1; i <= 12; i++)
                {
                    cb = m_oMainFormObject.Controls.Find("chkSizeOrSingleOrDouble" + i, true).FirstOrDefault() as CheckBox;
                    cb.Checked = false;
                }
            }
            #endregion

            #region 私有函式

            /// <summary>
            ///计算注数
            ///每针的数列各自相乘
            /// </summary>
            /// <param name="p_nLnAstRandNumber"></param>
            /// <returns></returns>
            private int CountNoteAmount(List<string[]> p_nLnAstRandNumber)
            {
                // Starts at 1 because the count is a product. Each column's pick count multiplies
                // the total.
                int iAmount = 1;
                for (int i = 0; i < p_nLnAstRandNumber.Count; i++)
                {
                    // Example: two picks in the first column and one in each of the others gives 2
                    // × 1 × 1 = 2 notes. Three columns with two picks each give 8.
                    iAmount *= p_nLnAstRandNumber[i].Length;
                }
                return iAmount;
            }
            #endregion
        }

        /// <summary>
        /// 选择型态
        /// </summary>
        public partial class AlwaysColorCodeTransformOptional : iPlayClass
        {
            #region 成员
            /// <summary>
            /// The main form whose controls are found by name and rearranged for the optional
            /// plays.
            /// </summary>
            MainForm m_oMainFormObject = null;
            #endregion

            #region 建構子
            /// <summary>
            /// 设定玩法类型的选择事件
            /// </summary>
            /// <param name="p_oMainFormobject"></param>
            public AlwaysColorCodeTransformOptional(MainForm p_oMainFormobject)
            {
                m_oMainFormObject = p_oMainFormobject;

                // Removing the handler before adding it keeps a single subscription even if this
                // constructor runs more than once. Removing a handler that is not subscribed has
                // no effect.
                ComboBox cboPlayTypes = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                cboPlayTypes.SelectedIndexChanged -= new System.EventHandler(cboPlayTypes_SelectedIndexChanged);
                cboPlayTypes.SelectedIndexChanged += new System.EventHandler(cboPlayTypes_SelectedIndexChanged);

                //触发玩法类型事件
                cboPlayTypes.SelectedIndex = 0;
                // Runs after the first play type is selected, so it acts on the controls as laid
                // out for that selection.
                ShowAndHideBar();
            }
            #endregion

            #region 公开函式

            /// <summary>
            /// 将目前的策略绑定到添加与修改按钮
            /// </summary>
            public void PlayDenomination()
            {
                // Both the add and the edit buttons are bound to the same Execute handler, which
                // tells them apart by button text.
                Button btnCodeRotationNumber = m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                Button btnEditRotationNumber = m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;

                // If no strategy has been chosen yet, the direct-duplex strategy is used by
                // default.
                if (AlwaysColorCodeTransform.m_I_PlayStrategy == null)
                {
                    AlwaysColorCodeTransform.m_I_PlayStrategy = new AlwaysColorCodeTransformOptionalDuplex(m_oMainFormObject);
                }
                // Adds without removing first. StartLayout unhooks the previous strategy's Execute
                // before it calls this method, which keeps one handler per button.
                btnCodeRotationNumber.Click += new System.EventHandler(AlwaysColorCodeTransform.m_I_PlayStrategy.Execute);
                btnEditRotationNumber.Click += new System.EventHandler(AlwaysColorCodeTransform.m_I_PlayStrategy.Execute);
            }
            #endregion

            #region 私有函式

            /// <summary>
            /// 设定目前使用的策略
            /// </summary>
            /// <param name="p_I_PlayStrategy"></param>
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                // Writes the static strategy field shared by the outer class, which
                // PlayDenomination and StartLayout read.
                AlwaysColorCodeTransform.m_I_PlayStrategy = p_I_PlayStrategy;
            }

            /// <summary>
            /// "选择玩法型态"的下拉选择改变事件
            /// 动态预设"玩法型态"
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            private void cboPlayTypes_SelectedIndexChanged(object sender, EventArgs e)
            {
                ComboBox cboPlayHeader = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayTypes = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayDenomination = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
                List<string> lnAryPlayMethod;
                lnAryPlayMethod = new List<string>();

                //按钮解锁 , 输入区解锁
                AlwaysColorCodeTransform.NeedsCloseObject(m_oMainFormObject);

                //玩法型態 : 依玩法选择项目，预设玩法型态
                switch (cboPlayTypes.SelectedItem.ToString())
                {
                    // For 任选二, the menu group is found by its gid equal to PlayMode.Dynamicone,
                    // and each of its entries supplies one method name.
                    case "任选二":

                        for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.data.gid == PlayMode.Dynamicone).data.realdata.Count; i++)
                        {
                            //将一组玩法背到玩法型态的combobox
                            lnAryPlayMethod.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.data.gid == PlayMode.Dynamicone).data.realdata[i].app_methodname);
                        }
                        break;
                    case "任选三":
                        // For 任选三, the group is the first menu entry whose gtitle contains the
                        // play-type text, compared case-insensitively. If none matches, the index
                        // stays 0 and the first group is used.
                        int iThreeMenuIndex = 0;
                        for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Count; i++)
                        {
                            //找出玩法所在的组别
                            if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[i].data.gtitle.IndexOf(cboPlayTypes.SelectedItem.ToString(), StringComparison.OrdinalIgnoreCase) >= 0)
                            {
                                iThreeMenuIndex = i;
                                break;
                            }
                        }
                        for (int j = 0; j < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[iThreeMenuIndex].data.realdata.Count; j++)
                        {
                            //将一组玩法背到玩法型态的combobox
                            lnAryPlayMethod.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[iThreeMenuIndex].data.realdata[j].app_methodname);
                        }
                        break;
                    case "任选四":
                        // Same lookup as for 任选三, using the 任选四 text. The first group is the
                        // fallback when nothing matches.
                        int iFourMenuIndex = 0;
                        for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Count; i++)
                        {
                            //找出玩法所在的组别
                            if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[i].data.gtitle.IndexOf(cboPlayTypes.SelectedItem.ToString(), StringComparison.OrdinalIgnoreCase) >= 0)
                            {
                                iFourMenuIndex = i;
                                break;
                            }
                        }
                        for (int j = 0; j < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[iFourMenuIndex].data.realdata.Count; j++)
                        {
                            //将一组玩法背到玩法型态的combobox
                            lnAryPlayMethod.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[iFourMenuIndex].data.realdata[j].app_methodname);
                        }
                        break;
                }
                // An unmatched play type leaves this list empty.
                string[] stCboPlayMethodList = lnAryPlayMethod.ToArray();
                //List<string> 转array
                cboPlayDenomination.Items.Clear();
                // The denomination items are replaced, not merged, so only methods from the chosen
                // group remain.
                cboPlayDenomination.Items.AddRange(stCboPlayMethodList);

                // The handler is removed and then added so that repeated play-type changes do not
                // stack several StartLayout calls.
                cboPlayDenomination.SelectedIndexChanged -= new System.EventHandler(StartLayout);
                cboPlayDenomination.SelectedIndexChanged += new System.EventHandler(StartLayout);
                // Selecting the first method is meant to run StartLayout, which lays out the
                // controls and binds the matching strategy.
                cboPlayDenomination.SelectedIndex = 0;
            }

            /// <summary>
            /// 开始排版
            /// 排版恢复初始值 , 绑定对应的策略
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            private void StartLayout(object sender, EventArgs e)
            {
                CheckBox chk;
                // The sender is cboPlayDenomination, and its selected item picks the layout and
                // strategy.
                ComboBox cboPlayDenomination = sender as ComboBox;
                Button btnCodeRotationNumber = m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                Button btnEditRotationNumber = m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
                DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                //关闭事件触发器
                if (AlwaysColorCodeTransform.m_I_PlayStrategy != null)
                {
                    // The old strategy's Execute must be removed before the static field is
                    // replaced. Otherwise both the old and the new strategy would handle each
                    // button click. Delegates built from the same object and method compare equal,
                    // so this removal matches the earlier subscription.
                    btnCodeRotationNumber.Click -= new System.EventHandler(m_I_PlayStrategy.Execute);
                    btnEditRotationNumber.Click -= new System.EventHandler(m_I_PlayStrategy.Execute);
                }
                if (MainForm.m_I_CodeTransformCellClick != null)
                {
                    // The previous cell-click handler is removed for the same reason, before
                    // MainForm.m_I_CodeTransformCellClick is replaced below.
                    dgvCodeRotationNumberList.CellClick -= new System.Windows.Forms.DataGridViewCellEventHandler(MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick);
                }

                #region 带入子类别的排版 , 与最愛号码绑定
                // Each case sets both the layout and a matching pair of cell-click and Execute
                // objects. These are separate instances, so they share no instance state.
                switch (cboPlayDenomination.SelectedItem.ToString())
                {
                    // The three direct-duplex denominations share one layout and one strategy
                    // type.
                    case "任选二直选复式":
                    case "任选三直选复式":
                    case "任选四直选复式":
                        OptionalDuplexLayout();
                        // The grid's click handler comes from this object, while a separate new
                        // instance handles the buttons through ChoiceStrategy.
                        MainForm.m_I_CodeTransformCellClick = new AlwaysColorCodeTransformOptionalDuplex(m_oMainFormObject);
                        ChoiceStrategy(new AlwaysColorCodeTransformOptionalDuplex(m_oMainFormObject));
                        break;
                    // The group-duplex variant presets only the ten and unit positions, leaving
                    // hundreds unchecked.
                    case "任选二组选复式":
                        OptionalGroupDuplexLayout();
                        chk = m_oMainFormObject.Controls.Find("chkOptionalHundred", true).FirstOrDefault() as CheckBox;
                        chk.Checked = false;

                        chk = m_oMainFormObject.Controls.Find("chkOptionalTen", true).FirstOrDefault() as CheckBox;
                        chk.Checked = true;

                        chk = m_oMainFormObject.Controls.Find("chkOptionalDigits", true).FirstOrDefault() as CheckBox;
                        chk.Checked = true;

                        MainForm.m_I_CodeTransformCellClick = new AlwaysColorCodeTransformOptionalGroup(m_oMainFormObject);
                        ChoiceStrategy(new AlwaysColorCodeTransformOptionalGroup(m_oMainFormObject));
                        break;
                    // 组三 and 组六 use the same group layout, with all three positions preset to
                    // checked.
                    case "组三":
                    case "组六":
                        OptionalGroupDuplexLayout();
                        chk = m_oMainFormObject.Controls.Find("chkOptionalHundred", true).FirstOrDefault() as CheckBox;
                        chk.Checked = true;

                        chk = m_oMainFormObject.Controls.Find("chkOptionalTen", true).FirstOrDefault() as CheckBox;
                        chk.Checked = true;

                        chk = m_oMainFormObject.Controls.Find("chkOptionalDigits", true).FirstOrDefault() as CheckBox;
                        chk.Checked = true;

                        MainForm.m_I_CodeTransformCellClick = new AlwaysColorCodeTransformOptionalGroup(m_oMainFormObject);
                        ChoiceStrategy(new AlwaysColorCodeTransformOptionalGroup(m_oMainFormObject));
                        break;
                }
                #endregion

                //绑定
                dgvCodeRotationNumberList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick);

                #region 将已选择的号码清除
                // Clears the shared list of selected positions so picks from the previous
                // denomination do not carry over.
                m_oMainFormObject.m_nLstOptionalNumberOfBits.Clear();
                #endregion
                ClearContent();
                // Must run after ChoiceStrategy, because it binds whatever strategy is now in the
                // static field to both buttons.
                PlayDenomination();
            }

            /// <summary>
            /// 任选二 玩法：直选复式
            /// 任选三 玩法：直选复式
            /// 任选四 玩法：直选复式
            /// </summary>
            private void OptionalDuplexLayout()
            {
                // Runs the layout helpers for labels, checkboxes, buttons, combo boxes, numeric
                // inputs and text boxes, in that order.
                OptionalDuplexLabel();
                OptionalDuplexCheckBox();
                OptionalDuplexButton();
                OptionalDuplexComboBox();
                OptionalDuplexNumericUpDown();
                OptionalDuplexTextBox();
            }

            /// <summary>
            /// 任选二 玩法：直选复式 , 标签排版
            /// </summary>
            private void OptionalDuplexLabel()
            {
                // The labels are found by name on the form, as everywhere else in this file.
                Label labMillion = m_oMainFormObject.Controls.Find("labMillion", true).FirstOrDefault() as Label;
                Label labThousand = m_oMainFormObject.Controls.Find("labThousand", true).FirstOrDefault() as Label;
                Label labHundred = m_oMainFormObject.Controls.Find("labHundred", true).FirstOrDefault() as Label;
                Label labTen = m_oMainFormObject.Controls.Find("labTen", true).FirstOrDefault() as Label;
                Label labDigits = m_oMainFormObject.Controls.Find("labDigits", true).FirstOrDefault() as Label;
                Label labChangeNumberRule = m_oMainFormObject.Controls.Find("labChangeNumberRule", true).FirstOrDefault() as Label;
                Label labDoubleMode = m_oMainFormObject.Controls.Find("labDoubleMode", true).FirstOrDefault() as Label;
                Label labTimeVoteSelect = m_oMainFormObject.Controls.Find("labTimeVoteSelect", true).FirstOrDefault() as Label;
                Label labTimesVoteInfo = m_oMainFormObject.Controls.Find("labTimesVoteInfo", true).FirstOrDefault() as Label;
                Label labTimesVoteInfo2 = m_oMainFormObject.Controls.Find("labTimesVoteInfo2", true).FirstOrDefault() as Label;
                Label labFreeDoublePrompt = m_oMainFormObject.Controls.Find("labFreeDoublePrompt", true).FirstOrDefault() as Label;
                Label labPlayName = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;

                // The 万 and 千 labels get fixed positions. Most other labels are placed by offsets
                // from labPlayName, so they move with it.
                labMillion.Location = new System.Drawing.Point(3, 155);
                labThousand.Location = new System.Drawing.Point(3, 215);
                // Example: labTimeVoteSelect ends up 375 pixels right of and 363 pixels below
                // labPlayName's top-left corner.
                labTimeVoteSelect.Location = new System.Drawing.Point(labPlayName.Location.X + 375, labPlayName.Location.Y + 363);
                labTimesVoteInfo.Location = new System.Drawing.Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 398);
                labTimesVoteInfo2.Location = new System.Drawing.Point(labPlayName.Location.X + 450, labPlayName.Location.Y + 398);
                // labFreeDoublePrompt gets the same offset as labTimesVoteInfo, so the two share
                // one spot.
                labFreeDoublePrompt.Location = new System.Drawing.Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 398);
                labChangeNumberRule.Location = new System.Drawing.Point(labPlayName.Location.X + 4, labPlayName.Location.Y + 548);
                labDoubleMode.Location = new System.Drawing.Point(labPlayName.Location.X + 4, labPlayName.Location.Y + 578);

                // The five digit-position labels are renamed here, but the 百, 十 and 个 labels keep
                // their current positions.
                labMillion.Text = "万位 :";
                labThousand.Text = "千位 :";
                labHundred.Text = "百位 :";
                labTen.Text = "十位 :";
                labDigits.Text = "个位 :";

                // All five position labels are shown, because the direct-duplex plays use every
                // position.
                labMillion.Visible = true;
                labThousand.Visible = true;
                labHundred.Visible = true;
                labTen.Visible = true;
                labDigits.Visible = true;
            }
            #endregion
        }
    }
}
