/*
 * Switches the main form between three betting layouts and resets its inputs, working only by
 * looking controls up by name on the MainForm given to the constructor and changing their Visible,
 * Location, Text, Checked and row contents. Each public mode method (K3CodeTransform,
 * K3RandNumber, K3OpenVote) first sets the shared labels and the multiple spinner. It then sizes
 * the bet panel and calls private helpers for labels, check boxes, buttons, combo boxes and
 * spinners in a fixed sequence. Many positions are offsets from labPlayName's location, which none
 * of these methods move, so that label acts as the anchor for every layout. K3ClearControlsValue
 * resets values and is independent of the layout methods.
 */
using System.Windows.Forms;
using System.Linq;
using System.Drawing;

namespace GameBot {
    /// <summary>
    /// Holds no state except the form reference, and every method repeats its Controls.Find lookups
    /// on each call. Each named control must therefore exist with the expected type. When a name is
    /// missing, FirstOrDefault returns null, and when the type differs, the as-cast returns null.
    /// In both cases the next property access throws NullReferenceException.
    /// </summary>
    public class K3ControlStateChange {
        /// <summary>
        /// The form whose whole control tree is searched by name. It is set once in the constructor
        /// and never reassigned in this class.
        /// </summary>
        private MainForm m_oMainFormObject;
        /// <summary>
        /// The argument is stored without a null check, so a null form only shows up when a method
        /// first calls Controls.Find on it.
        /// </summary>
        public K3ControlStateChange(MainForm p_oMainFormObject) {
            this.m_oMainFormObject = p_oMainFormObject;
        }
        //清除控件上的值
        public void K3ClearControlsValue() {
            // Controls.Find with searchAllChildren set to true walks nested containers such as
            // panels, so controls inside pnlBetNumber are found too. If several controls share a
            // name, FirstOrDefault keeps the first match.
            ComboBox cboBetChangeNumberRule = this.m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
            ComboBox cboBetDoubleMode = this.m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;
            DataGridView dgvCodeRotationNumberList = this.m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
            RichTextBox rtfPreviewNumber = this.m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
            TextBox txtFreeMultiple = this.m_oMainFormObject.Controls.Find("txtFreeMultiple", true).FirstOrDefault() as TextBox;
            Label labFreeDoublePrompt = this.m_oMainFormObject.Controls.Find("labFreeDoublePrompt", true).FirstOrDefault() as Label;
            //初始化期号和倍率
            cboBetChangeNumberRule.SelectedIndex = 0;
            // Setting SelectedIndex to 0 needs each combo to hold at least one item, otherwise
            // ArgumentOutOfRangeException is thrown. When the index actually changes,
            // SelectedIndexChanged handlers on the form run during the reset.
            cboBetDoubleMode.SelectedIndex = 0;
            //清除DataGridView的值
            dgvCodeRotationNumberList.Rows.Clear();
            //清空号码预览框
            rtfPreviewNumber.Text = "";
            //取消开投选择的全选
            CheckBox chkOpenVoteSelectAll = this.m_oMainFormObject.Controls.Find("chkOpenVoteSelectAll", true).FirstOrDefault() as CheckBox;
            // Setting Checked to false raises CheckedChanged only for a box that was checked, so
            // any handler the form attaches runs as part of this reset.
            chkOpenVoteSelectAll.Checked = false;
            //取消开投号码的全选框的选中状态
            CheckBox chkNumberAllSelect = this.m_oMainFormObject.Controls.Find("chkNumberAllSelect", true).FirstOrDefault() as CheckBox;
            chkNumberAllSelect.Checked = false;
            //取消开投总和的全选框的选中状态
            CheckBox chkAddedValueAllSelect = this.m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox;
            chkAddedValueAllSelect.Checked = false;
            //取消开投二同号、三同号的全选框的选中状态
            CheckBox chkRadioButtonAllSelect = this.m_oMainFormObject.Controls.Find("chkRadioButtonAllSelect", true).FirstOrDefault() as CheckBox;
            chkRadioButtonAllSelect.Checked = false;
            //取消时时投的选中状态
            CheckBox chkIsTimesVote = this.m_oMainFormObject.Controls.Find("chkIsTimesVote", true).FirstOrDefault() as CheckBox;
            chkIsTimesVote.Checked = false;
            //取消重复倍投的选中状态
            CheckBox chkIsRepeatDouble = this.m_oMainFormObject.Controls.Find("chkIsRepeatDouble", true).FirstOrDefault() as CheckBox;
            // Unlike the boxes above, which only lose their tick, the repeat-double and
            // free-multiple boxes are also hidden. txtFreeMultiple and its prompt label are hidden
            // too, while the text box's Text is left as it was.
            chkIsRepeatDouble.Visible = false;
            chkIsRepeatDouble.Checked = false;
            //取消任意倍数选择框的状态
            CheckBox chkIsFreeMultiple = this.m_oMainFormObject.Controls.Find("chkIsFreeMultiple", true).FirstOrDefault() as CheckBox;
            chkIsFreeMultiple.Visible = false;
            chkIsFreeMultiple.Checked = false;
            txtFreeMultiple.Visible = false;
            labFreeDoublePrompt.Visible = false;
            //取消号码选择框的选中状态
            for (int i = 0; i < 6; i++) {
                CheckBox chkNumber = this.m_oMainFormObject.Controls.Find("chkNumber" + i, true).FirstOrDefault() as CheckBox;
                chkNumber.Checked = false;
            }
            //取消开投总和选择框的选中状态
            for (int i = 0; i < 20; i++) {
                CheckBox chkAddedValue = this.m_oMainFormObject.Controls.Find("chkAddedValue" + i, true).FirstOrDefault() as CheckBox;
                chkAddedValue.Checked = false;
            }
            //取消开投二同号、三同号选择框的选中状态
            for (int i = 0; i < 30; i++) {
                // The chkRadioButton controls are cast to CheckBox despite their name, so they
                // must be CheckBox instances for the cast to succeed. The variable name
                // chkAddedValue is reused here for these boxes.
                CheckBox chkAddedValue = this.m_oMainFormObject.Controls.Find("chkRadioButton" + i, true).FirstOrDefault() as CheckBox;
                chkAddedValue.Checked = false;
            }
        }
        //定码轮换状态设置
        public void K3CodeTransform() {
            //投注玩法标签和投注倍率标签
            Label labPlayName = this.m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
            Label labMultiple = this.m_oMainFormObject.Controls.Find("labMultiple", true).FirstOrDefault() as Label;
            // The multiple label and spinner are shown in all three modes.
            // K3ChangeNumericUpDownState later positions nudMultiple and sets it visible again.
            labMultiple.Visible = true;
            NumericUpDown nudMultiple = this.m_oMainFormObject.Controls.Find("nudMultiple", true).FirstOrDefault() as NumericUpDown;
            nudMultiple.Visible = true;
            //倍投信息标签()
            Label labTimesVoteInfo = this.m_oMainFormObject.Controls.Find("labTimesVoteInfo", true).FirstOrDefault() as Label;
            // Both info labels sit 398 px below the anchor, with the second 130 px to the right of
            // the first. labFreeDoublePrompt gets the same point as labTimesVoteInfo, so the two
            // overlap whenever both are visible. Example: with labPlayName at (10,5), these land
            // at (330,403) and (460,403).
            labTimesVoteInfo.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 398);
            Label labTimesVoteInfo2 = this.m_oMainFormObject.Controls.Find("labTimesVoteInfo2", true).FirstOrDefault() as Label;
            labTimesVoteInfo2.Location = new Point(labPlayName.Location.X + 450, labPlayName.Location.Y + 398);
            Label labFreeDoublePrompt = this.m_oMainFormObject.Controls.Find("labFreeDoublePrompt", true).FirstOrDefault() as Label;
            labFreeDoublePrompt.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 398);
            //定码与开投的控件显示状态设置
            DataGridView dgvCodeRotationNumberList = this.m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
            // Of the two grids, only the code-rotation list is shown in this mode.
            dgvCodeRotationNumberList.Visible = true;
            DataGridView dgvOpenVoteBetNumberList = this.m_oMainFormObject.Controls.Find("dgvOpenVoteBetNumberList", true).FirstOrDefault() as DataGridView;
            dgvOpenVoteBetNumberList.Visible = false;

            // The panel goes 4 px right and 48 px below the anchor and is 280×250. That is taller
            // than the random layout (298×100) and the open-vote layout (280×140).
            K3ChangePanelState(labPlayName.Location.X + 4, labPlayName.Location.Y + 48, 280, 250);
            // The helpers run after the panel is placed. K3ChangeButtonState(true) shows the add,
            // edit, delete and clear buttons and hides refresh. K3ChangeComboBoxState(true) shows
            // the change-rule combo.
            K3ChangeCodeTransformLabelState();
            K3ChangeCodeTransformCheckBoxState();
            K3ChangeNumericUpDownState();
            K3ChangeButtonState(true);
            K3ChangeComboBoxState(true);
            RichTextBox rtfPreviewNumber = this.m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
            // The number preview box is shown only by the random layout and hidden here.
            rtfPreviewNumber.Visible = false;
        }
        //随机出号状态设置
        public void K3RandNumber() {
            //投注玩法标签和投注倍率标签
            Label labPlayName = this.m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
            Label labMultiple = this.m_oMainFormObject.Controls.Find("labMultiple", true).FirstOrDefault() as Label;
            labMultiple.Visible = true;
            NumericUpDown nudMultiple = this.m_oMainFormObject.Controls.Find("nudMultiple", true).FirstOrDefault() as NumericUpDown;
            nudMultiple.Visible = true;
            //倍投信息标签()
            Label labTimesVoteInfo = this.m_oMainFormObject.Controls.Find("labTimesVoteInfo", true).FirstOrDefault() as Label;
            labTimesVoteInfo.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 398);
            Label labTimesVoteInfo2 = this.m_oMainFormObject.Controls.Find("labTimesVoteInfo2", true).FirstOrDefault() as Label;
            labTimesVoteInfo2.Location = new Point(labPlayName.Location.X + 450, labPlayName.Location.Y + 398);
            Label labFreeDoublePrompt = this.m_oMainFormObject.Controls.Find("labFreeDoublePrompt", true).FirstOrDefault() as Label;
            labFreeDoublePrompt.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 398);
            //定码与开投的控件显示状态设置
            DataGridView dgvCodeRotationNumberList = this.m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
            // Both grids are hidden in this mode; the generated numbers appear in the preview box
            // instead.
            dgvCodeRotationNumberList.Visible = false;
            DataGridView dgvOpenVoteBetNumberList = this.m_oMainFormObject.Controls.Find("dgvOpenVoteBetNumberList", true).FirstOrDefault() as DataGridView;
            dgvOpenVoteBetNumberList.Visible = false;

            // The panel sits 25 px below the anchor and is 298×100, wider and much shorter than in
            // the other two modes.
            K3ChangePanelState(labPlayName.Location.X + 4, labPlayName.Location.Y + 25, 298, 100);
            K3ChangeRandNumberLabelState();
            K3ChangeRandNumberCheckBoxState();
            K3ChangeNumericUpDownState();
            // Passing false shows the refresh button and hides the four code-rotation buttons,
            // which are still moved to y 220. The change-rule combo is hidden.
            K3ChangeButtonState(false);
            K3ChangeComboBoxState(false);
            RichTextBox rtfPreviewNumber = this.m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
            // The preview box is visible only in this mode.
            rtfPreviewNumber.Visible = true;
        }
        //开投状态设置
        public void K3OpenVote() {
            //投注玩法标签和投注倍率标签
            Label labPlayName = this.m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
            Label labMultiple = this.m_oMainFormObject.Controls.Find("labMultiple", true).FirstOrDefault() as Label;
            labMultiple.Visible = true;
            NumericUpDown nudMultiple = this.m_oMainFormObject.Controls.Find("nudMultiple", true).FirstOrDefault() as NumericUpDown;
            nudMultiple.Visible = true;
            //倍投信息标签()
            Label labTimesVoteInfo = this.m_oMainFormObject.Controls.Find("labTimesVoteInfo", true).FirstOrDefault() as Label;
            labTimesVoteInfo.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 398);
            Label labTimesVoteInfo2 = this.m_oMainFormObject.Controls.Find("labTimesVoteInfo2", true).FirstOrDefault() as Label;
            labTimesVoteInfo2.Location = new Point(labPlayName.Location.X + 450, labPlayName.Location.Y + 398);
            Label labFreeDoublePrompt = this.m_oMainFormObject.Controls.Find("labFreeDoublePrompt", true).FirstOrDefault() as Label;
            labFreeDoublePrompt.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 398);
            //定码与开投的控件显示状态设置
            DataGridView dgvCodeRotationNumberList = this.m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
            dgvCodeRotationNumberList.Visible = false;
            DataGridView dgvOpenVoteBetNumberList = this.m_oMainFormObject.Controls.Find("dgvOpenVoteBetNumberList", true).FirstOrDefault() as DataGridView;
            // Only the open-vote grid is shown. K3ChangeOpenVoteDataGridViewState below refills it
            // and sets Visible again.
            dgvOpenVoteBetNumberList.Visible = true;

            // The panel sits 20 px below the anchor and is 280×140.
            K3ChangePanelState(labPlayName.Location.X + 4, labPlayName.Location.Y + 20, 280, 140);
            // The grid rows are rebuilt before the labels and check boxes are adjusted. Each
            // switch to this mode therefore discards any edits made to the grid.
            K3ChangeOpenVoteDataGridViewState();
            K3ChangeOpenVoteLabelState();
            K3ChangeOpenVoteCheckBoxState();
            // The change-rule combo is shown here as in the code-rotation layout, but the buttons
            // use K3ChangeOpenVoteButtonState.
            K3ChangeComboBoxState(true);
            // Passing false hides all five buttons, including refresh. K3ChangeButtonState, by
            // contrast, always leaves one of the two button groups visible.
            K3ChangeOpenVoteButtonState(false);
            K3ChangeNumericUpDownState();
            RichTextBox rtfPreviewNumber = this.m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
            rtfPreviewNumber.Visible = false;
        }
        //调整投注面板
        private void K3ChangePanelState(int iXPoint, int iYPoint, int iWidth, int iHeight) {
            // Location is relative to the panel's parent, and both position and size are replaced
            // outright, so each mode fully determines the panel bounds.
            Panel pnlBetNumber = this.m_oMainFormObject.Controls.Find("pnlBetNumber", true).FirstOrDefault() as Panel;
            pnlBetNumber.Location = new Point(iXPoint, iYPoint);
            pnlBetNumber.Size = new Size(iWidth, iHeight);
        }
        //调整开投类型的DataGridView的内容
        private void K3ChangeOpenVoteDataGridViewState() {
            DataGridView dgvOpenVoteBetNumberList = this.m_oMainFormObject.Controls.Find("dgvOpenVoteBetNumberList", true).FirstOrDefault() as DataGridView;
            // The grid is cleared first, so repeated calls never accumulate rows. Each call leaves
            // exactly these six rows.
            dgvOpenVoteBetNumberList.Rows.Clear();
            // Rows.Add fills cells in column order, so the grid needs at least four columns, the
            // first accepting a bool. Every row starts with false, which leaves that first cell
            // unset or unticked.
            dgvOpenVoteBetNumberList.Rows.Add(false, "0", "1,5", "4,2");
            dgvOpenVoteBetNumberList.Rows.Add(false, "1", "5", "4");
            dgvOpenVoteBetNumberList.Rows.Add(false, "2", "0", "5,0");
            dgvOpenVoteBetNumberList.Rows.Add(false, "3", "4", "5,3,2");
            dgvOpenVoteBetNumberList.Rows.Add(false, "4", "4,5,3", "2,0");
            dgvOpenVoteBetNumberList.Rows.Add(false, "5", "0,1", "4,2");
            // K3OpenVote already made the grid visible. Setting it here as well means a call to
            // this helper alone also shows the grid.
            dgvOpenVoteBetNumberList.Visible = true;
        }

        //调整定码轮换时标签控件的状态
        private void K3ChangeCodeTransformLabelState() {
            //投注号码
            Label labNumber = this.m_oMainFormObject.Controls.Find("labNumber", true).FirstOrDefault() as Label;
            // These points are absolute within the labels' container and are not anchored to
            // labPlayName. The dare labels are stacked 60 px apart, at y 158 and 218.
            labNumber.Location = new Point(3, 155);
            //胆码
            Label labDareFirst = this.m_oMainFormObject.Controls.Find("labDareFirst", true).FirstOrDefault() as Label;
            labDareFirst.Location = new Point(15, 158);
            //拖码
            Label labDareSecond = this.m_oMainFormObject.Controls.Find("labDareSecond", true).FirstOrDefault() as Label;
            labDareSecond.Location = new Point(15, 218); ;
            //投注玩法
            Label labPlayName = this.m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
            // Only the caption changes here. The later offset calculations in
            // K3ChangeNumericUpDownState read the same anchor location in every mode.
            labPlayName.Text = "定码轮换";//因放置于另一个panel控件中，所示无需改变位置
            //连续多倍信息
            Label labTimesVoteInfo = this.m_oMainFormObject.Controls.Find("labTimesVoteInfo", true).FirstOrDefault() as Label;
            labTimesVoteInfo.Visible = false;
            //连续多倍信息2
            Label labTimesVoteInfo2 = this.m_oMainFormObject.Controls.Find("labTimesVoteInfo2", true).FirstOrDefault() as Label;
            labTimesVoteInfo2.Visible = false;
            //时时投选项
            Label labTimeVoteSelect = this.m_oMainFormObject.Controls.Find("labTimeVoteSelect", true).FirstOrDefault() as Label;
            labTimeVoteSelect.Visible = false;
            //变期规则
            Label labChangeNumberRule = this.m_oMainFormObject.Controls.Find("labChangeNumberRule", true).FirstOrDefault() as Label;
            // The change-rule label sits at (4,309), beside the combo that K3ChangeComboBoxState
            // puts at (75,305). The double-mode label goes 30 px lower and stays hidden, matching
            // the hidden double-mode combo.
            labChangeNumberRule.Location = new Point(4, 309);
            labChangeNumberRule.Visible = true;
            //倍投方式
            Label labDoubleMode = this.m_oMainFormObject.Controls.Find("labDoubleMode", true).FirstOrDefault() as Label;
            labDoubleMode.Location = new Point(4, 339);
            labDoubleMode.Visible = false;
            //输入注数
            Label labInputNumber = this.m_oMainFormObject.Controls.Find("labInputNumber", true).FirstOrDefault() as Label;
            // Among the three label layouts, labInputNumber is visible only in this one.
            labInputNumber.Visible = true;
            //校验来源注数
            Label labCheckNumberinfo = this.m_oMainFormObject.Controls.Find("labCheckNumberinfo", true).FirstOrDefault() as Label;
            labCheckNumberinfo.Visible = false;
            //随机投注双面板的文字提示
            Label labRandBetDoublePrompt = this.m_oMainFormObject.Controls.Find("labRandBetDoublePrompt", true).FirstOrDefault() as Label;
            labRandBetDoublePrompt.Visible = false;
            //校验与记录信息
            Label labCheckAndNoteInfo = this.m_oMainFormObject.Controls.Find("labCheckAndNoteInfo", true).FirstOrDefault() as Label;
            labCheckAndNoteInfo.Visible = false;
            //号码输入框上面的提示信息
            Label labRemindSelectNumber = this.m_oMainFormObject.Controls.Find("labRemindSelectNumber", true).FirstOrDefault() as Label;
            labRemindSelectNumber.Visible = false;
            //输入号码的注数
            Label labNoteNumberCount = this.m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
            labNoteNumberCount.Visible = false;
            //号码预览区提示信息
            Label labPreviewNumber = this.m_oMainFormObject.Controls.Find("labPreviewNumber", true).FirstOrDefault() as Label;
            labPreviewNumber.Visible = false;
        }
        //调整随机出号时标签控件的状态
        private void K3ChangeRandNumberLabelState() {
            //投注号码
            Label labNumber = this.m_oMainFormObject.Controls.Find("labNumber", true).FirstOrDefault() as Label;
            // The whole label block moves up. labNumber goes to y 33, and the dare labels go to y
            // 30 and 83, which is 53 px apart instead of 60.
            labNumber.Location = new Point(3, 33);
            //胆码
            Label labDareFirst = this.m_oMainFormObject.Controls.Find("labDareFirst", true).FirstOrDefault() as Label;
            labDareFirst.Location = new Point(3, 30);
            //拖码
            Label labDareSecond = this.m_oMainFormObject.Controls.Find("labDareSecond", true).FirstOrDefault() as Label;
            labDareSecond.Location = new Point(3, 83); ;
            //投注玩法
            Label labPlayName = this.m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
            labPlayName.Text = "随机出号";//因放置于另一个panel控件中，所示无需改变位置
            //连续多倍信息
            Label labTimesVoteInfo = this.m_oMainFormObject.Controls.Find("labTimesVoteInfo", true).FirstOrDefault() as Label;
            labTimesVoteInfo.Visible = false;
            //连续多倍信息2
            Label labTimesVoteInfo2 = this.m_oMainFormObject.Controls.Find("labTimesVoteInfo2", true).FirstOrDefault() as Label;
            labTimesVoteInfo2.Visible = false;
            //时时投选项
            Label labTimeVoteSelect = this.m_oMainFormObject.Controls.Find("labTimeVoteSelect", true).FirstOrDefault() as Label;
            labTimeVoteSelect.Visible = false;
            //变期规则
            Label labChangeNumberRule = this.m_oMainFormObject.Controls.Find("labChangeNumberRule", true).FirstOrDefault() as Label;
            // The change-rule label is hidden here, consistent with K3ChangeComboBoxState(false)
            // hiding its combo in this mode.
            labChangeNumberRule.Visible = false;
            //倍投方式
            Label labDoubleMode = this.m_oMainFormObject.Controls.Find("labDoubleMode", true).FirstOrDefault() as Label;
            labDoubleMode.Visible = false;
            //输入注数
            Label labInputNumber = this.m_oMainFormObject.Controls.Find("labInputNumber", true).FirstOrDefault() as Label;
            labInputNumber.Visible = false;
            //校验来源注数
            Label labCheckNumberinfo = this.m_oMainFormObject.Controls.Find("labCheckNumberinfo", true).FirstOrDefault() as Label;
            labCheckNumberinfo.Visible = false;
            //随机投注双面板的文字提示
            Label labRandBetDoublePrompt = this.m_oMainFormObject.Controls.Find("labRandBetDoublePrompt", true).FirstOrDefault() as Label;
            // The five hint labels from here down are shown only in the random layout; both other
            // label helpers hide them.
            labRandBetDoublePrompt.Visible = true;
            //校验与记录信息
            Label labCheckAndNoteInfo = this.m_oMainFormObject.Controls.Find("labCheckAndNoteInfo", true).FirstOrDefault() as Label;
            labCheckAndNoteInfo.Visible = true;
            //号码输入框上面的提示信息
            Label labRemindSelectNumber = this.m_oMainFormObject.Controls.Find("labRemindSelectNumber", true).FirstOrDefault() as Label;
            labRemindSelectNumber.Visible = true;
            //输入号码的注数
            Label labNoteNumberCount = this.m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
            labNoteNumberCount.Visible = true;
            //号码预览区提示信息
            Label labPreviewNumber = this.m_oMainFormObject.Controls.Find("labPreviewNumber", true).FirstOrDefault() as Label;
            labPreviewNumber.Visible = true;
        }
        //调整开投投时表的显示情况
        private void K3ChangeOpenVoteLabelState() {
            // labPlayName is looked up here and again a few lines below. Both lookups return the
            // same control.
            Label labPlayName = this.m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
            //投注号码
            Label labNumber = this.m_oMainFormObject.Controls.Find("labNumber", true).FirstOrDefault() as Label;
            // labNumber is hidden in this layout. This helper leaves the dare labels' positions
            // untouched.
            labNumber.Visible = false;
            //投注玩法
            labPlayName = this.m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
            labPlayName.Text = "开某投某";//因放置于另一个panel控件中，所示无需改变位置
            //连续多倍信息
            Label labTimesVoteInfo = this.m_oMainFormObject.Controls.Find("labTimesVoteInfo", true).FirstOrDefault() as Label;
            labTimesVoteInfo.Visible = false;
            //连续多倍信息2
            Label labTimesVoteInfo2 = this.m_oMainFormObject.Controls.Find("labTimesVoteInfo2", true).FirstOrDefault() as Label;
            labTimesVoteInfo2.Visible = false;
            //时时投选项
            Label labTimeVoteSelect = this.m_oMainFormObject.Controls.Find("labTimeVoteSelect", true).FirstOrDefault() as Label;
            labTimeVoteSelect.Visible = false;
            //变期规则
            Label labChangeNumberRule = this.m_oMainFormObject.Controls.Find("labChangeNumberRule", true).FirstOrDefault() as Label;
            // Here the change-rule and double-mode labels are placed relative to labPlayName, at
            // 308 and 338 px below it. The code-rotation layout uses fixed points instead.
            labChangeNumberRule.Location = new Point(labPlayName.Location.X + 4, labPlayName.Location.Y + 308);
            labChangeNumberRule.Visible = true;
            //倍投方式
            Label labDoubleMode = this.m_oMainFormObject.Controls.Find("labDoubleMode", true).FirstOrDefault() as Label;
            labDoubleMode.Location = new Point(labPlayName.Location.X + 4, labPlayName.Location.Y + 338);
            labDoubleMode.Visible = false;
            //随机投注双面板的文字提示
            Label labRandBetDoublePrompt = this.m_oMainFormObject.Controls.Find("labRandBetDoublePrompt", true).FirstOrDefault() as Label;
            labRandBetDoublePrompt.Visible = false;
            //输入注数
            Label labInputNumber = this.m_oMainFormObject.Controls.Find("labInputNumber", true).FirstOrDefault() as Label;
            labInputNumber.Visible = false;
            //校验来源注数
            Label labCheckNumberinfo = this.m_oMainFormObject.Controls.Find("labCheckNumberinfo", true).FirstOrDefault() as Label;
            labCheckNumberinfo.Visible = false;
            //校验与记录信息
            Label labCheckAndNoteInfo = this.m_oMainFormObject.Controls.Find("labCheckAndNoteInfo", true).FirstOrDefault() as Label;
            labCheckAndNoteInfo.Visible = false;
            //号码输入框上面的提示信息
            Label labRemindSelectNumber = this.m_oMainFormObject.Controls.Find("labRemindSelectNumber", true).FirstOrDefault() as Label;
            labRemindSelectNumber.Visible = false;
            //输入号码的注数
            Label labNoteNumberCount = this.m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
            labNoteNumberCount.Visible = false;
            //号码预览区提示信息
            Label labPreviewNumber = this.m_oMainFormObject.Controls.Find("labPreviewNumber", true).FirstOrDefault() as Label;
            labPreviewNumber.Visible = false;
        }
        //调整定码轮换选项的显示情况
        private void K3ChangeCodeTransformCheckBoxState() {
            //发号码全选
            CheckBox chkNumberAllSelect = this.m_oMainFormObject.Controls.Find("chkNumberAllSelect", true).FirstOrDefault() as CheckBox;
            // The all-select box sits at (65,153), and the six number boxes start 40 px to its
            // right.
            chkNumberAllSelect.Location = new Point(65, 153);
            chkNumberAllSelect.Visible = true;
            // iXPoint starts at 65 but is set to 105 before the loop uses it. iYPoint keeps 153 as
            // the first row.
            int iXPoint = 65, iYPoint = 153;
            string strContorlName = "";
            strContorlName = "chkNumber";
            //号码选择
            iXPoint = 65 + 40;
            // The six boxes form a row of five plus one box below. Trace: i 0–4 are placed at x
            // 105, 145, 185, 225 and 265 on y 153. At i == 5, x resets to 105 and y becomes 183. x
            // then steps 40 after each box.
            for (int i = 0; i < 6; i++) {
                if (i == 5) {
                    iXPoint = 65 + 40;
                    iYPoint += 30;
                }
                CheckBox chkNumber = this.m_oMainFormObject.Controls.Find(strContorlName + i, true).FirstOrDefault() as CheckBox;
                chkNumber.Location = new Point(iXPoint, iYPoint);
                chkNumber.Visible = true;
                iXPoint = iXPoint + 40;
            }
            //开投时开总和
            //全选开投
            CheckBox chkAddedValueAllSelect = this.m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox;
            // The sum boxes and their all-select box get positions even though they are hidden
            // below. Boxes 0–3 fill x 80–260 on y 155, followed by rows of five from x 20 to 260
            // every 30 px. Box 19 stands alone at (20,275).
            chkAddedValueAllSelect.Location = new Point(20, 155);
            chkAddedValueAllSelect.Visible = false;
            CheckBox chkAddedValue = this.m_oMainFormObject.Controls.Find("chkAddedValue0", true).FirstOrDefault() as CheckBox;
            chkAddedValue.Location = new Point(80, 155);
            chkAddedValue = this.m_oMainFormObject.Controls.Find("chkAddedValue1", true).FirstOrDefault() as CheckBox;
            chkAddedValue.Location = new Point(140, 155);
            chkAddedValue = this.m_oMainFormObject.Controls.Find("chkAddedValue2", true).FirstOrDefault() as CheckBox;
            chkAddedValue.Location = new Point(200, 155);
            chkAddedValue = this.m_oMainFormObject.Controls.Find("chkAddedValue3", true).FirstOrDefault() as CheckBox;
            chkAddedValue.Location = new Point(260, 155);
            chkAddedValue = this.m_oMainFormObject.Controls.Find("chkAddedValue4", true).FirstOrDefault() as CheckBox;
            chkAddedValue.Location = new Point(20, 185);
            chkAddedValue = this.m_oMainFormObject.Controls.Find("chkAddedValue5", true).FirstOrDefault() as CheckBox;
            chkAddedValue.Location = new Point(80, 185);
            chkAddedValue = this.m_oMainFormObject.Controls.Find("chkAddedValue6", true).FirstOrDefault() as CheckBox;
            chkAddedValue.Location = new Point(140, 185);
            chkAddedValue = this.m_oMainFormObject.Controls.Find("chkAddedValue7", true).FirstOrDefault() as CheckBox;
            chkAddedValue.Location = new Point(200, 185);
            chkAddedValue = this.m_oMainFormObject.Controls.Find("chkAddedValue8", true).FirstOrDefault() as CheckBox;
            chkAddedValue.Location = new Point(260, 185);
            chkAddedValue = this.m_oMainFormObject.Controls.Find("chkAddedValue9", true).FirstOrDefault() as CheckBox;
            chkAddedValue.Location = new Point(20, 215);
            chkAddedValue = this.m_oMainFormObject.Controls.Find("chkAddedValue10", true).FirstOrDefault() as CheckBox;
            chkAddedValue.Location = new Point(80, 215);
            chkAddedValue = this.m_oMainFormObject.Controls.Find("chkAddedValue11", true).FirstOrDefault() as CheckBox;
            chkAddedValue.Location = new Point(140, 215);
            chkAddedValue = this.m_oMainFormObject.Controls.Find("chkAddedValue12", true).FirstOrDefault() as CheckBox;
            chkAddedValue.Location = new Point(200, 215);
            chkAddedValue = this.m_oMainFormObject.Controls.Find("chkAddedValue13", true).FirstOrDefault() as CheckBox;
            chkAddedValue.Location = new Point(260, 215);
            chkAddedValue = this.m_oMainFormObject.Controls.Find("chkAddedValue14", true).FirstOrDefault() as CheckBox;
            chkAddedValue.Location = new Point(20, 245);
            chkAddedValue = this.m_oMainFormObject.Controls.Find("chkAddedValue15", true).FirstOrDefault() as CheckBox;
            chkAddedValue.Location = new Point(80, 245);
            chkAddedValue = this.m_oMainFormObject.Controls.Find("chkAddedValue16", true).FirstOrDefault() as CheckBox;
            chkAddedValue.Location = new Point(140, 245);
            chkAddedValue = this.m_oMainFormObject.Controls.Find("chkAddedValue17", true).FirstOrDefault() as CheckBox;
            chkAddedValue.Location = new Point(200, 245);
            chkAddedValue = this.m_oMainFormObject.Controls.Find("chkAddedValue18", true).FirstOrDefault() as CheckBox;
            chkAddedValue.Location = new Point(260, 245);
            chkAddedValue = this.m_oMainFormObject.Controls.Find("chkAddedValue19", true).FirstOrDefault() as CheckBox;
            chkAddedValue.Location = new Point(20, 275);
            // All twenty sum boxes are hidden after positioning, so this layout never shows them.
            for (int i = 0; i < 20; i++) {
                chkAddedValue = this.m_oMainFormObject.Controls.Find("chkAddedValue" + i, true).FirstOrDefault() as CheckBox;
                chkAddedValue.Visible = false;
            }
            //开投时二同号、三同号
            //全选二同号、三同号
            CheckBox chkRadioButtonAllSelect = this.m_oMainFormObject.Controls.Find("chkRadioButtonAllSelect", true).FirstOrDefault() as CheckBox;
            chkRadioButtonAllSelect.Location = new Point(20, 155);
            chkRadioButtonAllSelect.Visible = false;

            CheckBox chkRadioButton = null;
            for (int i = 0; i < 30; i++) {
                chkRadioButton = this.m_oMainFormObject.Controls.Find("chkRadioButton" + i, true).FirstOrDefault() as CheckBox;
                // i % 5 picks the column and i / 5 the row. Case 4 wraps to x 20 on the next row,
                // so each later row begins with the previous group's fifth box. Trace: i=4 gives
                // (20,185), i=5 gives (80,185), and i=29 gives (20,335).
                switch (i % 5) {
                    case 0:
                        chkRadioButton.Location = new Point(80, 155 + 30 * (i / 5));
                        break;
                    case 1:
                        chkRadioButton.Location = new Point(140, 155 + 30 * (i / 5));
                        break;
                    case 2:
                        chkRadioButton.Location = new Point(200, 155 + 30 * (i / 5));
                        break;
                    case 3:
                        chkRadioButton.Location = new Point(260, 155 + 30 * (i / 5));
                        break;
                    case 4:
                        chkRadioButton.Location = new Point(20, 155 + 30 * ((i / 5) + 1));
                        break;
                }
                // Every one of the thirty boxes is hidden after it is placed.
                chkRadioButton.Visible = false;
            }
            //二不同号
            //全选二不同号
            CheckBox chkDareFirstAllSelect = this.m_oMainFormObject.Controls.Find("chkDareFirstAllSelect", true).FirstOrDefault() as CheckBox;
            // The dare all-select boxes are placed 60 px apart, at y 155 and 215, which matches
            // the 60 px spacing of the dare labels in this layout.
            chkDareFirstAllSelect.Location = new Point(80, 155);
            chkDareFirstAllSelect.Visible = false;

            CheckBox chkDareSecondAllSelect = this.m_oMainFormObject.Controls.Find("chkDareSecondAllSelect", true).FirstOrDefault() as CheckBox;
            chkDareSecondAllSelect.Location = new Point(80, 215);
            chkDareSecondAllSelect.Visible = false;
            CheckBox chkDareFirstNum = null, chkDareSecondNum = null;
            // Both groups use the same index. Boxes 0–3 step 45 px from x 125 to 260 on their
            // all-select row. Boxes 4 and 5 wrap to x 80 and 125 one row (30 px) lower. Every box
            // is hidden afterwards.
            for (int i = 0; i < 6; i++) {
                chkDareFirstNum = this.m_oMainFormObject.Controls.Find("chkDareFirst" + i, true).FirstOrDefault() as CheckBox;
                switch (i) {
                    case 0:
                        chkDareFirstNum.Location = new Point(125, 155);
                        break;
                    case 1:
                        chkDareFirstNum.Location = new Point(170, 155);
                        break;
                    case 2:
                        chkDareFirstNum.Location = new Point(215, 155);
                        break;
                    case 3:
                        chkDareFirstNum.Location = new Point(260, 155);
                        break;
                    case 4:
                        chkDareFirstNum.Location = new Point(80, 185);
                        break;
                    case 5:
                        chkDareFirstNum.Location = new Point(125, 185);
                        break;
                }
                chkDareFirstNum.Visible = false;
                chkDareSecondNum = this.m_oMainFormObject.Controls.Find("chkDareSecond" + i, true).FirstOrDefault() as CheckBox;
                switch (i) {
                    case 0:
                        chkDareSecondNum.Location = new Point(125, 215);
                        break;
                    case 1:
                        chkDareSecondNum.Location = new Point(170, 215);
                        break;
                    case 2:
                        chkDareSecondNum.Location = new Point(215, 215);
                        break;
                    case 3:
                        chkDareSecondNum.Location = new Point(260, 215);
                        break;
                    case 4:
                        chkDareSecondNum.Location = new Point(80, 245);
                        break;
                    case 5:
                        chkDareSecondNum.Location = new Point(125, 245);
                        break;
                }
                chkDareSecondNum.Visible = false;
            }
        }
        //调整随机出号选项的显示情况
        private void K3ChangeRandNumberCheckBoxState() {
            //发号码全选
            CheckBox chkNumberAllSelect = this.m_oMainFormObject.Controls.Find("chkNumberAllSelect", true).FirstOrDefault() as CheckBox;
            // The random layout puts the number block near the top, with the all-select box at
            // (65,31).
            chkNumberAllSelect.Location = new Point(65, 31);
            chkNumberAllSelect.Visible = true;
            // Here x starts directly at 105, the same first column as the code-rotation layout.
            int iXPoint = 105, iYPoint = 31;
            string strContorlName = "";
            strContorlName = "chkNumber";
            //号码选择
            for (int i = 0; i < 6; i++) {
                if (i == 5) {
                    iXPoint = 65 + 40;
                    iYPoint += 28;
                }
                CheckBox chkNumber = this.m_oMainFormObject.Controls.Find(strContorlName + i, true).FirstOrDefault() as CheckBox;
                chkNumber.Location = new Point(iXPoint, iYPoint);
                chkNumber.Visible = true;
                iXPoint = iXPoint + 40;
            }
            //开投时开总和
            //全选开投
            CheckBox chkAddedValueAllSelect = this.m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox;
            // Each first-row x is written as the previous column plus 45, giving 130, 175, 220 and
            // 265 on y 35. The following rows hold five boxes from x 85 to 265 at y 65, 95 and
            // 125, and box 19 sits at (85,155). All twenty are then hidden.
            chkAddedValueAllSelect.Location = new Point(85, 35);
            chkAddedValueAllSelect.Visible = false;
            CheckBox chkAddedValue = this.m_oMainFormObject.Controls.Find("chkAddedValue0", true).FirstOrDefault() as CheckBox;
            chkAddedValue.Location = new Point(85 + 45, 35);
            chkAddedValue = this.m_oMainFormObject.Controls.Find("chkAddedValue1", true).FirstOrDefault() as CheckBox;
            chkAddedValue.Location = new Point(130 + 45, 35);
            chkAddedValue = this.m_oMainFormObject.Controls.Find("chkAddedValue2", true).FirstOrDefault() as CheckBox;
            chkAddedValue.Location = new Point(175 + 45, 35);
            chkAddedValue = this.m_oMainFormObject.Controls.Find("chkAddedValue3", true).FirstOrDefault() as CheckBox;
            chkAddedValue.Location = new Point(220 + 45, 35);
            chkAddedValue = this.m_oMainFormObject.Controls.Find("chkAddedValue4", true).FirstOrDefault() as CheckBox;
            chkAddedValue.Location = new Point(85, 65);
            chkAddedValue = this.m_oMainFormObject.Controls.Find("chkAddedValue5", true).FirstOrDefault() as CheckBox;
            chkAddedValue.Location = new Point(130, 65);
            chkAddedValue = this.m_oMainFormObject.Controls.Find("chkAddedValue6", true).FirstOrDefault() as CheckBox;
            chkAddedValue.Location = new Point(175, 65);
            chkAddedValue = this.m_oMainFormObject.Controls.Find("chkAddedValue7", true).FirstOrDefault() as CheckBox;
            chkAddedValue.Location = new Point(220, 65);
            chkAddedValue = this.m_oMainFormObject.Controls.Find("chkAddedValue8", true).FirstOrDefault() as CheckBox;
            chkAddedValue.Location = new Point(265, 65);
            chkAddedValue = this.m_oMainFormObject.Controls.Find("chkAddedValue9", true).FirstOrDefault() as CheckBox;
            chkAddedValue.Location = new Point(85, 95);
            chkAddedValue = this.m_oMainFormObject.Controls.Find("chkAddedValue10", true).FirstOrDefault() as CheckBox;
            chkAddedValue.Location = new Point(130, 95);
            chkAddedValue = this.m_oMainFormObject.Controls.Find("chkAddedValue11", true).FirstOrDefault() as CheckBox;
            chkAddedValue.Location = new Point(175, 95);
            chkAddedValue = this.m_oMainFormObject.Controls.Find("chkAddedValue12", true).FirstOrDefault() as CheckBox;
            chkAddedValue.Location = new Point(220, 95);
            chkAddedValue = this.m_oMainFormObject.Controls.Find("chkAddedValue13", true).FirstOrDefault() as CheckBox;
            chkAddedValue.Location = new Point(265, 95);
            chkAddedValue = this.m_oMainFormObject.Controls.Find("chkAddedValue14", true).FirstOrDefault() as CheckBox;
            chkAddedValue.Location = new Point(85, 125);
            chkAddedValue = this.m_oMainFormObject.Controls.Find("chkAddedValue15", true).FirstOrDefault() as CheckBox;
            chkAddedValue.Location = new Point(130, 125);
            chkAddedValue = this.m_oMainFormObject.Controls.Find("chkAddedValue16", true).FirstOrDefault() as CheckBox;
            chkAddedValue.Location = new Point(175, 125);
            chkAddedValue = this.m_oMainFormObject.Controls.Find("chkAddedValue17", true).FirstOrDefault() as CheckBox;
            chkAddedValue.Location = new Point(220, 125);
            chkAddedValue = this.m_oMainFormObject.Controls.Find("chkAddedValue18", true).FirstOrDefault() as CheckBox;
            chkAddedValue.Location = new Point(265, 125);
            chkAddedValue = this.m_oMainFormObject.Controls.Find("chkAddedValue19", true).FirstOrDefault() as CheckBox;
            chkAddedValue.Location = new Point(85, 155);
            for (int i = 0; i < 20; i++) {
                chkAddedValue = this.m_oMainFormObject.Controls.Find("chkAddedValue" + i, true).FirstOrDefault() as CheckBox;
                chkAddedValue.Visible = false;
            }
            //开投时二同号、三同号
            //全选二同号、三同号
            CheckBox chkRadioButtonAllSelect = this.m_oMainFormObject.Controls.Find("chkRadioButtonAllSelect", true).FirstOrDefault() as CheckBox;
            chkRadioButtonAllSelect.Location = new Point(85, 35);
            chkRadioButtonAllSelect.Visible = false;

            CheckBox chkRadioButton = null;
            for (int i = 0; i < 30; i++) {
                chkRadioButton = this.m_oMainFormObject.Controls.Find("chkRadioButton" + i, true).FirstOrDefault() as CheckBox;
                // This layout uses four slots per row. Cases 0–2 step 50 px from x 135, and case 3
                // wraps to x 85 on the next row. Trace: i=3 gives (85,65), i=4 gives (135,65), and
                // i=29 (29 % 4 = 1, 29 / 4 = 7) gives (185,245).
                switch (i % 4) {
                    case 0:
                        chkRadioButton.Location = new Point(135, 35 + 30 * (i / 4));
                        break;
                    case 1:
                        chkRadioButton.Location = new Point(185, 35 + 30 * (i / 4));
                        break;
                    case 2:
                        chkRadioButton.Location = new Point(235, 35 + 30 * (i / 4));
                        break;
                    case 3:
                        chkRadioButton.Location = new Point(85, 35 + 30 * ((i / 4) + 1));
                        break;
                }
                chkRadioButton.Visible = false;
            }
            //二不同号
            //全选二不同号
            CheckBox chkDareFirstAllSelect = this.m_oMainFormObject.Controls.Find("chkDareFirstAllSelect", true).FirstOrDefault() as CheckBox;
            // The all-select boxes sit at (70,27) and (70,80). The group boxes below them step 50
            // px in x.
            chkDareFirstAllSelect.Location = new Point(70, 27);
            chkDareFirstAllSelect.Visible = false;

            CheckBox chkDareSecondAllSelect = this.m_oMainFormObject.Controls.Find("chkDareSecondAllSelect", true).FirstOrDefault() as CheckBox;
            chkDareSecondAllSelect.Location = new Point(70, 80);
            chkDareSecondAllSelect.Visible = false;
            CheckBox chkDareFirstNum = null, chkDareSecondNum = null;
            // Boxes 0–3 go on y 27 and y 80. Boxes 4 and 5 wrap to x 70 and 120, 23 px lower for
            // the first group (y 50) and 30 px lower for the second (y 110). Every box is hidden
            // afterwards.
            for (int i = 0; i < 6; i++) {
                chkDareFirstNum = this.m_oMainFormObject.Controls.Find("chkDareFirst" + i, true).FirstOrDefault() as CheckBox;
                switch (i) {
                    case 0:
                        chkDareFirstNum.Location = new Point(120, 27);
                        break;
                    case 1:
                        chkDareFirstNum.Location = new Point(170, 27);
                        break;
                    case 2:
                        chkDareFirstNum.Location = new Point(220, 27);
                        break;
                    case 3:
                        chkDareFirstNum.Location = new Point(270, 27);
                        break;
                    case 4:
                        chkDareFirstNum.Location = new Point(70, 50);
                        break;
                    case 5:
                        chkDareFirstNum.Location = new Point(120, 50);
                        break;
                }
                chkDareFirstNum.Visible = false;
                chkDareSecondNum = this.m_oMainFormObject.Controls.Find("chkDareSecond" + i, true).FirstOrDefault() as CheckBox;
                switch (i) {
                    case 0:
                        chkDareSecondNum.Location = new Point(120, 80);
                        break;
                    case 1:
                        chkDareSecondNum.Location = new Point(170, 80);
                        break;
                    case 2:
                        chkDareSecondNum.Location = new Point(220, 80);
                        break;
                    case 3:
                        chkDareSecondNum.Location = new Point(270, 80);
                        break;
                    case 4:
                        chkDareSecondNum.Location = new Point(70, 110);
                        break;
                    case 5:
                        chkDareSecondNum.Location = new Point(120, 110);
                        break;
                }
                chkDareSecondNum.Visible = false;
            }
        }
        //调整开投选项的显示情况
        private void K3ChangeOpenVoteCheckBoxState() {
            //发号码全选
            CheckBox chkNumberAllSelect = this.m_oMainFormObject.Controls.Find("chkNumberAllSelect", true).FirstOrDefault() as CheckBox;
            // This helper only hides controls. Their positions stay wherever the previously
            // applied layout put them.
            chkNumberAllSelect.Visible = false;
            string strContorlName = "";
            // The outer loop makes a single pass with i = 0, which selects the chkNumber prefix.
            // The inner loop then hides chkNumber0 through chkNumber5.
            for (int i = 0; i < 1; i++) {
                switch (i) {
                    case 0:
                        strContorlName = "chkNumber";
                        break;
                }
                for (int j = 0; j < 6; j++) {
                    CheckBox chkNumber = this.m_oMainFormObject.Controls.Find(strContorlName + j, true).FirstOrDefault() as CheckBox;
                    chkNumber.Visible = false;
                }
            }
            //开投时开总和
            //全选开投
            CheckBox chkAddedValueAllSelect = this.m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox;
            // The sum all-select box and all twenty sum boxes are hidden without being moved.
            chkAddedValueAllSelect.Visible = false;
            CheckBox chkAddedValue = null;
            for (int i = 0; i < 20; i++) {
                chkAddedValue = this.m_oMainFormObject.Controls.Find("chkAddedValue" + i, true).FirstOrDefault() as CheckBox;
                chkAddedValue.Visible = false;
            }
            //开投时二同号、三同号
            //全选二同号、三同号
            CheckBox chkRadioButtonAllSelect = this.m_oMainFormObject.Controls.Find("chkRadioButtonAllSelect", true).FirstOrDefault() as CheckBox;
            chkRadioButtonAllSelect.Visible = false;

            CheckBox chkRadioButton = null;
            // All thirty chkRadioButton boxes are hidden without being moved.
            for (int i = 0; i < 30; i++) {
                chkRadioButton = this.m_oMainFormObject.Controls.Find("chkRadioButton" + i, true).FirstOrDefault() as CheckBox;
                chkRadioButton.Visible = false;
            }
        }
        //调整定码投注时按钮的显示情况
        private void K3ChangeButtonState(bool isDisplay) {
            // The refresh button takes the opposite of the flag, while the four code-rotation
            // buttons follow it. Exactly one of the two groups is visible after each call.
            Button btnRefreshRandNumber = this.m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;
            btnRefreshRandNumber.Visible = !isDisplay;

            Button btnAddCodeRotationNumber = this.m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
            btnAddCodeRotationNumber.Visible = isDisplay;
            // Only Y is forced to 220, and each button keeps its current X, so the horizontal
            // spacing set elsewhere is preserved.
            btnAddCodeRotationNumber.Location = new Point(btnAddCodeRotationNumber.Location.X, 220);
            Button btnEditCodeRotationNumber = this.m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
            btnEditCodeRotationNumber.Visible = isDisplay;
            btnEditCodeRotationNumber.Location = new Point(btnEditCodeRotationNumber.Location.X, 220);
            Button btnDeleteCodeRotationNumber = this.m_oMainFormObject.Controls.Find("btnDeleteCodeRotationNumber", true).FirstOrDefault() as Button;
            btnDeleteCodeRotationNumber.Visible = isDisplay;
            btnDeleteCodeRotationNumber.Location = new Point(btnDeleteCodeRotationNumber.Location.X, 220);
            Button btnClearCodeRotationNumber = this.m_oMainFormObject.Controls.Find("btnClearCodeRotationNumber", true).FirstOrDefault() as Button;
            btnClearCodeRotationNumber.Visible = isDisplay;
            btnClearCodeRotationNumber.Location = new Point(btnClearCodeRotationNumber.Location.X, 220);
        }
        //调整开投投注时按钮的显示情况
        private void K3ChangeOpenVoteButtonState(bool isDisplay) {
            // All five buttons follow the same flag and none is moved. With false, as K3OpenVote
            // passes, no button is visible.
            Button btnRefreshRandNumber = this.m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;
            btnRefreshRandNumber.Visible = isDisplay;

            Button btnAddCodeRotationNumber = this.m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
            btnAddCodeRotationNumber.Visible = isDisplay;
            Button btnEditCodeRotationNumber = this.m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
            btnEditCodeRotationNumber.Visible = isDisplay;
            Button btnDeleteCodeRotationNumber = this.m_oMainFormObject.Controls.Find("btnDeleteCodeRotationNumber", true).FirstOrDefault() as Button;
            btnDeleteCodeRotationNumber.Visible = isDisplay;
            Button btnClearCodeRotationNumber = this.m_oMainFormObject.Controls.Find("btnClearCodeRotationNumber", true).FirstOrDefault() as Button;
            btnClearCodeRotationNumber.Visible = isDisplay;
        }
        //调整定码投注时ComboBox的显示情况
        private void K3ChangeComboBoxState(bool isDisplay) {
            ComboBox cboBetChangeNumberRule = this.m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
            // The change-rule combo's visibility follows the flag, and the combo is always moved
            // to (75,305) whether shown or not.
            cboBetChangeNumberRule.Visible = isDisplay;
            cboBetChangeNumberRule.Location = new Point(75, 305);
            ComboBox cboBetDoubleMode = this.m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;
            // The double-mode combo is hidden on every call regardless of the flag. It is placed
            // 30 px below the rule combo, at (75,335).
            cboBetDoubleMode.Visible = false;
            cboBetDoubleMode.Location = new Point(cboBetChangeNumberRule.Location.X, cboBetChangeNumberRule.Location.Y + 30);
        }

        //调整NumericUpDown的显示状态
        private void K3ChangeNumericUpDownState() {
            //投注玩法标签
            Label labPlayName = this.m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
            NumericUpDown nudMultiple = this.m_oMainFormObject.Controls.Find("nudMultiple", true).FirstOrDefault() as NumericUpDown;
            // All four spinners are offset from the anchor label. Example: with labPlayName at
            // (10,5), nudMultiple goes to (330,290), nudTimeVote to (330,367),
            // nudTimeVoteAdditional to (425,367) and nudLimitMaxMultiple to (378,398). Only
            // nudMultiple ends up visible.
            nudMultiple.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 285);
            nudMultiple.Visible = true;
            NumericUpDown nudTimeVote = this.m_oMainFormObject.Controls.Find("nudTimeVote", true).FirstOrDefault() as NumericUpDown;
            nudTimeVote.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 362);
            nudTimeVote.Visible = false;
            NumericUpDown nudTimeVoteAdditional = this.m_oMainFormObject.Controls.Find("nudTimeVoteAdditional", true).FirstOrDefault() as NumericUpDown;
            nudTimeVoteAdditional.Location = new Point(labPlayName.Location.X + 415, labPlayName.Location.Y + 362);
            nudTimeVoteAdditional.Visible = false;
            NumericUpDown nudLimitMaxMultiple = this.m_oMainFormObject.Controls.Find("nudLimitMaxMultiple", true).FirstOrDefault() as NumericUpDown;
            nudLimitMaxMultiple.Location = new Point(labPlayName.Location.X + 368, labPlayName.Location.Y + 393);
            nudLimitMaxMultiple.Visible = false;
            // The two random-number spinners are hidden without being moved, in every mode that
            // calls this helper.
            NumericUpDown nudRandNumber0 = this.m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;
            nudRandNumber0.Visible = false;
            NumericUpDown nudRandNumber1 = this.m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;
            nudRandNumber1.Visible = false;
        }
    }
}
