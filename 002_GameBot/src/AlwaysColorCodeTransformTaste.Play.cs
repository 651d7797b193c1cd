/*
 * Drives play selection for this game mode through a chain of combo-box events: the constructor
 * trims and selects cboPlayTypes, whose change fills cboPlayDenomination from the lottery menu
 * data, whose change runs StartLayout. StartLayout detaches the current strategy's Execute from
 * the add and edit buttons and the current cell-click handler from the list, applies the layout
 * for the chosen play, and stores new play objects in the static
 * AlwaysColorCodeTransform.m_I_PlayStrategy and MainForm.m_I_CodeTransformCellClick.
 * PlayDenomination then reattaches the strategy to both buttons. Detaching must come before the
 * static fields are replaced, because removing a handler only works with the same instance that
 * was added.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    partial class AlwaysColorCodeTransform
    {
        #region public class AlwaysColorCodeTransformTaste : iPlayClass
        /// <summary>
        /// 一帆风顺
        /// </summary>
        public partial class AlwaysColorCodeTransformTaste : iPlayClass
        {
            /// <summary>
            /// Form whose controls are found by name; it is also passed to every play object
            /// created here.
            /// </summary>
            private MainForm m_oMainFormObject;

            #region public AlwaysColorCodeTransformTaste(MainForm p_oMainFormobject)
            /// <summary>
            /// constructor。
            /// </summary>
            public AlwaysColorCodeTransformTaste(MainForm p_oMainFormobject)
            {
                this.m_oMainFormObject = p_oMainFormobject;
                ComboBox cboPlayTypes = this.m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                // The two entries are removed from the shared combo box, so they are not offered
                // while this mode is active.
                cboPlayTypes.Items.Remove("五星其它");
                cboPlayTypes.Items.Remove("猜不出");
                // Removing before adding keeps a single subscription even if this constructor runs
                // more than once on the same form.
                cboPlayTypes.SelectedIndexChanged -= cboPlayTypes_SelectedIndexChanged;
                cboPlayTypes.SelectedIndexChanged += cboPlayTypes_SelectedIndexChanged;
                // Selecting the first entry raises SelectedIndexChanged when the index changes,
                // which fills the play-name list and, through StartLayout, lays out the first
                // play.
                cboPlayTypes.SelectedIndex = 0;
            }
            #endregion

            #region private void cboPlayTypes_SelectedIndexChanged(object sender, EventArgs e)
            /// <summary>
            /// 下拉式選單變更選項
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            private void cboPlayTypes_SelectedIndexChanged(object sender, EventArgs e)
            {
                ComboBox cboPlayHeader_ = this.m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayTypes_ = this.m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayDenomination = this.m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;

                string[] nLssAstPlayName;
                List<string> lsPlayName = new List<string>();
                List<LotteryMenuData> menuData = new List<LotteryMenuData>();

                // Keeps menu entries whose title contains the selected header text; the header
                // combo box must have a selected item.
                menuData = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.FindAll(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString()));

                // Finds the entry whose gtitle equals the selected play type, repeating the lookup
                // on each pass, and copies each realdata app_methodname into the list in order.
                for (int i = 0; i < menuData.Find(x => x.data.gtitle.ToString() == cboPlayTypes_.SelectedItem.ToString()).data.realdata.Count; i++)
                {
                    lsPlayName.Add(menuData.Find(x => x.data.gtitle.ToString() == cboPlayTypes_.SelectedItem.ToString()).data.realdata[i].app_methodname);
                }

                nLssAstPlayName = lsPlayName.ToArray();
                cboPlayDenomination.Items.Clear();
                cboPlayDenomination.Items.AddRange(nLssAstPlayName);
                // Same remove-then-add pattern, so StartLayout runs once per selection change.
                cboPlayDenomination.SelectedIndexChanged -= StartLayout;
                cboPlayDenomination.SelectedIndexChanged += StartLayout;
                // Items.Clear above resets the selection, so setting index 0 is a change and runs
                // StartLayout for the first play name.
                cboPlayDenomination.SelectedIndex = 0;
            }
            #endregion

            #region public void PlayDenomination()
            /// <summary>
            /// 玩法種類
            /// </summary>
            public void PlayDenomination()
            {
                Button btnAddCodeRotationNumber = this.m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                Button btnEditCodeRotationNumber = this.m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;

                // Creates a 一帆风顺 strategy when none has been chosen yet; StartLayout normally sets
                // one through ChoiceStrategy before calling here.
                if (AlwaysColorCodeTransform.m_I_PlayStrategy == null)
                {
                    AlwaysColorCodeTransform.m_I_PlayStrategy = new AlwaysColorCodeTransformTastePlay(this.m_oMainFormObject);
                }

                // Both buttons share Execute, which tells them apart by caption; each call adds
                // another subscription, so the old one must be removed first, as StartLayout does.
                btnAddCodeRotationNumber.Click += AlwaysColorCodeTransform.m_I_PlayStrategy.Execute;
                btnEditCodeRotationNumber.Click += AlwaysColorCodeTransform.m_I_PlayStrategy.Execute;
            }
            #endregion

            #region private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            /// <summary>
            /// 產生玩法策略
            /// </summary>
            /// <param name="p_I_PlayStrategy"></param>
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                // Only writes the static field; the button bindings are changed by StartLayout and
                // PlayDenomination.
                AlwaysColorCodeTransform.m_I_PlayStrategy = p_I_PlayStrategy;
            }
            #endregion

            #region private void StartLayout(object sender, EventArgs e)
            /// <summary>
            /// comboBox 分割类型
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            private void StartLayout(object sender, EventArgs e)
            {
                ComboBox cboPlayDenomination = sender as ComboBox;
                Label labCheckNumberinfo = this.m_oMainFormObject.Controls.Find("labCheckNumberinfo", true).FirstOrDefault() as Label;
                Button btnAddCodeRotationNumber = this.m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                Button btnEditCodeRotationNumber = this.m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
                DataGridView dgvCodeRotationNumberList = this.m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                labCheckNumberinfo.Visible = false;

                // Detach the outgoing strategy before the switch replaces it; otherwise its
                // Execute would keep firing alongside the new one.
                if (AlwaysColorCodeTransform.m_I_PlayStrategy != null)
                {
                    btnAddCodeRotationNumber.Click -= AlwaysColorCodeTransform.m_I_PlayStrategy.Execute;
                    btnEditCodeRotationNumber.Click -= AlwaysColorCodeTransform.m_I_PlayStrategy.Execute;
                }

                if (MainForm.m_I_CodeTransformCellClick != null)
                {
                    dgvCodeRotationNumberList.CellClick -= MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick;
                }

                NeedsCloseObject(m_oMainFormObject);

                // Each play name chooses a layout and a play class; the four names in the first
                // group share one class and the five 猜N不出 names share another.
                switch (cboPlayDenomination.SelectedItem.ToString())
                {
                    case "一帆风顺":
                    case "好事成双":
                    case "三星报喜":
                    case "四季发财":
                        this.GeneralLayout();
                        MainForm.m_I_CodeTransformCellClick = new AlwaysColorCodeTransformTastePlay(this.m_oMainFormObject);
                        // The cell-click handler and the button strategy are two separate
                        // instances of the same class.
                        this.ChoiceStrategy(new AlwaysColorCodeTransformTastePlay(this.m_oMainFormObject));
                        break;
                    case "猜1不出":
                    case "猜2不出":
                    case "猜3不出":
                    case "猜4不出":
                    case "猜5不出":
                        this.GeneralLayout();
                        MainForm.m_I_CodeTransformCellClick = new AlwaysColorCodeTransformGuessUnshownPlay(this.m_oMainFormObject);
                        this.ChoiceStrategy(new AlwaysColorCodeTransformGuessUnshownPlay(this.m_oMainFormObject));
                        break;
                    case "五星梭哈":
                        this.StudLayout();
                        MainForm.m_I_CodeTransformCellClick = new AlwaysColorCodeTransformStudPlay(this.m_oMainFormObject);
                        this.ChoiceStrategy(new AlwaysColorCodeTransformStudPlay(this.m_oMainFormObject));
                        break;
                    case "总和大小单双":
                        this.SumSizeLayout();
                        MainForm.m_I_CodeTransformCellClick = new AlwaysColorCodeTransformSumSizePlay(this.m_oMainFormObject);
                        this.ChoiceStrategy(new AlwaysColorCodeTransformSumSizePlay(this.m_oMainFormObject));
                        break;
                    case "百家乐":
                        this.BaccaratLayout();
                        MainForm.m_I_CodeTransformCellClick = new AlwaysColorCodeTransformBaccaratPlay(this.m_oMainFormObject);
                        this.ChoiceStrategy(new AlwaysColorCodeTransformBaccaratPlay(this.m_oMainFormObject));
                        break;
                    // An unlisted name changes no layout and leaves both static fields as they
                    // were, so the previous handlers are attached again below.
                    default:
                        break;
                }

                // Attached after the switch so the handler is the newly chosen one; the earlier
                // one was removed above.
                dgvCodeRotationNumberList.CellClick += (MainForm.m_I_CodeTransformCellClick as iCodeTransformCellClick).dgvCodeRotationNumberList_CellClick;
                this.ClearContent();
                // Binds the new strategy's Execute to the add and edit buttons, completing the
                // swap begun by the detaches above.
                this.PlayDenomination();
            }
            #endregion

            #region private void GeneralLayout()
            /// <summary>
            /// 一般版型
            /// </summary>
            private void GeneralLayout()
            {
                // The four layout methods run the same steps in the same order and differ only in
                // which ShowAndHideBar variant is called second.
                this.ShowAndModifyLabel();
                this.ShowAndHideBar();
                this.MoveButton();
                this.MoveComboBox();
                this.MoveNumericUpDown();
                this.MoveTextBox();
                this.ChangePanelSize();
            }
            #endregion

            #region private void SumSizeLayout()
            /// <summary>
            /// 总和大小单双版型
            /// </summary>
            private void SumSizeLayout()
            {
                this.ShowAndModifyLabel();
                this.ShowAndHideBarForSumSize();
                this.MoveButton();
                this.MoveComboBox();
                this.MoveNumericUpDown();
                this.MoveTextBox();
                this.ChangePanelSize();
            }
            #endregion

            #region private void StudLayout()
            /// <summary>
            /// 梭哈版型
            /// </summary>
            private void StudLayout()
            {
                this.ShowAndModifyLabel();
                this.ShowAndHideBarForStud();
                this.MoveButton();
                this.MoveComboBox();
                this.MoveNumericUpDown();
                this.MoveTextBox();
                this.ChangePanelSize();
            }
            #endregion

            #region private void BaccaratLayout()
            /// <summary>
            /// 百家乐版型
            /// </summary>
            private void BaccaratLayout()
            {
                this.ShowAndModifyLabel();
                this.ShowAndHideBarForBaccarat();
                this.MoveButton();
                this.MoveComboBox();
                this.MoveNumericUpDown();
                this.MoveTextBox();
                this.ChangePanelSize();
            }
            #endregion
        }
        #endregion
    }
}
