/*
 * Drives the options panel for the optional-position play types. Picking a play type fills the
 * denomination combo box from BetData's menu data. Picking a denomination lays out the controls
 * and installs a matching strategy in the shared static MainForm.m_I_PlayGameStrategy. Controls
 * are looked up by name on each use rather than held in fields. The strategy's Execute is wired to
 * both the refresh button and the save button. So switching denominations must detach the old
 * strategy before replacing it, then attach the new one and put the program-save handler back
 * after it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    partial class AlwaysColorRandNumber
    {
        public partial class AlwaysColorRandNumberOptional : iPlayClass
        {
            /// <summary>
            /// Form whose controls every method here finds by name; the constructor sets it before
            /// any handler is attached.
            /// </summary>
            private MainForm m_oMainFormObject;

            public AlwaysColorRandNumberOptional(MainForm p_oMainFormobject)
            {
                m_oMainFormObject = p_oMainFormobject;
                ComboBox cboPlayTypes = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                // Removing before adding keeps this instance's handler subscribed at most once.
                cboPlayTypes.SelectedIndexChanged -= cboPlayTypes_SelectedIndexChanged;
                cboPlayTypes.SelectedIndexChanged += cboPlayTypes_SelectedIndexChanged;
                // Setting the index raises SelectedIndexChanged only when the value actually
                // changes; that handler then fills the denomination list, which in turn builds the
                // first layout through StartLayout.
                cboPlayTypes.SelectedIndex = 0;
                ShowAndHideBar();
            }

            /// <summary>
            /// Creates the duplex strategy as the default when none is installed yet, then
            /// subscribes the current strategy's Execute to both the refresh and the save buttons.
            /// StartLayout calls this only after detaching the previous strategy's Execute, so each
            /// click runs Execute once.
            /// </summary>
            public void PlayDenomination()
            {
                Button btnRefreshRandNumber_ = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;

                if (MainForm.m_I_PlayGameStrategy == null)
                {
                    MainForm.m_I_PlayGameStrategy = new AlwaysColorRandNumberOptionalDuplex(m_oMainFormObject);
                }

                btnRefreshRandNumber_.Click += MainForm.m_I_PlayGameStrategy.Execute;
                m_oMainFormObject.btnSaveProgramSet.Click += MainForm.m_I_PlayGameStrategy.Execute;
            }

            /// <summary>
            /// Only swaps the shared static reference and leaves button subscriptions alone, so
            /// callers detach the old Execute first and call PlayDenomination afterwards.
            /// </summary>
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                MainForm.m_I_PlayGameStrategy = p_I_PlayStrategy;
            }

            /// <summary>
            /// Rebuilds the denomination options for the chosen play type. Each branch finds the
            /// app_menu entry whose gtitle contains the play-type text, compared
            /// case-insensitively, and collects the app_methodname of every realdata item. A play
            /// type with no case leaves the list empty.
            /// </summary>
            private void cboPlayTypes_SelectedIndexChanged(object sender,EventArgs e)
            {
                ComboBox cboPlayHeader_ = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayTypes_ = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayDenomination_ = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
                List<String> nLstPlaySelect_ = new List<String>();
                Int32 iMenuIndex_ = 0;
                //玩法 
                switch (cboPlayTypes_.SelectedItem.ToString())
                {
                    //在数据的任选玩法中搜寻所选玩法的所有选项
                    case "任选二":
                        // List.Find returns the first menu whose title contains the text; the same
                        // lookup is evaluated again for the loop bound and for each added item.
                        for (Int32 i=0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(Typeitem => Typeitem.data.gtitle.IndexOf("任选二", StringComparison.OrdinalIgnoreCase) >= 0).data.realdata.Count; i++)
                        {
                             nLstPlaySelect_.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(Typeitem => Typeitem.data.gtitle.IndexOf("任选二", StringComparison.OrdinalIgnoreCase) >= 0).data.realdata[i].app_methodname);
                        }
                        break;
                    case "任选三":
                        // Linear search for the first matching menu; if none matches, iMenuIndex_
                        // stays 0 and the first menu's options are listed.
                        for (Int32 j = 0; j < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Count; j++)
                        {
                            // Matches against the selected item text itself, so this branch and
                            // the 任选四 one differ only in that text.
                            if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[j].data.gtitle.IndexOf(cboPlayTypes_.SelectedItem.ToString(), StringComparison.OrdinalIgnoreCase) >= 0)
                            {
                                iMenuIndex_ = j;
                                break;
                            }
                        }
                        for (Int32 i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[iMenuIndex_].data.realdata.Count; i++)
                        {
                            nLstPlaySelect_.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[iMenuIndex_].data.realdata[i].app_methodname);
                        }
                        break;
                    case "任选四":
                        for (Int32 j = 0; j < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Count; j++)
                        {
                            if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[j].data.gtitle.IndexOf(cboPlayTypes_.SelectedItem.ToString(), StringComparison.OrdinalIgnoreCase) >= 0)
                            {
                                iMenuIndex_ = j;
                                break;
                            }
                        }
                        for (Int32 i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[iMenuIndex_].data.realdata.Count; i++)
                        {
                            nLstPlaySelect_.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[iMenuIndex_].data.realdata[i].app_methodname);
                        }
                        break;
                }

                String[] sLstSelect_ = nLstPlaySelect_.ToArray();
                // Clearing the items resets SelectedIndex to -1, so the later assignment of 0
                // always counts as a change and raises SelectedIndexChanged; with no options at
                // all, assigning 0 throws ArgumentOutOfRangeException.
                cboPlayDenomination_.Items.Clear();
                cboPlayDenomination_.Items.AddRange((object[])sLstSelect_);
                // This handler runs on every play-type change, so StartLayout is detached before
                // being attached to keep a single subscription from this instance.
                cboPlayDenomination_.SelectedIndexChanged -= StartLayout;
                cboPlayDenomination_.SelectedIndexChanged += StartLayout;
                cboPlayDenomination_.SelectedIndex = 0;
            }

            /// <summary>
            /// Rebuilds the layout and strategy for the chosen denomination. The order of steps
            /// matters. First, the old Execute is detached while MainForm.m_I_PlayGameStrategy
            /// still points at it. Next, the switch installs the new strategy. Finally,
            /// PlayDenomination attaches the new Execute.
            /// </summary>
            private void StartLayout(object sender, EventArgs e)
            {
                ComboBox cboGameTypes_ = sender as ComboBox;
                Button btnRefreshRandNumber_ = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;
                CheckBox chkTen;

                //解除按钮刷新和保存功能的绑定
                if (MainForm.m_I_PlayGameStrategy !=null)
                {
                    btnRefreshRandNumber_.Click -= MainForm.m_I_PlayGameStrategy.Execute;
                    m_oMainFormObject.btnSaveProgramSet.Click -= MainForm.m_I_PlayGameStrategy.Execute;
                }

               
                AlwaysColorRandNumber.NeedsCloseObject(m_oMainFormObject);

                //依据个性选单的选择层级不同，去组织不同的视图组件
                switch (cboGameTypes_.SelectedItem.ToString())
                {
                    case "任选二直选复式":
                        OptionalDuplexLayout();
                        ChoiceStrategy(new AlwaysColorRandNumberOptionalDuplex(m_oMainFormObject));
                        break;
                    case "任选三直选复式":
                        OptionalDuplexLayout();
                        ChoiceStrategy(new AlwaysColorRandNumberOptionalDuplex(m_oMainFormObject));
                        break;
                    case "任选四直选复式":
                        OptionalDuplexLayout();
                        ChoiceStrategy(new AlwaysColorRandNumberOptionalDuplex(m_oMainFormObject));
                        break;
                    case "任选二组选复式":
                        OptionalGroupDuplexLayout();
                    
                        //选中十位与个位
                        chkTen = m_oMainFormObject.Controls.Find("chkOptionalHundred", true).FirstOrDefault() as CheckBox;
                        chkTen.Checked = false;
                        chkTen = m_oMainFormObject.Controls.Find("chkOptionalTen", true).FirstOrDefault() as CheckBox;
                        chkTen.Checked = true;
                        chkTen = m_oMainFormObject.Controls.Find("chkOptionalDigits", true).FirstOrDefault() as CheckBox;
                        chkTen.Checked = true;

                        ChoiceStrategy(new AlwaysColorRandNumberOptionalGroup(m_oMainFormObject));
                        break;
                    // 组三 and 组六 run identical steps, checking all three positions.
                    case "组三":
                        OptionalGroupDuplexLayout();
                    
                        //选中百位、十位与个位
                        chkTen = m_oMainFormObject.Controls.Find("chkOptionalHundred", true).FirstOrDefault() as CheckBox;
                        chkTen.Checked = true;
                        chkTen = m_oMainFormObject.Controls.Find("chkOptionalTen", true).FirstOrDefault() as CheckBox;
                        chkTen.Checked = true;
                        chkTen = m_oMainFormObject.Controls.Find("chkOptionalDigits", true).FirstOrDefault() as CheckBox;
                        chkTen.Checked = true;

                        ChoiceStrategy(new AlwaysColorRandNumberOptionalGroup(m_oMainFormObject));
                        break;
                    case "组六":
                        OptionalGroupDuplexLayout();
                        //选中百位、十位与个位
                        chkTen = m_oMainFormObject.Controls.Find("chkOptionalHundred", true).FirstOrDefault() as CheckBox;
                        chkTen.Checked = true;
                        chkTen = m_oMainFormObject.Controls.Find("chkOptionalTen", true).FirstOrDefault() as CheckBox;
                        chkTen.Checked = true;
                        chkTen = m_oMainFormObject.Controls.Find("chkOptionalDigits", true).FirstOrDefault() as CheckBox;
                        chkTen.Checked = true;

                        ChoiceStrategy(new AlwaysColorRandNumberOptionalGroup(m_oMainFormObject));
                        break;
                    default:
                        break;
                }
                // ClearContent runs after the strategy is chosen, and PlayDenomination then
                // attaches that strategy's Execute to the refresh and save buttons.
                ClearContent();
                PlayDenomination();
                // Removing and re-adding the program-save handler moves it to the end of the save
                // button's invocation list, so the strategy's Execute runs before
                // btnSaveProgramSet_Click on each save click.
                m_oMainFormObject.btnSaveProgramSet.Click -= m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;
                m_oMainFormObject.btnSaveProgramSet.Click += m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;
            }

            //任选二、任选三、任选四的布局
            private void OptionalDuplexLayout()
            {
                // Places the refresh button and preview box at fixed pixel positions, then has the
                // label, check box, numeric input and text box helpers build their controls in
                // that order.
                Button btnRefreshRandNumber_ = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;
                RichTextBox rtfPreviewNumber_ = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                //布局刷新按钮与预览框位置
                btnRefreshRandNumber_.Location = new System.Drawing.Point(215, 350);
                rtfPreviewNumber_.Location = new System.Drawing.Point(8, 383);

                OptionalDuplexLabel();
                OptionalDuplexCheckBox();
                OptionalDuplexNumericUpDown();
                OptionalDuplexTextBox();
            }
        }
    }
}
