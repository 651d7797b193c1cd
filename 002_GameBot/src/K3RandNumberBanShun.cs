/*
 * Sets up the 快三半顺 single-entry play screen on the main form. The constructor fills the
 * denomination combo from the betting data, then selects its first entry so that StartLayout runs
 * right away. PlayDenomination wires the strategy held in the static MainForm.m_I_PlayGameStrategy
 * to the refresh and save buttons, and ChoiceStrategy replaces that strategy. Because that field
 * is static, it is shared with every other play class that reads or sets it.
 */
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using System;

namespace GameBot
{
    partial class K3RandNumber
    {
        #region 快三半顺单式玩法界面控制
        /// <summary>
        /// 快三半顺单式玩法界面控制
        /// </summary>
        public partial class K3RandNumberBanShun : iPlayClass
        {
            //***************************投注窗口样式渲染控制项*****************************//
            MainForm m_oMainFormObject;

            #region 快三半顺玩法选择
            /// <summary>
            /// 构造函数
            /// </summary>
            /// <param name="p_oMainFormobject">主界面对象的后选项</param>

            public K3RandNumberBanShun(MainForm p_oMainFormobject)
            {
                this.m_oMainFormObject = p_oMainFormobject;
                ComboBox l_cboPlayHeader_ = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                ComboBox l_cboPlayTypes_ = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                ComboBox l_cboPlayDenomination = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;

                List<string> l_lisPlayDenomination = new List<string>();
                // The menu entry is the first app_menu item whose title contains the play header's
                // selected text. Each realdata item adds its app_methodname in order, so three
                // realdata items give three combo entries. If no title matches, Find returns null
                // and the next member access throws.
                for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(l_cboPlayHeader_.SelectedItem.ToString())).data.realdata.Count; i++)
                {
                    l_lisPlayDenomination.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(l_cboPlayHeader_.SelectedItem.ToString())).data.realdata[i].app_methodname);
                }

                string[] l_strPlayDenomination_ = l_lisPlayDenomination.ToArray();

                l_cboPlayTypes_.SelectedIndex = 0;
                l_cboPlayDenomination.Items.Clear();
                l_cboPlayDenomination.Items.AddRange(l_strPlayDenomination_);
                // The handler must be attached before index 0 is set below. Items.Clear leaves
                // SelectedIndex at -1, so setting 0 raises SelectedIndexChanged and lays the
                // screen out once at startup. With an empty realdata list, setting index 0 throws
                // ArgumentOutOfRangeException.
                l_cboPlayDenomination.SelectedIndexChanged += new System.EventHandler(StartLayout);

                l_cboPlayDenomination.SelectedIndex = 0;
            }
            #endregion

            /// <summary>
            /// 加入随机事件
            /// </summary>
            public void PlayDenomination()
            {
                Button l_btnRefreshRandNumber_ = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;

                // A single-play strategy is created only when none exists yet. A strategy chosen
                // earlier is kept and wired as it is.
                if (MainForm.m_I_PlayGameStrategy == null)
                {
                    MainForm.m_I_PlayGameStrategy = new K3RandNumberBanShunSinglePlay(m_oMainFormObject);
                }

                // Each call adds another subscription. Callers must first remove the previous
                // strategy's Execute, or one click would run it more than once.
                l_btnRefreshRandNumber_.Click += new System.EventHandler(MainForm.m_I_PlayGameStrategy.Execute);

                m_oMainFormObject.btnSaveProgramSet.Click += new System.EventHandler(MainForm.m_I_PlayGameStrategy.Execute);

            }

            /// <summary>
            /// 玩法类型切换控制
            /// </summary>
            /// <param name="p_I_PlayStrategy"></param>
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                // Writes the static field, so the choice affects every screen that reads
                // MainForm.m_I_PlayGameStrategy.
                MainForm.m_I_PlayGameStrategy = p_I_PlayStrategy;
            }
            //***************************投注窗口样式渲染控制项*****************************//
        }
        #endregion
    }
}
