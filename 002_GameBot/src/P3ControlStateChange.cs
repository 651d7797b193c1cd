/*
 * Switches one main-form bet panel between three layouts and resets its inputs: a code-rotation
 * list layout, a random-number layout and an open-vote grid layout. Every control is found by name
 * through Controls.Find with recursive search, then given a new Location, Size, Visible, Text or
 * Checked value. Each of the three layout methods reads labPlayName's current Location as an
 * anchor and places several labels, the bet panel and the numeric boxes at offsets from it. It
 * then calls private helpers that lay out that mode's labels, checkboxes, numeric boxes, buttons
 * and combo boxes. The only shared state is the form reference stored by the constructor; every
 * visual change lives on the form's controls and stays until another of these methods overwrites
 * it. Each lookup takes FirstOrDefault and casts it, so a control name that is not found, or has
 * another type, gives null and the next member access throws NullReferenceException.
 */
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace GameBot
{
    /// <summary>
    /// 欢乐生肖P3玩法面板控件状态改变类
    /// </summary>
    public class P3ControlStateChange
    {
        #region 默认构造函数
        /// <summary>
        /// Form whose control tree every method searches; it is set once in the constructor and
        /// never reassigned, so all methods act on the same set of controls.
        /// </summary>
        private MainForm m_oMainFormObject;
        /// <summary>
        /// No argument check is made here, so passing null only fails later, at the first
        /// Controls.Find call in any method.
        /// </summary>
        public P3ControlStateChange(MainForm p_oMainFormObject)
        {
            m_oMainFormObject = p_oMainFormObject;
        }
        #endregion

        #region 清空所有界面控件的值
        /// <summary>
        /// 清空所有界面控件的值
        /// </summary>
        public void P3ClearControlsValue()
        {
            //定义一个复选框按键控件
            CheckBox chkControl;
            //号码预览文本框
            RichTextBox rtfPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
            //全局投注方式更改规则自定义下拉框
            ComboBox cboBetChangeNumberRule = m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
            //全局投注倍投方式选择下拉框
            ComboBox cboBetDoubleMode = m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;
            //定码轮换列表控件
            DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
            //输入免倍方案倍数文本框
            TextBox txtFreeMultiple = m_oMainFormObject.Controls.Find("txtFreeMultiple", true).FirstOrDefault() as TextBox;
            //免倍方案提示标签
            Label labFreeDoublePrompt = m_oMainFormObject.Controls.Find("labFreeDoublePrompt", true).FirstOrDefault() as Label;


            //全局投注方式更改规则自定义下拉框选中第一项
            cboBetChangeNumberRule.SelectedIndex = 0;
            //全局投注倍投方式选择下拉框选中第一项
            cboBetDoubleMode.SelectedIndex = 0;
            //清空定码轮换列表
            dgvCodeRotationNumberList.Rows.Clear();
            //清空号码预览文本框
            rtfPreviewNumber.Text = "";


            //取消所有全选复选框的勾选状态
            chkControl = m_oMainFormObject.Controls.Find("chkOpenVoteSelectAll", true).FirstOrDefault() as CheckBox;
            // By this point both combo boxes have been set to index 0, which throws
            // ArgumentOutOfRangeException if either holds no items, and the rotation grid and
            // preview text are empty. The same chkControl variable is reused for every lookup
            // below. Setting Checked to false raises CheckedChanged only on boxes that were
            // checked, so any handler attached on the form runs just for those.
            chkControl.Checked = false;
            // The three per-position select-all boxes are unchecked, followed by the added-value
            // select-all box.
            chkControl = m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault() as CheckBox;
            chkControl.Checked = false;
            chkControl = m_oMainFormObject.Controls.Find("chkTenAllSelect", true).FirstOrDefault() as CheckBox;
            chkControl.Checked = false;
            chkControl = m_oMainFormObject.Controls.Find("chkDigitsAllSelect", true).FirstOrDefault() as CheckBox;
            chkControl.Checked = false;
            chkControl = m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox;
            chkControl.Checked = false;


            //取消选定 "转换后开奖次数倍投"，隐藏并取消选定 "启用分段表追投" 复选框
            chkControl = m_oMainFormObject.Controls.Find("chkIsTimesVote", true).FirstOrDefault() as CheckBox;
            // Only the check state of chkIsTimesVote is reset; its visibility is left as it was.
            // The two boxes that follow are also hidden.
            chkControl.Checked = false;
            chkControl = m_oMainFormObject.Controls.Find("chkIsRepeatDouble", true).FirstOrDefault() as CheckBox;
            // chkIsRepeatDouble is hidden as well as unchecked, and no method in this file makes
            // it visible again.
            chkControl.Visible = false;
            chkControl.Checked = false;
            //免倍方案用户自定义方式复选框隐藏，并取消选中状态
            chkControl = m_oMainFormObject.Controls.Find("chkIsFreeMultiple", true).FirstOrDefault() as CheckBox;
            // chkIsFreeMultiple is hidden and unchecked in the same way.
            chkControl.Visible = false;
            chkControl.Checked = false;
            // Only the visibility of the free-multiple text box and its prompt changes here;
            // whatever text the box holds is kept.
            txtFreeMultiple.Visible = false;
            labFreeDoublePrompt.Visible = false;


            //取消所有号码复选框的勾选状态（全选框除外）
            for (int i = 0; i < 10; i++)
            {
                // Each position has ten boxes named with a digit suffix, chkHundred0 through
                // chkHundred9. The same 0–9 naming is used by every layout method below, so
                // renaming a box breaks all of them.
                chkControl = m_oMainFormObject.Controls.Find("chkHundred" + i, true).FirstOrDefault() as CheckBox;
                chkControl.Checked = false;
            }
            for (int i = 0; i < 10; i++)
            {
                // Same 0–9 reset for the tens-position boxes.
                chkControl = m_oMainFormObject.Controls.Find("chkTen" + i, true).FirstOrDefault() as CheckBox;
                chkControl.Checked = false;
            }
            for (int i = 0; i < 10; i++)
            {
                // Same 0–9 reset for the ones-position boxes, named chkDigits0 through chkDigits9.
                chkControl = m_oMainFormObject.Controls.Find("chkDigits" + i, true).FirstOrDefault() as CheckBox;
                chkControl.Checked = false;
            }
            for (int i = 0; i < 28; i++)
            {
                // There are 28 added-value boxes, chkAddedValue0 through chkAddedValue27. The
                // layout methods also address exactly indices 0–27, so the count must stay in step
                // with them.
                chkControl = m_oMainFormObject.Controls.Find("chkAddedValue" + i, true).FirstOrDefault() as CheckBox;
                chkControl.Checked = false;
            }
        }
        #endregion

        #region 面板控件状态改变为号码转码
        /// <summary>
        /// 面板控件状态改变为号码转码
        /// </summary>
        public void P3CodeTransform()
        {
            //倍数右侧红色警示文字
            Label labMultiple = m_oMainFormObject.Controls.Find("labMultiple", true).FirstOrDefault() as Label;
            //当前玩法名称
            Label labPlayName = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
            //定码轮换列表控件
            DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
            //开某投某列表上带倍投的数据列表控件
            DataGridView dgvOpenVoteBetNumberList = m_oMainFormObject.Controls.Find("dgvOpenVoteBetNumberList", true).FirstOrDefault() as DataGridView;
            //倍数文本框
            NumericUpDown nudMultiple = m_oMainFormObject.Controls.Find("nudMultiple", true).FirstOrDefault() as NumericUpDown;

            //将 倍数文本框和建议描述显示出来
            labMultiple.Visible = true;
            // The multiple box and its warning label are shown in all three layouts;
            // P3ChangeNumericUpDownState only moves nudMultiple and never changes its visibility.
            nudMultiple.Visible = true;

            // Positions are offsets from labPlayName. With labPlayName at (10, 5),
            // labTimesVoteInfo lands at (330, 403) and labTimesVoteInfo2 at (460, 403).
            // P3ChangeCodeTransformLabelState then hides both.
            Label labTimesVoteInfo = m_oMainFormObject.Controls.Find("labTimesVoteInfo", true).FirstOrDefault() as Label;
            labTimesVoteInfo.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 398);
            Label labTimesVoteInfo2 = m_oMainFormObject.Controls.Find("labTimesVoteInfo2", true).FirstOrDefault() as Label;
            labTimesVoteInfo2.Location = new Point(labPlayName.Location.X + 450, labPlayName.Location.Y + 398);
            // labFreeDoublePrompt gets the same point as labTimesVoteInfo, so the two overlap.
            // None of the layout methods changes its visibility; only P3ClearControlsValue hides
            // it.
            Label labFreeDoublePrompt = m_oMainFormObject.Controls.Find("labFreeDoublePrompt", true).FirstOrDefault() as Label;
            labFreeDoublePrompt.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 398);

            //显示定码轮换列表,隐藏开某投某列表
            dgvCodeRotationNumberList.Visible = true;
            // Only the code-rotation grid is shown in this layout. The call below then moves
            // pnlBetNumber to the anchor plus (4, 48) and sizes it to 280 by 250.
            dgvOpenVoteBetNumberList.Visible = false;
            //绘制 号码转码 整个panel的画板
            P3ChangePanelState(labPlayName.Location.X + 4, labPlayName.Location.Y + 48, 280, 250);
            //绘制 号码转码 所有复选框的标签显示控件
            P3ChangeCodeTransformLabelState();
            //绘制 号码转码 所有显示复选框控件
            P3ChangeCodeTransformCheckBoxState();
            //绘制 号码转码 所有输入数值文本框控件
            P3ChangeNumericUpDownState();
            //绘制 号码转码 所有显示按钮控件
            P3ChangeButtonState(true);
            //绘制 号码转码 所有下拉框控件
            P3ChangeComboBoxState(true);
            //隐藏号码预览的文本框控件
            RichTextBox rtfPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
            // The preview box is hidden in this layout, while the four code-rotation buttons and
            // the rule combo box are shown by P3ChangeButtonState(true) and
            // P3ChangeComboBoxState(true).
            rtfPreviewNumber.Visible = false;
        }
        #endregion

        #region 面板控件状态改变为随机出号
        /// <summary>
        /// 面板控件状态改变为随机出号
        /// </summary>
        public void P3RandNumber()
        {
            //倍数右侧红色警示文字
            Label labMultiple = m_oMainFormObject.Controls.Find("labMultiple", true).FirstOrDefault() as Label;
            //当前玩法名称
            Label labPlayName = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
            //定码轮换列表控件
            DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
            //开某投某列表上带倍投的数据列表控件
            DataGridView dgvOpenVoteBetNumberList = m_oMainFormObject.Controls.Find("dgvOpenVoteBetNumberList", true).FirstOrDefault() as DataGridView;
            //倍数文本框
            NumericUpDown nudMultiple = m_oMainFormObject.Controls.Find("nudMultiple", true).FirstOrDefault() as NumericUpDown;

            //将 倍数文本框和建议描述显示出来
            labMultiple.Visible = true;
            // Same anchor-relative placement as in P3CodeTransform. The helpers here differ: they
            // hide both grids, use a smaller panel, and pass false to the button and combo
            // helpers.
            nudMultiple.Visible = true;

            // Same offsets as in the other two layouts, so these three labels sit at the same
            // place whichever mode is active.
            Label labTimesVoteInfo = m_oMainFormObject.Controls.Find("labTimesVoteInfo", true).FirstOrDefault() as Label;
            labTimesVoteInfo.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 398);
            Label labTimesVoteInfo2 = m_oMainFormObject.Controls.Find("labTimesVoteInfo2", true).FirstOrDefault() as Label;
            labTimesVoteInfo2.Location = new Point(labPlayName.Location.X + 450, labPlayName.Location.Y + 398);
            Label labFreeDoublePrompt = m_oMainFormObject.Controls.Find("labFreeDoublePrompt", true).FirstOrDefault() as Label;
            labFreeDoublePrompt.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 398);

            //隐藏定码轮换列表开某投某列表
            dgvCodeRotationNumberList.Visible = false;
            // Both grids are hidden. The panel is then placed at the anchor plus (4, 25) and sized
            // 298 by 118, which is lower than in the code-rotation layout.
            dgvOpenVoteBetNumberList.Visible = false;
            //绘制 随机出号 整个panel的画板
            P3ChangePanelState(labPlayName.Location.X + 4, labPlayName.Location.Y + 25, 298, 118);
            //绘制 随机出号 所有复选框的标签显示控件
            P3ChangeRandNumberLabelState();
            //绘制 随机出号 所有显示复选框控件
            P3ChangeRandNumberCheckBoxState();
            //绘制 随机出号 所有输入数值文本框控件
            P3ChangeNumericUpDownState();
            //绘制 随机出号 所有显示按钮控件
            P3ChangeButtonState(false);
            //绘制 随机出号 所有下拉框控件
            P3ChangeComboBoxState(false);
            //显示号码预览的文本框控件
            RichTextBox rtfPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
            // The preview box is shown only in this layout. Before it, P3ChangeButtonState(false)
            // leaves only the refresh button visible, and P3ChangeComboBoxState(false) hides the
            // rule combo box.
            rtfPreviewNumber.Visible = true;
        }
        #endregion

        #region 面板控件状态改变为开某投某
        /// <summary>
        /// 面板控件状态改变为开某投某
        /// </summary>
        public void P3OpenVote()
        {
            //倍数右侧红色警示文字
            Label labMultiple = m_oMainFormObject.Controls.Find("labMultiple", true).FirstOrDefault() as Label;
            //当前玩法名称
            Label labPlayName = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
            //定码轮换列表控件
            DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
            //开某投某列表上带倍投的数据列表控件
            DataGridView dgvOpenVoteBetNumberList = m_oMainFormObject.Controls.Find("dgvOpenVoteBetNumberList", true).FirstOrDefault() as DataGridView;
            //倍数文本框
            NumericUpDown nudMultiple = m_oMainFormObject.Controls.Find("nudMultiple", true).FirstOrDefault() as NumericUpDown;

            //将 倍数文本框和建议描述显示出来
            labMultiple.Visible = true;
            // Same anchor-relative placement of the multiple box and the three info labels as in
            // the other two layouts.
            nudMultiple.Visible = true;

            // With the anchor at (10, 5) these again resolve to (330, 403), (460, 403) and (330,
            // 403).
            Label labTimesVoteInfo = m_oMainFormObject.Controls.Find("labTimesVoteInfo", true).FirstOrDefault() as Label;
            labTimesVoteInfo.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 398);
            Label labTimesVoteInfo2 = m_oMainFormObject.Controls.Find("labTimesVoteInfo2", true).FirstOrDefault() as Label;
            labTimesVoteInfo2.Location = new Point(labPlayName.Location.X + 450, labPlayName.Location.Y + 398);
            Label labFreeDoublePrompt = m_oMainFormObject.Controls.Find("labFreeDoublePrompt", true).FirstOrDefault() as Label;
            labFreeDoublePrompt.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 398);

            //隐藏定码轮换列表显示开某投某列表
            dgvCodeRotationNumberList.Visible = false;
            // Only the open-vote grid is shown. The helpers below run in a different order from
            // the other layouts: the grid is refilled first, and
            // P3ChangeOpenVoteButtonState(false) hides all five buttons, including the refresh
            // button.
            dgvOpenVoteBetNumberList.Visible = true;
            //绘制 开某投某 整个panel的画板
            P3ChangePanelState(labPlayName.Location.X + 4, labPlayName.Location.Y + 20, 280, 220);
            //绘制 开某投某 开奖投注数据列表
            P3ChangeOpenVoteDataGridViewState();
            //绘制 开某投某 所有复选框的标签显示控件
            P3ChangeOpenVoteLabelState();
            //绘制 开某投某 所有显示复选框控件
            P3ChangeOpenVoteCheckBoxState();
            //绘制 开某投某 所有下拉框控件
            P3ChangeComboBoxState(true);
            //绘制 开某投某 所有显示按钮控件
            P3ChangeOpenVoteButtonState(false);
            //绘制 开某投某 所有输入数值文本框控件
            P3ChangeNumericUpDownState();
            //隐藏号码预览的文本框控件
            RichTextBox rtfPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
            // The preview box is hidden here, as it is in the code-rotation layout.
            rtfPreviewNumber.Visible = false;
        }
        #endregion

        #region 绘制设置 投注单投注内容panel的位置
        /// <summary>
        /// 绘制设置 pnlBetNumber 整个panel的位置
        /// </summary>
        /// <param name="iXPoint">坐标X值</param>
        /// <param name="iYPoint">左边Y值</param>
        /// <param name="iWidth">宽度</param>    
        /// <param name="iHeight">高度</param>   
        private void P3ChangePanelState(int iXPoint, int iYPoint, int iWidth, int iHeight)
        {
            //设置投注单投注内容panel的位置
            Panel pnlBetNumme = m_oMainFormObject.Controls.Find("pnlBetNumber", true).FirstOrDefault() as Panel;
            // Location is in the panel's parent coordinates, while the incoming point is built
            // from labPlayName's Location. The two line up directly only when both controls share
            // the same container.
            pnlBetNumme.Location = new Point(iXPoint, iYPoint);
            // Size replaces both width and height together. The three layouts pass 280×250,
            // 298×118 and 280×220.
            pnlBetNumme.Size = new Size(iWidth, iHeight);
        }
        #endregion

        #region 绘制 开某投某 开奖投注数据列表
        /// <summary>
        /// 绘制 开某投某 开奖投注数据列表
        /// </summary>
        private void P3ChangeOpenVoteDataGridViewState()
        {
            //开某投某列表上带倍投的数据列表控件
            DataGridView dgvOpenVoteBetNumberList = m_oMainFormObject.Controls.Find("dgvOpenVoteBetNumberList", true).FirstOrDefault() as DataGridView;
            //清空开某投某列表的内容
            dgvOpenVoteBetNumberList.Rows.Clear();
            //向列表里添加数据
            dgvOpenVoteBetNumberList.Rows.Add(false, "0", "1,9,5,6", "6,4,9,2");
            // The grid is cleared just above, so every switch into this layout discards any edits
            // and reloads these same ten rows. Rows.Add fills cells in column order, so the grid
            // needs at least four columns, and the first must accept a bool, which is false in
            // every row here.
            dgvOpenVoteBetNumberList.Rows.Add(false, "1", "5,6,8", "6,4");
            dgvOpenVoteBetNumberList.Rows.Add(false, "2", "0,6,9", "5,7,8,0");
            dgvOpenVoteBetNumberList.Rows.Add(false, "3", "6,4,8", "7,5,3,2");
            dgvOpenVoteBetNumberList.Rows.Add(false, "4", "4,5,7,3", "2,0,7,9");
            dgvOpenVoteBetNumberList.Rows.Add(false, "5", "9,0,1", "6,4,2");
            dgvOpenVoteBetNumberList.Rows.Add(false, "6", "9,3,1,0", "7,4,9,1");
            dgvOpenVoteBetNumberList.Rows.Add(false, "7", "1,0,3,7", "4,8,2,1");
            dgvOpenVoteBetNumberList.Rows.Add(false, "8", "6,1,4,3", "8,4,2,0");
            // Rows are keyed "0" through "9" in the second cell, one per digit, and the last two
            // cells hold comma-separated digit lists.
            dgvOpenVoteBetNumberList.Rows.Add(false, "9", "1,5,6", "6,4,9,2");



            //显示开某投某列表
            dgvOpenVoteBetNumberList.Visible = true;
        }
        #endregion

        #region 绘制 号码转码 所有复选框的标签显示控件
        /// <summary>
        /// 绘制 号码转码 所有复选框的标签显示控件
        /// </summary>
        private void P3ChangeCodeTransformLabelState()
        {
            //修改 百位 标签的位置
            Label labHundred = (Label)m_oMainFormObject.Controls.Find("labHundred", true).FirstOrDefault();
            // These are fixed coordinates, not anchor offsets. The three rows are 60 px apart
            // (155, 215, 275), the same Y starts used for each position's checkbox grid in
            // P3ChangeCodeTransformCheckBoxState.
            labHundred.Location = new Point(3, 155);

            //修改 十位 标签的位置
            Label labTen = (Label)m_oMainFormObject.Controls.Find("labTen", true).FirstOrDefault();
            // Only Location is set for the three position labels. Their Visible value stays as the
            // last layout left it, and P3ChangeOpenVoteLabelState is the only method in this file
            // that changes it.
            labTen.Location = new Point(3, 215);

            //修改 个位 标签的位置
            Label labDigits = (Label)m_oMainFormObject.Controls.Find("labDigits", true).FirstOrDefault();
            // Ones-position label at the third row start, Y 275.
            labDigits.Location = new Point(3, 275);

            #region 区分不同玩法的描述
            // Changing Text can resize an AutoSize label but does not move it, so the anchor
            // already read by P3CodeTransform stays valid for the later helpers.
            Label labPlayName = (Label)m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault();
            labPlayName.Text = "定码轮换";
            #endregion

            //标签隐藏
            Label labTimesVoteInfo = (Label)m_oMainFormObject.Controls.Find("labTimesVoteInfo", true).FirstOrDefault();
            // labTimesVoteInfo, labTimesVoteInfo2 and labTimeVoteSelect are hidden by each
            // layout's label helper, even though the public methods place the first two just
            // before.
            labTimesVoteInfo.Visible = false;
            //标签隐藏
            Label labTimesVoteInfo2 = (Label)m_oMainFormObject.Controls.Find("labTimesVoteInfo2", true).FirstOrDefault();
            labTimesVoteInfo2.Visible = false;
            //标签隐藏
            Label labTimeVoteSelect = (Label)m_oMainFormObject.Controls.Find("labTimeVoteSelect", true).FirstOrDefault();
            labTimeVoteSelect.Visible = false;

            //显示 全局投注方式更改规则自定义 标签
            Label labChangeNumberRule = (Label)m_oMainFormObject.Controls.Find("labChangeNumberRule", true).FirstOrDefault();
            // The rule label is shown only in this layout and in the open-vote layout, matching
            // P3ChangeComboBoxState(true), which shows its combo box in both.
            labChangeNumberRule.Visible = true;

            //隐藏 全局投注倍投方式选择 标签
            Label labDoubleMode = (Label)m_oMainFormObject.Controls.Find("labDoubleMode", true).FirstOrDefault();
            // The double-mode label stays hidden, as does its combo box, which
            // P3ChangeComboBoxState hides in every case.
            labDoubleMode.Visible = false;

            //显示 标签转换后输入号码号码数量
            Label labInputNumber = (Label)m_oMainFormObject.Controls.Find("labInputNumber", true).FirstOrDefault();
            // labInputNumber is made visible only in this layout; the other two label helpers hide
            // it.
            labInputNumber.Visible = true;

            //隐藏 标签转换后数字选择数量
            Label labCheckNumberinfo = (Label)m_oMainFormObject.Controls.Find("labCheckNumberinfo", true).FirstOrDefault();
            // labCheckNumberinfo is hidden in all three layouts.
            labCheckNumberinfo.Visible = false;

            //随机出号标签隐藏 随机临时投放金额
            Label labRandBetDoublePrompt = (Label)m_oMainFormObject.Controls.Find("labRandBetDoublePrompt", true).FirstOrDefault();
            // The five labels from here down are the random-number prompts and preview caption.
            // They are hidden here and in the open-vote layout, and shown only by
            // P3ChangeRandNumberLabelState.
            labRandBetDoublePrompt.Visible = false;
            //标签转换后已选择号码
            Label labCheckAndNoteInfo = (Label)m_oMainFormObject.Controls.Find("labCheckAndNoteInfo", true).FirstOrDefault();
            labCheckAndNoteInfo.Visible = false;
            //标签转换后您必须至少选择一个号码
            Label labRemindSelectNumber = (Label)m_oMainFormObject.Controls.Find("labRemindSelectNumber", true).FirstOrDefault();
            // Hidden here as well; only the random-number layout shows it.
            labRemindSelectNumber.Visible = false;
            //标签转换后请选择号码数量
            Label labNoteNumberCount = (Label)m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault();
            labNoteNumberCount.Visible = false;
            //标签转换后号码预览
            Label labPreviewNumber = (Label)m_oMainFormObject.Controls.Find("labPreviewNumber", true).FirstOrDefault();
            // Preview caption hidden, matching the preview box that P3CodeTransform hides.
            labPreviewNumber.Visible = false;
        }
        #endregion

        #region 绘制 随机出号 所有复选框的标签显示控件
        /// <summary>
        /// 绘制 随机出号 所有复选框的标签显示控件
        /// </summary>
        private void P3ChangeRandNumberLabelState()
        {
            //修改 百位 标签的位置
            Label labHundred = (Label)m_oMainFormObject.Controls.Find("labHundred", true).FirstOrDefault();
            // Rows are 60 px apart here (33, 93, 153). The matching checkbox grids start at 31, 94
            // and 157, which are 63 px apart, so the labels and boxes drift by a few pixels per
            // row.
            labHundred.Location = new Point(3, 33);

            //修改 十位 标签的位置
            Label labTen = (Label)m_oMainFormObject.Controls.Find("labTen", true).FirstOrDefault();
            // Tens label at Y 93.
            labTen.Location = new Point(3, 93);

            //修改 个位 标签的位置
            Label labDigits = (Label)m_oMainFormObject.Controls.Find("labDigits", true).FirstOrDefault();
            // Ones label at Y 153.
            labDigits.Location = new Point(3, 153);

            #region 区分不同玩法的描述
            Label labPlayName = (Label)m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault();
            // Title set for this layout; like the other label helpers, this leaves labPlayName's
            // Location untouched.
            labPlayName.Text = "随机出号";
            #endregion
            //标签隐藏
            Label labTimesVoteInfo = (Label)m_oMainFormObject.Controls.Find("labTimesVoteInfo", true).FirstOrDefault();
            // Same three info labels hidden, as in the other layouts.
            labTimesVoteInfo.Visible = false;
            //标签隐藏
            Label labTimesVoteInfo2 = (Label)m_oMainFormObject.Controls.Find("labTimesVoteInfo2", true).FirstOrDefault();
            labTimesVoteInfo2.Visible = false;
            //标签隐藏
            Label labTimeVoteSelect = (Label)m_oMainFormObject.Controls.Find("labTimeVoteSelect", true).FirstOrDefault();
            labTimeVoteSelect.Visible = false;

            //隐藏 全局投注方式更改规则自定义 标签
            Label labChangeNumberRule = (Label)m_oMainFormObject.Controls.Find("labChangeNumberRule", true).FirstOrDefault();
            // The rule label is hidden in this layout, matching P3ChangeComboBoxState(false),
            // which hides its combo box.
            labChangeNumberRule.Visible = false;

            //隐藏 全局投注倍投方式选择 标签
            Label labDoubleMode = (Label)m_oMainFormObject.Controls.Find("labDoubleMode", true).FirstOrDefault();
            // The double-mode label is hidden here as in every layout.
            labDoubleMode.Visible = false;

            //隐藏 标签转换后输入号码号码数量
            Label labInputNumber = (Label)m_oMainFormObject.Controls.Find("labInputNumber", true).FirstOrDefault();
            // labInputNumber belongs to the code-rotation layout only.
            labInputNumber.Visible = false;

            //隐藏 标签转换后数字选择数量
            Label labCheckNumberinfo = (Label)m_oMainFormObject.Controls.Find("labCheckNumberinfo", true).FirstOrDefault();
            // Hidden in all three layouts.
            labCheckNumberinfo.Visible = false;


            //随机出号标签显示 随机临时投放金额
            Label labRandBetDoublePrompt = (Label)m_oMainFormObject.Controls.Find("labRandBetDoublePrompt", true).FirstOrDefault();
            // This group of five labels is shown only in this layout, the mirror of the
            // code-rotation and open-vote helpers.
            labRandBetDoublePrompt.Visible = true;
            //标签转换后已选择号码
            Label labCheckAndNoteInfo = (Label)m_oMainFormObject.Controls.Find("labCheckAndNoteInfo", true).FirstOrDefault();
            labCheckAndNoteInfo.Visible = true;
            //标签转换后您必须至少选择一个号码
            Label labRemindSelectNumber = (Label)m_oMainFormObject.Controls.Find("labRemindSelectNumber", true).FirstOrDefault();
            // Shown alongside the other random-number prompts.
            labRemindSelectNumber.Visible = true;
            //标签转换后请选择号码数量
            Label labNoteNumberCount = (Label)m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault();
            labNoteNumberCount.Visible = true;
            //标签转换后号码预览
            Label labPreviewNumber = (Label)m_oMainFormObject.Controls.Find("labPreviewNumber", true).FirstOrDefault();
            // Preview caption shown, matching P3RandNumber, which makes rtfPreviewNumber visible.
            labPreviewNumber.Visible = true;
        }
        #endregion

        #region 绘制 开某投某 所有复选框的标签显示控件
        /// <summary>
        /// 绘制 开某投某 所有复选框的标签显示控件
        /// </summary>
        private void P3ChangeOpenVoteLabelState()
        {
            #region 区分不同玩法的描述
            Label labPlayName = (Label)m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault();
            // Title set first; the offsets below read labPlayName.Location, which setting Text
            // does not change.
            labPlayName.Text = "开某投某";
            #endregion

            //隐藏 百位 标签
            Label labHundred = (Label)m_oMainFormObject.Controls.Find("labHundred", true).FirstOrDefault();
            // All three position labels are hidden here. The other two label helpers only move
            // them, so after this layout they stay hidden until something else sets Visible.
            labHundred.Visible = false;

            //隐藏 十位 标签
            Label labTen = (Label)m_oMainFormObject.Controls.Find("labTen", true).FirstOrDefault();
            labTen.Visible = false;

            //隐藏 个位 标签
            Label labDigits = (Label)m_oMainFormObject.Controls.Find("labDigits", true).FirstOrDefault();
            labDigits.Visible = false;

            //标签隐藏
            Label labTimesVoteInfo = (Label)m_oMainFormObject.Controls.Find("labTimesVoteInfo", true).FirstOrDefault();
            // Same three info labels hidden, as in the other layouts.
            labTimesVoteInfo.Visible = false;
            //标签隐藏
            Label labTimesVoteInfo2 = (Label)m_oMainFormObject.Controls.Find("labTimesVoteInfo2", true).FirstOrDefault();
            labTimesVoteInfo2.Visible = false;
            //标签隐藏
            Label labTimeVoteSelect = (Label)m_oMainFormObject.Controls.Find("labTimeVoteSelect", true).FirstOrDefault();
            labTimeVoteSelect.Visible = false;

            //更改 全局投注方式更改规则自定义 标签的位置
            Label labChangeNumberRule = (Label)m_oMainFormObject.Controls.Find("labChangeNumberRule", true).FirstOrDefault();
            // Only this layout moves the rule label, to the anchor plus (4, 308); with the anchor
            // at (10, 5) that gives (14, 313). The other layouts keep whatever position it was
            // last given.
            labChangeNumberRule.Location = new Point(labPlayName.Location.X + 4, labPlayName.Location.Y + 308);
            labChangeNumberRule.Visible = true;

            //更改 全局投注倍投方式选择 标签的位置
            Label labDoubleMode = (Label)m_oMainFormObject.Controls.Find("labDoubleMode", true).FirstOrDefault();
            // The double-mode label is placed 30 px below the rule label but left hidden,
            // mirroring the combo box that P3ChangeComboBoxState puts 30 px below the rule combo
            // and hides.
            labDoubleMode.Location = new Point(labPlayName.Location.X + 4, labPlayName.Location.Y + 338);
            labDoubleMode.Visible = false;

            //隐藏 标签转换后输入号码号码数量
            Label labInputNumber = (Label)m_oMainFormObject.Controls.Find("labInputNumber", true).FirstOrDefault();
            // The remaining labels, from here to the end of the method, are all hidden in this
            // layout.
            labInputNumber.Visible = false;

            //隐藏 标签转换后数字选择数量
            Label labCheckNumberinfo = (Label)m_oMainFormObject.Controls.Find("labCheckNumberinfo", true).FirstOrDefault();
            labCheckNumberinfo.Visible = false;


            //随机出号标签隐藏 随机临时投放金额
            Label labRandBetDoublePrompt = (Label)m_oMainFormObject.Controls.Find("labRandBetDoublePrompt", true).FirstOrDefault();
            labRandBetDoublePrompt.Visible = false;
            //标签转换后已选择号码
            Label labCheckAndNoteInfo = (Label)m_oMainFormObject.Controls.Find("labCheckAndNoteInfo", true).FirstOrDefault();
            labCheckAndNoteInfo.Visible = false;
            //标签转换后您必须至少选择一个号码
            Label labRemindSelectNumber = (Label)m_oMainFormObject.Controls.Find("labRemindSelectNumber", true).FirstOrDefault();
            // Random-number reminder hidden, as in the code-rotation layout.
            labRemindSelectNumber.Visible = false;
            //标签转换后请选择号码数量
            Label labNoteNumberCount = (Label)m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault();
            labNoteNumberCount.Visible = false;
            //标签转换后号码预览
            Label labPreviewNumber = (Label)m_oMainFormObject.Controls.Find("labPreviewNumber", true).FirstOrDefault();
            // Preview caption hidden; the preview box is hidden by P3OpenVote as well.
            labPreviewNumber.Visible = false;
        }
        #endregion

        #region 绘制 号码转码 所有投注复选框控件
        /// <summary>
        /// 绘制 号码转码 所有投注复选框控件
        /// </summary>
        private void P3ChangeCodeTransformCheckBoxState()
        {
            //线条--------------------------------------------------------------------------
            //百位，全选框
            CheckBox chkHundredAllSelect = (CheckBox)m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault();
            // The select-all boxes sit at X 65, to the left of each position's digit grid, at the
            // same Y as the matching position label (155, 215, 275).
            chkHundredAllSelect.Location = new Point(65, 155);
            chkHundredAllSelect.Visible = true;
            //十位，全选框
            CheckBox chkTenAllSelect = (CheckBox)m_oMainFormObject.Controls.Find("chkTenAllSelect", true).FirstOrDefault();
            // Tens select-all at Y 215.
            chkTenAllSelect.Location = new Point(65, 215);
            chkTenAllSelect.Visible = true;
            //个位，全选框
            CheckBox chkDigitsAllSelect = (CheckBox)m_oMainFormObject.Controls.Find("chkDigitsAllSelect", true).FirstOrDefault();
            // Ones select-all at Y 275.
            chkDigitsAllSelect.Location = new Point(65, 275);
            chkDigitsAllSelect.Visible = true;



            //根据要循环的行列位置，确定坐标点的位置，此处按照从左到右、从上到下的方向
            int iCirculateSTART_X = 105;//一行第一列复选框水平X轴上的绘制起始坐标位置                       
            // This initial value is always overwritten by the switch below before it is used.
            int iCirculateSTART_Y = 155;//第一排第一列复选框垂直Y轴上的绘制起始坐标位置 
            // Holds the name prefix; the digit index is appended to it in the inner loop.
            string strQueryCheckBoxName = "";//根据名称查询指定的复选框

            // One pass per position: hundreds, tens, ones.
            for (int i = 0; i < 3; i++)
            {
                switch (i)
                {
                    // Each case sets the starting Y and the name prefix for one position. The row
                    // pitch of 30 inside a 60 px group step keeps the two rows of one position
                    // above the next position's first row.
                    case 0: iCirculateSTART_Y = 155; strQueryCheckBoxName = "chkHundred"; break;//如果是第一组，则垂直坐标重置为百位的起始坐标位置
                    case 1: iCirculateSTART_Y = 215; strQueryCheckBoxName = "chkTen"; break;//如果是第二组，则垂直坐标重置为十位的起始坐标位置 
                    case 2: iCirculateSTART_Y = 275; strQueryCheckBoxName = "chkDigits"; break;//如果是第三组，则垂直坐标重置为个位的起始坐标位置 
                }

                //步骤一，从第一排的第一个点，往X轴向后依次绘制，第一排绘制完毕之后，第二排重置坐标为第二排第一个点的坐标位置，继续循环。
                iCirculateSTART_X = 105;
                // Ten boxes per position, in two rows of five, 40 px apart. For example, chkTen7
                // starts at Y 215; at j 5 it moves to Y 245 with X back at 105, so j 7 lands at X
                // 185, giving (185, 245).
                for (int j = 0; j <= 9; j++)
                {
                    //5个点换一行
                    if (j == 5)
                    {
                        // The X reset at j 5 starts the second row. Without it the second row
                        // would keep going right past X 265.
                        iCirculateSTART_X = 105;
                        //本次点的垂直坐标=本次点的垂直坐标+30
                        iCirculateSTART_Y = iCirculateSTART_Y + 30;
                    }
                    //查询相关复选框控件
                    CheckBox chkDynamicCheckboxNumber = (CheckBox)m_oMainFormObject.Controls.Find(strQueryCheckBoxName + j, true).FirstOrDefault();
                    //设置 其绘制坐标位置
                    chkDynamicCheckboxNumber.Location = new Point(iCirculateSTART_X, iCirculateSTART_Y);
                    //设置 可以显示
                    chkDynamicCheckboxNumber.Visible = true;
                    //本次点的水平方向坐标=本次点的水平坐标+40
                    iCirculateSTART_X = iCirculateSTART_X + 40;

                }
            }

            //下方附加值列表
            CheckBox chkAddedValueAllSelect = (CheckBox)m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault();
            // The added-value select-all is placed at the first cell of the grid below but hidden,
            // and all 28 value boxes are hidden at the end of this method. Their positions only
            // matter if something else makes them visible.
            chkAddedValueAllSelect.Location = new Point(20, 155);
            chkAddedValueAllSelect.Visible = false;

            //设置每行复选框的位置
            CheckBox chkAddedValue0 = (CheckBox)m_oMainFormObject.Controls.Find("chkAddedValue0", true).FirstOrDefault();
            // The added-value grid has five columns at X 20, 80, 140, 200, 260 and rows 30 px
            // apart from Y 155. The select-all takes the first cell, so the first row holds only
            // indices 0–3.
            chkAddedValue0.Location = new Point(80, 155);
            CheckBox chkAddedValue1 = (CheckBox)m_oMainFormObject.Controls.Find("chkAddedValue1", true).FirstOrDefault();
            chkAddedValue1.Location = new Point(140, 155);
            CheckBox chkAddedValue2 = (CheckBox)m_oMainFormObject.Controls.Find("chkAddedValue2", true).FirstOrDefault();
            chkAddedValue2.Location = new Point(200, 155);
            CheckBox chkAddedValue3 = (CheckBox)m_oMainFormObject.Controls.Find("chkAddedValue3", true).FirstOrDefault();
            chkAddedValue3.Location = new Point(260, 155);

            CheckBox chkAddedValue4 = (CheckBox)m_oMainFormObject.Controls.Find("chkAddedValue4", true).FirstOrDefault();
            // Row two, Y 185, holds indices 4–8.
            chkAddedValue4.Location = new Point(20, 185);
            CheckBox chkAddedValue5 = (CheckBox)m_oMainFormObject.Controls.Find("chkAddedValue5", true).FirstOrDefault();
            chkAddedValue5.Location = new Point(80, 185);
            CheckBox chkAddedValue6 = (CheckBox)m_oMainFormObject.Controls.Find("chkAddedValue6", true).FirstOrDefault();
            chkAddedValue6.Location = new Point(140, 185);
            CheckBox chkAddedValue7 = (CheckBox)m_oMainFormObject.Controls.Find("chkAddedValue7", true).FirstOrDefault();
            chkAddedValue7.Location = new Point(200, 185);
            CheckBox chkAddedValue8 = (CheckBox)m_oMainFormObject.Controls.Find("chkAddedValue8", true).FirstOrDefault();
            chkAddedValue8.Location = new Point(260, 185);

            CheckBox chkAddedValue9 = (CheckBox)m_oMainFormObject.Controls.Find("chkAddedValue9", true).FirstOrDefault();
            // Row three, Y 215, holds indices 9–13.
            chkAddedValue9.Location = new Point(20, 215);
            CheckBox chkAddedValue10 = (CheckBox)m_oMainFormObject.Controls.Find("chkAddedValue10", true).FirstOrDefault();
            chkAddedValue10.Location = new Point(80, 215);
            CheckBox chkAddedValue11 = (CheckBox)m_oMainFormObject.Controls.Find("chkAddedValue11", true).FirstOrDefault();
            chkAddedValue11.Location = new Point(140, 215);
            CheckBox chkAddedValue12 = (CheckBox)m_oMainFormObject.Controls.Find("chkAddedValue12", true).FirstOrDefault();
            chkAddedValue12.Location = new Point(200, 215);
            CheckBox chkAddedValue13 = (CheckBox)m_oMainFormObject.Controls.Find("chkAddedValue13", true).FirstOrDefault();
            chkAddedValue13.Location = new Point(260, 215);

            CheckBox chkAddedValue14 = (CheckBox)m_oMainFormObject.Controls.Find("chkAddedValue14", true).FirstOrDefault();
            // Row four, Y 245, holds indices 14–18.
            chkAddedValue14.Location = new Point(20, 245);
            CheckBox chkAddedValue15 = (CheckBox)m_oMainFormObject.Controls.Find("chkAddedValue15", true).FirstOrDefault();
            chkAddedValue15.Location = new Point(80, 245);
            CheckBox chkAddedValue16 = (CheckBox)m_oMainFormObject.Controls.Find("chkAddedValue16", true).FirstOrDefault();
            chkAddedValue16.Location = new Point(140, 245);
            CheckBox chkAddedValue17 = (CheckBox)m_oMainFormObject.Controls.Find("chkAddedValue17", true).FirstOrDefault();
            chkAddedValue17.Location = new Point(200, 245);
            CheckBox chkAddedValue18 = (CheckBox)m_oMainFormObject.Controls.Find("chkAddedValue18", true).FirstOrDefault();
            chkAddedValue18.Location = new Point(260, 245);

            CheckBox chkAddedValue19 = (CheckBox)m_oMainFormObject.Controls.Find("chkAddedValue19", true).FirstOrDefault();
            // Row five, Y 275, holds indices 19–23.
            chkAddedValue19.Location = new Point(20, 275);
            CheckBox chkAddedValue20 = (CheckBox)m_oMainFormObject.Controls.Find("chkAddedValue20", true).FirstOrDefault();
            chkAddedValue20.Location = new Point(80, 275);
            CheckBox chkAddedValue21 = (CheckBox)m_oMainFormObject.Controls.Find("chkAddedValue21", true).FirstOrDefault();
            chkAddedValue21.Location = new Point(140, 275);
            CheckBox chkAddedValue22 = (CheckBox)m_oMainFormObject.Controls.Find("chkAddedValue22", true).FirstOrDefault();
            chkAddedValue22.Location = new Point(200, 275);
            CheckBox chkAddedValue23 = (CheckBox)m_oMainFormObject.Controls.Find("chkAddedValue23", true).FirstOrDefault();
            chkAddedValue23.Location = new Point(260, 275);

            CheckBox chkAddedValue24 = (CheckBox)m_oMainFormObject.Controls.Find("chkAddedValue24", true).FirstOrDefault();
            // The last row, Y 305, holds four boxes (24–27), since the 28 values plus the
            // select-all fill 29 of the 30 cells.
            chkAddedValue24.Location = new Point(20, 305);
            CheckBox chkAddedValue25 = (CheckBox)m_oMainFormObject.Controls.Find("chkAddedValue25", true).FirstOrDefault();
            chkAddedValue25.Location = new Point(80, 305);
            CheckBox chkAddedValue26 = (CheckBox)m_oMainFormObject.Controls.Find("chkAddedValue26", true).FirstOrDefault();
            chkAddedValue26.Location = new Point(140, 305);
            CheckBox chkAddedValue27 = (CheckBox)m_oMainFormObject.Controls.Find("chkAddedValue27", true).FirstOrDefault();
            chkAddedValue27.Location = new Point(200, 305);


            //所有附加值复选框隐藏
            for (int i = 0; i <= 27; i++)
            {
                // Each of the 28 value boxes is hidden, even though its position was just set
                // above.
                CheckBox chkDynamicCheckboxNumber = (CheckBox)m_oMainFormObject.Controls.Find("chkAddedValue" + i, true).FirstOrDefault();
                chkDynamicCheckboxNumber.Visible = false;
            }
        }
        #endregion

        #region 绘制 随机出号 所有投注复选框控件
        /// <summary>
        /// 绘制 随机出号 所有投注复选框控件
        /// </summary>
        private void P3ChangeRandNumberCheckBoxState()
        {
            //线条--------------------------------------------------------------------------
            //百位，全选框
            CheckBox chkHundredAllSelect = (CheckBox)m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault();
            // In this layout the select-all boxes are 63 px apart (31, 94, 157), matching the
            // digit-grid starts below.
            chkHundredAllSelect.Location = new Point(65, 31);
            chkHundredAllSelect.Visible = true;
            //十位，全选框
            CheckBox chkTenAllSelect = (CheckBox)m_oMainFormObject.Controls.Find("chkTenAllSelect", true).FirstOrDefault();
            // Tens select-all at Y 94.
            chkTenAllSelect.Location = new Point(65, 94);
            chkTenAllSelect.Visible = true;
            //个位，全选框
            CheckBox chkDigitsAllSelect = (CheckBox)m_oMainFormObject.Controls.Find("chkDigitsAllSelect", true).FirstOrDefault();
            // Ones select-all at Y 157.
            chkDigitsAllSelect.Location = new Point(65, 157);
            chkDigitsAllSelect.Visible = true;

            //根据要循环的行列位置，确定坐标点的位置，此处按照从左到右、从上到下的方向
            int iCirculateSTART_X = 105;//一行第一列复选框水平X轴上的绘制起始坐标位置                       
            // Overwritten by the switch before use, as in the code-rotation layout.
            int iCirculateSTART_Y = 31;//第一排第一列复选框垂直Y轴上的绘制起始坐标位置 
            string strQueryCheckBoxName = "";//根据名称查询指定的复选框
            // Same three-position pass as the code-rotation layout, with tighter spacing.
            for (int i = 0; i < 3; i++)
            {
                switch (i)
                {
                    // Group starts are 63 px apart, which leaves room for two rows at the 28 px
                    // row pitch below.
                    case 0: iCirculateSTART_Y = 31; strQueryCheckBoxName = "chkHundred"; break;
                    case 1: iCirculateSTART_Y = 94; strQueryCheckBoxName = "chkTen"; break;
                    case 2: iCirculateSTART_Y = 157; strQueryCheckBoxName = "chkDigits"; break;
                }

                //步骤一，从第一排的第一个点，往X轴向后依次绘制，第一排绘制完毕之后，第二排重置坐标为第二排第一个点的坐标位置，继续循环。
                iCirculateSTART_X = 105;
                // Ten boxes per position, in two rows of five, 40 px apart and 28 px between rows.
                // For example, chkDigits9 starts at Y 157; at j 5 it moves to Y 185 with X at 105,
                // so j 9 lands at X 265, giving (265, 185).
                for (int j = 0; j <= 9; j++)
                {
                    //5个点换一行
                    if (j == 5)
                    {
                        // The X reset at j 5 starts the second row of five.
                        iCirculateSTART_X = 105;
                        //本次点的垂直坐标=本次点的垂直坐标+28
                        iCirculateSTART_Y = iCirculateSTART_Y + 28;
                    }
                    //查询相关复选框控件
                    CheckBox chkDynamicCheckboxNumber = (CheckBox)m_oMainFormObject.Controls.Find(strQueryCheckBoxName + j, true).FirstOrDefault();
                    //设置 其绘制坐标位置
                    chkDynamicCheckboxNumber.Location = new Point(iCirculateSTART_X, iCirculateSTART_Y);
                    //设置 可以显示
                    chkDynamicCheckboxNumber.Visible = true;
                    //本次点的水平方向坐标=本次点的水平坐标+40
                    iCirculateSTART_X = iCirculateSTART_X + 40;

                }
            }

            //下方附加值列表
            CheckBox chkAddedValueAllSelect = (CheckBox)m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault();
            // Unlike the code-rotation layout, the added-value select-all is shown here, at the
            // first cell (85, 35) of the grid.
            chkAddedValueAllSelect.Location = new Point(85, 35);
            chkAddedValueAllSelect.Visible = true;

            //设置每行复选框的位置
            CheckBox chkAddedValue0 = (CheckBox)m_oMainFormObject.Controls.Find("chkAddedValue0", true).FirstOrDefault();
            // Five columns at X 85, 130, 175, 220, 265, 45 px apart, with rows 30 px apart from Y
            // 35. The select-all takes the first cell, so row one holds indices 0–3.
            chkAddedValue0.Location = new Point(130, 35);
            CheckBox chkAddedValue1 = (CheckBox)m_oMainFormObject.Controls.Find("chkAddedValue1", true).FirstOrDefault();
            chkAddedValue1.Location = new Point(175, 35);
            CheckBox chkAddedValue2 = (CheckBox)m_oMainFormObject.Controls.Find("chkAddedValue2", true).FirstOrDefault();
            chkAddedValue2.Location = new Point(220, 35);
            CheckBox chkAddedValue3 = (CheckBox)m_oMainFormObject.Controls.Find("chkAddedValue3", true).FirstOrDefault();
            chkAddedValue3.Location = new Point(265, 35);

            CheckBox chkAddedValue4 = (CheckBox)m_oMainFormObject.Controls.Find("chkAddedValue4", true).FirstOrDefault();
            // Row two, Y 65, holds indices 4–8.
            chkAddedValue4.Location = new Point(85, 65);
            CheckBox chkAddedValue5 = (CheckBox)m_oMainFormObject.Controls.Find("chkAddedValue5", true).FirstOrDefault();
            chkAddedValue5.Location = new Point(130, 65);
            CheckBox chkAddedValue6 = (CheckBox)m_oMainFormObject.Controls.Find("chkAddedValue6", true).FirstOrDefault();
            chkAddedValue6.Location = new Point(175, 65);
            CheckBox chkAddedValue7 = (CheckBox)m_oMainFormObject.Controls.Find("chkAddedValue7", true).FirstOrDefault();
            chkAddedValue7.Location = new Point(220, 65);
            CheckBox chkAddedValue8 = (CheckBox)m_oMainFormObject.Controls.Find("chkAddedValue8", true).FirstOrDefault();
            chkAddedValue8.Location = new Point(265, 65);

            CheckBox chkAddedValue9 = (CheckBox)m_oMainFormObject.Controls.Find("chkAddedValue9", true).FirstOrDefault();
            // Row three, Y 95, holds indices 9–13.
            chkAddedValue9.Location = new Point(85, 95);
            CheckBox chkAddedValue10 = (CheckBox)m_oMainFormObject.Controls.Find("chkAddedValue10", true).FirstOrDefault();
            chkAddedValue10.Location = new Point(130, 95);
            CheckBox chkAddedValue11 = (CheckBox)m_oMainFormObject.Controls.Find("chkAddedValue11", true).FirstOrDefault();
            chkAddedValue11.Location = new Point(175, 95);
            CheckBox chkAddedValue12 = (CheckBox)m_oMainFormObject.Controls.Find("chkAddedValue12", true).FirstOrDefault();
            chkAddedValue12.Location = new Point(220, 95);
            CheckBox chkAddedValue13 = (CheckBox)m_oMainFormObject.Controls.Find("chkAddedValue13", true).FirstOrDefault();
            chkAddedValue13.Location = new Point(265, 95);

            CheckBox chkAddedValue14 = (CheckBox)m_oMainFormObject.Controls.Find("chkAddedValue14", true).FirstOrDefault();
            // Row four, Y 125, holds indices 14–18.
            chkAddedValue14.Location = new Point(85, 125);
            CheckBox chkAddedValue15 = (CheckBox)m_oMainFormObject.Controls.Find("chkAddedValue15", true).FirstOrDefault();
            chkAddedValue15.Location = new Point(130, 125);
            CheckBox chkAddedValue16 = (CheckBox)m_oMainFormObject.Controls.Find("chkAddedValue16", true).FirstOrDefault();
            chkAddedValue16.Location = new Point(175, 125);
            CheckBox chkAddedValue17 = (CheckBox)m_oMainFormObject.Controls.Find("chkAddedValue17", true).FirstOrDefault();
            chkAddedValue17.Location = new Point(220, 125);
            CheckBox chkAddedValue18 = (CheckBox)m_oMainFormObject.Controls.Find("chkAddedValue18", true).FirstOrDefault();
            chkAddedValue18.Location = new Point(265, 125);

            CheckBox chkAddedValue19 = (CheckBox)m_oMainFormObject.Controls.Find("chkAddedValue19", true).FirstOrDefault();
            // Row five, Y 155, holds indices 19–23.
            chkAddedValue19.Location = new Point(85, 155);
            CheckBox chkAddedValue20 = (CheckBox)m_oMainFormObject.Controls.Find("chkAddedValue20", true).FirstOrDefault();
            chkAddedValue20.Location = new Point(130, 155);
            CheckBox chkAddedValue21 = (CheckBox)m_oMainFormObject.Controls.Find("chkAddedValue21", true).FirstOrDefault();
            chkAddedValue21.Location = new Point(175, 155);
            CheckBox chkAddedValue22 = (CheckBox)m_oMainFormObject.Controls.Find("chkAddedValue22", true).FirstOrDefault();
            chkAddedValue22.Location = new Point(220, 155);
            CheckBox chkAddedValue23 = (CheckBox)m_oMainFormObject.Controls.Find("chkAddedValue23", true).FirstOrDefault();
            chkAddedValue23.Location = new Point(265, 155);

            CheckBox chkAddedValue24 = (CheckBox)m_oMainFormObject.Controls.Find("chkAddedValue24", true).FirstOrDefault();
            // The last row, Y 185, holds indices 24–27; the 29 cells leave one cell of the 30
            // empty.
            chkAddedValue24.Location = new Point(85, 185);
            CheckBox chkAddedValue25 = (CheckBox)m_oMainFormObject.Controls.Find("chkAddedValue25", true).FirstOrDefault();
            chkAddedValue25.Location = new Point(130, 185);
            CheckBox chkAddedValue26 = (CheckBox)m_oMainFormObject.Controls.Find("chkAddedValue26", true).FirstOrDefault();
            chkAddedValue26.Location = new Point(175, 185);
            CheckBox chkAddedValue27 = (CheckBox)m_oMainFormObject.Controls.Find("chkAddedValue27", true).FirstOrDefault();
            chkAddedValue27.Location = new Point(220, 185);

            //所有附加值复选框显示
            for (int i = 0; i <= 27; i++)
            {
                // All 28 value boxes are made visible, which only this layout does.
                CheckBox chkDynamicCheckboxNumber = (CheckBox)m_oMainFormObject.Controls.Find("chkAddedValue" + i, true).FirstOrDefault();
                chkDynamicCheckboxNumber.Visible = true;
            }
        }
        #endregion

        #region 绘制 开某投某 所有投注复选框控件
        /// <summary>
        /// 绘制 开某投某 所有投注复选框控件
        /// </summary>
        private void P3ChangeOpenVoteCheckBoxState()
        {
            //线条--------------------------------------------------------------------------
            //百位，全选框
            CheckBox chkHundredAllSelect = (CheckBox)m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault();
            // The three select-all boxes are only hidden here; their positions keep whatever the
            // last layout set.
            chkHundredAllSelect.Visible = false;
            //十位，全选框
            CheckBox chkTenAllSelect = (CheckBox)m_oMainFormObject.Controls.Find("chkTenAllSelect", true).FirstOrDefault();
            chkTenAllSelect.Visible = false;
            //个位，全选框
            CheckBox chkDigitsAllSelect = (CheckBox)m_oMainFormObject.Controls.Find("chkDigitsAllSelect", true).FirstOrDefault();
            chkDigitsAllSelect.Visible = false;

            // Holds the name prefix for the hide loop below.
            string strQueryCheckBoxName = "";//根据名称查询指定的复选框
            // Same name scheme as the other layouts, but the boxes are only hidden, so switching
            // back to another layout has to reposition and reshow them, which both other checkbox
            // helpers do.
            for (int i = 0; i < 3; i++)
            {
                switch (i)
                {
                    case 0: strQueryCheckBoxName = "chkHundred"; break;
                    case 1: strQueryCheckBoxName = "chkTen"; break;
                    case 2: strQueryCheckBoxName = "chkDigits"; break;
                }

                // Hides all ten boxes 0–9 for the current position.
                for (int j = 0; j <= 9; j++)
                {
                    //查询相关复选框控件
                    CheckBox chkDynamicCheckboxNumber = (CheckBox)m_oMainFormObject.Controls.Find(strQueryCheckBoxName + j, true).FirstOrDefault();
                    //设置 隐藏
                    chkDynamicCheckboxNumber.Visible = false;
                }
            }

            //下方附加值列表
            CheckBox chkAddedValueAllSelect = (CheckBox)m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault();
            // The added-value select-all is hidden, as in the code-rotation layout.
            chkAddedValueAllSelect.Visible = false;

            //所有附加值复选框隐藏
            for (int i = 0; i <= 27; i++)
            {
                // All 28 value boxes are hidden, as in the code-rotation layout.
                CheckBox chkDynamicCheckboxNumber = (CheckBox)m_oMainFormObject.Controls.Find("chkAddedValue" + i, true).FirstOrDefault();
                chkDynamicCheckboxNumber.Visible = false;
            }
        }
        #endregion

        #region 绘制 所有显示按钮控件
        /// <summary>
        /// 绘制显示 所有显示按钮控件
        /// </summary>
        private void P3ChangeButtonState(bool isDisplay)
        {
            // The flag splits the five buttons into two opposite sets. True shows the four
            // code-rotation buttons and hides refresh; false shows only refresh. P3CodeTransform
            // passes true and P3RandNumber passes false.
            Button btnRefreshRandNumber = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;
            // The refresh button takes the inverse of the flag, so it is never shown at the same
            // time as the four code-rotation buttons through this method.
            btnRefreshRandNumber.Visible = !isDisplay;

            // The add, edit, delete and clear buttons follow the flag directly.
            Button btnAddCodeRotationNumber = m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
            btnAddCodeRotationNumber.Visible = isDisplay;

            Button btnEditCodeRotationNumber = m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
            btnEditCodeRotationNumber.Visible = isDisplay;

            Button btnDeleteCodeRotationNumber = m_oMainFormObject.Controls.Find("btnDeleteCodeRotationNumber", true).FirstOrDefault() as Button;
            btnDeleteCodeRotationNumber.Visible = isDisplay;

            Button btnClearCodeRotationNumber = m_oMainFormObject.Controls.Find("btnClearCodeRotationNumber", true).FirstOrDefault() as Button;
            btnClearCodeRotationNumber.Visible = isDisplay;
        }
        #endregion

        #region 绘制 开某投某 所有显示按钮控件
        /// <summary>
        /// 绘制 开某投某 所有显示按钮控件
        /// </summary>
        private void P3ChangeOpenVoteButtonState(bool isDisplay)
        {
            // Unlike P3ChangeButtonState, all five buttons take the same value. P3OpenVote passes
            // false, so every button is hidden in that layout.
            Button btnRefreshRandNumber = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;
            // The refresh button here follows the flag itself, not its inverse.
            btnRefreshRandNumber.Visible = isDisplay;

            // The four code-rotation buttons follow the same flag.
            Button btnAddCodeRotationNumber = m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
            btnAddCodeRotationNumber.Visible = isDisplay;

            Button btnEditCodeRotationNumber = m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
            btnEditCodeRotationNumber.Visible = isDisplay;

            Button btnDeleteCodeRotationNumber = m_oMainFormObject.Controls.Find("btnDeleteCodeRotationNumber", true).FirstOrDefault() as Button;
            btnDeleteCodeRotationNumber.Visible = isDisplay;

            Button btnClearCodeRotationNumber = m_oMainFormObject.Controls.Find("btnClearCodeRotationNumber", true).FirstOrDefault() as Button;
            btnClearCodeRotationNumber.Visible = isDisplay;
        }
        #endregion

        #region 绘制 所有下拉框控件
        /// <summary>
        /// 绘制显示 所有下拉选择框控件
        /// </summary>
        private void P3ChangeComboBoxState(bool isDisplay)
        {
            // The rule combo follows the flag: shown for the code-rotation and open-vote layouts,
            // hidden for the random-number layout.
            ComboBox cboBetChangeNumberRule = m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
            cboBetChangeNumberRule.Visible = isDisplay;

            // The double-mode combo is hidden whatever the flag is.
            ComboBox cboBetDoubleMode = m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;
            cboBetDoubleMode.Visible = false;
            // The double-mode combo is placed 30 px below the rule combo's current position. For
            // example, a rule combo at (200, 300) puts it at (200, 330). The rule combo itself is
            // not moved here, so the result depends on where it already sits.
            cboBetDoubleMode.Location = new Point(cboBetChangeNumberRule.Location.X, cboBetChangeNumberRule.Location.Y + 30);
        }
        #endregion

        #region 绘制 所有输入数值文本框控件
        /// <summary>
        /// 绘制 所有输入数值文本框控件
        /// </summary>
        private void P3ChangeNumericUpDownState()
        {
            // One variable is reused for each box looked up below.
            NumericUpDown nudNumericUpDown;
            //当前玩法名称
            Label labPlayName = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
            //倍数文本框
            nudNumericUpDown = m_oMainFormObject.Controls.Find("nudMultiple", true).FirstOrDefault() as NumericUpDown;
            // nudMultiple is placed at the anchor plus (320, 285), for example (330, 290) with the
            // anchor at (10, 5). Its visibility is left to the calling layout method, which shows
            // it.
            nudNumericUpDown.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 285);
            //设置 定码投某-投一个号码后，选择转换后倍数最小值和最大值
            nudNumericUpDown = m_oMainFormObject.Controls.Find("nudTimeVote", true).FirstOrDefault() as NumericUpDown;
            // nudTimeVote is placed at the anchor plus (320, 362) and hidden in every layout.
            nudNumericUpDown.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 362);
            nudNumericUpDown.Visible = false;
            //设置 定码投某-投一个号码后，选择转换后倍数最小值和最大值
            nudNumericUpDown = m_oMainFormObject.Controls.Find("nudTimeVoteAdditional", true).FirstOrDefault() as NumericUpDown;
            // nudTimeVoteAdditional sits on the same row, 95 px to the right of nudTimeVote, and
            // is also hidden.
            nudNumericUpDown.Location = new Point(labPlayName.Location.X + 415, labPlayName.Location.Y + 362);
            nudNumericUpDown.Visible = false;
            //设置 定码投某-投一个号码后“单一号码最大金额”范围最大值文本框
            nudNumericUpDown = m_oMainFormObject.Controls.Find("nudLimitMaxMultiple", true).FirstOrDefault() as NumericUpDown;
            // nudLimitMaxMultiple is placed at the anchor plus (368, 393), near the info labels at
            // Y + 398, and hidden.
            nudNumericUpDown.Location = new Point(labPlayName.Location.X + 368, labPlayName.Location.Y + 393);
            nudNumericUpDown.Visible = false;


            //随机出号时，控制随机号码数量的文本框
            for (int i = 1; i <= 3; i++)
            {
                // nudRandNumber1 through nudRandNumber3 are hidden in every layout that calls this
                // helper, including the random-number layout; nothing in this file shows them.
                nudNumericUpDown = m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;
                nudNumericUpDown.Visible = false;
            }

        }
        #endregion
    }
}
