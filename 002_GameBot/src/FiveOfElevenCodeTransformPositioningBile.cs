/*
 * Sets up the main form for a play type that uses three rows of number boxes and keeps the
 * add/edit buttons and the bet grid wired to their current handlers. The constructor fills
 * cboPlayDenomination from the bet-data menu entry matching the selected header. It attaches
 * StartLayout to that combo box's selection change and selects the first item, which runs
 * StartLayout before the label, checkbox, button and combo-box layout is applied. StartLayout
 * detaches the previous strategy's Execute and the previous grid cell-click handler, then installs
 * new FiveOfElevenCodeTransformLocateBravery objects for both. It then clears the inputs and lets
 * PlayDenomination attach the new Execute. This detach-then-attach order keeps handlers from
 * piling up on repeated selection changes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;

namespace GameBot
{
    public partial class FiveOfElevenCodeTransform
    {
        #region 五星定位膽----FiveOfElevenCodeTransformPositioningBile
        public partial class FiveOfElevenCodeTransformPositioningBile : iPlayClass
        {        
            #region [Variable]
            private MainForm m_oMainFormObject = null;
            #endregion
        
            #region [Constructor]

            #region FiveOfElevenCodeTransformPositioningBile(建構式)
            /// <summary>
            /// 建構式
            /// </summary>
            /// <param name="p_oMainFormobject">form主畫面</param>
            public FiveOfElevenCodeTransformPositioningBile(MainForm p_oMainFormobject)
            {
                m_oMainFormObject = p_oMainFormobject;
                // The selected text of cboPlayHeader picks which menu entry supplies the
                // denomination list.
                ComboBox cboPlayHeader_ = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayDenomination = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
                List<string> cDLsTemp = new List<string>();
                string[] cDLsPlayDenomination;

                // The menu entry is the first app_menu item whose title contains the header text,
                // and it is looked up again on every pass. The loop copies each realdata entry's
                // app_methodname in list order.
                for (int cDI = 0; cDI < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata.Count; cDI++)
                {
                    cDLsTemp.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata[cDI].app_methodname);
                }

                cDLsPlayDenomination = cDLsTemp.ToArray();
                // Items.Clear resets the selection to -1, so the later SelectedIndex = 0 is a real
                // change and raises SelectedIndexChanged.
                cboPlayDenomination.Items.Clear();
                cboPlayDenomination.Items.AddRange(cDLsPlayDenomination);                
                // Removing before adding keeps this instance's StartLayout from being attached
                // twice to the same combo box.
                cboPlayDenomination.SelectedIndexChanged -= StartLayout;
                cboPlayDenomination.SelectedIndexChanged += StartLayout;
                // Raises StartLayout once, before the layout calls below, so handlers are wired
                // and inputs cleared before positions are set. This step needs at least one
                // denomination entry.
                cboPlayDenomination.SelectedIndex = 0;
                ShowHideAndMoveLabel();
                ShowAndHideCheckBox();
                MoveButton();
                MoveComboBox();
            }
            #endregion

            #endregion

            #region [Method]

            #region PlayDenomination(玩法籌碼操作)
            /// <summary>
            /// 玩法籌碼操作
            /// </summary>
            public void PlayDenomination()
            {
                Button btnAddCodeRotationNumber = m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                Button btnEditCodeRotationNumber = m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
                // Falls back to a new FiveOfElevenCodeTransformLocateBravery only when no strategy
                // has been chosen yet. After StartLayout the strategy is already set, so this
                // branch is skipped.
                if (m_I_PlayStrategy == null)
                {
                    m_I_PlayStrategy = new FiveOfElevenCodeTransformLocateBravery(m_oMainFormObject);//预设五星定位玩法
                }
                // Both buttons share one Execute, which tells add from edit by the button text.
                // Each call adds one more subscription, so the previous one must be removed, as
                // StartLayout does, before this runs again.
                btnAddCodeRotationNumber.Click += m_I_PlayStrategy.Execute;
                btnEditCodeRotationNumber.Click += m_I_PlayStrategy.Execute;
            }
            #endregion

            #region ChoiceStrategy(套用玩法提交的策略)
            /// <summary>
            /// 套用玩法提交的策略
            /// </summary>
            /// <param name="p_I_PlayStrategy">玩法策略</param>
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                // Replaces the strategy reference only; detaching the old Execute from the buttons
                // is done separately in StartLayout.
                m_I_PlayStrategy = p_I_PlayStrategy;
            }
            #endregion

            #region StartLayout(判斷是否重新啟動)
            /// <summary>
            /// 判斷是否重新啟動
            /// </summary>
            private void StartLayout(object sender, EventArgs e)
            {
                ComboBox cboPlayDenomination = (sender as ComboBox);
                Button btnAddCodeRotationNumber = m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                Button btnEditCodeRotationNumber = m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
                DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                // The old strategy's Execute has to be detached before the reference is replaced,
                // because afterwards the old delegate can no longer be named.
                if (m_I_PlayStrategy != null)
                {
                    btnAddCodeRotationNumber.Click -= m_I_PlayStrategy.Execute;
                    btnEditCodeRotationNumber.Click -= m_I_PlayStrategy.Execute;
                }
                // The cell-click handler is a static on MainForm, so the one left by an earlier
                // layout is detached before the new one is attached to the grid.
                if (MainForm.m_I_CodeTransformCellClick != null)
                {
                    dgvCodeRotationNumberList.CellClick -= MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick;
                }
                // The cell-click handler and the submit strategy are two separate
                // FiveOfElevenCodeTransformLocateBravery instances created on the same form.
                MainForm.m_I_CodeTransformCellClick = new FiveOfElevenCodeTransformLocateBravery(m_oMainFormObject);
                dgvCodeRotationNumberList.CellClick += MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick;
                ChoiceStrategy(new FiveOfElevenCodeTransformLocateBravery(m_oMainFormObject));//设定玩法
                // Clearing comes before PlayDenomination, so the new Execute starts from empty
                // inputs and an empty grid.
                ClearControlvalue();
                PlayDenomination();
            }
            #endregion

            #region ShowHideAndMoveLabel(顯示和隱藏移動Label)
            /// <summary>
            /// 顯示和隱藏移動Label
            /// </summary>
            private void ShowHideAndMoveLabel()
            {
                Label labFirstNumber = m_oMainFormObject.Controls.Find("labFirstNumber", true).FirstOrDefault() as Label;
                Label labSecondNumber = m_oMainFormObject.Controls.Find("labSecondNumber", true).FirstOrDefault() as Label;
                Label labThirdNumber = m_oMainFormObject.Controls.Find("labThirdNumber", true).FirstOrDefault() as Label;
                Label labCheckNumberinfo = m_oMainFormObject.Controls.Find("labCheckNumberinfo", true).FirstOrDefault() as Label;
                Label labChangeNumberRule = m_oMainFormObject.Controls.Find("labChangeNumberRule", true).FirstOrDefault() as Label;
                Label labDoubleMode = m_oMainFormObject.Controls.Find("labDoubleMode", true).FirstOrDefault() as Label;
                Label labInputNumber = m_oMainFormObject.Controls.Find("labInputNumber", true).FirstOrDefault() as Label;
                // All three position labels are shown. Only the first two get new text; the third
                // keeps whatever text it already has.
                labFirstNumber.Visible = true;
                labSecondNumber.Visible = true;
                labThirdNumber.Visible = true;
                labCheckNumberinfo.Visible = false;

                labFirstNumber.Text = "第一位";
                labSecondNumber.Text = "第二位";

                // The labels sit at X = 4 and the combo boxes at X = 70, with Y offsets of 426/456
                // for the labels and 421/451 for the combo boxes, so each combo box sits 5 px
                // above its label. For example, with labInputNumber at Y = 10, the labels land at
                // 436 and 466.
                labChangeNumberRule.Location = new Point(4, (labInputNumber.Location.Y + 426));
                labDoubleMode.Location = new Point(4, (labInputNumber.Location.Y + 456));
            }
            #endregion            

            #region ShowAndHideCheckBox(顯示和隱藏CheckBox)
            /// <summary>
            /// 顯示和隱藏CheckBox
            /// </summary>
            private void ShowAndHideCheckBox()
            {
                // All three bars and their all-select boxes are shown, while the single/double and
                // guess-median groups are hidden.
                CheckBox chk = m_oMainFormObject.Controls.Find("chkFirstBarAllSelect", true).FirstOrDefault() as CheckBox;
                chk.Visible = true;
                chk = m_oMainFormObject.Controls.Find("chkSecondBarAllSelect", true).FirstOrDefault() as CheckBox;
                chk.Visible = true;
                chk = m_oMainFormObject.Controls.Find("chkThirdBarAllSelect", true).FirstOrDefault() as CheckBox;
                chk.Visible = true;
                chk = m_oMainFormObject.Controls.Find("chkSingleAndDoubleBarAllSelect", true).FirstOrDefault() as CheckBox;
                chk.Visible = false;
                chk = m_oMainFormObject.Controls.Find("chkGuessMedianBarAllSelect", true).FirstOrDefault() as CheckBox;
                chk.Visible = false;
                for (int cDI = 1; cDI <= 11; cDI++)
                {
                    chk = m_oMainFormObject.Controls.Find("chkFirstBarRandNumber" + cDI, true).FirstOrDefault() as CheckBox;
                    chk.Visible = true;
                }
                for (int cDI = 1; cDI <= 11; cDI++)
                {
                    chk = m_oMainFormObject.Controls.Find("chkSecondBarRandNumber" + cDI, true).FirstOrDefault() as CheckBox;
                    chk.Visible = true;
                }
                for (int cDI = 1; cDI <= 11; cDI++)
                {
                    chk = m_oMainFormObject.Controls.Find("chkThirdBarRandNumber" + cDI, true).FirstOrDefault() as CheckBox;
                    chk.Visible = true;
                }
                for (int cDI = 0; cDI <= 5; cDI++)
                {
                    chk = m_oMainFormObject.Controls.Find("chkSingleAndDouble" + cDI, true).FirstOrDefault() as CheckBox;
                    chk.Visible = false;
                }
                for (int cDI = 1; cDI <= 7; cDI++)
                {
                    chk = m_oMainFormObject.Controls.Find("chkGuessMedian" + cDI, true).FirstOrDefault() as CheckBox;
                    chk.Visible = false;
                }
            }
            #endregion

            #region MoveButton(移動指定按鈕)
            /// <summary>
            /// 移動指定按鈕
            /// </summary>
            private void MoveButton()
            {
                Button btnAddCodeRotationNumber = m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                Button btnEditCodeRotationNumber = m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
                Button btnDeleteCodeRotationNumber = m_oMainFormObject.Controls.Find("btnDeleteCodeRotationNumber", true).FirstOrDefault() as Button;
                Button btnClearCodeRotationNumber = m_oMainFormObject.Controls.Find("btnClearCodeRotationNumber", true).FirstOrDefault() as Button;

                // The four buttons keep their X position and move to Y = 360, below the three
                // bars; the one-bar layout uses 220.
                btnAddCodeRotationNumber.Location = new Point(btnAddCodeRotationNumber.Location.X, 360);
                btnEditCodeRotationNumber.Location = new Point(btnEditCodeRotationNumber.Location.X, 360);
                btnDeleteCodeRotationNumber.Location = new Point(btnDeleteCodeRotationNumber.Location.X, 360);
                btnClearCodeRotationNumber.Location = new Point(btnClearCodeRotationNumber.Location.X, 360);
            }
            #endregion

            #region MoveComboBox(移動指定ComboBox)
            /// <summary>
            /// 移動指定ComboBox
            /// </summary>
            private void MoveComboBox()
            {
                ComboBox cboBetChangeNumberRule = m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
                ComboBox cboBetDoubleMode = m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;
                Label labInputNumber = m_oMainFormObject.Controls.Find("labInputNumber", true).FirstOrDefault() as Label;
                // These offsets pair with the label offsets in ShowHideAndMoveLabel, so the rule
                // and double-mode rows stay 30 px apart.
                cboBetChangeNumberRule.Location = new Point(70, (labInputNumber.Location.Y + 421));
                cboBetDoubleMode.Location = new Point(70, (labInputNumber.Location.Y + 451));
            }
            #endregion
            #endregion
        }
        #endregion

    }
}
