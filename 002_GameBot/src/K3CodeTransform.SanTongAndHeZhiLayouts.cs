/*
 * Switches the main form's number-entry area between two K3 play groups, triple-same (三同号) and sum
 * (和值), by finding form controls by name and then showing, hiding, relabeling, moving and
 * resetting them. Each class reacts to the play-denomination combo box through StartLayout.
 * StartLayout detaches the current play strategy's Execute from the add and edit buttons and the
 * current cell-click handler from the number grid. It then picks a new play object for both,
 * re-attaches the grid handler, resets inputs with ClearContent and rebinds the buttons with
 * PlayDenomination. The strategy and the cell-click handler are static fields shared by all play
 * classes, so each switch removes the old bindings before it replaces them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    /// <summary>
    /// 快3投注转换策略类
    /// </summary>
    partial class K3CodeTransform
    {
        /// <summary>
        /// 快3三同号投注转换策略类
        /// </summary>
        public partial class K3CodeTransformSanTong : iPlayClass
        {
            // 生成号码面板切换函数
            private void StartLayout(object sender, EventArgs e)
            {
                // 获取玩法类型下拉菜单
                ComboBox p_oSender = sender as ComboBox;

                // 获取按钮对象
                Button p_oAdd = (m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault()) as Button;
                // Controls.Find with true searches every nested child, and the "as" cast yields
                // null when no control has that name, so each looked-up name must exist on the
                // form or the next member access throws.
                Button p_oEdit = (m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault()) as Button;
                // The number grid whose CellClick handler is swapped along with the play type.
                DataGridView p_oDataGridView = (m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault()) as DataGridView;


                // 清除生成号码按钮的玩法策略操作
                if (K3CodeTransform.m_I_PlayStrategy != null)
                {
                    // The old strategy's Execute is removed before a new strategy is chosen, so
                    // the add and edit buttons never run two strategies at once; removing a
                    // handler that was never attached does nothing.
                    p_oAdd.Click -= m_I_PlayStrategy.Execute;
                    // The edit button gets the same treatment as the add button, since
                    // PlayDenomination binds both.
                    p_oEdit.Click -= m_I_PlayStrategy.Execute;
                }

                // 清除表格的单元格的玩法切换操作
                if (MainForm.m_I_CodeTransformCellClick != null)
                {
                    // The handler is removed while the static field still points at the old
                    // object, because after the switch the field holds a new instance and removing
                    // through it would not match the delegate already attached.
                    p_oDataGridView.CellClick -= MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick;
                }

                // 切换号码面板
                switch (p_oSender.SelectedItem.ToString())
                {
                    // Single choice: six separate triples, with the buttons, combo boxes and
                    // labels left at their base offset of 0.
                    case "单选":
                        // 显示单选Bar,隐藏其他bar
                        ShowAndHideBar(0);

                        // 移动按钮位置至单选
                        MoveButton(0);

                        // 移动下拉菜单
                        MoveComboBox(0);

                        // 显示或修改Label
                        ShowAndModifyLabel(0);

                        // 修改表格单元格事件
                        MainForm.m_I_CodeTransformCellClick = new K3CodeTransform.K3CodeTransformSanTongSinglePlay(m_oMainFormObject);

                        // 选择表示层展示的策略
                        ChoiceStrategy(new K3CodeTransform.K3CodeTransformSanTongSinglePlay(m_oMainFormObject));
                        // Two separate instances are created here, so the grid's cell-click
                        // handler and the button strategy do not share instance state.
                        break;
                    // General choice: one checkbox covers all six triples, so the controls below
                    // it are pulled up 30 pixels.
                    case "通选":
                        // 显示通选Bar,隐藏其他bar
                        ShowAndHideBar(1);

                        // 移动按钮位置至通选
                        MoveButton(-30);

                        // 移动下拉菜单
                        MoveComboBox(-30);

                        // 显示或修改Label
                        ShowAndModifyLabel(-30);

                        // 修改表格单元格事件
                        MainForm.m_I_CodeTransformCellClick = new K3CodeTransform.K3CodeTransformSanTongGeneralPlay(m_oMainFormObject);

                        // 选择表示层展示的策略
                        ChoiceStrategy(new K3CodeTransform.K3CodeTransformSanTongGeneralPlay(m_oMainFormObject));
                        // If the selected text matches neither case, the static cell-click field
                        // keeps its previous value and that handler is attached again below.
                        break;
                }

                // 生成表格的单元格的玩法切换操作
                p_oDataGridView.CellClick += MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick;

                // 清除面板上的数据
                ClearContent();

                // 修改按钮的玩法操作
                PlayDenomination();

            }

            /// <summary>
            /// 显示或修改Label
            /// </summary>
            /// <param name="moveY_">移动距离</param>
            private void ShowAndModifyLabel(Int32 moveY_)
            {
                // 隐藏标签"和值"
                Label p_oLabelNumber = (m_oMainFormObject.Controls.Find("labNumber", true).FirstOrDefault()) as Label;
                // The sum label is hidden for both triple-same layouts.
                p_oLabelNumber.Visible = false;

                // 显示并移动位置
                Label p_oLabelTimesVoteInfo = (m_oMainFormObject.Controls.Find("labTimesVoteInfo", true).FirstOrDefault()) as Label;
                // Only the rule and double-mode labels are moved; the other labels are looked up
                // but keep their positions.
                Label p_oLabelPlayHeader = (m_oMainFormObject.Controls.Find("labPlayHeader", true).FirstOrDefault()) as Label;
                // The play-name label is the anchor: the rule and double-mode labels are placed
                // relative to its location.
                Label p_oLabelPlayName = (m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault()) as Label;
                // The rule label sits 308 pixels below the play-name label plus the offset. For
                // example, with the play name at (10, 20) and an offset of -30, it lands at (14,
                // 298).
                Label p_oLabelNumberChangeRule = (m_oMainFormObject.Controls.Find("labChangeNumberRule", true).FirstOrDefault()) as Label;
                // The double-mode label is kept 30 pixels below the rule label, matching the
                // 30-pixel gap between the two combo boxes in MoveComboBox.
                Label p_oLabelDoubleMode = (m_oMainFormObject.Controls.Find("labDoubleMode", true).FirstOrDefault()) as Label;

                // The X offset of 4 and Y offset of 308 put this label 5 pixels lower than the
                // combo box at Y + 303, so text and box line up on one row.
                p_oLabelNumberChangeRule.Location = new Point(p_oLabelPlayName.Location.X + 4, p_oLabelPlayName.Location.Y + 308 + moveY_);
                // The offset 338 gives the same 5-pixel alignment against the double-mode combo
                // box at Y + 333.
                p_oLabelDoubleMode.Location = new Point(p_oLabelPlayName.Location.X + 4, p_oLabelPlayName.Location.Y + 338 + moveY_);

                // 两个标签标识不能点击隐藏
                Label p_oLabelDareFirstTitle = (m_oMainFormObject.Controls.Find("labDareFirst", true).FirstOrDefault()) as Label;
                // The banker and drag column titles belong to another layout and are hidden here.
                Label p_oLabelDareSecondTitle = (m_oMainFormObject.Controls.Find("labDareSecond", true).FirstOrDefault()) as Label;
                p_oLabelDareFirstTitle.Visible = false;
                p_oLabelDareSecondTitle.Visible = false;


            }


            /// <summary>
            /// 显示或隐藏bar
            /// </summary>
            /// <param name="flag">标识符</param>
            private void ShowAndHideBar(Int32 flag)
            {
                // One variable is reused for every checkbox lookup in this method.
                CheckBox p_oCheckBox;

                // 隐藏两个单选控制Bar
                ComboBox p_oCombobox = (m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault()) as ComboBox;

                // The all-select box of the number panel is hidden because triple-same plays do
                // not use that panel.
                p_oCheckBox = (m_oMainFormObject.Controls.Find("chkNumberAllSelect", true).FirstOrDefault()) as CheckBox;
                p_oCheckBox.Visible = false;

                // The all-select box of the 20-box panel is hidden along with that panel below.
                p_oCheckBox = (m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault()) as CheckBox;
                p_oCheckBox.Visible = false;

                // 显示复式Bar
                p_oCheckBox = (m_oMainFormObject.Controls.Find("chkRadioButtonAllSelect", true).FirstOrDefault()) as CheckBox;
                // The radio-button all-select box is the only select-all bar shown for triple-same
                // plays.
                p_oCheckBox.Visible = true;

                // 清除胆拖全选状态
                p_oCheckBox = (m_oMainFormObject.Controls.Find("chkDareFirstAllSelect", true).FirstOrDefault()) as CheckBox;
                // The banker all-select box is unchecked, not hidden, so no stale selection
                // remains from a banker-drag layout.
                p_oCheckBox.Checked = false;

                // 隐藏和值面板
                for (Int32 li = 0; li < 6; li++)
                {
                    // Controls chkNumber0 to chkNumber5 are expected on the form.
                    p_oCheckBox = (m_oMainFormObject.Controls.Find("chkNumber" + li, true).FirstOrDefault()) as CheckBox;
                    p_oCheckBox.Visible = false;
                }

                // 隐藏通选面板
                for (Int32 li = 0; li < 20; li++)
                {
                    // Controls chkAddedValue0 to chkAddedValue19 are expected; they are hidden for
                    // both triple-same layouts.
                    p_oCheckBox = (m_oMainFormObject.Controls.Find("chkAddedValue" + li, true).FirstOrDefault()) as CheckBox;
                    p_oCheckBox.Visible = false;
                }

                // The drag-side all-select box is hidden together with its column.
                p_oCheckBox = (m_oMainFormObject.Controls.Find("chkDareSecondAllSelect", true).FirstOrDefault()) as CheckBox;
                p_oCheckBox.Visible = false;

                // 隐藏胆拖Bar面板
                for (Int32 li = 0; li < 6; li++)
                {
                    // Each pass hides one banker box and one drag box, covering indexes 0 to 5 of
                    // both columns.
                    p_oCheckBox = (m_oMainFormObject.Controls.Find("chkDareFirst" + li, true).FirstOrDefault()) as CheckBox;
                    p_oCheckBox.Visible = false;
                    p_oCheckBox = (m_oMainFormObject.Controls.Find("chkDareSecond" + li, true).FirstOrDefault()) as CheckBox;
                    p_oCheckBox.Visible = false;
                }

                // The radio-button all-select box is set visible again, so it stays shown after
                // every step above.
                p_oCheckBox = (m_oMainFormObject.Controls.Find("chkRadioButtonAllSelect", true).FirstOrDefault()) as CheckBox;
                p_oCheckBox.Visible = true;

                // flag 0 lays out single choice and flag 1 general choice; any other value leaves
                // the radio-button boxes as they were.
                switch (flag)
                {
                    // Single choice reuses the first six of the 30 radio-button checkboxes and
                    // relabels them with the six triples.
                    case 0:
                        // Index li maps to the triple of digit li + 1, so box 0 reads "111" and
                        // box 5 reads "666".
                        for (Int32 li = 0; li < 6; li++)
                        {
                            p_oCheckBox = (m_oMainFormObject.Controls.Find("chkRadioButton" + li, true).FirstOrDefault()) as CheckBox;
                            switch (li)
                            {
                                case 0:
                                    p_oCheckBox.Text = "111";
                                    break;
                                case 1:
                                    p_oCheckBox.Text = "222";
                                    break;
                                case 2:
                                    p_oCheckBox.Text = "333";
                                    break;
                                case 3:
                                    p_oCheckBox.Text = "444";
                                    break;
                                case 4:
                                    p_oCheckBox.Text = "555";
                                    break;
                                case 5:
                                    p_oCheckBox.Text = "666";
                                    break;
                            }

                            // Visibility is set after the text so each box shows its new label.
                            p_oCheckBox.Visible = true;
                        }
                        // Boxes 6 to 29 are hidden so only the six triples remain.
                        for (Int32 li = 6; li < 30; li++)
                        {
                            p_oCheckBox = (m_oMainFormObject.Controls.Find("chkRadioButton" + li, true).FirstOrDefault()) as CheckBox;
                            p_oCheckBox.Visible = false;
                        }
                        break;
                    // General choice uses a single checkbox whose text lists all six triples,
                    // separated by commas.
                    case 1:
                        // The loop runs only once, for index 0.
                        for (Int32 li = 0; li < 1; li++)
                        {
                            p_oCheckBox = (m_oMainFormObject.Controls.Find("chkRadioButton" + li, true).FirstOrDefault()) as CheckBox;
                            switch (li)
                            {
                                case 0:
                                    p_oCheckBox.Text = "111,222,333,444,555,666";
                                    break;
                            }

                            p_oCheckBox.Visible = true;
                        }
                        // Boxes 1 to 29 are hidden, leaving only the general-choice box visible.
                        for (Int32 li = 1; li < 30; li++)
                        {
                            p_oCheckBox = (m_oMainFormObject.Controls.Find("chkRadioButton" + li, true).FirstOrDefault()) as CheckBox;
                            p_oCheckBox.Visible = false;
                        }
                        break;
                }
            }

            /// <summary>
            /// 移动生成按钮
            /// </summary>
            /// <param name="moveY_">移动距离</param>
            private void MoveButton(Int32 moveY_)
            {
                // The four action buttons share one row 220 + moveY_ high and are spaced 65 pixels
                // apart at X 10, 75, 140 and 205.
                Button p_oAdd = (m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault()) as Button;
                // With single choice the offset is 0, so the row sits at Y 220; with general
                // choice it is -30, so the row sits at Y 190.
                p_oAdd.Location = new Point(10, 220 + moveY_);
                Button p_oEdit = (m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault()) as Button;
                p_oEdit.Location = new Point(75, 220 + moveY_);
                Button p_oDelete = (m_oMainFormObject.Controls.Find("btnDeleteCodeRotationNumber", true).FirstOrDefault()) as Button;
                p_oDelete.Location = new Point(140, 220 + moveY_);
                Button p_oClean = (m_oMainFormObject.Controls.Find("btnClearCodeRotationNumber", true).FirstOrDefault()) as Button;
                p_oClean.Location = new Point(205, 220 + moveY_);

            }

            /// <summary>
            /// 移动下拉菜单
            /// </summary>
            /// <param name="moveY_">移动距离</param>
            private void MoveComboBox(Int32 moveY_)
            {
                // One variable is reused for both combo boxes that this method moves.
                ComboBox p_oBetChangeNumberRule;
                // Both combo boxes are placed relative to the play-name label, like the labels in
                // ShowAndModifyLabel.
                Label p_oPlayName = (m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault()) as Label;
                p_oBetChangeNumberRule = (m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault()) as ComboBox;
                // The rule combo box sits 70 pixels right of the play name, so its label at X + 4
                // stays to its left, and 303 + moveY_ pixels below it.
                p_oBetChangeNumberRule.Location = new Point(p_oPlayName.Location.X + 70, p_oPlayName.Location.Y + 303 + moveY_);

                p_oBetChangeNumberRule = (m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault()) as ComboBox;
                // The double-mode combo box is placed 30 pixels below the rule combo box.
                p_oBetChangeNumberRule.Location = new Point(p_oPlayName.Location.X + 70, p_oPlayName.Location.Y + 333 + moveY_);
            }

            /// <summary>
            /// 修改面板大小
            /// </summary>
            private void ChangePanelSize()
            {
                // The bet-number panel is given a fixed size of 280 by 150, whatever the play
                // type.
                Panel p_oPanelBetCode = (m_oMainFormObject.Controls.Find("pnlBetNumber", true).FirstOrDefault()) as Panel;
                p_oPanelBetCode.Size = new Size(280, 150);
            }

            /// <summary>
            /// 还原成默认状态
            /// </summary>
            private void ClearContent()
            {
                // One variable is reused for every checkbox reset below.
                CheckBox p_oCheckBox;

                // 将玩法选择和投注倍数选择回归默认状态
                ComboBox p_oBetChangeNumberRule = (m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault()) as ComboBox;
                ComboBox p_oBetDoubleMode = (m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault()) as ComboBox;
                DataGridView p_oDataGridView = (m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault()) as DataGridView;

                // Index 0 needs at least one item in each combo box, or setting it throws.
                p_oBetChangeNumberRule.SelectedIndex = 0;
                p_oBetDoubleMode.SelectedIndex = 0;
                // Clearing the grid rows removes numbers generated under the previous play type.
                p_oDataGridView.Rows.Clear();

                // 清除通选面板数据
                p_oCheckBox = (m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault()) as CheckBox;
                // The all-select box is unchecked along with its 20 boxes, so the select-all state
                // matches the boxes.
                p_oCheckBox.Checked = false;
                // All 20 boxes are unchecked, including hidden ones, so nothing carries over into
                // the next layout.
                for (Int32 lI = 0; lI < 20; lI++)
                {
                    p_oCheckBox = (m_oMainFormObject.Controls.Find("chkAddedValue" + lI, true).FirstOrDefault()) as CheckBox;
                    p_oCheckBox.Checked = false;
                }

                // 清除单选面板数据
                p_oCheckBox = (m_oMainFormObject.Controls.Find("chkRadioButtonAllSelect", true).FirstOrDefault()) as CheckBox;
                // The radio-button all-select box is reset along with its boxes.
                p_oCheckBox.Checked = false;
                // All 30 radio-button boxes are unchecked, not only the six shown for single
                // choice.
                for (Int32 lI = 0; lI < 30; lI++)
                {
                    p_oCheckBox = (m_oMainFormObject.Controls.Find("chkRadioButton" + lI, true).FirstOrDefault()) as CheckBox;
                    p_oCheckBox.Checked = false;
                }
            }
        }

        /// <summary>
        /// 快3和值投注转换策略类
        /// </summary>
        public partial class K3CodeTransformHeZhi : iPlayClass
        {
            /// <summary>
            /// Set once in the constructor and used for every control lookup in this class.
            /// </summary>
            private MainForm m_oMainFormObject/*主窗口对象*/;

            /// <summary>
            /// 快三和值-构造函数
            /// </summary>
            /// <param name="p_oMainFormobject">主窗体对象</param>
            public K3CodeTransformHeZhi(MainForm p_oMainFormobject)
            {
                // The form is stored first, because every step below finds its controls through
                // it.
                m_oMainFormObject = p_oMainFormobject;

                // 获取玩法大类下拉菜单
                ComboBox cboPlayHeader_ = (m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault()) as ComboBox;
                // The play-type and denomination combo boxes are updated from the menu data below.
                ComboBox cboPlayTypes_ = (m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault()) as ComboBox;
                // The denomination combo box gets its items from the menu data, and its
                // SelectedIndexChanged event drives StartLayout.
                ComboBox cboPlayDenomination_ = (m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault()) as ComboBox;

                #region 添加数据
                // Collects one method name for each play of the selected header.
                List<String> listP_playgamedictionaryD = new List<String>();

                // List.Find returns the first menu entry whose title contains the selected header
                // text, and such an entry must exist. The lookup runs on each pass, so it always
                // resolves to the same entry.
                for (int li_return = 0; li_return < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata.Count; li_return++)
                {
                    // Each realdata item adds its app_methodname, keeping the order of the menu
                    // data.
                    listP_playgamedictionaryD.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata[li_return].app_methodname);
                }

                // 将集合转化成数组
                String[] arrP_playgamedictionaryD = listP_playgamedictionaryD.ToArray();

                // 修改大类下拉菜单
                cboPlayTypes_.SelectedIndex = 0;
                // Clearing the items leaves SelectedIndex at -1, so the later assignment of 0 is a
                // real change and raises SelectedIndexChanged.
                cboPlayDenomination_.Items.Clear();
                // The combo box now lists exactly the method names read from the menu.
                cboPlayDenomination_.Items.AddRange(arrP_playgamedictionaryD);
                #endregion

                // 生成表格的单元格的玩法切换操作
                cboPlayDenomination_.SelectedIndexChanged += StartLayout;

                // 默认选择一个玩法
                cboPlayDenomination_.SelectedIndex = 0;

                // 展示面板
                ShowAndModifyLabel();

                // 改变Bar的位置
                ShowAndHideBar();

                // 移动下拉菜单
                MoveComboBox();

                // 移动按钮位置
                MoveButton();

                // 改变面板大小
                ChangePanelSize();
            }

            /// <summary>
            /// 生成按钮的投注方法
            /// </summary>
            public void PlayDenomination()
            {
                Button p_oAdd = (m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault()) as Button;
                Button p_oEdit = (m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault()) as Button;

                // A strategy is created only when none exists; otherwise the one chosen by
                // StartLayout, or by another play class, is kept.
                if (m_I_PlayStrategy == null)
                {
                    m_I_PlayStrategy = new K3CodeTransformHeZhiPlay(m_oMainFormObject);
                }
                // 添加号码转换过程到按钮的动作
                p_oAdd.Click += m_I_PlayStrategy.Execute;
                // Execute runs for both the add and the edit button, so StartLayout must remove it
                // from both before rebinding.
                p_oEdit.Click += m_I_PlayStrategy.Execute;
            }

            /// <summary>
            /// 甄别表示层类型的方法
            /// </summary>
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                // Writes the shared static strategy field, so this choice replaces whatever
                // strategy any other play class set.
                m_I_PlayStrategy = p_I_PlayStrategy;
            }

            // 生成号码面板切换函数
            private void StartLayout(object sender, EventArgs e)
            {
                // 获取玩法类型下拉菜单
                ComboBox p_oSender = sender as ComboBox;

                // 获取按钮对象
                Button p_oAdd = (m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault()) as Button;
                // The same form lookups as the triple-same StartLayout; the buttons are needed to
                // detach the old strategy.
                Button p_oEdit = (m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault()) as Button;
                // The number grid whose CellClick handler is replaced below.
                DataGridView p_oDataGridView = (m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault()) as DataGridView;


                // 清除生成号码按钮的玩法策略操作
                if (K3CodeTransform.m_I_PlayStrategy != null)
                {
                    // The previous strategy's Execute is detached before the switch, so the
                    // buttons do not collect duplicate handlers.
                    p_oAdd.Click -= m_I_PlayStrategy.Execute;
                    // The edit button is detached as well, matching the two bindings made in
                    // PlayDenomination.
                    p_oEdit.Click -= m_I_PlayStrategy.Execute;
                }

                // 清除表格的单元格的玩法切换操作
                if (MainForm.m_I_CodeTransformCellClick != null)
                {
                    // Removal happens through the old object before the static field is
                    // overwritten, so the delegate matches the one that was attached.
                    p_oDataGridView.CellClick -= MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick;
                }

                // 切换号码面板
                switch (p_oSender.SelectedItem.ToString())
                {
                    // Only the sum play is handled; for any other text the previous cell-click
                    // handler and strategy stay in place.
                    case "和值":

                        // Only hides the sum label; the other layout changes are made in the
                        // constructor.
                        HeZhiLayout();
                        // 修改表格单元格事件
                        MainForm.m_I_CodeTransformCellClick = new K3CodeTransform.K3CodeTransformHeZhiPlay(m_oMainFormObject);

                        // 选择表示层展示的策略
                        ChoiceStrategy(new K3CodeTransform.K3CodeTransformHeZhiPlay(m_oMainFormObject));
                        // As in the triple-same class, the grid handler and the strategy are two
                        // distinct instances.
                        break;
                }

                // 生成表格的单元格的玩法切换操作
                p_oDataGridView.CellClick += MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick;

                // 清除面板上的数据
                ClearContent();

                // 修改按钮的玩法操作
                PlayDenomination();

            }

            /// <summary>
            /// 和值面板
            /// </summary>
            private void HeZhiLayout()
            {
                // 隐藏标签"和值"
                Label p_oLabelNumber = (m_oMainFormObject.Controls.Find("labNumber", true).FirstOrDefault()) as Label;
                // This label is hidden for the sum layout too.
                p_oLabelNumber.Visible = false;
            }


            /// <summary>
            /// 显示或移动位置
            /// </summary>
            private void ShowAndModifyLabel()
            {
                // 显示并移动位置
                Label p_oLabelTimesVoteInfo = (m_oMainFormObject.Controls.Find("labTimesVoteInfo", true).FirstOrDefault()) as Label;
                // Only the rule and double-mode labels are moved; the others are looked up but
                // keep their positions.
                Label p_oLabelPlayHeader = (m_oMainFormObject.Controls.Find("labPlayHeader", true).FirstOrDefault()) as Label;
                // The play-name label is the anchor for both moved labels.
                Label p_oLabelPlayName = (m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault()) as Label;
                // Placed at the play-name X + 4 and Y + 308, with no offset, which is the same
                // spot the triple-same single-choice layout uses.
                Label p_oLabelNumberChangeRule = (m_oMainFormObject.Controls.Find("labChangeNumberRule", true).FirstOrDefault()) as Label;
                // The double-mode label sits 30 pixels below the rule label.
                Label p_oLabelDoubleMode = (m_oMainFormObject.Controls.Find("labDoubleMode", true).FirstOrDefault()) as Label;

                // The 5-pixel drop from a combo box placed at Y + 303 keeps the label level with
                // it.
                p_oLabelNumberChangeRule.Location = new Point(p_oLabelPlayName.Location.X + 4, p_oLabelPlayName.Location.Y + 308);
                // The offset 338 lines this label up with the double-mode row.
                p_oLabelDoubleMode.Location = new Point(p_oLabelPlayName.Location.X + 4, p_oLabelPlayName.Location.Y + 338);

                // 两个标签标识不能点击隐藏
                Label p_oLabelDareFirstTitle = (m_oMainFormObject.Controls.Find("labDareFirst", true).FirstOrDefault()) as Label;
                // Both banker-drag column titles are hidden for sum plays.
                Label p_oLabelDareSecondTitle = (m_oMainFormObject.Controls.Find("labDareSecond", true).FirstOrDefault()) as Label;
                p_oLabelDareFirstTitle.Visible = false;
                p_oLabelDareSecondTitle.Visible = false;
            }

            /// <summary>
            /// 显示或隐藏bar
            /// </summary>
            private void ShowAndHideBar()
            {
                // One variable is reused for every checkbox lookup in this method.
                CheckBox p_oCheckBox;

                // 隐藏两个单选控制Bar
                p_oCheckBox = (m_oMainFormObject.Controls.Find("chkNumberAllSelect", true).FirstOrDefault()) as CheckBox;
                // The number-panel all-select box is hidden because the sum layout does not use
                // that panel.
                p_oCheckBox.Visible = false;

                // 显示通选Bar
                p_oCheckBox = (m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault()) as CheckBox;
                // The sum layout uses the 20-box panel, so its all-select bar is shown.
                p_oCheckBox.Visible = true;

                // 清除胆拖全选状态
                p_oCheckBox = (m_oMainFormObject.Controls.Find("chkDareFirstAllSelect", true).FirstOrDefault()) as CheckBox;
                // Unchecking, not hiding, clears any banker selection left from another layout.
                p_oCheckBox.Checked = false;

                p_oCheckBox = (m_oMainFormObject.Controls.Find("chkDareSecondAllSelect", true).FirstOrDefault()) as CheckBox;
                // The drag-side all-select box is hidden with its column.
                p_oCheckBox.Visible = false;

                // 隐藏胆拖Bar面板
                for (Int32 lI = 0; lI < 6; lI++)
                {
                    // Indexes 0 to 5 of both banker-drag columns are hidden in one pass.
                    p_oCheckBox = (m_oMainFormObject.Controls.Find("chkDareFirst" + lI, true).FirstOrDefault()) as CheckBox;
                    p_oCheckBox.Visible = false;
                    p_oCheckBox = (m_oMainFormObject.Controls.Find("chkDareSecond" + lI, true).FirstOrDefault()) as CheckBox;
                    p_oCheckBox.Visible = false;
                }

                // 隐藏和值面板
                for (Int32 lI = 0; lI < 6; lI++)
                {
                    // The six number boxes are hidden.
                    p_oCheckBox = (m_oMainFormObject.Controls.Find("chkNumber" + lI, true).FirstOrDefault()) as CheckBox;
                    p_oCheckBox.Visible = false;
                }

                // 显示通选面板
                for (Int32 lI = 0; lI < 20; lI++)
                {
                    // The 20 boxes chkAddedValue0 to chkAddedValue19 make up the panel shown for
                    // sum plays.
                    p_oCheckBox = (m_oMainFormObject.Controls.Find("chkAddedValue" + lI, true).FirstOrDefault()) as CheckBox;
                    p_oCheckBox.Visible = true;
                }

                // 隐藏复式Bar
                p_oCheckBox = (m_oMainFormObject.Controls.Find("chkRadioButtonAllSelect", true).FirstOrDefault()) as CheckBox;
                // The radio-button bar belongs to the triple-same layouts and is hidden here.
                p_oCheckBox.Visible = false;

                // 隐藏单选面板
                for (Int32 lI = 0; lI < 30; lI++)
                {
                    // All 30 radio-button boxes are hidden, including the ones relabeled by the
                    // triple-same layouts.
                    p_oCheckBox = (m_oMainFormObject.Controls.Find("chkRadioButton" + lI, true).FirstOrDefault()) as CheckBox;
                    p_oCheckBox.Visible = false;
                }
            }

            /// <summary>
            /// 按钮位置
            /// </summary>
            private void MoveButton()
            {
                // The offset of 90 makes room for the taller 20-box panel, so the button row moves
                // to Y 310.
                Int32 moveY_ = 90;
                Button p_oAdd = (m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault()) as Button;
                // The spacing is the same as in the triple-same class: X 10, 75, 140 and 205, 65
                // pixels apart.
                p_oAdd.Location = new Point(10, 220 + moveY_);
                Button p_oEdit = (m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault()) as Button;
                p_oEdit.Location = new Point(75, 220 + moveY_);
                Button p_oDelete = (m_oMainFormObject.Controls.Find("btnDeleteCodeRotationNumber", true).FirstOrDefault()) as Button;
                p_oDelete.Location = new Point(140, 220 + moveY_);
                Button p_oClean = (m_oMainFormObject.Controls.Find("btnClearCodeRotationNumber", true).FirstOrDefault()) as Button;
                // The clear button ends the row at X 205, so all four buttons share Y 310.
                p_oClean.Location = new Point(205, 220 + moveY_);
            }

        }
    }
}
