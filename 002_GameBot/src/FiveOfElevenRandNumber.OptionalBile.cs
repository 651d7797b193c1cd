/*
 * Prepares the main form for the 胆拖 plays. The constructor fills cboPlayDenomination with the play
 * names from the BetData menu entry matching cboPlayHeader and hooks StartLayout to its selection.
 * It selects the first entry, then shows the two checkbox rows and two pickers and moves the
 * preview controls. StartLayout runs on each selection change. It detaches the handlers of the
 * previous strategy and sets the picker ranges and the static s_iDareMinSelectCount for the chosen
 * play. It then attaches new FiveOfElevenRandNumberDare instances as the value-change handler and
 * click strategy, and clears the board. Its handlers are removed before they are added again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace GameBot
{
    partial class FiveOfElevenRandNumber
    {
        #region 胆拖玩法
        /// <summary>
        /// Holds only the form. The Dare instances it creates are stored in MainForm's static
        /// fields, so a later StartLayout call can detach them.
        /// </summary>
        public class FiveOfElevenRandNumberOptionalBile : iPlayClass
        {
            private MainForm m_oMainFormObject = null;

            public FiveOfElevenRandNumberOptionalBile(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;

                //动态加载 手机投注玩法类型
                ComboBox cboPlayHeader_ = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayTypes_ = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayDenomination_ = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;

                //动态加载彩种玩法样式
                List<string> strLstPlayStyle = new List<string>();
                string[] arrPlayStyle;

                // Finds the app_menu entry whose title contains the selected header text, once per
                // loop pass, and copies each realdata entry's app_methodname in order. These names
                // are the texts StartLayout switches on.
                for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata.Count; i++)
                {
                    strLstPlayStyle.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata[i].app_methodname);
                }

                arrPlayStyle = strLstPlayStyle.ToArray();

                cboPlayDenomination_.Items.Clear();
                cboPlayDenomination_.Items.AddRange(arrPlayStyle);
                // The removal matches only a StartLayout delegate bound to this same instance, so
                // this instance is subscribed at most once.
                cboPlayDenomination_.SelectedIndexChanged -= StartLayout;

                cboPlayDenomination_.SelectedIndexChanged += StartLayout;

                // The items were just cleared, so index 0 is a change that raises
                // SelectedIndexChanged. StartLayout therefore runs for the first play before the
                // layout methods below.
                cboPlayDenomination_.SelectedIndex = 0;

                // 显示和隐藏所有控件
                // 显示和修改 适当 label 字样
                ShowHiddenAndModifyLabel();

                // 显示和隐藏 指定的choice选择框
                ShowAndHideNumericUpDown();

                //显示 和 隐藏 需要选得 线段
                ShowAndHideBar();

                //调整面板控件位置
                AdjustControlPoint();
            }


            // 玩法及注数计算器的选择
            public void PlayDenomination()
            {

                Button btnRefreshRandNumber = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;

                // A default Dare strategy is created only when none is stored; when StartLayout
                // calls this, ChoiceStrategy has already filled the field.
                if (MainForm.m_I_PlayGameStrategy == null)
                {
                    MainForm.m_I_PlayGameStrategy = new FiveOfElevenRandNumberDare(m_oMainFormObject);
                }
                // Each call adds another subscription to both buttons without removing any, so the
                // old ones must be detached first, as StartLayout does.
                btnRefreshRandNumber.Click += MainForm.m_I_PlayGameStrategy.Execute;

                m_oMainFormObject.btnSaveProgramSet.Click += MainForm.m_I_PlayGameStrategy.Execute;
            }



            // 簡易求职者策略模式 (Simple Strategy Pattern)：策略選擇更換
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                // Replaces the static strategy that PlayDenomination attaches to the buttons; the
                // old one's handlers must be detached before this call.
                MainForm.m_I_PlayGameStrategy = p_I_PlayStrategy;
            }


            // 胆拖 玩法 狀態下 改变期号下拉选单
            private void StartLayout(object sender, EventArgs e)
            {
                ComboBox cbo_ = sender as ComboBox;

                Button btnRefreshRandNumber = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;
                NumericUpDown nudRandNumberFirstBar_ = m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;
                NumericUpDown nudRandNumberSecondBar_ = m_oMainFormObject.Controls.Find("nudRandNumber2", true).FirstOrDefault() as NumericUpDown;
                Panel pnlBetNumber_ = m_oMainFormObject.Controls.Find("pnlBetNumber", true).FirstOrDefault() as Panel;
                // Sets the betting panel's fixed size for the two-row layout; AdjustControlPoint's
                // positions assume it.
                pnlBetNumber_.Size = new Size(295, 210);

                // Detaching uses the strategy still stored from the previous run. It must happen
                // before ChoiceStrategy replaces the field, or the old Execute would stay on both
                // buttons and run alongside the new one.
                if (MainForm.m_I_PlayGameStrategy != null)
                {
                    btnRefreshRandNumber.Click -= MainForm.m_I_PlayGameStrategy.Execute;
                    m_oMainFormObject.btnSaveProgramSet.Click -= MainForm.m_I_PlayGameStrategy.Execute;
                }

                if (MainForm.m_I_DragCodeValueChange != null)
                {
                    // Same reason for the first-row picker: the old Dare value-change handler is
                    // removed before a new instance is attached below.
                    nudRandNumberFirstBar_.ValueChanged -= MainForm.m_I_DragCodeValueChange.nudRandNumber_ValueChanged;
                }

                // 初始光啟動時, 第一次的變化 切換預設簡易求職者策略
                // 窮舉移除前一個值
                // 過濾
                switch (cbo_.SelectedItem.ToString())
                {
                    // 2选n
                    case "胆拖二中二":
                        // In every case the first-row maximum and the second-row minimum both
                        // equal the play minimum − 1. This is the range nudRandNumber_ValueChanged
                        // gives when the first row is at 1, so here it is 1, and the minimum is 2.
                        nudRandNumberFirstBar_.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
                        nudRandNumberSecondBar_.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
                        nudRandNumberSecondBar_.Value = new decimal(1);

                        // This static value is read by Dare's Execute and by its value-change
                        // handler.
                        s_iDareMinSelectCount = 2;
                        break;

                    case "胆拖三中三":
                        nudRandNumberFirstBar_.Maximum = new decimal(new int[] { 2, 0, 0, 0 });
                        nudRandNumberSecondBar_.Minimum = new decimal(new int[] { 2, 0, 0, 0 });
                        nudRandNumberSecondBar_.Value = new decimal(2);

                        s_iDareMinSelectCount = 3;
                        break;

                    case "胆拖四中四":
                        nudRandNumberFirstBar_.Maximum = new decimal(new int[] { 3, 0, 0, 0 });
                        nudRandNumberSecondBar_.Minimum = new decimal(new int[] { 3, 0, 0, 0 });
                        nudRandNumberSecondBar_.Value = new decimal(3);

                        s_iDareMinSelectCount = 4;
                        break;

                    case "胆拖五中五":
                        nudRandNumberFirstBar_.Maximum = new decimal(new int[] { 4, 0, 0, 0 });
                        nudRandNumberSecondBar_.Minimum = new decimal(new int[] { 4, 0, 0, 0 });
                        nudRandNumberSecondBar_.Value = new decimal(4);

                        s_iDareMinSelectCount = 5;
                        break;

                    case "胆拖六中五":
                        nudRandNumberFirstBar_.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
                        nudRandNumberSecondBar_.Minimum = new decimal(new int[] { 5, 0, 0, 0 });
                        nudRandNumberSecondBar_.Value = new decimal(5);
                        s_iDareMinSelectCount = 6;
                        break;

                    case "胆拖七中五":
                        nudRandNumberFirstBar_.Maximum = new decimal(new int[] { 6, 0, 0, 0 });
                        nudRandNumberSecondBar_.Minimum = new decimal(new int[] { 6, 0, 0, 0 });
                        nudRandNumberSecondBar_.Value = new decimal(6);
                        s_iDareMinSelectCount = 7;
                        break;

                    case "胆拖八中五":
                        nudRandNumberFirstBar_.Maximum = new decimal(new int[] { 7, 0, 0, 0 });
                        nudRandNumberSecondBar_.Minimum = new decimal(new int[] { 7, 0, 0, 0 });
                        nudRandNumberSecondBar_.Value = new decimal(7);
                        s_iDareMinSelectCount = 8;
                        break;
                }


                // A new instance, separate from the click strategy, becomes the value-change
                // handler.
                MainForm.m_I_DragCodeValueChange = new FiveOfElevenRandNumberDare(m_oMainFormObject);

                // Minimum and Value are reset before the handler is attached, so this reset does
                // not trigger it.
                nudRandNumberFirstBar_.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
                nudRandNumberFirstBar_.Value = new decimal(1);
                nudRandNumberFirstBar_.ValueChanged += MainForm.m_I_DragCodeValueChange.nudRandNumber_ValueChanged;


                // 拖码最大可多选到10个
                nudRandNumberSecondBar_.Maximum = new decimal(new int[] { 10, 0, 0, 0 });

                // 胆拖启动时, 先清除記憶本金
                ClearContent();

                // Stores the new strategy first; PlayDenomination then sees a non-null field and
                // attaches this very instance to both buttons.
                ChoiceStrategy(new FiveOfElevenRandNumberDare(m_oMainFormObject));
                // 初始光啟動時, 第一次的變化 修改簡易求職者策略的主要控制位置
                PlayDenomination();


                // 先重新設定BT按鈕 按下時的方法，避免連續按
                m_oMainFormObject.btnSaveProgramSet.Click -= m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;
                // Removing and re-adding keeps one subscription and puts this handler after the
                // strategy's Execute added above, since click handlers run in the order they were
                // added.
                m_oMainFormObject.btnSaveProgramSet.Click += m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;
            }



            // 显示和修改 适当 label 字样
            private void ShowHiddenAndModifyLabel()
            {
                Label labFirstNumber_ = m_oMainFormObject.Controls.Find("labFirstNumber", true).FirstOrDefault() as Label;
                Label labSecondNumber_ = m_oMainFormObject.Controls.Find("labSecondNumber", true).FirstOrDefault() as Label;
                Label labThirdNumber_ = m_oMainFormObject.Controls.Find("labThirdNumber", true).FirstOrDefault() as Label;


                // The first row is named 胆码 and the second 拖码, which is the index order of Dare's
                // SaveCheckedState.
                labFirstNumber_.Text = "胆码";
                labSecondNumber_.Text = "拖码";

                labFirstNumber_.Visible = true;
                labSecondNumber_.Visible = true;
                labThirdNumber_.Visible = false;

            }

            // 显示和隐藏 指定的choice选择框
            private void ShowAndHideNumericUpDown()
            {
                NumericUpDown nudRandNumberTmp = null;
                for (int i = 1; i <= 3; i++)
                {
                    nudRandNumberTmp = m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;
                    // Pickers 1 and 2 drive the two rows; picker 3 is hidden because this layout
                    // has no third row.
                    if (i < 3)
                    {
                        nudRandNumberTmp.Visible = true;
                    }
                    else
                    {
                        nudRandNumberTmp.Visible = false;
                    }
                }

            }

            // 显示 和 隐藏 需要选得 线段
            private void ShowAndHideBar()
            {
                CheckBox chkBarTmp = null;

                chkBarTmp = m_oMainFormObject.Controls.Find("chkFirstBarAllSelect", true).FirstOrDefault() as CheckBox;
                chkBarTmp.Visible = true;

                chkBarTmp = m_oMainFormObject.Controls.Find("chkSecondBarAllSelect", true).FirstOrDefault() as CheckBox;
                chkBarTmp.Visible = true;
                chkBarTmp = m_oMainFormObject.Controls.Find("chkThirdBarAllSelect", true).FirstOrDefault() as CheckBox;
                chkBarTmp.Visible = false;

                chkBarTmp = m_oMainFormObject.Controls.Find("chkSingleAndDoubleBarAllSelect", true).FirstOrDefault() as CheckBox;
                chkBarTmp.Visible = false;
                chkBarTmp = m_oMainFormObject.Controls.Find("chkGuessMedianBarAllSelect", true).FirstOrDefault() as CheckBox;
                chkBarTmp.Visible = false;


                // 第一排选球mask
                for (int i = 1; i <= 11; i++)
                {
                    // All eleven boxes in the first two rows are shown, matching the 1 to 11 range
                    // that Dare's SaveCheckedState reads.
                    chkBarTmp = m_oMainFormObject.Controls.Find("chkFirstBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    chkBarTmp.Visible = true;
                }
                // 第二排选球mask
                for (int i = 1; i <= 11; i++)
                {
                    chkBarTmp = m_oMainFormObject.Controls.Find("chkSecondBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    chkBarTmp.Visible = true;
                }
                // 第三排选球mask
                for (int i = 1; i <= 11; i++)
                {
                    // The third row of eleven boxes is hidden; the two text-option groups below
                    // use suffixes 0 to 5 and 1 to 7.
                    chkBarTmp = m_oMainFormObject.Controls.Find("chkThirdBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    chkBarTmp.Visible = false;
                }
                // 单双文字mask
                for (int i = 0; i < 6; i++)
                {
                    chkBarTmp = m_oMainFormObject.Controls.Find("chkSingleAndDouble" + i, true).FirstOrDefault() as CheckBox;
                    chkBarTmp.Visible = false;
                }
                // 猜中位文字mask
                for (int i = 1; i <= 7; i++)
                {
                    chkBarTmp = m_oMainFormObject.Controls.Find("chkGuessMedian" + i, true).FirstOrDefault() as CheckBox;
                    chkBarTmp.Visible = false;
                }
            }
            // 清空 彩票內容
            private void ClearContent()
            {
                Label labNoteNumberCount_ = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                RichTextBox rtfPreviewNumber_ = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                // 球號下注面板
                CheckBox chkTmp = null;


                labNoteNumberCount_.Text = "0 注";
                rtfPreviewNumber_.Text = "";


                // Both all-select boxes and all 22 number boxes are unchecked, so Dare's
                // SaveCheckedState finds both rows empty until the user checks numbers again.
                chkTmp = m_oMainFormObject.Controls.Find("chkFirstBarAllSelect", true).FirstOrDefault() as CheckBox;
                chkTmp.Checked = false;
                chkTmp = m_oMainFormObject.Controls.Find("chkSecondBarAllSelect", true).FirstOrDefault() as CheckBox;
                chkTmp.Checked = false;
                for (int i = 1; i <= 11; i++)
                {
                    chkTmp = m_oMainFormObject.Controls.Find("chkFirstBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    chkTmp.Checked = false;
                }
                for (int i = 1; i <= 11; i++)
                {
                    chkTmp = m_oMainFormObject.Controls.Find("chkSecondBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    chkTmp.Checked = false;
                }

            }


            // 调整面板控件位置
            private void AdjustControlPoint()
            {
                //调整统计注数 和 说明面板 位置 （注数统计 和 label 同向，两个控件要一起做X，Y平移）
                //调整 richtextbox 位置

                // 预览组合的注数
                Label labNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                Label labPreviewNumber = m_oMainFormObject.Controls.Find("labPreviewNumber", true).FirstOrDefault() as Label;
                Button btnRefreshRandNumber = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;
                RichTextBox rtfPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                // Fixed pixel positions place the count label, preview label, refresh button and
                // preview box beneath the two rows, inside the 295 × 210 panel StartLayout sets.
                labNoteNumberCount.Location = new Point(3, 140);
                labPreviewNumber.Location = new Point(3, 160);
                btnRefreshRandNumber.Location = new Point(213, 155);
                rtfPreviewNumber.Location = new Point(7, 185);
            }
        }
        #endregion
    }
}
