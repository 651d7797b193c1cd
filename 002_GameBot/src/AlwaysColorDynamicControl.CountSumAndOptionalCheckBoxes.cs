/*
 * Builds groups of check boxes through m_oDynamicControlExec for several bet types on a
 * caller-supplied panel: big/small splits, odd/even splits, sums 0 to 45, Niu Niu results and Long
 * Hu results. A separate method adds five digit-position boxes to the main form's program detail
 * panel. Each group method follows one sequence. It creates a "全" all-select box and hooks its
 * Click handler, then creates the numbered boxes with names ending 0..N. Finally it finds each
 * numbered box by name in m_oMainFormObject's control tree and wires a shared handler to it. Most
 * boxes end hidden, so other code must make them visible when their group is shown.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using LitJson;

namespace GameBot
{
    public partial class AlwaysColorDynamicControl
    {
        /// <summary>
        /// Creates the "全" box and six big/small split boxes named chkSizeNumber0 to
        /// chkSizeNumber5, laid out in two rows of three, and hides all seven.
        /// </summary>
        private void AlwaysColorSizeNumberCheckBox(System.Windows.Forms.Panel p_pnlBetNumber)
        {
            // The result of Exec is cast with "as", so if Exec returns anything other than a
            // CheckBox the next line throws NullReferenceException. In each array, the string
            // after the three leading values is the control name that the lookup loop later
            // searches for.
            CheckBox m_oFormControl = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), new object[] { 10f, 75, 35, "chkSizeNumberAllSelect", 42, 24, 79, "全", p_pnlBetNumber }) as CheckBox;
            // The handler is attached to Click rather than CheckedChanged, so in WinForms it runs
            // on user clicks but not when code sets Checked. Handlers can therefore change the
            // other boxes' Checked state without triggering each other.
            m_oFormControl.Click += new EventHandler(chkSizeNumberAllSelect_CheckedChanged);
            m_oFormControl.Visible = false;
            // The second and third values step 80 across (125, 205, 285) and 40 down (35, 75),
            // forming two rows of three beside the all-select box at 75.
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), new object[] { 10f, 125, 35, "chkSizeNumber0", 42, 24, 69, "全大", p_pnlBetNumber });
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), new object[] { 10f, 205, 35, "chkSizeNumber1", 42, 24, 68, "4大1小", p_pnlBetNumber });
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), new object[] { 10f, 285, 35, "chkSizeNumber2", 42, 24, 67, "3大2小", p_pnlBetNumber });
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), new object[] { 10f, 125, 75, "chkSizeNumber3", 42, 24, 69, "2大3小", p_pnlBetNumber });
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), new object[] { 10f, 205, 75, "chkSizeNumber4", 42, 24, 68, "1大4小", p_pnlBetNumber });
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), new object[] { 10f, 285, 75, "chkSizeNumber5", 42, 24, 67, "全小", p_pnlBetNumber });
            // The bound 5 is inclusive, giving six iterations that match chkSizeNumber0 through
            // chkSizeNumber5 exactly. A larger bound would look up a name that was never created
            // and crash on the null below. A smaller bound would leave boxes unwired and visible.
            for (int i = 0; i <= 5; i++)
            {
                // Controls.Find with true searches the main form recursively, so these boxes are
                // reached only if they sit somewhere under m_oMainFormObject. If no match is
                // found, FirstOrDefault yields null and the next line throws. If a name is
                // duplicated, only the first match is wired.
                m_oFormControl = m_oMainFormObject.Controls.Find("chkSizeNumber" + i.ToString(), true).FirstOrDefault() as CheckBox;
                // Every numbered box in this group shares chkSizelAllSelect_CheckedChanged, which
                // is a different handler from the one on the all-select box.
                m_oFormControl.Click += new EventHandler(chkSizelAllSelect_CheckedChanged);
                m_oFormControl.Visible = false;
            }
        }

        /// <summary>
        /// Mirrors the big/small group with odd/even split captions. It creates "全" plus
        /// chkSingleDoubleNumber0 to chkSingleDoubleNumber5 at the same positions, and hides them
        /// all.
        /// </summary>
        private void AlwaysColorSingleDoubleNumberCheckBox(System.Windows.Forms.Panel p_pnlBetNumber)
        {
            CheckBox m_oFormControl = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), new object[] { 10f, 75, 35, "chkSingleDoubleNumberAllSelect", 42, 24, 79, "全", p_pnlBetNumber }) as CheckBox;
            m_oFormControl.Click += new EventHandler(chkSingleDoubleNumberAllSelect_CheckedChanged);
            m_oFormControl.Visible = false;
            // These positions match the big/small group exactly, so the two groups overlap if they
            // are shown on the same panel at once.
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), new object[] { 10f, 125, 35, "chkSingleDoubleNumber0", 42, 24, 69, "全单", p_pnlBetNumber });
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), new object[] { 10f, 205, 35, "chkSingleDoubleNumber1", 42, 24, 68, "4单1双", p_pnlBetNumber });
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), new object[] { 10f, 285, 35, "chkSingleDoubleNumber2", 42, 24, 67, "3单2双", p_pnlBetNumber });
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), new object[] { 10f, 125, 75, "chkSingleDoubleNumber3", 42, 24, 69, "2单3双", p_pnlBetNumber });
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), new object[] { 10f, 205, 75, "chkSingleDoubleNumber4", 42, 24, 68, "1单4双", p_pnlBetNumber });
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), new object[] { 10f, 285, 75, "chkSingleDoubleNumber5", 42, 24, 67, "全双", p_pnlBetNumber });
            // Six iterations (0 to 5 inclusive), matching the six numbered boxes created above.
            for (int i = 0; i <= 5; i++)
            {
                m_oFormControl = m_oMainFormObject.Controls.Find("chkSingleDoubleNumber" + i.ToString(), true).FirstOrDefault() as CheckBox;
                // The numbered odd/even boxes share
                // chkSingleDoubleNumberCancelAllSelect_CheckedChanged. The all-select box has its
                // own handler.
                m_oFormControl.Click += new EventHandler(chkSingleDoubleNumberCancelAllSelect_CheckedChanged);
                m_oFormControl.Visible = false;
            }
        }

        /// <summary>
        /// Creates the "全" box and 46 sum boxes named chkAddedValue0 to chkAddedValue45 in a
        /// five-column grid, then hides the sum boxes. The all-select box is not hidden here.
        /// </summary>
        private void AlwaysColorAddedValueCheckBox(System.Windows.Forms.Panel p_pnlBetNumber)
        {
            // The all-select box takes the first grid cell (85, 35), so the first row holds only
            // four sum boxes, starting at 130.
            CheckBox m_oFormControl = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), new object[] { 10f, 85, 35, "chkAddedValueAllSelect", 42, 24, 107, "全", p_pnlBetNumber }) as CheckBox;
            // Only the Click handler is attached; unlike the size and odd/even groups, this
            // all-select box keeps whatever visibility Exec gave it.
            m_oFormControl.Click += new EventHandler(chkAddedValueAllSelect_CheckedChanged);
            // The columns are 85, 130, 175, 220 and 265 (step 45), and the rows run from 35 to 305
            // in steps of 30. For example, for sum 12: 12 - 4 = 8 boxes past the first row, so it
            // is row 8 / 5 = 1 below 65 and column 8 % 5 = 3. That gives (85 + 45*3, 65 + 30) =
            // (220, 95), matching chkAddedValue12.
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), new object[] { 10f, 130, 35, "chkAddedValue0", 36, 24, 79, "0", p_pnlBetNumber });
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), new object[] { 10f, 175, 35, "chkAddedValue1", 36, 24, 80, "1", p_pnlBetNumber });
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), new object[] { 10f, 220, 35, "chkAddedValue2", 36, 24, 81, "2", p_pnlBetNumber });
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), new object[] { 10f, 265, 35, "chkAddedValue3", 36, 24, 82, "3", p_pnlBetNumber });
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), new object[] { 10f, 85, 65, "chkAddedValue4", 36, 24, 83, "4", p_pnlBetNumber });
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), new object[] { 10f, 130, 65, "chkAddedValue5", 36, 24, 84, "5", p_pnlBetNumber });
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), new object[] { 10f, 175, 65, "chkAddedValue6", 36, 24, 85, "6", p_pnlBetNumber });
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), new object[] { 10f, 220, 65, "chkAddedValue7", 36, 24, 86, "7", p_pnlBetNumber });
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), new object[] { 10f, 265, 65, "chkAddedValue8", 36, 24, 87, "8", p_pnlBetNumber });
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), new object[] { 10f, 85, 95, "chkAddedValue9", 36, 24, 88, "9", p_pnlBetNumber });
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), new object[] { 10f, 130, 95, "chkAddedValue10", 36, 24, 89, "10", p_pnlBetNumber });
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), new object[] { 10f, 175, 95, "chkAddedValue11", 36, 24, 90, "11", p_pnlBetNumber });
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), new object[] { 10f, 220, 95, "chkAddedValue12", 36, 24, 91, "12", p_pnlBetNumber });
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), new object[] { 10f, 265, 95, "chkAddedValue13", 36, 24, 92, "13", p_pnlBetNumber });
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), new object[] { 10f, 85, 125, "chkAddedValue14", 36, 24, 93, "14", p_pnlBetNumber });
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), new object[] { 10f, 130, 125, "chkAddedValue15", 36, 24, 94, "15", p_pnlBetNumber });
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), new object[] { 10f, 175, 125, "chkAddedValue16", 36, 24, 95, "16", p_pnlBetNumber });
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), new object[] { 10f, 220, 125, "chkAddedValue17", 36, 24, 96, "17", p_pnlBetNumber });
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), new object[] { 10f, 265, 125, "chkAddedValue18", 36, 24, 97, "18", p_pnlBetNumber });
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), new object[] { 10f, 85, 155, "chkAddedValue19", 36, 24, 98, "19", p_pnlBetNumber });
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), new object[] { 10f, 130, 155, "chkAddedValue20", 36, 24, 99, "20", p_pnlBetNumber });
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), new object[] { 10f, 175, 155, "chkAddedValue21", 36, 24, 100, "21", p_pnlBetNumber });
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), new object[] { 10f, 220, 155, "chkAddedValue22", 36, 24, 101, "22", p_pnlBetNumber });
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), new object[] { 10f, 265, 155, "chkAddedValue23", 36, 24, 102, "23", p_pnlBetNumber });
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), new object[] { 10f, 85, 185, "chkAddedValue24", 36, 24, 103, "24", p_pnlBetNumber });
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), new object[] { 10f, 130, 185, "chkAddedValue25", 36, 24, 104, "25", p_pnlBetNumber });
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), new object[] { 10f, 175, 185, "chkAddedValue26", 36, 24, 105, "26", p_pnlBetNumber });
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), new object[] { 10f, 220, 185, "chkAddedValue27", 36, 24, 106, "27", p_pnlBetNumber });
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), new object[] { 10f, 265, 185, "chkAddedValue28", 36, 24, 107, "28", p_pnlBetNumber });
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), new object[] { 10f, 85, 215, "chkAddedValue29", 36, 24, 108, "29", p_pnlBetNumber });
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), new object[] { 10f, 130, 215, "chkAddedValue30", 36, 24, 109, "30", p_pnlBetNumber });
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), new object[] { 10f, 175, 215, "chkAddedValue31", 36, 24, 110, "31", p_pnlBetNumber });
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), new object[] { 10f, 220, 215, "chkAddedValue32", 36, 24, 111, "32", p_pnlBetNumber });
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), new object[] { 10f, 265, 215, "chkAddedValue33", 36, 24, 112, "33", p_pnlBetNumber });
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), new object[] { 10f, 85, 245, "chkAddedValue34", 36, 24, 113, "34", p_pnlBetNumber });
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), new object[] { 10f, 130, 245, "chkAddedValue35", 36, 24, 114, "35", p_pnlBetNumber });
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), new object[] { 10f, 175, 245, "chkAddedValue36", 36, 24, 115, "36", p_pnlBetNumber });
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), new object[] { 10f, 220, 245, "chkAddedValue37", 36, 24, 116, "37", p_pnlBetNumber });
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), new object[] { 10f, 265, 245, "chkAddedValue38", 36, 24, 117, "38", p_pnlBetNumber });
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), new object[] { 10f, 85, 275, "chkAddedValue39", 36, 24, 118, "39", p_pnlBetNumber });
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), new object[] { 10f, 130, 275, "chkAddedValue40", 36, 24, 119, "40", p_pnlBetNumber });
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), new object[] { 10f, 175, 275, "chkAddedValue41", 36, 24, 120, "41", p_pnlBetNumber });
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), new object[] { 10f, 220, 275, "chkAddedValue42", 36, 24, 121, "42", p_pnlBetNumber });
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), new object[] { 10f, 265, 275, "chkAddedValue43", 36, 24, 122, "43", p_pnlBetNumber });
            // The last row holds only sums 44 and 45, in the first two columns at y = 305.
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), new object[] { 10f, 85, 305, "chkAddedValue44", 36, 24, 123, "44", p_pnlBetNumber });
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), new object[] { 10f, 130, 305, "chkAddedValue45", 36, 24, 124, "45", p_pnlBetNumber });
            // The bound 45 is inclusive, giving 46 iterations that cover every sum box created
            // above.
            for (int i = 0; i <= 45; i++)
            {
                m_oFormControl = m_oMainFormObject.Controls.Find("chkAddedValue" + i.ToString(), true).FirstOrDefault() as CheckBox;
                // All sum boxes share chkCancelAddedValueAllSelect_CheckedChanged, while the
                // all-select box uses chkAddedValueAllSelect_CheckedChanged.
                m_oFormControl.Click += new EventHandler(chkCancelAddedValueAllSelect_CheckedChanged);
                m_oFormControl.Visible = false;
            }
        }

        /// <summary>
        /// Creates the "全" box and 15 Niu Niu result boxes, chkNiuNiu0 to chkNiuNiu14, on the same
        /// five-column grid as the sum group, and hides only the numbered boxes.
        /// </summary>
        private void AlwaysColorNiuNiuCheckBox(System.Windows.Forms.Panel p_pnlBetNumber)
        {
            CheckBox m_oFormControl = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), new object[] { 10f, 85, 35, "chkNiuNiuAllSelect", 42, 24, 107, "全", p_pnlBetNumber }) as CheckBox;
            m_oFormControl.Click += new EventHandler(chkNiuNiuAllSelect_CheckedChanged);
            // Indexes 0 to 3 are the big, small, odd and even outcomes in the first row. Index 4
            // is the no-niu outcome. Indexes 5 to 13 count niu one to nine, and index 14 is niu
            // niu, alone in the fourth row at (85, 125).
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), new object[] { 10f, 130, 35, "chkNiuNiu0", 36, 24, 79, "牛大", p_pnlBetNumber });
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), new object[] { 10f, 175, 35, "chkNiuNiu1", 36, 24, 80, "牛小", p_pnlBetNumber });
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), new object[] { 10f, 220, 35, "chkNiuNiu2", 36, 24, 81, "牛单", p_pnlBetNumber });
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), new object[] { 10f, 265, 35, "chkNiuNiu3", 36, 24, 82, "牛双", p_pnlBetNumber });
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), new object[] { 10f, 85, 65, "chkNiuNiu4", 36, 24, 83, "无牛", p_pnlBetNumber });
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), new object[] { 10f, 130, 65, "chkNiuNiu5", 36, 24, 84, "牛一", p_pnlBetNumber });
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), new object[] { 10f, 175, 65, "chkNiuNiu6", 36, 24, 85, "牛二", p_pnlBetNumber });
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), new object[] { 10f, 220, 65, "chkNiuNiu7", 36, 24, 86, "牛三", p_pnlBetNumber });
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), new object[] { 10f, 265, 65, "chkNiuNiu8", 36, 24, 87, "牛四", p_pnlBetNumber });
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), new object[] { 10f, 85, 95, "chkNiuNiu9", 36, 24, 88, "牛五", p_pnlBetNumber });
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), new object[] { 10f, 130, 95, "chkNiuNiu10", 36, 24, 89, "牛六", p_pnlBetNumber });
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), new object[] { 10f, 175, 95, "chkNiuNiu11", 36, 24, 90, "牛七", p_pnlBetNumber });
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), new object[] { 10f, 220, 95, "chkNiuNiu12", 36, 24, 91, "牛八", p_pnlBetNumber });
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), new object[] { 10f, 265, 95, "chkNiuNiu13", 36, 24, 92, "牛九", p_pnlBetNumber });
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), new object[] { 10f, 85, 125, "chkNiuNiu14", 36, 24, 93, "牛牛", p_pnlBetNumber });
            // Fifteen iterations (0 to 14 inclusive), one per Niu Niu box. Each lookup depends on
            // the names built above, with no gaps.
            for (int i = 0; i <= 14; i++)
            {
                m_oFormControl = m_oMainFormObject.Controls.Find("chkNiuNiu" + i.ToString(), true).FirstOrDefault() as CheckBox;
                m_oFormControl.Click += new EventHandler(chkCancelNiuNiuAllSelect_CheckedChanged);
                m_oFormControl.Visible = false;
            }
        }

        /// <summary>
        /// Creates the "全" box and three Long Hu boxes for dragon, tiger and tie in the first grid
        /// row, and hides only those three.
        /// </summary>
        private void AlwaysColorLongHuCheckBox(System.Windows.Forms.Panel p_pnlBetNumber)
        {
            CheckBox m_oFormControl = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), new object[] { 10f, 85, 35, "chkLongHuAllSelect", 42, 24, 107, "全", p_pnlBetNumber }) as CheckBox;
            m_oFormControl.Click += new EventHandler(chkLongHuAllSelect_CheckedChanged);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), new object[] { 10f, 130, 35, "chkLongHu0", 36, 24, 79, "龙", p_pnlBetNumber });
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), new object[] { 10f, 175, 35, "chkLongHu1", 36, 24, 80, "虎", p_pnlBetNumber });
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), new object[] { 10f, 220, 35, "chkLongHu2", 36, 24, 81, "和", p_pnlBetNumber });

            // This loop uses an exclusive bound (i < 3), while the other groups use inclusive
            // bounds. Either way it yields exactly three iterations, for chkLongHu0 to chkLongHu2.
            for (int i = 0; i < 3; i++)
            {
                m_oFormControl = m_oMainFormObject.Controls.Find("chkLongHu" + i.ToString(), true).FirstOrDefault() as CheckBox;
                // The three boxes share chkCancelLongHuAllSelect_CheckedChanged; the all-select
                // box uses chkLongHuAllSelect_CheckedChanged.
                m_oFormControl.Click += new EventHandler(chkCancelLongHuAllSelect_CheckedChanged);
                m_oFormControl.Visible = false;
            }
        }

        /// <summary>
        /// Adds five digit-position boxes, 万 千 百 十 个, to m_oMainFormObject.pnlProgramDetail instead
        /// of a caller-supplied panel. It attaches no handlers and hides all five.
        /// </summary>
        private void AlwaysColorOptionalDigitsCheckBox()
        {
            // The local variable is reused for each box only so it can be hidden right after it is
            // created. Each box sits at y = 315, and the second value steps 36 per box, from 320
            // to 464.
            CheckBox m_oFormControl = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), new object[] { 9f, 320, 315, "chkOptionalMillion", 39, 21, 14, "万", m_oMainFormObject.pnlProgramDetail }) as CheckBox;
            m_oFormControl.Visible = false;
            m_oFormControl = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), new object[] { 9f, 356, 315, "chkOptionalThousand", 39, 21, 15, "千", m_oMainFormObject.pnlProgramDetail }) as CheckBox;
            m_oFormControl.Visible = false;
            m_oFormControl = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), new object[] { 9f, 392, 315, "chkOptionalHundred", 39, 21, 16, "百", m_oMainFormObject.pnlProgramDetail }) as CheckBox;
            m_oFormControl.Visible = false;
            m_oFormControl = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), new object[] { 9f, 428, 315, "chkOptionalTen", 39, 21, 17, "十", m_oMainFormObject.pnlProgramDetail }) as CheckBox;
            m_oFormControl.Visible = false;
            // The last box is named chkOptionalDigits although its caption is 个. Code that looks
            // these boxes up must use these exact names.
            m_oFormControl = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), new object[] { 9f, 464, 315, "chkOptionalDigits", 39, 21, 18, "个", m_oMainFormObject.pnlProgramDetail }) as CheckBox;
            m_oFormControl.Visible = false;
        }
    }
}
