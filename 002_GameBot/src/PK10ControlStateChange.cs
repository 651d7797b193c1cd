/*
 * Switches the PK10 area of MainForm between three layouts: code transform, random number and open
 * vote. It can also reset the values of that area's controls. Each public layout method looks up
 * controls by name anywhere in the form and places them at offsets from the labPlayName label. It
 * sets which grid, preview box and checkbox field is shown, then calls the private helpers that
 * place labels, checkboxes, buttons, combo boxes and numeric inputs for that mode. The only state
 * held is the form reference; everything else is read from and written to the form's controls.
 * Every named control must exist with the expected type, because each lookup result is used
 * without a null check.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Management;
using LitJson;

namespace GameBot
{
    /// <summary>
    /// Holds no layout state of its own: every method searches MainForm's control tree again, so it
    /// always acts on whatever controls the form holds at the time of the call.
    /// </summary>
    public class PK10ControlStateChange
    {
        /// <summary>
        /// The form whose controls are searched and changed; set once by the constructor and read
        /// by every method.
        /// </summary>
        private MainForm m_oMainFormObject;
        /// <summary>
        /// PK10玩法控件状态更改类
        /// </summary>
        public PK10ControlStateChange(MainForm p_oMainFormObject)
        {
            // The reference is stored without a check, so a null form only fails later, at the
            // first Controls.Find call made by any method.
            this.m_oMainFormObject = p_oMainFormObject;
        }
        /// <summary>
        /// PK10清除控件默认值
        /// </summary>
        public void PK10ClearControlsValue()
        {
            // Resets the values of the PK10 controls rather than their layout: combo selections go
            // to the first item, the code-rotation grid and preview text are emptied, every
            // all-select and number checkbox is unchecked, and the free-multiple controls are
            // hidden. Each control is fetched with Find(name, true), so nested controls are found.
            // FirstOrDefault plus the "as" cast gives null when a name is missing or has another
            // type, and the next member access then throws NullReferenceException.
            Control[] PControl;
            ComboBox cboChangeNumberRule, cboDoubleMode;
            RichTextBox rtfControls;
            Label labControls;
            DataGridView dgvDataView;
            TextBox txtControls;
            CheckBox chkControls;
            //重置控件值          
            rtfControls = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
            cboChangeNumberRule = m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
            cboDoubleMode = m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;
            dgvDataView = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
            txtControls = m_oMainFormObject.Controls.Find("txtFreeMultiple", true).FirstOrDefault() as TextBox;
            labControls = m_oMainFormObject.Controls.Find("labFreeDoublePrompt", true).FirstOrDefault() as Label;

            // SelectedIndex = 0 needs each combo box to hold at least one item; on an empty combo
            // box WinForms throws ArgumentOutOfRangeException, and the reset stops here.
            cboChangeNumberRule.SelectedIndex = 0;
            cboDoubleMode.SelectedIndex = 0;
            // Clears only the code-rotation grid; the open-vote grid is not touched here, because
            // PK10ChangeOpenVoteDataGridViewState clears and refills it itself.
            dgvDataView.Rows.Clear();
            rtfControls.Text = "";
            // The five Bar all-select boxes (First to Fifth) are unchecked one by one; each Find
            // replaces PControl, so only the latest lookup is kept.
            PControl = m_oMainFormObject.Controls.Find("chkOpenVoteSelectAll", true);
            chkControls = PControl.FirstOrDefault() as CheckBox;
            chkControls.Checked = false;
            PControl = m_oMainFormObject.Controls.Find("chkFirstBarAllSelect", true);
            chkControls = PControl.FirstOrDefault() as CheckBox;
            chkControls.Checked = false;
            PControl = m_oMainFormObject.Controls.Find("chkSecondBarAllSelect", true);
            chkControls = PControl.FirstOrDefault() as CheckBox;
            chkControls.Checked = false;
            PControl = m_oMainFormObject.Controls.Find("chkThirdBarAllSelect", true);
            chkControls = PControl.FirstOrDefault() as CheckBox;
            chkControls.Checked = false;
            PControl = m_oMainFormObject.Controls.Find("chkFourthBarAllSelect", true);
            chkControls = PControl.FirstOrDefault() as CheckBox;
            chkControls.Checked = false;
            PControl = m_oMainFormObject.Controls.Find("chkFifthBarAllSelect", true);
            chkControls = PControl.FirstOrDefault() as CheckBox;
            chkControls.Checked = false;            
            // The BSSD all-select boxes run First to Tenth, ten names against five for the plain
            // Bar boxes, so both name sets must exist in the form.
            PControl = m_oMainFormObject.Controls.Find("chkFirstBarBSSDAllSelect", true);
            chkControls = PControl.FirstOrDefault() as CheckBox;
            chkControls.Checked = false;
            PControl = m_oMainFormObject.Controls.Find("chkSecondBarBSSDAllSelect", true);
            chkControls = PControl.FirstOrDefault() as CheckBox;
            chkControls.Checked = false;
            PControl = m_oMainFormObject.Controls.Find("chkThirdBarBSSDAllSelect", true);
            chkControls = PControl.FirstOrDefault() as CheckBox;
            chkControls.Checked = false;
            PControl = m_oMainFormObject.Controls.Find("chkFourthBarBSSDAllSelect", true);
            chkControls = PControl.FirstOrDefault() as CheckBox;
            chkControls.Checked = false;
            PControl = m_oMainFormObject.Controls.Find("chkFifthBarBSSDAllSelect", true);
            chkControls = PControl.FirstOrDefault() as CheckBox;
            chkControls.Checked = false;
            PControl = m_oMainFormObject.Controls.Find("chkSixthBarBSSDAllSelect", true);
            chkControls = PControl.FirstOrDefault() as CheckBox;
            chkControls.Checked = false;
            PControl = m_oMainFormObject.Controls.Find("chkSeventhBarBSSDAllSelect", true);
            chkControls = PControl.FirstOrDefault() as CheckBox;
            chkControls.Checked = false;
            PControl = m_oMainFormObject.Controls.Find("chkEighthBarBSSDAllSelect", true);
            chkControls = PControl.FirstOrDefault() as CheckBox;
            chkControls.Checked = false;
            PControl = m_oMainFormObject.Controls.Find("chkNinthBarBSSDAllSelect", true);
            chkControls = PControl.FirstOrDefault() as CheckBox;
            chkControls.Checked = false;
            PControl = m_oMainFormObject.Controls.Find("chkTenthBarBSSDAllSelect", true);
            chkControls = PControl.FirstOrDefault() as CheckBox;
            chkControls.Checked = false;
            // chkIsTimesVote and chkIsRepeatDouble are only unchecked here; their visibility is
            // left as it was.
            PControl = m_oMainFormObject.Controls.Find("chkIsTimesVote", true);
            chkControls = PControl.FirstOrDefault() as CheckBox;
            chkControls.Checked = false;
            PControl = m_oMainFormObject.Controls.Find("chkIsRepeatDouble", true);
            chkControls = PControl.FirstOrDefault() as CheckBox;
            chkControls.Checked = false;

            // chkIsFreeMultiple is both unchecked and hidden, unlike the option boxes above, and
            // the text box and prompt label found at the top are hidden with it.
            PControl = m_oMainFormObject.Controls.Find("chkIsFreeMultiple", true);
            chkControls = PControl.FirstOrDefault() as CheckBox;
            //自由倍
            chkControls.Visible = false;
            chkControls.Checked = false;
            // txtControls and labControls were looked up at the start of the method
            // (txtFreeMultiple and labFreeDoublePrompt); they are only used here.
            txtControls.Visible = false;
            labControls.Visible = false;
            // Bar number boxes are suffixed 1 to 10 (i < 11), e.g. chkFirstBarRandNumber1 to
            // chkFirstBarRandNumber10; the same range is repeated for each of the five bars.
            for (int i = 1; i < 11; i++)
            {
                PControl = m_oMainFormObject.Controls.Find("chkFirstBarRandNumber" + i, true);
                chkControls = PControl.FirstOrDefault() as CheckBox;
                chkControls.Checked = false;
            }
            for (int i = 1; i < 11; i++)
            {
                PControl = m_oMainFormObject.Controls.Find("chkSecondBarRandNumber" + i, true);
                chkControls = PControl.FirstOrDefault() as CheckBox;
                chkControls.Checked = false;
            }
            for (int i = 1; i < 11; i++)
            {
                PControl = m_oMainFormObject.Controls.Find("chkThirdBarRandNumber" + i, true);
                chkControls = PControl.FirstOrDefault() as CheckBox;
                chkControls.Checked = false;
            }
            for (int i = 1; i < 11; i++)
            {
                PControl = m_oMainFormObject.Controls.Find("chkFourthBarRandNumber" + i, true);
                chkControls = PControl.FirstOrDefault() as CheckBox;
                chkControls.Checked = false;
            }
            for (int i = 1; i < 11; i++)
            {
                PControl = m_oMainFormObject.Controls.Find("chkFifthBarRandNumber" + i, true);
                chkControls = PControl.FirstOrDefault() as CheckBox;
                chkControls.Checked = false;
            }           
            // BSSD number boxes use a different range, suffix 0 to 3 (i < 4), e.g.
            // chkFirstBSSDNumber0 to chkFirstBSSDNumber3, repeated for ten positions First to
            // Tenth: forty boxes in all.
            for (int i = 0; i < 4; i++)
            {
                PControl = m_oMainFormObject.Controls.Find("chkFirstBSSDNumber" + i, true);
                chkControls = PControl.FirstOrDefault() as CheckBox;
                chkControls.Checked = false;
            }
            for (int i = 0; i < 4; i++)
            {
                PControl = m_oMainFormObject.Controls.Find("chkSecondBSSDNumber" + i, true);
                chkControls = PControl.FirstOrDefault() as CheckBox;
                chkControls.Checked = false;
            }
            for (int i = 0; i < 4; i++)
            {
                PControl = m_oMainFormObject.Controls.Find("chkThirdBSSDNumber" + i, true);
                chkControls = PControl.FirstOrDefault() as CheckBox;
                chkControls.Checked = false;
            }
            for (int i = 0; i < 4; i++)
            {
                PControl = m_oMainFormObject.Controls.Find("chkFourthBSSDNumber" + i, true);
                chkControls = PControl.FirstOrDefault() as CheckBox;
                chkControls.Checked = false;
            }
            for (int i = 0; i < 4; i++)
            {
                PControl = m_oMainFormObject.Controls.Find("chkFifthBSSDNumber" + i, true);
                chkControls = PControl.FirstOrDefault() as CheckBox;
                chkControls.Checked = false;
            }
            for (int i = 0; i < 4; i++)
            {
                PControl = m_oMainFormObject.Controls.Find("chkSixthBSSDNumber" + i, true);
                chkControls = PControl.FirstOrDefault() as CheckBox;
                chkControls.Checked = false;
            }
            for (int i = 0; i < 4; i++)
            {
                PControl = m_oMainFormObject.Controls.Find("chkSeventhBSSDNumber" + i, true);
                chkControls = PControl.FirstOrDefault() as CheckBox;
                chkControls.Checked = false;
            }
            for (int i = 0; i < 4; i++)
            {
                PControl = m_oMainFormObject.Controls.Find("chkEighthBSSDNumber" + i, true);
                chkControls = PControl.FirstOrDefault() as CheckBox;
                chkControls.Checked = false;
            }
            for (int i = 0; i < 4; i++)
            {
                PControl = m_oMainFormObject.Controls.Find("chkNinthBSSDNumber" + i, true);
                chkControls = PControl.FirstOrDefault() as CheckBox;
                chkControls.Checked = false;
            }
            for (int i = 0; i < 4; i++)
            {
                PControl = m_oMainFormObject.Controls.Find("chkTenthBSSDNumber" + i, true);
                chkControls = PControl.FirstOrDefault() as CheckBox;
                chkControls.Checked = false;
            }
        }
        /// <summary>
        /// PK10动态调整代码转换相关控件
        /// </summary>
        public void PK10CodeTransform()
        {
            // Sets the code-transform layout: the right-hand column sits at labPlayName.X + 290,
            // the code-rotation grid is shown, the open-vote grid and preview box are hidden, and
            // the shared helpers then place labels, checkboxes, buttons and numeric inputs for
            // this mode. All positions are offsets from labPlayName, so moving that label in the
            // designer moves the whole layout.
            NumericUpDown nudMultiple;
            ComboBox cboMoneyMode, cboPlayHeader, cboPlayTypes, cboPlayDenomination, cboBetDoubleMode;
            RichTextBox rtfControls;
            Label labMultiple, labGroup, labTimeVoteSelect, labTimesVoteInfo, labTimesVoteInfo2, labFreeDoublePrompt;
            DataGridView dgvCodeRotation, dgvOpenVote;
            CheckBox chkIsTimesVote, chkIsRepeatDouble, chkIsFreeMultiple;
            TextBox txtControls;
            //界面布局
            txtControls = m_oMainFormObject.Controls.Find("txtFreeMultiple", true).FirstOrDefault() as TextBox;
            // Every lookup below must succeed; a missing or wrongly typed control makes the
            // matching variable null and the first use of it throws.
            labMultiple = m_oMainFormObject.Controls.Find("labMultiple", true).FirstOrDefault() as Label;
            labGroup = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
            labTimeVoteSelect = m_oMainFormObject.Controls.Find("labTimeVoteSelect", true).FirstOrDefault() as Label;
            labTimesVoteInfo = m_oMainFormObject.Controls.Find("labTimesVoteInfo", true).FirstOrDefault() as Label;
            labTimesVoteInfo2 = m_oMainFormObject.Controls.Find("labTimesVoteInfo2", true).FirstOrDefault() as Label;
            labFreeDoublePrompt = m_oMainFormObject.Controls.Find("labFreeDoublePrompt", true).FirstOrDefault() as Label;
            dgvCodeRotation = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
            dgvOpenVote = m_oMainFormObject.Controls.Find("dgvOpenVoteBetNumberList", true).FirstOrDefault() as DataGridView;
            chkIsTimesVote = m_oMainFormObject.Controls.Find("chkIsTimesVote", true).FirstOrDefault() as CheckBox;
            chkIsRepeatDouble = m_oMainFormObject.Controls.Find("chkIsRepeatDouble", true).FirstOrDefault() as CheckBox;
            chkIsFreeMultiple = m_oMainFormObject.Controls.Find("chkIsFreeMultiple", true).FirstOrDefault() as CheckBox;
            cboMoneyMode = m_oMainFormObject.Controls.Find("cboMoneyMode", true).FirstOrDefault() as ComboBox;
            cboPlayHeader = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
            cboPlayTypes = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
            cboPlayDenomination = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
            cboBetDoubleMode = m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;
            nudMultiple = m_oMainFormObject.Controls.Find("nudMultiple", true).FirstOrDefault() as NumericUpDown;
            // labMultiple and nudMultiple are made visible here; PK10ChangeNumericUpDownState
            // later moves nudMultiple but leaves its visibility alone.
            labMultiple.Visible = true;
            nudMultiple.Visible = true;

            // These prompt controls are placed although PK10ChangeCodeTransformLabelState hides
            // the labels right after; if they are made visible again they appear at these points.
            // Example with labPlayName at (0, 0): labTimeVoteSelect goes to (345, 363), and
            // labTimesVoteInfo goes to (290, 398).
            labTimeVoteSelect.Location = new Point(labGroup.Location.X + 345, labGroup.Location.Y + 363);
            labTimesVoteInfo.Location = new Point(labGroup.Location.X + 290, labGroup.Location.Y + 398);
            labTimesVoteInfo2.Location = new Point(labGroup.Location.X + 420, labGroup.Location.Y + 398);
            // labFreeDoublePrompt gets the same point as labTimesVoteInfo (X + 290, Y + 398), so
            // the two overlap whenever both are visible.
            labFreeDoublePrompt.Location = new Point(labGroup.Location.X + 290, labGroup.Location.Y + 398);
            chkIsTimesVote.Location = new Point(labGroup.Location.X + 290, labGroup.Location.Y + 315);
            chkIsRepeatDouble.Location = new Point(labGroup.Location.X + 430, labGroup.Location.Y + 315);
            chkIsFreeMultiple.Location = new Point(labGroup.Location.X + 290, labGroup.Location.Y + 335);
            txtControls.Location = new Point(labGroup.Location.X + 290, labGroup.Location.Y + 365);
            // The four combo boxes stack 59 pixels apart at Y + 50, 109, 168 and 227; their
            // caption labels are placed 23 pixels above each (Y + 27, 86, 145, 204) by the label
            // helper.
            cboPlayHeader.Location = new Point(labGroup.Location.X + 290, labGroup.Location.Y + 50);
            cboPlayTypes.Location = new Point(labGroup.Location.X + 290, labGroup.Location.Y + 109);
            cboPlayDenomination.Location = new Point(labGroup.Location.X + 290, labGroup.Location.Y + 168);
            cboMoneyMode.Location = new Point(labGroup.Location.X + 290, labGroup.Location.Y + 227);
            // Exactly one of the two grids is visible in this mode; PK10OpenVote swaps them and
            // PK10RandNumber hides both.
            dgvCodeRotation.Visible = true;
            dgvOpenVote.Visible = false;
            // The bet-number panel is placed 48 pixels below labPlayName with a 280 by 250 size;
            // the numbers inside the panel are relative to the panel itself.
            PK10ChangePanelState(labGroup.Location.X + 4, labGroup.Location.Y + 48, 280, 250);
            // Helper order matters where two helpers touch the same control:
            // PK10ChangeComboBoxState(true) shows cboBetChangeNumberRule and always hides
            // cboBetDoubleMode. PK10ChangeButtonState(true) shows the four code-rotation buttons
            // and hides the refresh button.
            PK10ChangeCodeTransformLabelState();
            PK10ChangeComboBoxState(true);
            PK10ChangeCodeTransformCheckBoxState();
            PK10ChangeButtonState(true);
            // PK10ChangeNumericUpDownState picks its X offset from MainForm.m_stIsSelectClass
            // rather than from this method, so nudMultiple lines up with the X + 290 column only
            // when that field holds "定码轮换".
            PK10ChangeNumericUpDownState();
            // The preview box is looked up last and hidden; PK10RandNumber is the only layout that
            // shows it.
            rtfControls = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
            rtfControls.Visible = false;
        }
        /// <summary>
        /// PK10动态调整随机选号相关控件
        /// </summary>
        public void PK10RandNumber()
        {
            // Sets the random-number layout. It matches PK10CodeTransform except that the
            // right-hand column sits 30 pixels further right (X + 320), both grids are hidden, and
            // the preview box is shown. The panel is made small (298 by 118), and the helpers
            // receive false so the refresh button appears and the rotation-rule combo and
            // code-rotation buttons disappear.
            NumericUpDown nudMultiple;
            ComboBox cboMoneyMode, cboPlayHeader, cboPlayTypes, cboPlayDenomination;
            RichTextBox rtfControls;
            CheckBox chkIsTimesVote, chkIsRepeatDouble, chkIsFreeMultiple;
            Label labMultiple, labGroup, labTimeVoteSelect, labTimesVoteInfo, labTimesVoteInfo2, labFreeDoublePrompt;
            DataGridView dgvCodeRotation, dgvOpenVote;
            TextBox txtControls;
            //界面布局
            txtControls = m_oMainFormObject.Controls.Find("txtFreeMultiple", true).FirstOrDefault() as TextBox;
            labMultiple = m_oMainFormObject.Controls.Find("labMultiple", true).FirstOrDefault() as Label;
            labGroup = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
            labTimeVoteSelect = m_oMainFormObject.Controls.Find("labTimeVoteSelect", true).FirstOrDefault() as Label;
            labTimesVoteInfo = m_oMainFormObject.Controls.Find("labTimesVoteInfo", true).FirstOrDefault() as Label;
            labTimesVoteInfo2 = m_oMainFormObject.Controls.Find("labTimesVoteInfo2", true).FirstOrDefault() as Label;
            labFreeDoublePrompt = m_oMainFormObject.Controls.Find("labFreeDoublePrompt", true).FirstOrDefault() as Label;
            dgvCodeRotation = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
            dgvOpenVote = m_oMainFormObject.Controls.Find("dgvOpenVoteBetNumberList", true).FirstOrDefault() as DataGridView;
            chkIsTimesVote = m_oMainFormObject.Controls.Find("chkIsTimesVote", true).FirstOrDefault() as CheckBox;
            chkIsRepeatDouble = m_oMainFormObject.Controls.Find("chkIsRepeatDouble", true).FirstOrDefault() as CheckBox;
            chkIsFreeMultiple = m_oMainFormObject.Controls.Find("chkIsFreeMultiple", true).FirstOrDefault() as CheckBox;
            cboMoneyMode = m_oMainFormObject.Controls.Find("cboMoneyMode", true).FirstOrDefault() as ComboBox;
            cboPlayHeader = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
            cboPlayTypes = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
            cboPlayDenomination = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
            nudMultiple = m_oMainFormObject.Controls.Find("nudMultiple", true).FirstOrDefault() as NumericUpDown;
            // As in the other layouts, the multiple input and its label are forced visible before
            // the numeric helper repositions it.
            labMultiple.Visible = true;
            nudMultiple.Visible = true;

            // Every X offset here is the code-transform value plus 30: 345 becomes 375, and 290
            // becomes 320. The Y offsets are unchanged, so the column keeps its vertical spacing.
            labTimeVoteSelect.Location = new Point(labGroup.Location.X + 375, labGroup.Location.Y + 363);
            labTimesVoteInfo.Location = new Point(labGroup.Location.X + 320, labGroup.Location.Y + 398);
            labTimesVoteInfo2.Location = new Point(labGroup.Location.X + 450, labGroup.Location.Y + 398);
            labFreeDoublePrompt.Location = new Point(labGroup.Location.X + 320, labGroup.Location.Y + 398);
            chkIsTimesVote.Location = new Point(labGroup.Location.X + 320, labGroup.Location.Y + 315);
            chkIsRepeatDouble.Location = new Point(labGroup.Location.X + 460, labGroup.Location.Y + 315);
            chkIsFreeMultiple.Location = new Point(labGroup.Location.X + 320, labGroup.Location.Y + 335);
            txtControls.Location = new Point(labGroup.Location.X + 320, labGroup.Location.Y + 365);
            cboPlayHeader.Location = new Point(labGroup.Location.X + 320, labGroup.Location.Y + 50);
            cboPlayTypes.Location = new Point(labGroup.Location.X + 320, labGroup.Location.Y + 109);
            cboPlayDenomination.Location = new Point(labGroup.Location.X + 320, labGroup.Location.Y + 168);
            cboMoneyMode.Location = new Point(labGroup.Location.X + 320, labGroup.Location.Y + 227);
            // Neither grid is shown in this layout; the number checkboxes inside the panel and the
            // preview box take their place.
            dgvCodeRotation.Visible = false;
            dgvOpenVote.Visible = false;
            // The panel starts 27 pixels below labPlayName and is 298 by 118. The checkbox rows
            // placed by PK10ChangeRandNumberCheckBoxState (Y 27 to 279) go beyond 118 pixels, so
            // what shows depends on the panel's scrolling or clipping settings.
            PK10ChangePanelState(labGroup.Location.X + 4, labGroup.Location.Y + 27, 298, 118);
            // The random-number label helper also hides the ten BSSD labels and shows the prompt
            // and preview labels used by this mode.
            PK10ChangeRandnumberLabelState();
            PK10ChangeComboBoxState(false);
            PK10ChangeRandNumberCheckBoxState();
            // With false, PK10ChangeButtonState shows btnRefreshRandNumber and hides the four
            // code-rotation buttons, the reverse of the code-transform layout.
            PK10ChangeButtonState(false);
            PK10ChangeNumericUpDownState();
            // Only this layout makes rtfPreviewNumber visible; the other two hide it at the end of
            // their setup.
            rtfControls = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
            rtfControls.Visible = true;
        }
        /// <summary>
        /// PK10动态调整开投相关控件
        /// </summary>
        public void PK10OpenVote()
        {
            // Sets the open-vote layout. It uses the same X + 320 column as the random-number
            // layout, shows the open-vote grid instead of the code-rotation grid, and refills that
            // grid with fixed rows. It hides every number checkbox, all-select box and BSSD
            // control, and hides all five action buttons.
            NumericUpDown nudMultiple;
            ComboBox cboMoneyMode, cboPlayHeader, cboPlayTypes, cboPlayDenomination, cboBetDoubleMode, cboBetChangeNumberRule;
            RichTextBox rtfControls;
            Label labMultiple, labGroup, labTimeVoteSelect, labTimesVoteInfo, labTimesVoteInfo2, labFreeDoublePrompt;
            CheckBox chkIsTimesVote, chkIsRepeatDouble, chkIsFreeMultiple;
            TextBox txtControls;
            DataGridView dgvCodeRotation, dgvOpenVote;
            //界面布局
            txtControls = m_oMainFormObject.Controls.Find("txtFreeMultiple", true).FirstOrDefault() as TextBox;
            labMultiple = m_oMainFormObject.Controls.Find("labMultiple", true).FirstOrDefault() as Label;
            labGroup = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
            labTimeVoteSelect = m_oMainFormObject.Controls.Find("labTimeVoteSelect", true).FirstOrDefault() as Label;
            labTimesVoteInfo = m_oMainFormObject.Controls.Find("labTimesVoteInfo", true).FirstOrDefault() as Label;
            labTimesVoteInfo2 = m_oMainFormObject.Controls.Find("labTimesVoteInfo2", true).FirstOrDefault() as Label;
            labFreeDoublePrompt = m_oMainFormObject.Controls.Find("labFreeDoublePrompt", true).FirstOrDefault() as Label;
            dgvCodeRotation = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
            dgvOpenVote = m_oMainFormObject.Controls.Find("dgvOpenVoteBetNumberList", true).FirstOrDefault() as DataGridView;
            chkIsTimesVote = m_oMainFormObject.Controls.Find("chkIsTimesVote", true).FirstOrDefault() as CheckBox;
            chkIsRepeatDouble = m_oMainFormObject.Controls.Find("chkIsRepeatDouble", true).FirstOrDefault() as CheckBox;
            chkIsFreeMultiple = m_oMainFormObject.Controls.Find("chkIsFreeMultiple", true).FirstOrDefault() as CheckBox;
            cboMoneyMode = m_oMainFormObject.Controls.Find("cboMoneyMode", true).FirstOrDefault() as ComboBox;
            cboPlayHeader = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
            cboPlayTypes = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
            cboPlayDenomination = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
            cboBetDoubleMode = m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;
            cboBetChangeNumberRule = m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
            nudMultiple = m_oMainFormObject.Controls.Find("nudMultiple", true).FirstOrDefault() as NumericUpDown;
            labMultiple.Visible = true;
            nudMultiple.Visible = true;

            // These coordinates are the same as in PK10RandNumber, so switching between these two
            // layouts leaves the right-hand column where it is.
            labTimeVoteSelect.Location = new Point(labGroup.Location.X + 375, labGroup.Location.Y + 363);
            labTimesVoteInfo.Location = new Point(labGroup.Location.X + 320, labGroup.Location.Y + 398);
            labTimesVoteInfo2.Location = new Point(labGroup.Location.X + 450, labGroup.Location.Y + 398);
            labFreeDoublePrompt.Location = new Point(labGroup.Location.X + 320, labGroup.Location.Y + 398);
            chkIsTimesVote.Location = new Point(labGroup.Location.X + 320, labGroup.Location.Y + 315);
            chkIsRepeatDouble.Location = new Point(labGroup.Location.X + 460, labGroup.Location.Y + 315);
            chkIsFreeMultiple.Location = new Point(labGroup.Location.X + 320, labGroup.Location.Y + 335);
            txtControls.Location = new Point(labGroup.Location.X + 320, labGroup.Location.Y + 365);
            cboPlayHeader.Location = new Point(labGroup.Location.X + 320, labGroup.Location.Y + 50);
            cboPlayTypes.Location = new Point(labGroup.Location.X + 320, labGroup.Location.Y + 109);
            cboPlayDenomination.Location = new Point(labGroup.Location.X + 320, labGroup.Location.Y + 168);
            cboMoneyMode.Location = new Point(labGroup.Location.X + 320, labGroup.Location.Y + 227);
            // cboBetDoubleMode is placed 30 pixels under cboBetChangeNumberRule using that combo's
            // current Location, so it follows wherever the designer or an earlier call left the
            // rule combo. PK10ChangeComboBoxState then hides it anyway.
            cboBetDoubleMode.Location = new Point(cboBetChangeNumberRule.Location.X, cboBetChangeNumberRule.Location.Y + 30);
            // The open-vote grid is made visible here and again inside
            // PK10ChangeOpenVoteDataGridViewState.
            dgvCodeRotation.Visible = false;
            dgvOpenVote.Visible = true;
            // The panel uses the 280 by 250 size of the code-transform layout but starts only 20
            // pixels below labPlayName.
            PK10ChangePanelState(labGroup.Location.X + 4, labGroup.Location.Y + 20, 280, 250);
            // The grid is refilled before the label and checkbox helpers run. Calling this layout
            // again clears and re-adds the same ten rows instead of duplicating them.
            PK10ChangeOpenVoteDataGridViewState();
            PK10ChangeOpenVoteLabelState();
            PK10ChangeOpenVoteCheckBoxState();
            PK10ChangeComboBoxState(true);
            // PK10ChangeOpenVoteButtonState(false) hides all five buttons, including
            // btnRefreshRandNumber, which PK10ChangeButtonState would have shown for false.
            PK10ChangeOpenVoteButtonState(false);
            PK10ChangeNumericUpDownState();
            rtfControls = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
            rtfControls.Visible = false;
        }
        /// <summary>
        /// PK10动态调整界面Panel快官方彩样式
        /// </summary>
        private void PK10ChangePanelState(int iXPoint, int iYPoint, int iWidth, int iHeight)
        {
            // Moves and resizes pnlBetNumber. The coordinates are in the panel's parent's space,
            // and callers pass values already offset from labPlayName.
            Panel pnlControls = m_oMainFormObject.Controls.Find("pnlBetNumber", true).FirstOrDefault() as Panel;
            pnlControls.Location = new Point(iXPoint, iYPoint);
            pnlControls.Size = new Size(iWidth, iHeight);
        }
        /// <summary>
        /// PK10打开框架中开投属性数据表格控件
        /// </summary>
        private void PK10ChangeOpenVoteDataGridViewState()
        {
            // Rows.Clear comes first so that repeated calls always end with exactly ten rows.
            DataGridView dgvDataView = m_oMainFormObject.Controls.Find("dgvOpenVoteBetNumberList", true).FirstOrDefault() as DataGridView;
            dgvDataView.Rows.Clear();
            // Each row passes four values (a false flag, a two-digit row key from 01 to 10, and
            // two comma-separated number lists) by column position. The grid must therefore have
            // at least four columns in that order, with the first accepting a bool, and must not
            // be data-bound, since Rows.Add throws on a grid with a DataSource.
            dgvDataView.Rows.Add(false, "01", "01,09,10,05,06,08", "06,04,09,02");
            dgvDataView.Rows.Add(false, "02", "09,10,05,06", "02,04");
            dgvDataView.Rows.Add(false, "03", "01,02,03,08,10", "06,09,03,04");
            dgvDataView.Rows.Add(false, "04", "09,10,05,06,07", "09,02,04,10,03");
            dgvDataView.Rows.Add(false, "05", "01,08,09,10", "06,04,03,01,05");
            dgvDataView.Rows.Add(false, "06", "04,05,06,08", "06,04,09,02");
            dgvDataView.Rows.Add(false, "07", "08,06,04,03", "09,01,10,04");
            dgvDataView.Rows.Add(false, "08", "01,09,10,05", "06,09,02,04");
            dgvDataView.Rows.Add(false, "09", "04,06,08,07", "06,01,02,03");
            dgvDataView.Rows.Add(false, "10", "09,10,01", "07,09,03,02");
            // Visibility is set again here so the helper also works when called on its own.
            dgvDataView.Visible = true;
        }
        /// <summary>
        /// PK10打开代码转换标签控件
        /// </summary>
        private void PK10ChangeCodeTransformLabelState()
        {
            // Places and shows or hides the labels for the code-transform layout. Column captions
            // go at X + 290, the five per-bar number labels go on the panel's 70-pixel rows,
            // labPlayName's text is replaced, and the random-number prompts are hidden. labGroup
            // and the later labPlayName lookup find the same control, so the title change happens
            // after all positions have been read from it.
            Label labControls;
            Label labGroup = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;

            labControls = m_oMainFormObject.Controls.Find("labPlayHeader", true).FirstOrDefault() as Label;
            // Caption labels sit 59 pixels apart at Y + 27, 86, 145, 204 and 263; each is 23
            // pixels above its input, e.g. labMultiple at 263 and nudMultiple at 285.
            labControls.Location = new Point(labGroup.Location.X + 290, labGroup.Location.Y + 27);
            labControls = m_oMainFormObject.Controls.Find("labPlayTypes", true).FirstOrDefault() as Label;
            labControls.Location = new Point(labGroup.Location.X + 290, labGroup.Location.Y + 86);
            labControls = m_oMainFormObject.Controls.Find("labPlayDenomination", true).FirstOrDefault() as Label;
            labControls.Location = new Point(labGroup.Location.X + 290, labGroup.Location.Y + 145);
            labControls = m_oMainFormObject.Controls.Find("labMoneyMode", true).FirstOrDefault() as Label;
            labControls.Location = new Point(labGroup.Location.X + 290, labGroup.Location.Y + 204);
            labControls = m_oMainFormObject.Controls.Find("labMultiple", true).FirstOrDefault() as Label;
            labControls.Location = new Point(labGroup.Location.X + 290, labGroup.Location.Y + 263);
            // The times-vote and free-double prompts are hidden in every layout's label helper, so
            // all three layouts start with them hidden.
            labControls = m_oMainFormObject.Controls.Find("labTimesVoteInfo", true).FirstOrDefault() as Label;
            labControls.Visible = false;
            labControls = m_oMainFormObject.Controls.Find("labTimesVoteInfo2", true).FirstOrDefault() as Label;
            labControls.Visible = false;
            labControls = m_oMainFormObject.Controls.Find("labTimeVoteSelect", true).FirstOrDefault() as Label;
            labControls.Visible = false;
            labControls = m_oMainFormObject.Controls.Find("labFreeDoublePrompt", true).FirstOrDefault() as Label;
            labControls.Visible = false;


            // These are fixed points, not offsets from labPlayName. Rows are 70 pixels apart (155,
            // 225, 295, 365, 435), each 5 pixels below the all-select box of the same bar (150,
            // 220, 290, 360, 430).
            labControls = m_oMainFormObject.Controls.Find("labFirstNumber", true).FirstOrDefault() as Label;
            labControls.Location = new Point(10, 155);
            labControls = m_oMainFormObject.Controls.Find("labSecondNumber", true).FirstOrDefault() as Label;
            labControls.Location = new Point(10, 225);
            labControls = m_oMainFormObject.Controls.Find("labThirdNumber", true).FirstOrDefault() as Label;
            labControls.Location = new Point(10, 295);
            labControls = m_oMainFormObject.Controls.Find("labFourthNumber", true).FirstOrDefault() as Label;
            labControls.Location = new Point(10, 365);
            labControls = m_oMainFormObject.Controls.Find("labFifthNumber", true).FirstOrDefault() as Label;
            labControls.Location = new Point(10, 435);            
            // The title text is written after every position has been read from labGroup, which is
            // the same control; changing the text does not move the label.
            labControls = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
            labControls.Text = "定码轮换";
            // The rule caption is shown beside the rule combo box, which
            // PK10ChangeComboBoxState(true) makes visible in this layout.
            labControls = m_oMainFormObject.Controls.Find("labChangeNumberRule", true).FirstOrDefault() as Label;
            labControls.Location = new Point(labGroup.Location.X + 4, labGroup.Location.Y + 308);
            labControls.Visible = true;
            // labDoubleMode is placed 30 pixels below the rule caption but kept hidden, matching
            // cboBetDoubleMode, which is always hidden by PK10ChangeComboBoxState.
            labControls = m_oMainFormObject.Controls.Find("labDoubleMode", true).FirstOrDefault() as Label;
            labControls.Location = new Point(labGroup.Location.X + 4, labGroup.Location.Y + 338);
            labControls.Visible = false;
            // labInputNumber is shown only in this layout; the random-number and open-vote label
            // helpers hide it.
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
        /// PK10打开随机选号标签控件
        /// </summary>
        private void PK10ChangeRandnumberLabelState()
        {
            // Random-number counterpart of PK10ChangeCodeTransformLabelState. Captions use X +
            // 320. The five number labels are packed into the smaller panel 57 pixels apart. The
            // prompt, count and preview labels for this mode are shown, and the ten BSSD labels
            // are hidden.
            Label labControls;
            Label labGroup = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;

            // Same vertical stack as the code-transform helper (Y + 27, 86, 145, 204, 263),
            // shifted 30 pixels right to match the X + 320 column.
            labControls = m_oMainFormObject.Controls.Find("labPlayHeader", true).FirstOrDefault() as Label;
            labControls.Location = new Point(labGroup.Location.X + 320, labGroup.Location.Y + 27);
            labControls = m_oMainFormObject.Controls.Find("labPlayTypes", true).FirstOrDefault() as Label;
            labControls.Location = new Point(labGroup.Location.X + 320, labGroup.Location.Y + 86);
            labControls = m_oMainFormObject.Controls.Find("labPlayDenomination", true).FirstOrDefault() as Label;
            labControls.Location = new Point(labGroup.Location.X + 320, labGroup.Location.Y + 145);
            labControls = m_oMainFormObject.Controls.Find("labMoneyMode", true).FirstOrDefault() as Label;
            labControls.Location = new Point(labGroup.Location.X + 320, labGroup.Location.Y + 204);
            labControls = m_oMainFormObject.Controls.Find("labMultiple", true).FirstOrDefault() as Label;
            labControls.Location = new Point(labGroup.Location.X + 320, labGroup.Location.Y + 263);
            labControls = m_oMainFormObject.Controls.Find("labTimesVoteInfo", true).FirstOrDefault() as Label;
            labControls.Visible = false;
            labControls = m_oMainFormObject.Controls.Find("labTimesVoteInfo2", true).FirstOrDefault() as Label;
            labControls.Visible = false;
            labControls = m_oMainFormObject.Controls.Find("labTimeVoteSelect", true).FirstOrDefault() as Label;
            labControls.Visible = false;
            labControls = m_oMainFormObject.Controls.Find("labFreeDoublePrompt", true).FirstOrDefault() as Label;
            labControls.Visible = false;
            // Number labels go to x 3 at y 28, 85, 142, 199 and 256, one pixel below the matching
            // all-select boxes placed at y 27, 83, 141, 198 and 254.
            labControls = m_oMainFormObject.Controls.Find("labFirstNumber", true).FirstOrDefault() as Label;
            labControls.Location = new Point(3, 28);
            labControls = m_oMainFormObject.Controls.Find("labSecondNumber", true).FirstOrDefault() as Label;
            labControls.Location = new Point(3, 85);
            labControls = m_oMainFormObject.Controls.Find("labThirdNumber", true).FirstOrDefault() as Label;
            labControls.Location = new Point(3, 142);
            labControls = m_oMainFormObject.Controls.Find("labFourthNumber", true).FirstOrDefault() as Label;
            labControls.Location = new Point(3, 199);
            labControls = m_oMainFormObject.Controls.Find("labFifthNumber", true).FirstOrDefault() as Label;
            labControls.Location = new Point(3, 256);
            // The title text changes after all positions have been computed from the same label.
            labControls = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
            labControls.Text = "随机出号";
            // Both the rule and double-mode captions are hidden, matching
            // PK10ChangeComboBoxState(false), which hides both combo boxes in this layout.
            labControls = m_oMainFormObject.Controls.Find("labChangeNumberRule", true).FirstOrDefault() as Label;
            labControls.Visible = false;
            labControls = m_oMainFormObject.Controls.Find("labDoubleMode", true).FirstOrDefault() as Label;
            labControls.Visible = false;
            labControls = m_oMainFormObject.Controls.Find("labInputNumber", true).FirstOrDefault() as Label;
            labControls.Visible = false;
            labControls = m_oMainFormObject.Controls.Find("labCheckNumberinfo", true).FirstOrDefault() as Label;
            labControls.Visible = false;
            // These five labels are the ones shown only by this helper; the other two label
            // helpers hide each of them.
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

            // The ten BSSD labels are hidden here and in the open-vote helper, but the
            // code-transform label helper leaves their visibility unchanged.
            Label labFirstBSSDNumber, labSecondBSSDNumber, labThirdBSSDNumber, labFourthBSSDNumber, labFifthBSSDNumber,
                  labSixthBSSDNumber, labSeventhBSSDNumber, labEighthBSSDNumber, labNinthBSSDNumber, labTenthBSSDNumber;
            labFirstBSSDNumber = m_oMainFormObject.Controls.Find("labFirstBSSDNumber", true).FirstOrDefault() as Label;
            labSecondBSSDNumber = m_oMainFormObject.Controls.Find("labSecondBSSDNumber", true).FirstOrDefault() as Label;
            labThirdBSSDNumber = m_oMainFormObject.Controls.Find("labThirdBSSDNumber", true).FirstOrDefault() as Label;
            labFourthBSSDNumber = m_oMainFormObject.Controls.Find("labFourthBSSDNumber", true).FirstOrDefault() as Label;
            labFifthBSSDNumber = m_oMainFormObject.Controls.Find("labFifthBSSDNumber", true).FirstOrDefault() as Label;
            labSixthBSSDNumber = m_oMainFormObject.Controls.Find("labSixthBSSDNumber", true).FirstOrDefault() as Label;
            labSeventhBSSDNumber = m_oMainFormObject.Controls.Find("labSeventhBSSDNumber", true).FirstOrDefault() as Label;
            labEighthBSSDNumber = m_oMainFormObject.Controls.Find("labEighthBSSDNumber", true).FirstOrDefault() as Label;
            labNinthBSSDNumber = m_oMainFormObject.Controls.Find("labNinthBSSDNumber", true).FirstOrDefault() as Label;
            labTenthBSSDNumber = m_oMainFormObject.Controls.Find("labTenthBSSDNumber", true).FirstOrDefault() as Label;
            labFirstBSSDNumber.Visible = false;
            labSecondBSSDNumber.Visible = false;
            labThirdBSSDNumber.Visible = false;
            labFourthBSSDNumber.Visible = false;
            labFifthBSSDNumber.Visible = false;
            labSixthBSSDNumber.Visible = false;
            labSeventhBSSDNumber.Visible = false;
            labEighthBSSDNumber.Visible = false;
            labNinthBSSDNumber.Visible = false;
            labTenthBSSDNumber.Visible = false;
        }
        /// <summary>
        /// PK10打开开投标签控件
        /// </summary>
        private void PK10ChangeOpenVoteLabelState()
        {
            // Open-vote counterpart of the label helpers. Captions use the X + 320 column, and the
            // five per-bar number labels are hidden rather than moved, since this layout shows a
            // grid instead of number checkboxes. The title text is replaced, and only the rule
            // caption stays visible among the lower labels.
            Label labControls;
            Label labGroup = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;

            labControls = m_oMainFormObject.Controls.Find("labPlayHeader", true).FirstOrDefault() as Label;
            labControls.Location = new Point(labGroup.Location.X + 320, labGroup.Location.Y + 27);
            labControls = m_oMainFormObject.Controls.Find("labPlayTypes", true).FirstOrDefault() as Label;
            labControls.Location = new Point(labGroup.Location.X + 320, labGroup.Location.Y + 86);
            labControls = m_oMainFormObject.Controls.Find("labPlayDenomination", true).FirstOrDefault() as Label;
            labControls.Location = new Point(labGroup.Location.X + 320, labGroup.Location.Y + 145);
            labControls = m_oMainFormObject.Controls.Find("labMoneyMode", true).FirstOrDefault() as Label;
            labControls.Location = new Point(labGroup.Location.X + 320, labGroup.Location.Y + 204);
            labControls = m_oMainFormObject.Controls.Find("labMultiple", true).FirstOrDefault() as Label;
            labControls.Location = new Point(labGroup.Location.X + 320, labGroup.Location.Y + 263);
            labControls = m_oMainFormObject.Controls.Find("labTimesVoteInfo", true).FirstOrDefault() as Label;
            labControls.Visible = false;
            labControls = m_oMainFormObject.Controls.Find("labTimesVoteInfo2", true).FirstOrDefault() as Label;
            labControls.Visible = false;
            labControls = m_oMainFormObject.Controls.Find("labTimeVoteSelect", true).FirstOrDefault() as Label;
            labControls.Visible = false;
            labControls = m_oMainFormObject.Controls.Find("labFreeDoublePrompt", true).FirstOrDefault() as Label;
            labControls.Visible = false;
            // Hiding, not moving, the number labels means their positions from the last
            // code-transform or random-number layout are kept for when another helper shows them.
            labControls = m_oMainFormObject.Controls.Find("labFirstNumber", true).FirstOrDefault() as Label;
            labControls.Visible = false;
            labControls = m_oMainFormObject.Controls.Find("labSecondNumber", true).FirstOrDefault() as Label;
            labControls.Visible = false;
            labControls = m_oMainFormObject.Controls.Find("labThirdNumber", true).FirstOrDefault() as Label;
            labControls.Visible = false;
            labControls = m_oMainFormObject.Controls.Find("labFourthNumber", true).FirstOrDefault() as Label;
            labControls.Visible = false;
            labControls = m_oMainFormObject.Controls.Find("labFifthNumber", true).FirstOrDefault() as Label;
            labControls.Visible = false;
            // Title text is set after labGroup's location has been used above.
            labControls = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
            labControls.Text = "开某投某";
            // The rule caption gets the same point as in the code-transform layout (X + 4, Y +
            // 308) and stays visible alongside cboBetChangeNumberRule.
            labControls = m_oMainFormObject.Controls.Find("labChangeNumberRule", true).FirstOrDefault() as Label;
            labControls.Location = new Point(labGroup.Location.X + 4, labGroup.Location.Y + 308);
            labControls.Visible = true;
            labControls = m_oMainFormObject.Controls.Find("labDoubleMode", true).FirstOrDefault() as Label;
            labControls.Location = new Point(labGroup.Location.X + 4, labGroup.Location.Y + 338);
            labControls.Visible = false;
            // Every random-number prompt, input caption and preview label is hidden in this
            // layout.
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

            // Same BSSD label hiding as in the random-number helper.
            Label labFirstBSSDNumber, labSecondBSSDNumber, labThirdBSSDNumber, labFourthBSSDNumber, labFifthBSSDNumber,
                  labSixthBSSDNumber, labSeventhBSSDNumber, labEighthBSSDNumber, labNinthBSSDNumber, labTenthBSSDNumber;
            labFirstBSSDNumber = m_oMainFormObject.Controls.Find("labFirstBSSDNumber", true).FirstOrDefault() as Label;
            labSecondBSSDNumber = m_oMainFormObject.Controls.Find("labSecondBSSDNumber", true).FirstOrDefault() as Label;
            labThirdBSSDNumber = m_oMainFormObject.Controls.Find("labThirdBSSDNumber", true).FirstOrDefault() as Label;
            labFourthBSSDNumber = m_oMainFormObject.Controls.Find("labFourthBSSDNumber", true).FirstOrDefault() as Label;
            labFifthBSSDNumber = m_oMainFormObject.Controls.Find("labFifthBSSDNumber", true).FirstOrDefault() as Label;
            labSixthBSSDNumber = m_oMainFormObject.Controls.Find("labSixthBSSDNumber", true).FirstOrDefault() as Label;
            labSeventhBSSDNumber = m_oMainFormObject.Controls.Find("labSeventhBSSDNumber", true).FirstOrDefault() as Label;
            labEighthBSSDNumber = m_oMainFormObject.Controls.Find("labEighthBSSDNumber", true).FirstOrDefault() as Label;
            labNinthBSSDNumber = m_oMainFormObject.Controls.Find("labNinthBSSDNumber", true).FirstOrDefault() as Label;
            labTenthBSSDNumber = m_oMainFormObject.Controls.Find("labTenthBSSDNumber", true).FirstOrDefault() as Label;
            labFirstBSSDNumber.Visible = false;
            labSecondBSSDNumber.Visible = false;
            labThirdBSSDNumber.Visible = false;
            labFourthBSSDNumber.Visible = false;
            labFifthBSSDNumber.Visible = false;
            labSixthBSSDNumber.Visible = false;
            labSeventhBSSDNumber.Visible = false;
            labEighthBSSDNumber.Visible = false;
            labNinthBSSDNumber.Visible = false;
            labTenthBSSDNumber.Visible = false;
        }
        /// <summary>
        /// PK10打开代码转换复选框控件
        /// </summary>
        private void PK10ChangeCodeTransformCheckBoxState()
        {
            // Lays out the five bars of number checkboxes for code transform. Each bar has an
            // all-select box at x 100, and its ten number boxes are spread over three lines of 3,
            // 4 and 3 boxes, 45 pixels apart horizontally and 20 pixels apart vertically. Bars
            // start 70 pixels apart (150, 220, 290, 360, 430), so each bar's three lines (e.g.
            // 150, 170, 190) fit before the next bar.
            Control[] PControl;
            CheckBox chkControls;
            // The all-select boxes sit at x 100, the same x the second and third lines of number
            // boxes start at, so they line up on the left edge below.
            chkControls = m_oMainFormObject.Controls.Find("chkFirstBarAllSelect", true).FirstOrDefault() as CheckBox;
            chkControls.Location = new Point(100, 150);
            chkControls.Visible = true;
            chkControls = m_oMainFormObject.Controls.Find("chkSecondBarAllSelect", true).FirstOrDefault() as CheckBox;
            chkControls.Location = new Point(100, 220);
            chkControls.Visible = true;
            chkControls = m_oMainFormObject.Controls.Find("chkThirdBarAllSelect", true).FirstOrDefault() as CheckBox;
            chkControls.Location = new Point(100, 290);
            chkControls.Visible = true;
            chkControls = m_oMainFormObject.Controls.Find("chkFourthBarAllSelect", true).FirstOrDefault() as CheckBox;
            chkControls.Location = new Point(100, 360);
            chkControls.Visible = true;
            chkControls = m_oMainFormObject.Controls.Find("chkFifthBarAllSelect", true).FirstOrDefault() as CheckBox;
            chkControls.Location = new Point(100, 430);
            chkControls.Visible = true;
            // Initial values only; both are set again for each bar inside the loop.
            int iControlOffset = 145;
            int iControlHeight = 150;
            string sControlName = "";
            for (int i = 0; i < 5; i++)
            {
                // The switch picks the bar's starting y and name prefix; i runs 0 to 4, so the
                // default branch is never reached.
                switch (i)
                {
                    case 0:
                        iControlHeight = 150;
                        sControlName = "chkFirstBarRandNumber";
                        break;
                    case 1:
                        iControlHeight = 220;
                        sControlName = "chkSecondBarRandNumber";
                        break;
                    case 2:
                        iControlHeight = 290;
                        sControlName = "chkThirdBarRandNumber";
                        break;
                    case 3:
                        iControlHeight = 360;
                        sControlName = "chkFourthBarRandNumber";
                        break;
                    case 4:
                        iControlHeight = 430;
                        sControlName = "chkFifthBarRandNumber";
                        break;
                    default:
                        break;
                }
                // The first line starts at x 145, one 45-pixel step right of the all-select box at
                // x 100, so it never overlaps it.
                iControlOffset = 145;
                for (int j = 1; j < 11; j++)
                {
                    // At j == 4 the line wraps: x goes back to 100 and y moves down 20. For the
                    // first bar, boxes 1 to 3 land at (145,150), (190,150) and (235,150), then box
                    // 4 is at (100,170).
                    if (j == 4)
                    {
                        iControlOffset = 100;
                        iControlHeight += 20;
                    }
                    // The second wrap at j == 8 starts the third line: boxes 4 to 7 are at x 100,
                    // 145, 190 and 235 on y 170, then boxes 8 to 10 are at x 100, 145 and 190 on y
                    // 190.
                    if (j == 8)
                    {
                        iControlOffset = 100;
                        iControlHeight += 20;
                    }
                    // The prefix plus j builds names such as chkThirdBarRandNumber7; all suffixes
                    // 1 to 10 must exist for every bar.
                    PControl = m_oMainFormObject.Controls.Find(sControlName + j, true);
                    chkControls = PControl.FirstOrDefault() as CheckBox;
                    chkControls.Location = new Point(iControlOffset, iControlHeight);
                    // The 45-pixel step is added after placing the box, so the wrap checks above
                    // decide where the next box goes.
                    iControlOffset += 45;
                    chkControls.Visible = true;
                }
            }
        }
        /// <summary>
        /// PK10打开随机选号复选框控件
        /// </summary>
        private void PK10ChangeRandNumberCheckBoxState()
        {
            Control[] PControl;
            CheckBox chkControls;
            // All-select y values follow the bar starts used in the loop below, so each all-select
            // box sits level with its bar's first line.
            chkControls = m_oMainFormObject.Controls.Find("chkFirstBarAllSelect", true).FirstOrDefault() as CheckBox;
            chkControls.Location = new Point(60, 27);
            chkControls.Visible = true;
            chkControls = m_oMainFormObject.Controls.Find("chkSecondBarAllSelect", true).FirstOrDefault() as CheckBox;
            chkControls.Location = new Point(60, 83);
            chkControls.Visible = true;
            chkControls = m_oMainFormObject.Controls.Find("chkThirdBarAllSelect", true).FirstOrDefault() as CheckBox;
            chkControls.Location = new Point(60, 141);
            chkControls.Visible = true;
            chkControls = m_oMainFormObject.Controls.Find("chkFourthBarAllSelect", true).FirstOrDefault() as CheckBox;
            chkControls.Location = new Point(60, 198);
            chkControls.Visible = true;
            chkControls = m_oMainFormObject.Controls.Find("chkFifthBarAllSelect", true).FirstOrDefault() as CheckBox;
            chkControls.Location = new Point(60, 254);
            chkControls.Visible = true;
            // Initial values only; the loop sets both again for each bar.
            int iControlOffset = 105;
            int iControlHeight = 27;
            string sControlName = "";
            for (int i = 0; i < 5; i++)
            {
                switch (i)
                {
                    case 0:
                        iControlHeight = 27;
                        sControlName = "chkFirstBarRandNumber";
                        break;
                    case 1:
                        iControlHeight = 83;
                        sControlName = "chkSecondBarRandNumber";
                        break;
                    case 2:
                        iControlHeight = 141;
                        sControlName = "chkThirdBarRandNumber";
                        break;
                    case 3:
                        iControlHeight = 198;
                        sControlName = "chkFourthBarRandNumber";
                        break;
                    case 4:
                        iControlHeight = 254;
                        sControlName = "chkFifthBarRandNumber";
                        break;
                    default:
                        break;
                }
                // The first line starts at x 100, 40 pixels right of the all-select box at x 60.
                iControlOffset = 100;
                for (int j = 1; j < 11; j++)
                {
                    // A single wrap at j == 6 splits ten boxes into 5 + 5. For the first bar,
                    // boxes 1 to 5 sit at x 100, 140, 180, 220 and 260 on y 27. Boxes 6 to 10 sit
                    // at x 60, 100, 140, 180 and 220 on y 52.
                    if (j == 6)
                    {
                        iControlOffset = 60;
                        iControlHeight += 25;
                    }
                    PControl = m_oMainFormObject.Controls.Find(sControlName + j, true);
                    chkControls = PControl.FirstOrDefault() as CheckBox;
                    chkControls.Location = new Point(iControlOffset, iControlHeight);
                    // Increment after placement, so the wrap at j == 6 resets x before box 6 is
                    // placed.
                    iControlOffset += 40;
                    chkControls.Visible = true;
                }
            }
        }
        /// <summary>
        /// PK10打开开投复选框控件
        /// </summary>
        private void PK10ChangeOpenVoteCheckBoxState()
        {
            // Hides every checkbox of the number area for the open-vote layout: the five Bar
            // all-select boxes, the Bar number boxes with suffixes 1 to 10, the ten BSSD
            // all-select boxes, and the BSSD number boxes with suffixes 0 to 3. The Bar all-select
            // boxes are also moved to their code-transform points while hidden.
            Control[] PControl;
            CheckBox chkControls;
            // Locations match the code-transform layout (x 100, y 150 to 430), so these boxes are
            // back in those places when another helper shows them without moving them.
            chkControls = m_oMainFormObject.Controls.Find("chkFirstBarAllSelect", true).FirstOrDefault() as CheckBox;
            chkControls.Location = new Point(100, 150);
            chkControls.Visible = false;
            chkControls = m_oMainFormObject.Controls.Find("chkSecondBarAllSelect", true).FirstOrDefault() as CheckBox;
            chkControls.Location = new Point(100, 220);
            chkControls.Visible = false;
            chkControls = m_oMainFormObject.Controls.Find("chkThirdBarAllSelect", true).FirstOrDefault() as CheckBox;
            chkControls.Location = new Point(100, 290);
            chkControls.Visible = false;
            chkControls = m_oMainFormObject.Controls.Find("chkFourthBarAllSelect", true).FirstOrDefault() as CheckBox;
            chkControls.Location = new Point(100, 360);
            chkControls.Visible = false;
            chkControls = m_oMainFormObject.Controls.Find("chkFifthBarAllSelect", true).FirstOrDefault() as CheckBox;
            chkControls.Location = new Point(100, 430);
            chkControls.Visible = false;
            string sControlName = "";
            for (int i = 0; i < 10; i++)
            {
                switch (i)
                {
                    case 0:
                        sControlName = "chkFirstBarRandNumber";
                        break;
                    case 1:
                        sControlName = "chkSecondBarRandNumber";
                        break;
                    case 2:
                        sControlName = "chkThirdBarRandNumber";
                        break;
                    case 3:
                        sControlName = "chkFourthBarRandNumber";
                        break;
                    case 4:
                        sControlName = "chkFifthBarRandNumber";
                        break;
                    default:
                        break;
                }
                // Hides suffixes 1 to 10 of the bar name chosen by the switch above; a missing
                // name makes chkControls null and throws.
                for (int j = 1; j < 11; j++)
                {
                    PControl = m_oMainFormObject.Controls.Find(sControlName + j, true);
                    chkControls = PControl.FirstOrDefault() as CheckBox;
                    chkControls.Visible = false;
                }
            }
            // BSSD all-select boxes are only hidden here; neither of the other checkbox helpers
            // shows or moves them.
            chkControls = m_oMainFormObject.Controls.Find("chkFirstBarBSSDAllSelect", true).FirstOrDefault() as CheckBox;
            chkControls.Visible = false;
            chkControls = m_oMainFormObject.Controls.Find("chkSecondBarBSSDAllSelect", true).FirstOrDefault() as CheckBox;
            chkControls.Visible = false;
            chkControls = m_oMainFormObject.Controls.Find("chkThirdBarBSSDAllSelect", true).FirstOrDefault() as CheckBox;
            chkControls.Visible = false;
            chkControls = m_oMainFormObject.Controls.Find("chkFourthBarBSSDAllSelect", true).FirstOrDefault() as CheckBox;
            chkControls.Visible = false;
            chkControls = m_oMainFormObject.Controls.Find("chkFifthBarBSSDAllSelect", true).FirstOrDefault() as CheckBox;
            chkControls.Visible = false;
            chkControls = m_oMainFormObject.Controls.Find("chkSixthBarBSSDAllSelect", true).FirstOrDefault() as CheckBox;
            chkControls.Visible = false;
            chkControls = m_oMainFormObject.Controls.Find("chkSeventhBarBSSDAllSelect", true).FirstOrDefault() as CheckBox;
            chkControls.Visible = false;
            chkControls = m_oMainFormObject.Controls.Find("chkEighthBarBSSDAllSelect", true).FirstOrDefault() as CheckBox;
            chkControls.Visible = false;
            chkControls = m_oMainFormObject.Controls.Find("chkNinthBarBSSDAllSelect", true).FirstOrDefault() as CheckBox;
            chkControls.Visible = false;
            chkControls = m_oMainFormObject.Controls.Find("chkTenthBarBSSDAllSelect", true).FirstOrDefault() as CheckBox;
            chkControls.Visible = false;
            // Forty BSSD number boxes are hidden, suffix 0 to 3 for each of the ten positions, the
            // same range PK10ClearControlsValue unchecks.
            for (int i = 0; i < 4; i++)
            {
                PControl = m_oMainFormObject.Controls.Find("chkFirstBSSDNumber" + i, true);
                chkControls = PControl.FirstOrDefault() as CheckBox;
                chkControls.Visible = false;
            }
            for (int i = 0; i < 4; i++)
            {
                PControl = m_oMainFormObject.Controls.Find("chkSecondBSSDNumber" + i, true);
                chkControls = PControl.FirstOrDefault() as CheckBox;
                chkControls.Visible = false;
            }
            for (int i = 0; i < 4; i++)
            {
                PControl = m_oMainFormObject.Controls.Find("chkThirdBSSDNumber" + i, true);
                chkControls = PControl.FirstOrDefault() as CheckBox;
                chkControls.Visible = false;
            }
            for (int i = 0; i < 4; i++)
            {
                PControl = m_oMainFormObject.Controls.Find("chkFourthBSSDNumber" + i, true);
                chkControls = PControl.FirstOrDefault() as CheckBox;
                chkControls.Visible = false;
            }
            for (int i = 0; i < 4; i++)
            {
                PControl = m_oMainFormObject.Controls.Find("chkFifthBSSDNumber" + i, true);
                chkControls = PControl.FirstOrDefault() as CheckBox;
                chkControls.Visible = false;
            }
            for (int i = 0; i < 4; i++)
            {
                PControl = m_oMainFormObject.Controls.Find("chkSixthBSSDNumber" + i, true);
                chkControls = PControl.FirstOrDefault() as CheckBox;
                chkControls.Visible = false;
            }
            for (int i = 0; i < 4; i++)
            {
                PControl = m_oMainFormObject.Controls.Find("chkSeventhBSSDNumber" + i, true);
                chkControls = PControl.FirstOrDefault() as CheckBox;
                chkControls.Visible = false;
            }
            for (int i = 0; i < 4; i++)
            {
                PControl = m_oMainFormObject.Controls.Find("chkEighthBSSDNumber" + i, true);
                chkControls = PControl.FirstOrDefault() as CheckBox;
                chkControls.Visible = false;
            }
            for (int i = 0; i < 4; i++)
            {
                PControl = m_oMainFormObject.Controls.Find("chkNinthBSSDNumber" + i, true);
                chkControls = PControl.FirstOrDefault() as CheckBox;
                chkControls.Visible = false;
            }
            for (int i = 0; i < 4; i++)
            {
                PControl = m_oMainFormObject.Controls.Find("chkTenthBSSDNumber" + i, true);
                chkControls = PControl.FirstOrDefault() as CheckBox;
                chkControls.Visible = false;
            }
        }
        /// <summary>
        /// PK10更改代码转换按钮控件
        /// </summary>   
        private void PK10ChangeButtonState(bool isDisplay)
        {
            // Toggles the action buttons as a pair of groups: btnRefreshRandNumber gets the
            // opposite of isDisplay, and the four code-rotation buttons get isDisplay. True gives
            // the code-transform set, false the random-number set, and exactly one group is
            // visible after any call.
            Button btnControls;
            // The refresh button is the only one inverted, so it is hidden whenever the add, edit,
            // delete and clear buttons are shown.
            btnControls = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;
            btnControls.Visible = !isDisplay;
            // Add, edit, delete and clear always share one visibility value.
            btnControls = m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
            btnControls.Visible =  isDisplay;
            btnControls = m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
            btnControls.Visible = isDisplay;
            btnControls = m_oMainFormObject.Controls.Find("btnDeleteCodeRotationNumber", true).FirstOrDefault() as Button;
            btnControls.Visible = isDisplay;
            btnControls = m_oMainFormObject.Controls.Find("btnClearCodeRotationNumber", true).FirstOrDefault() as Button;
            btnControls.Visible = isDisplay;
        }
        /// <summary>
        /// 打开开投按钮
        /// </summary>
        private void PK10ChangeOpenVoteButtonState(bool isDisplay)
        {
            // Unlike PK10ChangeButtonState, every button here receives the same value; the
            // open-vote layout passes false, so all five are hidden together.
            Button btnControls;
            btnControls = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;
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
        /// PK10显示轮换规则控件
        /// </summary>
        private void PK10ChangeComboBoxState(bool isDisplay)
        {
            // isDisplay only controls cboBetChangeNumberRule; cboBetDoubleMode is hidden on every
            // call. True, used by the code-transform and open-vote layouts, shows the rule combo,
            // and false, used by random number, hides it.
            ComboBox cboControls;
            cboControls = m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
            cboControls.Visible = isDisplay;
            // The double-mode combo is set to false for either argument, matching the
            // labDoubleMode caption, which every label helper hides.
            cboControls = m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;
            cboControls.Visible = false;
        }
        /// <summary>
        /// PK10定位和隐藏数字选择控件
        /// </summary>
        private void PK10ChangeNumericUpDownState()
        {
            // Places nudMultiple and three further numeric inputs relative to labPlayName, hides
            // all except nudMultiple, and hides the ten nudRandNumber inputs. The X column is
            // chosen from MainForm.m_stIsSelectClass, so the result depends on that field being
            // set before a layout method runs.
            NumericUpDown nudControls;
            Label labGroup = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
            // Default column X + 320 matches the random-number and open-vote layouts; only the
            // code-transform column uses 290.
            Int32 iControlOffset = 320;
            // The switch compares m_stIsSelectClass to the exact text "定码轮换", the same text the
            // code-transform label helper writes into labPlayName. Any other value, including
            // null, keeps 320, because switching on a null string only fails to match each case.
            switch (m_oMainFormObject.m_stIsSelectClass)
            {
                case "定码轮换":
                    iControlOffset = 290;
                    break;
            }
            nudControls = m_oMainFormObject.Controls.Find("nudMultiple", true).FirstOrDefault() as NumericUpDown;
            // nudMultiple sits at Y + 285, 22 pixels below labMultiple at Y + 263; with
            // labPlayName at (0, 0) and offset 290 it goes to (290, 285).
            nudControls.Location = new Point(labGroup.Location.X + iControlOffset, labGroup.Location.Y + 285);
            // nudTimeVote shares the row of labTimeVoteSelect (Y + 362 against Y + 363) but is
            // hidden; only its position is kept.
            nudControls = m_oMainFormObject.Controls.Find("nudTimeVote", true).FirstOrDefault() as NumericUpDown;
            nudControls.Location = new Point(labGroup.Location.X + iControlOffset, labGroup.Location.Y + 362);
            nudControls.Visible = false;
            nudControls = m_oMainFormObject.Controls.Find("nudTimeVoteAdditional", true).FirstOrDefault() as NumericUpDown;
            // The additional times-vote input is 95 pixels right of nudTimeVote on the same row,
            // e.g. (385, 362) for offset 290.
            nudControls.Location = new Point(labGroup.Location.X + iControlOffset + 95, labGroup.Location.Y + 362);
            nudControls.Visible = false;
            nudControls = m_oMainFormObject.Controls.Find("nudLimitMaxMultiple", true).FirstOrDefault() as NumericUpDown;
            // nudLimitMaxMultiple is 48 pixels right of the column at Y + 393, close to the Y +
            // 398 row of the times-vote info labels, and is hidden like the two above.
            nudControls.Location = new Point(labGroup.Location.X + iControlOffset + 48, labGroup.Location.Y + 393);
            nudControls.Visible = false;
            // Suffixes 1 to 10 inclusive (i <= 10), e.g. nudRandNumber1 to nudRandNumber10; every
            // one must exist, and every one is hidden in all three layouts.
            for (int i = 1; i <= 10; i++)
            {
                nudControls = m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;
                nudControls.Visible = false;
            }
        }
    }
}
