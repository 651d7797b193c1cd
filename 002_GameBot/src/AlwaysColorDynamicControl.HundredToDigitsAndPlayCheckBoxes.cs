/*
 * Builds the bet-number check boxes for one panel, with one method for each bet kind: hundreds,
 * tens and units digits, three rows of size, odd and even options, sum options, stud hands,
 * baccarat and special numbers. Each method asks m_oDynamicControlExec.Exec to create an
 * all-select box and the group's option boxes on the given panel. It then finds each option box
 * again by name through the main form's control tree and hooks its Click to the group's shared
 * cancel handler. The lookup loops rebuild names from a prefix plus an index, so the names passed
 * to Exec and the loop ranges must stay in step. Most boxes are made invisible right after they
 * are wired.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;

namespace GameBot
{
    public partial class AlwaysColorDynamicControl
    {
	    /// <summary>
	    /// Creates the hundreds group: one all-select box and ten digit boxes named chkHundred0 to
	    /// chkHundred9. It then hooks every digit box to chkHundredCancelAllSelect_CheckedChanged
	    /// and hides it. Call it once per form, because a second call creates boxes with the same
	    /// names and the name lookup would keep returning the first ones.
	    /// </summary>
	    private void AlwaysColorHundredCheckBox(Panel p_pnlBetNumber)
	    {
		    // Exec's result is cast with as, so if it returns anything but a CheckBox the variable
		    // is null and the Click subscription below throws NullReferenceException.
		    CheckBox checkBox = m_oDynamicControlExec.Exec(
			    Convert.ToUInt16(eExec_DynamicControl.CheckBox),
			    10f, 65, 157, "chkHundredAllSelect", 36, 24, 10, "全", p_pnlBetNumber) as CheckBox;
		    // The handler is attached to Click, not CheckedChanged, so it runs when the user
		    // clicks the box but not when code sets Checked. Handlers that tick other boxes in
		    // code therefore do not set each other off.
		    checkBox.Click += new EventHandler(chkHundredAllSelect_CheckedChanged);
		    checkBox.Visible = false;
		
		    // The digit calls follow a grid pattern: the third argument steps by 40 from 105 to
		    // 265, digits 0 to 4 share 157 in the fourth argument and digits 5 to 9 share 185. The
		    // other groups reuse this pattern with their own second value.
		    m_oDynamicControlExec.Exec(
			    Convert.ToUInt16(eExec_DynamicControl.CheckBox),
			    10f, 105, 157, "chkHundred0", 36, 24, 32, "0", p_pnlBetNumber);
		    m_oDynamicControlExec.Exec(
			    Convert.ToUInt16(eExec_DynamicControl.CheckBox),
			    10f, 145, 157, "chkHundred1", 36, 24, 33, "1", p_pnlBetNumber);
		    m_oDynamicControlExec.Exec(
			    Convert.ToUInt16(eExec_DynamicControl.CheckBox),
			    10f, 185, 157, "chkHundred2", 36, 24, 34, "2", p_pnlBetNumber);
		    m_oDynamicControlExec.Exec(
			    Convert.ToUInt16(eExec_DynamicControl.CheckBox),
			    10f, 225, 157, "chkHundred3", 36, 24, 35, "3", p_pnlBetNumber);
		    m_oDynamicControlExec.Exec(
			    Convert.ToUInt16(eExec_DynamicControl.CheckBox),
			    10f, 265, 157, "chkHundred4", 36, 24, 36, "4", p_pnlBetNumber);
		    m_oDynamicControlExec.Exec(
			    Convert.ToUInt16(eExec_DynamicControl.CheckBox),
			    10f, 105, 185, "chkHundred5", 36, 24, 37, "5", p_pnlBetNumber);
		    m_oDynamicControlExec.Exec(
			    Convert.ToUInt16(eExec_DynamicControl.CheckBox),
			    10f, 145, 185, "chkHundred6", 36, 24, 38, "6", p_pnlBetNumber);
		    m_oDynamicControlExec.Exec(
			    Convert.ToUInt16(eExec_DynamicControl.CheckBox),
			    10f, 185, 185, "chkHundred7", 36, 24, 39, "7", p_pnlBetNumber);
		    m_oDynamicControlExec.Exec(
			    Convert.ToUInt16(eExec_DynamicControl.CheckBox),
			    10f, 225, 185, "chkHundred8", 36, 24, 40, "8", p_pnlBetNumber);
		    m_oDynamicControlExec.Exec(
			    Convert.ToUInt16(eExec_DynamicControl.CheckBox),
			    10f, 265, 185, "chkHundred9", 36, 24, 41, "9", p_pnlBetNumber);
		    // The bound is inclusive, so i runs 0 through 9 and matches the ten names created
		    // above. A name outside that range would come back null from the lookup.
		    for (int i = 0; i <= 9; i++)
		    {
			    // Controls.Find with true searches every nested child of the main form. The box is
			    // found only if the panel already sits somewhere under m_oMainFormObject. If no
			    // match is found, FirstOrDefault yields null and the next line throws.
			    checkBox = m_oMainFormObject.Controls.Find("chkHundred" + i, true).FirstOrDefault() as CheckBox;
			    checkBox.Click += new EventHandler(chkHundredCancelAllSelect_CheckedChanged);
			    checkBox.Visible = false;
		    }
	    }

	    /// <summary>
	    /// Builds the tens group the same way as the hundreds group, using names chkTen0 to chkTen9
	    /// and the chkTen handlers. Its two digit rows use 215 and 243 in place of 157 and 185.
	    /// </summary>
	    private void AlwaysColorTenCheckBox(Panel p_pnlBetNumber)
	    {
		    CheckBox checkBox = m_oDynamicControlExec.Exec(
			    Convert.ToUInt16(eExec_DynamicControl.CheckBox),
			    10f, 65, 215, "chkTenAllSelect", 36, 24, 10, "全", p_pnlBetNumber) as CheckBox;
		    checkBox.Click += new EventHandler(chkTenAllSelect_CheckedChanged);
		
		    m_oDynamicControlExec.Exec(
			    Convert.ToUInt16(eExec_DynamicControl.CheckBox),
			    10f, 105, 215, "chkTen0", 36, 24, 43, "0", p_pnlBetNumber);
		    m_oDynamicControlExec.Exec(
			    Convert.ToUInt16(eExec_DynamicControl.CheckBox),
			    10f, 145, 215, "chkTen1", 36, 24, 44, "1", p_pnlBetNumber);
		    m_oDynamicControlExec.Exec(
			    Convert.ToUInt16(eExec_DynamicControl.CheckBox),
			    10f, 185, 215, "chkTen2", 36, 24, 45, "2", p_pnlBetNumber);
		    m_oDynamicControlExec.Exec(
			    Convert.ToUInt16(eExec_DynamicControl.CheckBox),
			    10f, 225, 215, "chkTen3", 36, 24, 46, "3", p_pnlBetNumber);
		    m_oDynamicControlExec.Exec(
			    Convert.ToUInt16(eExec_DynamicControl.CheckBox),
			    10f, 265, 215, "chkTen4", 36, 24, 47, "4", p_pnlBetNumber);
		    m_oDynamicControlExec.Exec(
			    Convert.ToUInt16(eExec_DynamicControl.CheckBox),
			    10f, 105, 243, "chkTen5", 36, 24, 48, "5", p_pnlBetNumber);
		    m_oDynamicControlExec.Exec(
			    Convert.ToUInt16(eExec_DynamicControl.CheckBox),
			    10f, 145, 243, "chkTen6", 36, 24, 49, "6", p_pnlBetNumber);
		    m_oDynamicControlExec.Exec(
			    Convert.ToUInt16(eExec_DynamicControl.CheckBox),
			    10f, 185, 243, "chkTen7", 36, 24, 50, "7", p_pnlBetNumber);
		    m_oDynamicControlExec.Exec(
			    Convert.ToUInt16(eExec_DynamicControl.CheckBox),
			    10f, 225, 243, "chkTen8", 36, 24, 51, "8", p_pnlBetNumber);
		    m_oDynamicControlExec.Exec(
			    Convert.ToUInt16(eExec_DynamicControl.CheckBox),
			    10f, 265, 243, "chkTen9", 36, 24, 52, "9", p_pnlBetNumber);
		    for (int i = 0; i <= 9; i++)
		    {
			    // Looks up the same chkTen names created above. Each box found receives the tens
			    // cancel handler.
			    checkBox = m_oMainFormObject.Controls.Find("chkTen" + i, true).FirstOrDefault() as CheckBox;
			    checkBox.Click += new EventHandler(chkTenCancelAllSelect_CheckedChanged);
			    checkBox.Visible = false;
		    }
	    }
	
	    /// <summary>
	    /// Builds the units group the same way, using names chkDigits0 to chkDigits9 and the
	    /// chkDigits handlers. Its two digit rows use 273 and 301.
	    /// </summary>
	    private void AlwaysColorDigitsCheckBox(Panel p_pnlBetNumber)
	    {
		    CheckBox checkBox = m_oDynamicControlExec.Exec(
			    Convert.ToUInt16(eExec_DynamicControl.CheckBox),
			    10f, 65, 273, "chkDigitsAllSelect", 36, 24, 10, "全", p_pnlBetNumber) as CheckBox;
		    checkBox.Click += new EventHandler(chkDigitsAllSelect_CheckedChanged);
		    checkBox.Visible = false;
		
		    m_oDynamicControlExec.Exec(
			    Convert.ToUInt16(eExec_DynamicControl.CheckBox),
			    10f, 105, 273, "chkDigits0", 36, 24, 54, "0", p_pnlBetNumber);
		    m_oDynamicControlExec.Exec(
			    Convert.ToUInt16(eExec_DynamicControl.CheckBox),
			    10f, 145, 273, "chkDigits1", 36, 24, 55, "1", p_pnlBetNumber);
		    m_oDynamicControlExec.Exec(
			    Convert.ToUInt16(eExec_DynamicControl.CheckBox),
			    10f, 185, 273, "chkDigits2", 36, 24, 56, "2", p_pnlBetNumber);
		    m_oDynamicControlExec.Exec(
			    Convert.ToUInt16(eExec_DynamicControl.CheckBox),
			    10f, 225, 273, "chkDigits3", 36, 24, 57, "3", p_pnlBetNumber);
		    m_oDynamicControlExec.Exec(
			    Convert.ToUInt16(eExec_DynamicControl.CheckBox),
			    10f, 265, 273, "chkDigits4", 36, 24, 58, "4", p_pnlBetNumber);
		    m_oDynamicControlExec.Exec(
			    Convert.ToUInt16(eExec_DynamicControl.CheckBox),
			    10f, 105, 301, "chkDigits5", 36, 24, 59, "5", p_pnlBetNumber);
		    m_oDynamicControlExec.Exec(
			    Convert.ToUInt16(eExec_DynamicControl.CheckBox),
			    10f, 145, 301, "chkDigits6", 36, 24, 60, "6", p_pnlBetNumber);
		    m_oDynamicControlExec.Exec(
			    Convert.ToUInt16(eExec_DynamicControl.CheckBox),
			    10f, 185, 301, "chkDigits7", 36, 24, 61, "7", p_pnlBetNumber);
		    m_oDynamicControlExec.Exec(
			    Convert.ToUInt16(eExec_DynamicControl.CheckBox),
			    10f, 225, 301, "chkDigits8", 36, 24, 62, "8", p_pnlBetNumber);
		    m_oDynamicControlExec.Exec(
			    Convert.ToUInt16(eExec_DynamicControl.CheckBox),
			    10f, 265, 301, "chkDigits9", 36, 24, 63, "9", p_pnlBetNumber);
		    for (int i = 0; i <= 9; i++)
		    {
			    checkBox = m_oMainFormObject.Controls.Find("chkDigits" + i, true).FirstOrDefault() as CheckBox;
			    checkBox.Click += new EventHandler(chkDigitsCancelAllSelect_CheckedChanged);
			    checkBox.Visible = false;
		    }
	    }
	
	    /// <summary>
	    /// Builds three independent rows. Each row has its own all-select box and four option
	    /// boxes. All twelve option boxes share one numbered prefix, chkSizeOrSingleOrDouble1 to
	    /// 12, and only their index decides which row's cancel handler they get. Indexes 1 to 4 go
	    /// to row one, 5 to 8 to row two and 9 to 12 to row three.
	    /// </summary>
	    private void AlwaysColorSizeOrSingleOrDoubleCheckBox(Panel p_pnlBetNumber)
	    {
		    // Each row's all-select box has its own name suffix and its own handler (One, Two,
		    // Three), so selecting all in one row is handled apart from the other rows.
		    CheckBox checkBox = m_oDynamicControlExec.Exec(
			    Convert.ToUInt16(eExec_DynamicControl.CheckBox),
			    10f, 75, 35, "chkSizeAllSelect1", 42, 24, 79, "全", p_pnlBetNumber) as CheckBox;
		    checkBox.Click += new EventHandler(chkSizeAllSelectOne_CheckedChanged);
		
		    checkBox = m_oDynamicControlExec.Exec(
			    Convert.ToUInt16(eExec_DynamicControl.CheckBox),
			    10f, 75, 105, "chkSizeAllSelect2", 42, 24, 80, "全", p_pnlBetNumber) as CheckBox;
		    checkBox.Click += new EventHandler(chkSizeAllSelectTwo_CheckedChanged);
		
		    checkBox = m_oDynamicControlExec.Exec(
			    Convert.ToUInt16(eExec_DynamicControl.CheckBox),
			    10f, 75, 175, "chkSizeAllSelect3", 42, 24, 80, "全", p_pnlBetNumber) as CheckBox;
		    checkBox.Click += new EventHandler(chkSizeAllSelectThree_CheckedChanged);

		    // The first row's four options sit at fourth argument 35, the same value as the row's
		    // all-select box. The later rows repeat this at 105 and 175.
		    m_oDynamicControlExec.Exec(
			    Convert.ToUInt16(eExec_DynamicControl.CheckBox),
			    10f, 125, 35, "chkSizeOrSingleOrDouble1", 42, 24, 69, "大", p_pnlBetNumber);
		    m_oDynamicControlExec.Exec(
			    Convert.ToUInt16(eExec_DynamicControl.CheckBox),
			    10f, 165, 35, "chkSizeOrSingleOrDouble2", 42, 24, 68, "小", p_pnlBetNumber);
		    m_oDynamicControlExec.Exec(
			    Convert.ToUInt16(eExec_DynamicControl.CheckBox),
			    10f, 205, 35, "chkSizeOrSingleOrDouble3", 42, 24, 67, "单", p_pnlBetNumber);
		    m_oDynamicControlExec.Exec(
			    Convert.ToUInt16(eExec_DynamicControl.CheckBox),
			    10f, 245, 35, "chkSizeOrSingleOrDouble4", 42, 24, 66, "双", p_pnlBetNumber);

		    m_oDynamicControlExec.Exec(
			    Convert.ToUInt16(eExec_DynamicControl.CheckBox),
			    10f, 125, 105, "chkSizeOrSingleOrDouble5", 42, 24, 75, "大", p_pnlBetNumber);
		    m_oDynamicControlExec.Exec(
			    Convert.ToUInt16(eExec_DynamicControl.CheckBox),
			    10f, 165, 105, "chkSizeOrSingleOrDouble6", 42, 24, 74, "小", p_pnlBetNumber);
		    m_oDynamicControlExec.Exec(
			    Convert.ToUInt16(eExec_DynamicControl.CheckBox),
			    10f, 205, 105, "chkSizeOrSingleOrDouble7", 42, 24, 73, "单", p_pnlBetNumber);
		    m_oDynamicControlExec.Exec(
			    Convert.ToUInt16(eExec_DynamicControl.CheckBox),
			    10f, 245, 105, "chkSizeOrSingleOrDouble8", 42, 24, 72, "双", p_pnlBetNumber);

		    m_oDynamicControlExec.Exec(
			    Convert.ToUInt16(eExec_DynamicControl.CheckBox),
			    10f, 125, 175, "chkSizeOrSingleOrDouble9", 42, 24, 75, "大", p_pnlBetNumber);
		    m_oDynamicControlExec.Exec(
			    Convert.ToUInt16(eExec_DynamicControl.CheckBox),
			    10f, 165, 175, "chkSizeOrSingleOrDouble10", 42, 24, 74, "小", p_pnlBetNumber);
		    m_oDynamicControlExec.Exec(
			    Convert.ToUInt16(eExec_DynamicControl.CheckBox),
			    10f, 205, 175, "chkSizeOrSingleOrDouble11", 42, 24, 73, "单", p_pnlBetNumber);
		    m_oDynamicControlExec.Exec(
			    Convert.ToUInt16(eExec_DynamicControl.CheckBox),
			    10f, 245, 175, "chkSizeOrSingleOrDouble12", 42, 24, 72, "双", p_pnlBetNumber);

		    // Binds indexes 1 to 4 to the row-one cancel handler. For example,
		    // chkSizeOrSingleOrDouble3 has i = 3, falls in this loop and gets
		    // chkSizeCancelAllSelectOne_CheckedChanged. Renumbering a created box without changing
		    // these ranges moves it to another row's handler.
		    for (int i = 1; i <= 4; i++)
		    {
			    checkBox = m_oMainFormObject.Controls.Find("chkSizeOrSingleOrDouble" + i, true).FirstOrDefault() as CheckBox;
			    checkBox.Click += new EventHandler(chkSizeCancelAllSelectOne_CheckedChanged);
			    checkBox.Visible = false;
		    }
		
		    // Binds indexes 5 to 8 to the row-two handler. For example, chkSizeOrSingleOrDouble6
		    // is found here with i = 6.
		    for (int i = 5; i <= 8; i++)
		    {
			    checkBox = m_oMainFormObject.Controls.Find("chkSizeOrSingleOrDouble" + i, true).FirstOrDefault() as CheckBox;
			    checkBox.Click += new EventHandler(chkSizeCancelAllSelectTwo_CheckedChanged);
			    checkBox.Visible = false;
		    }

		    // Binds indexes 9 to 12 to the row-three handler. These three ranges together cover
		    // all twelve created names exactly once.
		    for (int i = 9; i <= 12; i++)
		    {
			    checkBox = m_oMainFormObject.Controls.Find("chkSizeOrSingleOrDouble" + i, true).FirstOrDefault() as CheckBox;
			    checkBox.Click += new EventHandler(chkSizeCancelAllSelectThree_CheckedChanged);
			    checkBox.Visible = false;
		    }
	    }
		
	    /// <summary>
	    /// Builds a single sum group with eight options. The first row holds the four single labels
	    /// and the second row holds the four combined labels. All eight share one all-select
	    /// handler and one cancel handler.
	    /// </summary>
	    private void AlwaysColorSumSizeOrSingleOrDoubleCheckBox(Panel p_pnlBetNumber)
	    {
		    // This uses a different name from the size rows' all-select boxes, even though it
		    // passes the same placement values. That keeps the two sets of boxes apart for the
		    // name lookup.
		    CheckBox checkBox = m_oDynamicControlExec.Exec(
			    Convert.ToUInt16(eExec_DynamicControl.CheckBox),
			    10f, 75, 35, "chkSumSizeAllSelect", 42, 24, 79, "全", p_pnlBetNumber) as CheckBox;
		    checkBox.Click += new EventHandler(chkSumSizeAllSelect_CheckedChanged);
		    checkBox.Visible = false;

		    m_oDynamicControlExec.Exec(
			    Convert.ToUInt16(eExec_DynamicControl.CheckBox),
			    10f, 125, 35, "chkSumSizeOrSingleOrDouble1", 42, 24, 69, "大", p_pnlBetNumber);
		    m_oDynamicControlExec.Exec(
			    Convert.ToUInt16(eExec_DynamicControl.CheckBox),
			    10f, 165, 35, "chkSumSizeOrSingleOrDouble2", 42, 24, 68, "小", p_pnlBetNumber);
		    m_oDynamicControlExec.Exec(
			    Convert.ToUInt16(eExec_DynamicControl.CheckBox),
			    10f, 205, 35, "chkSumSizeOrSingleOrDouble3", 42, 24, 67, "单", p_pnlBetNumber);
		    m_oDynamicControlExec.Exec(
			    Convert.ToUInt16(eExec_DynamicControl.CheckBox),
			    10f, 245, 35, "chkSumSizeOrSingleOrDouble4", 42, 24, 66, "双", p_pnlBetNumber);
		
		    // The combined options continue the same name prefix with indexes 5 to 8, so the
		    // single loop below covers both rows.
		    m_oDynamicControlExec.Exec(
			    Convert.ToUInt16(eExec_DynamicControl.CheckBox),
			    10f, 125, 105, "chkSumSizeOrSingleOrDouble5", 42, 24, 75, "大单", p_pnlBetNumber);
		    m_oDynamicControlExec.Exec(
			    Convert.ToUInt16(eExec_DynamicControl.CheckBox),
			    10f, 165, 105, "chkSumSizeOrSingleOrDouble6", 42, 24, 74, "大双", p_pnlBetNumber);
		    m_oDynamicControlExec.Exec(
			    Convert.ToUInt16(eExec_DynamicControl.CheckBox),
			    10f, 205, 105, "chkSumSizeOrSingleOrDouble7", 42, 24, 73, "小单", p_pnlBetNumber);
		    m_oDynamicControlExec.Exec(
			    Convert.ToUInt16(eExec_DynamicControl.CheckBox),
			    10f, 245, 105, "chkSumSizeOrSingleOrDouble8", 42, 24, 72, "小双", p_pnlBetNumber);
		    // Covers indexes 1 to 8, which takes in both the single and the combined options. Each
		    // of them gets chkSumSizeCancelAllSelect_CheckedChanged and is hidden.
		    for (int i = 1; i <= 8; i++)
		    {
			    checkBox = m_oMainFormObject.Controls.Find("chkSumSizeOrSingleOrDouble" + i, true).FirstOrDefault() as CheckBox;
			    checkBox.Click += new EventHandler(chkSumSizeCancelAllSelect_CheckedChanged);
			    checkBox.Visible = false;
		    }
	    }
	
	    /// <summary>
	    /// Builds the stud group: an all-select box plus five hand options, chkStud1 to chkStud5.
	    /// Three options are laid out at 35 and two at 105, and all five share one cancel handler.
	    /// </summary>
	    private void AlwaysColorStudCheckBox(Panel p_pnlBetNumber)
	    {
		    CheckBox checkBox = m_oDynamicControlExec.Exec(
			    Convert.ToUInt16(eExec_DynamicControl.CheckBox),
			    10f, 75, 35, "chkStudAllSelect", 42, 24, 79, "全", p_pnlBetNumber) as CheckBox;
		    checkBox.Click += new EventHandler(chkStudAllSelect_CheckedChanged);
		    checkBox.Visible = false;
		
		    m_oDynamicControlExec.Exec(
			    Convert.ToUInt16(eExec_DynamicControl.CheckBox),
			    10f, 125, 35, "chkStud1", 42, 24, 69, "顺子", p_pnlBetNumber);
		    m_oDynamicControlExec.Exec(
			    Convert.ToUInt16(eExec_DynamicControl.CheckBox),
			    10f, 185, 35, "chkStud2", 42, 24, 68, "三条", p_pnlBetNumber);
		    m_oDynamicControlExec.Exec(
			    Convert.ToUInt16(eExec_DynamicControl.CheckBox),
			    10f, 245, 35, "chkStud3", 42, 24, 67, "两对", p_pnlBetNumber);

		    m_oDynamicControlExec.Exec(
			    Convert.ToUInt16(eExec_DynamicControl.CheckBox),
			    10f, 125, 105, "chkStud4", 42, 24, 66, "一对", p_pnlBetNumber);
		    m_oDynamicControlExec.Exec(
			    Convert.ToUInt16(eExec_DynamicControl.CheckBox),
			    10f, 185, 105, "chkStud5", 42, 24, 75, "单牌", p_pnlBetNumber);
		    // Starts at 1 because the stud names are numbered from 1. The bound of 5 matches the
		    // five boxes created above.
		    for (int i = 1; i <= 5; i++)
		    {
			    checkBox = m_oMainFormObject.Controls.Find("chkStud" + i, true).FirstOrDefault() as CheckBox;
			    checkBox.Click += new EventHandler(chkStudCancelAllSelect_CheckedChanged);
			    checkBox.Visible = false;
		    }
	    }
	
	    /// <summary>
	    /// Builds the baccarat group the same way as the stud group, with five options named
	    /// chkBaccarat1 to chkBaccarat5. Three sit in the first row and two in the second.
	    /// </summary>
	    private void AlwaysColorBaccaratCheckBox(Panel p_pnlBetNumber)
	    {
		    CheckBox checkBox = m_oDynamicControlExec.Exec(
			    Convert.ToUInt16(eExec_DynamicControl.CheckBox),
			    10f, 75, 35, "chkBaccaratAllSelect", 42, 24, 79, "全", p_pnlBetNumber) as CheckBox;
		    checkBox.Click += new EventHandler(chkBaccaratAllSelect_CheckedChanged);
		    checkBox.Visible = false;
		
		    m_oDynamicControlExec.Exec(
			    Convert.ToUInt16(eExec_DynamicControl.CheckBox),
			    10f, 125, 35, "chkBaccarat1", 42, 24, 69, "庄", p_pnlBetNumber);
		    m_oDynamicControlExec.Exec(
			    Convert.ToUInt16(eExec_DynamicControl.CheckBox),
			    10f, 185, 35, "chkBaccarat2", 42, 24, 68, "和", p_pnlBetNumber);
		    m_oDynamicControlExec.Exec(
			    Convert.ToUInt16(eExec_DynamicControl.CheckBox),
			    10f, 245, 35, "chkBaccarat3", 42, 24, 67, "闲", p_pnlBetNumber);

		    m_oDynamicControlExec.Exec(
			    Convert.ToUInt16(eExec_DynamicControl.CheckBox),
			    10f, 125, 105, "chkBaccarat4", 42, 24, 66, "庄对", p_pnlBetNumber);
		    m_oDynamicControlExec.Exec(
			    Convert.ToUInt16(eExec_DynamicControl.CheckBox),
			    10f, 185, 105, "chkBaccarat5", 42, 24, 75, "闲对", p_pnlBetNumber);
		    // Each of the five baccarat options is found by name, hooked to
		    // chkBaccaratCancelAllSelect_CheckedChanged and hidden.
		    for (int i = 1; i <= 5; i++)
		    {
			    checkBox = m_oMainFormObject.Controls.Find("chkBaccarat" + i, true).FirstOrDefault() as CheckBox;
			    checkBox.Click += new EventHandler(chkBaccaratCancelAllSelect_CheckedChanged);
			    checkBox.Visible = false;
		    }
	    }
	
	    /// <summary>
	    /// Builds the special-number group, which has three options in a single row. Unlike the
	    /// stud and baccarat groups, these names are numbered from 0 (chkSpecialNumber0 to 2), and
	    /// the third argument steps by 80 instead of 60.
	    /// </summary>
	    private void AlwaysColorSpecialNumberCheckBox(Panel p_pnlBetNumber)
	    {
		    CheckBox checkBox = m_oDynamicControlExec.Exec(
			    Convert.ToUInt16(eExec_DynamicControl.CheckBox),
			    10f, 75, 35, "chkSpecialNumberAllSelect", 42, 24, 79, "全", p_pnlBetNumber) as CheckBox;
		    checkBox.Click += new EventHandler(chkSpecialNumberAllSelect_CheckedChanged);
		    checkBox.Visible = false;
		
		    m_oDynamicControlExec.Exec(
			    Convert.ToUInt16(eExec_DynamicControl.CheckBox),
			    10f, 125, 35, "chkSpecialNumber0", 42, 24, 69, "豹子", p_pnlBetNumber);
		    m_oDynamicControlExec.Exec(
			    Convert.ToUInt16(eExec_DynamicControl.CheckBox),
			    10f, 205, 35, "chkSpecialNumber1", 42, 24, 68, "顺子", p_pnlBetNumber);
		    m_oDynamicControlExec.Exec(
			    Convert.ToUInt16(eExec_DynamicControl.CheckBox),
			    10f, 285, 35, "chkSpecialNumber2", 42, 24, 67, "对子", p_pnlBetNumber);
		    // Runs from 0 to 2 to match the zero-based names. Starting at 1 would leave
		    // chkSpecialNumber0 without its cancel handler and still visible.
		    for (int i = 0; i <= 2; i++)
		    {
			    checkBox = m_oMainFormObject.Controls.Find("chkSpecialNumber" + i, true).FirstOrDefault() as CheckBox;
			    checkBox.Click += new EventHandler(chkSpecialNumberCancelAllSelect_CheckedChanged);
			    checkBox.Visible = false;
		    }
	    }
    }
}
