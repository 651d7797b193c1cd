/*
 * Switches the main form's betting area between three layouts and resets its inputs. All control
 * access goes through the form handed to the constructor: a recursive Controls.Find by name, the
 * first match, cast with "as". Each public layout method toggles the two grids, moves and resizes
 * pnlBetNumber as an offset from labPlayName, then calls private helpers in a fixed order to place
 * or hide labels, checkboxes, numeric inputs, buttons and combo boxes, and finally shows or hides
 * rtfPreviewNumber. AlwaysColorControlsClearContent is separate: it unchecks selections, resets
 * two combo boxes to their first item and empties the code-rotation grid. Apart from the form
 * reference, no state is kept between calls, so the methods can be called in any order and
 * repeated.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Linq;

namespace GameBot
{
    /// <summary>
    /// Holds nothing but the form reference, so each method re-reads the controls it needs by name
    /// on every call. Renaming a control in the designer only shows up at run time, when that
    /// method reaches the lookup.
    /// </summary>
    public class AlwaysColorControlStateChange
    {
        /// <summary>
        /// The form whose whole control tree is searched by name. Every method dereferences it, so
        /// it must be set before any method is called.
        /// </summary>
        MainForm m_oMainFormObject;

        /// <summary>
        /// Stores the form reference as given, with no check. A null form makes the first lookup in
        /// any method throw.
        /// </summary>
        public AlwaysColorControlStateChange(MainForm p_oMainFormObject)
        {
            this.m_oMainFormObject = p_oMainFormObject;
        }

        /// <summary>
        /// 常规
        /// </summary>
        public void AlwaysColorControlsClearContent()
        {

            // Both locals are reused: each new lookup overwrites them, so each holds only the
            // control most recently found and changed.
            CheckBox chkBox;
            ComboBox comb;

            //一直出现的控件
            Label labTimesVoteInfo = (m_oMainFormObject.Controls.Find("labTimesVoteInfo", true)).FirstOrDefault() as Label;
            // Controls.Find with searchAllChildren true searches every nested container, and
            // FirstOrDefault takes the first hit. Each name must exist and be of the cast type;
            // otherwise "as" yields null and the next property set throws NullReferenceException,
            // leaving the reset half done.
            Label labTimeVoteSelect = (m_oMainFormObject.Controls.Find("labTimeVoteSelect", true)).FirstOrDefault() as Label;
            Label labPlayHeader = (m_oMainFormObject.Controls.Find("labPlayHeader", true)).FirstOrDefault() as Label;
            Label labMultiple = (m_oMainFormObject.Controls.Find("labMultiple", true)).FirstOrDefault() as Label;
            Label labFreeDoublePrompt = (m_oMainFormObject.Controls.Find("labFreeDoublePrompt", true)).FirstOrDefault() as Label;
            NumericUpDown nudTimeVote = (m_oMainFormObject.Controls.Find("nudTimeVote", true)).FirstOrDefault() as NumericUpDown;
            NumericUpDown nudTimeVoteAdditional = (m_oMainFormObject.Controls.Find("nudTimeVoteAdditional", true)).FirstOrDefault() as NumericUpDown;
            NumericUpDown nudMultiple = (m_oMainFormObject.Controls.Find("nudMultiple", true)).FirstOrDefault() as NumericUpDown;
            DataGridView dgvCodeRotationNumberList = (m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true)).FirstOrDefault() as DataGridView;
            TextBox txtFreeMultiple = (m_oMainFormObject.Controls.Find("txtFreeMultiple", true)).FirstOrDefault() as TextBox;

            //默认出现的页签
            labMultiple.Visible = true;

            //常规页签
            labTimesVoteInfo.Visible = false;
            // These vote-related labels and inputs start hidden after a reset. Only the plain
            // multiple input, nudMultiple, is left visible for entering a multiple.
            labTimeVoteSelect.Visible = false;
            labFreeDoublePrompt.Visible = false;
            nudTimeVote.Visible = false;
            nudTimeVoteAdditional.Visible = false;
            // nudMultiple is shown and txtFreeMultiple is hidden, so only one of the two multiple
            // inputs is visible after a reset.
            nudMultiple.Visible = true;
            txtFreeMultiple.Visible = false;
            // Only the code-rotation grid is emptied here. The open-vote grid is cleared and
            // refilled with its default rows by AlwaysColorChangeOpenVoteDataGridViewState
            // whenever the open-vote layout is applied.
            dgvCodeRotationNumberList.Rows.Clear();
            comb = (m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true)).FirstOrDefault() as ComboBox;
            // SelectedIndex 0 needs at least one item in the list, or ArgumentOutOfRangeException
            // is thrown. If the index actually changes, SelectedIndexChanged fires during the
            // reset.
            comb.SelectedIndex = 0;
            comb = (m_oMainFormObject.Controls.Find("cboBetDoubleMode", true)).FirstOrDefault() as ComboBox;
            comb.SelectedIndex = 0;

            chkBox = (m_oMainFormObject.Controls.Find("chkOpenVoteSelectAll", true)).FirstOrDefault() as CheckBox;
            // Setting Checked raises CheckedChanged only when the value changes. Any handler wired
            // to these boxes therefore runs during the reset, but only for boxes that were
            // checked.
            chkBox.Checked = false;

            chkBox = (m_oMainFormObject.Controls.Find("chkIsTimesVote", true)).FirstOrDefault() as CheckBox;
            chkBox.Checked = false;

            chkBox = (m_oMainFormObject.Controls.Find("chkIsRepeatDouble", true)).FirstOrDefault() as CheckBox;
            chkBox.Checked = false;
            // chkIsRepeatDouble is both unchecked and hidden. The order of Checked and Visible is
            // irrelevant, and the next box sets them the other way round with the same result.
            chkBox.Visible = false;

            chkBox = (m_oMainFormObject.Controls.Find("chkIsFreeMultiple", true)).FirstOrDefault() as CheckBox;
            chkBox.Visible = false;
            chkBox.Checked = false;

            // The all-select boxes for the five digit groups are cleared first. The individual
            // boxes are reset after them, so this method sets their final Checked value last.
            chkBox = (m_oMainFormObject.Controls.Find("chkMillonAllSelect", true)).FirstOrDefault() as CheckBox;
            chkBox.Checked = false;
            chkBox = (m_oMainFormObject.Controls.Find("chkThousandAllSelect", true)).FirstOrDefault() as CheckBox;
            chkBox.Checked = false;
            chkBox = (m_oMainFormObject.Controls.Find("chkHundredAllSelect", true)).FirstOrDefault() as CheckBox;
            chkBox.Checked = false;
            chkBox = (m_oMainFormObject.Controls.Find("chkTenAllSelect", true)).FirstOrDefault() as CheckBox;
            chkBox.Checked = false;
            chkBox = (m_oMainFormObject.Controls.Find("chkDigitsAllSelect", true)).FirstOrDefault() as CheckBox;
            chkBox.Checked = false;

            chkBox = (m_oMainFormObject.Controls.Find("chkSizeAllSelect1", true)).FirstOrDefault() as CheckBox;
            chkBox.Checked = false;
            chkBox = (m_oMainFormObject.Controls.Find("chkSizeAllSelect2", true)).FirstOrDefault() as CheckBox;
            chkBox.Checked = false;
            chkBox = (m_oMainFormObject.Controls.Find("chkSizeAllSelect3", true)).FirstOrDefault() as CheckBox;
            chkBox.Checked = false;
            chkBox = (m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true)).FirstOrDefault() as CheckBox;
            chkBox.Checked = false;

            chkBox = (m_oMainFormObject.Controls.Find("chkSpecialNumberAllSelect", true)).FirstOrDefault() as CheckBox;
            chkBox.Checked = false;

            // First of five loops over the digit groups chkMillon, chkThousand, chkHundred, chkTen
            // and chkDigits, each suffixed 0 to 9, for 50 boxes in all. For example, i = 7 looks
            // up "chkMillon7".
            for (int i = 0; i < 10; i++)
            {
                //第一个分类
                chkBox = (m_oMainFormObject.Controls.Find("chkMillon" + i, true)).FirstOrDefault() as CheckBox;
                chkBox.Checked = false;
            }

            for (int i = 0; i < 10; i++)
            {
                //第二个分类
                chkBox = (m_oMainFormObject.Controls.Find("chkThousand" + i, true)).FirstOrDefault() as CheckBox;
                chkBox.Checked = false;
            }

            for (int i = 0; i < 10; i++)
            {
                //第三个分类
                chkBox = (m_oMainFormObject.Controls.Find("chkHundred" + i, true)).FirstOrDefault() as CheckBox;
                chkBox.Checked = false;
            }

            for (int i = 0; i < 10; i++)
            {
                //第四个分类
                chkBox = (m_oMainFormObject.Controls.Find("chkTen" + i, true)).FirstOrDefault() as CheckBox;
                chkBox.Checked = false;
            }
            for (int i = 0; i < 10; i++)
            {
                //第五个分类
                chkBox = (m_oMainFormObject.Controls.Find("chkDigits" + i, true)).FirstOrDefault() as CheckBox;
                chkBox.Checked = false;
            }

            // This family is numbered 1 to 12, not from 0. The layout helpers place these boxes as
            // three rows of four: indices 1–4, 5–8 and 9–12.
            for (int i = 1; i <= 12; i++)
            {
                chkBox = (m_oMainFormObject.Controls.Find("chkSizeOrSingleOrDouble" + i, true)).FirstOrDefault() as CheckBox;
                chkBox.Checked = false;
            }

            // 46 boxes, chkAddedValue0 to chkAddedValue45. This is the same count both layout
            // helpers position one by one.
            for (int i = 0; i < 46; i++)
            {
                chkBox = (m_oMainFormObject.Controls.Find("chkAddedValue" + i, true)).FirstOrDefault() as CheckBox;
                chkBox.Checked = false;
            }

            // Three boxes numbered 0 to 2.
            for (int i = 0; i < 3; i++)
            {
                chkBox = (m_oMainFormObject.Controls.Find("chkSpecialNumber" + i, true)).FirstOrDefault() as CheckBox;
                chkBox.Checked = false;
            }

            chkBox = (m_oMainFormObject.Controls.Find("chkSumSizeAllSelect", true)).FirstOrDefault() as CheckBox;
            chkBox.Checked = false;

            // The bound "i < 9" gives indices 1 to 8, so eight boxes are reset. This family does
            // not start at 0.
            for (int i = 1; i < 9; i++)
            {
                chkBox = (m_oMainFormObject.Controls.Find("chkSumSizeOrSingleOrDouble" + i, true)).FirstOrDefault() as CheckBox;
                chkBox.Checked = false;
            }

            chkBox = (m_oMainFormObject.Controls.Find("chkStudAllSelect", true)).FirstOrDefault() as CheckBox;
            chkBox.Checked = false;

            // Indices 1 to 5, five boxes in all.
            for (int i = 1; i < 6; i++)
            {
                chkBox = (m_oMainFormObject.Controls.Find("chkStud" + i, true)).FirstOrDefault() as CheckBox;
                chkBox.Checked = false;
            }

            chkBox = (m_oMainFormObject.Controls.Find("chkBaccaratAllSelect", true)).FirstOrDefault() as CheckBox;
            chkBox.Checked = false;

            // Indices 1 to 5, matching the loop just above.
            for (int i = 1; i < 6; i++)
            {
                chkBox = (m_oMainFormObject.Controls.Find("chkBaccarat" + i, true)).FirstOrDefault() as CheckBox;
                chkBox.Checked = false;
            }

            chkBox = (m_oMainFormObject.Controls.Find("chkLongHuAllSelect", true)).FirstOrDefault() as CheckBox;
            chkBox.Checked = false;

            // Indices 0 to 2, three boxes.
            for (int i = 0; i < 3; i++)
            {
                chkBox = (m_oMainFormObject.Controls.Find("chkLongHu" + i, true)).FirstOrDefault() as CheckBox;
                chkBox.Checked = false;
            }
        }
        /// <summary>
        /// 代码转换
        /// </summary>
        public void AlwaysColorCodeTransform()
        {
            // labPlayName is read only for its Location, which anchors the panel. Its text is
            // changed later by the label helper, and that change does not move it.
            Label labPlayName = (m_oMainFormObject.Controls.Find("labPlayName", true)).FirstOrDefault() as Label;
            DataGridView dgvCodeRotationNumberList = (m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true)).FirstOrDefault() as DataGridView;
            DataGridView dgvOpenVoteBetNumberList = (m_oMainFormObject.Controls.Find("dgvOpenVoteBetNumberList", true)).FirstOrDefault() as DataGridView;

            // Shows the code-rotation grid and hides the open-vote grid. Exactly one grid is
            // visible in this layout.
            dgvCodeRotationNumberList.Visible = true;
            dgvOpenVoteBetNumberList.Visible = false;

            // The panel is placed from labPlayName's position. With labPlayName at (10, 20),
            // pnlBetNumber lands at (14, 68), sized 280 × 250, the tallest panel of the three
            // layouts.
            AlwaysColorChangePanelState(labPlayName.Location.X + 4, labPlayName.Location.Y + 48, 280, 250);
            // The label and checkbox helpers place their controls at fixed coordinates matching
            // each other. The label rows at y = 155, 215, 275, 335 and 395 line up with the
            // checkbox rows, so these two calls belong together.
            AlwaysColorChangeCodeTransformLabelState();
            AlwaysColorChangeCodeTransformCheckBoxState();
            AlwaysColorChangeNumericUpDownState();
            // Passing true shows the add, edit, delete and clear buttons for the code-rotation
            // list and hides the refresh button, because AlwaysColorChangeButtonState sets that
            // one to the inverse of the flag.
            AlwaysColorChangeButtonState(true);
            AlwaysColorChangeComboBoxState(true);
            // The preview box is hidden in this layout and shown only by AlwaysColorRandNumber.
            RichTextBox rtbTarget = (m_oMainFormObject.Controls.Find("rtfPreviewNumber", true)).FirstOrDefault() as RichTextBox;
            rtbTarget.Visible = false;
        }
        /// <summary>
        /// 随机出号
        /// </summary>
        public void AlwaysColorRandNumber()
        {
            // Same lookups as the code-transform layout, but here neither grid stays visible.
            Label labPlayName = (m_oMainFormObject.Controls.Find("labPlayName", true)).FirstOrDefault() as Label;
            DataGridView dgvCodeRotationNumberList = (m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true)).FirstOrDefault() as DataGridView;
            DataGridView dgvOpenVoteBetNumberList = (m_oMainFormObject.Controls.Find("dgvOpenVoteBetNumberList", true)).FirstOrDefault() as DataGridView;

            // Both grids are hidden, so this layout shows the checkbox panel and the preview text
            // instead of any list.
            dgvCodeRotationNumberList.Visible = false;
            dgvOpenVoteBetNumberList.Visible = false;

            // A shorter, wider panel placed nearer the title. With labPlayName at (10, 20) it sits
            // at (14, 45), sized 298 × 118.
            AlwaysColorChangePanelState(labPlayName.Location.X + 4, labPlayName.Location.Y + 25, 298, 118);
            // The random-number label and checkbox helpers use a second set of fixed coordinates,
            // with group rows starting at y = 31–33 instead of 155, so the two helpers must be
            // used together.
            AlwaysColorChangeRandNumberLabelState();
            AlwaysColorChangeRandNumberCheckBoxState();
            AlwaysColorChangeNumericUpDownState();
            // false shows the refresh button and hides the four code-rotation list buttons.
            AlwaysColorChangeButtonState(false);
            // false hides cboBetChangeNumberRule. cboBetDoubleMode is hidden by the helper
            // whatever the flag.
            AlwaysColorChangeComboBoxState(false);
            RichTextBox rtbTarget = (m_oMainFormObject.Controls.Find("rtfPreviewNumber", true)).FirstOrDefault() as RichTextBox;
            // rtfPreviewNumber is visible only in this layout. The other two layout methods hide
            // it.
            rtbTarget.Visible = true;
        }
        /// <summary>
        /// 开某投某
        /// </summary>
        public void AlwaysColorOpenVote()
        {

            // Besides the panel anchor, this layout needs both combo boxes so it can move one
            // relative to the other.
            Label labPlayName = (m_oMainFormObject.Controls.Find("labPlayName", true)).FirstOrDefault() as Label;
            DataGridView dgvCodeRotationNumberList = (m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true)).FirstOrDefault() as DataGridView;
            DataGridView dgvOpenVoteBetNumberList = (m_oMainFormObject.Controls.Find("dgvOpenVoteBetNumberList", true)).FirstOrDefault() as DataGridView;
            ComboBox cboBetDoubleMode = (m_oMainFormObject.Controls.Find("cboBetDoubleMode", true)).FirstOrDefault() as ComboBox;
            ComboBox cboBetChangeNumberRule = (m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true)).FirstOrDefault() as ComboBox;
            // Moves cboBetDoubleMode 30 px below cboBetChangeNumberRule, keeping the same X. For
            // example, a rule combo at (200, 300) puts the mode combo at (200, 330). Later in this
            // method AlwaysColorChangeComboBoxState sets the mode combo's Visible to false.
            cboBetDoubleMode.Location = new Point(cboBetChangeNumberRule.Location.X, cboBetChangeNumberRule.Location.Y + 30);


            dgvCodeRotationNumberList.Visible = false;
            // The open-vote grid is made visible here, and again inside
            // AlwaysColorChangeOpenVoteDataGridViewState after it is refilled.
            dgvOpenVoteBetNumberList.Visible = true;

            // With labPlayName at (10, 20), the panel goes to (14, 40), sized 280 × 220.
            AlwaysColorChangePanelState(labPlayName.Location.X + 4, labPlayName.Location.Y + 20, 280, 220);
            // The grid is refilled before the other helpers run. Every switch into this layout
            // discards edits in the grid and restores the ten default rows.
            AlwaysColorChangeOpenVoteDataGridViewState();
            AlwaysColorChangeOpenvoteLabelState();
            AlwaysColorChangeOpenVoteCheckBoxState();
            AlwaysColorChangeNumericUpDownState();
            // The open-vote button helper sets all five buttons to the same flag, so false hides
            // the refresh button as well as the four list buttons.
            AlwaysColorChangeOpenVoteButtonState(false);
            // true keeps cboBetChangeNumberRule visible. labChangeNumberRule is also made visible
            // by the label helper, placed 308 px below labPlayName.
            AlwaysColorChangeComboBoxState(true);
            RichTextBox rtbTarget = (m_oMainFormObject.Controls.Find("rtfPreviewNumber", true)).FirstOrDefault() as RichTextBox;
            rtbTarget.Visible = false;
        }

        /// <summary>
        /// 面板位置及大小状态改变
        /// </summary>
        /// <param name="iXPoint">X轴位置</param>
        /// <param name="iYPoint">Y轴位置</param>
        /// <param name="iWidth">宽度</param>
        /// <param name="iHeight">高度</param>
        private void AlwaysColorChangePanelState(int iXPoint, int iYPoint, int iWidth, int iHeight)
        {
            // Shared by the three layout methods, which pass position and size. The same
            // pnlBetNumber is moved and resized each time; no layout keeps its own panel.
            Panel pnlTarget = (m_oMainFormObject.Controls.Find("pnlBetNumber", true)).FirstOrDefault() as Panel;
            pnlTarget.Location = new Point(iXPoint, iYPoint);
            pnlTarget.Size = new Size(iWidth, iHeight);
        }
        /// <summary>
        /// 开某投某数据表状态改变,填入默认号码并显示
        /// </summary>
        private void AlwaysColorChangeOpenVoteDataGridViewState()
        {
            // Fills the open-vote grid with a fixed set of ten rows, one per digit key from "0" to
            // "9".
            DataGridView dgvOpenVoteBetNumberList = (m_oMainFormObject.Controls.Find("dgvOpenVoteBetNumberList", true)).FirstOrDefault() as DataGridView;
            // Clearing first makes the method repeatable. Without it, each switch into this layout
            // would append another ten rows.
            dgvOpenVoteBetNumberList.Rows.Clear();
            // Each row supplies four values in column order: a false check value, the key digit as
            // text, and two comma-separated digit lists. The grid must already have at least four
            // columns that accept these values, or Rows.Add throws.
            dgvOpenVoteBetNumberList.Rows.Add(false, "0", "0,4,5,8,1", "7,8,9,2,3");
            dgvOpenVoteBetNumberList.Rows.Add(false, "1", "1,9,5", "6,4,9");
            dgvOpenVoteBetNumberList.Rows.Add(false, "2", "5,6,8", "6,2,4");
            dgvOpenVoteBetNumberList.Rows.Add(false, "3", "0,6,9,8", "2,3,7,6");
            dgvOpenVoteBetNumberList.Rows.Add(false, "4", "8,9,0,2,1", "4,2,0,8");
            dgvOpenVoteBetNumberList.Rows.Add(false, "5", "4,6,9,8,2", "5,1,0,3");
            dgvOpenVoteBetNumberList.Rows.Add(false, "6", "9,6,1,2,0", "7,4,2,3,0");
            dgvOpenVoteBetNumberList.Rows.Add(false, "7", "7,4,5,6,3", "8,2,1,0,4");
            dgvOpenVoteBetNumberList.Rows.Add(false, "8", "9,0,3,2,1", "7,5,1,2");
            dgvOpenVoteBetNumberList.Rows.Add(false, "9", "1,9,5,6,8", "6,4,9,2");
            dgvOpenVoteBetNumberList.Visible = true;

        }
        /// <summary>
        /// 代码转换标签状态改变
        /// </summary>
        private void AlwaysColorChangeCodeTransformLabelState()
        {
            // The five position labels sit at x = 3, 60 px apart from y = 155 to 395. Each digit
            // group takes two checkbox rows 30 px apart, so each label lines up with the first row
            // of its group.
            Label labTarget = (m_oMainFormObject.Controls.Find("labMillion", true)).FirstOrDefault() as Label;
            labTarget.Location = new Point(3, 155);
            labTarget = (m_oMainFormObject.Controls.Find("labThousand", true)).FirstOrDefault() as Label;
            labTarget.Location = new Point(3, 215);
            labTarget = (m_oMainFormObject.Controls.Find("labHundred", true)).FirstOrDefault() as Label;
            labTarget.Location = new Point(3, 275);
            labTarget = (m_oMainFormObject.Controls.Find("labTen", true)).FirstOrDefault() as Label;
            labTarget.Location = new Point(3, 335);
            labTarget = (m_oMainFormObject.Controls.Find("labDigits", true)).FirstOrDefault() as Label;
            labTarget.Location = new Point(3, 395);

            labTarget = (m_oMainFormObject.Controls.Find("labPlayName", true)).FirstOrDefault() as Label;
            // Each layout writes its own title into labPlayName. The title shows which layout was
            // applied last.
            labTarget.Text = "定码轮换";

            labTarget = (m_oMainFormObject.Controls.Find("labTimesVoteInfo", true)).FirstOrDefault() as Label;
            labTarget.Visible = false;
            labTarget = (m_oMainFormObject.Controls.Find("labTimesVoteInfo2", true)).FirstOrDefault() as Label;
            labTarget.Visible = false;
            labTarget = (m_oMainFormObject.Controls.Find("labTimeVoteSelect", true)).FirstOrDefault() as Label;
            labTarget.Visible = false;

            // In this layout only the change-rule and input-number labels are shown. The
            // double-mode and check-info labels stay hidden.
            labTarget = (m_oMainFormObject.Controls.Find("labChangeNumberRule", true)).FirstOrDefault() as Label;
            labTarget.Visible = true;
            labTarget = (m_oMainFormObject.Controls.Find("labDoubleMode", true)).FirstOrDefault() as Label;
            labTarget.Visible = false;
            labTarget = (m_oMainFormObject.Controls.Find("labInputNumber", true)).FirstOrDefault() as Label;
            labTarget.Visible = true;
            labTarget = (m_oMainFormObject.Controls.Find("labCheckNumberinfo", true)).FirstOrDefault() as Label;
            labTarget.Visible = false;

            // The five prompt and preview labels are hidden here and shown only by the
            // random-number label helper.
            labTarget = (m_oMainFormObject.Controls.Find("labRandBetDoublePrompt", true)).FirstOrDefault() as Label;
            labTarget.Visible = false;
            labTarget = (m_oMainFormObject.Controls.Find("labCheckAndNoteInfo", true)).FirstOrDefault() as Label;
            labTarget.Visible = false;
            labTarget = (m_oMainFormObject.Controls.Find("labRemindSelectNumber", true)).FirstOrDefault() as Label;
            labTarget.Visible = false;
            labTarget = (m_oMainFormObject.Controls.Find("labNoteNumberCount", true)).FirstOrDefault() as Label;
            labTarget.Visible = false;
            labTarget = (m_oMainFormObject.Controls.Find("labPreviewNumber", true)).FirstOrDefault() as Label;
            labTarget.Visible = false;
        }
        /// <summary>
        /// 随机出号标签状态改变
        /// </summary>
        private void AlwaysColorChangeRandNumberLabelState()
        {
            // Same five labels as the code-transform layout, moved up to y = 33, 93, 153, 213 and
            // 273, still 60 px apart, to fit the shorter panel.
            Label labTarget = (m_oMainFormObject.Controls.Find("labMillion", true)).FirstOrDefault() as Label;
            labTarget.Location = new Point(3, 33);
            labTarget = (m_oMainFormObject.Controls.Find("labThousand", true)).FirstOrDefault() as Label;
            labTarget.Location = new Point(3, 93);
            labTarget = (m_oMainFormObject.Controls.Find("labHundred", true)).FirstOrDefault() as Label;
            labTarget.Location = new Point(3, 153);
            labTarget = (m_oMainFormObject.Controls.Find("labTen", true)).FirstOrDefault() as Label;
            labTarget.Location = new Point(3, 213);
            labTarget = (m_oMainFormObject.Controls.Find("labDigits", true)).FirstOrDefault() as Label;
            labTarget.Location = new Point(3, 273);

            labTarget = (m_oMainFormObject.Controls.Find("labPlayName", true)).FirstOrDefault() as Label;
            labTarget.Text = "随机出号";

            labTarget = (m_oMainFormObject.Controls.Find("labTimesVoteInfo", true)).FirstOrDefault() as Label;
            labTarget.Visible = false;
            labTarget = (m_oMainFormObject.Controls.Find("labTimesVoteInfo2", true)).FirstOrDefault() as Label;
            labTarget.Visible = false;
            labTarget = (m_oMainFormObject.Controls.Find("labTimeVoteSelect", true)).FirstOrDefault() as Label;
            labTarget.Visible = false;

            // All four rule and input labels are hidden in this layout, matching the hidden rule
            // combo box.
            labTarget = (m_oMainFormObject.Controls.Find("labChangeNumberRule", true)).FirstOrDefault() as Label;
            labTarget.Visible = false;
            labTarget = (m_oMainFormObject.Controls.Find("labDoubleMode", true)).FirstOrDefault() as Label;
            labTarget.Visible = false;
            labTarget = (m_oMainFormObject.Controls.Find("labInputNumber", true)).FirstOrDefault() as Label;
            labTarget.Visible = false;
            labTarget = (m_oMainFormObject.Controls.Find("labCheckNumberinfo", true)).FirstOrDefault() as Label;
            labTarget.Visible = false;

            // These prompt, count and preview labels are shown only in this layout, alongside the
            // visible rtfPreviewNumber.
            labTarget = (m_oMainFormObject.Controls.Find("labRandBetDoublePrompt", true)).FirstOrDefault() as Label;
            labTarget.Visible = true;
            labTarget = (m_oMainFormObject.Controls.Find("labCheckAndNoteInfo", true)).FirstOrDefault() as Label;
            labTarget.Visible = true;
            labTarget = (m_oMainFormObject.Controls.Find("labRemindSelectNumber", true)).FirstOrDefault() as Label;
            labTarget.Visible = true;
            labTarget = (m_oMainFormObject.Controls.Find("labNoteNumberCount", true)).FirstOrDefault() as Label;
            labTarget.Visible = true;
            labTarget = (m_oMainFormObject.Controls.Find("labPreviewNumber", true)).FirstOrDefault() as Label;
            labTarget.Visible = true;
        }
        /// <summary>
        /// 开某投某标签状态改变
        /// </summary>
        private void AlwaysColorChangeOpenvoteLabelState()
        {
            // labPlayName is read once and used as the anchor for the two labels moved below.
            Label labPlayName = (m_oMainFormObject.Controls.Find("labPlayName", true)).FirstOrDefault() as Label;
            // The five position labels are hidden rather than moved, because this layout shows the
            // open-vote grid instead of the digit checkboxes.
            Label labTarget = (m_oMainFormObject.Controls.Find("labMillion", true)).FirstOrDefault() as Label;
            labTarget.Visible = false;
            labTarget = (m_oMainFormObject.Controls.Find("labThousand", true)).FirstOrDefault() as Label;
            labTarget.Visible = false;
            labTarget = (m_oMainFormObject.Controls.Find("labHundred", true)).FirstOrDefault() as Label;
            labTarget.Visible = false;
            labTarget = (m_oMainFormObject.Controls.Find("labTen", true)).FirstOrDefault() as Label;
            labTarget.Visible = false;
            labTarget = (m_oMainFormObject.Controls.Find("labDigits", true)).FirstOrDefault() as Label;
            labTarget.Visible = false;

            labTarget = (m_oMainFormObject.Controls.Find("labPlayName", true)).FirstOrDefault() as Label;
            labTarget.Text = "开某投某";

            labTarget = (m_oMainFormObject.Controls.Find("labTimesVoteInfo", true)).FirstOrDefault() as Label;
            labTarget.Visible = false;
            labTarget = (m_oMainFormObject.Controls.Find("labTimesVoteInfo2", true)).FirstOrDefault() as Label;
            labTarget.Visible = false;
            labTarget = (m_oMainFormObject.Controls.Find("labTimeVoteSelect", true)).FirstOrDefault() as Label;
            labTarget.Visible = false;

            labTarget = (m_oMainFormObject.Controls.Find("labChangeNumberRule", true)).FirstOrDefault() as Label;
            // Placed relative to the title. With labPlayName at (10, 20), labChangeNumberRule goes
            // to (14, 328), and labDoubleMode below it goes to (14, 358).
            labTarget.Location = new Point(labPlayName.Location.X + 4, labPlayName.Location.Y + 308);
            labTarget.Visible = true;
            labTarget = (m_oMainFormObject.Controls.Find("labDoubleMode", true)).FirstOrDefault() as Label;
            labTarget.Location = new Point(labPlayName.Location.X + 4, labPlayName.Location.Y + 338);
            // labDoubleMode is given a position but left hidden, as is cboBetDoubleMode.
            labTarget.Visible = false;
            labTarget = (m_oMainFormObject.Controls.Find("labRandBetDoublePrompt", true)).FirstOrDefault() as Label;
            labTarget.Visible = false;
            labTarget = (m_oMainFormObject.Controls.Find("labInputNumber", true)).FirstOrDefault() as Label;
            labTarget.Visible = false;
            labTarget = (m_oMainFormObject.Controls.Find("labCheckNumberinfo", true)).FirstOrDefault() as Label;
            labTarget.Visible = false;

            labTarget = (m_oMainFormObject.Controls.Find("labCheckAndNoteInfo", true)).FirstOrDefault() as Label;
            labTarget.Visible = false;
            labTarget = (m_oMainFormObject.Controls.Find("labRemindSelectNumber", true)).FirstOrDefault() as Label;
            labTarget.Visible = false;
            labTarget = (m_oMainFormObject.Controls.Find("labNoteNumberCount", true)).FirstOrDefault() as Label;
            labTarget.Visible = false;
            labTarget = (m_oMainFormObject.Controls.Find("labPreviewNumber", true)).FirstOrDefault() as Label;
            labTarget.Visible = false;
        }
        /// <summary>
        /// 代码转换复选框状态改变
        /// </summary>
        private void AlwaysColorChangeCodeTransformCheckBoxState()
        {
            // The five group all-select boxes sit at x = 65, on the same y values as the group
            // labels (155, 215, 275, 335 and 395).
            CheckBox chkTarget = (m_oMainFormObject.Controls.Find("chkMillonAllSelect", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(65, 155);
            chkTarget.Visible = true;
            chkTarget = (m_oMainFormObject.Controls.Find("chkThousandAllSelect", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(65, 215);
            chkTarget.Visible = true;
            chkTarget = (m_oMainFormObject.Controls.Find("chkHundredAllSelect", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(65, 275);
            chkTarget.Visible = true;
            chkTarget = (m_oMainFormObject.Controls.Find("chkTenAllSelect", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(65, 335);
            chkTarget.Visible = true;
            chkTarget = (m_oMainFormObject.Controls.Find("chkDigitsAllSelect", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(65, 395);
            chkTarget.Visible = true;

            // The outer loop picks the name prefix and the starting Y for each digit group. The
            // inner loop lays out ten boxes in two rows of five, 40 px apart.
            int X = 105;
            int Y = 155;
            string strName = "";
            for (int i = 0; i < 5; i++)
            {
                switch (i)
                {
                    case 0: Y = 155; strName = "chkMillon"; break;
                    case 1: Y = 215; strName = "chkThousand"; break;
                    case 2: Y = 275; strName = "chkHundred"; break;
                    case 3: Y = 335; strName = "chkTen"; break;
                    case 4: Y = 395; strName = "chkDigits"; break;
                }
                X = 105;
                for (int j = 0; j <= 9; j++)
                {
                    // Wraps after five boxes. In the first group, chkMillon0–4 go to x = 105, 145,
                    // 185, 225, 265 at y = 155, then chkMillon5–9 repeat those x values at y =
                    // 185. The next group starts at 215, so the groups do not overlap.
                    if (j == 5)
                    {
                        X = 105;
                        Y += 30;
                    }
                    chkTarget = (m_oMainFormObject.Controls.Find(strName + j, true)).FirstOrDefault() as CheckBox;
                    chkTarget.Location = new Point(X, Y);
                    chkTarget.Visible = true;
                    X += 40;

                }
            }

            // The three size all-select boxes are stacked 30 px apart at x = 75, one for each row
            // of four chkSizeOrSingleOrDouble boxes placed below.
            chkTarget = (m_oMainFormObject.Controls.Find("chkSizeAllSelect1", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(75, 155);
            chkTarget.Visible = true;
            chkTarget = (m_oMainFormObject.Controls.Find("chkSizeAllSelect2", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(75, 185);
            chkTarget.Visible = true;
            chkTarget = (m_oMainFormObject.Controls.Find("chkSizeAllSelect3", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(75, 215);
            chkTarget.Visible = true;


            // First row of the 1–12 family: indices 1–4 at x = 125, 165, 205, 245 and y = 155.
            // Rows for 5–8 and 9–12 follow at y = 185 and 215.
            X = 125;
            Y = 155;
            for (int i = 1; i <= 4; i++)
            {
                chkTarget = (m_oMainFormObject.Controls.Find("chkSizeOrSingleOrDouble" + i, true)).FirstOrDefault() as CheckBox;
                chkTarget.Location = new Point(X, Y);
                X += 40;
                chkTarget.Visible = true;
            }


            // These coordinates match those given to chkMillonAllSelect. Location is relative to
            // each control's own parent, so the two share screen space only if they share a
            // container.
            chkTarget = (m_oMainFormObject.Controls.Find("chkSpecialNumberAllSelect", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(65, 155);
            chkTarget.Visible = true;


            X = 105;
            Y = 155;
            // chkSpecialNumber0–2 sit 60 px apart at x = 105, 165 and 225.
            for (int i = 0; i <= 2; i++)
            {
                chkTarget = (m_oMainFormObject.Controls.Find("chkSpecialNumber" + i, true)).FirstOrDefault() as CheckBox;
                chkTarget.Location = new Point(X, Y);
                X += 60;
                chkTarget.Visible = true;
            }

            // chkSizeNumberAllSelect and chkSingleDoubleNumberAllSelect get the same point, (35,
            // 155). Their boxes below also share coordinates.
            chkTarget = (m_oMainFormObject.Controls.Find("chkSizeNumberAllSelect", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(35, 155);
            chkTarget.Visible = true;


            X = 75;
            Y = 155;
            // First row of the size-number boxes: indices 0–2 at x = 75, 145, 215. Indices 3–5
            // repeat these x values one row lower, at y = 185.
            for (int i = 0; i <= 2; i++)
            {
                chkTarget = (m_oMainFormObject.Controls.Find("chkSizeNumber" + i, true)).FirstOrDefault() as CheckBox;
                chkTarget.Location = new Point(X, Y);
                X += 70;
                chkTarget.Visible = true;
            }

            chkTarget = (m_oMainFormObject.Controls.Find("chkSingleDoubleNumberAllSelect", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(35, 155);
            chkTarget.Visible = true;


            X = 75;
            Y = 155;
            // Same layout as the size-number boxes: indices 0–2 here, 3–5 at y = 185.
            for (int i = 0; i <= 2; i++)
            {
                chkTarget = (m_oMainFormObject.Controls.Find("chkSingleDoubleNumber" + i, true)).FirstOrDefault() as CheckBox;
                chkTarget.Location = new Point(X, Y);
                X += 70;
                chkTarget.Visible = true;
            }



            // Second row of the 1–12 family: indices 5–8, reset to x = 125 and moved down to y =
            // 185.
            X = 125;
            Y = 185;
            for (int i = 5; i <= 8; i++)
            {
                chkTarget = (m_oMainFormObject.Controls.Find("chkSizeOrSingleOrDouble" + i, true)).FirstOrDefault() as CheckBox;
                chkTarget.Location = new Point(X, Y);
                X += 40;
                chkTarget.Visible = true;
            }

            X = 75;
            Y = 185;
            for (int i = 3; i <= 5; i++)
            {
                chkTarget = (m_oMainFormObject.Controls.Find("chkSizeNumber" + i, true)).FirstOrDefault() as CheckBox;
                chkTarget.Location = new Point(X, Y);
                X += 70;
                chkTarget.Visible = true;
            }
            X = 75;
            Y = 185;
            for (int i = 3; i <= 5; i++)
            {
                chkTarget = (m_oMainFormObject.Controls.Find("chkSingleDoubleNumber" + i, true)).FirstOrDefault() as CheckBox;
                chkTarget.Location = new Point(X, Y);
                X += 70;
                chkTarget.Visible = true;
            }

            // Third row: indices 9–12 at y = 215.
            X = 125;
            Y = 215;
            for (int i = 9; i <= 12; i++)
            {
                chkTarget = (m_oMainFormObject.Controls.Find("chkSizeOrSingleOrDouble" + i, true)).FirstOrDefault() as CheckBox;
                chkTarget.Location = new Point(X, Y);
                X += 40;
                chkTarget.Visible = true;
            }

            // The added-value grid uses five columns at x = 20, 80, 140, 200, 260 and rows 30 px
            // apart from y = 155. The all-select box takes slot 0, so box i goes to slot k = i +
            // 1: column k % 5, row k / 5. For example, i = 45 gives k = 46, column 1, row 9, so
            // (80, 425).
            chkTarget = (m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(20, 155);
            chkTarget.Visible = true;
            chkTarget = (m_oMainFormObject.Controls.Find("chkAddedValue0", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(80, 155);
            chkTarget = (m_oMainFormObject.Controls.Find("chkAddedValue1", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(140, 155);
            chkTarget = (m_oMainFormObject.Controls.Find("chkAddedValue2", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(200, 155);
            chkTarget = (m_oMainFormObject.Controls.Find("chkAddedValue3", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(260, 155);
            chkTarget = (m_oMainFormObject.Controls.Find("chkAddedValue4", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(20, 185);
            chkTarget = (m_oMainFormObject.Controls.Find("chkAddedValue5", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(80, 185);
            chkTarget = (m_oMainFormObject.Controls.Find("chkAddedValue6", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(140, 185);
            chkTarget = (m_oMainFormObject.Controls.Find("chkAddedValue7", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(200, 185);
            chkTarget = (m_oMainFormObject.Controls.Find("chkAddedValue8", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(260, 185);
            chkTarget = (m_oMainFormObject.Controls.Find("chkAddedValue9", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(20, 215);
            chkTarget = (m_oMainFormObject.Controls.Find("chkAddedValue10", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(80, 215);
            chkTarget = (m_oMainFormObject.Controls.Find("chkAddedValue11", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(140, 215);
            chkTarget = (m_oMainFormObject.Controls.Find("chkAddedValue12", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(200, 215);
            chkTarget = (m_oMainFormObject.Controls.Find("chkAddedValue13", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(260, 215);
            chkTarget = (m_oMainFormObject.Controls.Find("chkAddedValue14", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(20, 245);
            chkTarget = (m_oMainFormObject.Controls.Find("chkAddedValue15", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(80, 245);
            chkTarget = (m_oMainFormObject.Controls.Find("chkAddedValue16", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(140, 245);
            chkTarget = (m_oMainFormObject.Controls.Find("chkAddedValue17", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(200, 245);
            chkTarget = (m_oMainFormObject.Controls.Find("chkAddedValue18", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(260, 245);
            chkTarget = (m_oMainFormObject.Controls.Find("chkAddedValue19", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(20, 275);
            chkTarget = (m_oMainFormObject.Controls.Find("chkAddedValue20", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(80, 275);
            chkTarget = (m_oMainFormObject.Controls.Find("chkAddedValue21", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(140, 275);
            chkTarget = (m_oMainFormObject.Controls.Find("chkAddedValue22", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(200, 275);
            chkTarget = (m_oMainFormObject.Controls.Find("chkAddedValue23", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(260, 275);
            chkTarget = (m_oMainFormObject.Controls.Find("chkAddedValue24", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(20, 305);
            chkTarget = (m_oMainFormObject.Controls.Find("chkAddedValue25", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(80, 305);
            chkTarget = (m_oMainFormObject.Controls.Find("chkAddedValue26", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(140, 305);
            chkTarget = (m_oMainFormObject.Controls.Find("chkAddedValue27", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(200, 305);
            chkTarget = (m_oMainFormObject.Controls.Find("chkAddedValue28", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(260, 305);
            chkTarget = (m_oMainFormObject.Controls.Find("chkAddedValue29", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(20, 335);
            chkTarget = (m_oMainFormObject.Controls.Find("chkAddedValue30", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(80, 335);
            chkTarget = (m_oMainFormObject.Controls.Find("chkAddedValue31", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(140, 335);
            chkTarget = (m_oMainFormObject.Controls.Find("chkAddedValue32", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(200, 335);
            chkTarget = (m_oMainFormObject.Controls.Find("chkAddedValue33", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(260, 335);
            chkTarget = (m_oMainFormObject.Controls.Find("chkAddedValue34", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(20, 365);
            chkTarget = (m_oMainFormObject.Controls.Find("chkAddedValue35", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(80, 365);
            chkTarget = (m_oMainFormObject.Controls.Find("chkAddedValue36", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(140, 365);
            chkTarget = (m_oMainFormObject.Controls.Find("chkAddedValue37", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(200, 365);
            chkTarget = (m_oMainFormObject.Controls.Find("chkAddedValue38", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(260, 365);
            chkTarget = (m_oMainFormObject.Controls.Find("chkAddedValue39", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(20, 395);
            chkTarget = (m_oMainFormObject.Controls.Find("chkAddedValue40", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(80, 395);
            chkTarget = (m_oMainFormObject.Controls.Find("chkAddedValue41", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(140, 395);
            chkTarget = (m_oMainFormObject.Controls.Find("chkAddedValue42", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(200, 395);
            chkTarget = (m_oMainFormObject.Controls.Find("chkAddedValue43", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(260, 395);
            chkTarget = (m_oMainFormObject.Controls.Find("chkAddedValue44", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(20, 425);
            chkTarget = (m_oMainFormObject.Controls.Find("chkAddedValue45", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(80, 425);

            // The positions above do not change visibility. This loop shows all 46 added-value
            // boxes, 0 through 45.
            for (int i = 0; i <= 45; i++)
            {
                chkTarget = (m_oMainFormObject.Controls.Find("chkAddedValue" + i, true)).FirstOrDefault() as CheckBox;
                chkTarget.Visible = true;
            }

        }
        /// <summary>
        /// 随机出号复选框状态改变
        /// </summary>
        private void AlwaysColorChangeRandNumberCheckBoxState()
        {
            // The random-number all-select boxes sit at x = 65 on rows 31, 94, 157, 215 and 273.
            // These are not evenly spaced: the gaps are 63, 63, 58, 58.
            CheckBox chkTarget = (m_oMainFormObject.Controls.Find("chkMillonAllSelect", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(65, 31);
            chkTarget.Visible = true;
            chkTarget = (m_oMainFormObject.Controls.Find("chkThousandAllSelect", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(65, 94);
            chkTarget.Visible = true;
            chkTarget = (m_oMainFormObject.Controls.Find("chkHundredAllSelect", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(65, 157);
            chkTarget.Visible = true;
            chkTarget = (m_oMainFormObject.Controls.Find("chkTenAllSelect", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(65, 215);
            chkTarget.Visible = true;
            chkTarget = (m_oMainFormObject.Controls.Find("chkDigitsAllSelect", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(65, 273);
            chkTarget.Visible = true;


            // Same two-rows-of-five scheme as the code-transform helper, but the second row is 28
            // px lower, not 30. For example, chkMillon5 goes to (105, 59) and chkThousand5 to
            // (105, 122).
            int X = 105;
            int Y = 31;
            string strName = "";
            for (int i = 0; i < 5; i++)
            {
                switch (i)
                {
                    case 0: Y = 31; strName = "chkMillon"; break;
                    case 1: Y = 94; strName = "chkThousand"; break;
                    case 2: Y = 157; strName = "chkHundred"; break;
                    case 3: Y = 215; strName = "chkTen"; break;
                    case 4: Y = 273; strName = "chkDigits"; break;
                }
                X = 105;
                for (int j = 0; j <= 9; j++)
                {
                    if (j == 5)
                    {
                        X = 105;
                        Y += 28;
                    }
                    chkTarget = (m_oMainFormObject.Controls.Find(strName + j, true)).FirstOrDefault() as CheckBox;
                    chkTarget.Location = new Point(X, Y);
                    chkTarget.Visible = true;
                    X += 40;
                }
            }

            // Four all-select boxes are given point (75, 35): chkSizeNumberAllSelect,
            // chkSingleDoubleNumberAllSelect, chkSizeAllSelect1 and chkAddedValueAllSelect's
            // neighbours overlap only if they share a parent container.
            chkTarget = (m_oMainFormObject.Controls.Find("chkSizeNumberAllSelect", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(75, 35);
            chkTarget.Visible = true;

            chkTarget = (m_oMainFormObject.Controls.Find("chkSingleDoubleNumberAllSelect", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(75, 35);
            chkTarget.Visible = true;

            // The size all-select rows are 70 px apart here (35, 105, 175), wider than the 30 px
            // used in the code-transform layout.
            chkTarget = (m_oMainFormObject.Controls.Find("chkSizeAllSelect1", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(75, 35);
            chkTarget.Visible = true;
            chkTarget = (m_oMainFormObject.Controls.Find("chkSizeAllSelect2", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(75, 105);
            chkTarget.Visible = true;
            chkTarget = (m_oMainFormObject.Controls.Find("chkSizeAllSelect3", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(75, 175);
            chkTarget.Visible = true;


            X = 125;
            Y = 35;
            // Indices 1–4 of the 1–12 family at x = 125, 165, 205, 245 on y = 35. Indices 5–8 and
            // 9–12 follow at y = 105 and 175.
            for (int i = 1; i <= 4; i++)
            {
                chkTarget = (m_oMainFormObject.Controls.Find("chkSizeOrSingleOrDouble" + i, true)).FirstOrDefault() as CheckBox;
                chkTarget.Location = new Point(X, Y);
                X += 40;
                chkTarget.Visible = true;
            }

            X = 125;
            Y = 35;
            // Here the size-number boxes are laid out in pairs 80 px apart at x = 125 and 205,
            // three rows of two at y = 35, 75 and 115, instead of two rows of three.
            for (int i = 0; i <= 1; i++)
            {
                chkTarget = (m_oMainFormObject.Controls.Find("chkSizeNumber" + i, true)).FirstOrDefault() as CheckBox;
                chkTarget.Location = new Point(X, Y);
                X += 80;
                chkTarget.Visible = true;
            }


            X = 125;
            Y = 35;
            // The single/double boxes use exactly the same coordinates as the size-number pairs.
            for (int i = 0; i <= 1; i++)
            {
                chkTarget = (m_oMainFormObject.Controls.Find("chkSingleDoubleNumber" + i, true)).FirstOrDefault() as CheckBox;
                chkTarget.Location = new Point(X, Y);
                X += 80;
                chkTarget.Visible = true;
            }

            X = 125;
            Y = 75;
            for (int i = 2; i <= 3; i++)
            {
                chkTarget = (m_oMainFormObject.Controls.Find("chkSizeNumber" + i, true)).FirstOrDefault() as CheckBox;
                chkTarget.Location = new Point(X, Y);
                X += 80;
                chkTarget.Visible = true;
            }

            X = 125;
            Y = 75;
            for (int i = 2; i <= 3; i++)
            {
                chkTarget = (m_oMainFormObject.Controls.Find("chkSingleDoubleNumber" + i, true)).FirstOrDefault() as CheckBox;
                chkTarget.Location = new Point(X, Y);
                X += 80;
                chkTarget.Visible = true;
            }

            X = 125;
            Y = 115;
            for (int i = 4; i <= 5; i++)
            {
                chkTarget = (m_oMainFormObject.Controls.Find("chkSizeNumber" + i, true)).FirstOrDefault() as CheckBox;
                chkTarget.Location = new Point(X, Y);
                X += 80;
                chkTarget.Visible = true;
            }

            X = 125;
            Y = 115;
            for (int i = 4; i <= 5; i++)
            {
                chkTarget = (m_oMainFormObject.Controls.Find("chkSingleDoubleNumber" + i, true)).FirstOrDefault() as CheckBox;
                chkTarget.Location = new Point(X, Y);
                X += 80;
                chkTarget.Visible = true;
            }

            // Indices 5–8 go on the second size row, 70 px below the first, at y = 105.
            X = 125;
            Y = 105;
            for (int i = 5; i <= 8; i++)
            {
                chkTarget = (m_oMainFormObject.Controls.Find("chkSizeOrSingleOrDouble" + i, true)).FirstOrDefault() as CheckBox;
                chkTarget.Location = new Point(X, Y);
                X += 40;
                chkTarget.Visible = true;
            }

            X = 125;
            Y = 175;
            for (int i = 9; i <= 12; i++)
            {
                chkTarget = (m_oMainFormObject.Controls.Find("chkSizeOrSingleOrDouble" + i, true)).FirstOrDefault() as CheckBox;
                chkTarget.Location = new Point(X, Y);
                X += 40;
                chkTarget.Visible = true;
            }

            // Added-value grid for this layout: five columns 45 px apart at x = 85, 130, 175, 220,
            // 265, and rows 30 px apart from y = 35. The all-select box takes slot 0, so box i
            // goes to slot k = i + 1. For example, i = 4 gives k = 5, column 0, row 1, so (85,
            // 65).
            chkTarget = (m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(85, 35);
            chkTarget.Visible = true;

            chkTarget = (m_oMainFormObject.Controls.Find("chkAddedValue0", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(130, 35);
            chkTarget = (m_oMainFormObject.Controls.Find("chkAddedValue1", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(175, 35);
            chkTarget = (m_oMainFormObject.Controls.Find("chkAddedValue2", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(220, 35);
            chkTarget = (m_oMainFormObject.Controls.Find("chkAddedValue3", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(265, 35);
            chkTarget = (m_oMainFormObject.Controls.Find("chkAddedValue4", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(85, 65);
            chkTarget = (m_oMainFormObject.Controls.Find("chkAddedValue5", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(130, 65);
            chkTarget = (m_oMainFormObject.Controls.Find("chkAddedValue6", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(175, 65);
            chkTarget = (m_oMainFormObject.Controls.Find("chkAddedValue7", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(220, 65);
            chkTarget = (m_oMainFormObject.Controls.Find("chkAddedValue8", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(265, 65);
            chkTarget = (m_oMainFormObject.Controls.Find("chkAddedValue9", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(85, 95);
            chkTarget = (m_oMainFormObject.Controls.Find("chkAddedValue10", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(130, 95);
            chkTarget = (m_oMainFormObject.Controls.Find("chkAddedValue11", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(175, 95);
            chkTarget = (m_oMainFormObject.Controls.Find("chkAddedValue12", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(220, 95);
            chkTarget = (m_oMainFormObject.Controls.Find("chkAddedValue13", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(265, 95);
            chkTarget = (m_oMainFormObject.Controls.Find("chkAddedValue14", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(85, 125);
            chkTarget = (m_oMainFormObject.Controls.Find("chkAddedValue15", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(130, 125);
            chkTarget = (m_oMainFormObject.Controls.Find("chkAddedValue16", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(175, 125);
            chkTarget = (m_oMainFormObject.Controls.Find("chkAddedValue17", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(220, 125);
            chkTarget = (m_oMainFormObject.Controls.Find("chkAddedValue18", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(265, 125);
            chkTarget = (m_oMainFormObject.Controls.Find("chkAddedValue19", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(85, 155);
            chkTarget = (m_oMainFormObject.Controls.Find("chkAddedValue20", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(130, 155);
            chkTarget = (m_oMainFormObject.Controls.Find("chkAddedValue21", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(175, 155);
            chkTarget = (m_oMainFormObject.Controls.Find("chkAddedValue22", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(220, 155);
            chkTarget = (m_oMainFormObject.Controls.Find("chkAddedValue23", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(265, 155);
            chkTarget = (m_oMainFormObject.Controls.Find("chkAddedValue24", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(85, 185);
            chkTarget = (m_oMainFormObject.Controls.Find("chkAddedValue25", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(130, 185);
            chkTarget = (m_oMainFormObject.Controls.Find("chkAddedValue26", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(175, 185);
            chkTarget = (m_oMainFormObject.Controls.Find("chkAddedValue27", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(220, 185);
            chkTarget = (m_oMainFormObject.Controls.Find("chkAddedValue28", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(265, 185);
            chkTarget = (m_oMainFormObject.Controls.Find("chkAddedValue29", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(85, 215);
            chkTarget = (m_oMainFormObject.Controls.Find("chkAddedValue30", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(130, 215);
            chkTarget = (m_oMainFormObject.Controls.Find("chkAddedValue31", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(175, 215);
            chkTarget = (m_oMainFormObject.Controls.Find("chkAddedValue32", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(220, 215);
            chkTarget = (m_oMainFormObject.Controls.Find("chkAddedValue33", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(265, 215);
            chkTarget = (m_oMainFormObject.Controls.Find("chkAddedValue34", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(85, 245);
            chkTarget = (m_oMainFormObject.Controls.Find("chkAddedValue35", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(130, 245);
            chkTarget = (m_oMainFormObject.Controls.Find("chkAddedValue36", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(175, 245);
            chkTarget = (m_oMainFormObject.Controls.Find("chkAddedValue37", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(220, 245);
            chkTarget = (m_oMainFormObject.Controls.Find("chkAddedValue38", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(265, 245);
            chkTarget = (m_oMainFormObject.Controls.Find("chkAddedValue39", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(85, 275);
            chkTarget = (m_oMainFormObject.Controls.Find("chkAddedValue40", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(130, 275);
            chkTarget = (m_oMainFormObject.Controls.Find("chkAddedValue41", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(175, 275);
            chkTarget = (m_oMainFormObject.Controls.Find("chkAddedValue42", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(220, 275);
            chkTarget = (m_oMainFormObject.Controls.Find("chkAddedValue43", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(265, 275);
            chkTarget = (m_oMainFormObject.Controls.Find("chkAddedValue44", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(85, 305);
            chkTarget = (m_oMainFormObject.Controls.Find("chkAddedValue45", true)).FirstOrDefault() as CheckBox;
            chkTarget.Location = new Point(130, 305);

            // As in the code-transform helper, the 46 positioned boxes are made visible in a
            // separate pass.
            for (int i = 0; i <= 45; i++)
            {
                chkTarget = (m_oMainFormObject.Controls.Find("chkAddedValue" + i, true)).FirstOrDefault() as CheckBox;
                chkTarget.Visible = true;
            }

        }
        /// <summary>
        /// 开某投某复选框控件状态改变
        /// </summary>
        private void AlwaysColorChangeOpenVoteCheckBoxState()
        {
            // Hides the digit groups and their all-select boxes, the twelve size boxes and the 46
            // added-value boxes without changing their positions or checked state. A later switch
            // to another layout repositions and reshows them.
            CheckBox chkTarget = (m_oMainFormObject.Controls.Find("chkMillonAllSelect", true)).FirstOrDefault() as CheckBox;
            chkTarget.Visible = false;
            chkTarget = (m_oMainFormObject.Controls.Find("chkThousandAllSelect", true)).FirstOrDefault() as CheckBox;
            chkTarget.Visible = false;
            chkTarget = (m_oMainFormObject.Controls.Find("chkHundredAllSelect", true)).FirstOrDefault() as CheckBox;
            chkTarget.Visible = false;
            chkTarget = (m_oMainFormObject.Controls.Find("chkTenAllSelect", true)).FirstOrDefault() as CheckBox;
            chkTarget.Visible = false;
            chkTarget = (m_oMainFormObject.Controls.Find("chkDigitsAllSelect", true)).FirstOrDefault() as CheckBox;
            chkTarget.Visible = false;

            string addName = "";
            // Same prefixes as the layout loops, but only visibility is changed. Ten boxes per
            // group, 0 to 9, are hidden.
            for (int i = 0; i < 5; i++)
            {
                switch (i)
                {
                    case 0: addName = "chkMillon"; break;
                    case 1: addName = "chkThousand"; break;
                    case 2: addName = "chkHundred"; break;
                    case 3: addName = "chkTen"; break;
                    case 4: addName = "chkDigits"; break;
                }
                for (int j = 0; j <= 9; j++)
                {
                    chkTarget = (m_oMainFormObject.Controls.Find(addName + j, true)).FirstOrDefault() as CheckBox;
                    chkTarget.Visible = false;
                }
            }
            chkTarget = (m_oMainFormObject.Controls.Find("chkSizeAllSelect1", true)).FirstOrDefault() as CheckBox;
            chkTarget.Visible = false;
            chkTarget = (m_oMainFormObject.Controls.Find("chkSizeAllSelect2", true)).FirstOrDefault() as CheckBox;
            chkTarget.Visible = false;
            chkTarget = (m_oMainFormObject.Controls.Find("chkSizeAllSelect3", true)).FirstOrDefault() as CheckBox;
            chkTarget.Visible = false;
            for (int i = 1; i <= 12; i++)
            {
                chkTarget = (m_oMainFormObject.Controls.Find("chkSizeOrSingleOrDouble" + i, true)).FirstOrDefault() as CheckBox;
                chkTarget.Visible = false;
            }

            chkTarget = (m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true)).FirstOrDefault() as CheckBox;
            chkTarget.Visible = false;
            for (int i = 0; i <= 45; i++)
            {
                chkTarget = (m_oMainFormObject.Controls.Find("chkAddedValue" + i, true)).FirstOrDefault() as CheckBox;
                chkTarget.Visible = false;
            }

            // The five chkOptional boxes are hidden here. The other two layout helpers do not
            // change them.
            chkTarget = (m_oMainFormObject.Controls.Find("chkOptionalMillion", true)).FirstOrDefault() as CheckBox;
            chkTarget.Visible = false;
            chkTarget = (m_oMainFormObject.Controls.Find("chkOptionalThousand", true)).FirstOrDefault() as CheckBox;
            chkTarget.Visible = false;
            chkTarget = (m_oMainFormObject.Controls.Find("chkOptionalHundred", true)).FirstOrDefault() as CheckBox;
            chkTarget.Visible = false;
            chkTarget = (m_oMainFormObject.Controls.Find("chkOptionalTen", true)).FirstOrDefault() as CheckBox;
            chkTarget.Visible = false;
            chkTarget = (m_oMainFormObject.Controls.Find("chkOptionalDigits", true)).FirstOrDefault() as CheckBox;
            chkTarget.Visible = false;
        }
        /// <summary>
        /// 按钮控件状态改变
        /// </summary>
        private void AlwaysColorChangeButtonState(bool isDisplay)
        {
            // The refresh button always takes the opposite visibility of the four list buttons.
            // true shows the list buttons, and false shows only refresh.
            Button btnTarget = (m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true)).FirstOrDefault() as Button;
            btnTarget.Visible = !isDisplay;
            btnTarget = (m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true)).FirstOrDefault() as Button;
            btnTarget.Visible = isDisplay;
            btnTarget = (m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true)).FirstOrDefault() as Button;
            btnTarget.Visible = isDisplay;
            btnTarget = (m_oMainFormObject.Controls.Find("btnDeleteCodeRotationNumber", true)).FirstOrDefault() as Button;
            btnTarget.Visible = isDisplay;
            btnTarget = (m_oMainFormObject.Controls.Find("btnClearCodeRotationNumber", true)).FirstOrDefault() as Button;
            btnTarget.Visible = isDisplay;


        }
        /// <summary>
        /// 开某投某按钮控件状态改变
        /// </summary>
        private void AlwaysColorChangeOpenVoteButtonState(bool isDisplay)
        {
            // Unlike AlwaysColorChangeButtonState, all five buttons follow the flag together. The
            // open-vote layout calls it with false, hiding every one of them.
            Button btnTarget = (m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true)).FirstOrDefault() as Button;
            btnTarget.Visible = isDisplay;
            btnTarget = (m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true)).FirstOrDefault() as Button;
            btnTarget.Visible = isDisplay;
            btnTarget = (m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true)).FirstOrDefault() as Button;
            btnTarget.Visible = isDisplay;
            btnTarget = (m_oMainFormObject.Controls.Find("btnDeleteCodeRotationNumber", true)).FirstOrDefault() as Button;
            btnTarget.Visible = isDisplay;
            btnTarget = (m_oMainFormObject.Controls.Find("btnClearCodeRotationNumber", true)).FirstOrDefault() as Button;
            btnTarget.Visible = isDisplay;
        }
        /// <summary>
        /// 下拉框控件状态改变
        /// </summary>
        private void AlwaysColorChangeComboBoxState(bool isDisplay)
        {
            // Only the rule combo follows the flag. cboBetDoubleMode is hidden on every call,
            // whichever layout called it.
            ComboBox combTarget = (m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true)).FirstOrDefault() as ComboBox;
            combTarget.Visible = isDisplay;
            combTarget = (m_oMainFormObject.Controls.Find("cboBetDoubleMode", true)).FirstOrDefault() as ComboBox;
            combTarget.Visible = false;

        }
        /// <summary>
        /// 数值输入框控件状态改变
        /// </summary>
        private void AlwaysColorChangeNumericUpDownState()
        {
            NumericUpDown nudTarget;
            // Every numeric input is placed as an offset from labPlayName. With labPlayName at
            // (10, 20): nudMultiple goes to (330, 305), nudTimeVote to (330, 382),
            // nudTimeVoteAdditional to (425, 382) and nudLimitMaxMultiple to (378, 413).
            Label labPlayName = (m_oMainFormObject.Controls.Find("labPlayName", true)).FirstOrDefault() as Label;
            // nudMultiple is moved but its Visible is not touched. Whether it shows depends on the
            // last value set elsewhere, such as the reset method, which makes it visible.
            nudTarget = (m_oMainFormObject.Controls.Find("nudMultiple", true)).FirstOrDefault() as NumericUpDown;
            nudTarget.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 285);
            nudTarget = (m_oMainFormObject.Controls.Find("nudTimeVote", true)).FirstOrDefault() as NumericUpDown;
            nudTarget.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 362);
            nudTarget.Visible = false;
            nudTarget = (m_oMainFormObject.Controls.Find("nudTimeVoteAdditional", true)).FirstOrDefault() as NumericUpDown;
            nudTarget.Location = new Point(labPlayName.Location.X + 415, labPlayName.Location.Y + 362);
            nudTarget.Visible = false;

            nudTarget = (m_oMainFormObject.Controls.Find("nudLimitMaxMultiple", true)).FirstOrDefault() as NumericUpDown;
            nudTarget.Location = new Point(labPlayName.Location.X + 368, labPlayName.Location.Y + 393);
            nudTarget.Visible = false;

            // Five inputs, nudRandNumber1 to nudRandNumber5, numbered from 1. All three layouts
            // hide them through this shared helper.
            for (int i = 1; i <= 5; i++)
            {
                nudTarget = (m_oMainFormObject.Controls.Find("nudRandNumber" + i, true)).FirstOrDefault() as NumericUpDown;
                nudTarget.Visible = false;
            }

        }

    }
}
