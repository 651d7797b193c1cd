/*
 * Switches the Mark Six betting area of the main form between three input modes and resets it to
 * defaults. The three modes are fixed-code rotation, random numbers, and "open X bet Y". Every
 * method looks up controls by name with Controls.Find (searching child containers), casts them
 * with as, and sets Visible, Checked, Text, Location, Size or grid rows. Each public mode method
 * repositions pnlBetNumber relative to labPlayName, calls private helpers for labels, number
 * boxes, buttons and combo boxes, and ends by setting rtfPreviewNumber's visibility. A property a
 * mode leaves unset keeps the value from the previous mode or from the clear method. Every named
 * control must exist with the expected type, or the null from the cast throws
 * NullReferenceException.
 */
using System.Drawing;
using System.Linq;
using System.Media;
using System.Windows.Forms;

// 香港六合彩 - 页面控件状态处理
namespace GameBot
{
    /// <summary>
    /// Holds no state besides the form reference. Each method re-finds its controls on every call
    /// and works on whatever the form currently shows, so calls can come in any order.
    /// </summary>
    public class MarkSixControlStateChange    
    {
        /// <summary>
        /// Form whose control tree every method searches; assigned once in the constructor and
        /// never replaced.
        /// </summary>
        private MainForm  m_oMainFormObject;

        /// <summary>
        /// Stores the given form without checking it, so a null form only fails on the first method
        /// call, when Controls is read.
        /// </summary>
        public MarkSixControlStateChange(MainForm p_oMainFormObject)
        {
            m_oMainFormObject = p_oMainFormObject;
        }

        /// <summary>
        /// 设置专家跟单页面中 游戏区域相关控件状态 为默认状态
        /// </summary>
        public void MarkSixControlsClearContent()
        {
            (this.m_oMainFormObject.Controls.Find("labMultiple", true).FirstOrDefault() as Label).Visible = true;
            (this.m_oMainFormObject.Controls.Find("labTimesVoteInfo", true).FirstOrDefault() as Label).Visible = false;
            (this.m_oMainFormObject.Controls.Find("labTimeVoteSelect", true).FirstOrDefault() as Label).Visible = false;
            (this.m_oMainFormObject.Controls.Find("labFreeDoublePrompt", true).FirstOrDefault() as Label).Visible = false;
            (this.m_oMainFormObject.Controls.Find("nudTimeVote", true).FirstOrDefault() as NumericUpDown).Visible = false;
            (this.m_oMainFormObject.Controls.Find("nudTimeVoteAdditional", true).FirstOrDefault() as NumericUpDown).Visible = false;
            (this.m_oMainFormObject.Controls.Find("nudMultiple", true).FirstOrDefault() as NumericUpDown).Visible = true;
            (this.m_oMainFormObject.Controls.Find("txtFreeMultiple", true).FirstOrDefault() as TextBox).Visible = false;
            (this.m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView).Rows.Clear();
            // 游戏区域相关控件初始化
            (this.m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox).SelectedIndex = 0;
            (this.m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox).SelectedIndex = 0;
            //开离必利用
            (this.m_oMainFormObject.Controls.Find("chkOpenVoteSelectAll", true).FirstOrDefault() as CheckBox).Checked = false;
            (this.m_oMainFormObject.Controls.Find("chkIsTimesVote", true).FirstOrDefault() as CheckBox).Checked = false;
            (this.m_oMainFormObject.Controls.Find("chkIsRepeatDouble", true).FirstOrDefault() as CheckBox).Checked = false;
            (this.m_oMainFormObject.Controls.Find("chkIsRepeatDouble", true).FirstOrDefault() as CheckBox).Visible = false;
            (this.m_oMainFormObject.Controls.Find("chkIsFreeMultiple", true).FirstOrDefault() as CheckBox).Visible = false;
            (this.m_oMainFormObject.Controls.Find("chkIsFreeMultiple", true).FirstOrDefault() as CheckBox).Checked = false;
            //玩法相关
            (this.m_oMainFormObject.Controls.Find("chkNumberAllSelect", true).FirstOrDefault() as CheckBox).Checked = false;
            // Before these loops, the method resets both combo boxes to index 0, which throws
            // ArgumentOutOfRangeException if either list is empty. It also unchecks and hides the
            // repeat-double and free-multiple options. Checkbox groups use a zero-based index
            // suffix, so chkNumber0 through chkNumber48 are the 49 number boxes. Each group's
            // AllSelect box is cleared just before its loop. Each loop bound must match how many
            // boxes the form holds, because a missing index yields null and throws.
            for (int i = 0; i < 49; i++)
                (this.m_oMainFormObject.Controls.Find("chkNumber" + i, true).FirstOrDefault() as CheckBox).Checked = false;

            (this.m_oMainFormObject.Controls.Find("chkZodiacAllSelect", true).FirstOrDefault() as CheckBox).Checked = false;
            // Twelve zodiac boxes, chkZodiac0 to chkZodiac11.
            for (int i = 0; i < 12; i++)
                (this.m_oMainFormObject.Controls.Find("chkZodiac" + i, true).FirstOrDefault() as CheckBox).Checked = false;

            (this.m_oMainFormObject.Controls.Find("chkWaveAllSelect", true).FirstOrDefault() as CheckBox).Checked = false;
            // Nine wave boxes, chkWave0 to chkWave8.
            for (int i = 0; i < 9; i++)
                (this.m_oMainFormObject.Controls.Find("chkWave" + i, true).FirstOrDefault() as CheckBox).Checked = false;

            (this.m_oMainFormObject.Controls.Find("chkSizeTypeAllSelect", true).FirstOrDefault() as CheckBox).Checked = false;
            // Four size-type boxes, chkSizeType0 to chkSizeType3.
            for (int i = 0; i < 4; i++)
                (this.m_oMainFormObject.Controls.Find("chkSizeType" + i, true).FirstOrDefault() as CheckBox).Checked = false;

            (this.m_oMainFormObject.Controls.Find("chkWeiShuAllSelect", true).FirstOrDefault() as CheckBox).Checked = false;
            // Ten boxes, chkWeiShu0 to chkWeiShu9. This method changes only Checked on the group
            // boxes, not Visible, so boxes hidden by MarkSixChangeOpenVoteCheckBoxState stay
            // hidden.
            for (int i = 0; i < 10; i++)
                (this.m_oMainFormObject.Controls.Find("chkWeiShu" + i, true).FirstOrDefault() as CheckBox).Checked = false;
        }

        /// <summary>
        /// 定码轮换模式
        /// </summary>
        public void MarkSixCodeTransform()
        {
            (this.m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView).Visible = true;
            (this.m_oMainFormObject.Controls.Find("dgvOpenVoteBetNumberList", true).FirstOrDefault() as DataGridView).Visible = false;
            // 改变下注号码输入面板状态
            Label labPlayName = this.m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
            // Shows the rotation grid, hides the open-vote grid, then moves pnlBetNumber 4 px
            // right of and 48 px below labPlayName and sizes it 280×250; with labPlayName at (10,
            // 20) the panel lands at (14, 68). Only labPlayName's Location is read here. Its Text
            // is changed later by the label helper.
            MarkSixChangePanelState(labPlayName.Location.X + 4, labPlayName.Location.Y + 48, 280, 250);
            // 改变下注号码控件状态
            MarkSixChangeCodeTransformLabelState();
            // Shared by all three modes: places nudMultiple and hides the repeat-bet, limit and
            // random-number boxes.
            MarkSixChangeNumericUpDownState();
            // true shows the add, edit, delete and clear buttons for the rotation list and hides
            // btnRefreshRandNumber.
            MarkSixChangeButtonState(true);
            // true shows cboBetChangeNumberRule; cboBetDoubleMode is hidden whatever the argument.
            MarkSixChangeComboBoxState(true);
            (this.m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox).Visible = false;
        }

        /// <summary>
        /// 随机出号模式
        /// </summary>
        public void MarkSixRandNumber()
        {
            (this.m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView).Visible = false;
            (this.m_oMainFormObject.Controls.Find("dgvOpenVoteBetNumberList", true).FirstOrDefault() as DataGridView).Visible = false;
            // 改变下注号码输入面板状态
            Label labPlayName = this.m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
            // Hides both grids and uses a shorter panel placed 25 px below labPlayName at 298×118;
            // with labPlayName at (10, 20) the panel lands at (14, 45).
            MarkSixChangePanelState(labPlayName.Location.X + 4, labPlayName.Location.Y + 25, 298, 118);//左边范围+X 右边范围上下范围+Y
            // 改变下注号码控件状态
            MarkSixChangeRandNumberLabelState();
            // Same number-box layout as the other modes.
            MarkSixChangeNumericUpDownState();
            // false inverts the rotation buttons, leaving only btnRefreshRandNumber visible.
            MarkSixChangeButtonState(false);
            // false hides both combo boxes. The method then makes rtfPreviewNumber visible; no
            // other mode here shows it.
            MarkSixChangeComboBoxState(false);
            (this.m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox).Visible = true;
        }

        /// <summary>
        /// 开离必利用模式
        /// </summary>
        public void MarkSixOpenVote()
        {
            // First moves cboBetDoubleMode to the same X as cboBetChangeNumberRule and 30 px
            // lower. MarkSixChangeComboBoxState hides it at the end of this method, so the move
            // only fixes where it appears if something else shows it.
            ComboBox cboBetChangeNumberRule = this.m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
            ComboBox cboBetDoubleMode = this.m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;
            cboBetDoubleMode.Location = new Point(cboBetChangeNumberRule.Location.X, cboBetChangeNumberRule.Location.Y + 30);
            (this.m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView).Visible = false;
            (this.m_oMainFormObject.Controls.Find("dgvOpenVoteBetNumberList", true).FirstOrDefault() as DataGridView).Visible = true;
            // 改变下注号码输入面板状态
            Label labPlayName = this.m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
            // Panel goes 20 px below labPlayName at 280×220; with labPlayName at (10, 20) it lands
            // at (14, 40).
            MarkSixChangePanelState(labPlayName.Location.X + 4, labPlayName.Location.Y + 20, 280, 220);
            // 改变下注号码控件状态
            MarkSixChangeOpenVoteDataGridViewState();
            // Runs after the grid fill. It hides labNumber and moves labChangeNumberRule and
            // labDoubleMode 30 px apart, the same gap as the two combo boxes above.
            MarkSixChangeOpenvoteLabelState();
            // Hides every number, zodiac, wave, size-type and WeiShu checkbox and their select-all
            // boxes; no method in this class sets them visible again.
            MarkSixChangeOpenVoteCheckBoxState();
            // Same number-box layout as the other modes.
            MarkSixChangeNumericUpDownState();
            // false hides all five list buttons, refresh included, unlike
            // MarkSixChangeButtonState, where one group always shows.
            MarkSixChangeOpenVoteButtonState(false);
            // true keeps only cboBetChangeNumberRule visible.
            MarkSixChangeComboBoxState(true);  
            (this.m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox).Visible = false;
        }

        /// <summary>
        /// 改变下注号码输入面板状态
        /// </summary>
        /// <param name="iXPoint">下注号码输入面板 X轴坐标</param>
        /// <param name="iYPoint">下注号码输入面板 Y轴坐标</param> 
        /// <param name="iWidth">下注号码输入面板 宽度</param> 
        /// <param name="iHeight">下注号码输入面板 高度</param> 
        private void MarkSixChangePanelState(int iXPoint, int iYPoint, int iWidth, int iHeight)
        {
            // The coordinates are used as given, in the client coordinates of the panel's parent.
            // Nothing checks that the panel fits inside the form.
            Panel pnlBetNumber = this.m_oMainFormObject.Controls.Find("pnlBetNumber", true).FirstOrDefault() as Panel;
            pnlBetNumber.Location = new Point(iXPoint, iYPoint);
            pnlBetNumber.Size = new Size(iWidth, iHeight);
        }

        /// <summary>
        /// 改变下注号码输入面板中 下注号码显示控件状态
        /// </summary>
        private void  MarkSixChangeOpenVoteDataGridViewState()
        {
            // The lookup is for dgvOpenVoteBetNumberList, so this fills the open-vote grid despite
            // the variable's name. Rows.Clear first means repeated calls replace the rows instead
            // of appending more. Each row supplies four cells: false, a two-digit row label, and
            // two comma-separated number strings.
            DataGridView dgvCodeRotationNumberList = this.m_oMainFormObject.Controls.Find("dgvOpenVoteBetNumberList", true).FirstOrDefault() as DataGridView;
            dgvCodeRotationNumberList.Rows.Clear();
            // Rows are labelled 01 to 49. The string pairs repeat every ten rows, so row 11
            // matches row 01, row 21 matches row 11, and row 49 matches row 39 and row 09.
            dgvCodeRotationNumberList.Rows.Add(new object[] { false, "01", "01,14,49", "10,15,31,25" });
            dgvCodeRotationNumberList.Rows.Add(new object[] { false, "02", "41,49,15", "16,24,49" });
            dgvCodeRotationNumberList.Rows.Add(new object[] { false, "03", "45,26,38", "36,22,14" });
            dgvCodeRotationNumberList.Rows.Add(new object[] { false, "04", "20,46,39,28", "12,13,17,16" });
            dgvCodeRotationNumberList.Rows.Add(new object[] { false, "05", "18,29,20,22,21", "34,32,30,38" });
            dgvCodeRotationNumberList.Rows.Add(new object[] { false, "06", "14,06,09,08,12", "05,01,40,13" });
            dgvCodeRotationNumberList.Rows.Add(new object[] { false, "07", "19,26,01,12,20", "27,24,22,23,20" });
            dgvCodeRotationNumberList.Rows.Add(new object[] { false, "08", "17,14,15,16,13", "28,22,21,20,24" });
            dgvCodeRotationNumberList.Rows.Add(new object[] { false, "09", "39,30,33,32,31", "47,45,41,42" });
            dgvCodeRotationNumberList.Rows.Add(new object[] { false, "10", "01,09,05,06,08", "16,14,19,12" });
            dgvCodeRotationNumberList.Rows.Add(new object[] { false, "11", "01,14,49", "10,15,31,25" });
            dgvCodeRotationNumberList.Rows.Add(new object[] { false, "12", "41,49,15", "16,24,49" });
            dgvCodeRotationNumberList.Rows.Add(new object[] { false, "13", "45,26,38", "36,22,14" });
            dgvCodeRotationNumberList.Rows.Add(new object[] { false, "14", "20,46,39,28", "12,13,17,16" });
            dgvCodeRotationNumberList.Rows.Add(new object[] { false, "15", "18,29,20,22,21", "34,32,30,38" });
            dgvCodeRotationNumberList.Rows.Add(new object[] { false, "16", "14,06,09,08,12", "05,01,40,13" });
            dgvCodeRotationNumberList.Rows.Add(new object[] { false, "17", "19,26,01,12,20", "27,24,22,23,20" });
            dgvCodeRotationNumberList.Rows.Add(new object[] { false, "18", "17,14,15,16,13", "28,22,21,20,24" });
            dgvCodeRotationNumberList.Rows.Add(new object[] { false, "19", "39,30,33,32,31", "47,45,41,42" });
            dgvCodeRotationNumberList.Rows.Add(new object[] { false, "20", "01,09,05,06,08", "16,14,19,12" });
            dgvCodeRotationNumberList.Rows.Add(new object[] { false, "21", "01,14,49", "10,15,31,25" });
            dgvCodeRotationNumberList.Rows.Add(new object[] { false, "22", "41,49,15", "16,24,49" });
            dgvCodeRotationNumberList.Rows.Add(new object[] { false, "23", "45,26,38", "36,22,14" });
            dgvCodeRotationNumberList.Rows.Add(new object[] { false, "24", "20,46,39,28", "12,13,17,16" });
            dgvCodeRotationNumberList.Rows.Add(new object[] { false, "25", "18,29,20,22,21", "34,32,30,38" });
            dgvCodeRotationNumberList.Rows.Add(new object[] { false, "26", "14,06,09,08,12", "05,01,40,13" });
            dgvCodeRotationNumberList.Rows.Add(new object[] { false, "27", "19,26,01,12,20", "27,24,22,23,20" });
            dgvCodeRotationNumberList.Rows.Add(new object[] { false, "28", "17,14,15,16,13", "28,22,21,20,24" });
            dgvCodeRotationNumberList.Rows.Add(new object[] { false, "29", "39,30,33,32,31", "47,45,41,42" });
            dgvCodeRotationNumberList.Rows.Add(new object[] { false, "30", "01,09,05,06,08", "16,14,19,12" });
            dgvCodeRotationNumberList.Rows.Add(new object[] { false, "31", "01,14,49", "10,15,31,25" });
            dgvCodeRotationNumberList.Rows.Add(new object[] { false, "32", "41,49,15", "16,24,49" });
            dgvCodeRotationNumberList.Rows.Add(new object[] { false, "33", "45,26,38", "36,22,14" });
            dgvCodeRotationNumberList.Rows.Add(new object[] { false, "34", "20,46,39,28", "12,13,17,16" });
            dgvCodeRotationNumberList.Rows.Add(new object[] { false, "35", "18,29,20,22,21", "34,32,30,38" });
            dgvCodeRotationNumberList.Rows.Add(new object[] { false, "36", "14,06,09,08,12", "05,01,40,13" });
            dgvCodeRotationNumberList.Rows.Add(new object[] { false, "37", "19,26,01,12,20", "27,24,22,23,20" });
            dgvCodeRotationNumberList.Rows.Add(new object[] { false, "38", "17,14,15,16,13", "28,22,21,20,24" });
            dgvCodeRotationNumberList.Rows.Add(new object[] { false, "39", "39,30,33,32,31", "47,45,41,42" });
            dgvCodeRotationNumberList.Rows.Add(new object[] { false, "40", "01,09,05,06,08", "16,14,19,12" });
            dgvCodeRotationNumberList.Rows.Add(new object[] { false, "41", "01,14,49", "10,15,31,25" });
            dgvCodeRotationNumberList.Rows.Add(new object[] { false, "42", "41,49,15", "16,24,49" });
            dgvCodeRotationNumberList.Rows.Add(new object[] { false, "43", "45,26,38", "36,22,14" });
            dgvCodeRotationNumberList.Rows.Add(new object[] { false, "44", "20,46,39,28", "12,13,17,16" });
            dgvCodeRotationNumberList.Rows.Add(new object[] { false, "45", "18,29,20,22,21", "34,32,30,38" });
            dgvCodeRotationNumberList.Rows.Add(new object[] { false, "46", "14,06,09,08,12", "05,01,40,13" });
            dgvCodeRotationNumberList.Rows.Add(new object[] { false, "47", "19,26,01,12,20", "27,24,22,23,20" });
            dgvCodeRotationNumberList.Rows.Add(new object[] { false, "48", "17,14,15,16,13", "28,22,21,20,24" });
            dgvCodeRotationNumberList.Rows.Add(new object[] { false, "49", "39,30,33,32,31", "47,45,41,42" });        
            // Set visible again, although MarkSixOpenVote has already shown this grid before
            // calling here.
            dgvCodeRotationNumberList.Visible = true;
        }

        /// <summary>
        /// 改变定码轮换标签状态
        /// </summary>
        private void MarkSixChangeCodeTransformLabelState()
        {
            // The single variable labMultiple is reassigned to each label in turn. labNumber goes
            // to the fixed point (3, 155) in its parent, not to an offset from labPlayName. Its
            // Visible value is left as it was.
            Label labMultiple = this.m_oMainFormObject.Controls.Find("labNumber", true).FirstOrDefault() as Label;
            labMultiple.Location = new Point(3, 155);
            // Title text for the rotation mode.
            labMultiple = this.m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
            labMultiple.Text = "定码轮换";
            labMultiple = this.m_oMainFormObject.Controls.Find("labTimesVoteInfo", true).FirstOrDefault() as Label;
            labMultiple.Visible = false;
            labMultiple = this.m_oMainFormObject.Controls.Find("labTimesVoteInfo2", true).FirstOrDefault() as Label;
            labMultiple.Visible = false;
            labMultiple = this.m_oMainFormObject.Controls.Find("labTimeVoteSelect", true).FirstOrDefault() as Label;
            labMultiple.Visible = false;
            // Among the labels toggled here, only labChangeNumberRule and labInputNumber end up
            // visible.
            labMultiple = this.m_oMainFormObject.Controls.Find("labChangeNumberRule", true).FirstOrDefault() as Label;
            labMultiple.Visible = true;
            labMultiple = this.m_oMainFormObject.Controls.Find("labDoubleMode", true).FirstOrDefault() as Label;
            labMultiple.Visible = false;
            labMultiple = this.m_oMainFormObject.Controls.Find("labInputNumber", true).FirstOrDefault() as Label;
            labMultiple.Visible = true;
            // The random-mode prompt and preview labels below are all hidden.
            labMultiple = this.m_oMainFormObject.Controls.Find("labCheckNumberinfo", true).FirstOrDefault() as Label;
            labMultiple.Visible = false;
            labMultiple = this.m_oMainFormObject.Controls.Find("labRandBetDoublePrompt", true).FirstOrDefault() as Label;
            labMultiple.Visible = false;
            labMultiple = this.m_oMainFormObject.Controls.Find("labCheckAndNoteInfo", true).FirstOrDefault() as Label;
            labMultiple.Visible = false;
            labMultiple = this.m_oMainFormObject.Controls.Find("labRemindSelectNumber", true).FirstOrDefault() as Label;
            labMultiple.Visible = false;
            labMultiple = this.m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
            labMultiple.Visible = false;
            labMultiple = this.m_oMainFormObject.Controls.Find("labPreviewNumber", true).FirstOrDefault() as Label;
            labMultiple.Visible = false;
        }

        /// <summary>
        /// 改变随机出号标签状态
        /// </summary>
        private void MarkSixChangeRandNumberLabelState()
        {
            // Random mode puts labNumber at (3, 33), 122 px higher than the rotation mode's (3,
            // 155), and likewise leaves its visibility as it was.
            Label labMultiple = this.m_oMainFormObject.Controls.Find("labNumber", true).FirstOrDefault() as Label;
            labMultiple.Location = new Point(3, 33);
            // Title text for the random mode.
            labMultiple = this.m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
            labMultiple.Text = "随机出号";
            //再来一注
            labMultiple = this.m_oMainFormObject.Controls.Find("labTimesVoteInfo", true).FirstOrDefault() as Label;
            labMultiple.Visible = false;
            labMultiple = this.m_oMainFormObject.Controls.Find("labTimesVoteInfo2", true).FirstOrDefault() as Label;
            labMultiple.Visible = false;
            //再来一注
            labMultiple = this.m_oMainFormObject.Controls.Find("labTimeVoteSelect", true).FirstOrDefault() as Label;
            labMultiple.Visible = false;
            // Hides the rule and input labels that the rotation mode shows.
            labMultiple = this.m_oMainFormObject.Controls.Find("labChangeNumberRule", true).FirstOrDefault() as Label;
            labMultiple.Visible = false;
            labMultiple = this.m_oMainFormObject.Controls.Find("labDoubleMode", true).FirstOrDefault() as Label;
            labMultiple.Visible = false;
            labMultiple = this.m_oMainFormObject.Controls.Find("labInputNumber", true).FirstOrDefault() as Label;
            labMultiple.Visible = false;
            labMultiple = this.m_oMainFormObject.Controls.Find("labCheckNumberinfo", true).FirstOrDefault() as Label;
            labMultiple.Visible = false;
            // Shows the five labels for the random-bet prompt, check/note info, selection
            // reminder, note count and preview, the reverse of the rotation mode's set.
            labMultiple = this.m_oMainFormObject.Controls.Find("labRandBetDoublePrompt", true).FirstOrDefault() as Label;
            labMultiple.Visible = true;
            labMultiple = this.m_oMainFormObject.Controls.Find("labCheckAndNoteInfo", true).FirstOrDefault() as Label;
            labMultiple.Visible = true;
            labMultiple = this.m_oMainFormObject.Controls.Find("labRemindSelectNumber", true).FirstOrDefault() as Label;
            labMultiple.Visible = true;
            labMultiple = this.m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
            labMultiple.Visible = true;
            labMultiple = this.m_oMainFormObject.Controls.Find("labPreviewNumber", true).FirstOrDefault() as Label;
            labMultiple.Visible = true;
        }

        /// <summary>
        /// 改变开离必利用状态
        /// </summary>
        private void MarkSixChangeOpenvoteLabelState()
        {
            // labPlayName is read once for position math and again into labMultiple to set the
            // title; both refer to the same control. Unlike the other modes, labNumber is hidden
            // rather than moved, and neither other mode sets it visible.
            Label labPlayName = this.m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
            Label labMultiple = this.m_oMainFormObject.Controls.Find("labNumber", true).FirstOrDefault() as Label;
            labMultiple.Visible = false;
            labMultiple = this.m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
            // Title text for the open-vote mode.
            labMultiple.Text = "开某投某";
            labMultiple = this.m_oMainFormObject.Controls.Find("labTimesVoteInfo", true).FirstOrDefault() as Label;
            labMultiple.Visible = false;
            labMultiple = this.m_oMainFormObject.Controls.Find("labTimesVoteInfo2", true).FirstOrDefault() as Label;
            labMultiple.Visible = false;
            labMultiple = this.m_oMainFormObject.Controls.Find("labTimeVoteSelect", true).FirstOrDefault() as Label;
            labMultiple.Visible = false;
            labMultiple = this.m_oMainFormObject.Controls.Find("labChangeNumberRule", true).FirstOrDefault() as Label;
            // Placed 4 px right of and 308 px below labPlayName; with labPlayName at (10, 20) it
            // lands at (14, 328), and labDoubleMode at (14, 358), though that label stays hidden.
            // The rotation and random helpers never move these two labels, so the positions
            // persist after leaving this mode.
            labMultiple.Location = new Point(labPlayName.Location.X + 4, labPlayName.Location.Y + 308);
            labMultiple.Visible = true;
            labMultiple = this.m_oMainFormObject.Controls.Find("labDoubleMode", true).FirstOrDefault() as Label;
            labMultiple.Location = new Point(labPlayName.Location.X + 4, labPlayName.Location.Y + 338);
            labMultiple.Visible = false;
            // Every remaining label toggled by the other two modes is hidden here.
            labMultiple = this.m_oMainFormObject.Controls.Find("labRandBetDoublePrompt", true).FirstOrDefault() as Label;
            labMultiple.Visible = false;
            labMultiple = this.m_oMainFormObject.Controls.Find("labInputNumber", true).FirstOrDefault() as Label;
            labMultiple.Visible = false;
            labMultiple = this.m_oMainFormObject.Controls.Find("labCheckNumberinfo", true).FirstOrDefault() as Label;
            labMultiple.Visible = false;
            labMultiple = this.m_oMainFormObject.Controls.Find("labCheckAndNoteInfo", true).FirstOrDefault() as Label;
            labMultiple.Visible = false;
            labMultiple = this.m_oMainFormObject.Controls.Find("labRemindSelectNumber", true).FirstOrDefault() as Label;
            labMultiple.Visible = false;
            labMultiple = this.m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
            labMultiple.Visible = false;
            labMultiple = this.m_oMainFormObject.Controls.Find("labPreviewNumber", true).FirstOrDefault() as Label;
            labMultiple.Visible = false;
        }

        /// <summary>
        /// Visibility counterpart to the clearing loops in MarkSixControlsClearContent. It uses the
        /// same name prefixes and counts, 49, 12, 9, 4 and 10, so both places must stay in step
        /// with the form.
        /// </summary>
        private void MarkSixChangeOpenVoteCheckBoxState()
        {
            CheckBox chkNumberAllSelect = this.m_oMainFormObject.Controls.Find("chkNumberAllSelect", true).FirstOrDefault() as CheckBox;
            chkNumberAllSelect.Visible = false;
            for (int i = 0; i < 49; i++)
            {
                CheckBox chkNumber = this.m_oMainFormObject.Controls.Find("chkNumber" + i, true).FirstOrDefault() as CheckBox;
                chkNumber.Visible = false;
            }

            CheckBox chkZodiacAllSelect = this.m_oMainFormObject.Controls.Find("chkZodiacAllSelect", true).FirstOrDefault() as CheckBox;
            chkZodiacAllSelect.Visible = false;
            for (int i = 0; i < 12; i++)
            {
                CheckBox chkZodiac = this.m_oMainFormObject.Controls.Find("chkZodiac" + i, true).FirstOrDefault() as CheckBox;
                chkZodiac.Visible = false;
            }

            CheckBox chkWaveAllSelect = this.m_oMainFormObject.Controls.Find("chkWaveAllSelect", true).FirstOrDefault() as CheckBox;
            chkWaveAllSelect.Visible = false;
            for (int i = 0; i < 9; i++)
            {
                CheckBox chkWave = this.m_oMainFormObject.Controls.Find("chkWave" + i, true).FirstOrDefault() as CheckBox;
                chkWave.Visible = false;
            }

            CheckBox chkSizeTypeAllSelect = this.m_oMainFormObject.Controls.Find("chkSizeTypeAllSelect", true).FirstOrDefault() as CheckBox;
            chkSizeTypeAllSelect.Visible = false;
            for (int i = 0; i < 4; i++)
            {
                CheckBox chkSizeType = this.m_oMainFormObject.Controls.Find("chkSizeType" + i, true).FirstOrDefault() as CheckBox;
                chkSizeType.Visible = false;
            }

            CheckBox chkWeiShuAllSelect = this.m_oMainFormObject.Controls.Find("chkWeiShuAllSelect", true).FirstOrDefault() as CheckBox;
            chkWeiShuAllSelect.Visible = false;
            for (int i = 0; i < 10; i++)
            {
                CheckBox chkWeiShu = this.m_oMainFormObject.Controls.Find("chkWeiShu" + i, true).FirstOrDefault() as CheckBox;
                chkWeiShu.Visible = false;
            }
        }

        /// <summary>
        /// One flag drives two opposite groups: true shows add, edit, delete and clear and hides
        /// refresh, false shows only refresh. One group is therefore always visible.
        /// </summary>
        private void MarkSixChangeButtonState(bool isDisplay)
        {
            Button btnRefreshRandNumber = this.m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;
            btnRefreshRandNumber.Visible = !isDisplay;
            Button btnAddCodeRotationNumber = this.m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
            btnAddCodeRotationNumber.Visible = isDisplay;
            Button btnEditCodeRotationNumber = this.m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
            btnEditCodeRotationNumber.Visible = isDisplay;
            Button btnDeleteCodeRotationNumber = this.m_oMainFormObject.Controls.Find("btnDeleteCodeRotationNumber", true).FirstOrDefault() as Button;
            btnDeleteCodeRotationNumber.Visible = isDisplay;
            Button btnClearCodeRotationNumber = this.m_oMainFormObject.Controls.Find("btnClearCodeRotationNumber", true).FirstOrDefault() as Button;
            btnClearCodeRotationNumber.Visible = isDisplay;
        }

        /// <summary>
        /// Same five buttons, but all take the same value, so false hides the refresh button as
        /// well.
        /// </summary>
        private void MarkSixChangeOpenVoteButtonState(bool isDisplay)
        {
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

        /// <summary>
        /// isDisplay controls only cboBetChangeNumberRule. cboBetDoubleMode is set hidden on every
        /// call, so none of the three modes shows it.
        /// </summary>
        private void MarkSixChangeComboBoxState(bool isDisplay)
        {
            ComboBox cboBetChangeNumberRule = this.m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
            cboBetChangeNumberRule.Visible = isDisplay;
            ComboBox cboBetDoubleMode = this.m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;
            cboBetDoubleMode.Visible = false;
        }

        /// <summary>
        /// 改变数字输入框状态
        /// </summary>
        private void MarkSixChangeNumericUpDownState()
        {
            // Every position is an offset from labPlayName. nudMultiple sits at +320,+285 and
            // nudTimeVote at +320,+362, with nudTimeVoteAdditional on the same row at +415.
            // nudLimitMaxMultiple sits at +368,+393. With labPlayName at (10, 20), nudMultiple
            // lands at (330, 305). nudMultiple's visibility is not touched here;
            // MarkSixControlsClearContent sets it visible.
            Label labPlayName = this.m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
            NumericUpDown nudMultiple = this.m_oMainFormObject.Controls.Find("nudMultiple", true).FirstOrDefault() as NumericUpDown;
            nudMultiple.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 285);
            //再来一注
            NumericUpDown nudTimeVote = this.m_oMainFormObject.Controls.Find("nudTimeVote", true).FirstOrDefault() as NumericUpDown;
            nudTimeVote.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 362);
            nudTimeVote.Visible = false;
            NumericUpDown nudTimeVoteAdditional = this.m_oMainFormObject.Controls.Find("nudTimeVoteAdditional", true).FirstOrDefault() as NumericUpDown;
            nudTimeVoteAdditional.Location = new Point(labPlayName.Location.X + 415, labPlayName.Location.Y + 362);
            nudTimeVoteAdditional.Visible = false;
            //再来一注
            NumericUpDown nudLimitMaxMultiple = this.m_oMainFormObject.Controls.Find("nudLimitMaxMultiple", true).FirstOrDefault() as NumericUpDown;
            nudLimitMaxMultiple.Location = new Point(labPlayName.Location.X + 368, labPlayName.Location.Y + 393);
            nudLimitMaxMultiple.Visible = false;
            // With a bound of 1, only nudRandNumber0 is looked up and hidden.
            for (int i = 0; i < 1; i++)
            {
                NumericUpDown nudRandNumber = this.m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;
                nudRandNumber.Visible = false;
            }
        }
    }
}
