/*
 * Restores a saved betting plan into the main form when a row of its program list is chosen.
 * CGLoadPlayClassTextFile takes the key from column 2 of the current grid row and looks it up in
 * the shared BetData plan dictionary. It fills the fields common to every plan, then picks one of
 * three private loaders from the label in column 3. The random-number loader passes its saved
 * selections on to CGBarNumberCheck, which ticks and sets numbered controls. Every control is
 * located by name in the form's control tree, so the form must be built and a row must be current
 * before the entry point is called.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    /// <summary>
    /// CGLoadTextFile.cs 类，加载下注方案栏位内容
    /// </summary>
    public class CGLoadTextFile
    {
        /// <summary>
        /// Form whose controls are read and written; every Controls.Find call in this class
        /// searches its whole child tree because the second argument is true.
        /// </summary>
        private MainForm m_oMainFormObject;
        #region  加载 >> 构造函数
        /// <summary>
        /// 加载 >> 构造函数
        /// </summary>
        /// <param name="p_oMainFormObject">参照渡过来的窗体</param>
        public CGLoadTextFile(MainForm p_oMainFormObject)
        {
            // The form reference is kept for the object's lifetime and is the only state the
            // loaders share.
            m_oMainFormObject = p_oMainFormObject;
        }
        #endregion
        #region  加载 >> 单击程式列表
        /// <summary>
        /// 加载處理對象 >> 单击程式列表
        /// </summary>
        public void CGLoadPlayClassTextFile()
        {
            // Each lookup takes the first control with that name, and `as` yields null when none
            // exists or the type differs.
            var p_oPlayHeadCombobox = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
            var p_oMoneyModeCombobox = m_oMainFormObject.Controls.Find("cboMoneyMode", true).FirstOrDefault() as ComboBox;
            var p_oBetDoubleModeCombobox = m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;
            var p_oFreeMultipleTextBox = m_oMainFormObject.Controls.Find("txtFreeMultiple", true).FirstOrDefault() as TextBox;
            var p_oMultipleNumericUpDown = m_oMainFormObject.Controls.Find("nudMultiple", true).FirstOrDefault() as NumericUpDown;
            var p_oTimeVoteNumericUpDown = m_oMainFormObject.Controls.Find("nudTimeVote", true).FirstOrDefault() as NumericUpDown;
            var p_oTimeVoteAdditionalNumericUpDown = m_oMainFormObject.Controls.Find("nudTimeVoteAdditional", true).FirstOrDefault() as NumericUpDown;
            var p_oLimitMaxMultipleNumericUpDown = m_oMainFormObject.Controls.Find("nudLimitMaxMultiple", true).FirstOrDefault() as NumericUpDown;
            var p_oPreviewRichTextBox = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
            var p_oIsTimesVoteCheckbox = m_oMainFormObject.Controls.Find("chkIsTimesVote", true).FirstOrDefault() as CheckBox;
            var p_oIsRepeatCheckbox = m_oMainFormObject.Controls.Find("chkIsRepeatDouble", true).FirstOrDefault() as CheckBox;
            var p_oIsFreeMultipleCheckbox = m_oMainFormObject.Controls.Find("chkIsFreeMultiple", true).FirstOrDefault() as CheckBox;
            var p_oMultipleInfoLabel = m_oMainFormObject.Controls.Find("labMultiple", true).FirstOrDefault() as Label;
            var p_oTimesVoteInfoLabel = m_oMainFormObject.Controls.Find("labTimesVoteInfo", true).FirstOrDefault() as Label;
            var p_oAdditionalTimesVoteInfoLabel = m_oMainFormObject.Controls.Find("labTimesVoteInfo2", true).FirstOrDefault() as Label;
            var p_oTimeVoteInfoLabel = m_oMainFormObject.Controls.Find("labTimeVoteSelect", true).FirstOrDefault() as Label;
            var p_oDoubleModeInfoLabel = m_oMainFormObject.Controls.Find("labDoubleMode", true).FirstOrDefault() as Label;
            var p_oFreeDoublePromptLabel = m_oMainFormObject.Controls.Find("labFreeDoublePrompt", true).FirstOrDefault() as Label;
            // The plan is applied only when the dictionary is non-empty and contains the column 2
            // key of the current row; otherwise the method returns without touching any control.
            // The same key expression is evaluated again for each field below.
            if (BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST.Count > 0 &&
                BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST.ContainsKey(m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()))
            {
                // The preview box is emptied before the selected plan's fields are written.
                p_oPreviewRichTextBox.Text = "";
                m_oMainFormObject.txtProgramName.Text = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stProjectFileName;
                m_oMainFormObject.m_stIsSelectClass = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stProjectName;
                m_oMainFormObject.cboPlayClass.SelectedItem = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stProjectName;
                p_oPlayHeadCombobox.SelectedItem = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stMethodTitle;
                // The type and name combo boxes are looked up only after the play class and header
                // selections above have been set.
                var p_oPlayTypesComboBoxDataSource = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                var p_oPlayDenominationComboBoxDataSource = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;

                p_oPlayTypesComboBoxDataSource.SelectedItem = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stMethodType;
                p_oPlayDenominationComboBoxDataSource.SelectedItem = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stMethodName;
                // iBetMode is stored 1-based while SelectedIndex is 0-based, so a saved mode of 1
                // selects the first item and a saved mode of 3 selects the third.
                p_oMoneyModeCombobox.SelectedIndex = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iBetMode - 1;
                //加载对应栏位文字档内容
                switch (m_oMainFormObject.dgvProgramList.CurrentRow.Cells[3].Value.ToString())
                {
                    // Column 3 holds the strategy label; a label matching none of these three
                    // cases leaves only the common fields loaded.
                    case "定码轮换":
                        //加载定码轮换
                        CGCodeTransformLoadTextFile();
                        break;
                    case "随机出号":
                        //加载随机出号
                        CGRandNumberLoadTextFile();
                        break;
                    case "开某投某":
                        //加载开某投某
                        CGOpenVoteLoadTextFile();
                        break;
                }
            }
        }
        /// <summary>
        /// 加载處理對象 >> 加载单击定码轮换栏位文字档
        /// </summary>
        private void CGCodeTransformLoadTextFile()
        {
            //单注押规则
            var p_oChangeNumberRule = m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
            //定码轮换加倍类型
            var p_oBetDoubleModeCombobox = m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;
            //定码轮换下注号码清单
            var p_oCodeTransformDataGridView = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
            // Saved codes and bet counts are parallel ';'-separated lists, and entry n of each
            // list goes into the same grid row.
            string[] p_astBetNumber, p_astSelectCode;
            //获取下注注数
            p_astBetNumber = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iBetNum.ToString().Split(';');
            //获取号码
            p_astSelectCode = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stSelectCode.Split(';');
            for (int p_nRowIndex = 0; p_nRowIndex < p_astSelectCode.Length; p_nRowIndex++)
            {
                // Rows are appended, not replaced, and the first column numbers each one from the
                // current row count. On an empty grid, codes "1 2" and "3 4" with counts "5" and
                // "6" become rows (1, 1&2, 5) and (2, 3&4, 6).
                p_oCodeTransformDataGridView.Rows.Add(p_oCodeTransformDataGridView.Rows.Count + 1, p_astSelectCode[p_nRowIndex].Replace(" ", "&"), p_astBetNumber[p_nRowIndex]);
            }
            //单注押规则
            p_oChangeNumberRule.SelectedIndex = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iChangeNumberRule;
            //定码轮换加倍类型
            p_oBetDoubleModeCombobox.SelectedIndex = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iDoubleType;
        }
        /// <summary>
        /// 加载處理對象 >> 加载单击随机出号栏位文字档
        /// </summary>
        private void CGRandNumberLoadTextFile()
        {
            // Loads a random-number plan: the bet count label, the repeat count and the saved
            // number selections.
            var p_oCboPlayTypesComboBoxDataSource = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
            var p_oPlayDenominationComboBoxDataSource = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
            NumericUpDown p_oNudNumberNumericUpDown;
            var p_oNoteNumberCountLabel = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
            // The label shows the plan's bet count followed by the unit suffix, so a count of 12
            // displays as "12 注".
            p_oNoteNumberCountLabel.Text = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iBetNum + " 注";
            //取得绑定重复次数
            string[] p_astRandomCount = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stRandomCount.Split('|');
            // Saved repeat counts are '|'-separated, and each one is parsed and applied to the
            // single nudNumberSelect control. The last in-range value therefore wins: with
            // "3|50|5" and a range of 1 to 10, the control ends at 5. Out-of-range entries are
            // skipped rather than clamped, and empty or non-numeric entries make Convert.ToInt32
            // throw.
            for (int p_nChooseNumIndex = 0; p_nChooseNumIndex < p_astRandomCount.Length; p_nChooseNumIndex++)
            {
                p_oNudNumberNumericUpDown = m_oMainFormObject.Controls.Find("nudNumberSelect", true).FirstOrDefault() as NumericUpDown;
                int p_nRandomCount = Convert.ToInt32(p_astRandomCount[p_nChooseNumIndex]);
                if (p_nRandomCount <= p_oNudNumberNumericUpDown.Maximum && p_nRandomCount >= p_oNudNumberNumericUpDown.Minimum)
                    p_oNudNumberNumericUpDown.Value = p_nRandomCount;
            }
            //取得随机出号选择号码
            string[] p_astCheckBarNumber = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stSelectCode.Split('|');
            // Whether or not a play name is selected, the '|'-separated saved selections are
            // passed unchanged to CGBarNumberCheck.
            if (p_oPlayDenominationComboBoxDataSource.SelectedItem != null)
            {
                string p_stSelectType = p_oPlayDenominationComboBoxDataSource.SelectedItem.ToString();
                CGBarNumberCheck(p_astCheckBarNumber);
            }
            else
            {
                CGBarNumberCheck(p_astCheckBarNumber);
            }
        }
        /// <summary>
        /// 加载處理對象 >> 加载单击开某投某栏位文字档
        /// </summary>
        private void CGOpenVoteLoadTextFile()
        {
            /// <param name="p_oOpenVoteSelectAllCheckBox">开某投某全选</param>
            var p_oOpenVoteSelectAllCheckBox = m_oMainFormObject.Controls.Find("chkOpenVoteSelectAll", true).FirstOrDefault() as CheckBox;
            /// <param name="p_oChangeNumberRuleComboBox">单注押规则</param>
            var p_oChangeNumberRuleComboBox = m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
            /// <param name="p_oOpenVoteBetDoubleComboBox">加倍类型</param>
            var p_oOpenVoteBetDoubleComboBox = m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;
            /// <param name="p_oOpenVoteBetNumberDataGridView">下注号码列表</param>
            var p_oOpenVoteBetNumberDataGridView = m_oMainFormObject.Controls.Find("dgvOpenVoteBetNumberList", true).FirstOrDefault() as DataGridView;

            // Select-all is unticked before individual rows are ticked from the saved prize codes.
            p_oOpenVoteSelectAllCheckBox.Checked = false;
            // Selected and excluded codes are parallel ';'-separated lists written into existing
            // grid rows by index. The grid and the excluded list must therefore hold at least as
            // many entries as the selected list.
            string[] p_astSelectCode = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stSelectCode.Split(';');
            string[] p_astDeCode = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stDeSelectCode.Split(';');
            string[] p_astPrizeCode = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stPrizeSelectCode.Split(';');

            for (int p_nRowIndex = 0; p_nRowIndex < p_astSelectCode.Length; p_nRowIndex++)
            {
                // Spaces become commas for display, so "1 3 5" is shown as "1,3,5".
                p_oOpenVoteBetNumberDataGridView.Rows[p_nRowIndex].Cells[2].Value = p_astSelectCode[p_nRowIndex].Replace(" ", ",");
                p_oOpenVoteBetNumberDataGridView.Rows[p_nRowIndex].Cells[3].Value = p_astDeCode[p_nRowIndex].Replace(" ", ",");
            }
            // Each saved prize code is compared with the column 1 text of every row, and each
            // match ticks the column 0 checkbox. Nothing is unticked here, so earlier ticks
            // remain, and a code that matches no row is ignored.
            for (int i = 0; i < p_astPrizeCode.Length; i++)
            {
                foreach (DataGridViewRow row in p_oOpenVoteBetNumberDataGridView.Rows)
                {
                    if (row.Cells[1].Value.ToString() == p_astPrizeCode[i])
                    {
                        row.Cells[0].Value = true;
                    }
                }
            }
            //单注押规则
            p_oChangeNumberRuleComboBox.SelectedIndex = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iChangeNumberRule;
            //加倍类型
            p_oOpenVoteBetDoubleComboBox.SelectedIndex = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iDoubleType;

        }

        /// <summary>
        /// 随机出号 >> 号码选择清单勾选处理
        /// </summary>
        /// <param name="p_nAstCheckBarNumber">被勾选的号码清单</param>
        private void CGBarNumberCheck(string[] p_nAstCheckBarNumber)
        {
            /// <param name="p_oPlayHeadCombobox">大类选单</param>
            var p_oPlayHeadCombobox = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
            /// <param name="p_oCboPlayTypesComboBoxDataSource">玩法种类 </param>
            var p_oCboPlayTypesComboBoxDataSource = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
            /// <param name="p_oPlayDenominationComboBoxDataSource">玩法名称 </param>
            var p_oPlayDenominationComboBoxDataSource = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;

            // Target control names are built from a fixed prefix plus a suffix digit chosen by the
            // first character of each token.
            string p_stCheckNameHeaderStr = "chkNumber"; //目标控制项CheckBox名称开头标头
            string p_stNumberNameHeaderStr = "nudNumber"; //目标控制项NumericUpDown名称开头标头
            CheckBox targetCheckBox;
            string[] p_stTargetCheckedList;
            NumericUpDown targetNumeric;
            // The suffix is declared outside both loops and keeps its value across tokens and
            // entries. A token whose first character matches no case reuses the previous suffix;
            // before any match the suffix is empty, so the bare prefixes are looked up.
            string p_stPlayHeaderStr = "";
            for (int i = 0; i < p_nAstCheckBarNumber.Length; i++)
            {
                // The prefixes are reset for every entry, so each lookup starts from the fixed
                // names.
                p_stCheckNameHeaderStr = "chkNumber";
                p_stNumberNameHeaderStr = "nudNumber";
                // Empty entries, such as the one produced by a trailing '|', are skipped.
                if (!string.IsNullOrEmpty(p_nAstCheckBarNumber[i]))
                {
                    // Each entry holds space-separated tokens, and each token is a one-character
                    // side followed by a count.
                    p_stTargetCheckedList = p_nAstCheckBarNumber[i].Split(' ');
                    for (int j = 0; j < p_stTargetCheckedList.Length; j++)
                    {
                        // The first character maps three groups of sides to the suffixes "0", "1"
                        // and "2".
                        switch (p_stTargetCheckedList[j].Substring(0, 1))
                        {
                            case "龙":
                            case "黑":
                            case "庄":
                                p_stPlayHeaderStr = "0"; //选中庄闲
                                break;
                            case "虎":
                            case "红":
                            case "闲":
                                p_stPlayHeaderStr = "1"; //选中庄闲
                                break;
                            case "和":
                            case "幸":
                                p_stPlayHeaderStr = "2";
                                break;
                            default:
                                break;
                        }

                       // For the token "庄3" the suffix is "0", so chkNumber0 is ticked and
                       // nudNumber0 is set to 3. The rest of the token must parse as an integer
                       // inside that control's range, because assigning a NumericUpDown Value
                       // outside Minimum and Maximum throws ArgumentOutOfRangeException.
                       targetCheckBox = m_oMainFormObject.Controls.Find(p_stCheckNameHeaderStr +  p_stPlayHeaderStr, true).FirstOrDefault() as CheckBox;
                        targetNumeric = m_oMainFormObject.Controls.Find(p_stNumberNameHeaderStr + p_stPlayHeaderStr, true).FirstOrDefault() as NumericUpDown;

                        // Only the checkbox is tested for presence; when it is found, the
                        // NumericUpDown with the same suffix is written as well.
                        if (targetCheckBox != null)
                        {
                            targetCheckBox.Checked = true;
                            targetNumeric.Value = Convert.ToInt32(p_stTargetCheckedList[j].Substring(1));
                        }

                    }
                }
            }
        }

        #endregion

    }
}
