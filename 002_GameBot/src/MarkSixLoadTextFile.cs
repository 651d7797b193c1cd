/*
 * Restores a saved Mark Six betting plan into the main form's controls. The plan is chosen by the
 * key in the third cell of the current row of dgvProgramList. MarkSixLoadPlayClassTextFile fills
 * the shared fields from the entry in BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST and sets which
 * multiplier controls are visible. It then picks one loader from the fourth cell of that row. The
 * random-number loader passes each group of codes to a check method, which ticks checkboxes by
 * building control names from a prefix plus an index. Controls are looked up by name on each call
 * and are not cached.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    /// <summary>
    /// Holds only the form reference, so every method reads and writes the live controls of that
    /// form.
    /// </summary>
    public class MarkSixLoadTextFile
    {
        /// <summary>
        /// The form whose controls, grids and fields every method here reads from and writes to.
        /// </summary>
        MainForm m_oMainFormObject;

        /// <summary>
        /// The form must already hold its controls, because each method looks them up by name when
        /// it runs.
        /// </summary>
        public MarkSixLoadTextFile(MainForm p_oMainFormObject)
        {
            this.m_oMainFormObject = p_oMainFormObject;
        }

        /// <summary>
        /// Entry point and the only public loader. It does nothing when the plan dictionary is
        /// empty or does not contain the key in the current row's third cell. Otherwise it fills
        /// the play-class combo boxes, money mode, multiplier and follow-up settings, and then
        /// hands off to one type-specific loader.
        /// </summary>
        public void MarkSixLoadPlayClassTextFile()
        {
            // Controls.Find with searchAllChildren true searches nested containers as well.
            // FirstOrDefault returns null when no control has that name, and "as" also gives null
            // when the found control is of another type.
            ComboBox l_oCboPlayHeader = this.m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
            ComboBox l_oCboMoneyMode = this.m_oMainFormObject.Controls.Find("cboMoneyMode", true).FirstOrDefault() as ComboBox;
            ComboBox l_oCboBetDoubleMode = this.m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;

            TextBox l_oTxtFreeMultiple = this.m_oMainFormObject.Controls.Find("txtFreeMultiple", true).FirstOrDefault() as TextBox;
            NumericUpDown l_oNudMultiple = this.m_oMainFormObject.Controls.Find("nudMultiple", true).FirstOrDefault() as NumericUpDown;
            NumericUpDown l_oNudTimeVote = this.m_oMainFormObject.Controls.Find("nudTimeVote", true).FirstOrDefault() as NumericUpDown;
            NumericUpDown l_oNudTimeVoteAdditional = this.m_oMainFormObject.Controls.Find("nudTimeVoteAdditional", true).FirstOrDefault() as NumericUpDown;
            NumericUpDown l_oNudLimitMaxMultiple = this.m_oMainFormObject.Controls.Find("nudLimitMaxMultiple", true).FirstOrDefault() as NumericUpDown;

            RichTextBox l_oRtfPreviewNumber = this.m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

            CheckBox l_oIsTimesVote = this.m_oMainFormObject.Controls.Find("chkIsTimesVote", true).FirstOrDefault() as CheckBox;
            CheckBox l_oIsRepeatDouble = this.m_oMainFormObject.Controls.Find("chkIsRepeatDouble", true).FirstOrDefault() as CheckBox;
            CheckBox l_oIsFreeMultiple = this.m_oMainFormObject.Controls.Find("chkIsFreeMultiple", true).FirstOrDefault() as CheckBox;

            Label l_oLabMultiple = this.m_oMainFormObject.Controls.Find("labMultiple", true).FirstOrDefault() as Label;
            Label l_oLabTimesVoteInfo = this.m_oMainFormObject.Controls.Find("labTimesVoteInfo", true).FirstOrDefault() as Label;
            Label l_oLabTimesVoteInfo2 = this.m_oMainFormObject.Controls.Find("labTimesVoteInfo2", true).FirstOrDefault() as Label;
            Label l_oLabTimeVoteSelect = this.m_oMainFormObject.Controls.Find("labTimeVoteSelect", true).FirstOrDefault() as Label;
            Label l_oLabDoubleMode = this.m_oMainFormObject.Controls.Find("labDoubleMode", true).FirstOrDefault() as Label;
            Label l_oLabFreeDoubleMode = this.m_oMainFormObject.Controls.Find("labFreeDoublePrompt", true).FirstOrDefault() as Label;

            // The key is the text of the third cell of dgvProgramList.CurrentRow. The same
            // expression is evaluated again for every lookup below, so all of them read the same
            // plan only while the current row stays unchanged.
            if (BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST.Count > 0 && BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST.ContainsKey(this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()))
            {
                // The preview box is emptied first, so text from a plan shown earlier does not
                // stay next to the new one.
                l_oRtfPreviewNumber.Text = "";
                this.m_oMainFormObject.txtProgramName.Text = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stProjectFileName;


                this.m_oMainFormObject.m_stIsSelectClass = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stProjectName;
                this.m_oMainFormObject.cboPlayClass.SelectedItem = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stProjectName;
                // The header, type and denomination are selected in that order.
                // MarkSixRandNumberLoadTextFile later reads cboPlayDenomination.SelectedItem to
                // choose its check method, so these selections have to come before the
                // type-specific loader runs.
                l_oCboPlayHeader.SelectedItem = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stMethodTitle;
                ComboBox l_oCboPlayTypes = this.m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                ComboBox l_oCboPlayDenomination = this.m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
                l_oCboPlayTypes.SelectedItem = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stMethodType;
                l_oCboPlayDenomination.SelectedItem = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stMethodName;
                // iBetMode is stored counting from 1 and SelectedIndex counts from 0. For example,
                // a stored 2 selects the second entry, index 1.
                l_oCboMoneyMode.SelectedIndex = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iBetMode - 1;

                // The multiplier is converted to decimal because NumericUpDown.Value is a decimal.
                l_oNudMultiple.Value = Convert.ToDecimal(BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iBetDouble);
                l_oIsTimesVote.Checked = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].isContiuneDouble;
                // Each of the three option checkboxes is given the colour stored under the
                // "contextlab" key of the user's colour table.
                l_oIsTimesVote.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"];
                l_oIsRepeatDouble.Checked = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].isRepeatDouble;
                l_oIsRepeatDouble.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"];
                l_oIsFreeMultiple.Checked = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].isFreeDouble;
                l_oIsFreeMultiple.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"];
                // The free-multiplier text is copied as stored, whether or not free mode is turned
                // on.
                l_oTxtFreeMultiple.Text = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stNowFreeDouble;

                // Visibility depends on the checkbox state just loaded. When continuous doubling
                // is on, the repeat and free checkboxes appear, and the free flag then chooses
                // between the text box and the numeric controls.
                if (l_oIsTimesVote.Checked)
                {
                    l_oIsRepeatDouble.Visible = true;
                    l_oIsFreeMultiple.Visible = true;

                    // Free mode shows only the free-multiplier text box and its prompt label. The
                    // fixed multiplier, the follow-up counts and the maximum-limit controls are
                    // hidden.
                    if (l_oIsFreeMultiple.Checked)
                    {
                        l_oLabMultiple.Visible = false;
                        l_oLabFreeDoubleMode.Visible = true;
                        l_oLabTimeVoteSelect.Visible = false;
                        l_oLabTimesVoteInfo.Visible = false;
                        l_oLabTimesVoteInfo2.Visible = false;
                        l_oNudMultiple.Visible = false;
                        l_oNudTimeVote.Visible = false;
                        l_oNudTimeVoteAdditional.Visible = false;
                        l_oNudLimitMaxMultiple.Visible = false;
                        l_oTxtFreeMultiple.Visible = true;
                    }
                    else
                    {
                        // Without free mode, the numeric multiplier, the follow-up count, the
                        // added count and the maximum-limit controls are all shown, and the free
                        // text box is hidden.
                        l_oLabMultiple.Visible = true;
                        l_oLabFreeDoubleMode.Visible = false;
                        l_oLabTimeVoteSelect.Visible = true;
                        l_oLabTimesVoteInfo.Visible = true;
                        l_oLabTimesVoteInfo2.Visible = true;
                        l_oNudMultiple.Visible = true;
                        l_oNudTimeVote.Visible = true;
                        l_oNudTimeVoteAdditional.Visible = true;
                        l_oNudLimitMaxMultiple.Visible = true;
                        l_oTxtFreeMultiple.Visible = false;
                    }

                    // The double-mode combo box and its label are made visible for every class
                    // except the one compared here. For that class this branch leaves their
                    // visibility as it already was.
                    if (this.m_oMainFormObject.cboPlayClass.SelectedItem.ToString() != "随机出号")
                    {
                        l_oCboBetDoubleMode.Visible = true;
                        l_oLabDoubleMode.Visible = true;
                    }
                }
                else
                {
                    // With continuous doubling off, only the plain multiplier label and its
                    // numeric box stay visible. All follow-up, free-mode and double-mode controls
                    // are hidden.
                    l_oIsRepeatDouble.Visible = false;
                    l_oLabMultiple.Visible = true;
                    l_oLabFreeDoubleMode.Visible = false;
                    l_oLabTimeVoteSelect.Visible = false;
                    l_oLabTimesVoteInfo.Visible = false;
                    l_oLabTimesVoteInfo2.Visible = false;
                    l_oNudMultiple.Visible = true;
                    l_oNudTimeVote.Visible = false;
                    l_oNudTimeVoteAdditional.Visible = false;
                    l_oNudLimitMaxMultiple.Visible = false;
                    l_oCboBetDoubleMode.Visible = false;
                    l_oLabDoubleMode.Visible = false;
                    l_oIsFreeMultiple.Visible = false;
                    l_oTxtFreeMultiple.Visible = false;
                }

                // These three values are loaded whatever the visibility, so hidden controls still
                // hold the plan's settings. NumericUpDown.Value throws ArgumentOutOfRangeException
                // when a value lies outside the control's Minimum and Maximum.
                l_oNudTimeVote.Value = Convert.ToDecimal(BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iContiuneDoubleNum);
                l_oNudTimeVoteAdditional.Value = Convert.ToDecimal(BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iContiuneAddNum);
                l_oNudLimitMaxMultiple.Value = Convert.ToDecimal(BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].dNowMaxBetDouble);

                // The fourth cell of the current row chooses the loader. When the text matches
                // none of the three cases, no type-specific data is loaded, and the shared fields
                // above stay filled.
                switch (this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[3].Value.ToString())
                {
                    case "定码轮换":
                        this.MarkSixCodeTransformLoadTextFile();
                        break;
                    case "随机出号":
                        this.MarkSixRandNumberLoadTextFile();
                        break;
                    case "开某投某":
                        this.MarkSixOpenVoteLoadTextFile();
                        break;
                }
            }
        }


        /// <summary>
        /// Appends one row to dgvCodeRotationNumberList for each ';'-separated entry in
        /// stSelectCode. It then restores the change-number rule and the double-mode index.
        /// </summary>
        private void MarkSixCodeTransformLoadTextFile()
        {
            ComboBox l_oCboBetChangeNumberRule = this.m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
            ComboBox l_oCboBetDoubleMode = this.m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;
            DataGridView l_oDgvCodeRotationNumberList = this.m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
            string[] l_stAstBarNumber;
            // The third column's values come from splitting iBetNum's text on ';'. They are read
            // by the same index i as the code entries.
            string[] l_stAstBarPassNumber = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iBetNum.ToString().Split(';');
            l_stAstBarNumber = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stSelectCode.Split(';');
            for (int i = 0; i < l_stAstBarNumber.Length; i++)
            {
                // The first cell numbers the row as the current row count plus one, so on an empty
                // grid the rows read 1, 2, 3. Spaces inside an entry become '&', so "1 2 3" is
                // shown as "1&2&3". Rows are added after any rows already in the grid.
                l_oDgvCodeRotationNumberList.Rows.Add(new object[] { l_oDgvCodeRotationNumberList.Rows.Count + 1, l_stAstBarNumber[i].Replace(" ", "&"), l_stAstBarPassNumber[i] });
            }
            // Both combo box indexes are stored zero-based and assigned directly, without the
            // minus-one step used for money mode.
            l_oCboBetChangeNumberRule.SelectedIndex = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iChangeNumberRule;
            l_oCboBetDoubleMode.SelectedIndex = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iDoubleType;
        }

        /// <summary>
        /// Restores a random-number plan. It shows the bet count, fills the numeric boxes numbered
        /// from 0 from the '|'-separated counts, and then ticks the selected options with the check
        /// method that fits the chosen denomination.
        /// </summary>
        private void MarkSixRandNumberLoadTextFile()
        {
            ComboBox l_oCboPlayTypes = this.m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
            ComboBox l_oCboPlayDenomination = this.m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
            NumericUpDown l_oNudRandNumber;

            Label l_oLabNoteNumberCount = this.m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;

            // The bet count is shown followed by a unit suffix, so 12 is shown as "12 注".
            l_oLabNoteNumberCount.Text = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iBetNum + " 注";

            // The string is split on '|' rather than ';'. Entry i goes to the control named
            // "nudRandNumber" plus i, so "3|5" sets nudRandNumber0 to 3 and nudRandNumber1 to 5.
            // Convert.ToInt32 throws FormatException on an entry that is not a number.
            string[] l_stAstBarNumber = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stRandomCount.Split('|');
            for (int i = 0; i < l_stAstBarNumber.Length; i++)
            {
                l_oNudRandNumber = this.m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;
                int l_iVal = Convert.ToInt32(l_stAstBarNumber[i]);
                // A value outside the control's Minimum and Maximum is skipped, and the control
                // keeps its previous value. Assigning it would throw ArgumentOutOfRangeException.
                if (l_iVal <= l_oNudRandNumber.Maximum && l_iVal >= l_oNudRandNumber.Minimum)
                {
                    l_oNudRandNumber.Value = l_iVal;
                }
            }

            // The selected codes are also split on '|'. Each group may hold several
            // space-separated tokens, which the check methods split further.
            string[] l_stAstCheckBarNumbers = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stSelectCode.Split('|');

            // The denomination chosen earlier in MarkSixLoadPlayClassTextFile decides which
            // checkbox family the tokens refer to. Several position labels share the
            // number-checkbox method.
            if (l_oCboPlayDenomination.SelectedItem != null)
            {
                switch (l_oCboPlayDenomination.SelectedItem.ToString())
                {
                    case "特码直选":
                    case "正一":
                    case "正二":
                    case "正三":
                    case "正四":
                    case "正五":
                    case "正六":
                        this.MarkSixSpecialCodeDirectSelectionCheck(l_stAstCheckBarNumbers);
                        break;
                    case "特码生肖":
                        this.MarkSixSpecialCodeZodiacCheck(l_stAstCheckBarNumbers);
                        break;
                    case "特码波色":
                        this.MarkSixSpecialCodeWaveCheck(l_stAstCheckBarNumbers);
                        break;
                    case "特码大小单双":
                    case "总和大小单双":
                        this.MarkSixSpecialCodeSizeTypeCheck(l_stAstCheckBarNumbers);
                        break;
                    case "特码尾数":
                        this.MarkSixSpecialCodeWeiShuCheck(l_stAstCheckBarNumbers);
                        break;
                }
            }
            else
                this.MarkSixSpecialCodeDirectSelectionCheck(l_stAstCheckBarNumbers);
        }

        /// <summary>
        /// Restores an open-vote plan into rows that already exist in dgvOpenVoteBetNumberList.
        /// Select and deselect codes are written by row position, and the first-column checkbox is
        /// ticked in each row whose second cell matches a prize code.
        /// </summary>
        private void MarkSixOpenVoteLoadTextFile()
        {
            CheckBox l_oChkOpenVoteSelectAll = this.m_oMainFormObject.Controls.Find("chkOpenVoteSelectAll", true).FirstOrDefault() as CheckBox;
            ComboBox l_oCboBetChangeNumberRule = this.m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
            ComboBox l_oCboBetDoubleMode = this.m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;
            DataGridView l_oDgvOpenVoteBetNumberList = this.m_oMainFormObject.Controls.Find("dgvOpenVoteBetNumberList", true).FirstOrDefault() as DataGridView;


            // The select-all checkbox is cleared before individual rows are ticked. The rows
            // ticked below then stand for the plan's prize codes alone.
            l_oChkOpenVoteSelectAll.Checked = false;

            string[] l_stSelectCode = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stSelectCode.Split(';');
            string[] l_stDeSelectCode = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stDeSelectCode.Split(';');
            string[] l_stPrizeCode = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stPrizeSelectCode.Split(';');
            // Row i of the grid receives entry i of both lists, so the grid must already have at
            // least as many rows as there are select-code entries. The deselect list is indexed by
            // the same i. Spaces are shown as commas, so "1 2" becomes "1,2".
            for (int i = 0; i < l_stSelectCode.Length; i++)
            {
                l_oDgvOpenVoteBetNumberList.Rows[i].Cells[2].Value = l_stSelectCode[i].Replace(" ", ",");
                l_oDgvOpenVoteBetNumberList.Rows[i].Cells[3].Value = l_stDeSelectCode[i].Replace(" ", ",");
            }
            // Each prize code is compared with the second cell of every row, and each matching row
            // is ticked. Rows ticked before this call are not cleared here.
            for (int i = 0; i < l_stPrizeCode.Length; i++)
            {
                foreach (DataGridViewRow item in l_oDgvOpenVoteBetNumberList.Rows)
                {
                    if (item.Cells[1].Value.ToString() == l_stPrizeCode[i])
                        item.Cells[0].Value = true;
                }
            }

            // Restores the same two zero-based combo box indexes as the code-rotation loader.
            l_oCboBetChangeNumberRule.SelectedIndex = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iChangeNumberRule;
            l_oCboBetDoubleMode.SelectedIndex = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iDoubleType;
        }

        /// <summary>
        /// Ticks the number checkboxes. Each space-separated token is parsed as a number n and
        /// mapped to the control "chkNumber" plus n minus 1. For example, "1 12" ticks chkNumber0
        /// and chkNumber11, and "01" parses to 1. Empty groups are skipped.
        /// </summary>
        private void MarkSixSpecialCodeDirectSelectionCheck(string[] p_nAstCheckBarNumber)
        {
            ComboBox l_oCboPlayHeader = this.m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
            ComboBox l_oCboPlayTypes = this.m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
            ComboBox l_oCboPlayDenomination = this.m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;

            CheckBox l_oChkNumber;
            string[] l_stAstBarNumber;
            string l_stNumberHeader = "";
            for (int i = 0; i < p_nAstCheckBarNumber.Length; i++)
            {
                l_stNumberHeader = "chkNumber";
                if (!string.IsNullOrEmpty(p_nAstCheckBarNumber[i]))
                {
                    //判斷代表號碼的選項是否為一個組合
                    l_stAstBarNumber = p_nAstCheckBarNumber[i].Split(' ');
                    int l_iNumber = 0;
                    for (int j = 0; j < l_stAstBarNumber.Length; j++)
                    {
                        // The TryParse result is not checked. A token that does not parse leaves
                        // the number at 0, so the name looked up ends in "-1".
                        int.TryParse(l_stAstBarNumber[j], out l_iNumber);
                        l_oChkNumber = this.m_oMainFormObject.Controls.Find(l_stNumberHeader + (l_iNumber - 1), true).FirstOrDefault() as CheckBox;

                        // The null check skips any name that matches no checkbox, such as a number
                        // beyond the last control. Boxes are only ever ticked here, never cleared.
                        if (l_oChkNumber != null)
                            l_oChkNumber.Checked = true;
                    }
                }
            }
        }

        /// <summary>
        /// Ticks the zodiac checkboxes. The switch maps each of the twelve labels to an index from
        /// 0 to 11 in the listed order, and the control "chkZodiac" plus that index is ticked.
        /// Empty groups are skipped.
        /// </summary>
        private void MarkSixSpecialCodeZodiacCheck(string[] p_nAstCheckBarNumber)
        {
            ComboBox l_oCboPlayHeader = this.m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
            ComboBox l_oCboPlayTypes = this.m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
            ComboBox l_oCboPlayDenomination = this.m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;

            CheckBox l_oChkZodiac;
            string[] l_stAstBarNumber;
            string l_stZodiacHeader = "";
            for (int i = 0; i < p_nAstCheckBarNumber.Length; i++)
            {
                l_stZodiacHeader = "chkZodiac";
                if (!string.IsNullOrEmpty(p_nAstCheckBarNumber[i]))
                {
                    l_stAstBarNumber = p_nAstCheckBarNumber[i].Split(' ');
                    int l_iNumber = 0;
                    for (int j = 0; j < l_stAstBarNumber.Length; j++)
                    {

                        switch (l_stAstBarNumber[j])
                        {
                            case "鼠":
                                l_iNumber = 0;
                                break;
                            case "牛":
                                l_iNumber = 1;
                                break;
                            case "虎":
                                l_iNumber = 2;
                                break;
                            case "兔":
                                l_iNumber = 3;
                                break;
                            case "龙":
                                l_iNumber = 4;
                                break;
                            case "蛇":
                                l_iNumber = 5;
                                break;
                            case "马":
                                l_iNumber = 6;
                                break;
                            case "羊":
                                l_iNumber = 7;
                                break;
                            case "猴":
                                l_iNumber = 8;
                                break;
                            case "鸡":
                                l_iNumber = 9;
                                break;
                            case "狗":
                                l_iNumber = 10;
                                break;
                            case "猪":
                                l_iNumber = 11;
                                break;
                            // An unlisted label falls to index 0, so it ticks the same box as the
                            // first label.
                            default:
                                l_iNumber = 0;
                                break;
                        }

                        // The name is rebuilt for every token. A missing control gives null, which
                        // the next check skips.
                        l_oChkZodiac = this.m_oMainFormObject.Controls.Find(l_stZodiacHeader + l_iNumber.ToString(), true).FirstOrDefault() as CheckBox;

                        if (l_oChkZodiac != null)
                            l_oChkZodiac.Checked = true;
                    }
                }
            }
        }

        /// <summary>
        /// Ticks the colour checkboxes. The three single-colour labels map to indexes 0 to 2, and
        /// the six colour-and-size labels map to indexes 3 to 8, each ticking "chkWave" plus the
        /// index. Empty groups are skipped.
        /// </summary>
        private void MarkSixSpecialCodeWaveCheck(string[] p_nAstCheckBarNumber)
        {
            ComboBox l_oCboPlayHeader = this.m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
            ComboBox l_oCboPlayTypes = this.m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
            ComboBox l_oCboPlayDenomination = this.m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;

            CheckBox l_oChkWave;
            string[] l_stAstBarNumber;
            string l_stWaveHeader = "";
            for (int i = 0; i < p_nAstCheckBarNumber.Length; i++)
            {
                l_stWaveHeader = "chkWave";
                if (!string.IsNullOrEmpty(p_nAstCheckBarNumber[i]))
                {
                    l_stAstBarNumber = p_nAstCheckBarNumber[i].Split(' ');
                    int l_iNumber = 0;
                    for (int j = 0; j < l_stAstBarNumber.Length; j++)
                    {
                        switch (l_stAstBarNumber[j])
                        {
                            case "红波":
                                l_iNumber = 0;
                                break;
                            case "蓝波":
                                l_iNumber = 1;
                                break;
                            case "绿波":
                                l_iNumber = 2;
                                break;
                            case "红大":
                                l_iNumber = 3;
                                break;
                            case "红小":
                                l_iNumber = 4;
                                break;
                            case "蓝大":
                                l_iNumber = 5;
                                break;
                            case "蓝小":
                                l_iNumber = 6;
                                break;
                            case "绿大":
                                l_iNumber = 7;
                                break;
                            case "绿小":
                                l_iNumber = 8;
                                break;
                            // Any label not listed maps to index 0, the same box as the first
                            // colour.
                            default:
                                l_iNumber = 0;
                                break;
                        }

                        // Tokens that share an index tick the same box again, which has no further
                        // effect.
                        l_oChkWave = this.m_oMainFormObject.Controls.Find(l_stWaveHeader + l_iNumber.ToString(), true).FirstOrDefault() as CheckBox;

                        if (l_oChkWave != null)
                            l_oChkWave.Checked = true;
                    }
                }
            }

        }

        /// <summary>
        /// Ticks the last-digit checkboxes. Labels made of a digit from 0 to 9 with the suffix map
        /// to the index equal to that digit, so "7尾" ticks chkWeiShu7. Empty groups are skipped.
        /// </summary>
        private void MarkSixSpecialCodeWeiShuCheck(string[] p_nAstCheckBarNumber)
        {
            ComboBox l_oCboPlayHeader = this.m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
            ComboBox l_oCboPlayTypes = this.m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
            ComboBox l_oCboPlayDenomination = this.m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;

            CheckBox l_oChkWeiShu;
            string[] l_stAstBarNumber;
            string l_stWeiShuHeader = "";
            for (int i = 0; i < p_nAstCheckBarNumber.Length; i++)
            {
                l_stWeiShuHeader = "chkWeiShu";
                if (!string.IsNullOrEmpty(p_nAstCheckBarNumber[i]))
                {
                    l_stAstBarNumber = p_nAstCheckBarNumber[i].Split(' ');
                    int l_iNumber = 0;
                    for (int j = 0; j < l_stAstBarNumber.Length; j++)
                    {
                        switch (l_stAstBarNumber[j])
                        {
                            case "0尾":
                                l_iNumber = 0;
                                break;
                            case "1尾":
                                l_iNumber = 1;
                                break;
                            case "2尾":
                                l_iNumber = 2;
                                break;
                            case "3尾":
                                l_iNumber = 3;
                                break;
                            case "4尾":
                                l_iNumber = 4;
                                break;
                            case "5尾":
                                l_iNumber = 5;
                                break;
                            case "6尾":
                                l_iNumber = 6;
                                break;
                            case "7尾":
                                l_iNumber = 7;
                                break;
                            case "8尾":
                                l_iNumber = 8;
                                break;
                            case "9尾":
                                l_iNumber = 9;
                                break;
                            // An unrecognised label maps to 0, which is the same index as the "0尾"
                            // label.
                            default:
                                l_iNumber = 0;
                                break;
                        }

                        // The lookup may return null when the form has no control for that index,
                        // and the check below guards against that.
                        l_oChkWeiShu = this.m_oMainFormObject.Controls.Find(l_stWeiShuHeader + l_iNumber.ToString(), true).FirstOrDefault() as CheckBox;

                        if (l_oChkWeiShu != null)
                            l_oChkWeiShu.Checked = true;
                    }
                }
            }

        }

        /// <summary>
        /// Ticks the size and parity checkboxes for both denominations sent here. The four labels
        /// map to indexes 0 to 3 in the order listed, each ticking "chkSizeType" plus the index.
        /// Empty groups are skipped.
        /// </summary>
        private void MarkSixSpecialCodeSizeTypeCheck(string[] p_nAstCheckBarNumber)
        {
            ComboBox l_oCboPlayHeader = this.m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
            ComboBox l_oCboPlayTypes = this.m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
            ComboBox l_oCboPlayDenomination = this.m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;

            CheckBox l_oChkSizeType;
            string[] l_stAstBarNumber;
            string l_stSizeTypeHeader = "";
            for (int i = 0; i < p_nAstCheckBarNumber.Length; i++)
            {
                l_stSizeTypeHeader = "chkSizeType";
                if (!string.IsNullOrEmpty(p_nAstCheckBarNumber[i]))
                {
                    l_stAstBarNumber = p_nAstCheckBarNumber[i].Split(' ');
                    int l_iNumber = 0;
                    for (int j = 0; j < l_stAstBarNumber.Length; j++)
                    {
                        switch (l_stAstBarNumber[j])
                        {
                            case "大":
                                l_iNumber = 0;
                                break;
                            case "小":
                                l_iNumber = 1;
                                break;
                            case "单":
                                l_iNumber = 2;
                                break;
                            case "双":
                                l_iNumber = 3;
                                break;

                            // A token matching none of the four labels falls back to index 0, the
                            // same box as the first label.
                            default:
                                l_iNumber = 0;
                                break;
                        }

                        // The same checkbox set serves both the special-code and the sum
                        // denominations, because the caller routes both labels to this method.
                        l_oChkSizeType = this.m_oMainFormObject.Controls.Find(l_stSizeTypeHeader + l_iNumber.ToString(), true).FirstOrDefault() as CheckBox;

                        if (l_oChkSizeType != null)
                            l_oChkSizeType.Checked = true;
                    }
                }
            }

        }

    }
}
