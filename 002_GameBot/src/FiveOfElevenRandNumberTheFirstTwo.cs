/*
 * Sets up a two-position play panel on the main form. The constructor fills the play-type combo
 * box from BetData for the selected header, hooks StartLayout to its selection change, then shows
 * the first bar and renames the position labels. StartLayout runs on every play-type change. It
 * unbinds the current strategy from the refresh and save buttons, moves and shows controls for the
 * chosen mode, and stores a new strategy in the static MainForm.m_I_PlayGameStrategy. It then
 * clears the inputs and rebinds through PlayDenomination. Because the strategy lives in that
 * static field, the unbinding must happen before the field is replaced.
 */
using GameBot;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    public partial class FiveOfElevenRandNumber
    {
        /// <summary>
        /// Keeps only the main form reference; everything else lives in the form's controls and the
        /// static strategy field.
        /// </summary>
        public class FiveOfElevenRandNumberTheFirstTwo : iPlayClass
        {
            private MainForm m_oMainFormObject;

            public FiveOfElevenRandNumberTheFirstTwo(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;

                #region 严禁修改的代码
                var _cboPlayHeader = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                var _cboPlayTypes = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                var _cboPlayDenomination = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
                List<string> _nLiStatement = new List<string>();
                // For each realdata entry of the app_menu item whose title contains the header
                // text, copies its app_methodname. These names are the strings StartLayout's
                // switch compares with.
                for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(_cboPlayHeader.SelectedItem.ToString())).data.realdata.Count; i++)
                {
                    _nLiStatement.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(_cboPlayHeader.SelectedItem.ToString())).data.realdata[i].app_methodname);
                }
                var _nAstArray = _nLiStatement.ToArray();
                _cboPlayDenomination.Items.Clear();
                _cboPlayDenomination.Items.AddRange(_nAstArray);

                _cboPlayDenomination.SelectedIndexChanged -= new EventHandler(StartLayout);
                _cboPlayDenomination.SelectedIndexChanged += new EventHandler(StartLayout);

                // The list was just cleared and refilled, so setting index 0 raises
                // SelectedIndexChanged and StartLayout lays out the first play type during
                // construction.
                _cboPlayDenomination.SelectedIndex = 0;
                #endregion

                // Runs after StartLayout has run. It sets label texts and hides the third label
                // only, so the first two labels keep the visibility the layout chose.
                ShowHiddenAndModifyLabel();
                ShowAndHideBar();
            }

            //玩法選項執行內容
            public void PlayDenomination()
            {
                //產生隨機號碼
                var _btnRefreshRandNumber = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;

                #region 按钮产生 界面随机号（单击） 
                // When reached from StartLayout after a matching case, the strategy just stored is
                // used; a new two-position duplex strategy is created only if the field is empty.
                if (MainForm.m_I_PlayGameStrategy is null)
                {
                    MainForm.m_I_PlayGameStrategy = new FiveOfElevenRandNumberTheFirstTwoDuplex(m_oMainFormObject);
                }

                // The same strategy's Execute is bound to both the refresh and save buttons.
                // StartLayout removes both bindings before it replaces the strategy, or the old
                // one would keep handling clicks.
                _btnRefreshRandNumber.Click += MainForm.m_I_PlayGameStrategy.Execute;

                //儲存按钮绑定第一种购彩方式
                m_oMainFormObject.btnSaveProgramSet.Click += new EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
                #endregion
            }

            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                // Only writes the shared field; binding to buttons is done afterwards by
                // PlayDenomination.
                MainForm.m_I_PlayGameStrategy = p_I_PlayStrategy;
            }

            private void StartLayout(object sender, EventArgs e)
            {
                // The sender is the play-type combo box whose selection changed.
                var _cboPlayDenomination = sender as ComboBox;
                var _btnRefreshRandNumber = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;
                int[] _nAiNoteAmountLocation;
                int[] _nAiRefreshBtnLocation;

                var _pnlBetNumber = m_oMainFormObject.Controls.Find("pnlBetNumber", true).FirstOrDefault() as Panel;
                // The bet panel is reset to a fixed 295 by 210 size for both modes of this play.
                _pnlBetNumber.Size = new Size(295, 210);

                #region 两种面板解除按钮与事件的绑定。
                // Unbinds while the field still holds the old strategy. A new EventHandler over
                // the same object and method compares equal to the bound one, so -= finds and
                // removes it.
                if (MainForm.m_I_PlayGameStrategy != null)
                {
                    _btnRefreshRandNumber.Click -= new EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
                    m_oMainFormObject.btnSaveProgramSet.Click -= new EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
                }
                #endregion

                // Cases match the exact method names loaded into the combo box. Any other name
                // matches no case, so the layout and strategy stay unchanged and PlayDenomination
                // rebinds the previous strategy.
                switch (_cboPlayDenomination.SelectedItem.ToString())
                {
                    case "前二直选复式":
                        #region 两种面板的布局方式
                        // These arrays put the count label at (3,150), the preview label at
                        // (3,180), the refresh button at (213,175) and the preview box at (7,205).
                        _nAiNoteAmountLocation = new int[4] { 3, 3, 213, 7 };
                        _nAiRefreshBtnLocation = new int[4] { 150, 180, 175, 205 };
                        AdjustControlPoint(_nAiNoteAmountLocation, _nAiRefreshBtnLocation);
                        DirectElectionLayout();
                        #endregion

                        #region 两种面板的游戏策略
                        ChoiceStrategy(new FiveOfElevenRandNumberTheFirstTwoDuplex(m_oMainFormObject));
                        #endregion

                        break;
                    case "前二组选复式":
                        #region 两种面板的布局方式
                        _nAiNoteAmountLocation = new int[4] { 3, 3, 213, 7 };
                        // Same X values as the direct layout, with each control 60 pixels higher,
                        // since the second bar is hidden in this mode.
                        _nAiRefreshBtnLocation = new int[4] { 90, 120, 115, 145 };
                        AdjustControlPoint(_nAiNoteAmountLocation, _nAiRefreshBtnLocation);
                        GroupSelectionLayout();
                        #endregion

                        #region 两种面板的游戏策略
                        ChoiceStrategy(new FiveOfElevenRandNumberTheFirstTwoGroupDuplex(m_oMainFormObject));
                        #endregion

                        break;
                }

                //清除预览号码
                ClearContent();

                //產生隨機號碼
                PlayDenomination();

                //储存按钮绑定第二种购彩方式
                m_oMainFormObject.btnSaveProgramSet.Click -= new EventHandler(m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click);
                // -= removes an existing copy and += appends it at the end of the Click list. The
                // saving handler therefore runs after the strategy's Execute bound just above, and
                // stays attached once.
                m_oMainFormObject.btnSaveProgramSet.Click += new EventHandler(m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click);
            }

            //两种面板的布局方法
            private void DirectElectionLayout()
            {
                // Direct mode picks per position. It shows both position labels, the second bar
                // with its select-all box, and counters 1 and 2, and hides counter 3.
                var _labFirstNumber = m_oMainFormObject.Controls.Find("labFirstNumber", true).FirstOrDefault() as Label;
                var _labSecondNumber = m_oMainFormObject.Controls.Find("labSecondNumber", true).FirstOrDefault() as Label;
                _labSecondNumber.Visible = true;
                _labFirstNumber.Visible = true;

                var _chkSecondBarAllSelect = m_oMainFormObject.Controls.Find("chkSecondBarAllSelect", true).FirstOrDefault() as CheckBox;
                _chkSecondBarAllSelect.Visible = true;

                NumericUpDown _nudRandNumber;
                // Counters 1 and 2 set how many numbers are drawn for the first and second
                // position.
                for (int _iController = 1; _iController <= 3; _iController++)
                {
                    _nudRandNumber = m_oMainFormObject.Controls.Find("nudRandNumber" + _iController, true).FirstOrDefault() as NumericUpDown;
                    if (_iController < 3)
                    {
                        _nudRandNumber.Visible = true;
                    }
                    else
                    {
                        _nudRandNumber.Visible = false;
                    }
                }

                for (int _i = 1; _i <= 11; _i++)
                {
                    _chkSecondBarAllSelect = m_oMainFormObject.Controls.Find("chkSecondBarRandNumber" + _i, true).FirstOrDefault() as CheckBox;
                    _chkSecondBarAllSelect.Visible = true;
                }
            }
            /// <summary>
            /// Group mode draws from a single pool. The position labels, the whole second bar and
            /// counters 2 and 3 are hidden, leaving counter 1 for the draw from the first bar.
            /// </summary>
            private void GroupSelectionLayout()
            {
                var _labFirstNumber = m_oMainFormObject.Controls.Find("labFirstNumber", true).FirstOrDefault() as Label;
                var _labSecondNumber = m_oMainFormObject.Controls.Find("labSecondNumber", true).FirstOrDefault() as Label;
                _labFirstNumber.Visible = false;
                _labSecondNumber.Visible = false;

                CheckBox _chkSecondBarAllSelect;
                _chkSecondBarAllSelect = m_oMainFormObject.Controls.Find("chkSecondBarAllSelect", true).FirstOrDefault() as CheckBox;
                _chkSecondBarAllSelect.Visible = false;

                NumericUpDown _nudRandNumber;
                for (int _iController = 1; _iController <= 3; _iController++)
                {
                    _nudRandNumber = m_oMainFormObject.Controls.Find("nudRandNumber" + _iController, true).FirstOrDefault() as NumericUpDown;
                    if (_iController == 1)
                    {
                        _nudRandNumber.Visible = true;
                    }
                    else
                    {
                        _nudRandNumber.Visible = false;
                    }
                }

                for (int _i = 1; _i <= 11; _i++)
                {
                    _chkSecondBarAllSelect = m_oMainFormObject.Controls.Find("chkSecondBarRandNumber" + _i, true).FirstOrDefault() as CheckBox;
                    _chkSecondBarAllSelect.Visible = false;
                }
            }

            //銜接物件控制
            private void ShowAndHideBar()
            {
                //开启物件：
                //全选按钮
                var _chkSecondBarAllSelect = m_oMainFormObject.Controls.Find("chkFirstBarAllSelect", true).FirstOrDefault() as CheckBox;
                // The first bar stays visible in every mode of this play; the second bar is left
                // to DirectElectionLayout or GroupSelectionLayout.
                _chkSecondBarAllSelect.Visible = true;

                //隐藏物件：
                //全选按钮
                _chkSecondBarAllSelect = m_oMainFormObject.Controls.Find("chkThirdBarAllSelect", true).FirstOrDefault() as CheckBox;
                // Controls belonging to other plays on the shared form are hidden here.
                _chkSecondBarAllSelect.Visible = false;
                
                //全选按钮
                _chkSecondBarAllSelect = m_oMainFormObject.Controls.Find("chkSingleAndDoubleBarAllSelect", true).FirstOrDefault() as CheckBox;
                _chkSecondBarAllSelect.Visible = false;

                //全选按钮
                _chkSecondBarAllSelect = m_oMainFormObject.Controls.Find("chkGuessMedianBarAllSelect", true).FirstOrDefault() as CheckBox;
                _chkSecondBarAllSelect.Visible = false;

                //第一位的选择框
                for (int _iController = 1; _iController <= 11; _iController++)
                {
                    _chkSecondBarAllSelect = m_oMainFormObject.Controls.Find("chkFirstBarRandNumber" + _iController, true).FirstOrDefault() as CheckBox;
                    _chkSecondBarAllSelect.Visible = true;
                }

                //第三位的选择框
                for (int _iController = 1; _iController <= 11; _iController++)
                {
                    _chkSecondBarAllSelect = m_oMainFormObject.Controls.Find("chkThirdBarRandNumber" + _iController, true).FirstOrDefault() as CheckBox;
                    _chkSecondBarAllSelect.Visible = false;
                }

                //单双
                for (int _iController = 0; _iController < 6; _iController++)
                {
                    // The single/double boxes are numbered 0 to 5, unlike the other bars, which
                    // start at 1.
                    _chkSecondBarAllSelect = m_oMainFormObject.Controls.Find("chkSingleAndDouble" + _iController, true).FirstOrDefault() as CheckBox;
                    _chkSecondBarAllSelect.Visible = false;
                }

                //猜中位
                for (int _iController = 1; _iController <= 7; _iController++)
                {
                    _chkSecondBarAllSelect = m_oMainFormObject.Controls.Find("chkGuessMedian" + _iController, true).FirstOrDefault() as CheckBox;
                    _chkSecondBarAllSelect.Visible = false;
                }
            }

            /// <summary>
            /// Renames the first two position labels and hides the third; their visibility is left
            /// alone, so GroupSelectionLayout's hiding holds.
            /// </summary>
            private void ShowHiddenAndModifyLabel()
            {
                //使第三位文字消失，并更改第一、第二的label文字
                var _labFirstNumberm = m_oMainFormObject.Controls.Find("labFirstNumber", true).FirstOrDefault() as Label;
                var _labSecondNumberm = m_oMainFormObject.Controls.Find("labSecondNumber", true).FirstOrDefault() as Label;
                var _labThirdNumberm = m_oMainFormObject.Controls.Find("labThirdNumber", true).FirstOrDefault() as Label;
                _labFirstNumberm.Text = "第一位";
                _labSecondNumberm.Text = "第二位";
                _labThirdNumberm.Visible = false;
            }

            /// <summary>
            /// Resets the count and preview and unticks both select-all boxes and all 22 number
            /// boxes of the first two bars. The third bar is not touched here.
            /// </summary>
            private void ClearContent()
            {
                var _labNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                var _rtfPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                _labNoteNumberCount.Text = "0 注";
                _rtfPreviewNumber.Text = "";

                CheckBox _chkAllSelect;
                _chkAllSelect = m_oMainFormObject.Controls.Find("chkFirstBarAllSelect", true).FirstOrDefault() as CheckBox;
                _chkAllSelect.Checked = false;
                _chkAllSelect = m_oMainFormObject.Controls.Find("chkSecondBarAllSelect", true).FirstOrDefault() as CheckBox;
                _chkAllSelect.Checked = false;

                for (int _iController = 1; _iController <= 11; _iController++)
                {
                    _chkAllSelect = m_oMainFormObject.Controls.Find("chkFirstBarRandNumber" + _iController, true).FirstOrDefault() as CheckBox;
                    _chkAllSelect.Checked = false;
                }

                for (int _iController = 1; _iController <= 11; _iController++)
                {
                    _chkAllSelect = m_oMainFormObject.Controls.Find("chkSecondBarRandNumber" + _iController, true).FirstOrDefault() as CheckBox;
                    _chkAllSelect.Checked = false;
                }
            }

            /// <summary>
            /// Entry i of the first array is the X and of the second the Y for one control: 0 note
            /// count label, 1 preview label, 2 refresh button, 3 preview box. Both arrays need at
            /// least four entries.
            /// </summary>
            private void AdjustControlPoint(int[] p_nAiXPoint, int[] p_nAiYPoint)
            {
                var _labNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                var _labPreviewNumber = m_oMainFormObject.Controls.Find("labPreviewNumber", true).FirstOrDefault() as Label;
                var _btnRefreshRandNumber = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;
                var _rtfPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                _labNoteNumberCount.Location = new Point(p_nAiXPoint[0], p_nAiYPoint[0]);
                _labPreviewNumber.Location = new Point(p_nAiXPoint[1], p_nAiYPoint[1]);
                _btnRefreshRandNumber.Location = new Point(p_nAiXPoint[2], p_nAiYPoint[2]);
                _rtfPreviewNumber.Location = new Point(p_nAiXPoint[3], p_nAiYPoint[3]);
            }
        }
    }
}
