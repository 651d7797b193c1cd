/*
 * Lays out the form for the 单选 and 通选 variants of the 杂六 code-transform play, in the same sequence
 * as the colour variant. The constructor fills the denomination combo box from the matching
 * bet-data menu entry and selects its first item, which runs StartLayout. StartLayout detaches the
 * previous strategy and cell-click handlers, adjusts the layout, stores single-play or
 * general-play objects in the shared static fields, reattaches the grid handler, resets inputs and
 * calls PlayDenomination to bind the add and edit buttons.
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
        //快三变位-杂六玩法
        public partial class K3CodeTransformZaLiu : iPlayClass
        {
            #region -- 通用属性部分 --
            /// <summary>
            /// Assigned first in the constructor because every control lookup in this class goes
            /// through this form.
            /// </summary>
            private MainForm m_oMainFormObject; //定义公用对象，初始化时设置对象才可使用
            #endregion

            #region -- 构造函数部分 --
            /// <summary>
            /// 初始化播放器玩法层级与面板
            /// </summary>
            /// <param name="p_oMainFormobject">窗体对象</param>
            public K3CodeTransformZaLiu(MainForm p_oMainFormobject)
            {
                //初始化对象
                m_oMainFormObject = p_oMainFormobject;

                //读取玩法相关下拉式列表
                ComboBox cboPlayHeader_ = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayTypes_ = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayDenomination_ = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
                #region 绑定玩法分盘
                List<string> strNumber_ = new List<string>();
                // Collects each realdata app_methodname from the first app_menu entry whose title
                // contains the selected header; no match makes Find return null and the .data
                // access throw.
                for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata.Count; i++)
                {
                    strNumber_.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata[i].app_methodname);
                }
                string[] strNumberItems = strNumber_.ToArray();

                cboPlayTypes_.SelectedIndex = 0;
                // Clearing leaves the index at -1, so setting 0 after subscribing raises
                // SelectedIndexChanged and lays out the first play at once; an empty list makes
                // that assignment throw.
                cboPlayDenomination_.Items.Clear();
                cboPlayDenomination_.Items.AddRange(strNumberItems);
                cboPlayDenomination_.SelectedIndexChanged += StartLayout;
                cboPlayDenomination_.SelectedIndex = 0;
                #endregion

                //改变玩法面板大小
                ChangePanelSize();
            }
            #endregion

            #region -- 玩法区开奖号码部分 --
            /// <summary>
            /// Attaches the stored strategy's Execute to add and edit, falling back to a
            /// single-play strategy if none is stored yet.
            /// </summary>
            public void PlayDenomination()
            {
                //添加与编辑按钮绑定复式按钮
                Button btnAddCodeRotationNumber_ = m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                Button btnEditCodeRotationNumber_ = m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
                if (K3CodeTransform.m_I_PlayStrategy == null)
                {
                    K3CodeTransform.m_I_PlayStrategy = new K3CodeTransformZaLiuSinglePlay(m_oMainFormObject);
                }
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
                // Writes the static field shared with the colour variant, so the class that ran
                // StartLayout last decides which Execute PlayDenomination binds.
                K3CodeTransform.m_I_PlayStrategy = p_I_PlayStrategy;
            }

            /// <summary>
            /// 选择窗体播放期号模式回调函数
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            private void StartLayout(object sender, EventArgs e)
            {
                ComboBox thisComboBox_ = sender as ComboBox;
                Button btnAddCodeRotationNumber_ = m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                Button btnEditCodeRotationNumber_ = m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
                DataGridView dgvCodeRotationNumberList_ = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                // Detach happens before the switch replaces the stored objects, since -= only
                // removes a delegate bound to the same instance that was added.
                if (K3CodeTransform.m_I_PlayStrategy != null)
                {
                    btnAddCodeRotationNumber_.Click -= K3CodeTransform.m_I_PlayStrategy.Execute;
                    btnEditCodeRotationNumber_.Click -= K3CodeTransform.m_I_PlayStrategy.Execute;
                }

                if (MainForm.m_I_CodeTransformCellClick != null)
                {
                    dgvCodeRotationNumberList_.CellClick -= MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick;
                }
                // Only 单选 and 通选 are handled; another name keeps the previous objects, and if no
                // cell-click object was ever stored the += below throws.
                switch (thisComboBox_.SelectedItem.ToString())
                {
                    case "单选":
                        //调整彩种布局
                        ShowAndHideBar(0);
                        // The -30 offset shifts the buttons up 30 px, e.g. the add button to (10,
                        // 190).
                        MoveButton(-30);
                        MoveComboBox(-30);
                        ShowAndModifyLabel(-30);
                        // The cell-click object and the strategy are separate instances of the
                        // single-play class.
                        MainForm.m_I_CodeTransformCellClick = new K3CodeTransformZaLiuSinglePlay(m_oMainFormObject);
                        ChoiceStrategy(new K3CodeTransformZaLiuSinglePlay(m_oMainFormObject));
                        break;
                    case "通选":
                        //调整彩种布局
                        ShowAndHideBar(1);
                        MoveButton(-30);
                        MoveComboBox(-30);
                        ShowAndModifyLabel(-30);
                        // 通选 gets its own pair of general-play instances and passes flag 1 to
                        // ShowAndHideBar.
                        MainForm.m_I_CodeTransformCellClick = new K3CodeTransformZaLiuGeneralPlay(m_oMainFormObject);
                        ChoiceStrategy(new K3CodeTransformZaLiuGeneralPlay(m_oMainFormObject));
                        break;
                }

                // Reattaches the grid handler of the newly stored object, matching the removal
                // above.
                dgvCodeRotationNumberList_.CellClick += MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick;
                ClearContent();
                // Binds the buttons last, after the old strategy was detached.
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

                // With moveY_ = -30 the two labels sit 4 px right of labPlayName and 278 and 308
                // px below it.
                labChangeNumberRule_.Location = new Point(labPlayName_.Location.X + 4, labPlayName_.Location.Y + 308 + moveY_);
                labDoubleMode_.Location = new Point(labPlayName_.Location.X + 4, labPlayName_.Location.Y + 338 + moveY_);

                Label labDareFirst_ = m_oMainFormObject.Controls.Find("labDareFirst", true).FirstOrDefault() as Label;
                Label labDareSecond_ = m_oMainFormObject.Controls.Find("labDareSecond", true).FirstOrDefault() as Label;
                // Both dare labels are hidden for these variants.
                labDareFirst_.Visible = false;
                labDareSecond_.Visible = false;
            }
            #endregion
        }
    }

}
