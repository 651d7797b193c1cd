/*
 * Restores a saved betting plan into the main form's controls. The text in column 2 of the
 * selected row of dgvProgramList is the key into BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST.
 * P3LoadPlayClassTextFile copies the shared fields of that entry into combo boxes, check boxes and
 * numeric inputs, decides which multiplier controls are visible, and then uses the text in column
 * 3 to call one of three private loaders. Each loader reads the same entry again and fills the
 * grids or number pickers for its kind of plan; the random-number loader passes per-position codes
 * to P3BarNumberCheck, which ticks checkboxes by building their names. Controls are found by name
 * on every call, and no control references are kept between calls.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using LitJson;

namespace GameBot
{
    /// <summary>
    /// P3預設值從文字加入
    /// </summary>
    public class P3LoadTextFile
    {
        /// <summary>
        /// The form whose controls are read and written; it is used both through named lookups and
        /// through its own members, such as dgvProgramList, txtProgramName and cboPlayClass.
        /// </summary>
        private MainForm m_oMainFormObject;
        /// <summary>
        /// Keeps only the form reference and does no other work, so the form's controls must exist
        /// before any load method runs.
        /// </summary>
        public P3LoadTextFile(MainForm p_oMainFormObject)
        {
            // Every later Controls.Find call depends on this reference.
            m_oMainFormObject = p_oMainFormObject;
        }

        #region P3讀取方案
        /// <summary>
        /// 根據代號回讀方案
        /// </summary>
        public void P3LoadPlayClassTextFile()
        {
            // Each lookup searches all nested containers because the second argument is true;
            // FirstOrDefault together with "as" yields null when no control has that name or its
            // type differs.
            ComboBox TitleComboBox = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;       //方案類型
            ComboBox cboMoneyMode = m_oMainFormObject.Controls.Find("cboMoneyMode", true).FirstOrDefault() as ComboBox;        //投注金額模式
            ComboBox cboBetDoubleMode = m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;  //追號模式
            TextBox txtFreeMultiple = m_oMainFormObject.Controls.Find("txtFreeMultiple", true).FirstOrDefault() as TextBox;    //單码倍数
            NumericUpDown nudMultiple = m_oMainFormObject.Controls.Find("nudMultiple", true).FirstOrDefault() as NumericUpDown;//倍數
            NumericUpDown nudTimeVote = m_oMainFormObject.Controls.Find("nudTimeVote", true).FirstOrDefault() as NumericUpDown;//倍投次數
            NumericUpDown nudTimeVoteAdditional = m_oMainFormObject.Controls.Find("nudTimeVoteAdditional", true).FirstOrDefault() as NumericUpDown;//每次倍投增加倍數
            NumericUpDown nudLimitMaxMultiple = m_oMainFormObject.Controls.Find("nudLimitMaxMultiple", true).FirstOrDefault() as NumericUpDown;//當期限制最大投注倍數
            RichTextBox rtfPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;//預覽號碼
            CheckBox chkIsTimesVote = m_oMainFormObject.Controls.Find("chkIsTimesVote", true).FirstOrDefault() as CheckBox;    //倍投開啟
            CheckBox chkIsRepeatDouble = m_oMainFormObject.Controls.Find("chkIsRepeatDouble", true).FirstOrDefault() as CheckBox;    //重複倍投
            CheckBox chkIsFreeMultiple = m_oMainFormObject.Controls.Find("chkIsFreeMultiple", true).FirstOrDefault() as CheckBox;    //是否单码倍数
            Label labMultiple = m_oMainFormObject.Controls.Find("labMultiple", true).FirstOrDefault() as Label;
            Label labTimesVoteInfo = m_oMainFormObject.Controls.Find("labTimesVoteInfo", true).FirstOrDefault() as Label;    //倍投完成後的倍率
            Label labTimesVoteInfo2 = m_oMainFormObject.Controls.Find("labTimesVoteInfo2", true).FirstOrDefault() as Label;    //倍投完成後的倍率
            Label labTimeVoteSelect = m_oMainFormObject.Controls.Find("labTimeVoteSelect", true).FirstOrDefault() as Label;  //完成後倍数选项
            Label labDoubleMode = m_oMainFormObject.Controls.Find("labDoubleMode", true).FirstOrDefault() as Label;  //奖金模式
            Label labFreeDoublePrompt = m_oMainFormObject.Controls.Find("labFreeDoublePrompt", true).FirstOrDefault() as Label;  //定码倍投提示
            // Nothing is changed unless the list is non-empty and holds the key taken from column
            // 2 of the current row; otherwise every control keeps its present state.
            if (BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST.Count > 0 && BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST.ContainsKey(m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()))
            {

                // The preview is emptied before the plan's values are written back.
                rtfPreviewNumber.Text = "";

                // The project file name goes into the name box; every later step reads the same
                // entry through the same key again.
                m_oMainFormObject.txtProgramName.Text = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stProjectFileName;

                m_oMainFormObject.m_stIsSelectClass = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stProjectName;
                m_oMainFormObject.cboPlayClass.SelectedItem = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stProjectName;
                // SelectedItem only changes when the stored string matches an item already in the
                // combo's list.
                TitleComboBox.SelectedItem = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stMethodTitle;

                ComboBox cboPlayTypes = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;    //方案型態
                ComboBox cboPlayDenomination = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;    //方案面值 

                // These two combos are looked up here rather than at the top, just before they are
                // filled from stMethodType and stMethodName.
                cboPlayTypes.SelectedItem = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stMethodType;
                cboPlayDenomination.SelectedItem = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stMethodName;

                // The stored mode counts from one while SelectedIndex counts from zero; for
                // example, iBetMode 2 selects the item at index 1.
                cboMoneyMode.SelectedIndex = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iBetMode - 1;
                // NumericUpDown.Value throws ArgumentOutOfRangeException when the stored multiple
                // lies outside the control's Minimum–Maximum range.
                nudMultiple.Value = Convert.ToDecimal(BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iBetDouble);


                // Each of the three flags is restored and then given the "contextlab" colour from
                // the user's colour table, a key that must exist in that dictionary.
                chkIsTimesVote.Checked = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].isContiuneDouble;
                chkIsTimesVote.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"];

                chkIsRepeatDouble.Checked = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].isRepeatDouble;
                chkIsRepeatDouble.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"];

                chkIsFreeMultiple.Checked = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].isFreeDouble;
                chkIsFreeMultiple.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"];

                // The free multiple is stored as text and is restored whether or not the box ends
                // up visible.
                txtFreeMultiple.Text = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stNowFreeDouble;

                // Visibility follows the restored check states. When timed voting is on, the
                // repeat and free-multiple boxes appear, and the free-multiple state then chooses
                // between the text box with its prompt and the set of numeric multiplier controls.
                if (chkIsTimesVote.Checked)
                {
                    chkIsRepeatDouble.Visible = true;
                    chkIsFreeMultiple.Visible = true;
                    // With a free multiple, every numeric multiplier input and its labels are
                    // hidden and only txtFreeMultiple with its prompt is shown.
                    if (chkIsFreeMultiple.Checked)
                    {
                        labMultiple.Visible = false;
                        labFreeDoublePrompt.Visible = true;
                        labTimeVoteSelect.Visible = false;
                        labTimesVoteInfo.Visible = false;
                        labTimesVoteInfo2.Visible = false;
                        nudMultiple.Visible = false;
                        nudTimeVote.Visible = false;
                        nudTimeVoteAdditional.Visible = false;
                        nudLimitMaxMultiple.Visible = false;
                        txtFreeMultiple.Visible = true;
                    }
                    else
                    {
                        labMultiple.Visible = true;
                        labFreeDoublePrompt.Visible = false;
                        labTimeVoteSelect.Visible = true;
                        labTimesVoteInfo.Visible = true;
                        labTimesVoteInfo2.Visible = true;
                        nudMultiple.Visible = true;
                        nudTimeVote.Visible = true;
                        nudTimeVoteAdditional.Visible = true;
                        nudLimitMaxMultiple.Visible = true;
                        txtFreeMultiple.Visible = false;
                    }
                    // The bet-double mode combo and its label are shown for any play class other
                    // than this one; for this class their visibility is left as it was.
                    if (m_oMainFormObject.cboPlayClass.SelectedItem.ToString() != "随机出号")
                    {
                        cboBetDoubleMode.Visible = true;
                        labDoubleMode.Visible = true;
                    }
                }
                else
                {
                    // With timed voting off, only the basic multiple input and its label stay
                    // visible among the multiplier controls.
                    chkIsRepeatDouble.Visible = false;
                    labMultiple.Visible = true;
                    labFreeDoublePrompt.Visible = false;
                    labTimeVoteSelect.Visible = false;
                    labTimesVoteInfo.Visible = false;
                    labTimesVoteInfo2.Visible = false;
                    nudMultiple.Visible = true;
                    nudTimeVote.Visible = false;
                    nudTimeVoteAdditional.Visible = false;
                    nudLimitMaxMultiple.Visible = false;
                    cboBetDoubleMode.Visible = false;
                    labDoubleMode.Visible = false;
                    chkIsFreeMultiple.Visible = false;
                    txtFreeMultiple.Visible = false;
                }

                // These values are written whatever their visibility, so hidden inputs still hold
                // the saved numbers; each must fall within the control's range, or NumericUpDown
                // throws.
                nudTimeVote.Value = Convert.ToDecimal(BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iContiuneDoubleNum);
                nudTimeVoteAdditional.Value = Convert.ToDecimal(BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iContiuneAddNum);
                nudLimitMaxMultiple.Value = Convert.ToDecimal(BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].dNowMaxBetDouble);

                // Column 3 of the current row picks the kind-specific loader; any other text
                // leaves only the shared fields restored.
                switch (m_oMainFormObject.dgvProgramList.CurrentRow.Cells[3].Value.ToString())
                {
                    case "定码轮换":
                        P3CodeTransformLoadTextFile();      //定码轮换載入檔案
                        break;
                    case "随机出号":
                        P3RandNumberLoadTextFile();             //隨機號碼載入檔案
                        break;
                    case "开某投某":
                        P3OpenVoteLoadTextFile();            //開某投某載入檔案
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// 定碼輪換回讀方案
        /// </summary>
        private void P3CodeTransformLoadTextFile()
        {
            // Restores a code-rotation plan: one grid row per stored code, plus two combo indexes.
            ComboBox cboBetChangeNumberRule = m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
            ComboBox cboBetDoubleMode = m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;  //追號模式
            DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
            // iBetNum is turned into text and split on ';', giving one count per code; it must
            // have at least as many parts as stSelectCode, because both arrays are read with the
            // same index.
            string[] tmpPl = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iBetNum.ToString().Split(';');
            string[] tmpCp; //用於存儲拆分過的號碼
            tmpCp = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stSelectCode.Split(';');
            //把每個號碼列在對應位置上
            for (int j = 0; j < tmpCp.Length; j++)
            {
                // Rows are appended to whatever the grid already holds, and numbering continues
                // from its current row count, so an empty grid starts at 1. Spaces inside a code
                // become '&', so "1 2" is shown as "1&2".
                dgvCodeRotationNumberList.Rows.Add(new object[] { dgvCodeRotationNumberList.Rows.Count + 1, tmpCp[j].Replace(" ", "&"), tmpPl[j] });
            }

            // 複式下注規則 設定為來源的數值
            cboBetChangeNumberRule.SelectedIndex = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iChangeNumberRule;

            // iDoubleType and iChangeNumberRule are used directly as zero-based indexes, with no
            // offset of one as with iBetMode.
            cboBetDoubleMode.SelectedIndex = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iDoubleType;
        }

        /// <summary>
        /// 隨機出號選號回讀方案
        /// </summary>
        private void P3RandNumberLoadTextFile()
        {
            // Restores a random-number plan: the total bet count, one picker per position, and the
            // ticked numbers.
            ComboBox cboPlayDenomination = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;    //方案面值 
            NumericUpDown nudRandNumber;  //隨機数选择
            Label labNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label; //總下注注數
            // The label shows the stored count followed by " 注", for example "12 注".
            labNoteNumberCount.Text = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iBetNum + " 注";

            // stRandomCount holds one count per position separated by '|'; the part at index i-1
            // goes to the picker named nudRandNumber followed by i, so "3|5" sets nudRandNumber1
            // to 3 and nudRandNumber2 to 5.
            string[] tempBar = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stRandomCount.Split('|');
            for (int i = 1; i <= tempBar.Length; i++)
            {
                nudRandNumber = m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;
                // Convert.ToInt32 throws FormatException when a part is not numeric.
                int NumberRandomSum = Convert.ToInt32(tempBar[i - 1]);
                // A stored count outside the picker's Minimum–Maximum range is skipped, so the
                // picker keeps its current value instead of throwing.
                if (NumberRandomSum <= nudRandNumber.Maximum && NumberRandomSum >= nudRandNumber.Minimum)
                {
                    nudRandNumber.Value = NumberRandomSum;
                }
            }
            // stSelectCode uses '|' between positions and spaces between the numbers within one
            // position.
            string[] tmpBarStrChk = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stSelectCode.Split('|');

            //根據投注資料回傳至勾選
            P3BarNumberCheck(tmpBarStrChk);
        }

        /// <summary>
        /// 開某投某選號回讀方案
        /// </summary>
        private void P3OpenVoteLoadTextFile()
        {
            // Restores an open-and-bet plan into a grid whose rows must already exist, then sets
            // the two combo indexes.
            CheckBox chkOpenVoteSelectAll = m_oMainFormObject.Controls.Find("chkOpenVoteSelectAll", true).FirstOrDefault() as CheckBox;       // 開某投某全部選取
            ComboBox cboBetChangeNumberRule = m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;       // 複式下注規則
            ComboBox cboBetDoubleMode = m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;  //追號模式

            DataGridView dgvOpenVoteBetNumberList = m_oMainFormObject.Controls.Find("dgvOpenVoteBetNumberList", true).FirstOrDefault() as DataGridView;
            // Select-all is cleared before any row is filled from the saved plan.
            chkOpenVoteSelectAll.Checked = false;
            // The three codes are split on ';'; the selected and deselected codes are read with
            // the same index i, so stDeSelectCode needs at least as many parts as stSelectCode.
            string[] tmpCpS = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stSelectCode.Split(';');
            string[] tmpCpD = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stDeSelectCode.Split(';');
            string[] tmpCpwP = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stPrizeSelectCode.Split(';');
            //顯示在開某投某格子中
            for (int i = 0; i < tmpCpS.Length; i++)
            {
                // Row i receives part i of each code with spaces turned into commas, so "3 7" is
                // shown as "3,7"; the grid needs at least as many rows as there are parts.
                dgvOpenVoteBetNumberList.Rows[i].Cells[2].Value = tmpCpS[i].Replace(" ", ",");
                dgvOpenVoteBetNumberList.Rows[i].Cells[3].Value = tmpCpD[i].Replace(" ", ",");
            }

            //將中獎的號碼打勾
            for (int i = 0; i < tmpCpwP.Length; i++)
            {
                foreach (DataGridViewRow row in dgvOpenVoteBetNumberList.Rows)
                {
                    if (row.Cells[1].Value.ToString() == tmpCpwP[i])
                    {
                        row.Cells[0].Value = true;
                    }
                }
            }

            // 複式下注規則 設定為來源的數值
            cboBetChangeNumberRule.SelectedIndex = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iChangeNumberRule;

            // The bet-double mode index is restored last, in the same way as in the code-rotation
            // loader.
            cboBetDoubleMode.SelectedIndex = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iDoubleType;
        }

        /// <summary>
        /// 隨機出號選號回顯邏輯
        /// </summary>
        /// <param name="p_nAstCheckBarNumber">各位的已選號碼</param>
        private void P3BarNumberCheck(string[] p_nAstCheckBarNumber)
        {
            // Ticks the checkboxes for each position's stored numbers; each name is a prefix
            // chosen by play type or position, followed by the number.
            ComboBox cboPlayHeader = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;//方案类型
            ComboBox cboPlayTypes = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;    //方案型態
            ComboBox cboPlayDenomination = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;    //方案面值 
            CheckBox chkNumber;
            string tmpBarStr = "";
            // j is set once, before the loop, and is never reset, so once the sum-value group case
            // sets it to 1, every later number in the call is shifted down by one.
            for (int i = 0, j = 0; i < p_nAstCheckBarNumber.Length; i++)
            {
                if (cboPlayDenomination.SelectedItem != null)
                {
                    // For the sum-value denomination every position uses the chkAddedValue prefix;
                    // when the play type is also group selection, numbers are offset by one, so "3
                    // 5" ticks chkAddedValue2 and chkAddedValue4.
                    if (cboPlayDenomination.SelectedItem.ToString() == "和值")
                    {
                        tmpBarStr = "chkAddedValue";
                        if (cboPlayTypes.SelectedItem.ToString() == "组选")
                        {
                            j = 1;
                        }
                    }
                    else
                    {
                        // Otherwise position 0 maps to chkHundred, 1 to chkTen and 2 to chkDigits;
                        // for positions past 2 the prefix from the previous position is kept.
                        switch (i)
                        {
                            case 0:
                                tmpBarStr = "chkHundred";
                                break;
                            case 1:
                                tmpBarStr = "chkTen";
                                break;
                            case 2:
                                tmpBarStr = "chkDigits";
                                break;
                            default:
                                break;
                        }
                    }
                }
                else
                {
                    // With no denomination selected, the same position-to-prefix mapping is used.
                    switch (i)
                    {
                        case 0:
                            tmpBarStr = "chkHundred";
                            break;
                        case 1:
                            tmpBarStr = "chkTen";
                            break;
                        case 2:
                            tmpBarStr = "chkDigits";
                            break;
                        default:
                            break;
                    }
                }

                // An empty position is skipped, so ["1 2", "", "7"] ticks chkHundred1, chkHundred2
                // and chkDigits7.
                if (!string.IsNullOrEmpty(p_nAstCheckBarNumber[i]))
                {
                    string[] _strBar = p_nAstCheckBarNumber[i].Split(' ');
                    for (int k = 0; k < _strBar.Length; k++)
                    {
                        // Each number must parse as an integer, or Convert.ToInt32 throws; a name
                        // that matches no checkbox gives null and is skipped, and checkboxes that
                        // are already ticked are never cleared here.
                        chkNumber = m_oMainFormObject.Controls.Find(tmpBarStr + (Convert.ToInt32(_strBar[k]) - j), true).FirstOrDefault() as CheckBox;
                        if (chkNumber != null)
                        {
                            chkNumber.Checked = true;
                        }
                    }
                }
            }
        }
        #endregion
    }
}
