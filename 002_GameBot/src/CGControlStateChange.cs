/*
 * Rearranges the controls of a MainForm between three layouts, the CGCodeTransform, CGRandNumber
 * and CGOpenVote modes, and can reset the values those controls hold. Each public mode method
 * finds controls by name through the form's recursive Controls.Find, picks which of the two grids
 * is shown, and places the pnlBetNumber panel relative to labPlayName. It then calls private
 * helpers that show, hide or move labels, check boxes, buttons, combo boxes and numeric inputs for
 * that mode. The only state kept is the form reference given at construction. A mode call changes
 * only the properties it sets; every other property stays as the previous mode left it. Each
 * lookup is cast with as and used without a null check, so renaming or removing a control on the
 * form makes these methods throw NullReferenceException.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    /// <summary>
    /// Holds no layout state of its own; every method reads and writes the live controls of the
    /// form passed to the constructor, so it must run on the thread that owns that form.
    /// </summary>
    public class CGControlStateChange
    {
        #region 定义属性

        /// <summary>
        /// Form whose whole control tree every lookup searches. It is set once in the constructor
        /// and never replaced.
        /// </summary>
        MainForm m_oMainFormObject;

        #endregion 定义属性

        #region 构造函数
        /// <summary>
        /// Stores the form reference only; no controls are looked up here, so a missing control
        /// surfaces later, when a mode method runs.
        /// </summary>
        public CGControlStateChange(MainForm p_oMainFormObject)
        {
            m_oMainFormObject = p_oMainFormObject;
        }
        #endregion 构造函数

        #region 成员函数

        #region 定码轮换模式

        /// <summary>
        /// 改变按钮、Panel等控件初始状态（状态切换时调用）
        /// </summary>
        public void CGClearControlsValue()
        {
            // Find with true searches nested containers too; FirstOrDefault takes the first match,
            // and as yields null when nothing matches or the type differs.
            RichTextBox rtfPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
            ComboBox cboBetChangeNumberRule = m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
            ComboBox cboBetDoubleMode = m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;
            DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
            CheckBox chkNumberAllSelect;
            // Setting SelectedIndex to 0 selects the first item; on a combo box with no items
            // WinForms throws ArgumentOutOfRangeException.
            cboBetChangeNumberRule.SelectedIndex = 0;
            cboBetDoubleMode.SelectedIndex = 0;
            // Removes every row, including rows filled in by the user through the add and edit
            // buttons, so any list built in this mode is lost.
            dgvCodeRotationNumberList.Rows.Clear();
            rtfPreviewNumber.Text = "";
            // The one local is reused for two different check boxes. Unchecking a box that was
            // checked raises its CheckedChanged event, so any handlers attached on the form run
            // during this reset.
            chkNumberAllSelect = m_oMainFormObject.Controls.Find("chkOpenVoteSelectAll", true).FirstOrDefault() as CheckBox;
            chkNumberAllSelect.Checked = false;
            chkNumberAllSelect = m_oMainFormObject.Controls.Find("chkNumberAllSelect", true).FirstOrDefault() as CheckBox;
            chkNumberAllSelect.Checked = false;
            // Covers chkNumber0 to chkNumber2; the same three names are positioned and shown by
            // the check box helpers, so the count 3 has to match in all of them.
            for (int i = 0; i < 3; i++)
            {
                CheckBox chkNumber = m_oMainFormObject.Controls.Find("chkNumber" + i, true).FirstOrDefault() as CheckBox;
                chkNumber.Checked = false;
            }
        }

        /// <summary>
        /// 定码轮换
        /// </summary>
        public void CGCodeTransform()
        {
            Label labPlayName = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
            DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
            DataGridView dgvOpenVoteBetNumberList = m_oMainFormObject.Controls.Find("dgvOpenVoteBetNumberList", true).FirstOrDefault() as DataGridView;
            // This mode shows the code rotation grid and hides the open-vote grid; CGOpenVote and
            // CGRandNumber set the same pair differently.
            dgvCodeRotationNumberList.Visible = true;
            dgvOpenVoteBetNumberList.Visible = false;

            // Panel is placed 4 px right of and 48 px below labPlayName and sized 280 by 250; with
            // labPlayName at (10, 10) the panel lands at (14, 58).
            CGChangePanelState(labPlayName.Location.X + 4, labPlayName.Location.Y + 48, 280, 250);
            CGChangeCodeTransformLabelState();
            CGChangeCodeTransformCheckBoxState();
            // Hides nudNumber0 to nudNumber2, as all three modes do.
            CGChangeNumericUpDownState();
            // true shows the four code rotation buttons, moves them to Y 220 and hides the refresh
            // button.
            CGChangeButtonState(true);
            // true shows the change-rule combo box; cboBetDoubleMode is hidden whatever the
            // argument.
            CGChangeComboBoxState(true);

            // The preview text box is hidden here and shown only in CGRandNumber.
            RichTextBox rtfPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
            rtfPreviewNumber.Visible = false;
        }


        /// <summary>
        /// 随机
        /// </summary>
        public void CGRandNumber()
        {
            Label labPlayName = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
            DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
            DataGridView dgvOpenVoteBetNumberList = m_oMainFormObject.Controls.Find("dgvOpenVoteBetNumberList", true).FirstOrDefault() as DataGridView;
            NumericUpDown nudMultiple = m_oMainFormObject.Controls.Find("nudMultiple", true).FirstOrDefault() as NumericUpDown;
            // nudMultiple is hidden in this mode and in CGOpenVote; CGCodeTransform does not set
            // it.
            nudMultiple.Visible = false;
            dgvCodeRotationNumberList.Visible = false;
            dgvOpenVoteBetNumberList.Visible = false;
            // Smaller panel for this mode: offset (4, 25) from labPlayName and 298 by 100, so with
            // labPlayName at (10, 10) it sits at (14, 35).
            CGChangePanelState(labPlayName.Location.X + 4, labPlayName.Location.Y + 25, 298, 100);
            CGChangeRandNumberLabelState();
            CGChangeRandNumberCheckBoxState();
            CGChangeNumericUpDownState();
            // false shows the refresh button and hides the four code rotation buttons, which are
            // still moved to Y 220.
            CGChangeButtonState(false);
            // false hides the change-rule combo box; both combo boxes are still moved to their
            // fixed positions.
            CGChangeComboBoxState(false);
            RichTextBox rtfPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
            rtfPreviewNumber.Visible = true;
        }

        /// <summary>
        /// 开某投某
        /// </summary>
        public void CGOpenVote()
        {
            Label labPlayName = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
            DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
            DataGridView dgvOpenVoteBetNumberList = m_oMainFormObject.Controls.Find("dgvOpenVoteBetNumberList", true).FirstOrDefault() as DataGridView;
            NumericUpDown nudMultiple = m_oMainFormObject.Controls.Find("nudMultiple", true).FirstOrDefault() as NumericUpDown;
            nudMultiple.Visible = false;
            dgvCodeRotationNumberList.Visible = false;
            // Only the open-vote grid is visible in this mode; CGChangeOpenVoteDataGridViewState
            // refills it and sets Visible again.
            dgvOpenVoteBetNumberList.Visible = true;
            // Panel is offset (4, 20) from labPlayName and sized 280 by 140.
            CGChangePanelState(labPlayName.Location.X + 4, labPlayName.Location.Y + 20, 280, 140);
            // Called before the label and button helpers, so the grid's rows are rebuilt for the
            // current lottery each time this mode is entered.
            CGChangeOpenVoteDataGridViewState();
            CGChangeOpenVoteLabelState();
            CGChangeOpenVoteCheckBoxState();
            CGChangeComboBoxState(true);
            // Uses the open-vote variant, which with false hides all five buttons, the refresh
            // button included, and moves none of them.
            CGChangeOpenVoteButtonState(false);
            CGChangeNumericUpDownState();
            RichTextBox rtfPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
            rtfPreviewNumber.Visible = false;
        }


        /// <summary>
        /// 改变控件状态（改变Panel控件状态）
        /// </summary>
        /// <param name="iXPoint"></param>
        /// <param name="iYPoint"></param>
        /// <param name="iWidth"></param>
        /// <param name="iHeight"></param>
        private void CGChangePanelState(int iXPoint, int iYPoint, int iWidth, int iHeight)
        {
            // Location is relative to the panel's parent, so the coordinates passed in are
            // meaningful only because labPlayName is taken as the reference in each caller.
            Panel pnlBetNumber = m_oMainFormObject.Controls.Find("pnlBetNumber", true).FirstOrDefault() as Panel;
            pnlBetNumber.Location = new Point(iXPoint, iYPoint);
            pnlBetNumber.Size = new Size(iWidth, iHeight);
        }

        /// <summary>
        /// 改变控件视图（改变开某投某数据）
        /// </summary>
        private void CGChangeOpenVoteDataGridViewState()
        {
            DataGridView dgvOpenVoteBetNumberList = m_oMainFormObject.Controls.Find("dgvOpenVoteBetNumberList", true).FirstOrDefault() as DataGridView;
            // Clears the grid first so that switching into this mode repeatedly does not stack
            // duplicate rows.
            dgvOpenVoteBetNumberList.Rows.Clear();
            // Compares the id as a string; any id other than the three listed cases leaves the
            // grid empty but still visible.
            switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid.ToString())
            {
                case "75":
                    // Each row gives the first cell false and three text cells, in column order;
                    // the values must match the grid's column count and order.
                    dgvOpenVoteBetNumberList.Rows.Add(false, "龙", "龙2", "虎2,和2");
                    dgvOpenVoteBetNumberList.Rows.Add(false, "虎", "虎2", "龙2,和2");
                    dgvOpenVoteBetNumberList.Rows.Add(false, "和", "龙2,虎2", "和2");
                    break;
                case "76":
                    dgvOpenVoteBetNumberList.Rows.Add(false, "黑", "黑2", "红2,幸2");
                    dgvOpenVoteBetNumberList.Rows.Add(false, "红", "红2", "黑2,幸2");
                    dgvOpenVoteBetNumberList.Rows.Add(false, "幸", "黑2,红2", "幸2");
                    break;
                case "77":
                    // This id adds two rows rather than three.
                    dgvOpenVoteBetNumberList.Rows.Add(false, "庄", "庄2", "闲2");
                    dgvOpenVoteBetNumberList.Rows.Add(false, "闲", "闲2", "庄2");
                    break;
            }
            // Visible is set here even though CGOpenVote already set it, so this helper also works
            // when called on its own.
            dgvOpenVoteBetNumberList.Visible = true;
        }

        /// <summary>
        /// 改变控件状态（改变定码轮换Label控件状态）
        /// </summary>
        private void CGChangeCodeTransformLabelState()
        {
            Label labNumber = m_oMainFormObject.Controls.Find("labNumber", true).FirstOrDefault() as Label;
            // labNumber is moved to (3, 155), the row where this mode's check boxes start at Y
            // 153.
            labNumber.Location = new Point(3, 155);


            // The labNumber local is reused for each label in turn; here it holds labPlayName,
            // whose text names the current mode.
            labNumber = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
            labNumber.Text = "定码轮换";

            labNumber = m_oMainFormObject.Controls.Find("labChangeNumberRule", true).FirstOrDefault() as Label;
            labNumber.Location = new Point(4, 309);
            labNumber.Visible = true;

            labNumber = m_oMainFormObject.Controls.Find("labInputNumber", true).FirstOrDefault() as Label;
            labNumber.Visible = true;

            labNumber = m_oMainFormObject.Controls.Find("labCheckAndNoteInfoForCodeTrans", true).FirstOrDefault() as Label;
            labNumber.Visible = true;

            // The random double prompt label is hidden in every mode's label helper.
            labNumber = m_oMainFormObject.Controls.Find("labRandBetDoublePrompt", true).FirstOrDefault() as Label;
            labNumber.Visible = false;

            labNumber = m_oMainFormObject.Controls.Find("labCheckAndNoteInfo", true).FirstOrDefault() as Label;
            labNumber.Visible = false;

            labNumber = m_oMainFormObject.Controls.Find("labRemindSelectNumber", true).FirstOrDefault() as Label;
            labNumber.Visible = false;

            labNumber = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
            labNumber.Visible = false;

            labNumber = m_oMainFormObject.Controls.Find("labPreviewNumber", true).FirstOrDefault() as Label;
            labNumber.Visible = false;
        }

        /// <summary>
        /// 改变控件状态（改变随机出号Label控件状态）
        /// </summary>
        private void CGChangeRandNumberLabelState()
        {
            Label labNumber = m_oMainFormObject.Controls.Find("labNumber", true).FirstOrDefault() as Label;
            // labNumber is moved to (3, 33), matching the Y 31 row of check boxes placed by
            // CGChangeRandNumberCheckBoxState.
            labNumber.Location = new Point(3, 33);

            labNumber = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
            labNumber.Text = "随机出号";

            labNumber = m_oMainFormObject.Controls.Find("labChangeNumberRule", true).FirstOrDefault() as Label;
            labNumber.Visible = false;

            labNumber = m_oMainFormObject.Controls.Find("labInputNumber", true).FirstOrDefault() as Label;
            labNumber.Visible = false;

            labNumber = m_oMainFormObject.Controls.Find("labCheckAndNoteInfoForCodeTrans", true).FirstOrDefault() as Label;
            labNumber.Visible = false;

            labNumber = m_oMainFormObject.Controls.Find("labRandBetDoublePrompt", true).FirstOrDefault() as Label;
            labNumber.Visible = false;

            labNumber = m_oMainFormObject.Controls.Find("labCheckAndNoteInfo", true).FirstOrDefault() as Label;
            labNumber.Visible = false;

            // The select-number reminder, note count and preview labels are shown only in this
            // mode; the other two label helpers hide them.
            labNumber = m_oMainFormObject.Controls.Find("labRemindSelectNumber", true).FirstOrDefault() as Label;
            labNumber.Visible = true;

            labNumber = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
            labNumber.Visible = true;

            labNumber = m_oMainFormObject.Controls.Find("labPreviewNumber", true).FirstOrDefault() as Label;
            labNumber.Visible = true;
        }

        /// <summary>
        /// 改变控件状态（改变开某投某Label控件状态）
        /// </summary>
        private void CGChangeOpenVoteLabelState()
        {
            Label labNumber, labPlayName;
            // labPlayName is fetched separately so labChangeNumberRule can be placed relative to
            // it below.
            labPlayName = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;

            labNumber = m_oMainFormObject.Controls.Find("labNumber", true).FirstOrDefault() as Label;
            // Only this mode hides labNumber; the other two label helpers move it without setting
            // Visible.
            labNumber.Visible = false;

            labNumber = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
            labNumber.Text = "开某投某";

            labNumber = m_oMainFormObject.Controls.Find("labChangeNumberRule", true).FirstOrDefault() as Label;
            // Places the rule label 308 px below labPlayName, 4 px right; with labPlayName at (10,
            // 10) it sits at (14, 318).
            labNumber.Location = new Point(labPlayName.Location.X + 4, labPlayName.Location.Y + 308);
            labNumber.Visible = true;

            labNumber = m_oMainFormObject.Controls.Find("labRandBetDoublePrompt", true).FirstOrDefault() as Label;
            labNumber.Visible = false;

            labNumber = m_oMainFormObject.Controls.Find("labInputNumber", true).FirstOrDefault() as Label;
            labNumber.Visible = false;

            labNumber = m_oMainFormObject.Controls.Find("labCheckAndNoteInfo", true).FirstOrDefault() as Label;
            labNumber.Visible = true;

            labNumber = m_oMainFormObject.Controls.Find("labRemindSelectNumber", true).FirstOrDefault() as Label;
            labNumber.Visible = false;

            labNumber = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
            labNumber.Visible = false;

            labNumber = m_oMainFormObject.Controls.Find("labPreviewNumber", true).FirstOrDefault() as Label;
            labNumber.Visible = false;

            labNumber = m_oMainFormObject.Controls.Find("labCheckAndNoteInfoForCodeTrans", true).FirstOrDefault() as Label;
            labNumber.Visible = false;
        }

        /// <summary>
        /// 改变控件状态（改变定码轮换CheckBox控件状态）
        /// </summary>
        private void CGChangeCodeTransformCheckBoxState()
        {
            // The local named for the all-select box is reused for chkNumber0 to chkNumber2 in the
            // loop below.
            CheckBox chkNumberAllSelect = m_oMainFormObject.Controls.Find("chkNumberAllSelect", true).FirstOrDefault() as CheckBox;
            chkNumberAllSelect.Location = new Point(28, 153);
            chkNumberAllSelect.Visible = true;
            int xPonit = 28, yPoint = 153;
            string strCheckBoxControlName = "";
            strCheckBoxControlName = "chkNumber";
            // The first number box starts at X 68, 40 px right of the all-select box at X 28.
            xPonit = 68;

            // Boxes step 60 px apart on Y 153: chkNumber0 at 68, chkNumber1 at 128, chkNumber2 at
            // 188.
            for (int i = 0; i < 3; i++)
            {
                chkNumberAllSelect = m_oMainFormObject.Controls.Find(strCheckBoxControlName + i, true).FirstOrDefault() as CheckBox;
                chkNumberAllSelect.Location = new Point(xPonit, yPoint);
                chkNumberAllSelect.Visible = true;
                xPonit += 60;
            }
        }

        /// <summary>
        /// 改变控件状态（改变随机出号CheckBox控件状态）
        /// </summary>
        private void CGChangeRandNumberCheckBoxState()
        {
            CheckBox chkNumberAllSelect = m_oMainFormObject.Controls.Find("chkNumberAllSelect", true).FirstOrDefault() as CheckBox;
            // All-select is placed at (65, 31) and the number boxes start 40 px to its right.
            chkNumberAllSelect.Location = new Point(65, 31);
            chkNumberAllSelect.Visible = true;
            int xPonit = 105, yPoint = 31;
            string strCheckBoxControlName = "";
            yPoint = 31;
            strCheckBoxControlName = "chkNumber";
            xPonit = 105;
            // Boxes step 40 px apart on Y 31: chkNumber0 at 105, chkNumber1 at 145, chkNumber2 at
            // 185.
            for (int i = 0; i < 3; i++)
            {
                chkNumberAllSelect = m_oMainFormObject.Controls.Find(strCheckBoxControlName + i, true).FirstOrDefault() as CheckBox;
                chkNumberAllSelect.Location = new Point(xPonit, yPoint);
                chkNumberAllSelect.Visible = true;
                xPonit += 40;
            }
        }

        /// <summary>
        /// 改变控件状态（改变开某投某CheckBox控件状态）
        /// </summary>
        private void CGChangeOpenVoteCheckBoxState()
        {
            CheckBox chkNumberAllSelect = m_oMainFormObject.Controls.Find("chkNumberAllSelect", true).FirstOrDefault() as CheckBox;
            // This mode selects through the grid's first column rather than these check boxes, so
            // the all-select box and the three number boxes are all hidden.
            chkNumberAllSelect.Visible = false;
            string strCheckBoxControlName = "";
            // The outer loop runs once, with i equal to 0, which sets the prefix to chkNumber; the
            // inner loop then hides chkNumber0 to chkNumber2.
            for (int i = 0; i < 1; i++)
            {
                switch (i)
                {
                    case 0:
                        strCheckBoxControlName = "chkNumber";
                        break;
                }
                for (int j = 0; j < 3; j++)
                {
                    chkNumberAllSelect = m_oMainFormObject.Controls.Find(strCheckBoxControlName + j, true).FirstOrDefault() as CheckBox;
                    chkNumberAllSelect.Visible = false;
                }
            }
        }

        /// <summary>
        /// 改变控件状态（改变Button控件状态）
        /// </summary>
        private void CGChangeButtonState(bool isDisplay)
        {
            //随机出号按钮
            Button btnRandNumber = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;
            // The refresh button is always in the opposite visibility state from the four code
            // rotation buttons.
            btnRandNumber.Visible = !isDisplay;
            //定码轮换添加按钮
            Button btnCGAdd = m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
            btnCGAdd.Visible = isDisplay;
            // Only Y is changed to 220; each button keeps its designer X, so their horizontal
            // spacing comes from the form layout.
            btnCGAdd.Location = new Point(btnCGAdd.Location.X, 220);
            //定码轮换编辑按钮
            Button btnCGEdit = m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
            btnCGEdit.Visible = isDisplay;
            btnCGEdit.Location = new Point(btnCGEdit.Location.X, 220);
            //定码轮换删除按钮
            Button btnCGDelete = m_oMainFormObject.Controls.Find("btnDeleteCodeRotationNumber", true).FirstOrDefault() as Button;
            btnCGDelete.Visible = isDisplay;
            btnCGDelete.Location = new Point(btnCGDelete.Location.X, 220);
            //定码轮换清除按钮
            Button btnCGClear = m_oMainFormObject.Controls.Find("btnClearCodeRotationNumber", true).FirstOrDefault() as Button;
            btnCGClear.Visible = isDisplay;
            btnCGClear.Location = new Point(btnCGClear.Location.X, 220);
        }

        /// <summary>
        /// 改变控件状态（改变开某投某Button控件状态）
        /// </summary>
        private void CGChangeOpenVoteButtonState(bool isDisplay)
        {
            //随机出号按钮
            Button btnRandNumber = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;
            // Unlike CGChangeButtonState, all five buttons share one visibility value and none is
            // moved.
            btnRandNumber.Visible = isDisplay;
            //定码轮换添加按钮
            Button btnCGAdd = m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
            btnCGAdd.Visible = isDisplay;
            //定码轮换编辑按钮
            Button btnCGEdit = m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
            btnCGEdit.Visible = isDisplay;
            //定码轮换删除按钮
            Button btnCGDelete = m_oMainFormObject.Controls.Find("btnDeleteCodeRotationNumber", true).FirstOrDefault() as Button;
            btnCGDelete.Visible = isDisplay;
            //定码轮换清除按钮
            Button btnCGClear = m_oMainFormObject.Controls.Find("btnClearCodeRotationNumber", true).FirstOrDefault() as Button;
            btnCGClear.Visible = isDisplay;
        }

        /// <summary>
        /// 改变控件状态（改变ComboBox控件状态）
        /// </summary>
        private void CGChangeComboBoxState(bool isDisplay)
        {
            //换号规则下拉框
            ComboBox cboChangeNumberRule = m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
            // The change-rule combo box is always placed at (75, 305), next to
            // labChangeNumberRule, whose position each label helper sets separately.
            cboChangeNumberRule.Visible = isDisplay;
            cboChangeNumberRule.Location = new Point(75, 305);

            ComboBox cboDoubleMode = m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;
            // The double-mode combo box is hidden whatever isDisplay is, and is kept 30 px under
            // the rule combo box: (75, 335).
            cboDoubleMode.Visible = false;
            cboDoubleMode.Location = new Point(cboChangeNumberRule.Location.X, cboChangeNumberRule.Location.Y + 30);
        }

        /// <summary>
        /// 改变控件状态（改变NumericUpDown控件状态）
        /// </summary>
        private void CGChangeNumericUpDownState()
        {
            NumericUpDown nudNumber;
            Label labPlayName = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
            // Hides nudNumber0 to nudNumber2 in every mode; these inputs are never made visible in
            // this file.
            for (int i = 0; i < 3; i++)
            {
                nudNumber = m_oMainFormObject.Controls.Find("nudNumber" + i, true).FirstOrDefault() as NumericUpDown;
                nudNumber.Visible = false;
            }
        }

        #endregion 定码轮换模式

        #endregion 成员函数
    }
}
