/*
 * Restores a saved betting plan into the main form's controls. K3LoadPlayClassTextFile is the
 * entry point. It uses the text in cell 2 of dgvProgramList's current row as a key into
 * BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST, fills the shared selectors, multiples and
 * checkboxes, and sets which of them are visible. It then hands off, by the text in cell 3, to the
 * code-rotation, random-number or open-vote loader. The random-number loader splits the saved
 * codes into groups and passes them to a K3Bar helper chosen by the selected play denomination and
 * type. Each helper ticks checkboxes found by a name prefix plus an index worked out from each
 * code.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    /// <summary>
    /// Holds only a reference to the main form. Every control it fills is looked up by name through
    /// Controls.Find with searchAllChildren set to true, so nested panels are searched too, and the
    /// first match is used. Nothing is cached between calls, so each load sees the form's current
    /// set of controls.
    /// </summary>
    public class K3LoadTextFile
    {
        /// <summary>
        /// The form whose controls are filled. It is set once in the constructor and read by every
        /// method here, both for named lookups and for the directly exposed members dgvProgramList,
        /// txtProgramName, cboPlayClass and m_stIsSelectClass.
        /// </summary>
        MainForm m_oMainFormObject;

        /// <summary>
        /// Stores the form reference without checking it. A null form surfaces only later, when a
        /// load method first calls Controls.Find on it.
        /// </summary>
        public K3LoadTextFile(MainForm p_oMainFormObject)
        {
            this.m_oMainFormObject = p_oMainFormObject;
        }

        #region "K3开彩玩法"

        /// <summary>
        /// Loads the plan selected in dgvProgramList into the shared part of the form, then calls
        /// the loader for the plan's class. Needs a current row whose cell 2 holds the plan key and
        /// whose cell 3 holds the class text. The lookups below use the "as" cast, so a control
        /// that is missing or of another type gives null. Every control named here is then written
        /// to, so the method expects all of them to exist on the form.
        /// </summary>
        public void K3LoadPlayClassTextFile()
        {
            ComboBox l_oTempComboBox = this.m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
            ComboBox l_cboBetMode = this.m_oMainFormObject.Controls.Find("cboMoneyMode", true).FirstOrDefault() as ComboBox;
            ComboBox l_cboDoubleMode = this.m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;
            TextBox l_txtFreeMultiple = this.m_oMainFormObject.Controls.Find("txtFreeMultiple", true).FirstOrDefault() as TextBox;
            NumericUpDown l_nudMultiple = this.m_oMainFormObject.Controls.Find("nudMultiple", true).FirstOrDefault() as NumericUpDown;
            NumericUpDown l_nudTimeVote = this.m_oMainFormObject.Controls.Find("nudTimeVote", true).FirstOrDefault() as NumericUpDown;
            NumericUpDown l_nudTimeVoteAdditional = this.m_oMainFormObject.Controls.Find("nudTimeVoteAdditional", true).FirstOrDefault() as NumericUpDown;
            NumericUpDown l_nudLimitMaxMultiple = this.m_oMainFormObject.Controls.Find("nudLimitMaxMultiple", true).FirstOrDefault() as NumericUpDown;
            RichTextBox l_rtfPreviewNumber = this.m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
            CheckBox l_chkIsTimesVote = this.m_oMainFormObject.Controls.Find("chkIsTimesVote", true).FirstOrDefault() as CheckBox;
            CheckBox l_chkIsRepeatDouble = this.m_oMainFormObject.Controls.Find("chkIsRepeatDouble", true).FirstOrDefault() as CheckBox;
            CheckBox l_chkIsFreeMultiple = this.m_oMainFormObject.Controls.Find("chkIsFreeMultiple", true).FirstOrDefault() as CheckBox;
            Label m_labMultiple = this.m_oMainFormObject.Controls.Find("labMultiple", true).FirstOrDefault() as Label;
            Label m_labTimesVoteInfo = this.m_oMainFormObject.Controls.Find("labTimesVoteInfo", true).FirstOrDefault() as Label;
            Label m_labTimesVoteInfo2 = this.m_oMainFormObject.Controls.Find("labTimesVoteInfo2", true).FirstOrDefault() as Label;
            Label m_labTimeVoteSelect = this.m_oMainFormObject.Controls.Find("labTimeVoteSelect", true).FirstOrDefault() as Label;
            Label m_labDoubleMode = this.m_oMainFormObject.Controls.Find("labDoubleMode", true).FirstOrDefault() as Label;
            Label m_labFreeDoublePrompt = this.m_oMainFormObject.Controls.Find("labFreeDoublePrompt", true).FirstOrDefault() as Label;
            // Nothing happens if the key from cell 2 is not in the plan list, so the form keeps
            // whatever it showed before. The same key expression is evaluated again for every
            // field read below, so each read goes through the current row at the time of that
            // read.
            if (BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST.Count > 0 && BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST.ContainsKey(m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()))
            {
                // Clears the preview box before anything else is loaded, so text from a previously
                // shown plan does not stay next to this one.
                l_rtfPreviewNumber.Text = "";
                // The plan's stored file name is shown in the name box. The plan's project name is
                // written both to the form's m_stIsSelectClass field and to the play class
                // selector.
                m_oMainFormObject.txtProgramName.Text = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stProjectFileName;
                m_oMainFormObject.m_stIsSelectClass = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stProjectName;
                // Selections are applied from the broadest to the narrowest: play class, then
                // header, then play type (cboPlayTypes), then denomination (cboPlayDenomination).
                // The random-number loader later reads cboPlayTypes and cboPlayDenomination to
                // choose its checkbox helper. Those two must therefore be set here before the
                // dispatch at the end of this method.
                m_oMainFormObject.cboPlayClass.SelectedItem = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stProjectName;
                l_oTempComboBox.SelectedItem = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stMethodTitle;
                ComboBox l_cboPlayTypes = this.m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                ComboBox l_cboPlay = this.m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
                l_cboPlayTypes.SelectedItem = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stMethodType;
                l_cboPlay.SelectedItem = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stMethodName;
                // iBetMode is stored counting from 1 while SelectedIndex counts from 0. So
                // iBetMode 1 selects the first money mode and 3 selects the third. A stored 0
                // gives -1, which a ComboBox accepts as no selection. Any lower value, or one past
                // the item count, makes the setter throw ArgumentOutOfRangeException.
                l_cboBetMode.SelectedIndex = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iBetMode - 1;
                // NumericUpDown.Value throws ArgumentOutOfRangeException when the value lies
                // outside the control's Minimum and Maximum. So the stored multiple must fit that
                // range. The random-number loader checks its range first, but this assignment does
                // not.
                l_nudMultiple.Value = Convert.ToDecimal(BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iBetDouble);
                l_chkIsTimesVote.Checked = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].isContiuneDouble;
                // The three mode checkboxes take the same foreground color, read from the user's
                // color table under the key "contextlab".
                l_chkIsTimesVote.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"];
                l_chkIsRepeatDouble.Checked = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].isRepeatDouble;
                l_chkIsRepeatDouble.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"];
                l_chkIsFreeMultiple.Checked = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].isFreeDouble;
                l_chkIsFreeMultiple.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"];
                // The free-multiple text is restored even when the free mode checkbox is off. The
                // value is there if the user switches that mode on later.
                l_txtFreeMultiple.Text = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stNowFreeDouble;
                // Visibility follows the two saved flags. If continuous betting is off, only the
                // plain multiple is shown. If it is on, the repeat and free checkboxes appear and
                // the free flag decides which fields come next. If free is set, only the
                // free-multiple text box and its prompt are shown. If not, the multiple,
                // time-vote, additional and max-multiple fields with their labels are shown.
                if (l_chkIsTimesVote.Checked)
                {//连续投注
                    l_chkIsRepeatDouble.Visible = true;
                    l_chkIsFreeMultiple.Visible = true;
                    // In free-multiple mode the multiple is typed as text, so every numeric field
                    // and its label is hidden and only the text box and prompt stay visible.
                    if (l_chkIsFreeMultiple.Checked)
                    {//免倍模式
                        m_labMultiple.Visible = false;
                        m_labFreeDoublePrompt.Visible = true;
                        m_labTimeVoteSelect.Visible = false;
                        m_labTimesVoteInfo.Visible = false;
                        m_labTimesVoteInfo2.Visible = false;
                        l_nudMultiple.Visible = false;
                        l_nudTimeVote.Visible = false;
                        l_nudTimeVoteAdditional.Visible = false;
                        l_nudLimitMaxMultiple.Visible = false;
                        l_txtFreeMultiple.Visible = true;
                    }
                    else
                    {
                        // Continuous betting with fixed multiples: the label and numeric fields
                        // for the multiple, the time-vote counts and the max multiple are shown,
                        // and the free-multiple text box is hidden.
                        m_labMultiple.Visible = true;
                        m_labFreeDoublePrompt.Visible = false;
                        m_labTimeVoteSelect.Visible = true;
                        m_labTimesVoteInfo.Visible = true;
                        m_labTimesVoteInfo2.Visible = true;
                        l_nudMultiple.Visible = true;
                        l_nudTimeVote.Visible = true;
                        l_nudTimeVoteAdditional.Visible = true;
                        l_nudLimitMaxMultiple.Visible = true;
                        l_txtFreeMultiple.Visible = false;
                    }
                    // The double-mode selector is shown only when the play class is not "随机出号".
                    // For that class this branch leaves the selector's visibility as it already
                    // was rather than hiding it. The check reads cboPlayClass.SelectedItem, which
                    // was set from the plan above.
                    if (m_oMainFormObject.cboPlayClass.SelectedItem.ToString() != "随机出号")
                    {
                        l_cboDoubleMode.Visible = true;
                        m_labDoubleMode.Visible = true;
                    }
                }
                else
                {
                    // Single-round betting: all continuous-betting options are hidden, including
                    // the double-mode selector and the free-multiple controls. Only the plain
                    // multiple and its label stay visible.
                    l_chkIsRepeatDouble.Visible = false;
                    m_labMultiple.Visible = true;
                    m_labFreeDoublePrompt.Visible = false;
                    m_labTimeVoteSelect.Visible = false;
                    m_labTimesVoteInfo.Visible = false;
                    l_nudMultiple.Visible = true;
                    l_nudTimeVote.Visible = false;
                    l_nudTimeVoteAdditional.Visible = false;
                    l_nudLimitMaxMultiple.Visible = false;
                    m_labTimesVoteInfo2.Visible = false;
                    l_cboDoubleMode.Visible = false;
                    m_labDoubleMode.Visible = false;
                    l_chkIsFreeMultiple.Visible = false;
                    l_txtFreeMultiple.Visible = false;
                }
                // These three values are written whatever the visibility above turned out to be.
                // If the user later turns on continuous betting, the hidden fields already hold
                // the plan's numbers. The same NumericUpDown range rule as for the multiple
                // applies to each value.
                l_nudTimeVote.Value = Convert.ToDecimal(BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iContiuneDoubleNum);
                l_nudTimeVoteAdditional.Value = Convert.ToDecimal(BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iContiuneAddNum);
                l_nudLimitMaxMultiple.Value = Convert.ToDecimal(BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].dNowMaxBetDouble);
                // The class-specific loader is chosen by the text in cell 3 of the grid row, not
                // by the plan's stored project name. Any other text loads nothing beyond the
                // shared fields above. All three loaders read the same plan entry again through
                // cell 2 of the current row.
                switch (m_oMainFormObject.dgvProgramList.CurrentRow.Cells[3].Value.ToString())
                {
                    case "定码轮换":
                        this.K3CodeTransformLoadTextFile();
                        break;
                    case "随机出号":
                        this.K3RandNumberLoadTextFile();
                        break;
                    case "开某投某":
                        this.P3OpenVoteLoadTextFile();
                        break;
                }
            }
        }
        /// <summary>
        /// 定码轮换（方案加载）
        /// </summary>
        private void K3CodeTransformLoadTextFile()
        {
            // Code rotation: fills dgvCodeRotationNumberList with one row per saved code and
            // restores the rule and double-mode selectors. The row number is the grid's current
            // row count plus one. The grid is not cleared here, so numbering continues after any
            // rows it already holds.
            ComboBox l_cboBetChangeNoteNumberRole = this.m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;//投注模式
            ComboBox l_cboDoubleMode = this.m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;//倍投模式
            DataGridView l_dgvCodeRotationNumberList = this.m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;//号码列表
            // Both fields are split on ';' into parallel lists, and entry i of the bet counts goes
            // with entry i of the codes. Example: a plan whose codes are "1 2;3 4" and whose
            // bet-count text is "5;6". An empty grid then receives rows (1, "1&2", "5") and (2,
            // "3&4", "6"). The bet-count list must have at least as many entries as the code list,
            // or indexing it throws IndexOutOfRangeException.
            string[] l_stAstBetNumber = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iBetNum.ToString().Split(';');
            string[] l_stAstCodeRotationNumber = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stSelectCode.Split(';');
            for (int i = 0; i < l_stAstCodeRotationNumber.Length; i++)
            {
                // Spaces inside a saved code are shown as '&' in the grid, so "1 2" becomes "1&2".
                l_dgvCodeRotationNumberList.Rows.Add(new object[] { l_dgvCodeRotationNumberList.Rows.Count + 1, l_stAstCodeRotationNumber[i].Replace(" ", "&"), l_stAstBetNumber[i] });
            }
            // Unlike iBetMode in the entry method, iChangeNumberRule and iDoubleType are used
            // directly as 0-based indices with no adjustment, so each must be -1 or a valid item
            // index.
            l_cboBetChangeNoteNumberRole.SelectedIndex = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iChangeNumberRule;
            l_cboDoubleMode.SelectedIndex = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iDoubleType;
        }
        /// <summary>
        /// 随机出号（方案加载）
        /// </summary>
        private void K3RandNumberLoadTextFile()
        {
            // Random numbers: restores the note count, the per-slot counts and the ticked codes.
            // The two combo boxes read here are the play type and denomination that
            // K3LoadPlayClassTextFile has just set. Their current selections decide which K3Bar
            // helper interprets the saved codes.
            ComboBox l_oTempComboBox = this.m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
            ComboBox l_oTempComboBox1 = this.m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
            NumericUpDown l_testRawText;
            Label l_m_labNoteNum = this.m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
            // The label shows the plan's bet count followed by the unit "注". A count of 12 reads
            // "12 注".
            l_m_labNoteNum.Text = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iBetNum + " 注";
            // stRandomCount holds one count per slot, separated by '|'. Piece i goes into the
            // control named nudRandNumber followed by i. So "3|10" targets nudRandNumber0 with 3
            // and nudRandNumber1 with 10. Each piece must be integer text for Convert.ToInt32, and
            // a control with each such name must exist.
            string[] l_stAstRandomNumber = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stRandomCount.Split('|');
            for (int i = 0; i < l_stAstRandomNumber.Length; i++)
            {
                l_testRawText = this.m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;
                int iTempRandNum = Convert.ToInt32(l_stAstRandomNumber[i]);
                // A count outside the control's Minimum and Maximum is skipped rather than
                // assigned, which avoids the exception the Value setter would raise. The control
                // then keeps its previous value. With Maximum 5, a saved 7 leaves the control
                // unchanged.
                if (iTempRandNum <= l_testRawText.Maximum && iTempRandNum >= l_testRawText.Minimum)
                {
                    l_testRawText.Value = iTempRandNum;
                }
            }
            // stSelectCode is split on '|' into groups. Each helper splits a group again on spaces
            // into single codes and ticks one checkbox per code. Empty groups are skipped by every
            // helper.
            string[] l_stAstCheckBarNumber = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stSelectCode.Split('|');
            // With no denomination selected, the codes are read as plain numbers by
            // K3BarNumberCheck, the same fallback used for any unlisted denomination.
            if (l_oTempComboBox1.SelectedItem != null)
            {
                switch (l_oTempComboBox1.SelectedItem.ToString())
                {
                    case "单选":
                    case "通选":
                        // For "单选" and "通选" the play type picks the table. "三连号", "半顺" and "杂六"
                        // have their own helpers. Any other type falls to K3BarSanTongCheck, whose
                        // table also covers three-different and two-digit codes.
                        if (l_oTempComboBox.SelectedItem.ToString() == "三连号")
                        {
                            this.K3BarSanLianHaoCheck(l_stAstCheckBarNumber);
                        }
                        else if (l_oTempComboBox.SelectedItem.ToString() == "半顺")
                        {
                            this.K3BarBanShunCheck(l_stAstCheckBarNumber);
                        }
                        else if (l_oTempComboBox.SelectedItem.ToString() == "杂六")
                        {
                            this.K3BarZaLiuCheck(l_stAstCheckBarNumber);
                        }
                        else
                        {
                            this.K3BarSanTongCheck(l_stAstCheckBarNumber);
                        }
                        break;
                    // "单式" uses the same 30-entry table as "二同号复选". "复式" uses
                    // K3BarErTongDuplexCheck, which spreads its two groups over the chkDareFirst
                    // and chkDareSecond sets.
                    case "单式":
                        this.K3BarErTongCheck(l_stAstCheckBarNumber);
                        break;
                    case "复式":
                        this.K3BarErTongDuplexCheck(l_stAstCheckBarNumber);
                        break;
                    // The three "猜N不出" variants share the guess-one-code loader, which subtracts
                    // one from each number to get the checkbox index.
                    case "猜一码":
                    case "猜1不出":
                    case "猜2不出":
                    case "猜3不出":
                        this.K3BarNumberCaiYiMaCheck(l_stAstCheckBarNumber);
                        break;
                    case "和值":
                        this.K3BarHeZhiCheck(l_stAstCheckBarNumber);
                        break;
                    // "复选" is split by play type. "二同号复选" reads pair-plus-single codes, and every
                    // other type reads single digits 1 to 6 through the three-different helper.
                    case "复选":
                        if (l_oTempComboBox.SelectedItem.ToString() == "二同号复选")
                        {
                            this.K3BarErTongCheck(l_stAstCheckBarNumber);
                        }
                        else
                        {
                            this.K3BarSanBuTongComplexCheck(l_stAstCheckBarNumber);
                        }
                        break;
                    case "胆拖":
                        this.K3BarSanBuTongDareCheck(l_stAstCheckBarNumber);
                        break;
                    case "全红":
                    case "全黑":
                        this.K3BarColorCheck(l_stAstCheckBarNumber);
                        break;
                    default:
                        this.K3BarNumberCheck(l_stAstCheckBarNumber);
                        break;
                }
            }
            else
            {
                this.K3BarNumberCheck(l_stAstCheckBarNumber);
            }
        }
        /// <summary>
        /// 开某投某（方案加载）
        /// </summary>
        private void P3OpenVoteLoadTextFile()
        {
            // Open-vote: writes the saved drawn and not-drawn codes into dgvOpenVoteBetNumberList
            // and ticks the saved selections. It fills rows that already exist instead of adding
            // new ones. So the grid must hold at least as many rows as there are ';'-separated
            // drawn codes.
            CheckBox l_chkBetNumberSelectAll = this.m_oMainFormObject.Controls.Find("chkOpenVoteSelectAll", true).FirstOrDefault() as CheckBox;//全选抑或全不选
            ComboBox l_cboBetChangeNoteNumberRole = this.m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;//投注模式
            ComboBox l_cboDoubleMode = this.m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;//倍投模式
            DataGridView l_dgvBetNumber = this.m_oMainFormObject.Controls.Find("dgvOpenVoteBetNumberList", true).FirstOrDefault() as DataGridView;//投注列表
            // The select-all box is cleared first so that only the rows named in the saved
            // selection are ticked below.
            l_chkBetNumberSelectAll.Checked = false;
            // The three stored fields are parallel ';'-separated lists. Entry i of the drawn and
            // not-drawn lists goes to row i. The not-drawn list needs at least as many entries as
            // the drawn list, or indexing it throws.
            string[] l_stAstCheckBarOpenVoteNumber = (BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stSelectCode).Split(';');//开出
            string[] l_stAstCheckBarOpenNotVoteNumber = (BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stDeSelectCode).Split(';');//未开出
            string[] l_stAstCheckBarOpenVoteSelectNumber = (BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stPrizeSelectCode).Split(';');//开出的投注
            for (int i = 0; i < l_stAstCheckBarOpenVoteNumber.Length; i++)
            {
                // Spaces become commas for display, so a drawn entry "1 2" appears as "1,2" in
                // column 2 of its row.
                l_dgvBetNumber.Rows[i].Cells[2].Value = l_stAstCheckBarOpenVoteNumber[i].Replace(" ", ",");
                l_dgvBetNumber.Rows[i].Cells[3].Value = l_stAstCheckBarOpenNotVoteNumber[i].Replace(" ", ",");
            }
            // Each saved selection is matched against the text in column 1 of every row, and all
            // rows with equal text get column 0 set to true. Rows that match nothing keep their
            // current check value, since nothing is cleared in this loop. Example: selections
            // "3;5" tick the rows labelled "3" and "5".
            for (int i = 0; i < l_stAstCheckBarOpenVoteSelectNumber.Length; i++)
            {
                foreach (DataGridViewRow ssds in l_dgvBetNumber.Rows)
                {
                    if (ssds.Cells[1].Value.ToString() == l_stAstCheckBarOpenVoteSelectNumber[i])
                    {
                        ssds.Cells[0].Value = true;
                    }
                }
            }
            // Restored as direct 0-based indices, the same way as in the code-rotation loader.
            l_cboBetChangeNoteNumberRole.SelectedIndex = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iChangeNumberRule;
            l_cboDoubleMode.SelectedIndex = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iDoubleType;
        }
        #endregion

        #region "K3开奖控件遍历"


        /// <summary>
        /// K3全红全黑选项勾选(加载方案用)
        /// </summary>
        /// <param name="p_nAstCheckBarNumber"></param>
        private void K3BarColorCheck(string[] p_nAstCheckBarNumber)
        {
            // Red/black: both "全红" and "全黑" give index 0, so any group containing either ticks
            // chkRadioButton0. iIndex restarts at 0 for each group. A token not in the table
            // reuses the index of the token before it in the same group, which is 0 here in every
            // case.
            ComboBox l_oTempComobBox = this.m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
            ComboBox l_cboPlayTypes = this.m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
            ComboBox l_cboPlay = this.m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
            CheckBox l_chkCheckBox;
            string[] l_stAstBarAttribute;
            string l_stNumberKeyName = "";
            // Every group uses the same chkRadioButton prefix, so several groups may tick the same
            // control. Ticking one that is already ticked changes nothing.
            for (int i = 0; i < p_nAstCheckBarNumber.Length; i++)
            {
                l_stNumberKeyName = "chkRadioButton";
                if (!string.IsNullOrEmpty(p_nAstCheckBarNumber[i]))
                {
                    l_stAstBarAttribute = p_nAstCheckBarNumber[i].Split(' ');
                    int iIndex = 0;
                    for (int j = 0; j < l_stAstBarAttribute.Length; j++)
                    {
                        switch (l_stAstBarAttribute[j])
                        {
                            case "全红":
                                iIndex = 0;
                                break;
                            case "全黑":
                                iIndex = 0;
                                break;
                        }
                        l_chkCheckBox = this.m_oMainFormObject.Controls.Find(l_stNumberKeyName + iIndex, true).FirstOrDefault() as CheckBox;//定位开奖码选项
                        if (l_chkCheckBox != null)
                        {
                            l_chkCheckBox.Checked = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// K3三不同号复选选项勾选(加载方案用)
        /// </summary>
        /// <param name="p_nAstCheckBarNumber"></param>
        private void K3BarSanBuTongComplexCheck(string[] p_nAstCheckBarNumber)
        {
            // Three-different multiple choice: digits "1" to "6" map to chkRadioButton0 to
            // chkRadioButton5, one below the digit. So "2 4 6" ticks chkRadioButton1, 3 and 5. An
            // unknown token reuses the previous token's index in that group, or 0 if it comes
            // first.
            ComboBox l_oTempComobBox = this.m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
            ComboBox l_cboPlayTypes = this.m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
            ComboBox l_cboPlay = this.m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
            CheckBox l_chkCheckBox;
            string[] l_stAstBarAttribute;
            string l_stNumberKeyName = "";
            for (int i = 0; i < p_nAstCheckBarNumber.Length; i++)
            {
                l_stNumberKeyName = "chkRadioButton";
                if (!string.IsNullOrEmpty(p_nAstCheckBarNumber[i]))
                {
                    l_stAstBarAttribute = p_nAstCheckBarNumber[i].Split(' ');
                    int iIndex = 0;
                    for (int j = 0; j < l_stAstBarAttribute.Length; j++)
                    {
                        switch (l_stAstBarAttribute[j])
                        {
                            case "1":
                                iIndex = 0;
                                break;
                            case "2":
                                iIndex = 1;
                                break;
                            case "3":
                                iIndex = 2;
                                break;
                            case "4":
                                iIndex = 3;
                                break;
                            case "5":
                                iIndex = 4;
                                break;
                            case "6":
                                iIndex = 5;
                                break;
                        }
                        l_chkCheckBox = this.m_oMainFormObject.Controls.Find(l_stNumberKeyName + iIndex, true).FirstOrDefault() as CheckBox;//定位开奖码选项
                        if (l_chkCheckBox != null)
                        {
                            l_chkCheckBox.Checked = true;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// K3三不同号胆拖选项勾选(加载方案用)
        /// </summary>
        /// <param name="p_nAstCheckBarNumber"></param>
        private void K3BarSanBuTongDareCheck(string[] p_nAstCheckBarNumber)
        {
            // Banker-and-drag: group 0 holds the banker digits and goes to the chkDareFirst set,
            // group 1 holds the dragged digits and goes to chkDareSecond. Each digit d ticks the
            // prefix plus d-1. So "1|3 4" ticks chkDareFirst0, chkDareSecond2 and chkDareSecond3.
            // Any group after the second keeps the chkDareSecond prefix.
            ComboBox l_oTempComobBox = this.m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
            ComboBox l_cboPlayTypes = this.m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
            ComboBox l_cboPlay = this.m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
            CheckBox l_chkCheckBox;
            string[] l_stAstBarAttribute;
            string l_stNumberKeyName = "";
            for (int i = 0; i < p_nAstCheckBarNumber.Length; i++)
            {
                switch (i)
                {
                    case 0:
                        l_stNumberKeyName = "chkDareFirst";
                        break;
                    case 1:
                        l_stNumberKeyName = "chkDareSecond";
                        break;
                }
                // The prefix is chosen before the empty check. An empty banker group is skipped
                // and the next group still gets chkDareSecond.
                if (!string.IsNullOrEmpty(p_nAstCheckBarNumber[i]))
                {
                    l_stAstBarAttribute = p_nAstCheckBarNumber[i].Split(' ');

                    for (int j = 0; j < l_stAstBarAttribute.Length; j++)
                    {
                        // Each token must be integer text for Convert.ToInt32, which throws
                        // FormatException otherwise. There is no table here, so "6" maps to index
                        // 5 and a value such as "9" looks for chkDareFirst8, which is left alone
                        // if no such control exists.
                        l_chkCheckBox = this.m_oMainFormObject.Controls.Find(l_stNumberKeyName + (Convert.ToInt32(l_stAstBarAttribute[j]) - 1).ToString(), true).FirstOrDefault() as CheckBox;//定位开奖码选项
                        if (l_chkCheckBox != null)
                        {
                            l_chkCheckBox.Checked = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// K3二同号复式选项勾选(加载方案用)
        /// </summary>
        /// <param name="p_nAstCheckBarNumber"></param>
        private void K3BarErTongDuplexCheck(string[] p_nAstCheckBarNumber)
        {
            // Two-same multiple: uses the same first/second prefix scheme as banker-and-drag, but
            // through a table. Pair codes "11" to "66" and single digits "1" to "6" both map to 0
            // to 5. So "22 33|4" ticks chkDareFirst1, chkDareFirst2 and chkDareSecond3.
            ComboBox l_oTempComobBox = this.m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
            ComboBox l_cboPlayTypes = this.m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
            ComboBox l_cboPlay = this.m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
            CheckBox l_chkCheckBox;
            string[] l_stAstBarAttribute;
            string l_stNumberKeyName = "";
            // Only groups 0 and 1 get their own prefix. A third group would again be looked up
            // under chkDareSecond.
            for (int i = 0; i < p_nAstCheckBarNumber.Length; i++)
            {
                switch (i)
                {
                    case 0:
                        l_stNumberKeyName = "chkDareFirst";
                        break;
                    case 1:
                        l_stNumberKeyName = "chkDareSecond";
                        break;
                }
                if (!string.IsNullOrEmpty(p_nAstCheckBarNumber[i]))
                {
                    l_stAstBarAttribute = p_nAstCheckBarNumber[i].Split(' ');
                    int iIndex = 0;
                    for (int j = 0; j < l_stAstBarAttribute.Length; j++)
                    {
                        switch (l_stAstBarAttribute[j])
                        {
                            case "11":
                                iIndex = 0;
                                break;
                            case "22":
                                iIndex = 1;
                                break;
                            case "33":
                                iIndex = 2;
                                break;
                            case "44":
                                iIndex = 3;
                                break;
                            case "55":
                                iIndex = 4;
                                break;
                            case "66":
                                iIndex = 5;
                                break;
                            case "1":
                                iIndex = 0;
                                break;
                            case "2":
                                iIndex = 1;
                                break;
                            case "3":
                                iIndex = 2;
                                break;
                            case "4":
                                iIndex = 3;
                                break;
                            case "5":
                                iIndex = 4;
                                break;
                            case "6":
                                iIndex = 5;
                                break;
                        }
                        l_chkCheckBox = this.m_oMainFormObject.Controls.Find(l_stNumberKeyName + iIndex, true).FirstOrDefault() as CheckBox;//定位开奖码选项
                        if (l_chkCheckBox != null)
                        {
                            l_chkCheckBox.Checked = true;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// K3二同号复选选项勾选(加载方案用)
        /// </summary>
        /// <param name="p_nAstCheckBarNumber"></param>
        private void K3BarErTongCheck(string[] p_nAstCheckBarNumber)
        {
            // Two-same single choice: all codes go to chkRadioButton. The 30 pair-plus-single
            // codes are numbered in table order, five per pair value with the pair's own digit
            // left out. So "112" is 0, "116" is 4, "221" is 5 and "225" is 8. "665" is 29.
            ComboBox l_oTempComobBox = this.m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
            ComboBox l_cboPlayTypes = this.m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
            ComboBox l_cboPlay = this.m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
            CheckBox l_chkCheckBox;
            string[] l_stAstBarAttribute;
            string l_stNumberKeyName = "";
            for (int i = 0; i < p_nAstCheckBarNumber.Length; i++)
            {
                l_stNumberKeyName = "chkRadioButton";
                if (!string.IsNullOrEmpty(p_nAstCheckBarNumber[i]))
                {
                    l_stAstBarAttribute = p_nAstCheckBarNumber[i].Split(' ');
                    int iIndex = 0;
                    for (int j = 0; j < l_stAstBarAttribute.Length; j++)
                    {
                        // The short pair codes "11" to "66" reuse indices 0 to 5, which the
                        // three-digit codes "112" to "221" also use. The two code forms share
                        // control names for those indices.
                        switch (l_stAstBarAttribute[j])
                        {
                            case "112":
                                iIndex = 0;
                                break;
                            case "113":
                                iIndex = 1;
                                break;
                            case "114":
                                iIndex = 2;
                                break;
                            case "115":
                                iIndex = 3;
                                break;
                            case "116":
                                iIndex = 4;
                                break;
                            case "221":
                                iIndex = 5;
                                break;
                            case "223":
                                iIndex = 6;
                                break;
                            case "224":
                                iIndex = 7;
                                break;
                            case "225":
                                iIndex = 8;
                                break;
                            case "226":
                                iIndex = 9;
                                break;
                            case "331":
                                iIndex = 10;
                                break;
                            case "332":
                                iIndex = 11;
                                break;
                            case "334":
                                iIndex = 12;
                                break;
                            case "335":
                                iIndex = 13;
                                break;
                            case "336":
                                iIndex = 14;
                                break;
                            case "441":
                                iIndex = 15;
                                break;
                            case "442":
                                iIndex = 16;
                                break;
                            case "443":
                                iIndex = 17;
                                break;
                            case "445":
                                iIndex = 18;
                                break;
                            case "446":
                                iIndex = 19;
                                break;
                            case "551":
                                iIndex = 20;
                                break;
                            case "552":
                                iIndex = 21;
                                break;
                            case "553":
                                iIndex = 22;
                                break;
                            case "554":
                                iIndex = 23;
                                break;
                            case "556":
                                iIndex = 24;
                                break;
                            case "661":
                                iIndex = 25;
                                break;
                            case "662":
                                iIndex = 26;
                                break;
                            case "663":
                                iIndex = 27;
                                break;
                            case "664":
                                iIndex = 28;
                                break;
                            case "665":
                                iIndex = 29;
                                break;
                            case "11":
                                iIndex = 0;
                                break;
                            case "22":
                                iIndex = 1;
                                break;
                            case "33":
                                iIndex = 2;
                                break;
                            case "44":
                                iIndex = 3;
                                break;
                            case "55":
                                iIndex = 4;
                                break;
                            case "66":
                                iIndex = 5;
                                break;
                        }
                        l_chkCheckBox = this.m_oMainFormObject.Controls.Find(l_stNumberKeyName + iIndex, true).FirstOrDefault() as CheckBox;//定位开奖码选项
                        if (l_chkCheckBox != null)
                        {
                            l_chkCheckBox.Checked = true;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// K3三同号选项勾选(加载方案用)
        /// </summary>
        /// <param name="p_nAstCheckBarNumber"></param>
        private void K3BarSanTongCheck(string[] p_nAstCheckBarNumber)
        {
            // Three-same and related plays: triples "111" to "666" map to 0 to 5. The 20
            // three-different codes "123" to "456" map to 0 to 19 in ascending order, and the 15
            // two-digit codes "12" to "56" map to 0 to 14. The tables overlap, so "111", "123" and
            // "12" all tick chkRadioButton0.
            ComboBox l_oTempComobBox = this.m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
            ComboBox l_cboPlayTypes = this.m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
            ComboBox l_cboPlay = this.m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
            CheckBox l_chkCheckBox;
            string[] l_stAstBarAttribute;
            string l_stNumberKeyName = "";
            for (int i = 0; i < p_nAstCheckBarNumber.Length; i++)
            {
                l_stNumberKeyName = "chkRadioButton";
                if (!string.IsNullOrEmpty(p_nAstCheckBarNumber[i]))
                {
                    l_stAstBarAttribute = p_nAstCheckBarNumber[i].Split(' ');
                    int iIndex = 0;
                    for (int j = 0; j < l_stAstBarAttribute.Length; j++)
                    {
                        switch (l_stAstBarAttribute[j])
                        {
                            // The whole six-triple list is stored as one token, since it has
                            // commas but no spaces, so the split keeps it intact. It is mapped to
                            // index 0 like "111".
                            case "111,222,333,444,555,666":
                                iIndex = 0;
                                break;
                            case "111":
                                iIndex = 0;
                                break;
                            case "222":
                                iIndex = 1;
                                break;
                            case "333":
                                iIndex = 2;
                                break;
                            case "444":
                                iIndex = 3;
                                break;
                            case "555":
                                iIndex = 4;
                                break;
                            case "666":
                                iIndex = 5;
                                break;
                            case "123":
                                iIndex = 0;
                                break;
                            case "124":
                                iIndex = 1;
                                break;
                            case "125":
                                iIndex = 2;
                                break;
                            case "126":
                                iIndex = 3;
                                break;
                            case "134":
                                iIndex = 4;
                                break;
                            case "135":
                                iIndex = 5;
                                break;
                            case "136":
                                iIndex = 6;
                                break;
                            case "145":
                                iIndex = 7;
                                break;
                            case "146":
                                iIndex = 8;
                                break;
                            case "156":
                                iIndex = 9;
                                break;
                            case "234":
                                iIndex = 10;
                                break;
                            case "235":
                                iIndex = 11;
                                break;
                            case "236":
                                iIndex = 12;
                                break;
                            case "245":
                                iIndex = 13;
                                break;
                            case "246":
                                iIndex = 14;
                                break;
                            case "256":
                                iIndex = 15;
                                break;
                            case "345":
                                iIndex = 16;
                                break;
                            case "346":
                                iIndex = 17;
                                break;
                            case "356":
                                iIndex = 18;
                                break;
                            case "456":
                                iIndex = 19;
                                break;
                            case "12":
                                iIndex = 0;
                                break;
                            case "13":
                                iIndex = 1;
                                break;
                            case "14":
                                iIndex = 2;
                                break;
                            case "15":
                                iIndex = 3;
                                break;
                            case "16":
                                iIndex = 4;
                                break;
                            case "23":
                                iIndex = 5;
                                break;
                            case "24":
                                iIndex = 6;
                                break;
                            case "25":
                                iIndex = 7;
                                break;
                            case "26":
                                iIndex = 8;
                                break;
                            case "34":
                                iIndex = 9;
                                break;
                            case "35":
                                iIndex = 10;
                                break;
                            case "36":
                                iIndex = 11;
                                break;
                            case "45":
                                iIndex = 12;
                                break;
                            case "46":
                                iIndex = 13;
                                break;
                            case "56":
                                iIndex = 14;
                                break;
                        }
                        l_chkCheckBox = this.m_oMainFormObject.Controls.Find(l_stNumberKeyName + iIndex, true).FirstOrDefault() as CheckBox;//定位开奖码选项
                        if (l_chkCheckBox != null)
                        {
                            l_chkCheckBox.Checked = true;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// K3三连号选项勾选(加载方案用)
        /// </summary>
        /// <param name="p_nAstCheckBarNumber"></param>
        private void K3BarSanLianHaoCheck(string[] p_nAstCheckBarNumber)
        {
            // Three-in-a-row: the four runs "123", "234", "345" and "456" map to chkRadioButton0
            // to chkRadioButton3. So "345" ticks chkRadioButton2.
            ComboBox l_oTempComobBox = this.m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
            ComboBox l_cboPlayTypes = this.m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
            ComboBox l_cboPlay = this.m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
            CheckBox l_chkCheckBox;
            string[] l_stAstBarAttribute;
            string l_stNumberKeyName = "";
            for (int i = 0; i < p_nAstCheckBarNumber.Length; i++)
            {
                l_stNumberKeyName = "chkRadioButton";
                if (!string.IsNullOrEmpty(p_nAstCheckBarNumber[i]))
                {
                    l_stAstBarAttribute = p_nAstCheckBarNumber[i].Split(' ');
                    int iIndex = 0;
                    for (int j = 0; j < l_stAstBarAttribute.Length; j++)
                    {
                        switch (l_stAstBarAttribute[j])
                        {
                            case "123":
                                iIndex = 0;
                                break;
                            case "234":
                                iIndex = 1;
                                break;
                            case "345":
                                iIndex = 2;
                                break;
                            case "456":
                                iIndex = 3;
                                break;
                        }
                        l_chkCheckBox = this.m_oMainFormObject.Controls.Find(l_stNumberKeyName + iIndex, true).FirstOrDefault() as CheckBox;//定位开奖码选项
                        if (l_chkCheckBox != null)
                        {
                            l_chkCheckBox.Checked = true;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// K3杂六数字选项勾选(加载方案用)
        /// </summary>
        /// <param name="p_nAstCheckBarNumber"></param>
        private void K3BarZaLiuCheck(string[] p_nAstCheckBarNumber)
        {
            // Mixed-six: the four codes "135", "136", "146" and "246" map to 0 to 3 in that order.
            // The combined token listing all four maps to 0.
            ComboBox l_oTempComobBox = this.m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
            ComboBox l_cboPlayTypes = this.m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
            ComboBox l_cboPlay = this.m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
            CheckBox l_chkCheckBox;
            string[] l_stAstBarAttribute;
            string l_stNumberKeyName = "";
            for (int i = 0; i < p_nAstCheckBarNumber.Length; i++)
            {
                l_stNumberKeyName = "chkRadioButton";
                if (!string.IsNullOrEmpty(p_nAstCheckBarNumber[i]))
                {
                    l_stAstBarAttribute = p_nAstCheckBarNumber[i].Split(' ');
                    int iIndex = 0;
                    for (int j = 0; j < l_stAstBarAttribute.Length; j++)
                    {
                        switch (l_stAstBarAttribute[j])
                        {
                            case "135,136,146,246":
                                iIndex = 0;
                                break;
                            case "135":
                                iIndex = 0;
                                break;
                            case "136":
                                iIndex = 1;
                                break;
                            case "146":
                                iIndex = 2;
                                break;
                            case "246":
                                iIndex = 3;
                                break;
                        }
                        l_chkCheckBox = this.m_oMainFormObject.Controls.Find(l_stNumberKeyName + iIndex, true).FirstOrDefault() as CheckBox;//定位开奖码选项
                        if (l_chkCheckBox != null)
                        {
                            l_chkCheckBox.Checked = true;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// K3半顺数字选项勾选(加载方案用)
        /// </summary>
        /// <param name="p_nAstCheckBarNumber"></param>
        private void K3BarBanShunCheck(string[] p_nAstCheckBarNumber)
        {
            // Half-run: twelve codes map to 0 to 11 in the listed order, from "124" at 0 to "356"
            // at 11, and the combined twelve-code token maps to 0. For example "156" ticks
            // chkRadioButton5.
            ComboBox l_oTempComobBox = this.m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
            ComboBox l_cboPlayTypes = this.m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
            ComboBox l_cboPlay = this.m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
            CheckBox l_chkCheckBox;
            string[] l_stAstBarAttribute;
            string l_stNumberKeyName = "";
            for (int i = 0; i < p_nAstCheckBarNumber.Length; i++)
            {
                l_stNumberKeyName = "chkRadioButton";
                if (!string.IsNullOrEmpty(p_nAstCheckBarNumber[i]))
                {
                    l_stAstBarAttribute = p_nAstCheckBarNumber[i].Split(' ');
                    int iIndex = 0;
                    for (int j = 0; j < l_stAstBarAttribute.Length; j++)
                    {
                        switch (l_stAstBarAttribute[j])
                        {
                            case "124,125,126,134,145,156,235,236,245,256,346,356":
                                iIndex = 0;
                                break;
                            case "124":
                                iIndex = 0;
                                break;
                            case "125":
                                iIndex = 1;
                                break;
                            case "126":
                                iIndex = 2;
                                break;
                            case "134":
                                iIndex = 3;
                                break;
                            case "145":
                                iIndex = 4;
                                break;
                            case "156":
                                iIndex = 5;
                                break;
                            case "235":
                                iIndex = 6;
                                break;
                            case "236":
                                iIndex = 7;
                                break;
                            case "245":
                                iIndex = 8;
                                break;
                            case "256":
                                iIndex = 9;
                                break;
                            case "346":
                                iIndex = 10;
                                break;
                            case "356":
                                iIndex = 11;
                                break;
                        }
                        l_chkCheckBox = this.m_oMainFormObject.Controls.Find(l_stNumberKeyName + iIndex, true).FirstOrDefault() as CheckBox;//定位开奖码选项
                        if (l_chkCheckBox != null)
                        {
                            l_chkCheckBox.Checked = true;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// K3数字选项勾选(加载方案用)
        /// </summary>
        /// <param name="p_nAstCheckBarNumber"></param>
        private void K3BarNumberCheck(string[] p_nAstCheckBarNumber)
        {
            // Plain numbers, also the fallback when no denomination matches. Each token is parsed
            // and used directly as the chkNumber suffix with no offset. "3 5" ticks chkNumber3 and
            // chkNumber5, and "07" parses to 7, giving chkNumber7. A non-numeric token makes
            // Convert.ToInt32 throw FormatException.
            ComboBox l_oTempComobBox = this.m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
            ComboBox l_cboPlayTypes = this.m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
            ComboBox l_cboPlay = this.m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
            CheckBox l_chkCheckBox;
            string[] l_stAstBarAttribute;
            string l_stNumberKeyName = "";
            for (int i = 0; i < p_nAstCheckBarNumber.Length; i++)
            {
                l_stNumberKeyName = "chkNumber";
                if (!string.IsNullOrEmpty(p_nAstCheckBarNumber[i]))
                {
                    l_stAstBarAttribute = p_nAstCheckBarNumber[i].Split(' ');
                    for (int j = 0; j < l_stAstBarAttribute.Length; j++)
                    {
                        l_chkCheckBox = this.m_oMainFormObject.Controls.Find(l_stNumberKeyName + Convert.ToInt32(l_stAstBarAttribute[j]), true).FirstOrDefault() as CheckBox;//定位开奖码选项
                        if (l_chkCheckBox != null)
                        {
                            l_chkCheckBox.Checked = true;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// K3和值类型(加载方案用)
        /// </summary>
        /// <param name="p_nAstCheckBarNumber"></param>
        private void K3BarHeZhiCheck(string[] p_nAstCheckBarNumber)
        {
            // Sum plays: the four words "大", "小", "单" and "双" take chkAddedValue0 to
            // chkAddedValue3. Each numeric sum n takes index n+1, so sum 3 gives chkAddedValue4
            // and sum 18 gives chkAddedValue19.
            ComboBox l_oTempComobBox = this.m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
            ComboBox l_cboPlayTypes = this.m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
            ComboBox l_cboPlay = this.m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
            CheckBox l_chkCheckBox;
            string[] l_stAstBarAttribute;
            string l_stNumberKeyName = "";
            for (int i = 0; i < p_nAstCheckBarNumber.Length; i++)
            {
                l_stNumberKeyName = "chkAddedValue";
                if (!string.IsNullOrEmpty(p_nAstCheckBarNumber[i]))
                {
                    l_stAstBarAttribute = p_nAstCheckBarNumber[i].Split(' ');
                    int iIndex = 0;
                    for (int j = 0; j < l_stAstBarAttribute.Length; j++)
                    {
                        switch (l_stAstBarAttribute[j])
                        {
                            case "大":
                                iIndex = 0;
                                break;
                            case "小":
                                iIndex = 1;
                                break;
                            case "单":
                                iIndex = 2;
                                break;
                            case "双":
                                iIndex = 3;
                                break;
                            default:
                                // Any token that is not one of the four words must be integer
                                // text, or Convert.ToInt32 throws FormatException.
                                iIndex = Convert.ToInt32(l_stAstBarAttribute[j]) + 1;
                                break;
                        }

                        l_chkCheckBox = this.m_oMainFormObject.Controls.Find(l_stNumberKeyName + iIndex, true).FirstOrDefault() as CheckBox;//定位开奖码选项
                        if (l_chkCheckBox != null)
                        {
                            l_chkCheckBox.Checked = true;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// K3猜一码类型(加载方案用)
        /// </summary>
        /// <param name="p_nAstCheckBarNumber"></param>
        private void K3BarNumberCaiYiMaCheck(string[] p_nAstCheckBarNumber)
        {
            // Guess-one-code: each number n ticks prefix plus n-1-iTemp. With the default
            // chkNumber prefix and iTemp 0, "5" ticks chkNumber4, one lower than K3BarNumberCheck
            // would give. If the denomination is "和值", the prefix becomes chkAddedValue, and type
            // "组选" sets iTemp to 1, so "5" then ticks chkAddedValue3.
            ComboBox l_oTempComobBox = this.m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
            ComboBox l_cboPlayTypes = this.m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
            ComboBox l_cboPlay = this.m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
            CheckBox l_chkCheckBox;
            string[] l_stAstBarAttribute;
            string l_stNumberKeyName = "";
            int iTemp = 0;
            for (int i = 0; i < p_nAstCheckBarNumber.Length; i++)
            {
                // Outside the "和值" case the prefix is set only while handling the first group, so
                // later groups reuse "chkNumber". iTemp, once set to 1, stays 1 for the rest of
                // the call.
                if (l_cboPlay.SelectedItem != null)
                {
                    if (l_cboPlay.SelectedItem.ToString() == "和值")
                    {
                        l_stNumberKeyName = "chkAddedValue";
                        if (l_cboPlayTypes.SelectedItem.ToString() == "组选")
                        {
                            iTemp = 1;
                        }
                    }
                    else if (i == 0)
                    {
                        l_stNumberKeyName = "chkNumber";
                    }
                }
                else if (i == 0)
                {
                    l_stNumberKeyName = "chkNumber";
                }
                if (!string.IsNullOrEmpty(p_nAstCheckBarNumber[i]))
                {
                    l_stAstBarAttribute = p_nAstCheckBarNumber[i].Split(' ');
                    for (int j = 0; j < l_stAstBarAttribute.Length; j++)
                    {
                        // Each token must parse as an integer. A resulting name with no matching
                        // control, for example from "1" when iTemp is 1, gives null and is
                        // skipped.
                        l_chkCheckBox = this.m_oMainFormObject.Controls.Find(l_stNumberKeyName + (Convert.ToInt32(l_stAstBarAttribute[j]) - iTemp - 1), true).FirstOrDefault() as CheckBox;//定位开奖码选项
                        if (l_chkCheckBox != null)
                        {
                            l_chkCheckBox.Checked = true;
                        }
                    }
                }
            }
        }
        #endregion
    }
}
