/*
 * Rearranges and resets a MainForm's controls when the 11-choose-5 play switches between three
 * layouts: the code-rotation grid, random number picking and the fixed open-vote table. Each
 * public layout method looks up controls by name and moves them to offsets from labPlayName. It
 * then toggles the two grids and the preview box and runs private helpers for the bet panel,
 * labels, check boxes, combo boxes, buttons and numeric boxes. No state is kept besides the form
 * reference, so every call searches the form again. FiveOfElevenClearControlsValue only resets
 * values, and the numeric-box helper reads the form's m_stIsSelectClass, which must already name
 * the current mode.
 */
using System.Linq;
using System.Drawing;
using System.Windows.Forms;

namespace GameBot
{
    /// <summary>
    /// 11選5玩法狀態控制
    /// </summary>
    public class FiveOfElevenControlStateChange
    {
        /// <summary>
        /// The form whose controls every method looks up by name and changes. It is set once in the
        /// constructor and never replaced, so one instance serves one form.
        /// </summary>
        private MainForm m_oMainFormObject;

        /// <summary>
        /// Only stores the form and looks up no control, so the named controls need not exist yet;
        /// they must exist by the time any other method runs.
        /// </summary>
        public FiveOfElevenControlStateChange(MainForm p_oMainFormObject)
        {
            m_oMainFormObject = p_oMainFormObject;
        }

        /// <summary>
        /// 11選5玩法選擇後初始化控制項狀態
        /// </summary>
        public void FiveOfElevenClearControlsValue()
        {
            // Every lookup in this class follows this pattern. Controls.Find with
            // searchAllChildren true walks the whole control tree, FirstOrDefault gives null when
            // no control has the name, and the as cast gives null when it has another type. A
            // missing or retyped control therefore surfaces as a NullReferenceException at its
            // first use, not at the lookup.
            RichTextBox rtfPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
            // One variable is reused for every check box reset below; each assignment replaces the
            // previous box, which keeps the state just given to it.
            CheckBox chkAllCheckNumber;
            ComboBox cboBetChangeNumberRule = m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
            ComboBox cboBetDoubleMode = m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;
            DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
            TextBox txtFreeMultiple = m_oMainFormObject.Controls.Find("txtFreeMultiple", true).FirstOrDefault() as TextBox;
            Label labFreeDoublePrompt = m_oMainFormObject.Controls.Find("labFreeDoublePrompt", true).FirstOrDefault() as Label;

            // Both combo boxes return to their first item. Each needs at least one item, since
            // setting SelectedIndex to 0 on an empty ComboBox throws ArgumentOutOfRangeException.
            cboBetChangeNumberRule.SelectedIndex = 0;
            cboBetDoubleMode.SelectedIndex = 0;
            // Drops every rotation row built so far, so the grid starts empty in the newly chosen
            // play.
            dgvCodeRotationNumberList.Rows.Clear();

            // Only the preview text is cleared; the box's visibility is left to the layout
            // methods.
            rtfPreviewNumber.Text = "";

            // Unchecks the open-vote select-all box and the three per-bar select-all boxes.
            // CheckedChanged fires only for boxes whose value actually changes, so boxes already
            // off raise no handlers.
            chkAllCheckNumber = m_oMainFormObject.Controls.Find("chkOpenVoteSelectAll", true).FirstOrDefault() as CheckBox;
            chkAllCheckNumber.Checked = false;

            chkAllCheckNumber = m_oMainFormObject.Controls.Find("chkFirstBarAllSelect", true).FirstOrDefault() as CheckBox;
            chkAllCheckNumber.Checked = false;
            chkAllCheckNumber = m_oMainFormObject.Controls.Find("chkSecondBarAllSelect", true).FirstOrDefault() as CheckBox;
            chkAllCheckNumber.Checked = false;
            chkAllCheckNumber = m_oMainFormObject.Controls.Find("chkThirdBarAllSelect", true).FirstOrDefault() as CheckBox;
            chkAllCheckNumber.Checked = false;

            // The times-vote and repeat-double options are unchecked but keep their visibility;
            // only the free-multiple option is also hidden.
            chkAllCheckNumber = m_oMainFormObject.Controls.Find("chkIsTimesVote", true).FirstOrDefault() as CheckBox;
            chkAllCheckNumber.Checked = false;
            chkAllCheckNumber = m_oMainFormObject.Controls.Find("chkIsRepeatDouble", true).FirstOrDefault() as CheckBox;
            chkAllCheckNumber.Checked = false;
            // The free-multiple box, its text box and its prompt label are hidden together, so
            // none of them shows without the others. The box is also unchecked, so no hidden
            // option stays active.
            chkAllCheckNumber = m_oMainFormObject.Controls.Find("chkIsFreeMultiple", true).FirstOrDefault() as CheckBox;
            chkAllCheckNumber.Visible = false;
            chkAllCheckNumber.Checked = false;
            txtFreeMultiple.Visible = false;
            labFreeDoublePrompt.Visible = false;

            // Each bar has eleven numbered boxes named with the suffixes 1 to 11, e.g.
            // chkFirstBarRandNumber1 through chkFirstBarRandNumber11. If any suffix in that range
            // is absent from the form, its lookup returns null.
            for (int i = 1; i <= 11; i++)
            {
                chkAllCheckNumber = m_oMainFormObject.Controls.Find("chkFirstBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                chkAllCheckNumber.Checked = false;
            }
            // Same reset for the second bar's eleven boxes.
            for (int i = 1; i <= 11; i++)
            {
                chkAllCheckNumber = m_oMainFormObject.Controls.Find("chkSecondBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                chkAllCheckNumber.Checked = false;
            }
            // Same reset for the third bar. Only the three numbered bars are unchecked here; the
            // chkSingleAndDouble and chkGuessMedian boxes keep whatever state they had.
            for (int i = 1; i <= 11; i++)
            {
                chkAllCheckNumber = m_oMainFormObject.Controls.Find("chkThirdBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                chkAllCheckNumber.Checked = false;
            }
        }

        /// <summary>
        /// 定碼輪換
        /// 界面更動
        /// </summary>
        public void FiveOfElevenCodeTransform()
        {
            // Switches to the code-rotation layout. The rotation grid is shown, the open-vote grid
            // and the preview box are hidden, and the settings column sits 290 pixels right of
            // labPlayName.
            RichTextBox rtfPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

            TextBox txtFreeMultiple = m_oMainFormObject.Controls.Find("txtFreeMultiple", true).FirstOrDefault() as TextBox;
            Label labMultiple = m_oMainFormObject.Controls.Find("labMultiple", true).FirstOrDefault() as Label;
            Label labPlayName = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
            Label labTimeVoteSelect = m_oMainFormObject.Controls.Find("labTimeVoteSelect", true).FirstOrDefault() as Label;
            Label labTimesVoteInfo = m_oMainFormObject.Controls.Find("labTimesVoteInfo", true).FirstOrDefault() as Label;
            Label labTimesVoteInfo2 = m_oMainFormObject.Controls.Find("labTimesVoteInfo2", true).FirstOrDefault() as Label;
            Label labFreeDoublePrompt = m_oMainFormObject.Controls.Find("labFreeDoublePrompt", true).FirstOrDefault() as Label;

            DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
            DataGridView dgvOpenVoteBetNumberList = m_oMainFormObject.Controls.Find("dgvOpenVoteBetNumberList", true).FirstOrDefault() as DataGridView;

            CheckBox chkIsTimesVote = m_oMainFormObject.Controls.Find("chkIsTimesVote", true).FirstOrDefault() as CheckBox;
            CheckBox chkIsRepeatDouble = m_oMainFormObject.Controls.Find("chkIsRepeatDouble", true).FirstOrDefault() as CheckBox;
            CheckBox chkIsFreeMultiple = m_oMainFormObject.Controls.Find("chkIsFreeMultiple", true).FirstOrDefault() as CheckBox;

            ComboBox cboMoneyMode = m_oMainFormObject.Controls.Find("cboMoneyMode", true).FirstOrDefault() as ComboBox;
            ComboBox cboPlayHeader = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
            ComboBox cboPlayTypes = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
            ComboBox cboPlayDenomination = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
            ComboBox cboBetDoubleMode = m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;

            NumericUpDown nudMultiple = m_oMainFormObject.Controls.Find("nudMultiple", true).FirstOrDefault() as NumericUpDown;

            // The multiple label and numeric box are shown in all three layouts.
            // FiveOfElevenChangeCodeTransformLabelState and FiveOfElevenChangeNumericUpDownState
            // later move them beside the other settings.
            labMultiple.Visible = true;
            nudMultiple.Visible = true;

            // Every position in this block is an offset from labPlayName's current Location, so
            // moving that label moves the whole settings column with it. Example: labPlayName at
            // (12, 8) puts cboPlayHeader at (302, 58) and chkIsRepeatDouble at (442, 323).
            labTimeVoteSelect.Location = new Point(labPlayName.Location.X + 345, labPlayName.Location.Y + 363);
            labTimesVoteInfo.Location = new Point(labPlayName.Location.X + 290, labPlayName.Location.Y + 398);
            labTimesVoteInfo2.Location = new Point(labPlayName.Location.X + 420, labPlayName.Location.Y + 398);
            // labFreeDoublePrompt shares labTimesVoteInfo's point;
            // FiveOfElevenChangeCodeTransformLabelState then sets both hidden.
            labFreeDoublePrompt.Location = new Point(labPlayName.Location.X + 290, labPlayName.Location.Y + 398);
            chkIsTimesVote.Location = new Point(labPlayName.Location.X + 290, labPlayName.Location.Y + 315);
            chkIsRepeatDouble.Location = new Point(labPlayName.Location.X + 430, labPlayName.Location.Y + 315);
            chkIsFreeMultiple.Location = new Point(labPlayName.Location.X + 290, labPlayName.Location.Y + 335);
            txtFreeMultiple.Location = new Point(labPlayName.Location.X + 290, labPlayName.Location.Y + 365);
            // The four combo boxes sit 59 pixels apart at Y offsets 50, 109, 168 and 227. Each is
            // 23 pixels below the label that the label helper places at 27, 86, 145 and 204.
            cboPlayHeader.Location = new Point(labPlayName.Location.X + 290, labPlayName.Location.Y + 50);
            cboPlayTypes.Location = new Point(labPlayName.Location.X + 290, labPlayName.Location.Y + 109);
            cboPlayDenomination.Location = new Point(labPlayName.Location.X + 290, labPlayName.Location.Y + 168);
            cboMoneyMode.Location = new Point(labPlayName.Location.X + 290, labPlayName.Location.Y + 227);

            // Only the rotation grid is shown; the open-vote grid is hidden, so just one grid is
            // visible in this layout.
            dgvCodeRotationNumberList.Visible = true;
            dgvOpenVoteBetNumberList.Visible = false;

            // The bet panel starts 48 pixels below labPlayName and is 280 by 250 pixels. The
            // random layout uses a 298 by 118 panel instead, and the open-vote layout starts it 20
            // pixels below labPlayName.
            FiveOfElevenChangePanelState(labPlayName.Location.X + 4, labPlayName.Location.Y + 48, 280, 250);
            // The helpers run after the positions above. FiveOfElevenChangeNumericUpDownState
            // takes its column from m_stIsSelectClass, not from this method, so that field must
            // already name this mode for nudMultiple to line up at 290 with labMultiple.
            FiveOfElevenChangeCodeTransformLabelState();
            // true keeps the change-number-rule combo box visible.
            // FiveOfElevenChangeButtonState(true) then shows the add, edit, delete and clear
            // rotation buttons and hides the refresh button.
            FiveOfElevenChangeComboBoxState(true);
            FiveOfElevenChangeCodeTransformCheckBoxState();
            FiveOfElevenChangeButtonState(true);
            FiveOfElevenChangeNumericUpDownState();

            // The preview box is hidden here; of the three layouts, only FiveOfElevenRandNumber
            // shows it.
            rtfPreviewNumber.Visible = false;
        }

        /// <summary>
        /// 界面更動
        /// 隨機出號
        /// </summary>
        public void FiveOfElevenRandNumber()
        {
            // Switches to the random-number layout. The setup follows FiveOfElevenCodeTransform,
            // but the settings column sits 320 pixels right of labPlayName, both grids are hidden
            // and the preview box is shown.
            RichTextBox rtfPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

            TextBox txtFreeMultiple = m_oMainFormObject.Controls.Find("txtFreeMultiple", true).FirstOrDefault() as TextBox;
            Label labMultiple = m_oMainFormObject.Controls.Find("labMultiple", true).FirstOrDefault() as Label;
            Label labPlayName = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
            Label labTimeVoteSelect = m_oMainFormObject.Controls.Find("labTimeVoteSelect", true).FirstOrDefault() as Label;
            Label labTimesVoteInfo = m_oMainFormObject.Controls.Find("labTimesVoteInfo", true).FirstOrDefault() as Label;
            Label labTimesVoteInfo2 = m_oMainFormObject.Controls.Find("labTimesVoteInfo2", true).FirstOrDefault() as Label;
            Label labFreeDoublePrompt = m_oMainFormObject.Controls.Find("labFreeDoublePrompt", true).FirstOrDefault() as Label;

            DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
            DataGridView dgvOpenVoteBetNumberList = m_oMainFormObject.Controls.Find("dgvOpenVoteBetNumberList", true).FirstOrDefault() as DataGridView;

            CheckBox chkIsTimesVote = m_oMainFormObject.Controls.Find("chkIsTimesVote", true).FirstOrDefault() as CheckBox;
            CheckBox chkIsRepeatDouble = m_oMainFormObject.Controls.Find("chkIsRepeatDouble", true).FirstOrDefault() as CheckBox;
            CheckBox chkIsFreeMultiple = m_oMainFormObject.Controls.Find("chkIsFreeMultiple", true).FirstOrDefault() as CheckBox;

            ComboBox cboMoneyMode = m_oMainFormObject.Controls.Find("cboMoneyMode", true).FirstOrDefault() as ComboBox;
            ComboBox cboPlayHeader = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
            ComboBox cboPlayTypes = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
            ComboBox cboPlayDenomination = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;

            NumericUpDown nudMultiple = m_oMainFormObject.Controls.Find("nudMultiple", true).FirstOrDefault() as NumericUpDown;

            labMultiple.Visible = true;
            nudMultiple.Visible = true;

            // Every X offset here is 30 more than in FiveOfElevenCodeTransform (375 vs 345, 320 vs
            // 290, 460 vs 430), and every Y offset is the same, so the whole column moves 30
            // pixels right.
            labTimeVoteSelect.Location = new Point(labPlayName.Location.X + 375, labPlayName.Location.Y + 363);
            labTimesVoteInfo.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 398);
            labTimesVoteInfo2.Location = new Point(labPlayName.Location.X + 450, labPlayName.Location.Y + 398);
            labFreeDoublePrompt.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 398);
            chkIsTimesVote.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 315);
            chkIsRepeatDouble.Location = new Point(labPlayName.Location.X + 460, labPlayName.Location.Y + 315);
            chkIsFreeMultiple.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 335);
            txtFreeMultiple.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 365);
            cboPlayHeader.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 50);
            cboPlayTypes.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 109);
            cboPlayDenomination.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 168);
            cboMoneyMode.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 227);

            // Both grids are hidden; rtfPreviewNumber is made visible at the end instead.
            dgvCodeRotationNumberList.Visible = false;
            dgvOpenVoteBetNumberList.Visible = false;

            // The panel starts 27 pixels below labPlayName and is 298 by 118 pixels, against 280
            // by 250 in the other two layouts.
            FiveOfElevenChangePanelState(labPlayName.Location.X + 4, labPlayName.Location.Y + 27, 298, 118);
            FiveOfElevenChangeRandnumberLabelState();
            // false hides the change-number-rule combo box, and
            // FiveOfElevenChangeButtonState(false) leaves only the refresh button visible.
            FiveOfElevenChangeComboBoxState(false);
            FiveOfElevenChangeRandNumberCheckBoxState();
            FiveOfElevenChangeButtonState(false);
            // For nudMultiple to land at the 320 column beside labMultiple, m_stIsSelectClass must
            // hold any value other than the code-rotation text when this runs.
            FiveOfElevenChangeNumericUpDownState();

            rtfPreviewNumber.Visible = true;
        }

        /// <summary>
        /// 開某投某
        /// 界面更動
        /// </summary>
        public void FiveOfElevenOpenVote()
        {
            // Switches to the open-vote layout. It uses the same 320 column as
            // FiveOfElevenRandNumber, fills and shows the open-vote grid, and hides every numbered
            // check box and all five grid and refresh buttons.
            RichTextBox rtfPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

            TextBox txtFreeMultiple = m_oMainFormObject.Controls.Find("txtFreeMultiple", true).FirstOrDefault() as TextBox;
            Label labMultiple = m_oMainFormObject.Controls.Find("labMultiple", true).FirstOrDefault() as Label;
            Label labPlayName = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
            Label labTimeVoteSelect = m_oMainFormObject.Controls.Find("labTimeVoteSelect", true).FirstOrDefault() as Label;
            Label labTimesVoteInfo = m_oMainFormObject.Controls.Find("labTimesVoteInfo", true).FirstOrDefault() as Label;
            Label labTimesVoteInfo2 = m_oMainFormObject.Controls.Find("labTimesVoteInfo2", true).FirstOrDefault() as Label;
            Label labFreeDoublePrompt = m_oMainFormObject.Controls.Find("labFreeDoublePrompt", true).FirstOrDefault() as Label;

            DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
            DataGridView dgvOpenVoteBetNumberList = m_oMainFormObject.Controls.Find("dgvOpenVoteBetNumberList", true).FirstOrDefault() as DataGridView;

            CheckBox chkIsTimesVote = m_oMainFormObject.Controls.Find("chkIsTimesVote", true).FirstOrDefault() as CheckBox;
            CheckBox chkIsRepeatDouble = m_oMainFormObject.Controls.Find("chkIsRepeatDouble", true).FirstOrDefault() as CheckBox;
            CheckBox chkIsFreeMultiple = m_oMainFormObject.Controls.Find("chkIsFreeMultiple", true).FirstOrDefault() as CheckBox;

            ComboBox cboMoneyMode = m_oMainFormObject.Controls.Find("cboMoneyMode", true).FirstOrDefault() as ComboBox;
            ComboBox cboPlayHeader = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
            ComboBox cboPlayTypes = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
            ComboBox cboPlayDenomination = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
            ComboBox cboBetDoubleMode = m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;
            ComboBox cboBetChangeNumberRule = m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;

            NumericUpDown nudMultiple = m_oMainFormObject.Controls.Find("nudMultiple", true).FirstOrDefault() as NumericUpDown;

            labMultiple.Visible = true;
            nudMultiple.Visible = true;

            // Same offsets as FiveOfElevenRandNumber, so switching between those two layouts moves
            // nothing in this block.
            labTimeVoteSelect.Location = new Point(labPlayName.Location.X + 375, labPlayName.Location.Y + 363);
            labTimesVoteInfo.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 398);
            labTimesVoteInfo2.Location = new Point(labPlayName.Location.X + 450, labPlayName.Location.Y + 398);
            labFreeDoublePrompt.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 398);
            chkIsTimesVote.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 315);
            chkIsRepeatDouble.Location = new Point(labPlayName.Location.X + 460, labPlayName.Location.Y + 315);
            chkIsFreeMultiple.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 335);
            txtFreeMultiple.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 365);
            cboPlayHeader.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 50);
            cboPlayTypes.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 109);
            cboPlayDenomination.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 168);
            cboMoneyMode.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 227);
            // cboBetDoubleMode is moved 30 pixels below cboBetChangeNumberRule, whose own Location
            // this class never sets. FiveOfElevenChangeComboBoxState hides it again later in this
            // method.
            cboBetDoubleMode.Location = new Point(cboBetChangeNumberRule.Location.X, cboBetChangeNumberRule.Location.Y + 30);

            // Only the open-vote grid is visible; FiveOfElevenChangeOpenVoteDataGridViewState sets
            // it visible again after refilling it.
            dgvCodeRotationNumberList.Visible = false;
            dgvOpenVoteBetNumberList.Visible = true;

            // Same 280 by 250 panel as the code-rotation layout, but it starts 20 pixels below
            // labPlayName instead of 48.
            FiveOfElevenChangePanelState(labPlayName.Location.X + 4, labPlayName.Location.Y + 20, 280, 250);
            // Refills the grid with its eleven fixed rows. The helper clears the grid first, so
            // repeated switches to this layout never stack duplicate rows.
            FiveOfElevenChangeOpenVoteDataGridViewState();
            FiveOfElevenChangeOpenVoteLabelState();
            FiveOfElevenChangeOpenVoteCheckBoxState();
            FiveOfElevenChangeComboBoxState(true);
            // false hides the refresh button and all four rotation buttons. Unlike
            // FiveOfElevenChangeButtonState, this flag drives every button the same way.
            FiveOfElevenChangeOpenVoteButtonState(false);
            // With the 320 default, nudMultiple lands 22 pixels below labMultiple, which
            // FiveOfElevenChangeOpenVoteLabelState also placed at 320.
            FiveOfElevenChangeNumericUpDownState();

            rtfPreviewNumber.Visible = false;
        }

        /// <summary>
        /// 當後面有個選要更動時改變
        /// </summary>
        private void FiveOfElevenChangePanelState(int iXPoint, int iYPoint, int iWidth, int iHeight)
        {
            // Moves and resizes the single bet panel shared by all three layouts. The caller
            // passes coordinates already offset from labPlayName; e.g. labPlayName at (12, 8) with
            // the code-rotation call gives Location (16, 56) and Size 280 by 250.
            Panel pnlBetNumber = m_oMainFormObject.Controls.Find("pnlBetNumber", true).FirstOrDefault() as Panel;

            pnlBetNumber.Location = new Point(iXPoint, iYPoint);
            pnlBetNumber.Size = new Size(iWidth, iHeight);
        }

        /// <summary>
        /// 開某投某投注界面DataGridView顯示
        /// </summary>
        private void FiveOfElevenChangeOpenVoteDataGridViewState()
        {
            // Rows.Add fills columns by position, so the grid's column order decides where each
            // value lands. Each row gives a false value, a two-digit number from 01 to 11 and two
            // comma-separated number lists, in that order.
            DataGridView dgvOpenVoteBetNumberList = m_oMainFormObject.Controls.Find("dgvOpenVoteBetNumberList", true).FirstOrDefault() as DataGridView;
            // Clearing first keeps the table at the same eleven rows however often the open-vote
            // layout is chosen; any ticks set in the first column are lost on each switch.
            dgvOpenVoteBetNumberList.Rows.Clear();

            // Every row starts unticked, and its number lists are fixed text written here, not
            // computed.
            dgvOpenVoteBetNumberList.Rows.Add(false, "01", "01,09,10,05,06,08", "06,04,09,11,02");
            dgvOpenVoteBetNumberList.Rows.Add(false, "02", "09,10,05,06", "11,02,04");
            dgvOpenVoteBetNumberList.Rows.Add(false, "03", "01,02,03,08,10", "06,09,03,04");
            dgvOpenVoteBetNumberList.Rows.Add(false, "04", "09,10,05,06,07", "09,11,02,04,10,03");
            dgvOpenVoteBetNumberList.Rows.Add(false, "05", "01,08,09,11,10", "06,04,03,01,05");
            dgvOpenVoteBetNumberList.Rows.Add(false, "06", "04,05,06,08", "06,04,09,02");
            dgvOpenVoteBetNumberList.Rows.Add(false, "07", "08,06,04,03", "09,11,01,10,04");
            dgvOpenVoteBetNumberList.Rows.Add(false, "08", "01,09,10,05,11", "06,09,11,02,04");
            dgvOpenVoteBetNumberList.Rows.Add(false, "09", "04,06,08,07", "06,01,02,03");
            dgvOpenVoteBetNumberList.Rows.Add(false, "10", "09,10,11,01", "07,09,03,02");
            dgvOpenVoteBetNumberList.Rows.Add(false, "11", "07,04,05", "06,04,11,02");

            dgvOpenVoteBetNumberList.Visible = true;
        }

        /// <summary>
        /// 定碼輪換標籤控制狀態
        /// </summary>
        private void FiveOfElevenChangeCodeTransformLabelState()
        {
            Label labControls;
            // labPlayName is the anchor for every label moved below; it is fetched once, and its
            // Location is read for each move.
            Label labPlayName = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;

            // The label column sits at X + 290, with five labels 59 pixels apart from Y + 27 to Y
            // + 263. Each sits 23 pixels above the control it heads in FiveOfElevenCodeTransform,
            // ending with nudMultiple at Y + 285.
            labControls = m_oMainFormObject.Controls.Find("labPlayHeader", true).FirstOrDefault() as Label;
            labControls.Location = new Point(labPlayName.Location.X + 290, labPlayName.Location.Y + 27);

            labControls = m_oMainFormObject.Controls.Find("labPlayTypes", true).FirstOrDefault() as Label;
            labControls.Location = new Point(labPlayName.Location.X + 290, labPlayName.Location.Y + 86);

            labControls = m_oMainFormObject.Controls.Find("labPlayDenomination", true).FirstOrDefault() as Label;
            labControls.Location = new Point(labPlayName.Location.X + 290, labPlayName.Location.Y + 145);

            labControls = m_oMainFormObject.Controls.Find("labMoneyMode", true).FirstOrDefault() as Label;
            labControls.Location = new Point(labPlayName.Location.X + 290, labPlayName.Location.Y + 204);

            labControls = m_oMainFormObject.Controls.Find("labMultiple", true).FirstOrDefault() as Label;
            labControls.Location = new Point(labPlayName.Location.X + 290, labPlayName.Location.Y + 263);

            // The times-vote and free-double labels are hidden by each of the three label helpers,
            // although the public methods have just set their positions.
            labControls = m_oMainFormObject.Controls.Find("labTimesVoteInfo", true).FirstOrDefault() as Label;
            labControls.Visible = false;

            labControls = m_oMainFormObject.Controls.Find("labTimesVoteInfo2", true).FirstOrDefault() as Label;
            labControls.Visible = false;

            labControls = m_oMainFormObject.Controls.Find("labTimeVoteSelect", true).FirstOrDefault() as Label;
            labControls.Visible = false;

            labControls = m_oMainFormObject.Controls.Find("labFreeDoublePrompt", true).FirstOrDefault() as Label;
            labControls.Visible = false;

            // These three labels use fixed coordinates, not labPlayName offsets, because WinForms
            // Location is relative to the parent control. They sit 5 pixels below the select-all
            // boxes that FiveOfElevenChangeCodeTransformCheckBoxState places at Y 150, 220 and
            // 290.
            labControls = m_oMainFormObject.Controls.Find("labFirstNumber", true).FirstOrDefault() as Label;
            labControls.Location = new Point(10, 155);
            labControls = m_oMainFormObject.Controls.Find("labSecondNumber", true).FirstOrDefault() as Label;
            labControls.Location = new Point(10, 225);
            labControls = m_oMainFormObject.Controls.Find("labThirdNumber", true).FirstOrDefault() as Label;
            labControls.Location = new Point(10, 295);

            // The same control as labPlayName is fetched again. Changing its Text does not change
            // its Location, so the offsets computed above stay valid.
            labControls = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
            labControls.Text = "定码轮换";
            // The change-number-rule label is shown 308 pixels below labPlayName. The
            // doubling-mode label goes 30 pixels under it but stays hidden, as cboBetDoubleMode is
            // hidden by FiveOfElevenChangeComboBoxState.
            labControls = m_oMainFormObject.Controls.Find("labChangeNumberRule", true).FirstOrDefault() as Label;
            labControls.Location = new Point(labPlayName.Location.X + 4, labPlayName.Location.Y + 308);
            labControls.Visible = true;
            labControls = m_oMainFormObject.Controls.Find("labDoubleMode", true).FirstOrDefault() as Label;
            labControls.Location = new Point(labPlayName.Location.X + 4, labPlayName.Location.Y + 338);
            labControls.Visible = false;
            // labInputNumber is shown only in this layout. The prompt, check-and-note, reminder,
            // count and preview labels used by random picking are hidden.
            labControls = m_oMainFormObject.Controls.Find("labInputNumber", true).FirstOrDefault() as Label;
            labControls.Visible = true;
            labControls = m_oMainFormObject.Controls.Find("labCheckNumberinfo", true).FirstOrDefault() as Label;
            labControls.Visible = false;
            labControls = m_oMainFormObject.Controls.Find("labRandBetDoublePrompt", true).FirstOrDefault() as Label;
            labControls.Visible = false;
            labControls = m_oMainFormObject.Controls.Find("labCheckAndNoteInfo", true).FirstOrDefault() as Label;
            labControls.Visible = false;
            labControls = m_oMainFormObject.Controls.Find("labRemindSelectNumber", true).FirstOrDefault() as Label;
            labControls.Visible = false;
            labControls = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
            labControls.Visible = false;
            labControls = m_oMainFormObject.Controls.Find("labPreviewNumber", true).FirstOrDefault() as Label;
            labControls.Visible = false;
        }

        /// <summary>
        /// 隨機出号標籤控制狀態
        /// </summary>
        private void FiveOfElevenChangeRandnumberLabelState()
        {
            Label labControls;
            // Same label layout as the code-rotation helper, moved 30 pixels right to X + 320.
            Label labPlayName = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;

            labControls = m_oMainFormObject.Controls.Find("labPlayHeader", true).FirstOrDefault() as Label;
            labControls.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 27);

            labControls = m_oMainFormObject.Controls.Find("labPlayTypes", true).FirstOrDefault() as Label;
            labControls.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 86);

            labControls = m_oMainFormObject.Controls.Find("labPlayDenomination", true).FirstOrDefault() as Label;
            labControls.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 145);

            labControls = m_oMainFormObject.Controls.Find("labMoneyMode", true).FirstOrDefault() as Label;
            labControls.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 204);

            labControls = m_oMainFormObject.Controls.Find("labMultiple", true).FirstOrDefault() as Label;
            labControls.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 263);

            labControls = m_oMainFormObject.Controls.Find("labTimesVoteInfo", true).FirstOrDefault() as Label;
            labControls.Visible = false;

            labControls = m_oMainFormObject.Controls.Find("labTimesVoteInfo2", true).FirstOrDefault() as Label;
            labControls.Visible = false;

            labControls = m_oMainFormObject.Controls.Find("labTimeVoteSelect", true).FirstOrDefault() as Label;
            labControls.Visible = false;

            labControls = m_oMainFormObject.Controls.Find("labFreeDoublePrompt", true).FirstOrDefault() as Label;
            labControls.Visible = false;

            // The bar labels move to X 3, one to three pixels below the random-layout bars at Y
            // 27, 83 and 139.
            labControls = m_oMainFormObject.Controls.Find("labFirstNumber", true).FirstOrDefault() as Label;
            labControls.Location = new Point(3, 28);
            labControls = m_oMainFormObject.Controls.Find("labSecondNumber", true).FirstOrDefault() as Label;
            labControls.Location = new Point(3, 85);
            labControls = m_oMainFormObject.Controls.Find("labThirdNumber", true).FirstOrDefault() as Label;
            labControls.Location = new Point(3, 142);

            labControls = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
            labControls.Text = "随机出号";
            // The rule, doubling-mode, input and check-number labels are hidden, and the five
            // labels for random picking and the preview box are shown. This is the only layout
            // that shows those five.
            labControls = m_oMainFormObject.Controls.Find("labChangeNumberRule", true).FirstOrDefault() as Label;
            labControls.Visible = false;
            labControls = m_oMainFormObject.Controls.Find("labDoubleMode", true).FirstOrDefault() as Label;
            labControls.Visible = false;
            labControls = m_oMainFormObject.Controls.Find("labInputNumber", true).FirstOrDefault() as Label;
            labControls.Visible = false;
            labControls = m_oMainFormObject.Controls.Find("labCheckNumberinfo", true).FirstOrDefault() as Label;
            labControls.Visible = false;
            labControls = m_oMainFormObject.Controls.Find("labRandBetDoublePrompt", true).FirstOrDefault() as Label;
            labControls.Visible = true;
            labControls = m_oMainFormObject.Controls.Find("labCheckAndNoteInfo", true).FirstOrDefault() as Label;
            labControls.Visible = true;
            labControls = m_oMainFormObject.Controls.Find("labRemindSelectNumber", true).FirstOrDefault() as Label;
            labControls.Visible = true;
            labControls = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
            labControls.Visible = true;
            labControls = m_oMainFormObject.Controls.Find("labPreviewNumber", true).FirstOrDefault() as Label;
            labControls.Visible = true;
        }

        /// <summary>
        /// 開某投某投注標籤需要的控制
        /// </summary>
        private void FiveOfElevenChangeOpenVoteLabelState()
        {
            Label labControls;
            // Uses the same 320 column as the random layout, so switching between those two leaves
            // the settings labels in place.
            Label labPlayName = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;

            labControls = m_oMainFormObject.Controls.Find("labPlayHeader", true).FirstOrDefault() as Label;
            labControls.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 27);

            labControls = m_oMainFormObject.Controls.Find("labPlayTypes", true).FirstOrDefault() as Label;
            labControls.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 86);

            labControls = m_oMainFormObject.Controls.Find("labPlayDenomination", true).FirstOrDefault() as Label;
            labControls.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 145);

            labControls = m_oMainFormObject.Controls.Find("labMoneyMode", true).FirstOrDefault() as Label;
            labControls.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 204);

            labControls = m_oMainFormObject.Controls.Find("labMultiple", true).FirstOrDefault() as Label;
            labControls.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 263);

            labControls = m_oMainFormObject.Controls.Find("labTimesVoteInfo", true).FirstOrDefault() as Label;
            labControls.Visible = false;

            labControls = m_oMainFormObject.Controls.Find("labTimesVoteInfo2", true).FirstOrDefault() as Label;
            labControls.Visible = false;

            labControls = m_oMainFormObject.Controls.Find("labTimeVoteSelect", true).FirstOrDefault() as Label;
            labControls.Visible = false;

            labControls = m_oMainFormObject.Controls.Find("labFreeDoublePrompt", true).FirstOrDefault() as Label;
            labControls.Visible = false;

            // The three bar labels are hidden rather than moved;
            // FiveOfElevenChangeOpenVoteCheckBoxState hides the bars they head.
            labControls = m_oMainFormObject.Controls.Find("labFirstNumber", true).FirstOrDefault() as Label;
            labControls.Visible = false;
            labControls = m_oMainFormObject.Controls.Find("labSecondNumber", true).FirstOrDefault() as Label;
            labControls.Visible = false;
            labControls = m_oMainFormObject.Controls.Find("labThirdNumber", true).FirstOrDefault() as Label;
            labControls.Visible = false;

            labControls = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
            labControls.Text = "开某投某";
            // The change-number-rule label is shown at the same point as in the code-rotation
            // layout, and every other mode-specific label is hidden.
            labControls = m_oMainFormObject.Controls.Find("labChangeNumberRule", true).FirstOrDefault() as Label;
            labControls.Location = new Point(labPlayName.Location.X + 4, labPlayName.Location.Y + 308);
            labControls.Visible = true;
            labControls = m_oMainFormObject.Controls.Find("labDoubleMode", true).FirstOrDefault() as Label;
            labControls.Location = new Point(labPlayName.Location.X + 4, labPlayName.Location.Y + 338);
            labControls.Visible = false;
            labControls = m_oMainFormObject.Controls.Find("labRandBetDoublePrompt", true).FirstOrDefault() as Label;
            labControls.Visible = false;
            labControls = m_oMainFormObject.Controls.Find("labInputNumber", true).FirstOrDefault() as Label;
            labControls.Visible = false;
            labControls = m_oMainFormObject.Controls.Find("labCheckNumberinfo", true).FirstOrDefault() as Label;
            labControls.Visible = false;
            labControls = m_oMainFormObject.Controls.Find("labCheckAndNoteInfo", true).FirstOrDefault() as Label;
            labControls.Visible = false;
            labControls = m_oMainFormObject.Controls.Find("labRemindSelectNumber", true).FirstOrDefault() as Label;
            labControls.Visible = false;
            labControls = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
            labControls.Visible = false;
            labControls = m_oMainFormObject.Controls.Find("labPreviewNumber", true).FirstOrDefault() as Label;
            labControls.Visible = false;
        }

        /// <summary>
        /// 定碼輪換CheckBox控制狀態
        /// </summary>
        private void FiveOfElevenChangeCodeTransformCheckBoxState()
        {
            //尾數道
            CheckBox chkAllCheckNumber = m_oMainFormObject.Controls.Find("chkFirstBarAllSelect", true).FirstOrDefault() as CheckBox;
            // The select-all boxes for the three bars sit at X 100 and Y 150, 220 and 290, 70
            // pixels apart. Each bar's numbered boxes start on the same Y.
            chkAllCheckNumber.Location = new System.Drawing.Point(100, 150);
            chkAllCheckNumber.Visible = true;
            chkAllCheckNumber = m_oMainFormObject.Controls.Find("chkSecondBarAllSelect", true).FirstOrDefault() as CheckBox;
            chkAllCheckNumber.Location = new System.Drawing.Point(100, 220);
            chkAllCheckNumber.Visible = true;
            chkAllCheckNumber = m_oMainFormObject.Controls.Find("chkThirdBarAllSelect", true).FirstOrDefault() as CheckBox;
            chkAllCheckNumber.Location = new System.Drawing.Point(100, 290);
            chkAllCheckNumber.Visible = true;

            //尾數號碼(01至11)
            int iXLocation = 145;
            // These start values are overwritten for each bar by the switch below; only the
            // running X and Y carry state through the inner loop.
            int iYLocation = 150;
            string stCheckControlName = "";
            for (int i = 0; i < 3; i++)
            {
                // The switch picks the bar's top Y and its name prefix; i runs from 0 to 2, so
                // each case runs once.
                switch (i)
                {
                    case 0:
                        iYLocation = 150;
                        stCheckControlName = "chkFirstBarRandNumber";
                        break;
                    case 1:
                        iYLocation = 220;
                        stCheckControlName = "chkSecondBarRandNumber";
                        break;
                    case 2:
                        iYLocation = 290;
                        stCheckControlName = "chkThirdBarRandNumber";
                        break;
                }
                // X restarts at 145 for each bar, one 45-pixel step right of the select-all box at
                // X 100 on the first row.
                iXLocation = 145;
                for (int j = 1; j <= 11; j++)
                {
                    // Boxes 4 and 8 start a new row at X 100, 20 pixels lower, giving rows of 3, 4
                    // and 4. Trace for the first bar: boxes 1 to 3 at (145,150), (190,150) and
                    // (235,150); 4 to 7 at X 100 to 235 on Y 170; 8 to 11 at X 100 to 235 on Y
                    // 190.
                    if (j == 4)
                    {
                        iXLocation = 100;
                        iYLocation = iYLocation + 20;
                    }
                    if (j == 8)
                    {
                        iXLocation = 100;
                        iYLocation = iYLocation + 20;
                    }
                    chkAllCheckNumber = m_oMainFormObject.Controls.Find(stCheckControlName + j, true).FirstOrDefault() as CheckBox;
                    chkAllCheckNumber.Location = new System.Drawing.Point(iXLocation, iYLocation);
                    // X advances only after the Location is set, so each box gets the value from
                    // before the 45-pixel step.
                    iXLocation = iXLocation + 45;
                    chkAllCheckNumber.Visible = true;
                }
            }

            //單雙道
            chkAllCheckNumber = m_oMainFormObject.Controls.Find("chkSingleAndDoubleBarAllSelect", true).FirstOrDefault() as CheckBox;
            // The single/double group puts its select-all box at (10, 160), then boxes 0 to 5 in
            // two rows of three, 70 pixels apart: 0 to 2 at X 50, 120 and 190 on Y 160, and 3 to 5
            // at the same X on Y 185.
            chkAllCheckNumber.Location = new System.Drawing.Point(10, 160);
            chkAllCheckNumber.Visible = true;
            iXLocation = 50;
            iYLocation = 160;
            // These suffixes run from 0 to 5, unlike the numbered bars, which start at 1.
            for (int i = 0; i <= 5; i++)
            {
                if (i == 3)
                {
                    iXLocation = 50;
                    iYLocation = 185;
                }
                chkAllCheckNumber = m_oMainFormObject.Controls.Find("chkSingleAndDouble" + i, true).FirstOrDefault() as CheckBox;
                chkAllCheckNumber.Location = new System.Drawing.Point(iXLocation, iYLocation);
                iXLocation = iXLocation + 70;
                chkAllCheckNumber.Visible = true;
            }

            //猜中位道
            chkAllCheckNumber = m_oMainFormObject.Controls.Find("chkGuessMedianBarAllSelect", true).FirstOrDefault() as CheckBox;
            // The guess-median group puts its select-all box at (10, 160) and spaces boxes 60
            // pixels apart. Boxes 1 to 3 sit at X 70, 130 and 190 on Y 160; boxes 4 to 7 start
            // again at X 10 on Y 185, at 10, 70, 130 and 190.
            chkAllCheckNumber.Location = new System.Drawing.Point(10, 160);
            chkAllCheckNumber.Visible = true;
            iXLocation = 70;
            iYLocation = 160;
            for (int i = 1; i <= 7; i++)
            {
                if (i == 4)
                {
                    iXLocation = 10;
                    iYLocation = 185;
                }
                chkAllCheckNumber = m_oMainFormObject.Controls.Find("chkGuessMedian" + i, true).FirstOrDefault() as CheckBox;
                chkAllCheckNumber.Location = new System.Drawing.Point(iXLocation, iYLocation);
                iXLocation = iXLocation + 60;
                chkAllCheckNumber.Visible = true;
            }
        }

        /// <summary>
        /// 隨機出號CheckBox控制狀態
        /// </summary>
        private void FiveOfElevenChangeRandNumberCheckBoxState()
        {
            //大小道
            CheckBox chkAllCheckNumber = m_oMainFormObject.Controls.Find("chkFirstBarAllSelect", true).FirstOrDefault() as CheckBox;
            // The select-all boxes sit at X 60 for bars at Y 27, 83 and 139, 56 pixels apart,
            // tighter than the 70-pixel spacing of the code-rotation layout.
            chkAllCheckNumber.Location = new System.Drawing.Point(60, 27);
            chkAllCheckNumber.Visible = true;
            chkAllCheckNumber = m_oMainFormObject.Controls.Find("chkSecondBarAllSelect", true).FirstOrDefault() as CheckBox;
            chkAllCheckNumber.Location = new System.Drawing.Point(60, 83);
            chkAllCheckNumber.Visible = true;
            chkAllCheckNumber = m_oMainFormObject.Controls.Find("chkThirdBarAllSelect", true).FirstOrDefault() as CheckBox;
            chkAllCheckNumber.Location = new System.Drawing.Point(60, 139);
            chkAllCheckNumber.Visible = true;

            //號碼01到11
            int iXLocation = 105;
            int iYLocation = 27;
            string stCheckControlName = "";
            for (int i = 0; i < 3; i++)
            {
                switch (i)
                {
                    case 0:
                        iYLocation = 27;
                        stCheckControlName = "chkFirstBarRandNumber";
                        break;
                    case 1:
                        iYLocation = 83;
                        stCheckControlName = "chkSecondBarRandNumber";
                        break;
                    case 2:
                        iYLocation = 139;
                        stCheckControlName = "chkThirdBarRandNumber";
                        break;
                }
                // Each bar's first row starts at X 100, one 40-pixel step right of its select-all
                // box at 60.
                iXLocation = 100;
                for (int j = 1; j <= 11; j++)
                {
                    // Box 6 starts the second row at X 60, 25 pixels lower, so the rows hold 5 and
                    // 6 boxes. Trace for the first bar: boxes 1 to 5 at X 100, 140, 180, 220 and
                    // 260 on Y 27; boxes 6 to 11 at X 60 to 260 on Y 52.
                    if (j == 6)
                    {
                        iXLocation = 60;
                        iYLocation = iYLocation + 25;
                    }
                    chkAllCheckNumber = m_oMainFormObject.Controls.Find(stCheckControlName + j, true).FirstOrDefault() as CheckBox;
                    chkAllCheckNumber.Location = new System.Drawing.Point(iXLocation, iYLocation);
                    iXLocation = iXLocation + 40;
                    chkAllCheckNumber.Visible = true;
                }
            }

            //單雙道
            chkAllCheckNumber = m_oMainFormObject.Controls.Find("chkSingleAndDoubleBarAllSelect", true).FirstOrDefault() as CheckBox;
            // The single/double select-all box goes to (60, 27). Boxes 0 to 2 sit at X 100, 170
            // and 240 on Y 27, and boxes 3 to 5 at the same X on Y 50.
            chkAllCheckNumber.Location = new System.Drawing.Point(60, 27);
            chkAllCheckNumber.Visible = true;
            iXLocation = 100;
            iYLocation = 27;
            for (int i = 0; i <= 5; i++)
            {
                if (i == 3)
                {
                    iXLocation = 100;
                    iYLocation = 50;
                }
                chkAllCheckNumber = m_oMainFormObject.Controls.Find("chkSingleAndDouble" + i, true).FirstOrDefault() as CheckBox;
                chkAllCheckNumber.Location = new System.Drawing.Point(iXLocation, iYLocation);
                iXLocation = iXLocation + 70;
                chkAllCheckNumber.Visible = true;
            }

            //猜中位道
            chkAllCheckNumber = m_oMainFormObject.Controls.Find("chkGuessMedianBarAllSelect", true).FirstOrDefault() as CheckBox;
            // The guess-median select-all box goes to (60, 27), with boxes 50 pixels apart. Boxes
            // 1 to 3 sit at X 110, 160 and 210 on Y 27; boxes 4 to 7 sit at X 60, 110, 160 and 210
            // on Y 50.
            chkAllCheckNumber.Location = new System.Drawing.Point(60, 27);
            chkAllCheckNumber.Visible = true;
            iXLocation = 110;
            iYLocation = 27;
            for (int i = 1; i <= 7; i++)
            {
                if (i == 4)
                {
                    iXLocation = 60;
                    iYLocation = 50;
                }
                chkAllCheckNumber = m_oMainFormObject.Controls.Find("chkGuessMedian" + i, true).FirstOrDefault() as CheckBox;
                chkAllCheckNumber.Location = new System.Drawing.Point(iXLocation, iYLocation);
                iXLocation = iXLocation + 50;
                chkAllCheckNumber.Visible = true;
            }
        }

        /// <summary>
        /// 開號投注CheckBox控制狀態
        /// </summary>
        private void FiveOfElevenChangeOpenVoteCheckBoxState()
        {
            //尾數道
            CheckBox chkAllCheckNumber = m_oMainFormObject.Controls.Find("chkFirstBarAllSelect", true).FirstOrDefault() as CheckBox;
            // This helper hides every check box that the two other check box helpers show. That
            // covers the three bar select-all boxes, the 33 numbered boxes, and the six
            // single/double and seven guess-median boxes with their select-all boxes.
            chkAllCheckNumber.Location = new System.Drawing.Point(100, 150);
            chkAllCheckNumber.Visible = false;
            chkAllCheckNumber = m_oMainFormObject.Controls.Find("chkSecondBarAllSelect", true).FirstOrDefault() as CheckBox;
            chkAllCheckNumber.Location = new System.Drawing.Point(100, 220);
            chkAllCheckNumber.Visible = false;
            chkAllCheckNumber = m_oMainFormObject.Controls.Find("chkThirdBarAllSelect", true).FirstOrDefault() as CheckBox;
            chkAllCheckNumber.Location = new System.Drawing.Point(100, 290);
            chkAllCheckNumber.Visible = false;

            //尾數號碼(01至11)
            string stCheckControlName = "";
            // Only visibility changes here. Positions from the previous layout stay until
            // FiveOfElevenChangeCodeTransformCheckBoxState or
            // FiveOfElevenChangeRandNumberCheckBoxState moves the boxes again.
            for (int i = 0; i < 3; i++)
            {
                switch (i)
                {
                    case 0:
                        stCheckControlName = "chkFirstBarRandNumber";
                        break;
                    case 1:
                        stCheckControlName = "chkSecondBarRandNumber";
                        break;
                    case 2:
                        stCheckControlName = "chkThirdBarRandNumber";
                        break;
                }
                for (int j = 1; j <= 11; j++)
                {
                    chkAllCheckNumber = m_oMainFormObject.Controls.Find(stCheckControlName + j, true).FirstOrDefault() as CheckBox;
                    chkAllCheckNumber.Visible = false;
                }
            }

            //單雙道
            chkAllCheckNumber = m_oMainFormObject.Controls.Find("chkSingleAndDoubleBarAllSelect", true).FirstOrDefault() as CheckBox;
            chkAllCheckNumber.Visible = false;
            for (int i = 0; i <= 5; i++)
            {
                chkAllCheckNumber = m_oMainFormObject.Controls.Find("chkSingleAndDouble" + i, true).FirstOrDefault() as CheckBox;
                chkAllCheckNumber.Visible = false;
            }

            //猜中位道
            chkAllCheckNumber = m_oMainFormObject.Controls.Find("chkGuessMedianBarAllSelect", true).FirstOrDefault() as CheckBox;
            chkAllCheckNumber.Visible = false;
            for (int i = 1; i <= 7; i++)
            {
                chkAllCheckNumber = m_oMainFormObject.Controls.Find("chkGuessMedian" + i, true).FirstOrDefault() as CheckBox;
                chkAllCheckNumber.Visible = false;
            }
        }

        /// <summary>
        /// <para>定碼輪換跟隨機出號的按鈕狀態</para>
        /// <para>主要差別的是少了添加號碼到DataGridView</para>
        /// </summary>
        /// <param name="isDisplay">true是顯示定碼輪換,false是顯示隨機出號</param>
        private void FiveOfElevenChangeButtonState(bool isDisplay)
        {
            // The refresh button always takes the opposite state to the four rotation buttons:
            // true shows add, edit, delete and clear, and false shows only refresh.
            Button btnControls = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;
            btnControls.Visible = !isDisplay;
            btnControls = m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
            btnControls.Visible = isDisplay;
            btnControls = m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
            btnControls.Visible = isDisplay;
            btnControls = m_oMainFormObject.Controls.Find("btnDeleteCodeRotationNumber", true).FirstOrDefault() as Button;
            btnControls.Visible = isDisplay;
            btnControls = m_oMainFormObject.Controls.Find("btnClearCodeRotationNumber", true).FirstOrDefault() as Button;
            btnControls.Visible = isDisplay;
        }

        /// <summary>
        /// 開號投注的按鈕狀態
        /// </summary>
        private void FiveOfElevenChangeOpenVoteButtonState(bool isDisplay)
        {
            // Every button follows isDisplay alike; FiveOfElevenOpenVote passes false, which hides
            // all five.
            Button btnControls = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;
            btnControls.Visible = isDisplay;
            btnControls = m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
            btnControls.Visible = isDisplay;
            btnControls = m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
            btnControls.Visible = isDisplay;
            btnControls = m_oMainFormObject.Controls.Find("btnDeleteCodeRotationNumber", true).FirstOrDefault() as Button;
            btnControls.Visible = isDisplay;
            btnControls = m_oMainFormObject.Controls.Find("btnClearCodeRotationNumber", true).FirstOrDefault() as Button;
            btnControls.Visible = isDisplay;
        }

        /// <summary>
        /// <para>每次換其一玩法後初始化ComboBox裡面的東西供判斷</para>
        /// </summary>
        private void FiveOfElevenChangeComboBoxState(bool isDisplay)
        {
            // Only the change-number-rule combo box follows isDisplay. cboBetDoubleMode is hidden
            // on every call whatever the flag, so no layout in this class shows it.
            ComboBox cboBetChangeNumberRule = m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
            cboBetChangeNumberRule.Visible = isDisplay;

            ComboBox cboBetDoubleMode = m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;
            cboBetDoubleMode.Visible = false;
        }
        
        /// <summary>
        /// <para>每次換其一玩法後初始化NumericUpDown裡面的東西供判斷</para>
        /// </summary>
        private void FiveOfElevenChangeNumericUpDownState()
        {
            NumericUpDown nudControls;
            Label labPlayName = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;

            // The X offset from labPlayName is 320 by default and 290 only when the form's
            // m_stIsSelectClass equals the code-rotation text below. That field is only read here,
            // so it must be updated before the layout method runs. Example: labPlayName at (12, 8)
            // in code-rotation mode gives nudMultiple (302, 293), nudTimeVoteAdditional (397, 370)
            // and nudLimitMaxMultiple (350, 401).
            int iXLocation = 320;
            // A switch on a string compares exactly and case-sensitively, so any other spelling of
            // the mode falls through to 320.
            switch (m_oMainFormObject.m_stIsSelectClass)
            {
                case "定码轮换":
                    iXLocation = 290;
                    break;
            }
                

            // nudMultiple keeps the visibility that the public layout methods set; here it is only
            // moved 22 pixels below labMultiple.
            nudControls = m_oMainFormObject.Controls.Find("nudMultiple", true).FirstOrDefault() as NumericUpDown;
            nudControls.Location = new Point(labPlayName.Location.X + iXLocation, labPlayName.Location.Y + 285);

            // The times-vote, additional and maximum-multiple boxes are placed on their rows but
            // hidden on every mode switch.
            nudControls = m_oMainFormObject.Controls.Find("nudTimeVote", true).FirstOrDefault() as NumericUpDown;
            nudControls.Location = new Point(labPlayName.Location.X + iXLocation, labPlayName.Location.Y + 362);
            nudControls.Visible = false;

            nudControls = m_oMainFormObject.Controls.Find("nudTimeVoteAdditional", true).FirstOrDefault() as NumericUpDown;
            nudControls.Location = new Point(labPlayName.Location.X + iXLocation + 95, labPlayName.Location.Y + 362);
            nudControls.Visible = false;

            nudControls = m_oMainFormObject.Controls.Find("nudLimitMaxMultiple", true).FirstOrDefault() as NumericUpDown;
            nudControls.Location = new Point(labPlayName.Location.X + iXLocation + 48, labPlayName.Location.Y + 393);
            nudControls.Visible = false;

            // nudRandNumber1 to nudRandNumber3 are hidden on every switch and are never moved by
            // this class.
            for (int i = 1; i <= 3; i++)
            {
                nudControls = m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;
                nudControls.Visible = false;
            }
        }
    }
}
