/*
 * Copies a saved bet scheme into the main form's controls. The scheme is chosen by the current row
 * of the form's program grid. The public method looks up the scheme in
 * BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST, using the text of cell 2 as the key. It fills the
 * settings that every scheme shares and sets which doubling controls are visible. It then uses the
 * text of cell 3 to pick one of three private loaders, which fill the grids, numeric boxes and
 * check boxes that belong to that scheme type. Controls are found by name through a recursive
 * Controls.Find each time they are needed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Security.Cryptography;

namespace GameBot
{
    /// <summary>
    /// Its only state is the main form reference, so every call reads the scheme anew from BetData
    /// and from the form's grid selection.
    /// </summary>
    public class FiveOfElevenLoadTextFile
    {
        #region
        /// <summary>
        /// Set once by the constructor. Every method searches this form's control tree and reads or
        /// writes its public members dgvProgramList, txtProgramName, cboPlayClass and
        /// m_stIsSelectClass.
        /// </summary>
        MainForm m_oMainFormObject;

        /// <summary>
        /// Together with the next two constants, these are the scheme-type texts compared with cell
        /// 3 of the current program row. gs_stRandNumber is also compared with cboPlayClass to
        /// decide whether the doubling-mode combo is shown.
        /// </summary>
        private const string gs_stCodeTransform = "定码轮换";
        private const string gs_stRandNumber = "随机出号";
        private const string gs_stOpenVote = "开某投某";
        /// <summary>
        /// This and the following constants are control-name prefixes. A number is appended to form
        /// a check box name, e.g. gs_stCheckBarFirst plus "7" gives "chkFirstBarRandNumber7".
        /// </summary>
        private const string gs_stCheckBarFirst = "chkFirstBarRandNumber";
        private const string gs_stCheckBarSecond = "chkSecondBarRandNumber";
        private const string gs_stCheckBarThird = "chkThirdBarRandNumber";
        private const string gs_stCheckBarOrderDoubleBar = "chkSingleAndDouble";
        private const string gs_stGuessMedian = "chkGuessMedian";
 
        #endregion

        #region 方法

        /// <summary>
        /// 建構式
        /// </summary>
        /// <param name="p_oMainFormObject"></param>
        public FiveOfElevenLoadTextFile(MainForm p_oMainFormObject)
        {
            // No null check is made here, but every later method dereferences this reference.
            this.m_oMainFormObject = p_oMainFormObject;
        }

        /// <summary>
        /// 將選中方案的設定載入到界面
        /// </summary>
        public void FiveOfElevenLoadPlayClassTextFile()
        {
            // Passing true to Find searches nested containers too. FirstOrDefault takes the first
            // match, and the as-cast yields null when the control is missing or has another type.
            // The local variable called cboPlayDenomination holds the control named
            // "cboPlayHeader".
            ComboBox cboPlayDenomination = this.m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;//玩法
            ComboBox cboMoneyMode = this.m_oMainFormObject.Controls.Find("cboMoneyMode", true).FirstOrDefault() as ComboBox;//資金模式
            ComboBox cboBetDoubleMode = this.m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;//倍投模式
            NumericUpDown nudMultiple = this.m_oMainFormObject.Controls.Find("nudMultiple", true).FirstOrDefault() as NumericUpDown;//倍數
            NumericUpDown nudTimeVote = this.m_oMainFormObject.Controls.Find("nudTimeVote", true).FirstOrDefault() as NumericUpDown;//連續加倍次數
            NumericUpDown nudTimeVoteAdditional = this.m_oMainFormObject.Controls.Find("nudTimeVoteAdditional", true).FirstOrDefault() as NumericUpDown;//加倍追加期數
            NumericUpDown nudLimitMaxMultiple = this.m_oMainFormObject.Controls.Find("nudLimitMaxMultiple", true).FirstOrDefault() as NumericUpDown;//最高倍數
            RichTextBox rtfPreviewNumber = this.m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
            CheckBox chkIsTimesVote = this.m_oMainFormObject.Controls.Find("chkIsTimesVote", true).FirstOrDefault() as CheckBox;//連續加倍
            CheckBox chkIsFreeMultiple = this.m_oMainFormObject.Controls.Find("chkIsFreeMultiple", true).FirstOrDefault() as CheckBox;//自由倍數
            CheckBox chkIsRepeatDouble = this.m_oMainFormObject.Controls.Find("chkIsRepeatDouble", true).FirstOrDefault() as CheckBox;//追号
            Label labTimesVoteInfo = this.m_oMainFormObject.Controls.Find("labTimesVoteInfo", true).FirstOrDefault() as Label;//連續加倍次數
            Label labTimesVoteInfo2 = this.m_oMainFormObject.Controls.Find("labTimesVoteInfo2", true).FirstOrDefault() as Label;//加倍追加期數
            Label labTimeVoteSelect = this.m_oMainFormObject.Controls.Find("labTimeVoteSelect", true).FirstOrDefault() as Label;//加倍模式
            Label labFreeDoublePrompt = this.m_oMainFormObject.Controls.Find("labFreeDoublePrompt", true).FirstOrDefault() as Label;//条件倍数
            Label labMultiple = this.m_oMainFormObject.Controls.Find("labMultiple", true).FirstOrDefault() as Label;//倍数
            Label labDoubleMode = this.m_oMainFormObject.Controls.Find("labDoubleMode", true).FirstOrDefault() as Label;//倍投模式
            TextBox txtFreeMultiple = this.m_oMainFormObject.Controls.Find("txtFreeMultiple", true).FirstOrDefault() as TextBox;//自由倍数

            // Everything below runs only when the list is non-empty and holds the key from cell 2
            // of the current row. Otherwise the form is left unchanged. Because of short-circuit
            // evaluation, an empty list means CurrentRow is never touched.
            if (BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST.Count > 0 && BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST.ContainsKey(this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()))
            {
                // The preview box is cleared before the scheme's values are written.
                rtfPreviewNumber.Text = "";
                //方案名称
                this.m_oMainFormObject.txtProgramName.Text = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stProjectFileName;
                //類別名稱
                this.m_oMainFormObject.m_stIsSelectClass = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stProjectName;
                this.m_oMainFormObject.cboPlayClass.SelectedItem = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stProjectName;
                
                //玩法
                cboPlayDenomination.SelectedItem = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stMethodTitle;
                // The method title went into cboPlayHeader above. The method name goes into the
                // control actually named cboPlayDenomination, which the private loaders read under
                // that name.
                ComboBox cboPlay = this.m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;//玩法（名称）
                cboPlay.SelectedItem = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stMethodName;


                //模式
                cboMoneyMode.SelectedIndex = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iBetMode - 1;
                //倍數
                nudMultiple.Value = Convert.ToDecimal(BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iBetDouble);
                //是否自動加倍
                chkIsTimesVote.Checked = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].isContiuneDouble;
                // The three doubling check boxes all take the same colour, read from the
                // "contextlab" entry of the user colour table.
                chkIsTimesVote.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"];
                //是否每次出號都加倍
                chkIsRepeatDouble.Checked = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].isRepeatDouble;
                chkIsRepeatDouble.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"];

                //自由倍數
                chkIsFreeMultiple.Checked = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].isFreeDouble;
                chkIsFreeMultiple.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"];
                // The free multiple is restored as the raw stored string, without parsing.
                txtFreeMultiple.Text = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stNowFreeDouble;

                // The check boxes were filled first, so this layout follows the loaded values.
                // There are three layouts. With doubling off, only the plain multiple shows. With
                // doubling on and free multiple checked, the text box and prompt replace every
                // numeric box. With doubling on and free multiple unchecked, all numeric boxes
                // show.
                if (chkIsTimesVote.Checked == true)
                {
                    chkIsRepeatDouble.Visible = true;
                    chkIsFreeMultiple.Visible = true;
                    // With a free multiple, the label and numeric inputs are hidden and the single
                    // txtFreeMultiple box is shown.
                    if (chkIsFreeMultiple.Checked == true)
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
                        // Without a free multiple, the multiple, consecutive-doubling count,
                        // extra-period count and maximum multiple are all shown.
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
                    // The doubling-mode combo and its label are shown only when the class is not
                    // gs_stRandNumber. Nothing in this branch hides them for that class, so they
                    // keep whatever visibility they already had.
                    if (this.m_oMainFormObject.cboPlayClass.SelectedItem.ToString() != gs_stRandNumber)
                    {
                        cboBetDoubleMode.Visible = true;
                        labDoubleMode.Visible = true;
                    }
                }
                else
                {
                    // With doubling off, all doubling options are hidden and only the multiple box
                    // with its label stays.
                    chkIsRepeatDouble.Visible = false;
                    labMultiple.Visible = true;
                    labFreeDoublePrompt.Visible = false;
                    labTimeVoteSelect.Visible = false;
                    labTimesVoteInfo2.Visible = false;
                    labTimesVoteInfo.Visible = false;
                    nudMultiple.Visible = true;
                    nudTimeVote.Visible = false;
                    nudTimeVoteAdditional.Visible = false;
                    nudLimitMaxMultiple.Visible = false;
                    cboBetDoubleMode.Visible = false;
                    labDoubleMode.Visible = false;
                    chkIsFreeMultiple.Visible = false;
                    txtFreeMultiple.Visible = false;
                }
                //連續加倍次數
                nudTimeVote.Value = Convert.ToDecimal(BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iContiuneDoubleNum);
                //加倍追加期數
                nudTimeVoteAdditional.Value = Convert.ToDecimal(BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iContiuneAddNum);
                //最高倍數
                nudLimitMaxMultiple.Value = Convert.ToDecimal(BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].dNowMaxBetDouble);

                // The loader is chosen by the grid's cell 3 text, not by the class combo. Any text
                // other than the three constants leaves the type-specific controls untouched.
                switch (this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[3].Value.ToString())
                {
                    case gs_stCodeTransform:
                        FiveOfElevenCodeTransformLoadTextFile();
                        break;
                    case gs_stRandNumber:
                        FiveOfElevenRandNumberLoadTextFile();
                        break;
                    case gs_stOpenVote:
                        FiveOfElevenOpenVoteLoadTextFile();
                        break;
                }
            }
        }

        /// <summary>
        /// 載入定码轮换方案的號碼列表
        /// </summary>
        private void FiveOfElevenCodeTransformLoadTextFile()
        {
            // Here the name cboPlayDenomination refers to the method-name combo, not to
            // cboPlayHeader as in the public method.
            ComboBox cboPlayDenomination = this.m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;//彩票玩法
            ComboBox cboBetChangeNumberRule = this.m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;//更換號碼
            ComboBox cboBetDoubleMode = this.m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;//倍投方式
            DataGridView dgvCodeRotationNumberList = this.m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
            string[] nAstCheckBarCodeNumber;//取得號碼列表
            string[] nAstCheckCount;//得到的數量列表
            string stCheckBarTransform = "";//轉換顯示在datagridview中時的格式
            List<string[]> nAstTransformStr = new List<string[]>();//輔助轉化單雙中的格式
            // The text of iBetNum is split on ';'. Its i-th piece becomes the count column for the
            // i-th code group, so it needs at least as many pieces as stSelectCode has groups.
            nAstCheckCount = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iBetNum.ToString().Split(new char[] { ';' });
            // Each ';'-separated piece of stSelectCode becomes one grid row. Inside a piece,
            // numbers are separated by spaces.
            nAstCheckBarCodeNumber = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stSelectCode.Split(new char[] { ';' });
            //定单双時轉換號碼的顯示格式
            if (cboPlayDenomination.SelectedItem != null && cboPlayDenomination.SelectedItem.ToString() == "定单双" && BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype == "2")
            {
                // Runs only for the "定单双" method when app_lotterytype is "2". Each digit 0 to 5
                // becomes a label whose second count is the digit and whose first is five minus
                // it, e.g. the group "1 3" becomes "4单1双 2单3双".
                for (int i = 0; i < nAstCheckBarCodeNumber.Length; i++)
                {
                    // The list holds just one array at a time and is cleared at the end of each
                    // pass, so index 0 is always the current group's tokens.
                    nAstTransformStr.Add(nAstCheckBarCodeNumber[i].Split(new char[] { ' ' }));
                    for (int j = 0; j < nAstTransformStr[0].Length; j++)
                    {
                        // A token outside 0 to 5 adds no text, but it still gets a separator after
                        // it when it is not the last token.
                        switch (nAstTransformStr[0][j])
                        {
                            case "0":
                                stCheckBarTransform += "5单0双";
                                break;
                            case "1":
                                stCheckBarTransform += "4单1双";
                                break;
                            case "2":
                                stCheckBarTransform += "3单2双";
                                break;
                            case "3":
                                stCheckBarTransform += "2单3双";
                                break;
                            case "4":
                                stCheckBarTransform += "1单4双";
                                break;
                            case "5":
                                stCheckBarTransform += "0单5双";
                                break;
                        }
                        // Spaces go only between converted tokens, so there is no trailing space.
                        if (j < nAstTransformStr[0].Length - 1)
                        {
                            stCheckBarTransform += " ";
                        }
                    }
                    // The group is overwritten in place so the row-adding loop below shows the
                    // converted text. The builder and the list are then reset for the next group.
                    nAstCheckBarCodeNumber[i] = stCheckBarTransform;
                    stCheckBarTransform = "";
                    nAstTransformStr.Clear();
                }
            }
            for (int i = 0; i < nAstCheckBarCodeNumber.Length; i++)
            {
                // The grid is not cleared here, so rows are appended and numbered from the current
                // row count plus one. Spaces become '&' for display, e.g. "01 02 03" shows as
                // "01&02&03".
                dgvCodeRotationNumberList.Rows.Add(dgvCodeRotationNumberList.Rows.Count + 1, nAstCheckBarCodeNumber[i].Replace(" ", "&"), nAstCheckCount[i]);
            }
            // The stored iChangeNumberRule and iDoubleType are used directly as combo indexes. A
            // value outside the item range makes SelectedIndex throw ArgumentOutOfRangeException.
            cboBetChangeNumberRule.SelectedIndex = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iChangeNumberRule;
            cboBetDoubleMode.SelectedIndex = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iDoubleType;
        }

        /// <summary>
        /// 載入随机出号方案的随机数量和选中号码
        /// </summary>
        private void FiveOfElevenRandNumberLoadTextFile()
        {
            NumericUpDown nudRandNumber;
            string[] nAstCheckRandNumber;//取得设置的随机数量
            string[] nAstCheckBarCodeNumber;//取得设置的随机数
            ComboBox cboPlayDenomination = this.m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;//彩票玩法
            Label labNoteNumberCount = this.m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;//注数显示

            // The label shows the stored iBetNum followed by " 注".
            labNoteNumberCount.Text = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iBetNum + " 注";
            //讀取設定的隨機數量
            nAstCheckRandNumber = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stRandomCount.Split(new char[] { '|' });
            // The k-th '|' piece of stRandomCount goes to nudRandNumberk, counting from 1. E.g.
            // "3|2|1" sets nudRandNumber1 to 3, nudRandNumber2 to 2 and nudRandNumber3 to 1. The
            // boxes must exist for every piece.
            for (int i = 1; i <= nAstCheckRandNumber.Length; i++)
            {
                //當值放到界面上時注意範圍不要超出
                nudRandNumber = this.m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;
                int tempNum = Convert.ToInt32(nAstCheckRandNumber[i - 1]);
                // A value outside the box's Minimum..Maximum is skipped and the box keeps its
                // current value. Assigning it to Value would throw ArgumentOutOfRangeException.
                if (tempNum <= nudRandNumber.Maximum && tempNum >= nudRandNumber.Minimum)
                    nudRandNumber.Value = tempNum;
            }
            // This scheme type splits its codes on '|', one piece per position, while the other
            // two loaders split on ';'.
            nAstCheckBarCodeNumber = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stSelectCode.Split(new char[] { '|' });
            // The method-name combo selects the check-box family. When no item is selected, the
            // per-position family is used.
            if (cboPlayDenomination.SelectedItem != null)
            {
                switch (cboPlayDenomination.SelectedItem.ToString())
                {
                    case "定单双":
                        FiveOfElevenRandNumberOrderDoubleBarCheck(nAstCheckBarCodeNumber);
                        break;
                    case "猜中位":
                        FiveOfElevenRandNumberGuessMedianBarCheck(nAstCheckBarCodeNumber);
                        break;
                    default:
                        FiveOfElevenRandNumberBarNumberCheck(nAstCheckBarCodeNumber);
                        break;
                }
            }
            else
            {
                FiveOfElevenRandNumberBarNumberCheck(nAstCheckBarCodeNumber);
            }
        }
        /// <summary>
        /// 載入开某投某方案的號碼和選中項
        /// </summary>
        private void FiveOfElevenOpenVoteLoadTextFile()
        {
            // The select-all box is unchecked before any row values are restored.
            CheckBox chkOpenVoteSelectAll = this.m_oMainFormObject.Controls.Find("chkOpenVoteSelectAll", true).FirstOrDefault() as CheckBox;//單項下注全選
            ComboBox cboBetChangeNumberRule = this.m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;//更換號碼
            ComboBox cboBetDoubleMode = this.m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;//倍投方式
            DataGridView dgvOpenVoteBetNumberList = this.m_oMainFormObject.Controls.Find("dgvOpenVoteBetNumberList", true).FirstOrDefault() as DataGridView;
            chkOpenVoteSelectAll.Checked = false;
            //獲取數據库記錄的號碼
            string[] nAstGetSelectCode = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stSelectCode.Split(new char[] { ';' });
            // stSelectCode and stDeSelectCode are split on ';' and read pairwise by index, so both
            // need the same number of pieces.
            string[] nAstGetVote = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stDeSelectCode.Split(new char[] { ';' });
            // Every piece of stPrizeSelectCode is a key matched against cell 1 of the grid rows
            // below.
            string[] stCheckBarSelectAllCode = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stPrizeSelectCode.Split(new char[] { ';' });
            //將查詢到的值保存到DataGridView里
            if (nAstGetSelectCode.Length != 0)
            {
                // The loop starts at 1, so piece 0 is skipped and piece i fills row i-1. E.g. ";01
                // 02;03" puts "01,02" in row 0 and "03" in row 1. The rows must already exist,
                // because none are added here.
                for (int i = 1; i < nAstGetSelectCode.Length; i++)
                {
                    dgvOpenVoteBetNumberList.Rows[i - 1].Cells[2].Value = nAstGetSelectCode[i].Replace(" ", ",");
                    dgvOpenVoteBetNumberList.Rows[i - 1].Cells[3].Value = nAstGetVote[i].Replace(" ", ",");
                }
            }
            for (int i = 0; i < stCheckBarSelectAllCode.Length; i++)
            {
                // Every row whose cell 1 text equals the key gets its cell 0 check set. Rows are
                // only ever ticked, never cleared, by this loop.
                foreach (DataGridViewRow dgvrTemp in dgvOpenVoteBetNumberList.Rows)
                {
                    if (dgvrTemp.Cells[1].Value.ToString() == stCheckBarSelectAllCode[i])
                    {
                        dgvrTemp.Cells[0].Value = true;
                    }
                }
            }
            // As in the rotation loader, the stored rule and doubling type are used directly as
            // combo indexes.
            cboBetChangeNumberRule.SelectedIndex = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iChangeNumberRule;
            cboBetDoubleMode.SelectedIndex = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iDoubleType;
        }
        /// <summary>
        /// 勾選各位置的隨機號碼
        /// </summary>
        /// <param name="p_nAstCheckBarNumber"></param>
        private void FiveOfElevenRandNumberBarNumberCheck(string[] p_nAstCheckBarNumber)
        {
            // Pieces beyond the third keep the third prefix, because the switch sets a prefix only
            // for indexes 0, 1 and 2.
            string stCheckBarType = "";
            CheckBox chkTemp;//遍歷時候的複選框
            string[] nAstDispacthNumber;//分離時使用
            for (int i = 0; i < p_nAstCheckBarNumber.Length; i++)
            {
                switch (i)
                {
                    case 0:
                        stCheckBarType = gs_stCheckBarFirst;
                        break;
                    case 1:
                        stCheckBarType = gs_stCheckBarSecond;
                        break;
                    case 2:
                        stCheckBarType = gs_stCheckBarThird;
                        break;
                }
                // Empty pieces are skipped, so "||05" ticks a box only for the third position.
                if (!string.IsNullOrEmpty(p_nAstCheckBarNumber[i]))
                {
                    nAstDispacthNumber = p_nAstCheckBarNumber[i].Split(new char[] { ' ' });
                    for (int j = 0; j < nAstDispacthNumber.Length; j++)
                    {
                        // Numbers below 10 drop their leading zero. For "05", IndexOf("0") is 0,
                        // so Substring(1) gives "5" and the name becomes "chkFirstBarRandNumber5".
                        // For "5", IndexOf returns -1 and Substring(0) keeps "5". Convert.ToInt32
                        // throws FormatException on a non-numeric token.
                        if(Convert.ToInt32(nAstDispacthNumber[j]) < 10 )
                        {
                            nAstDispacthNumber[j] = nAstDispacthNumber[j].Substring(nAstDispacthNumber[j].IndexOf("0") + 1);
                        }
                        chkTemp = this.m_oMainFormObject.Controls.Find(
                            stCheckBarType + nAstDispacthNumber[j], true).FirstOrDefault() as CheckBox;
                        // Names with no matching check box are skipped. Boxes are only checked
                        // here, never unchecked, so earlier ticks stay.
                        if (chkTemp != null)
                        {
                            chkTemp.Checked = true;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 勾選定单双的選項
        /// </summary>
        /// <param name="p_nAstCheckBarNumber"></param>
        private void FiveOfElevenRandNumberOrderDoubleBarCheck(string[] p_nAstCheckBarNumber)
        {
            CheckBox chkTemp;//遍歷時候的複選框
            string[] nAstDispacthNumber;//分離時使用
            // Only the first '|' piece is used. Each space-separated token is appended unchanged,
            // e.g. "2" ticks chkSingleAndDouble2.
            nAstDispacthNumber = p_nAstCheckBarNumber[0].Split(new char[] { ' ' });
            for (int j = 0; j < nAstDispacthNumber.Length; j++)
            {
                chkTemp = this.m_oMainFormObject.Controls.Find(
                    gs_stCheckBarOrderDoubleBar + nAstDispacthNumber[j], true).FirstOrDefault() as CheckBox;
                if (chkTemp != null)
                {
                    chkTemp.Checked = true;
                }
            }
        }
        /// <summary>
        /// 勾選猜中位的選項
        /// </summary>
        /// <param name="p_nAstCheckBarNumber"></param>
        private void FiveOfElevenRandNumberGuessMedianBarCheck(string[] p_nAstCheckBarNumber)
        {
            CheckBox chkTemp;//遍歷時候的複選框
            string[] nAstDispacthNumber;//分離時使用
            // Only the first piece is used, and each number is shifted down by two to form the
            // name, e.g. "05" becomes 3 and ticks chkGuessMedian3.
            nAstDispacthNumber = p_nAstCheckBarNumber[0].Split(new char[] { ' ' });
            for (int j = 0; j < nAstDispacthNumber.Length; j++)
            {
                chkTemp = this.m_oMainFormObject.Controls.Find(
                    gs_stGuessMedian + (Convert.ToInt32(nAstDispacthNumber[j]) - 2), true).FirstOrDefault() as CheckBox;
                if (chkTemp != null)
                {
                    chkTemp.Checked = true;
                }
            }
        }

        #endregion
    }
}
