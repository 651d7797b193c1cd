/*
 * Lottery-style number picking driven from WinForms controls that are found by name on the main
 * form. The first nested class is a strategy. Its Execute reads the ticked digit check boxes for
 * each visible position, checks the counts against the NumericUpDown settings, draws random digits
 * without repeats, expands them into every combination and shows them with a bet count. The second
 * class is a layout switcher. A play-type change fills the play combo box from BetData's menu; a
 * play change re-lays out labels and swaps the strategy in the static
 * MainForm.m_I_PlayGameStrategy, rebinding its Execute to the refresh and save buttons.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    partial class AlwaysColorRandNumber
    {
        /// <summary>
        /// Combination：返回複式號碼
        /// </summary>
        public partial class AlwaysColorRandNumberNotPositioningCode : iPlayGameStrategy
        {
            /// <summary>
            /// Every control here is fetched with Controls.Find searching child containers, so it
            /// works no matter how deeply the control is nested on the form.
            /// </summary>
            public AlwaysColorRandNumberNotPositioningCode(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
                NumericUpDown nudRandNumber1 = m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;
                // Ten is the number of digit check boxes per position (0 to 9), so no more than
                // ten digits can be asked for.
                nudRandNumber1.Maximum = 10;
            }

            /// <summary>
            /// 複式執行開始
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public void Execute(object sender, EventArgs e)
            {
                // These two initial lists are replaced by the values the helpers return; only the
                // returned lists are used.
                List<string[]> lstAstCheckedState = new List<string[]>();
                List<string[]> lstArrRandom = new List<string[]>();
                NumericUpDown nudRandNumber1 = m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;

                // Validation runs in two stages. First every position needs at least
                // nudRandNumber1.Minimum ticks. Then no position may ask for more digits than it
                // has ticked. Only when both pass are the numbers drawn and expanded.
                lstAstCheckedState = SaveCheckedState();

                if (CheckCheckBoxCount(lstAstCheckedState))
                {
                    if (CheckSelectCount(lstAstCheckedState))
                    {
                        // RandSelectNumber removes drawn digits from lstAstCheckedState as it
                        // goes, so that list is spent after this call.
                        lstArrRandom = RandSelectNumber(lstAstCheckedState);
                        PlayCombinations(lstArrRandom);
                    }
                    else
                    {
                        // On a failed check the old preview and bet count are wiped, so stale
                        // numbers are never left next to the alert.
                        ClearPreviewNumber();
                        m_oMainFormObject.Alert("选取个数请勿大于勾选个数。");
                    }
                }
                else
                {
                    ClearPreviewNumber();
                    m_oMainFormObject.Alert("0注，请至少勾选" + nudRandNumber1.Minimum + "个号码。");
                }
            }
            /// <summary>
            /// 儲存勾選個數，以及保留點選的checkbox。
            /// 根據界面位數來儲存。
            /// </summary>
            private List<string[]> SaveCheckedState()
            {
                // The result has one string array per visible position, in position order. Each
                // array holds the ticked digits as strings "0" to "9", in ascending order.
                List<string[]> lstAstCheckedState = new List<string[]>();
                List<string> lstStrCheckNumber = new List<string>();
                NumericUpDown nudRandNumber;
                CheckBox chkBox;
                // Only the number of visible NumericUpDowns matters, not which ones. With three
                // visible, the check boxes read are the chkMillon, chkThousand and chkHundred
                // rows.
                int nRandomLocationCount = 0;
                string strCheckBoxPrefix = "";

                //根據界面顯示設定顯示，開始計算幾位。
                for (int nCurrentPositioning = 1; nCurrentPositioning <= 5; nCurrentPositioning++)
                {
                    nudRandNumber = m_oMainFormObject.Controls.Find("nudRandNumber" + nCurrentPositioning, true).FirstOrDefault() as NumericUpDown;

                    // Each of nudRandNumber1 to nudRandNumber5 must exist on the form, because the
                    // result of the lookup is dereferenced without a check.
                    if (nudRandNumber.Visible)
                    {
                        nRandomLocationCount++;
                    }
                }

                for (int i = 0; i < nRandomLocationCount; i++)
                {
                    switch (i)
                    {
                        //萬位執行此區，prefix chkMillon
                        case 0:
                            strCheckBoxPrefix = "chkMillon";
                            break;
                        //千位執行此區，prefix chkThousand
                        case 1:
                            strCheckBoxPrefix = "chkThousand";
                            break;
                        //百位執行此區，prefix chkHundred
                        case 2:
                            strCheckBoxPrefix = "chkHundred";
                            break;
                        //十位執行此區，prefix chkTen
                        case 3:
                            strCheckBoxPrefix = "chkTen";
                            break;
                        //個位執行此區，prefix chkDigits
                        case 4:
                            strCheckBoxPrefix = "chkDigits";
                            break;
                    }

                    //1 ~ 10(0 ~ 9) 開始找出checkbox，存入陣列，再把stand by的陣列放進tmp陣列，最後丟入大陣列
                    for (int j = 0; j < 10; j++)
                    {
                        // The check box names are the prefix plus the digit, for example
                        // "chkTen7".
                        chkBox = m_oMainFormObject.Controls.Find(strCheckBoxPrefix + j, true).FirstOrDefault() as CheckBox;

                        if (chkBox.Checked)
                        {
                            lstStrCheckNumber.Add(j.ToString());
                        }
                    }
                    // ToArray copies the current ticks into a new array, so clearing the shared
                    // buffer afterwards does not empty what was stored.
                    lstAstCheckedState.Add(lstStrCheckNumber.ToArray());
                    lstStrCheckNumber.Clear();
                }
                return lstAstCheckedState;
            }

            /// <summary>
            /// 檢查勾選個數是否滿足NUD所設定的數字
            /// </summary>
            /// <param name="p_nLnAstCheckedState">CheckBox勾選結果</param>
            private bool CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
            {
                // Minimum is read only from the first NumericUpDown and applied to every position.
                NumericUpDown nudRandNumber1 = m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    // For example, with Minimum 2 and the ticks {"3"}, {"1","5"}, the first
                    // position fails and the method returns false.
                    if (p_nLnAstCheckedState[i].Length < nudRandNumber1.Minimum)
                    {
                        return false;
                    }
                }
                return true;
            }

            /// <summary>
            /// 檢查勾選的checked box數量有無低於nudRandNumber所設定的數字
            /// </summary>
            /// <param name="p_nLnAstCheckedState">CheckBow勾的結果</param>
            private bool CheckSelectCount(List<string[]> p_nLnAstCheckedState)
            {
                NumericUpDown nudRandNumber;
                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    // The i-th array is paired with nudRandNumber(i+1). For example, Value 3
                    // against the ticks {"0","4"} returns false.
                    nudRandNumber = m_oMainFormObject.Controls.Find("nudRandNumber" + (i + 1), true).FirstOrDefault() as NumericUpDown;

                    if (nudRandNumber.Value > p_nLnAstCheckedState[i].Length)
                    {
                        return false;
                    }
                }
                return true;
            }

            /// <summary>
            /// 隨機在checkbox有勾選的地方選出所設定的nudRandNumber數量
            /// </summary>
            /// <param name="p_nLnAstCheckedState"></param>
            private List<string[]> RandSelectNumber(List<string[]> p_nLnAstCheckedState)
            {
                List<string[]> lstAstRandomNumber = new List<string[]>();
                // Seeding from a fresh Guid hash gives different seeds even when two Randoms are
                // created within the same clock tick.
                Random oRand = new Random(Guid.NewGuid().GetHashCode());
                List<NumericUpDown> lstNudSelectNumber = new List<NumericUpDown>();
                List<string> nLstTmpRandnubmer_ = new List<string>();
                int nSelectRandomNumber = 0;

                //加入NudRandNumber對照索引表
                for (int i = 1; i <= p_nLnAstCheckedState.Count; i++)
                {
                    // The NumericUpDown list is built in the same order as the position arrays, so
                    // index i matches in both loops.
                    lstNudSelectNumber.Add(m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown);
                }

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    // Drawing is without replacement. For example, with the ticks {"1","4","7"}
                    // and Value 2: Next(0,3) gives 1, picking "4", and the array becomes
                    // {"1","7"}; Next(0,2) gives 0, picking "1", so the result is {"4","1"}.
                    // CheckSelectCount has already guaranteed the array never runs empty before
                    // Value draws are made.
                    for (int j = 0; j < lstNudSelectNumber[i].Value; j++)
                    {
                        //隨機選出勾的checkbox其中一個
                        nSelectRandomNumber = oRand.Next(0, p_nLnAstCheckedState[i].Length);

                        //加入暫存陣列
                        nLstTmpRandnubmer_.Add(p_nLnAstCheckedState[i][nSelectRandomNumber]);

                        //移除CheckedArray重複項
                        p_nLnAstCheckedState[i] = p_nLnAstCheckedState[i].Where(val => val != nLstTmpRandnubmer_[j]).ToArray();
                    }
                    //暫存陣列加入 LstAstRandomNumber
                    lstAstRandomNumber.Add(nLstTmpRandnubmer_.ToArray());
                    // The buffer is cleared after ToArray has copied it, so each position starts
                    // with an empty list and index j again points at the digit just added.
                    nLstTmpRandnubmer_.Clear();
                }

                return lstAstRandomNumber;
            }

            /// <summary>
            /// Each combination counts as one bet. Six combinations show as "6 注".
            /// </summary>
            private void CountNoteAmount(List<string> p_nLstCombinations)
            {
                Label labNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                
                // The count is shown before the preview text is written; both read the same list.
                labNoteNumberCount.Text = p_nLstCombinations.Count + " 注";
            }

            /// <summary>
            /// Builds every combination of k items, taken in lexicographic order of indices, from
            /// the first position's drawn digits. Here k is nudRandNumber1.Minimum and n is the
            /// length of that array. NumericUpDown keeps Value at or above Minimum, so n is at
            /// least k.
            /// </summary>
            private void PlayCombinations(List<string[]> p_nLnAstRandNumber)
            {
                List<string> lstPreviewNumber = new List<string>();
                NumericUpDown nudRandNumber1 = m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;
                // k is the number of digits in one bet.
                int nSelectPosCount = Convert.ToInt32(nudRandNumber1.Minimum);
                int nSelectPosCanChangeCount = p_nLnAstRandNumber[0].Length;
                // nSelectPosSubscript always holds k strictly increasing indices into the first
                // array, each below n.
                int[] nSelectPosSubscript = new int[nSelectPosCount];
                int nLastNumberIndex = nSelectPosCount - 1;
                string strCombinationNumber = "";

                //以數字開始連號，建立nSelectPosCount的陣列下標，ex：2:{0,1}
                for (int i = 0; i < nSelectPosCount; i++)
                {
                    nSelectPosSubscript[i] = i;
                }

                while (true)
                {
                    //根據nSelectPosSubscript其中一個為單位，開始放入字串，ex：換算後為[0,1]，[0]：2、[1]：3 最後成為：23，以空格隔開
                    for (int i = 0; i < nSelectPosCount; i++)
                    {
                        // For example, the digits {"2","3","5"} with the indices [0,1] give "2 3";
                        // the digits in a bet are separated by single spaces.
                        strCombinationNumber += p_nLnAstRandNumber[0][nSelectPosSubscript[i]];

                        if (i < nSelectPosCount - 1)
                        {
                            strCombinationNumber += " ";
                        }
                    }

                    lstPreviewNumber.Add(strCombinationNumber);

                    //連號歸零
                    strCombinationNumber = "";

                    //正常加一順位，但若等於位數最大值，區塊變化
                    if (nSelectPosSubscript[nLastNumberIndex] < nSelectPosCanChangeCount - 1)
                    {
                        nSelectPosSubscript[nLastNumberIndex]++;
                    }
                    else
                    {
                        int nLastNumberIndexTmp = nLastNumberIndex;

                        //讀取區塊最大等於位數的數字
                        while (nLastNumberIndexTmp > 0 && nSelectPosSubscript[nLastNumberIndexTmp - 1] == nSelectPosSubscript[nLastNumberIndexTmp] - 1)
                        {
                            nLastNumberIndexTmp--;
                        }

                        // Reaching position 0 means the indices are the last combination
                        // [n-k..n-1], for example [2,3] with n=4. Every C(n,k) combination has
                        // then been emitted, so the loop ends. For n=4 and k=2 that is six.
                        if (nLastNumberIndexTmp == 0)
                        {
                            break;
                        }

                        //區塊變換，往前一個推
                        nSelectPosSubscript[nLastNumberIndexTmp - 1]++;

                        //重整陣列，直到設定不會衝突
                        for (int i = nLastNumberIndexTmp; i < nSelectPosCount; i++)
                        {
                            nSelectPosSubscript[i] = nSelectPosSubscript[i - 1] + 1;
                        }
                    }
                }

                CountNoteAmount(lstPreviewNumber);
                DisplayPreviewNumber(lstPreviewNumber);
            }

            /// <summary>
            /// 顯示預覽號碼與紀錄號碼。
            /// </summary>
            /// <param name="p_nLstCombinations">複試完成號碼的陣列</param>
            private void DisplayPreviewNumber(List<string> p_nLstCombinations)
            {
                // The preview is rebuilt from empty each time, one combination per line, with no
                // newline after the last one.
                RichTextBox rtfPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                rtfPreviewNumber.Text = "";

                for (int i = 0; i < p_nLstCombinations.Count; i++)
                {
                    rtfPreviewNumber.Text += p_nLstCombinations[i];

                    if (i < p_nLstCombinations.Count - 1)
                    {
                        rtfPreviewNumber.Text += "\n";
                    }
                }
            }

            private void ClearPreviewNumber()
            {
                // This resets the same two controls that CountNoteAmount and DisplayPreviewNumber
                // fill, back to a zero-bet state.
                Label labNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                RichTextBox rtfPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                labNoteNumberCount.Text = "0 注";
                rtfPreviewNumber.Text = "";
            }
        }

        /// <summary>
        /// SizeOrSingleOrDouble：返回号码,星数显示1-3
        /// </summary>
        public partial class AlwaysColorRandNumberSizeOrSingleOrDouble : iPlayClass
        {
            /// <summary>
            /// All controls are looked up on this form each time they are needed; no control
            /// references are kept between calls.
            /// </summary>
            private MainForm m_oMainFormObject;
            public AlwaysColorRandNumberSizeOrSingleOrDouble(MainForm p_oMainFormobject)
            {
                m_oMainFormObject = p_oMainFormobject;
                ComboBox cboPlayTypes = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                // Removing the handler before adding it means that building this class more than
                // once never leaves the handler attached twice.
                cboPlayTypes.SelectedIndexChanged -= cboPlayTypes_SelectedIndexChanged;
                cboPlayTypes.SelectedIndexChanged += cboPlayTypes_SelectedIndexChanged;//玩法转换
                // When this changes the selected index, the play-type handler runs right away and
                // fills the play list.
                cboPlayTypes.SelectedIndex = 0;
            }

            /// <summary>
            /// 玩法转换
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            private void cboPlayTypes_SelectedIndexChanged(object sender, EventArgs e)
            {
                ComboBox cboPlayHeader = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayTypes = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayDenomination = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
                List<string> lstMethodName = new List<string>();

                // This keeps the menu entries whose title contains the selected header text. The
                // entry whose gtitle equals the selected play type then supplies the plays.
                List<LotteryMenuData> clsLotteryMenuDatas = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.FindAll(x => x.title.Contains(cboPlayHeader.SelectedItem.ToString()));

                // The matching entry is looked up again on every loop check and every pass. That
                // lookup needs a match, because its result is dereferenced.
                for (int i = 0; i < clsLotteryMenuDatas
                    .Find(x => x.data.gtitle.ToString() == cboPlayTypes.SelectedItem.ToString())
                    .data.realdata.Count; i++)
                {
                    lstMethodName.Add(clsLotteryMenuDatas
                         .Find(x => x.data.gtitle.ToString() == cboPlayTypes.SelectedItem.ToString())
                         .data.realdata[i].app_methodname
                         );
                }
                // Each realdata item adds its app_methodname, in menu order, as a play choice.
                string[] strArr = lstMethodName.ToArray();

                // Clearing the items drops the selection to -1. Setting index 0 below is then
                // always a change, so StartLayout runs for the first play.
                cboPlayDenomination.Items.Clear();
                cboPlayDenomination.Items.AddRange(strArr);
                // As with the play-type combo box, the handler is removed and added again, so
                // StartLayout is attached only once.
                cboPlayDenomination.SelectedIndexChanged -= StartLayout;
                cboPlayDenomination.SelectedIndexChanged += StartLayout;
                cboPlayDenomination.SelectedIndex = 0;
            }

            /// <summary>
            /// 遊玩區，開始LAYOUT.
            /// </summary>
            public void PlayDenomination()
            {
                Button btnRefreshRandNumber = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;

                // A default strategy is created only if none is set yet. StartLayout normally sets
                // one first through ChoiceStrategy.
                if (MainForm.m_I_PlayGameStrategy == null)
                {
                    MainForm.m_I_PlayGameStrategy = new AlwaysColorRandNumberSizeOrSingleOrDoublePlay(m_oMainFormObject);
                }

                // This attaches the current strategy's Execute to both buttons. StartLayout
                // detaches the previous strategy's handlers before calling this, so each strategy
                // stays bound only once.
                btnRefreshRandNumber.Click += MainForm.m_I_PlayGameStrategy.Execute;
                m_oMainFormObject.btnSaveProgramSet.Click += MainForm.m_I_PlayGameStrategy.Execute;
            }

            /// <summary>
            /// The strategy is shared through a static field on MainForm, so whatever sets it last
            /// decides what both buttons run.
            /// </summary>
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                MainForm.m_I_PlayGameStrategy = p_I_PlayStrategy;
            }

            /// <summary>
            /// cbo重選項目，會再次清除content並且選擇新的玩法～
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            private void StartLayout(object sender, EventArgs e)
            {
                Button btnRefreshRandNumber = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;
                ComboBox cboPlayDenomination = sender as ComboBox;
                Panel pnlBetNumber = m_oMainFormObject.Controls.Find("pnlBetNumber", true).FirstOrDefault() as Panel;

                // The bet panel is reset to a fixed size each time the play changes.
                pnlBetNumber.Size = new Size(298, 210);

                // The old strategy is unbound here, before its field is replaced, because after
                // replacement the old delegate could no longer be removed by this reference.
                if (MainForm.m_I_PlayGameStrategy != null)
                {
                    btnRefreshRandNumber.Click -= MainForm.m_I_PlayGameStrategy.Execute;
                    m_oMainFormObject.btnSaveProgramSet.Click -= MainForm.m_I_PlayGameStrategy.Execute;
                }

                NeedsCloseObject(m_oMainFormObject);

                // Plays that match no case leave the strategy field unchanged, so PlayDenomination
                // binds the same strategy again after the removal above.
                switch (cboPlayDenomination.SelectedItem.ToString())
                {
                    case "后二":
                    case "前二":
                    case "后三":
                    case "中三":
                    case "前三":
                        // The two-position and three-position direct plays share one layout, which
                        // is told the play name so it can relabel the rows.
                        SizeOrSingleOrDoubleLayout(cboPlayDenomination.SelectedItem.ToString());
                        ChoiceStrategy(new AlwaysColorRandNumberSizeOrSingleOrDoublePlay(m_oMainFormObject));
                        break;
                    case "五星大小个数":
                    case "四星大小个数":
                    case "前三大小个数":
                    case "中三大小个数":
                    case "后三大小个数":
                        SizeNumberLayout();
                        ChoiceStrategy(new AlwaysColorRandNumberSizePlay(m_oMainFormObject));
                        break;
                    case "五星单双个数":
                    case "四星单双个数":
                    case "前三单双个数":
                    case "中三单双个数":
                    case "后三单双个数":
                        SingleDoubleNumberLayout();
                        ChoiceStrategy(new AlwaysColorRandNumberSingleDoublePlay(m_oMainFormObject));
                        break;
                    default:
                        break;
                }

                // ClearContent and PlayDenomination run after the switch, so content is cleared
                // and buttons are bound for the new strategy.
                ClearContent();
                PlayDenomination();

                // Multicast delegates run in the order they were added. Removing and re-adding the
                // save handler places it after the strategy's Execute on the save button's Click.
                m_oMainFormObject.btnSaveProgramSet.Click -= m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;
                m_oMainFormObject.btnSaveProgramSet.Click += m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;
            }

            private void SizeOrSingleOrDoubleLayout(string cboPlayDenomination_)
            {
                // Only three row labels are relabelled. The two-position plays use the first two
                // rows, and ShowAndModifyLabel then hides labHundred.
                Label labMillion = m_oMainFormObject.Controls.Find("labMillion", true).FirstOrDefault() as Label;
                Label labThousand = m_oMainFormObject.Controls.Find("labThousand", true).FirstOrDefault() as Label;
                Label labHundred = m_oMainFormObject.Controls.Find("labHundred", true).FirstOrDefault() as Label;
                // Each play names the real positions its rows stand for. For example, "后三" shows
                // the hundreds, tens and units in rows one to three.
                switch (cboPlayDenomination_)
                {
                    case "后二":
                        labMillion.Text = "十位 :";
                        labThousand.Text = "个位 :";
                        break;
                    case "前二":
                        labMillion.Text = "万位 :";
                        labThousand.Text = "千位 :";
                        break;
                    case "后三":
                        labMillion.Text = "百位 :";
                        labThousand.Text = "十位 :";
                        labHundred.Text = "个位 :";
                        break;
                    case "中三":
                        labMillion.Text = "千位 :";
                        labThousand.Text = "百位 :";
                        labHundred.Text = "十位 :";
                        break;
                    case "前三":
                        labMillion.Text = "万位 :";
                        labThousand.Text = "千位 :";
                        labHundred.Text = "百位 :";
                        break;
                }

                // Labels are set before the other layout steps run.
                ShowAndModifyLabel();
                ShowAndHideBar();
                ShowAndHideNumericUpDown();
                MoveButton();
                MoveRichtextBox();
                MoveTextBox();
            }

            private void SizeNumberLayout()//大小個數
            {
                // The count plays share their label step. Only the bar step differs between the
                // size and the odd/even layouts.
                ShowAndModifyLabelForSizeOrSingleDoubleNumber();
                ShowAndHideBarForSizeNumber();
                ShowAndHideNumericUpDownForSizeOrSingleDoubleNumber();
                MoveButton();
                MoveRichtextBox();
                MoveTextBox();
            }

            private void SingleDoubleNumberLayout()//單雙個數
            {
                ShowAndModifyLabelForSizeOrSingleDoubleNumber();
                ShowAndHideBarForSingleDoubleNumber();
                ShowAndHideNumericUpDownForSizeOrSingleDoubleNumber();
                MoveButton();
                MoveRichtextBox();
                MoveTextBox();
            }

            /// <summary>
            /// In the count plays, all five position labels are hidden. The note-count and preview
            /// labels are placed by how many positions the play covers.
            /// </summary>
            private void ShowAndModifyLabelForSizeOrSingleDoubleNumber()
            {
                ComboBox cboPlayDenomination = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
                Label labPlayName = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
                Label labMillion = m_oMainFormObject.Controls.Find("labMillion", true).FirstOrDefault() as Label;
                Label labThousand = m_oMainFormObject.Controls.Find("labThousand", true).FirstOrDefault() as Label;
                Label labHundred = m_oMainFormObject.Controls.Find("labHundred", true).FirstOrDefault() as Label;
                Label labTen = m_oMainFormObject.Controls.Find("labTen", true).FirstOrDefault() as Label;
                Label labDigits = m_oMainFormObject.Controls.Find("labDigits", true).FirstOrDefault() as Label;
                Label labNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                Label labPreviewNumber = m_oMainFormObject.Controls.Find("labPreviewNumber", true).FirstOrDefault() as Label;

                Label labTimeVoteSelect = m_oMainFormObject.Controls.Find("labTimeVoteSelect", true).FirstOrDefault() as Label;
                Label labTimesVoteInfo = m_oMainFormObject.Controls.Find("labTimesVoteInfo", true).FirstOrDefault() as Label;
                Label labTimesVoteInfo2 = m_oMainFormObject.Controls.Find("labTimesVoteInfo2", true).FirstOrDefault() as Label;
                Label labRandBetDoublePrompt = m_oMainFormObject.Controls.Find("labRandBetDoublePrompt", true).FirstOrDefault() as Label;
                Label labFreeDoublePrompt = m_oMainFormObject.Controls.Find("labFreeDoublePrompt", true).FirstOrDefault() as Label;

                // These prompt and info labels are placed at fixed offsets from labPlayName, the
                // same offsets ShowAndModifyLabel uses, so they move if labPlayName moves.
                labTimeVoteSelect.Location = new Point(labPlayName.Location.X + 375, labPlayName.Location.Y + 343);
                labTimesVoteInfo.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 378);
                labTimesVoteInfo2.Location = new Point(labPlayName.Location.X + 450, labPlayName.Location.Y + 378);
                labRandBetDoublePrompt.Location = new Point(labPlayName.Location.X + 390, labPlayName.Location.Y + 316);
                labFreeDoublePrompt.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 398);

                //重置公用號碼顯示位置，以不同玩法改變～
                labMillion.Visible = false;
                labThousand.Visible = false;
                labHundred.Visible = false;
                labTen.Visible = false;
                labDigits.Visible = false;


                // Five-star and four-star plays put the count and preview labels 30 px lower than
                // three-position plays: at y 140/170 instead of 110/140.
                switch (cboPlayDenomination.SelectedItem.ToString())
                {
                    case "五星大小个数":
                    case "四星大小个数":
                    case "五星单双个数":
                    case "四星单双个数":
                        labNoteNumberCount.Location = new Point(5, 140);
                        labPreviewNumber.Location = new Point(5, 170);
                        break;
                    case "前三大小个数":
                    case "中三大小个数":
                    case "后三大小个数":
                    case "前三单双个数":
                    case "中三单双个数":
                    case "后三单双个数":
                        labNoteNumberCount.Location = new Point(5, 110);
                        labPreviewNumber.Location = new Point(5, 140);
                        break;
                }
            }

            /// <summary>
            /// This is the layout for the direct two-position and three-position plays. It shows
            /// the first two row labels and the third only when needed, and moves the count and
            /// preview labels below the last row.
            /// </summary>
            private void ShowAndModifyLabel()
            {
                ComboBox cboPlayDenomination = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
                Label labPlayName = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
                Label labMillion = m_oMainFormObject.Controls.Find("labMillion", true).FirstOrDefault() as Label;
                Label labThousand = m_oMainFormObject.Controls.Find("labThousand", true).FirstOrDefault() as Label;
                Label labHundred = m_oMainFormObject.Controls.Find("labHundred", true).FirstOrDefault() as Label;
                Label labTen = m_oMainFormObject.Controls.Find("labTen", true).FirstOrDefault() as Label;
                Label labDigits = m_oMainFormObject.Controls.Find("labDigits", true).FirstOrDefault() as Label;
                Label labNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                Label labPreviewNumber = m_oMainFormObject.Controls.Find("labPreviewNumber", true).FirstOrDefault() as Label;
                Label labTimeVoteSelect = m_oMainFormObject.Controls.Find("labTimeVoteSelect", true).FirstOrDefault() as Label;
                Label labTimesVoteInfo = m_oMainFormObject.Controls.Find("labTimesVoteInfo", true).FirstOrDefault() as Label;
                Label labTimesVoteInfo2 = m_oMainFormObject.Controls.Find("labTimesVoteInfo2", true).FirstOrDefault() as Label;
                Label labRandBetDoublePrompt = m_oMainFormObject.Controls.Find("labRandBetDoublePrompt", true).FirstOrDefault() as Label;
                Label labFreeDoublePrompt = m_oMainFormObject.Controls.Find("labFreeDoublePrompt", true).FirstOrDefault() as Label;

                // The rows are 70 px apart (y 35, 105, 175).
                labMillion.Location = new Point(3, 35);
                labThousand.Location = new Point(3, 105);
                labHundred.Location = new Point(3, 175);
                labTimeVoteSelect.Location = new Point(labPlayName.Location.X + 375, labPlayName.Location.Y + 343);
                labTimesVoteInfo.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 378);
                labTimesVoteInfo2.Location = new Point(labPlayName.Location.X + 450, labPlayName.Location.Y + 378);
                labRandBetDoublePrompt.Location = new Point(labPlayName.Location.X + 390, labPlayName.Location.Y + 316);
                labFreeDoublePrompt.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 398);

                //重置公用號碼顯示位置，以不同玩法改變～
                labMillion.Visible = true;
                labThousand.Visible = true;
                labTen.Visible = false;
                labDigits.Visible = false;

                // Two-position plays put the count and preview labels at y 170/200 and hide the
                // third row. Three-position plays move them 70 px lower, to y 240/270, and show
                // it.
                switch (cboPlayDenomination.SelectedItem.ToString())
                {
                    case "后二":
                    case "前二":
                        //只需要前兩個位數標籤
                        labNoteNumberCount.Location = new Point(5, 170);
                        labPreviewNumber.Location = new Point(5, 200);
                        labHundred.Visible = false;
                        break;
                    case "后三":
                    case "中三":
                    case "前三":
                        labNoteNumberCount.Location = new Point(5, 240);
                        labPreviewNumber.Location = new Point(5, 270);
                        labHundred.Visible = true;
                        break;
                }
            }
        }
    }
}
