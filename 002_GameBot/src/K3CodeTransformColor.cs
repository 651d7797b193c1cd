/*
 * Lays out the form for the 全红 and 全黑 variants of the K3 code-transform play and wires each
 * variant's handlers. The constructor fills the denomination combo box from the bet-data menu
 * entry whose title contains the selected play header. It then hooks StartLayout and selects the
 * first item, which runs StartLayout at once. StartLayout detaches the previous strategy and
 * cell-click handlers, rearranges and relabels controls, stores new play objects in the static
 * K3CodeTransform.m_I_PlayStrategy and MainForm.m_I_CodeTransformCellClick, reattaches the grid
 * handler, resets inputs and ends with PlayDenomination binding the add and edit buttons. Controls
 * are found by name with a recursive Controls.Find on each use.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    partial class K3CodeTransform
    {
        //快三变位-红色玩法
        public partial class K3CodeTransformColor : iPlayClass
        {
            #region -- 构造函数部分 --
            /// <summary>
            /// 初始化播放器玩法层级与面板
            /// </summary>
            /// <param name="p_oMainFormobject">窗体对象</param>
            public K3CodeTransformColor(MainForm p_oMainFormobject)
            {
                //初始化对象
                m_oMainFormObject = p_oMainFormobject;

                //读取玩法相关下拉式列表
                ComboBox cboPlayHeader_ = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayTypes_ = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayDenomination_ = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
                #region 绑定玩法分盘
                List<string> strNumber_ = new List<string>();
                // Finds the first app_menu entry whose title contains the selected header text and
                // copies each realdata item's app_methodname in order; the Find runs again on
                // every iteration and every Add. If no title matches, Find returns null and the
                // .data access throws.
                for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata.Count; i++)
                {
                    strNumber_.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata[i].app_methodname);
                }
                string[] strNumberItems = strNumber_.ToArray();

                // Resets the play-type combo box to its first entry before the denomination list
                // is rebuilt.
                cboPlayTypes_.SelectedIndex = 0;
                // Clearing the items leaves SelectedIndex at -1, so the later assignment of 0 is a
                // real change and raises SelectedIndexChanged.
                cboPlayDenomination_.Items.Clear();
                cboPlayDenomination_.Items.AddRange(strNumberItems);
                // The handler is attached before the index is set so that the first layout runs
                // during construction.
                cboPlayDenomination_.SelectedIndexChanged += StartLayout;
                // Selecting index 0 fires StartLayout for the first play name; if that name is 全红
                // the red layout is applied. With an empty list this assignment throws.
                cboPlayDenomination_.SelectedIndex = 0;
                #endregion

                //改变玩法面板大小
                ChangePanelSize();
            }
            #endregion

            #region -- 玩法区开奖号码部分 --

            /// <summary>
            /// Binds the stored strategy's Execute to the add and edit buttons, creating a red-play
            /// strategy first if none is stored. When StartLayout matched a case the strategy is
            /// already set, so the fallback applies only otherwise.
            /// </summary>
            public void PlayDenomination()
            {
                //添加与编辑按钮绑定复式按钮
                Button btnAddCodeRotationNumber_ = m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                Button btnEditCodeRotationNumber_ = m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
                if (K3CodeTransform.m_I_PlayStrategy == null)
                {
                    K3CodeTransform.m_I_PlayStrategy = new K3CodeTransformRedPlay(m_oMainFormObject);
                }
                // Handlers are only added here; StartLayout removes the previous pair first, which
                // leaves one Execute subscription per button after each layout.
                btnAddCodeRotationNumber_.Click += K3CodeTransform.m_I_PlayStrategy.Execute;
                btnEditCodeRotationNumber_.Click += K3CodeTransform.m_I_PlayStrategy.Execute;
            }
            #endregion

            #region -- 窗体版面部分 --
            /// <summary>
            /// 选择窗体播放期号模式
            /// </summary>
            /// <param name="p_I_PlayStrategy"></param>
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                // Writes the static field shared with the other K3CodeTransform play classes, so
                // PlayDenomination and the next StartLayout see this strategy.
                K3CodeTransform.m_I_PlayStrategy = p_I_PlayStrategy;
            }

            /// <summary>
            /// 选择窗体播放期号模式回调函数
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            private void StartLayout(object sender, EventArgs e)
            {
                // Runs on each denomination change in a fixed order: detach old handlers, lay out
                // the variant, store new objects, attach the grid handler, reset inputs, bind
                // buttons.
                ComboBox thisComboBox_ = sender as ComboBox;
                Button btnAddCodeRotationNumber_ = m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                Button btnEditCodeRotationNumber_ = m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
                DataGridView dgvCodeRotationNumberList_ = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                // Removal must use the strategy that is still stored, before the switch replaces
                // it, because -= with a delegate bound to a different instance removes nothing.
                if (K3CodeTransform.m_I_PlayStrategy != null)
                {
                    btnAddCodeRotationNumber_.Click -= K3CodeTransform.m_I_PlayStrategy.Execute;
                    btnEditCodeRotationNumber_.Click -= K3CodeTransform.m_I_PlayStrategy.Execute;
                }

                // Detaches the old cell-click handler for the same reason, before a new object is
                // assigned below.
                if (MainForm.m_I_CodeTransformCellClick != null)
                {
                    dgvCodeRotationNumberList_.CellClick -= MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick;
                }
                // Matches the selected play name text exactly. Any other name leaves layout and
                // stored objects unchanged, and if no cell-click object was ever stored the +=
                // below throws.
                switch (thisComboBox_.SelectedItem.ToString())
                {
                    case "全红":
                        //调整彩种布局
                        ShowAndHideBar(0);
                        // The -30 offset moves buttons, combo boxes and labels up 30 px; for
                        // example the add button lands at (10, 190).
                        MoveButton(-30);
                        MoveComboBox(-30);
                        ShowAndModifyLabel(-30);
                        // The grid's cell-click object and the strategy are two separate instances
                        // of the red-play class.
                        MainForm.m_I_CodeTransformCellClick = new K3CodeTransformRedPlay(m_oMainFormObject);
                        ChoiceStrategy(new K3CodeTransformRedPlay(m_oMainFormObject));
                        break;
                    case "全黑":
                        //调整彩种布局
                        ShowAndHideBar(1);
                        // Same layout as the red case except that ShowAndHideBar(1) labels the
                        // first radio box 全黑 and the black-play class is used.
                        MoveButton(-30);
                        MoveComboBox(-30);
                        ShowAndModifyLabel(-30);
                        MainForm.m_I_CodeTransformCellClick = new K3CodeTransformBlackPlay(m_oMainFormObject);
                        ChoiceStrategy(new K3CodeTransformBlackPlay(m_oMainFormObject));
                        break;
                }

                // Attaches the handler of the object just chosen; paired with the removal above so
                // the grid keeps one such subscription.
                dgvCodeRotationNumberList_.CellClick += MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick;
                // Resets the two rule combo boxes to index 0, empties the grid and unchecks the
                // added-value and radio checkboxes.
                ClearContent();
                // Binds the new strategy's Execute last, after the previous one was detached at
                // the top.
                PlayDenomination();

            }

            /// <summary>
            /// 调整窗体标签显示与位置
            /// </summary>
            /// <param name="moveY_">移动Y坐标</param>
            private void ShowAndModifyLabel(int moveY_)
            {
                //隐藏号码标签
                Label labNumber_ = m_oMainFormObject.Controls.Find("labNumber", true).FirstOrDefault() as Label;
                // Hides the number label.
                labNumber_.Visible = false;
                Label labTimesVoteInfo_ = m_oMainFormObject.Controls.Find("labTimesVoteInfo", true).FirstOrDefault() as Label;
                Label labPlayHeader_ = m_oMainFormObject.Controls.Find("labPlayHeader", true).FirstOrDefault() as Label;
                Label labPlayName_ = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
                Label labChangeNumberRule_ = m_oMainFormObject.Controls.Find("labChangeNumberRule", true).FirstOrDefault() as Label;
                Label labDoubleMode_ = m_oMainFormObject.Controls.Find("labDoubleMode", true).FirstOrDefault() as Label;

                // Positions are relative to labPlayName: with moveY_ = -30 the rule label sits 4
                // px right and 278 px below it, and the double-mode label 308 px below, 30 px
                // apart.
                labChangeNumberRule_.Location = new Point(labPlayName_.Location.X + 4, labPlayName_.Location.Y + 308 + moveY_);
                labDoubleMode_.Location = new Point(labPlayName_.Location.X + 4, labPlayName_.Location.Y + 338 + moveY_);

                Label labDareFirst_ = m_oMainFormObject.Controls.Find("labDareFirst", true).FirstOrDefault() as Label;
                Label labDareSecond_ = m_oMainFormObject.Controls.Find("labDareSecond", true).FirstOrDefault() as Label;
                // Hides both dare labels for these variants.
                labDareFirst_.Visible = false;
                labDareSecond_.Visible = false;
            }

            /// <summary>
            /// Hides the number, added-value and dare checkbox groups, then shows the radio
            /// select-all box and only radio box 0, labelled 全红 for flag 0 or 全黑 for flag 1, while
            /// radio boxes 1 to 29 are hidden. Any other flag leaves the numbered radio boxes as
            /// they were.
            /// </summary>
            private void ShowAndHideBar(int flag)
            {
                CheckBox chkStratgy_;
                ComboBox cboPlayDenomination_ = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
                #region 隐藏全部可能出现号码排序
                //号码排序复选框
                chkStratgy_ = m_oMainFormObject.Controls.Find("chkNumberAllSelect", true).FirstOrDefault() as CheckBox;
                chkStratgy_.Visible = false;
                //加值复选框
                chkStratgy_ = m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox;
                chkStratgy_.Visible = false;
                //单选按钮组复选框
                chkStratgy_ = m_oMainFormObject.Controls.Find("chkRadioButtonAllSelect", true).FirstOrDefault() as CheckBox;
                chkStratgy_.Visible = true;

                //号码排序复选框群组
                for (int i = 0; i < 6; i++)
                {
                    // Covers chkNumber0 to chkNumber5; a missing name gives null from
                    // FirstOrDefault and the Visible assignment throws.
                    chkStratgy_ = m_oMainFormObject.Controls.Find("chkNumber" + i, true).FirstOrDefault() as CheckBox;
                    chkStratgy_.Visible = false;
                }
                //加值复选框群组
                for (int i = 0; i < 20; i++)
                {
                    // Covers chkAddedValue0 to chkAddedValue19.
                    chkStratgy_ = m_oMainFormObject.Controls.Find("chkAddedValue" + i, true).FirstOrDefault() as CheckBox;
                    chkStratgy_.Visible = false;
                }
                //1路复选框
                chkStratgy_ = m_oMainFormObject.Controls.Find("chkDareFirstAllSelect", true).FirstOrDefault() as CheckBox;
                // The first-road select-all box is unchecked, while the second-road box below is
                // hidden.
                chkStratgy_.Checked = false;
                //2路复选框
                chkStratgy_ = m_oMainFormObject.Controls.Find("chkDareSecondAllSelect", true).FirstOrDefault() as CheckBox;
                chkStratgy_.Visible = false;
                //1路与2路复选框
                for (int i = 0; i < 6; i++)
                {
                    // chkDareFirst0-5 and chkDareSecond0-5 are hidden in the same pass.
                    chkStratgy_ = m_oMainFormObject.Controls.Find("chkDareFirst" + i, true).FirstOrDefault() as CheckBox;
                    chkStratgy_.Visible = false;
                    chkStratgy_ = m_oMainFormObject.Controls.Find("chkDareSecond" + i, true).FirstOrDefault() as CheckBox;
                    chkStratgy_.Visible = false;
                }
                #endregion
                #region 单独显示出可以显示的限制条件
                //单选按钮组复选框
                chkStratgy_ = m_oMainFormObject.Controls.Find("chkRadioButtonAllSelect", true).FirstOrDefault() as CheckBox;
                chkStratgy_.Visible = true;

                switch (flag)
                {
                    case 0:
                        //显示单选按钮组复选框（带数字）
                        for (int i = 0; i < 1; i++)
                        {
                            // The loop runs once, for i = 0, so only chkRadioButton0 is shown and
                            // relabelled.
                            chkStratgy_ = m_oMainFormObject.Controls.Find("chkRadioButton" + i, true).FirstOrDefault() as CheckBox;
                            switch (i)
                            {
                                case 0:
                                    chkStratgy_.Text = "全红";
                                    break;
                            }
                            chkStratgy_.Visible = true;

                        }
                        //隐藏单选按钮组复选框（带数字）、
                        for (int i = 1; i < 30; i++)
                        {
                            // Hides chkRadioButton1 to chkRadioButton29, so 30 radio boxes are
                            // expected on the form.
                            chkStratgy_ = m_oMainFormObject.Controls.Find("chkRadioButton" + i, true).FirstOrDefault() as CheckBox;
                            chkStratgy_.Visible = false;
                        }
                        break;

                    case 1:
                        //显示单选按钮组复选框（带数字）
                        for (int i = 0; i < 1; i++)
                        {
                            // Same single pass as case 0, relabelling box 0 for the black variant.
                            chkStratgy_ = m_oMainFormObject.Controls.Find("chkRadioButton" + i, true).FirstOrDefault() as CheckBox;
                            switch (i)
                            {
                                case 0:
                                    chkStratgy_.Text = "全黑";
                                    break;
                            }
                            chkStratgy_.Visible = true;

                        }
                        //隐藏单选按钮组复选框（带数字）、
                        for (int i = 1; i < 30; i++)
                        {
                            chkStratgy_ = m_oMainFormObject.Controls.Find("chkRadioButton" + i, true).FirstOrDefault() as CheckBox;
                            chkStratgy_.Visible = false;
                        }
                        break;
                }
                #endregion
            }

            /// <summary>
            /// 调整按钮群组位置
            /// </summary>
            /// <param name="moveY_">移动Y坐标</param>
            private void MoveButton(int moveY_)
            {
                // Places the four grid buttons in a row 65 px apart at x = 10, 75, 140 and 205; y
                // is 220 plus the offset, e.g. 190 for -30. These are fixed coordinates, not
                // relative to labPlayName.
                Button thisButton_ = m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                thisButton_.Location = new Point(10, 220 + moveY_);
                thisButton_ = m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
                thisButton_.Location = new Point(75, 220 + moveY_);
                thisButton_ = m_oMainFormObject.Controls.Find("btnDeleteCodeRotationNumber", true).FirstOrDefault() as Button;
                thisButton_.Location = new Point(140, 220 + moveY_);
                thisButton_ = m_oMainFormObject.Controls.Find("btnClearCodeRotationNumber", true).FirstOrDefault() as Button;
                thisButton_.Location = new Point(205, 220 + moveY_);
            }

            /// <summary>
            /// 调整下拉式列表群组位置
            /// </summary>
            /// <param name="moveY_"></param>
            private void MoveComboBox(int moveY_)
            {
                ComboBox cboOperationContent_;
                //读取常用操作下拉式列表
                Label labPlayName_ = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
                //修改板位置
                cboOperationContent_ = m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
                // Sits 70 px right of labPlayName and 5 px above its label from ShowAndModifyLabel
                // (303 vs 308, 333 vs 338), so each combo box lines up beside its label.
                cboOperationContent_.Location = new Point(labPlayName_.Location.X + 70, labPlayName_.Location.Y + 303 + moveY_);

                //倍投方式位置
                cboOperationContent_ = m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;
                cboOperationContent_.Location = new Point(labPlayName_.Location.X + 70, labPlayName_.Location.Y + 333 + moveY_);
            }

            /// <summary>
            /// 重新设定大小
            /// </summary>
            private void ChangePanelSize()
            {
                Panel pnlBetNumber_ = m_oMainFormObject.Controls.Find("pnlBetNumber", true).FirstOrDefault() as Panel;
                // Fixes the bet-number panel at 280 by 150 px; called from the constructor, not on
                // each layout change.
                pnlBetNumber_.Size = new Size(280, 150);
            }

            /// <summary>
            /// 清除下拉式列表与清除名单行
            /// </summary>
            private void ClearContent()
            {
                ComboBox cboOperationContent_;
                cboOperationContent_ = m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
                // Both rule combo boxes need at least one item or setting index 0 throws.
                cboOperationContent_.SelectedIndex = 0;
                cboOperationContent_ = m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;
                cboOperationContent_.SelectedIndex = 0;

                DataGridView dgvCodeRotationNumberList_ = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                // Drops every grid row, so entries made under the previous variant do not carry
                // over.
                dgvCodeRotationNumberList_.Rows.Clear();

                CheckBox chkStratgy_;
                //加值复选框
                chkStratgy_ = m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox;
                // Unchecks the added-value select-all box and, below, its 20 member boxes.
                chkStratgy_.Checked = false;
                //加值复选框群组
                for (int i = 0; i < 20; i++)
                {
                    chkStratgy_ = m_oMainFormObject.Controls.Find("chkAddedValue" + i, true).FirstOrDefault() as CheckBox;
                    chkStratgy_.Checked = false;
                }
                //单选按钮组复选框
                chkStratgy_ = m_oMainFormObject.Controls.Find("chkRadioButtonAllSelect", true).FirstOrDefault() as CheckBox;
                chkStratgy_.Checked = false;
                //单选按钮组与单选按钮组复选框（带数字）
                for (int i = 0; i < 30; i++)
                {
                    // Unchecks all 30 radio boxes, hidden ones included, so no selection survives
                    // a variant change.
                    chkStratgy_ = m_oMainFormObject.Controls.Find("chkRadioButton" + i, true).FirstOrDefault() as CheckBox;
                    chkStratgy_.Checked = false;
                }
            }
            #endregion
        }
    }
}
