/*
 * Copies a saved betting plan, the one whose key is in the third cell of the current row of the
 * main form's program grid, back into the main form's controls. The constructor keeps the form,
 * and every lookup goes through it: controls are found by name with a recursive Controls.Find, and
 * plan data is read from BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST. PK10LoadPlayClassTextFile
 * is the only public entry. It fills the shared settings, sets which controls are visible, and
 * then hands off by the text in the row's fourth cell to one of three private loaders. The
 * random-number loader passes its per-position codes on to one of two checkbox-marking helpers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    /// <summary>
    ///  加载玩法的文本文件
    /// </summary>
    public class PK10LoadTextFile
    {
        #region 加载玩法的的属性内容,根据 方案名称

        /// <summary>
        /// The form whose controls and program grid every method here reads and writes. Nothing in
        /// this class refreshes it, so it stays the form passed to the constructor.
        /// </summary>
        private MainForm m_oMainFormObject;

        /// <summary>
        /// Only stores the form. No controls are touched until PK10LoadPlayClassTextFile is called.
        /// </summary>
        public PK10LoadTextFile(MainForm p_oMainFormObject) 
        {
            m_oMainFormObject = p_oMainFormObject;
        }

        #region 加载玩法的属性内容,根据的是 方案名称

        /// <summary>
        /// 加载玩法的文本文件(玩法, 模式, 投注单位, 倍数, 限制最大倍)
        /// </summary>
        public void PK10LoadPlayClassTextFile()
        {
            // Each control below is found by name anywhere in the form's control tree. If no
            // control has that name, or it is of another type, the `as` cast leaves the variable
            // null.
            MainForm MainFormObject = m_oMainFormObject; //窗体主界面对象
            ComboBox cboPlayHeaderObject = MainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox; //玩法对象
            ComboBox cboMoneyModeObject = MainFormObject.Controls.Find("cboMoneyMode", true).FirstOrDefault() as ComboBox; //投注单位对象
            ComboBox cboBetDoubleModeObject = MainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox; //软件倍数模式对象

            NumericUpDown nudMultipleObject = MainFormObject.Controls.Find("nudMultiple", true).FirstOrDefault() as NumericUpDown;//投注倍数对象
            NumericUpDown nudTimeVoteObject = MainFormObject.Controls.Find("nudTimeVote", true).FirstOrDefault() as NumericUpDown; //连续倍投次数对象
            NumericUpDown nudTimeVoteAdditionalObject = MainFormObject.Controls.Find("nudTimeVoteAdditional", true).FirstOrDefault() as NumericUpDown; //连续加倍次数对象
            NumericUpDown nudLimitMaxMultipleObject = MainFormObject.Controls.Find("nudLimitMaxMultiple", true).FirstOrDefault() as NumericUpDown; //限制最大倍数对象

            RichTextBox rtfPreviewNumberObject = MainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox; //号码预览控件

            CheckBox chkIsTimesVoteObject = MainFormObject.Controls.Find("chkIsTimesVote", true).FirstOrDefault() as CheckBox; //启用倍投CheckBox
            CheckBox chkIsFreeMultipleObject = MainFormObject.Controls.Find("chkIsFreeMultiple", true).FirstOrDefault() as CheckBox; //免倍CheckBox
            CheckBox chkIsRepeatDoubleObject = MainFormObject.Controls.Find("chkIsRepeatDouble", true).FirstOrDefault() as CheckBox; //重复倍投CheckBox

            Label labTimesVoteInfoObject = MainFormObject.Controls.Find("labTimesVoteInfo", true).FirstOrDefault() as Label;//启用倍投对象
            Label labTimesVoteInfo2Object = MainFormObject.Controls.Find("labTimesVoteInfo2", true).FirstOrDefault() as Label;//启用倍投对象2
            Label labTimeVoteSelectObject = MainFormObject.Controls.Find("labTimeVoteSelect", true).FirstOrDefault() as Label;//启用倍投的倍数选择对象
            Label labFreeDoublePromptObject = MainFormObject.Controls.Find("labFreeDoublePrompt", true).FirstOrDefault() as Label;//启用免倍的提示对象
            Label labMultipleObject = MainFormObject.Controls.Find("labMultiple", true).FirstOrDefault() as Label; //倍数label对象
            Label labDoubleModeObject = MainFormObject.Controls.Find("labDoubleMode", true).FirstOrDefault() as Label; //软件倍数模式label对象
            TextBox txtFreeMultipleObject = MainFormObject.Controls.Find("txtFreeMultiple", true).FirstOrDefault() as TextBox; //免倍投注号码TextBox
            // Runs only when the plan list is not empty and has an entry keyed by the text in cell
            // 2 of the current program-grid row. Otherwise the method returns without changing any
            // control. Each later read uses that same cell text as its key.
            if (BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST.Count > 0 && BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST.ContainsKey(m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()))
            {
                // Clears the preview box before the new plan is loaded, so no numbers from the
                // previous plan remain shown.
                rtfPreviewNumberObject.Text = "";
                //存储 方案文件名
                MainFormObject.txtProgramName.Text = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[MainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stProjectFileName;
               
                //存储 玩法类型
                MainFormObject.m_stIsSelectClass = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[MainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stProjectName;
                // Play class, header and denomination are selected in that order. The
                // random-number loader later reads cboPlayDenomination.SelectedItem to choose its
                // checkbox helper.
                MainFormObject.cboPlayClass.SelectedItem = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[MainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stProjectName;
                cboPlayHeaderObject.SelectedItem = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[MainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stMethodTitle;
                ComboBox cboPlayDenominationObject = MainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
                cboPlayDenominationObject.SelectedItem = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[MainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stMethodName;
                // The stored bet unit counts from 1, but ComboBox indexes count from 0. For
                // example, iBetMode 1 selects index 0 and iBetMode 3 selects index 2.
                cboMoneyModeObject.SelectedIndex = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[MainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iBetMode - 1;
                nudMultipleObject.Value = Convert.ToDecimal(BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[MainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iBetDouble);

                //加载是否倍投
                chkIsTimesVoteObject.Checked = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[MainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].isContiuneDouble;
                // Each of the three checkboxes takes its text color from the "contextlab" entry of
                // the user's color table.
                chkIsTimesVoteObject.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"];
                chkIsRepeatDoubleObject.Checked = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[MainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].isRepeatDouble;
                chkIsRepeatDoubleObject.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"];
                chkIsFreeMultipleObject.Checked = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[MainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].isFreeDouble;
                chkIsFreeMultipleObject.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"];
                txtFreeMultipleObject.Text = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[MainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stNowFreeDouble;

                // Decides which controls are visible from the saved switches. When continuous
                // doubling is on, the repeat and free-multiple options are shown, and the
                // free-multiple switch then chooses between two sets: the free-number textbox, or
                // the multiple and time-vote controls.
                if (chkIsTimesVoteObject.Checked)
                {
            
                    chkIsRepeatDoubleObject.Visible = true;
                    chkIsFreeMultipleObject.Visible = true;

                    //加载免倍, 获取免倍状态,启用免倍, 则隐藏倍数,倍投, 显示免倍属性,否则显示倍数相关属性
                    if (chkIsFreeMultipleObject.Checked)
                    {
                        // With free multiple on, every multiple-related label and spinner is
                        // hidden and only the free-number textbox and its prompt remain.
                        labMultipleObject.Visible = false;
                        labFreeDoublePromptObject.Visible = true;
                        labTimeVoteSelectObject.Visible = false;
                        labTimesVoteInfoObject.Visible = false;
                        labTimesVoteInfo2Object.Visible = false;

                        nudMultipleObject.Visible = false;
                        nudTimeVoteObject.Visible = false;
                        nudTimeVoteAdditionalObject.Visible = false;
                        nudLimitMaxMultipleObject.Visible = false;
                        txtFreeMultipleObject.Visible = true;

                    }
                    else
                    {
                        //获取连续倍投的属性
                        labMultipleObject.Visible = true;
                        // With free multiple off, this is the reverse of the branch above: the
                        // multiple, time-vote and limit controls are shown and the free-number
                        // textbox is hidden.
                        labFreeDoublePromptObject.Visible = false;
                        labTimeVoteSelectObject.Visible = true;
                        labTimesVoteInfoObject.Visible = true;
                        labTimesVoteInfo2Object.Visible = true;

                        nudMultipleObject.Visible = true;
                        nudTimeVoteObject.Visible = true;
                        nudTimeVoteAdditionalObject.Visible = true;
                        nudLimitMaxMultipleObject.Visible = true;
                        txtFreeMultipleObject.Visible = false;

                    }


                    //显示, 除去 随机出号, 选号模型
                    if (MainFormObject.cboPlayClass.SelectedItem.ToString() != "随机出号")
                    {
                        // The double-mode combo and its label are shown for every play class
                        // except "随机出号". For that class this branch leaves their visibility as it
                        // already was.
                        cboBetDoubleModeObject.Visible = true;
                        labDoubleModeObject.Visible = true;
                    }


                    
                }
                else
                {
                    // With continuous doubling off, only the multiple label and spinner stay
                    // visible among the multiple-related controls. The double-mode selectors and
                    // the free-multiple option are hidden as well.
                    chkIsRepeatDoubleObject.Visible = false;
                    labMultipleObject.Visible = true;
                    labFreeDoublePromptObject.Visible = false;
                    labTimeVoteSelectObject.Visible = false;
                    labTimesVoteInfoObject.Visible = false;
                    nudMultipleObject.Visible = true;
                    nudTimeVoteObject.Visible = false;
                    nudTimeVoteAdditionalObject.Visible = false;
                    nudLimitMaxMultipleObject.Visible = false;
                    labTimesVoteInfo2Object.Visible = false;
                    cboBetDoubleModeObject.Visible = false;
                    labDoubleModeObject.Visible = false;
                    chkIsFreeMultipleObject.Visible = false;
                    txtFreeMultipleObject.Visible = false;
                    
                }


                // These three values are written after the visibility step and whatever state the
                // checkboxes are in, so hidden spinners still hold the plan's saved numbers.
                // Setting NumericUpDown.Value throws ArgumentOutOfRangeException when the value is
                // outside Minimum..Maximum.
                nudTimeVoteObject.Value = Convert.ToDecimal(BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[MainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iContiuneDoubleNum);
                nudTimeVoteAdditionalObject.Value = Convert.ToDecimal(BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[MainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iContiuneAddNum);
                nudLimitMaxMultipleObject.Value = Convert.ToDecimal(BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[MainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].dNowMaxBetDouble);

                // The fourth cell of the current row names the plan type and picks the loader. Any
                // text that matches none of the three cases loads no type-specific data.
                switch (m_oMainFormObject.dgvProgramList.CurrentRow.Cells[3].Value.ToString())
                {
                    case "定码轮换": PK10CodeTransformLoadTextFile(); break;
                    case "随机出号": PK10RandNumberLoadTextFile(); break;
                    case "开某投某": PK10OpenVoteLoadTextFile(); break;
                }



            }
  
        }

        #endregion

        #region 载入定码轮换文本文件, 根据 方案名称

        /// <summary>
        /// 定码轮换载入玩法
        /// </summary>
        private void PK10CodeTransformLoadTextFile()
        {
            // Looked up but not used further in this method.
            ComboBox cboPlayDenominationObject = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox; //玩法角度对象
            ComboBox cboBetChangeNumberRuleObject = m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox; //号码模式对象
            ComboBox cboBetDoubleModeObject = m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox; //软件倍数模式对象

            DataGridView dgvCodeRotationNumberListObject = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView; //定码轮换表格对象

            string[] nAstCheckedBarBallNumber;
            string[] nAstBetMultipleNumber;
            List<String[]> feelList = new List<String[]>();
            //单倍数,相同倍数
            nAstBetMultipleNumber = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iBetNum.ToString().Split(';');
            nAstCheckedBarBallNumber = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stSelectCode.Split(';');

            for (int i = 0; i < nAstCheckedBarBallNumber.Length; i++)
            {
                // Appends one row for each saved code group: a 1-based sequence number, the codes
                // with spaces replaced by '&', and the matching multiple. The grid is not cleared
                // first, so the numbering continues from the rows already present. For example,
                // with two rows present the first new row is numbered 3.
                dgvCodeRotationNumberListObject.Rows.Add(dgvCodeRotationNumberListObject.Rows.Count + 1, nAstCheckedBarBallNumber[i].Replace(" ", "&"), nAstBetMultipleNumber[i]);
            }

            // The number rule and double type are stored as indexes and are used directly as
            // SelectedIndex values.
            cboBetChangeNumberRuleObject.SelectedIndex = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iChangeNumberRule;
            cboBetDoubleModeObject.SelectedIndex = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iDoubleType;

        }

        #endregion

        #region 载入随机出号文本文件, 根据 方案名称

        /// <summary>
        /// 载入随机出号文本文件
        /// </summary>
        private void PK10RandNumberLoadTextFile()
        {
            ComboBox cboPlayDenominationObject = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox; //玩法角度对象
            Label labNoteNumberCountObject = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label; //投注注数对象
            // In this plan type, iBetNum is shown as the bet count, followed by the " 注" suffix.
            labNoteNumberCountObject.Text = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iBetNum + " 注";

            NumericUpDown nudRandCodeObject;

            // stRandomCount holds one count per position, separated by '|'. The loop counts from 1
            // so that index i matches the spinner named "nudRandNumber" + i.
            string[] nAstRandCodeSelectCount = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stRandomCount.Split('|');


            //玩法位数选择个数载入
            for (int i = 1; i <= nAstRandCodeSelectCount.Length; i++)
            {
                nudRandCodeObject = m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;
                int nRangeCount = Convert.ToInt32(nAstRandCodeSelectCount[i - 1]);

                // A count outside the spinner's Minimum..Maximum range is skipped. The spinner
                // then keeps its previous value instead of raising the exception that setting
                // Value out of range would throw.
                if (nRangeCount <= nudRandCodeObject.Maximum && nRangeCount >= nudRandCodeObject.Minimum)
                {
                    nudRandCodeObject.Value = nRangeCount;
                }


            }



            // Here stSelectCode is split on '|' into one segment per position. Each segment is
            // then split on spaces by the helpers. The other plan types split the same field on
            // ';'.
            string[] nAstCheckBarNumber = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stSelectCode.Split('|');

            // The denomination chosen in PK10LoadPlayClassTextFile decides how the codes map to
            // checkbox names. When nothing is selected, the plain number mapping is used.
            if (cboPlayDenominationObject.SelectedItem != null)
            {
                switch (cboPlayDenominationObject.SelectedItem.ToString())
                {
                    case "大小单双": PK10RandNumberBarNumberBSSDCheck(nAstCheckBarNumber); break;
                    default: PK10RandNumberBarNumberCheck(nAstCheckBarNumber); break;
                }
            }
            else
            {
                PK10RandNumberBarNumberCheck(nAstCheckBarNumber);
            }

        }

        #endregion

        #region 载入 开某投某文本文件

        /// <summary>
        /// 载入开某投某文本文件
        /// </summary>
        private void PK10OpenVoteLoadTextFile()
        {
            CheckBox chkOpenVoteSelectAllObject = m_oMainFormObject.Controls.Find("chkOpenVoteSelectAll", true).FirstOrDefault() as CheckBox; //全选号码对象
            ComboBox cboBetChangeNumberRuleObject = m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox; //号码模式对象
            ComboBox cboBetDoubleModeObject = m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox; //软件倍数模式对象

            DataGridView dgvOpenVoteBetNumberListObject = m_oMainFormObject.Controls.Find("dgvOpenVoteBetNumberList", true).FirstOrDefault() as DataGridView; //开某投某表格对象

            // The select-all box is cleared before the rows are filled, so the saved open numbers
            // alone decide which rows end up checked.
            chkOpenVoteSelectAllObject.Checked = false;

            // The bet codes, de-selected codes and prize codes are parallel ';'-separated lists.
            // The first two are read by the same index i.
            string[] nAstCheckedBarBallNumber = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stSelectCode.Split(';');
            string[] nAstCheckedBarDeBallNumber = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stDeSelectCode.Split(';');
            string[] nAstCheckedBarOpenBallNumber = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stPrizeSelectCode.Split(';');

            if (nAstCheckedBarBallNumber.Length != 0)
            {
                for (int i = 0; i < nAstCheckedBarBallNumber.Length; i++)
                {
                    // Writes into rows that must already exist in the grid, rather than adding
                    // rows. Spaces become commas, so "1 2" is shown as "1,2".
                    dgvOpenVoteBetNumberListObject.Rows[i].Cells[2].Value = nAstCheckedBarBallNumber[i].Replace(" ", ",");
                    dgvOpenVoteBetNumberListObject.Rows[i].Cells[3].Value = nAstCheckedBarDeBallNumber[i].Replace(" ", ",");
                }
            }

            // Each saved open number is compared with the text in column 1 of every row, and a
            // matching row gets its column-0 checkbox ticked. A value that repeats just sets the
            // same cell again, and rows that match nothing are left as they are.
            for (int i = 0; i < nAstCheckedBarOpenBallNumber.Length; i++)
            {

                foreach (DataGridViewRow item in dgvOpenVoteBetNumberListObject.Rows)
                {
                    if (item.Cells[1].Value.ToString() == nAstCheckedBarOpenBallNumber[i])
                    {
                        item.Cells[0].Value = true;
                    }
                }
            }

            // Restores the same two index-based selectors that the fixed-rotation loader sets.
            cboBetChangeNumberRuleObject.SelectedIndex = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iChangeNumberRule;
            cboBetDoubleModeObject.SelectedIndex = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iDoubleType;
        }

        #endregion


        #region 随机出号加载文本文件的大小单双选中方法, 根据 方案名称

        /// <summary>
        /// 随机出号加载文本文件的大小单双选中方法
        /// </summary>
        /// <param name="p_nAstCheckBarNumber">分片的号码数组</param>
        private void PK10RandNumberBarNumberBSSDCheck(string[] p_nAstCheckBarNumber)
        {
            // Holds the name prefix for the current position. The switch covers positions 0 to 9,
            // and a later position keeps the prefix from the last case that matched.
            string sCheckBoxStart = "";
            CheckBox chkObject;
            string[] nAstCheckedBarBallNumber;

            for (int i = 0; i < p_nAstCheckBarNumber.Length; i++)
            {
                switch (i)
                {
                    case 0: sCheckBoxStart = "chkFirstBSSDNumber"; break;
                    case 1: sCheckBoxStart = "chkSecondBSSDNumber"; break;
                    case 2: sCheckBoxStart = "chkThirdBSSDNumber"; break;
                    case 3: sCheckBoxStart = "chkFourthBSSDNumber"; break;
                    case 4: sCheckBoxStart = "chkFifthBSSDNumber"; break;
                    case 5: sCheckBoxStart = "chkSixthBSSDNumber"; break;
                    case 6: sCheckBoxStart = "chkSeventhBSSDNumber"; break;
                    case 7: sCheckBoxStart = "chkEighthBSSDNumber"; break;
                    case 8: sCheckBoxStart = "chkNinthBSSDNumber"; break;
                    case 9: sCheckBoxStart = "chkTenthBSSDNumber"; break;
                }
                // An empty position segment means no codes are saved for that position, and it is
                // skipped.
                if (!string.IsNullOrEmpty(p_nAstCheckBarNumber[i]))
                {
                    nAstCheckedBarBallNumber = p_nAstCheckBarNumber[i].Split(' ');

                    for (int j = 0; j < nAstCheckedBarBallNumber.Length; j++)
                    {
                        // The checkbox name is the position prefix followed by the code text
                        // unchanged. For example, prefix "chkFirstBSSDNumber" and code X give
                        // "chkFirstBSSDNumber" + X. A name that matches no control is ignored.
                        chkObject = m_oMainFormObject.Controls.Find(sCheckBoxStart + nAstCheckedBarBallNumber[j], true).FirstOrDefault() as CheckBox;
                        if (chkObject != null)
                        {
                            chkObject.Checked = true;
                        }
                    }
                }
            }

        }


        #endregion

        #region 随机出号的普通文本文件

        /// <summary>
        /// 随机出号的普通文本文件
        /// </summary>
        /// <param name="p_nAstCheckBarNumber">分片的号码数组</param>
        private void PK10RandNumberBarNumberCheck(string[] p_nAstCheckBarNumber)
        {
            // Only positions 0 to 4 have prefixes here. A later position reuses the prefix of the
            // fifth.
            string sCheckBoxStart = "";
            CheckBox chkObject;
            string[] nAstCheckedBarBallNumber;

            for (int i = 0; i < p_nAstCheckBarNumber.Length; i++)
            {
                switch (i)
                {
                    case 0: sCheckBoxStart = "chkFirstBarRandNumber"; break;
                    case 1: sCheckBoxStart = "chkSecondBarRandNumber"; break;
                    case 2: sCheckBoxStart = "chkThirdBarRandNumber"; break;
                    case 3: sCheckBoxStart = "chkFourthBarRandNumber"; break;
                    case 4: sCheckBoxStart = "chkFifthBarRandNumber"; break;

                }
                if (!string.IsNullOrEmpty(p_nAstCheckBarNumber[i]))
                {
                    nAstCheckedBarBallNumber = p_nAstCheckBarNumber[i].Split(' ');

                    for (int j = 0; j < nAstCheckedBarBallNumber.Length; j++)
                    {
                        // Codes below 10 lose their leading zero so they match the checkbox names.
                        // For "05", IndexOf("0") is 0 and Substring(1) gives "5". A bare "5" has
                        // no zero, so the index is -1 and Substring(0) leaves "5". The code "10"
                        // is not below 10 and is kept as it is.
                        if (Convert.ToInt32(nAstCheckedBarBallNumber[j]) < 10)
                            nAstCheckedBarBallNumber[j] = nAstCheckedBarBallNumber[j].Substring(nAstCheckedBarBallNumber[j].IndexOf("0") + 1);
                        // Unlike the size and parity helper, this helper uses the normalized
                        // number as the suffix. For example, "05" at position 0 looks up
                        // "chkFirstBarRandNumber5". A missing control is skipped.
                        chkObject = m_oMainFormObject.Controls.Find(sCheckBoxStart + nAstCheckedBarBallNumber[j], true).FirstOrDefault() as CheckBox;
                        if (chkObject != null)
                        {
                            chkObject.Checked = true;
                        }
                    }
                }
            }
        }

        #endregion


        #endregion

    }
}
