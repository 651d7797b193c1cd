/*
 * Sets up the main form for the not-positioning play group. It keeps the add and edit buttons and
 * the number list grid wired to handlers of type AlwaysColorCodeTransformNotPositioningCode.
 * Choosing a play type fills the sub-type combo box from the lottery menu data. Choosing a
 * sub-type runs StartLayout, which unhooks the previous handlers, sets the hint text for that
 * sub-type, then creates and hooks new handlers. The strategy lives in the static m_I_PlayStrategy
 * and the cell click handler in MainForm.m_I_CodeTransformCellClick, so every class using them
 * sees and replaces the same instances.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Linq;

namespace GameBot
{
    partial class AlwaysColorCodeTransform
    {
        /// <summary>
        /// /不定位
        /// </summary>
        public partial class AlwaysColorCodeTransformNotPositioning : iPlayClass
        {
            private MainForm m_oMainFormObject;

            public AlwaysColorCodeTransformNotPositioning(MainForm p_oMainFormobject)
            {
                this.m_oMainFormObject = p_oMainFormobject;
                //绑定玩法类型
                ComboBox cboPlayTypes = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                cboPlayTypes.SelectedIndexChanged += cboPlayTypes_SelectedIndexChanged;
                // The handler is hooked before index 0 is set, so it fills the sub-type list when
                // the index changes.
                cboPlayTypes.SelectedIndex = 0;
                //需要隐藏的控件
                NeedsCloseObject(m_oMainFormObject);
                //修改玩法名称的中奖提示
                ShowAndModifyLabel();
                //设置显示和隐藏bar条
                ShowAndHideBar();
                //移动按钮
                MoveButton();
                //移动下拉框
                MoveComboBox();
                //移动数值框
                MoveNumericUpDown();
                //移动文本框
                MoveTextBox();
                //控制面板大小
                ChangePanelSize();
            }


            /// <summary>
            /// 绑定玩法类型下拉列表
            /// </summary>
            private void cboPlayTypes_SelectedIndexChanged(object sender, EventArgs e)
            {
                //要循环遍历的数据
                ComboBox cboPlayHeader = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                //玩法类型
                ComboBox cboPlayTypes_ = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                //玩法分类
                ComboBox cboPlayDenomination = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
                //玩法子类集合
                List<string> lnStPlayTypes = new List<string>();
                //绑定玩法分类
                string[] stPlayDenomination;
                //当前玩法数据
                LotteryMenuData lotteryMenu = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.data.gtitle.Contains(cboPlayTypes_.SelectedItem.ToString()));
               
                //获得玩法子类
                for (int i = 0; i < lotteryMenu.data.realdata.Count; i++)
                {
                    // The first menu entry whose gtitle contains the selected type's text supplies
                    // the sub-type names, one per realdata item, in order.
                    lnStPlayTypes.Add(lotteryMenu.data.realdata[i].app_methodname);
                }

                stPlayDenomination = lnStPlayTypes.ToArray();
                cboPlayDenomination.Items.Clear();
                cboPlayDenomination.Items.AddRange(stPlayDenomination);
                //移位事件
                cboPlayDenomination.SelectedIndexChanged -= StartLayout;
                cboPlayDenomination.SelectedIndexChanged += StartLayout;
                // Selecting the first sub-type runs StartLayout for it when the index changes.
                cboPlayDenomination.SelectedIndex = 0;

            }

            /// <summary>
            /// 确定玩法类型
            /// </summary>
            public void PlayDenomination()
            {
                Button btnAdd = m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                Button btnEdit = m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;

                // A strategy is created only when none is held. After StartLayout has called
                // ChoiceStrategy one is already set, and that instance is the one hooked.
                if(AlwaysColorCodeTransform.m_I_PlayStrategy == null)
                {
                    AlwaysColorCodeTransform.m_I_PlayStrategy  = new AlwaysColorCodeTransformNotPositioningCode(m_oMainFormObject);  
                }

                // Execute is attached to both buttons, and it tells them apart by the button's
                // text.
                btnAdd.Click += AlwaysColorCodeTransform.m_I_PlayStrategy.Execute;
                btnEdit.Click += AlwaysColorCodeTransform.m_I_PlayStrategy.Execute;
            }


            /// <summary>
            /// 生成玩法类型
            /// </summary>
            /// <param name="p_I_PlayStrategy"></param>
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                // Writes the shared static strategy that PlayDenomination hooks and StartLayout
                // later unhooks.
                m_I_PlayStrategy = p_I_PlayStrategy;
            }

            /// <summary>
            /// 开始移动
            /// </summary>
            private void StartLayout(object sender, EventArgs e)
            {
                ComboBox cboPlayDenomination = sender as ComboBox;

                Label labCheckNumberinfo = m_oMainFormObject.Controls.Find("labCheckNumberinfo", true).FirstOrDefault() as Label;
                Button btnAdd = m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                Button btnEdit = m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
                DataGridView dgvNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                //移除按钮单击事件
                if (m_I_PlayStrategy != null)
                {
                    // The old handlers must be removed while m_I_PlayStrategy still holds the
                    // instance they came from. Once that field is replaced, this code can no
                    // longer detach them, and clicks would reach both the old and new handlers.
                    btnAdd.Click -= m_I_PlayStrategy.Execute;
                    btnEdit.Click -= m_I_PlayStrategy.Execute;
                }
                //移除号码列表单击事件
                if (MainForm.m_I_CodeTransformCellClick != null)
                {
                    // The grid's cell click handler is unhooked the same way, through the static
                    // reference that still holds it.
                    dgvNumberList.CellClick -= MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick;
                }

                // The hint label is hidden here, but its text is still updated below.
                labCheckNumberinfo.Visible = false;

                // The hint states how many digits a sub-type needs: one for the 一码 names, two for
                // 二码 and three for 三码. Any other name keeps the previous text.
                switch (cboPlayDenomination.SelectedItem.ToString())
                {
                    case "后三一码不定位":
                    case "前三一码不定位":
                    case "中三一码不定位":
                    case "四星一码不定位":
                    case "五星一码不定位":
                        labCheckNumberinfo.Text = "(任意选择1个或\n1个以上号码。)";
                        break;
                    case "后三二码不定位":
                    case "前三二码不定位":
                    case "中三二码不定位":
                    case "四星二码不定位":
                    case "五星二码不定位":
                        labCheckNumberinfo.Text = "(任意选择2个或\n2个以上号码。)";
                        break;
                    case "四星三码不定位":
                    case "五星三码不定位":
                        labCheckNumberinfo.Text = "(任意选择3个或\n3个以上号码。)";
                        break;
                }
                //生成号码列表单击事件
                MainForm.m_I_CodeTransformCellClick = new AlwaysColorCodeTransformNotPositioningCode(m_oMainFormObject);
                // The new handler is stored statically so that the next StartLayout can unhook it.
                dgvNumberList.CellClick += MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick;
                //生成玩法类型
                ChoiceStrategy(new AlwaysColorCodeTransformNotPositioningCode(m_oMainFormObject));
                // ClearContent runs after the new handlers are created and before the buttons are
                // hooked.
                ClearContent();
                //注册按钮单击事件和添加方法
                PlayDenomination();
            }


            /// <summary>
            /// 需要修改和显示的Label
            /// </summary>
            private void ShowAndModifyLabel()
            {
                Label labMillon = m_oMainFormObject.Controls.Find("labMillion", true).FirstOrDefault() as Label;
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
                // Labels are placed at fixed offsets from labPlayName. With labPlayName at (10,
                // 20), labChangeNumberRule goes to (14, 328) and labDoubleMode to (14, 358).
                labChangeNumberRule.Location = new Point(labPlayName.Location.X + 4, labPlayName.Location.Y + 308);
                labDoubleMode.Location = new Point(labPlayName.Location.X + 4, labPlayName.Location.Y + 338);
                labTimeVoteSelect.Location = new Point(labPlayName.Location.X + 375, labPlayName.Location.Y + 363);
                labTimesVoteInfo.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 398);
                labTimesVoteInfo2.Location = new Point(labPlayName.Location.X + 450, labPlayName.Location.Y + 398);
                labFreeDoublePrompt.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 398);
                // The five column labels are hidden for this play group.
                labMillon.Visible = false;
                labThousand.Visible = false;
                labHundred.Visible = false;
                labTen.Visible = false;
                labDigits.Visible = false;
            }
        }
    }
}
