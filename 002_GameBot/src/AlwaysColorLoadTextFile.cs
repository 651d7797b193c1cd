/*
 * Loads a saved bet project, chosen by the current row of the main form's program grid, back into
 * the form's controls. The text in column 2 of that row is the key into
 * BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST, and each field of the record found there is
 * written into a control located by name with a recursive Controls.Find.
 * AlwaysColorLoadPlayClassTextFile is the entry point. It restores the settings every play type
 * shares and sets which multiple-related controls are visible. It then hands off, by the text in
 * column 3, to the loader for code rotation, random numbers or open-vote. The random-number loader
 * hands off once more, by the selected denomination, to helpers that turn each saved token into an
 * index and tick the checkbox whose name is a fixed prefix plus that index.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    /// <summary>
    /// Every member works through the one MainForm passed in, and nearly every value is read again
    /// from the record keyed by the current grid row rather than kept in this class.
    /// </summary>
    public class AlwaysColorLoadTextFile
    {
        //主页面对象
        private MainForm m_oMainFormObject;
        /// <summary>
        /// Stores the form whose control tree all methods search and whose public fields they
        /// write; the methods dereference it without a check, so it must not be null.
        /// </summary>
        public AlwaysColorLoadTextFile(MainForm p_oMainFormObject)
        {
            m_oMainFormObject = p_oMainFormObject;
        }

        /// <summary>
        /// Entry point. It does nothing when the project list lacks the current row's key;
        /// otherwise it restores the shared settings, sets visibility, fills the round-count fields
        /// and then calls one type-specific loader. dgvProgramList must have a current row whose
        /// cells 2 and 3 hold values, because both are read with ToString and no null check.
        /// </summary>
        public void AlwaysColorLoadPlayClassTextFile()
        {
            // Controls.Find with true also searches nested containers; FirstOrDefault with as
            // gives null when no control of that name and type exists, and these locals are used
            // later without checks, so every named control must be on the form.
            ComboBox cboPlayHeader = this.m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
            ComboBox cboMoneyMode = this.m_oMainFormObject.Controls.Find("cboMoneyMode", true).FirstOrDefault() as ComboBox;
            ComboBox cboBetDoubleMode = this.m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;

            NumericUpDown nudMultiple = this.m_oMainFormObject.Controls.Find("nudMultiple", true).FirstOrDefault() as NumericUpDown;
            NumericUpDown nudTimeVote = this.m_oMainFormObject.Controls.Find("nudTimeVote", true).FirstOrDefault() as NumericUpDown;
            NumericUpDown nudTimeVoteAdditional = this.m_oMainFormObject.Controls.Find("nudTimeVoteAdditional", true).FirstOrDefault() as NumericUpDown;
            NumericUpDown nudLimitMaxMultiple = this.m_oMainFormObject.Controls.Find("nudLimitMaxMultiple", true).FirstOrDefault() as NumericUpDown;

            RichTextBox rtfPreviewNumber = this.m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

            CheckBox chkIsTimesVote = this.m_oMainFormObject.Controls.Find("chkIsTimesVote", true).FirstOrDefault() as CheckBox;
            CheckBox chkIsRepeatDouble = this.m_oMainFormObject.Controls.Find("chkIsRepeatDouble", true).FirstOrDefault() as CheckBox;
            CheckBox chkIsFreeMultiple = this.m_oMainFormObject.Controls.Find("chkIsFreeMultiple", true).FirstOrDefault() as CheckBox;

            Label labTimesVoteInfo = this.m_oMainFormObject.Controls.Find("labTimesVoteInfo", true).FirstOrDefault() as Label;
            Label labTimesVoteInfo2 = this.m_oMainFormObject.Controls.Find("labTimesVoteInfo2", true).FirstOrDefault() as Label;
            Label labTimeVoteSelect = this.m_oMainFormObject.Controls.Find("labTimeVoteSelect", true).FirstOrDefault() as Label;
            Label labDoubleMode = this.m_oMainFormObject.Controls.Find("labDoubleMode", true).FirstOrDefault() as Label;
            Label labMultiple = this.m_oMainFormObject.Controls.Find("labMultiple", true).FirstOrDefault() as Label;
            Label labFreeDoublePrompt = this.m_oMainFormObject.Controls.Find("labFreeDoublePrompt", true).FirstOrDefault() as Label;
            TextBox txtFreeMultiple = this.m_oMainFormObject.Controls.Find("txtFreeMultiple", true).FirstOrDefault() as TextBox;

            // The record is applied only when the list contains the key taken from column 2 of the
            // current row; any other key leaves every control on the form unchanged.
            if (BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST.Count > 0
                && BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST.ContainsKey(this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()))
            {
                //清空预览值
                rtfPreviewNumber.Text = "";

                this.m_oMainFormObject.txtProgramName.Text = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stProjectFileName;
                this.m_oMainFormObject.m_stIsSelectClass = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stProjectName;
                this.m_oMainFormObject.cboPlayClass.SelectedItem = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stProjectName;
                cboPlayHeader.SelectedItem = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stMethodTitle;

                // These two combo boxes are looked up only on this path, after cboPlayHeader has
                // been assigned, and are then set to the saved method type and method name.
                ComboBox cboPlayTypes = this.m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayDenomination = this.m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;

                cboPlayTypes.SelectedItem = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stMethodType;
                cboPlayDenomination.SelectedItem = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stMethodName;
                // iBetMode is stored counting from 1 while SelectedIndex counts from 0: a saved 1
                // selects the first entry and a saved 2 the second. A saved 0 becomes -1, which
                // clears the selection; a value past the item count makes the setter throw
                // ArgumentOutOfRangeException.
                cboMoneyMode.SelectedIndex = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iBetMode - 1;
                // Assigning NumericUpDown.Value outside Minimum..Maximum throws
                // ArgumentOutOfRangeException, so the saved multiple must lie inside the control's
                // range. AlwaysColorSelectRandNumber, by contrast, checks the range first.
                nudMultiple.Value = Convert.ToDecimal(BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iBetDouble);

                chkIsTimesVote.Checked = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].isContiuneDouble;
                // Each of the three checkboxes gets the colour stored under "contextlab" as it is
                // loaded, so they match that shared colour setting whatever their earlier colour
                // was.
                chkIsTimesVote.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"];
                chkIsRepeatDouble.Checked = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].isRepeatDouble;
                chkIsRepeatDouble.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"];
                chkIsFreeMultiple.Checked = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].isFreeDouble;
                chkIsFreeMultiple.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"];

                txtFreeMultiple.Text = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stNowFreeDouble;

                // Visibility follows the two saved flags. With chkIsTimesVote off, every dependent
                // control is hidden; with it on, the repeat and free checkboxes appear.
                // chkIsFreeMultiple then decides between the free-text multiple and the fixed
                // multiple with its round counters.
                if (chkIsTimesVote.Checked == true)
                {
                    chkIsRepeatDouble.Visible = true;
                    chkIsFreeMultiple.Visible = true;
                    // The double-mode combo and its label are made visible only when the play
                    // class is not "随机出号". For that class this branch does not set them at all, so
                    // they keep whatever visibility they already had.
                    if (this.m_oMainFormObject.cboPlayClass.SelectedItem.ToString() != "随机出号")
                    {
                        cboBetDoubleMode.Visible = true;
                        labDoubleMode.Visible = true;
                    }

                    // Free multiple shows txtFreeMultiple and its prompt and hides the fixed
                    // multiple and the three round-count inputs; the else branch turns exactly the
                    // same set of controls the other way.
                    if (chkIsFreeMultiple.Checked == true)
                    {
                        txtFreeMultiple.Visible = true;
                        labMultiple.Visible = false;
                        nudMultiple.Visible = false;
                        labTimeVoteSelect.Visible = false;
                        labTimesVoteInfo.Visible = false;
                        labTimesVoteInfo2.Visible = false;
                        nudTimeVote.Visible = false;
                        nudTimeVoteAdditional.Visible = false;
                        nudLimitMaxMultiple.Visible = false;

                        labFreeDoublePrompt.Visible = true;
                    }
                    else
                    {
                        txtFreeMultiple.Visible = false;
                        labMultiple.Visible = true;
                        nudMultiple.Visible = true;
                        labTimeVoteSelect.Visible = true;
                        labTimesVoteInfo.Visible = true;
                        labTimesVoteInfo2.Visible = true;
                        nudTimeVote.Visible = true;
                        nudTimeVoteAdditional.Visible = true;
                        nudLimitMaxMultiple.Visible = true;

                        labFreeDoublePrompt.Visible = false;
                    }

                }
                else
                {
                    // With the round flag off, labMultiple and nudMultiple are not part of the
                    // hidden set, so they keep their earlier visibility. The remaining dependent
                    // controls, including cboBetDoubleMode, are hidden whatever the play class.
                    chkIsRepeatDouble.Visible = false;
                    chkIsFreeMultiple.Visible = false;

                    labTimeVoteSelect.Visible = false;
                    labTimesVoteInfo.Visible = false;
                    labTimesVoteInfo2.Visible = false;
                    nudTimeVote.Visible = false;
                    nudTimeVoteAdditional.Visible = false;
                    nudLimitMaxMultiple.Visible = false;
                    cboBetDoubleMode.Visible = false;
                    labDoubleMode.Visible = false;
                    txtFreeMultiple.Visible = false;
                    labFreeDoublePrompt.Visible = false;
                }

                // The round counts and the maximum multiple are written after visibility is set,
                // so hidden controls still hold the saved values; each assignment throws if its
                // value is outside the control's Minimum..Maximum.
                nudTimeVote.Value = Convert.ToDecimal(BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iContiuneDoubleNum);
                nudTimeVoteAdditional.Value = Convert.ToDecimal(BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iContiuneAddNum);
                nudLimitMaxMultiple.Value = Convert.ToDecimal(BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].dNowMaxBetDouble);

                // Column 3 of the current row picks the play-type loader. Text other than the
                // three cases leaves the type-specific controls as they are.
                switch (this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[3].Value.ToString())
                {
                    case "定码轮换":
                        // 加载选择组合一文本
                        AlwaysColorCodeTransformLoadTextFile();
                        break;
                    case "随机出号":
                        AlwaysColorRandNumberLoadTextFile();
                        break;
                    case "开某投某":
                        AlwaysColorOpenVoteLoadTextFile();
                        break;
                }
            }
        }

        /// <summary>
        /// 定码轮换 已保存配置文件加载显示
        /// </summary>
        private void AlwaysColorCodeTransformLoadTextFile()
        {            
            // The play-header combo is looked up here but not otherwise used by this method; the
            // other three controls receive the rotation data.
            ComboBox cboPlayHeader = this.m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
            ComboBox cboBetChangeNumberRule = this.m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
            ComboBox cboBetDoubleMode = this.m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;
            DataGridView dgvCodeRotationNumberList = this.m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

            #region 组合任选加载
            // stBetUnit is split on ';' for this play type, whereas
            // AlwaysColorOptionalGroupBetUnitCheck splits the same field on '_'. Each piece is
            // copied into the form's shared list.
            string[] optionalNumber = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stBetUnit.Split(';');            
            // The shared list is cleared first, so loading a second project replaces the earlier
            // units instead of adding to them.
            this.m_oMainFormObject.m_nLstOptionalNumberOfBits.Clear(); 
            for (int i = 0; i < optionalNumber.Length; i++)
            {
                this.m_oMainFormObject.m_nLstOptionalNumberOfBits.Add(optionalNumber[i]);
            }
            #endregion

            #region 选择组合一加载
            // iNumbers and strCode are paired by index, so iNumbers needs at least as many ';'
            // pieces as strCode; otherwise iNumbers[i] throws IndexOutOfRangeException partway
            // through and only some rows are added.
            string[] iNumbers = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iBetNum.ToString().Split(';');
            string[] strCode = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stSelectCode.Split(';');
            // Rows are appended to whatever the grid already holds. For stSelectCode "1 2 3;4 5",
            // an empty grid gets row 1 with "1&2&3" and row 2 with "4&5", each next to its
            // matching iNumbers entry.
            for (int i = 0; i < strCode.Length; i++)
            {
                //Cells[0] 序号
                //Cells[1] 选择组合一
                dgvCodeRotationNumberList.Rows.Add(new object[] { dgvCodeRotationNumberList.Rows.Count + 1, 
                                                                  strCode[i].Replace(" ","&"),
                                                                  iNumbers[i]
                                                                });                
            }
            // Only when rows exist is the first cell made current and the shared cell-click
            // handler run for column 0, row 0, as if that row had been clicked. With an empty
            // grid, Rows[0] would throw.
            if (dgvCodeRotationNumberList.Rows.Count > 0)
            {
                dgvCodeRotationNumberList.CurrentCell = dgvCodeRotationNumberList.Rows[0].Cells[0];                
                MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick(dgvCodeRotationNumberList, new DataGridViewCellEventArgs(0, 0));
            }
            #endregion           

            #region 序号换号规则加载
            // iChangeNumberRule, and iDoubleType below, are stored as 0-based combo indexes and
            // assigned directly, without the minus one applied to iBetMode.
            cboBetChangeNumberRule.SelectedIndex = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iChangeNumberRule;

            #endregion

            #region 模式加载
            cboBetDoubleMode.SelectedIndex = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iDoubleType;
            #endregion
        }

        /// <summary>
        /// Restores a "随机出号" project in a fixed order: bet-unit checkboxes, the bet-count label,
        /// the per-slot random counts, and last the saved selections. The last step depends on the
        /// denomination combo that AlwaysColorLoadPlayClassTextFile has already set.
        /// </summary>
        private void AlwaysColorRandNumberLoadTextFile()
        {
            #region 获取页面控件
            
            ComboBox cboPlayDenomination = this.m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
            Label labNoteNumberCount = this.m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;

            #endregion
            #region 组合任选加载

            AlwaysColorOptionalGroupBetUnitCheck();
            // The bet count is shown as the number followed by " 注"; string concatenation turns
            // iBetNum into text.
            labNoteNumberCount.Text = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iBetNum + " 注";
            #endregion

            #region 随机选择数字加载

            AlwaysColorSelectRandNumber();

            #endregion

            #region 特殊玩法加载

            // For this play type stSelectCode is split on '|'. Each element is one group, such as
            // one position, and holds space-separated tokens that the chosen helper below maps to
            // checkboxes.
            string[] astCheckBarNumber = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stSelectCode.Split('|');
            // With no denomination selected, none of the saved selections are restored.
            if (cboPlayDenomination.SelectedItem != null)
            {
                switch (cboPlayDenomination.SelectedItem.ToString())
                {
                    // The ten two-position pair names all share the LongHu helper, which ignores
                    // the group index, so every group ticks the same three checkboxes.
                    case "万千":
                    case "万百":
                    case "万十":
                    case "万个":
                    case "千百":
                    case "千十":
                    case "千个":
                    case "百十":
                    case "百个":
                    case "十个":
                        AlwaysColorLongHuBarNumberCheck(astCheckBarNumber);
                        break;
                    case "牛牛":
                        AlwaysColorNiuNiuBarNumberCheck(astCheckBarNumber);
                        break;
                    case "百家乐":
                        AlwaysColorBaccaratBarNumberCheck(astCheckBarNumber);
                        break;
                    case "五星梭哈":
                        AlwaysColorStudBarNumberCheck(astCheckBarNumber);
                        break;
                    case "总和大小单双":
                        AlwaysColorSumSizeBarNumberCheck(astCheckBarNumber);
                        break;
                    case "特殊号":
                        AlwaysColorSpecialNumberCheck(astCheckBarNumber);
                        break;
                    // These two case groups call the same helper, which offsets each group's
                    // checkbox index by four per group.
                    case "和值大小单双":
                    case "后二":
                    case "前二":
                        AlwaysColorSizeBarNumberCheck(astCheckBarNumber);
                        break;
                    case "后三":
                    case "中三":
                    case "前三":
                        AlwaysColorSizeBarNumberCheck(astCheckBarNumber);
                        break;
                    case "五星大小个数":
                        // The flag passed to the count helpers sets which index the all-same token
                        // maps to: 0 gives 5, 1 gives 4 and 2 gives 3, matching five, four and
                        // three positions.
                        AlwaysColorSizeBarSizeNumberCheck(astCheckBarNumber, 0);
                        break;
                    case "四星大小个数":
                        AlwaysColorSizeBarSizeNumberCheck(astCheckBarNumber, 1);
                        break;
                    case "前三大小个数":
                    case "中三大小个数":
                    case "后三大小个数":
                        AlwaysColorSizeBarSizeNumberCheck(astCheckBarNumber, 2);
                        break;
                    case "五星单双个数":
                        AlwaysColorSizeBarSingleDoubleNumberCheck(astCheckBarNumber, 0);
                        break;
                    case "四星单双个数":
                        AlwaysColorSizeBarSingleDoubleNumberCheck(astCheckBarNumber, 1);
                        break;
                    case "前三单双个数":
                    case "中三单双个数":
                    case "后三单双个数":
                        AlwaysColorSizeBarSingleDoubleNumberCheck(astCheckBarNumber, 2);
                        break;
                    // Any other denomination is treated as per-position digit picking, or as a
                    // sum-value play, and AlwaysColorBarNumberCheck tells the two apart.
                    default:
                        AlwaysColorBarNumberCheck(astCheckBarNumber);
                        break;
                }
            }
            #endregion
        }

        /// <summary>
        /// Restores an "开某投某" project into a grid whose rows must already exist: it writes the
        /// selected and deselected codes into columns 2 and 3 and ticks column 0 on the rows listed
        /// as prize codes. It then sets the change rule and the double mode.
        /// </summary>
        private void AlwaysColorOpenVoteLoadTextFile()
        {
            DataGridView dgvOpenVoteBetNumberList = this.m_oMainFormObject.Controls.Find("dgvOpenVoteBetNumberList", true).FirstOrDefault() as DataGridView;
            CheckBox chkOpenVoteSelectAll = this.m_oMainFormObject.Controls.Find("chkOpenVoteSelectAll", true).FirstOrDefault() as CheckBox;
            ComboBox cboBetChangeNumberRule = this.m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
            ComboBox cboBetDoubleMode = this.m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;

            // The select-all box is unchecked before the rows are restored.
            chkOpenVoteSelectAll.Checked = false;
            string[] selectCode = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stSelectCode.Split(';');
            string[] deselectCode = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stDeSelectCode.Split(';');
            string[] prizeselectCode = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stPrizeSelectCode.Split(';');
            // Row i receives piece i of both lists, with spaces turned into commas. The grid needs
            // at least as many rows as selectCode has pieces, and deselectCode at least as many
            // pieces, or an index exception stops the loop.
            for (int i = 0; i < selectCode.Length; i++)
            {
                dgvOpenVoteBetNumberList.Rows[i].Cells[2].Value = selectCode[i].Replace(" ", ",");
                dgvOpenVoteBetNumberList.Rows[i].Cells[3].Value = deselectCode[i].Replace(" ", ",");
            }

            // Each prize code ticks column 0 on every row whose column 1 text equals it. Codes
            // with no matching row change nothing, and ticks already set are never cleared here.
            // Column 1 must hold a value in every row, because it is read with ToString.
            for (int i = 0; i < prizeselectCode.Length; i++)
            {
                foreach (DataGridViewRow dr in dgvOpenVoteBetNumberList.Rows)
                {
                    if (dr.Cells[1].Value.ToString() == prizeselectCode[i])
                    {
                        dr.Cells[0].Value = true;
                    }
                }
            }
            cboBetChangeNumberRule.SelectedIndex = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iChangeNumberRule;
            cboBetDoubleMode.SelectedIndex = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iDoubleType;
        }
        /// <summary>
        /// 检查组合任选单位加载到页面Checkbox上
        /// </summary>
        private void AlwaysColorOptionalGroupBetUnitCheck()
        {
            // The list order fixes the meaning of each index: 0 to 4 hold the Million, Thousand,
            // Hundred, Ten and Digits checkboxes, matching the tokens w, q, b, s and g below.
            List<CheckBox> LstChkOptionalNumberOfBits = new List<CheckBox>();
            string[] StrOptionalNumbers = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stBetUnit.Split('_');
            LstChkOptionalNumberOfBits.Add(this.m_oMainFormObject.Controls.Find("chkOptionalMillion", true).FirstOrDefault() as CheckBox);
            LstChkOptionalNumberOfBits.Add(this.m_oMainFormObject.Controls.Find("chkOptionalThousand", true).FirstOrDefault() as CheckBox);
            LstChkOptionalNumberOfBits.Add(this.m_oMainFormObject.Controls.Find("chkOptionalHundred", true).FirstOrDefault() as CheckBox);
            LstChkOptionalNumberOfBits.Add(this.m_oMainFormObject.Controls.Find("chkOptionalTen", true).FirstOrDefault() as CheckBox);
            LstChkOptionalNumberOfBits.Add(this.m_oMainFormObject.Controls.Find("chkOptionalDigits", true).FirstOrDefault() as CheckBox);
            // All five boxes are cleared first, so only the units saved with this project end up
            // ticked.
            for (int j = 0; j < LstChkOptionalNumberOfBits.Count; j++)
            {
                LstChkOptionalNumberOfBits[j].Checked = false;
            }
            // 遍历组合任选单位字符串
            for (int i = 0; i < StrOptionalNumbers.Length; i++)
            {
                // 判别相应字符，赋值给对应复选框
                switch (StrOptionalNumbers[i])
                {
                    // Tokens come from stBetUnit split on '_': "w_b_g" ticks indexes 0, 2 and 4,
                    // and unrecognised tokens are skipped.
                    case "w":
                        LstChkOptionalNumberOfBits[0].Checked = true;
                        break;
                    case "q":
                        LstChkOptionalNumberOfBits[1].Checked = true;
                        break;
                    case "b":
                        LstChkOptionalNumberOfBits[2].Checked = true;
                        break;
                    case "s":
                        LstChkOptionalNumberOfBits[3].Checked = true;
                        break;
                    case "g":
                        LstChkOptionalNumberOfBits[4].Checked = true;
                        break;
                }
            }

        }
        /// <summary>
        /// 随机出号
        /// </summary>
        private void AlwaysColorSelectRandNumber()
        {
            // stRandomCount is split on '|', and piece k goes to the control named "nudRandNumber"
            // followed by k+1, so counting starts at nudRandNumber1.
            string[] stRandomCountList = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stRandomCount.Split('|');
            NumericUpDown nudRandNumber;
            for (int i = 1; i <= stRandomCountList.Length; i++)
            {
                // The control is dereferenced without a null check, so a control must exist for
                // every saved piece.
                nudRandNumber = this.m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;
                // Convert.ToInt32 throws FormatException when a piece is not an integer, for
                // example an empty piece from a trailing '|'.
                int nValue = Convert.ToInt32(stRandomCountList[i - 1]);                

                // A value outside the control's range is skipped silently, leaving the control at
                // its previous value, unlike the unguarded Value assignments in
                // AlwaysColorLoadPlayClassTextFile.
                if (nValue <= nudRandNumber.Maximum && nValue >= nudRandNumber.Minimum)
                {                    
                    nudRandNumber.Value = nValue;
                }
            }            
        }

        /// <summary>
        /// 单双个数
        /// </summary>
        /// <param name="p_nAstCheckBarNumber"></param>
        /// <param name="iFlag"></param>
        private void AlwaysColorSizeBarSingleDoubleNumberCheck(string[] p_nAstCheckBarNumber, int iFlag)
        {
            // Ticks odd/even count checkboxes named "chkSingleDoubleNumber" plus an index. It only
            // sets boxes, never clears them.
            CheckBox chkSingleDoubleNumber;
            string[] astCheckCount;
            string strChkTag = "chkSingleDoubleNumber";
            // iContent is declared outside both loops and never reset. A token that matches no
            // case therefore ticks the box of the previous token, or index 0 if it is the first.
            int iContent = 0;

            for (int i = 0; i < p_nAstCheckBarNumber.Length; i++)
            {
                // Empty groups are skipped, but i still advances, so any later groups keep their
                // positions.
                if (!string.IsNullOrEmpty(p_nAstCheckBarNumber[i]))
                {
                    astCheckCount = p_nAstCheckBarNumber[i].Split(' ');
                    for (int j = 0; j < astCheckCount.Length; j++)
                    {
                        // The index is the number of 双 in the token: "3单2双" gives 2 and "全单" gives
                        // 0. "4单1双", "3单1双" and "2单1双" all give 1, so five-, four- and
                        // three-position projects share one set of checkboxes.
                        switch (astCheckCount[j])
                        {
                            case "全单":
                                iContent = 0;
                                break;
                            case "4单1双":
                            case "3单1双":
                            case "2单1双":
                                iContent = 1;
                                break;
                            case "3单2双":
                            case "2单2双":
                            case "1单2双":
                                iContent = 2;
                                break;
                            case "2单3双":
                            case "1单3双":
                                iContent = 3;
                                break;
                            case "1单4双":
                                iContent = 4;
                                break;
                            case "全双":
                                // "全双" means every position even, so its index is the position
                                // count for the flag: 5, 4 or 3. Any other flag keeps the previous
                                // iContent.
                                if (iFlag == 0) iContent = 5;
                                else if (iFlag == 1) iContent = 4;
                                else if (iFlag == 2) iContent = 3;                                
                                break;
                        }
                        // A missing control is ignored through the null check, so an index with no
                        // matching checkbox is skipped.
                        chkSingleDoubleNumber = this.m_oMainFormObject.Controls.Find(strChkTag + iContent, true).FirstOrDefault() as CheckBox;
                        if (chkSingleDoubleNumber != null)
                        {
                            chkSingleDoubleNumber.Checked = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 大小个数CheckBox
        /// </summary>
        /// <param name="p_nAstCheckBarNumber"></param>
        /// <param name="iFlag"></param>
        private void AlwaysColorSizeBarSizeNumberCheck(string[] p_nAstCheckBarNumber, int iFlag)
        {
            // Same scheme as the odd/even helper, applied to checkboxes named "chkSizeNumber" plus
            // an index.
            CheckBox chkSizeNumber;
            string[] astCheckCount;
            string strChkTag = "chkSizeNumber";
            int iContent = 0;
            for (int i = 0; i < p_nAstCheckBarNumber.Length; i++)
            {
                if (!string.IsNullOrEmpty(p_nAstCheckBarNumber[i]))
                {
                    astCheckCount = p_nAstCheckBarNumber[i].Split(' ');
                    for (int j = 0; j < astCheckCount.Length; j++)
                    {
                        // The index is the number of 小 in the token, so "2大3小" gives 3. "全小" gives
                        // the position count chosen by the flag, and a token matching no case
                        // reuses the previous index.
                        switch (astCheckCount[j])
                        {
                            case "全大":
                                iContent = 0;
                                break;
                            case "4大1小":
                            case "3大1小":
                            case "2大1小":
                                iContent = 1;
                                break;
                            case "3大2小":
                            case "2大2小":
                            case "1大2小":
                                iContent = 2;
                                break;
                            case "2大3小":
                            case "1大3小":
                                iContent = 3;
                                break;
                            case "1大4小":
                                iContent = 4;
                                break;
                            case "全小":
                                if (iFlag == 0) iContent = 5;
                                else if (iFlag == 1) iContent = 4;
                                else if (iFlag == 2) iContent = 3;
                                break;
                        }
                        chkSizeNumber = this.m_oMainFormObject.Controls.Find(strChkTag + iContent, true).FirstOrDefault() as CheckBox;
                        if (chkSizeNumber != null)
                        {
                            chkSizeNumber.Checked = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 系统输入总和大小单双
        /// </summary>
        /// <param name="p_nAstCheckBarNumber"></param>
        private void AlwaysColorSumSizeBarNumberCheck(string[] p_nAstCheckBarNumber)
        {
            // Maps total-sum tokens to "chkSumSizeOrSingleOrDouble" 1 to 8. Index 0 is reached
            // only when the first token matches no case.
            CheckBox chkSumSizeOrSingleOrDouble;
            string[] astCheckCount;
            string strChkTag = "chkSumSizeOrSingleOrDouble";
            int iContent = 0;

            for (int i = 0; i < p_nAstCheckBarNumber.Length; i++)
            {
                if (!string.IsNullOrEmpty(p_nAstCheckBarNumber[i]))
                {
                    astCheckCount = p_nAstCheckBarNumber[i].Split(' ');
                    for (int j = 0; j < astCheckCount.Length; j++)
                    {
                        switch (astCheckCount[j])
                        {
                            // The order is 大, 小, 单, 双 for 1 to 4, then the four pairs 大单, 大双, 小单,
                            // 小双 for 5 to 8.
                            case "大":
                                iContent = 1;
                                break;
                            case "小":
                                iContent = 2;
                                break;
                            case "单":
                                iContent = 3;
                                break;
                            case "双":
                                iContent = 4;
                                break;
                            case "大单":
                                iContent = 5;
                                break;
                            case "大双":
                                iContent = 6;
                                break;
                            case "小单":
                                iContent = 7;
                                break;
                            case "小双":
                                iContent = 8;
                                break;
                        }
                        chkSumSizeOrSingleOrDouble = this.m_oMainFormObject.Controls.Find(strChkTag + iContent, true).FirstOrDefault() as CheckBox;
                        if (chkSumSizeOrSingleOrDouble != null)
                        {
                            chkSumSizeOrSingleOrDouble.Checked = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 五星梭哈
        /// </summary>
        /// <param name="p_nAstCheckBarNumber"></param>
        private void AlwaysColorStudBarNumberCheck(string[] p_nAstCheckBarNumber)
        {
            // Maps five-card hand names to "chkStud" 1 to 5, from 顺子 down to 单牌; the group index
            // is not used.
            CheckBox chkStud;
            string[] astCheckCount;
            string strChkTag = "chkStud";
            int iContent = 0;

            for (int i = 0; i < p_nAstCheckBarNumber.Length; i++)
            {
                if (!string.IsNullOrEmpty(p_nAstCheckBarNumber[i]))
                {
                    astCheckCount = p_nAstCheckBarNumber[i].Split(' ');
                    for (int j = 0; j < astCheckCount.Length; j++)
                    {
                        switch (astCheckCount[j])
                        {
                            case "顺子":
                                iContent = 1;
                                break;
                            case "三条":
                                iContent = 2;
                                break;
                            case "两对":
                                iContent = 3;
                                break;
                            case "一对":
                                iContent = 4;
                                break;
                            case "单牌":
                                iContent = 5;
                                break;
                        }
                        chkStud = this.m_oMainFormObject.Controls.Find(strChkTag + iContent, true).FirstOrDefault() as CheckBox;
                        if (chkStud != null)
                        {
                            chkStud.Checked = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 百家乐
        /// </summary>
        /// <param name="p_nAstCheckBarNumber"></param>
        private void AlwaysColorBaccaratBarNumberCheck(string[] p_nAstCheckBarNumber)
        {
            // Maps baccarat outcomes to "chkBaccarat" 1 to 5 in the order 庄, 和, 闲, 庄对, 闲对; the
            // group index is not used.
            CheckBox chkBaccarat;
            string[] astCheckCount;
            string strChkTag = "chkBaccarat";
            int iContent = 0;

            for (int i = 0; i < p_nAstCheckBarNumber.Length; i++)
            {
                if (!string.IsNullOrEmpty(p_nAstCheckBarNumber[i]))
                {
                    astCheckCount = p_nAstCheckBarNumber[i].Split(' ');
                    for (int j = 0; j < astCheckCount.Length; j++)
                    {
                        switch (astCheckCount[j])
                        {
                            case "庄":
                                iContent = 1;
                                break;
                            case "和":
                                iContent = 2;
                                break;
                            case "闲":
                                iContent = 3;
                                break;
                            case "庄对":
                                iContent = 4;
                                break;
                            case "闲对":
                                iContent = 5;
                                break;
                        }
                        chkBaccarat = this.m_oMainFormObject.Controls.Find(strChkTag + iContent, true).FirstOrDefault() as CheckBox;
                        if (chkBaccarat != null)
                        {
                            chkBaccarat.Checked = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 牛牛
        /// </summary>
        /// <param name="p_nAstCheckBarNumber"></param>
        private void AlwaysColorNiuNiuBarNumberCheck(string[] p_nAstCheckBarNumber)
        {
            // Maps NiuNiu tokens to "chkNiuNiu" 0 to 14. Indexes 0 to 3 are 大, 小, 单, 双 and 4 is
            // 无牛; 牛一 to 牛九 are 5 to 13, each one number plus four (牛三 gives 7), and 牛牛 is 14.
            CheckBox chkNiuNiu;
            string[] astCheckCount;
            string strChkTag = "chkNiuNiu";
            int iContent = 0;

            for (int i = 0; i < p_nAstCheckBarNumber.Length; i++)
            {
                if (!string.IsNullOrEmpty(p_nAstCheckBarNumber[i]))
                {
                    astCheckCount = p_nAstCheckBarNumber[i].Split(' ');
                    for (int j = 0; j < astCheckCount.Length; j++)
                    {
                        switch (astCheckCount[j])
                        {
                            case "牛大":
                                iContent = 0;
                                break;
                            case "牛小":
                                iContent = 1;
                                break;
                            case "牛单":
                                iContent = 2;
                                break;
                            case "牛双":
                                iContent = 3;
                                break;
                            case "无牛":
                                iContent = 4;
                                break;
                            case "牛一":
                                iContent = 5;
                                break;
                            case "牛二":
                                iContent = 6;
                                break;
                            case "牛三":
                                iContent = 7;
                                break;
                            case "牛四":
                                iContent = 8;
                                break;
                            case "牛五":
                                iContent = 9;
                                break;
                            case "牛六":
                                iContent = 10;
                                break;
                            case "牛七":
                                iContent = 11;
                                break;
                            case "牛八":
                                iContent = 12;
                                break;
                            case "牛九":
                                iContent = 13;
                                break;
                            case "牛牛":
                                iContent = 14;
                                break;
                        }
                        chkNiuNiu = this.m_oMainFormObject.Controls.Find(strChkTag + iContent, true).FirstOrDefault() as CheckBox;
                        if (chkNiuNiu != null)
                        {
                            chkNiuNiu.Checked = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 龙虎和
        /// </summary>
        /// <param name="p_nAstCheckBarNumber"></param>
        private void AlwaysColorLongHuBarNumberCheck(string[] p_nAstCheckBarNumber)
        {
            // Maps 龙, 虎 and 和 to "chkLongHu" 0, 1 and 2. The group index is ignored, so tokens
            // from every group tick the same three boxes.
            CheckBox chkLongHu;
            string[] astCheckCount;
            string strChkTag = "chkLongHu";
            int iContent = 0;

            for (int i = 0; i < p_nAstCheckBarNumber.Length; i++)
            {
                if (!string.IsNullOrEmpty(p_nAstCheckBarNumber[i]))
                {
                    astCheckCount = p_nAstCheckBarNumber[i].Split(' ');
                    for (int j = 0; j < astCheckCount.Length; j++)
                    {
                        switch (astCheckCount[j])
                        {
                            case "龙":
                                iContent = 0;
                                break;
                            case "虎":
                                iContent = 1;
                                break;
                            case "和":
                                iContent = 2;
                                break;
                        }
                        chkLongHu = this.m_oMainFormObject.Controls.Find(strChkTag + iContent, true).FirstOrDefault() as CheckBox;
                        if (chkLongHu != null)
                        {
                            chkLongHu.Checked = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 加载和值大小单双、后二、前二到页面上
        /// </summary>
        /// <param name="p_nAstCheckBarNumber">数组，保存大小单双数字</param>
        private void AlwaysColorSizeBarNumberCheck(string[] p_nAstCheckBarNumber)
        {
            // Unlike the other helpers, each group has its own block of four checkboxes.
            CheckBox chkSizeOrSingleOrDouble;
            string[] astCheckCount;
            string strChkTag = "chkSizeOrSingleOrDouble";
            int iContent = 0;
            for (int i = 0; i < p_nAstCheckBarNumber.Length; i++)
            {
                if (!string.IsNullOrEmpty(p_nAstCheckBarNumber[i]))
                {
                    astCheckCount = p_nAstCheckBarNumber[i].Split(' ');
                    for (int j = 0; j < astCheckCount.Length; j++)
                    {
                        switch (astCheckCount[j])
                        {
                            case "大":
                                iContent = 1;
                                break;
                            case "小":
                                iContent = 2;
                                break;
                            case "单":
                                iContent = 3;
                                break;
                            case "双":
                                iContent = 4;
                                break;
                        }
                        // Group i is shifted by 4*i: in group 0, "大" gives 1; in group 1, "双"
                        // gives 4+4=8. The shift is added into iContent itself, so a token
                        // matching no case adds another 4*i on top of the previous index.
                        iContent = iContent + i * 4;
                        chkSizeOrSingleOrDouble = this.m_oMainFormObject.Controls.Find(strChkTag + iContent, true).FirstOrDefault() as CheckBox;
                        if (chkSizeOrSingleOrDouble != null)
                        {
                            chkSizeOrSingleOrDouble.Checked = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 加载特殊玩法3D(豹子、顺子、对子)
        /// </summary>
        /// <param name="p_nAstCheckBarNumber">数组，保存特殊玩法数字</param>
        private void AlwaysColorSpecialNumberCheck(string[] p_nAstCheckBarNumber)
        {
            // Maps the 3D specials 豹子, 顺子 and 对子 to "chkSpecialNumber" 0, 1 and 2, regardless of
            // group.
            CheckBox chkSpecialNumber;
            string[] astCheckCount;
            string strChkTag = "chkSpecialNumber";
            int iContent = 0;
            for (int i = 0; i < p_nAstCheckBarNumber.Length; i++)
            {
                if (!string.IsNullOrEmpty(p_nAstCheckBarNumber[i]))
                {
                    astCheckCount = p_nAstCheckBarNumber[i].Split(' ');
                    for (int j = 0; j < astCheckCount.Length; j++)
                    {
                        switch (astCheckCount[j])
                        {
                            case "豹子":
                                iContent = 0;
                                break;
                            case "顺子":
                                iContent = 1;
                                break;
                            case "对子":
                                iContent = 2;
                                break;
                        }
                        chkSpecialNumber = this.m_oMainFormObject.Controls.Find(strChkTag + iContent, true).FirstOrDefault() as CheckBox;
                        if (chkSpecialNumber != null)
                        {
                            chkSpecialNumber.Checked = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 加载各位选号到页面上
        /// </summary>
        /// <param name="p_nAstCheckBarNumber"></param>
        private void AlwaysColorBarNumberCheck(string[] p_nAstCheckBarNumber)
        {
            // Restores plain number picks. Each token is an integer that is added to a checkbox
            // prefix; the prefix comes from the group position, or is "chkAddedValue" for
            // sum-value denominations.
            ComboBox cboPlayDenomination = this.m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;

            string strChkTag = "";
            CheckBox checkTheNumber;
            string[] astCheckCount;


            #region 和值特殊判断
            // Names in this list switch every group to the "chkAddedValue" prefix instead of a
            // per-position prefix. Contains only tests membership, so the repeated entry makes no
            // difference.
            string[] strValue = new string[] { "直选和值", "组选和值",
                                               "组选和值","前二直选和值",
                                               "前二组选和值", "后二组选和值", "后二直选和值" };

            // For the group-selection sum names in this second list, iTrueNumber becomes 1, so
            // each token is lowered by one before it is joined to the prefix.
            string[] strValueSix = new string[] { "组选和值","组选和值",
                                                  "前二组选和值", "后二组选和值" };


            // iTrueNumber is set at most once and never reset within a call; the denomination does
            // not change during the loop, so every group uses the same offset.
            int iTrueNumber = 0;//控值
            #endregion
            for (int i = 0; i < p_nAstCheckBarNumber.Length; i++)
            {
                bool isTrue = false;
                // isTrue selects per-position prefixes. It is set when no denomination is selected
                // or the denomination is not a sum-value name.
                if (cboPlayDenomination.SelectedItem != null)
                {
                    if (strValue.Contains(cboPlayDenomination.SelectedItem.ToString()))
                    {
                        strChkTag = "chkAddedValue";

                        if (strValueSix.Contains(cboPlayDenomination.SelectedItem.ToString()))
                        {
                            iTrueNumber = 1;
                        }
                    }
                    else
                    {
                        isTrue = true;
                    }

                }
                else
                {
                    isTrue = true;
                }


                if (isTrue)
                {
                    // Groups 0 to 4 map to Millon, Thousand, Hundred, Ten and Digits. From group 5
                    // on, the prefix from the previous group is kept.
                    switch (i)
                    {
                        case 0:
                            strChkTag = "chkMillon";
                            break;
                        case 1:
                            strChkTag = "chkThousand";
                            break;
                        case 2:
                            strChkTag = "chkHundred";
                            break;
                        case 3:
                            strChkTag = "chkTen";
                            break;
                        case 4:
                            strChkTag = "chkDigits";
                            break;
                    }
                }                
                // Empty groups are skipped, but i still advances, so "1 2||5" ticks chkMillon1,
                // chkMillon2 and chkHundred5.
                if (!string.IsNullOrEmpty(p_nAstCheckBarNumber[i]))
                {
                    astCheckCount = p_nAstCheckBarNumber[i].Split(' ');
                    for (int j = 0; j < astCheckCount.Length; j++)
                    {
                        // Each token must be an integer, or Convert.ToInt32 throws
                        // FormatException. Under "组选和值", token "10" ticks chkAddedValue9; under
                        // "直选和值" it ticks chkAddedValue10; and a missing control is skipped by the
                        // null check.
                        checkTheNumber = this.m_oMainFormObject.Controls.Find(strChkTag + (Convert.ToInt32(astCheckCount[j])-iTrueNumber), true).FirstOrDefault() as CheckBox;
                        if (checkTheNumber != null)
                        {
                            checkTheNumber.Checked = true;
                        }
                    }
                }

            }
        }
    }
}
