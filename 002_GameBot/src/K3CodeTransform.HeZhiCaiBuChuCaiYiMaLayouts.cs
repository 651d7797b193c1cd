/*
 * Rearranges and resets shared controls of the main form for three dice play layouts. Every
 * control is found by name with a recursive Controls.Find, so a name that is not on the form gives
 * a null cast, and the next property access throws. The two full classes fill cboPlayDenomination
 * from the BetData menu entry whose title contains the selected header text, then hook StartLayout
 * to it and select index 0. StartLayout swaps the strategy held in the static
 * K3CodeTransform.m_I_PlayStrategy and the grid handler held in
 * MainForm.m_I_CodeTransformCellClick: it detaches the old delegates, stores new objects, clears
 * the inputs, and reattaches through PlayDenomination. Following that detach, replace, attach
 * order keeps the Add and Edit buttons from running several strategies on one click.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GameBot;
using System.Drawing;
using System.Drawing.Imaging;

namespace GameBot
{
    partial class K3CodeTransform
    {
        #region 转换展示

        public partial class K3CodeTransformHeZhi : iPlayClass
        {
            /// <summary>
            /// 调整介面
            /// </summary>
            private void MoveComboBox()
            {
                // labPlayName is the anchor: both combo boxes sit 70 px to its right, at 303 and
                // 333 px below it. For example, a label at (10, 20) puts the rule combo at (80,
                // 323) and the mode combo at (80, 353).
                Label p_oLableObject = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
                ComboBox p_oComboxObject = m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
                p_oComboxObject.Location = new Point(p_oLableObject.Location.X + 70, p_oLableObject.Location.Y + 303);
                p_oComboxObject = m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;
                p_oComboxObject.Location = new Point(p_oLableObject.Location.X + 70, p_oLableObject.Location.Y + 333);
            }
            /// <summary>
            /// 大小百十个面板copy过来这里控制转换面板的大小，故要改为大概相同的
            /// </summary>
            private void ChangePanelSize()
            {
                // Overwrites whatever size the previous play type gave the panel with a fixed 280
                // x 250.
                Panel p_oPanelObject = m_oMainFormObject.Controls.Find("pnlBetNumber", true).FirstOrDefault() as Panel;
                p_oPanelObject.Size = new Size(280, 250);
            }
            /// <summary>
            /// 清除面板内容 (换玩法的时候执行一次)
            /// </summary>
            private void ClearContent()
            {
                //ComboBox Start-----
                ComboBox p_oComboxObject = m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
                // Selects the first item. The combo must hold at least one item, or the assignment
                // throws. If the index really changes, the combo's SelectedIndexChanged
                // subscribers run here.
                p_oComboxObject.SelectedIndex = 0;

                p_oComboxObject = m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;
                p_oComboxObject.SelectedIndex = 0;
                //ComboBox End-----
                DataGridView p_oDataGridViewList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                //DataSource Start-----
                p_oDataGridViewList.Rows.Clear();
                //DataSource End-----

                //CheckBox Start-----
                CheckBox p_oCheckBoxObj = m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox;
                // The all-select box is unchecked first. The loop then unchecks each value box in
                // turn, chkAddedValue0 through chkAddedValue19.
                p_oCheckBoxObj.Checked = false;

                // The bound of 20 must match the number of chkAddedValue boxes on the form. If an
                // index has no box, the next line throws.
                for (int i = 0; i < 20; i++)
                {
                    p_oCheckBoxObj = m_oMainFormObject.Controls.Find("chkAddedValue" + i, true).FirstOrDefault() as CheckBox;
                    p_oCheckBoxObj.Checked = false;
                }
                //CheckBox End-----
            }
        }
        #endregion 转换展示结束

        #region 猜不出


        /// <summary>
        /// Layout for the 猜1不出, 猜2不出 and 猜3不出 denominations. Six number boxes captioned 1 to 6 are
        /// shown and the other check-box groups are hidden. The selected denomination decides which
        /// of three play classes serves as button strategy and grid cell-click handler.
        /// </summary>
        public class K3CodeTransformCaiBuChu : iPlayClass
        {
            #region [参数]
            /// <summary>
            /// The form whose control tree every method here searches. It is set once, in the
            /// constructor, before any lookup.
            /// </summary>
            private MainForm m_oMainFormObject;
            #endregion

            /// <summary>
            /// The form passed in must own every control named below. cboPlayHeader must already
            /// have a selected item, because its text chooses the menu entry.
            /// </summary>
            public K3CodeTransformCaiBuChu(MainForm p_oMainFormobject)
            {
                //调整介面
                this.m_oMainFormObject = p_oMainFormobject;
                //hanlder
                ComboBox cboPlayHeader_ = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayTypes_ = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                ComboBox p_oDenominationComboxObject = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
                List<string> list = new List<string>();
                // List.Find takes the first menu entry whose title contains the header text, and
                // the loop copies each realdata item's app_methodname in order. For example, three
                // realdata items give three denomination names. The lookup is repeated for the
                // bound and for every element. If no title matches, Find returns null and .data
                // throws.
                for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata.Count; ++i)
                {
                    list.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata[i].app_methodname);
                }
                string[] p_sDenomination = list.ToArray();
                cboPlayTypes_.SelectedIndex = 0;

                // After Clear the combo's SelectedIndex is -1, so setting it to 0 below is a real
                // change and raises the event.
                p_oDenominationComboxObject.Items.Clear();
                p_oDenominationComboxObject.Items.AddRange(p_sDenomination);
                // Subscribed before the index is set so that the initial selection already runs
                // StartLayout. Each constructed instance adds its own handler.
                p_oDenominationComboxObject.SelectedIndexChanged += StartLayout;
                // This runs StartLayout now, inside the constructor. It throws if the menu
                // produced no names, since index 0 then does not exist.
                p_oDenominationComboxObject.SelectedIndex = 0;
                // These run after StartLayout. They move the captions and combos relative to
                // labPlayName, toggle the check-box groups, place the buttons at y = 220 and
                // resize the panel.
                ShowAndModifyLabel();
                ShowAndHideBar();
                MoveComboBox();
                MoveButton();
                ChangePanelSize();
            }

            /// <summary>
            /// Attaches the current strategy's Execute to both Add and Edit, so either click runs
            /// the same handler. If the static field is still null, a
            /// K3CodeTransformCaiOneBuChuPlay is created as the default. StartLayout removes the
            /// old delegates before calling this. Calling it at any other time adds a second
            /// subscription, and Execute then runs twice per click.
            /// </summary>
            public void PlayDenomination()
            {
                Button p_oBtnAddCodeRotationNumber = m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                Button p_oBtnEditCodeRotationNumber = m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
                //add strategy
                if (K3CodeTransform.m_I_PlayStrategy == null)
                {
                    K3CodeTransform.m_I_PlayStrategy = new K3CodeTransformCaiOneBuChuPlay(m_oMainFormObject);
                }
                p_oBtnAddCodeRotationNumber.Click += K3CodeTransform.m_I_PlayStrategy.Execute;
                p_oBtnEditCodeRotationNumber.Click += K3CodeTransform.m_I_PlayStrategy.Execute;
            }

            /// <summary>
            /// Only writes the shared static field. The button wiring follows in PlayDenomination.
            /// </summary>
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                K3CodeTransform.m_I_PlayStrategy = p_I_PlayStrategy;
            }

            /// <summary>
            /// Handler for cboPlayDenomination. The old delegates must be detached while the static
            /// fields still hold the old objects. Removal matches on target and method, so once the
            /// fields are replaced, the old subscriptions can no longer be named.
            /// </summary>
            private void StartLayout(object sender, EventArgs e)
            {
                ComboBox p_oThisComboxObject = sender as ComboBox;
                Button p_oBtnAddCodeRotationNumber = m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                Button p_oBtnEditCodeRotationNumber = m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
                DataGridView p_oDataGridViewList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                //remove strategy
                if (K3CodeTransform.m_I_PlayStrategy != null)
                {
                    p_oBtnAddCodeRotationNumber.Click -= K3CodeTransform.m_I_PlayStrategy.Execute;
                    p_oBtnEditCodeRotationNumber.Click -= K3CodeTransform.m_I_PlayStrategy.Execute;
                }

                //CellClick					
                if (MainForm.m_I_CodeTransformCellClick != null)
                {
                    // Same reason for the grid: detach before a new object is stored in
                    // m_I_CodeTransformCellClick.
                    p_oDataGridViewList.CellClick -= MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick;
                }

                switch (p_oThisComboxObject.SelectedItem.ToString())
                {
                    case "猜1不出":
                        CaiBuChuLayout(1);
                        MainForm.m_I_CodeTransformCellClick = new K3CodeTransformCaiOneBuChuPlay(m_oMainFormObject);
                        ChoiceStrategy(new K3CodeTransformCaiOneBuChuPlay(m_oMainFormObject));
                        break;
                    case "猜2不出":
                        CaiBuChuLayout(2);
                        MainForm.m_I_CodeTransformCellClick = new K3CodeTransformCaiTwoBuChuPlay(m_oMainFormObject);
                        ChoiceStrategy(new K3CodeTransformCaiTwoBuChuPlay(m_oMainFormObject));
                        break;
                    case "猜3不出":
                        CaiBuChuLayout(3);
                        MainForm.m_I_CodeTransformCellClick = new K3CodeTransformCaiThreeBuChuPlay(m_oMainFormObject);
                        ChoiceStrategy(new K3CodeTransformCaiThreeBuChuPlay(m_oMainFormObject));
                        break;
                }
                // Runs for every branch. Because of the removal above, the grid has exactly one
                // subscription from the current object.
                p_oDataGridViewList.CellClick += MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick;
                // Discards grid rows and number choices made under the previous denomination
                // before the new strategy is wired to the buttons.
                ClearContent();
                PlayDenomination();
            }

            /// <summary>
            /// Makes labNumber visible and captions it by count: 1 gives "一个号", 2 gives "二个号", 3
            /// gives "三个号". Any other value falls back to the caption for 1.
            /// </summary>
            private void CaiBuChuLayout(int i)
            {
                Label p_oLabelObject = m_oMainFormObject.Controls.Find("labNumber", true).FirstOrDefault() as Label;
                p_oLabelObject.Visible = true;
                switch (i)
                {
                    case 1:
                        p_oLabelObject.Text = "一个号";
                        break;
                    case 2:
                        p_oLabelObject.Text = "二个号";
                        break;
                    case 3:
                        p_oLabelObject.Text = "三个号";
                        break;
                    default:
                        p_oLabelObject.Text = "一个号";
                        break;
                }
            }

            /// <summary>
            /// Places the two combo captions 4 px right of labPlayName and 308 and 338 px below it.
            /// That is 5 px lower than the +303 and +333 used by MoveComboBox, so each caption sits
            /// level with its box. For a label at (10, 20) the captions land at (14, 328) and (14,
            /// 358).
            /// </summary>
            private void ShowAndModifyLabel()
            {
                Label p_olabTimesVoteInfo = m_oMainFormObject.Controls.Find("labTimesVoteInfo", true).FirstOrDefault() as Label;
                Label p_olabPlayHeader = m_oMainFormObject.Controls.Find("labPlayHeader", true).FirstOrDefault() as Label;
                Label p_olabPlayName = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
                Label p_olabChangeNumberRule = m_oMainFormObject.Controls.Find("labChangeNumberRule", true).FirstOrDefault() as Label;
                Label p_olabDoubleMode = m_oMainFormObject.Controls.Find("labDoubleMode", true).FirstOrDefault() as Label;
                ////Location Start
                p_olabChangeNumberRule.Location = new Point(p_olabPlayName.Location.X + 4, p_olabPlayName.Location.Y + 308);
                p_olabDoubleMode.Location = new Point(p_olabPlayName.Location.X + 4, p_olabPlayName.Location.Y + 338);
                ////Location End
                Label p_olabDareFirst = m_oMainFormObject.Controls.Find("labDareFirst", true).FirstOrDefault() as Label;
                Label p_olabDareSecond = m_oMainFormObject.Controls.Find("labDareSecond", true).FirstOrDefault() as Label;
                // Hidden together with the dare check-box rows that ShowAndHideBar hides.
                p_olabDareFirst.Visible = false;
                p_olabDareSecond.Visible = false;
            }
            /// <summary>
            /// 根据创建控件的名称显示对应的checkbox
            /// 其他以及标签坐标也做更改
            /// </summary>
            private void ShowAndHideBar()
            {
                // Shows only the number group. The added-value and second dare all-select boxes
                // are hidden. chkDareFirstAllSelect is unchecked, while its visibility is left as
                // it was.
                CheckBox p_oCheckBoxObject = m_oMainFormObject.Controls.Find("chkNumberAllSelect", true).FirstOrDefault() as CheckBox;
                p_oCheckBoxObject.Visible = true;
                p_oCheckBoxObject = m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox;
                p_oCheckBoxObject.Visible = false;
                p_oCheckBoxObject = m_oMainFormObject.Controls.Find("chkDareFirstAllSelect", true).FirstOrDefault() as CheckBox;
                p_oCheckBoxObject.Checked = false;
                p_oCheckBoxObject = m_oMainFormObject.Controls.Find("chkDareSecondAllSelect", true).FirstOrDefault() as CheckBox;
                p_oCheckBoxObject.Visible = false;

                // Each dare row has six boxes, indexes 0 to 5, and both rows are hidden in the
                // same pass.
                for (int i = 0; i < 6; i++)
                {
                    p_oCheckBoxObject = m_oMainFormObject.Controls.Find("chkDareFirst" + i, true).FirstOrDefault() as CheckBox;
                    p_oCheckBoxObject.Visible = false;
                    p_oCheckBoxObject = m_oMainFormObject.Controls.Find("chkDareSecond" + i, true).FirstOrDefault() as CheckBox;
                    p_oCheckBoxObject.Visible = false;
                }
                for (int i = 0; i < 6; i++)
                {
                    // Captions come from the zero-based index plus one: chkNumber0 reads "1" and
                    // chkNumber5 reads "6".
                    p_oCheckBoxObject = m_oMainFormObject.Controls.Find("chkNumber" + i, true).FirstOrDefault() as CheckBox;
                    p_oCheckBoxObject.Visible = true;
                    p_oCheckBoxObject.Text = (i + 1).ToString();
                }
                // The same 20 chkAddedValue boxes that the HeZhi layout's ClearContent unchecks
                // are hidden here.
                for (int i = 0; i < 20; i++)
                {
                    p_oCheckBoxObject = m_oMainFormObject.Controls.Find("chkAddedValue" + i, true).FirstOrDefault() as CheckBox;
                    p_oCheckBoxObject.Visible = false;
                }
                p_oCheckBoxObject = m_oMainFormObject.Controls.Find("chkRadioButtonAllSelect", true).FirstOrDefault() as CheckBox;
                p_oCheckBoxObject.Visible = false;
                // The bound of 30 must equal the number of chkRadioButton boxes on the form, or
                // the lookup for the missing index returns null and the next line throws.
                for (int i = 0; i < 30; i++)
                {
                    p_oCheckBoxObject = m_oMainFormObject.Controls.Find("chkRadioButton" + i, true).FirstOrDefault() as CheckBox;
                    p_oCheckBoxObject.Visible = false;
                }
            }
            /// <summary>
            /// 调整按钮位置
            /// </summary>
            private void MoveButton()
            {
                // Places four buttons in one row at y = 220, 65 px apart, at x = 10, 75, 140 and
                // 205.
                Button p_oBtnBet_ = m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                p_oBtnBet_.Location = new Point(10, 220);
                p_oBtnBet_ = m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
                p_oBtnBet_.Location = new Point(75, 220);
                p_oBtnBet_ = m_oMainFormObject.Controls.Find("btnDeleteCodeRotationNumber", true).FirstOrDefault() as Button;
                p_oBtnBet_.Location = new Point(140, 220);
                p_oBtnBet_ = m_oMainFormObject.Controls.Find("btnClearCodeRotationNumber", true).FirstOrDefault() as Button;
                p_oBtnBet_.Location = new Point(205, 220);
            }

            /// <summary>
            /// Same anchoring on labPlayName as the HeZhi layout: +70 px across and +303 or +333 px
            /// down.
            /// </summary>
            private void MoveComboBox()
            {
                Label p_oLableObject = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
                ComboBox p_oComboxObject = m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
                p_oComboxObject.Location = new Point(p_oLableObject.Location.X + 70, p_oLableObject.Location.Y + 303);
                p_oComboxObject = m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;
                p_oComboxObject.Location = new Point(p_oLableObject.Location.X + 70, p_oLableObject.Location.Y + 333);
            }

            /// <summary>
            /// Same fixed 280 x 250 size as the HeZhi layout.
            /// </summary>
            private void ChangePanelSize()
            {
                Panel p_oPanelObject = m_oMainFormObject.Controls.Find("pnlBetNumber", true).FirstOrDefault() as Panel;
                p_oPanelObject.Size = new Size(280, 250);
            }

            /// <summary>
            /// Resets both combos to their first item, empties the grid and unchecks
            /// chkNumberAllSelect plus the six chkNumber boxes. The added-value boxes are not
            /// touched here, because this layout hides them.
            /// </summary>
            private void ClearContent()
            {
                //ComboBox Start-----
                ComboBox p_oComboxObject = m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
                p_oComboxObject.SelectedIndex = 0;

                p_oComboxObject = m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;
                p_oComboxObject.SelectedIndex = 0;
                //ComboBox End-----
                DataGridView p_oDataGridViewList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                //DataSource Start-----
                p_oDataGridViewList.Rows.Clear();
                //DataSource End-----

                //CheckBox Start-----
                CheckBox p_oCheckBoxObj = m_oMainFormObject.Controls.Find("chkNumberAllSelect", true).FirstOrDefault() as CheckBox;
                // The all-select box is unchecked before the individual boxes.
                p_oCheckBoxObj.Checked = false;

                for (int i = 0; i < 6; i++)
                {
                    p_oCheckBoxObj = m_oMainFormObject.Controls.Find("chkNumber" + i, true).FirstOrDefault() as CheckBox;
                    p_oCheckBoxObj.Checked = false;
                }
                //CheckBox End-----
            }
        }
        #endregion  猜不出结束

        #region 猜一码

        public partial class K3CodeTransformCaiYiMa : iPlayClass
        {
            #region [参数]
            /// <summary>
            /// The form searched by every lookup in this class. It is assigned first in the
            /// constructor.
            /// </summary>
            private MainForm m_oMainFormObject;
            #endregion

            /// <summary>
            /// Follows the same steps as the K3CodeTransformCaiBuChu constructor. The difference is
            /// that every denomination is served by K3CodeTransformCaiYiMaPlay, so the selected
            /// text never changes the play class.
            /// </summary>
            public K3CodeTransformCaiYiMa(MainForm p_oMainFormobject)
            {
                //调整介面
                this.m_oMainFormObject = p_oMainFormobject;
                //hanlder
                ComboBox cboPlayHeader_ = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayTypes_ = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                ComboBox p_oDenominationComboxObject = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
                List<string> list = new List<string>();
                for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata.Count; ++i)
                {
                    list.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata[i].app_methodname);
                }
                string[] p_sDenomination = list.ToArray();
                cboPlayTypes_.SelectedIndex = 0;

                p_oDenominationComboxObject.Items.Clear();
                p_oDenominationComboxObject.Items.AddRange(p_sDenomination);
                p_oDenominationComboxObject.SelectedIndexChanged += StartLayout;
                // Raises StartLayout now, so the handlers are wired before ShowAndModifyLabel sets
                // the "号码" caption below.
                p_oDenominationComboxObject.SelectedIndex = 0;
                ShowAndModifyLabel();
                ShowAndHideBar();
                MoveComboBox();
                MoveButton();
                ChangePanelSize();
            }

            /// <summary>
            /// Same wiring as the K3CodeTransformCaiBuChu version, except that the fallback for a
            /// null strategy is a K3CodeTransformCaiYiMaPlay. It expects StartLayout to have
            /// removed the previous delegates first.
            /// </summary>
            public void PlayDenomination()
            {
                Button p_oBtnAddCodeRotationNumber = m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                Button p_oBtnEditCodeRotationNumber = m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
                //add strategy
                if (K3CodeTransform.m_I_PlayStrategy == null)
                {
                    K3CodeTransform.m_I_PlayStrategy = new K3CodeTransformCaiYiMaPlay(m_oMainFormObject);
                }
                p_oBtnAddCodeRotationNumber.Click += K3CodeTransform.m_I_PlayStrategy.Execute;
                p_oBtnEditCodeRotationNumber.Click += K3CodeTransform.m_I_PlayStrategy.Execute;
            }

            /// <summary>
            /// Only stores the strategy. PlayDenomination attaches it to the buttons afterwards.
            /// </summary>
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                K3CodeTransform.m_I_PlayStrategy = p_I_PlayStrategy;
            }


            /// <summary>
            /// Does not read which denomination was picked. Any selection detaches the old
            /// delegates and builds two fresh K3CodeTransformCaiYiMaPlay objects, one for grid
            /// clicks and a separate one for the buttons.
            /// </summary>
            private void StartLayout(object sender, EventArgs e)
            {

                Button p_oBtnAddCodeRotationNumber = m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                Button p_oBtnEditCodeRotationNumber = m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
                DataGridView p_oDataGridViewList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                //remove strategy
                if (K3CodeTransform.m_I_PlayStrategy != null)
                {
                    // Removed while the static field still holds the old strategy, so the same
                    // delegates can be matched and taken off.
                    p_oBtnAddCodeRotationNumber.Click -= K3CodeTransform.m_I_PlayStrategy.Execute;
                    p_oBtnEditCodeRotationNumber.Click -= K3CodeTransform.m_I_PlayStrategy.Execute;
                }

                //CellClick					
                if (MainForm.m_I_CodeTransformCellClick != null)
                {
                    // Detached before the field is replaced, so the grid never keeps a stale
                    // handler next to the new one.
                    p_oDataGridViewList.CellClick -= MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick;
                }
                // The new cell-click object is stored and attached at once. Unlike the
                // K3CodeTransformCaiBuChu version, no case can leave the field unassigned.
                MainForm.m_I_CodeTransformCellClick = new K3CodeTransformCaiYiMaPlay(m_oMainFormObject);
                p_oDataGridViewList.CellClick += MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick;

                // The strategy is a different instance from the cell-click object above, even
                // though both are K3CodeTransformCaiYiMaPlay.
                ChoiceStrategy(new K3CodeTransformCaiYiMaPlay(m_oMainFormObject));
                ClearContent();
                PlayDenomination();
            }
            /// <summary>
            /// Uses the same caption offsets as the K3CodeTransformCaiBuChu layout: +4 px across
            /// and +308 or +338 px below labPlayName. It also shows labNumber, captioned "号码",
            /// because this layout has no count to choose from.
            /// </summary>
            private void ShowAndModifyLabel()
            {
                Label p_oLabelObject = m_oMainFormObject.Controls.Find("labNumber", true).FirstOrDefault() as Label;
                Label p_olabTimesVoteInfo = m_oMainFormObject.Controls.Find("labTimesVoteInfo", true).FirstOrDefault() as Label;
                Label p_olabPlayHeader = m_oMainFormObject.Controls.Find("labPlayHeader", true).FirstOrDefault() as Label;
                Label p_olabPlayName = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
                Label p_olabChangeNumberRule = m_oMainFormObject.Controls.Find("labChangeNumberRule", true).FirstOrDefault() as Label;
                Label p_olabDoubleMode = m_oMainFormObject.Controls.Find("labDoubleMode", true).FirstOrDefault() as Label;
                ////Location Start
                p_olabChangeNumberRule.Location = new Point(p_olabPlayName.Location.X + 4, p_olabPlayName.Location.Y + 308);
                p_olabDoubleMode.Location = new Point(p_olabPlayName.Location.X + 4, p_olabPlayName.Location.Y + 338);
                ////Location End

                p_oLabelObject.Visible = true;
                // Runs after StartLayout in the constructor, so this caption is what remains on
                // screen.
                p_oLabelObject.Text = "号码";

                Label p_olabDareFirst = m_oMainFormObject.Controls.Find("labDareFirst", true).FirstOrDefault() as Label;
                Label p_olabDareSecond = m_oMainFormObject.Controls.Find("labDareSecond", true).FirstOrDefault() as Label;
                p_olabDareFirst.Visible = false;
                p_olabDareSecond.Visible = false;
            }
        }
        #endregion 猜一么结束
    }
}
