/*
 * Drives the front-three picking screen of an eleven-number lottery form. The layout class fills
 * the play drop-down from BetData, rearranges shared MainForm controls for either a three-bar
 * direct pick or a single-bar group pick, and stores a strategy object in the static
 * MainForm.m_I_PlayGameStrategy. The chosen strategy's Execute is attached to the refresh and save
 * buttons, and StartLayout detaches the old strategy before replacing it so that one Execute stays
 * attached. The direct-pick strategy reads the checked numbers per bar, randomly draws as many
 * from each bar as the matching spinner asks, builds every ordered triple, drops triples with a
 * repeated number, and shows the count plus up to 50 triples in the preview box. Controls other
 * than btnSaveProgramSet are found by name with Controls.Find each time they are used, so a
 * missing name gives a null and then a NullReferenceException.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    public partial class FiveOfElevenRandNumber
    {
        /// <summary>
        /// new int() yields 0, so this static count starts at zero and is shared by all nested
        /// classes of the outer partial class.
        /// </summary>
        private static int s_iDareMinSelectCount = new int();                                         //胆拖最小选取个数

        #region 前三 直选/组选 复式-键盘输入

        /// <summary>
        /// 玩法排版
        /// </summary>
        public class FiveOfElevenRandNumberTheFirstThree : iPlayClass
        {
            /// <summary>
            /// Form whose controls this layout reads and rearranges; every helper below searches
            /// its control tree by name.
            /// </summary>
            private MainForm m_oMainFormObject;
            /// <summary>
            /// Fills cboPlayDenomination with the app_methodname of each realdata entry under the
            /// app_menu item whose title contains the selected header text. The menu entry is
            /// looked up again on every pass of the loop, and cboPlayHeader must already have a
            /// selection or SelectedItem.ToString throws.
            /// </summary>
            public FiveOfElevenRandNumberTheFirstThree(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
                ComboBox cboPlayHeader_ = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayTypes_ = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayDenomination_ = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;

                List<string> lstPlayName = new List<string>();
                for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata.Count; i++)
                {
                    lstPlayName.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata[i].app_methodname);
                }
                string[] PlayNames = lstPlayName.ToArray();
                cboPlayDenomination_.Items.Clear();
                cboPlayDenomination_.Items.AddRange(PlayNames);
                // Removing before adding keeps this instance's StartLayout from being attached
                // twice; a handler from an earlier instance is a different delegate and is not
                // removed by this line.
                cboPlayDenomination_.SelectedIndexChanged -= StartLayout;
                cboPlayDenomination_.SelectedIndexChanged += StartLayout;

                // Items.Clear left the index at -1, so setting 0 raises SelectedIndexChanged and
                // StartLayout lays out the first play before the two calls below run. With an
                // empty realdata list this assignment throws ArgumentOutOfRangeException.
                cboPlayDenomination_.SelectedIndex = 0;
                ShowAndHideBar();
                // Runs after StartLayout, so all three number labels end visible even when
                // GroupLayout has just hidden them for the first play.
                ShowAndModifyLabel();
            }

            /// <summary>
            /// 设置随机事件
            /// </summary>
            public void PlayDenomination()
            {
                // Attaches the current strategy's Execute to the refresh and save buttons.
                Button btnRefreshRandNumber_ = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;
                // Falls back to a direct-pick strategy when nothing has been chosen yet; when
                // called from StartLayout, ChoiceStrategy has already set one.
                if (MainForm.m_I_PlayGameStrategy == null)
                {
                    MainForm.m_I_PlayGameStrategy = new FiveOfElevenRandNumberTheFirstThreeDuplex(m_oMainFormObject);
                }


                // Both buttons run the same Execute. StartLayout removes these two subscriptions
                // before swapping the strategy; without that, the previous strategy would also run
                // on each click.
                btnRefreshRandNumber_.Click += new System.EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
                m_oMainFormObject.btnSaveProgramSet.Click += new System.EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
            }

            /// <summary>
            /// 保存选择的策略
            /// </summary>
            /// <param name="p_I_PlayStrategy"></param>
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                // MainForm.m_I_PlayGameStrategy is static, so the choice is shared by every
                // MainForm instance and outlives this layout object.
                MainForm.m_I_PlayGameStrategy = p_I_PlayStrategy;
            }

            /// <summary>
            /// 切换选项之间不同的排版事件
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            private void StartLayout(object sender, EventArgs e)
            {
                // sender is the play combo box; its selected text chooses the layout and strategy
                // below.
                ComboBox cboActionObject_ = sender as ComboBox;
                Button btnRefreshRandNumber_ = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;

                // Detaching must happen here, while the field still holds the old strategy: a new
                // EventHandler over the same target and method compares equal to the subscribed
                // one, so -= removes it. After ChoiceStrategy the old instance can no longer be
                // reached to detach.
                if (MainForm.m_I_PlayGameStrategy != null)
                {
                    btnRefreshRandNumber_.Click -= new System.EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
                    m_oMainFormObject.btnSaveProgramSet.Click -= new System.EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
                }
                // Placeholders; each case replaces them with four X and four Y positions for
                // AdjustControlPoint.
                int[] nAiXPoint = new int[4], nAiYPoint = new int[4];

                // An item text matching neither case leaves layout and strategy unchanged, and
                // PlayDenomination below re-attaches the same strategy that was just detached.
                switch (cboActionObject_.SelectedItem.ToString())
                {
                    case "前三直选复式":
                    #region 前三直选复式

                    DirectElectionLayout();                                                     //排版
                     // The direct layout shows three bars of number boxes, so the count label,
                     // preview label, refresh button and preview box sit lower, at Y 200 to 255.
                     nAiXPoint = new int[] { 3, 3, 213, 7 };                                     //调整控件位置
                     nAiYPoint = new int[] { 200, 230, 225, 255 };
                     AdjustControlPoint(nAiXPoint, nAiYPoint);
                     ChoiceStrategy(new FiveOfElevenRandNumberTheFirstThreeDuplex(m_oMainFormObject));

                         break;

                        #endregion

                    case "前三组选复式":

                        #region 前三组选复式
                        GroupLayout();                                                              //排版
                        nAiXPoint = new int[] { 3, 3, 213, 7 };                                         //调整控件位置
                        // The group layout shows only the first bar, so the same four controls
                        // move up 110 pixels, to Y 90 to 145.
                        nAiYPoint = new int[] { 90, 120, 115, 145 };
                        AdjustControlPoint(nAiXPoint, nAiYPoint);
                        ChoiceStrategy(new FiveOfElevenRandNumberTheFirstThreeGroupDuplex(m_oMainFormObject));
                        #endregion

                        break;
                }
                // Clearing before attaching the new strategy means its first Execute sees no
                // checked numbers or preview left over from the previous play.
                ClearContent();
                PlayDenomination();

              // Re-adding the save handler after PlayDenomination puts it behind the strategy's
              // Execute in the click's invocation list. Execute therefore runs first and can set
              // m_isSaveFiveOfElevenDuplex before btnSaveProgramSet_Click runs.
              m_oMainFormObject.btnSaveProgramSet.Click -= new EventHandler(m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click);
                m_oMainFormObject.btnSaveProgramSet.Click += new EventHandler(m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click);
            }

            /// <summary>
            /// 前三直选复式排版
            /// </summary>
            private void DirectElectionLayout()
            {
                // Shows every control the three-bar direct pick needs; it only sets Visible to
                // true and hides nothing.
                CheckBox chkAllSelect_ = null;

                Label labFirstNumber_ = m_oMainFormObject.Controls.Find("labFirstNumber", true).FirstOrDefault() as Label;
                Label labSecondNumber_ = m_oMainFormObject.Controls.Find("labSecondNumber", true).FirstOrDefault() as Label;
                Label labThirdNumber_ = m_oMainFormObject.Controls.Find("labThirdNumber", true).FirstOrDefault() as Label;

                labFirstNumber_.Visible = true;
                labSecondNumber_.Visible = true;
                labThirdNumber_.Visible = true;
                // The first bar's select-all box is shown by ShowAndHideBar, so only the second
                // and third are turned on here.
                chkAllSelect_ = m_oMainFormObject.Controls.Find("chkSecondBarAllSelect", true).FirstOrDefault() as CheckBox;
                chkAllSelect_.Visible = true;
                chkAllSelect_ = m_oMainFormObject.Controls.Find("chkThirdBarAllSelect", true).FirstOrDefault() as CheckBox;
                chkAllSelect_.Visible = true;

                NumericUpDown nudBetNumber_ = null;
                // nudRandNumber1 to 3 hold how many numbers to draw from the first, second and
                // third bar.
                for (int i = 1; i <= 3; i++)
                {
                    nudBetNumber_ = m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;
                    nudBetNumber_.Visible = true;
                }

                // Each bar has eleven boxes with suffixes 1 to 11, one per lottery number.
                for (int i = 1; i <= 11; i++)
                {
                    chkAllSelect_ = m_oMainFormObject.Controls.Find("chkFirstBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    chkAllSelect_.Visible = true;
                }
                for (int i = 1; i <= 11; i++)
                {
                    chkAllSelect_ = m_oMainFormObject.Controls.Find("chkSecondBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    chkAllSelect_.Visible = true;
                }
                for (int i = 1; i <= 11; i++)
                {
                    chkAllSelect_ = m_oMainFormObject.Controls.Find("chkThirdBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    chkAllSelect_.Visible = true;
                }
            }

            /// <summary>
            /// 组三/组六排版
            /// </summary>
            private void GroupLayout()
            {
                // Single-bar layout for the group pick: only the first bar of eleven boxes and
                // nudRandNumber1 stay visible, and the bet panel is resized to 295 by 180.
                CheckBox chkAllSelect_ = null;
                Label labFirstNumber_ = m_oMainFormObject.Controls.Find("labFirstNumber", true).FirstOrDefault() as Label;
                Label labSecondNumber_ = m_oMainFormObject.Controls.Find("labSecondNumber", true).FirstOrDefault() as Label;
                Label labThirdNumber_ = m_oMainFormObject.Controls.Find("labThirdNumber", true).FirstOrDefault() as Label;
                NumericUpDown nudBetNumber_ = m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;
                Panel pnlBetNumber_ = m_oMainFormObject.Controls.Find("pnlBetNumber", true).FirstOrDefault() as Panel;
                pnlBetNumber_.Size = new Size(295, 180);
                labFirstNumber_.Visible = false;
                labSecondNumber_.Visible = false;
                labThirdNumber_.Visible = false;
                nudBetNumber_.Visible = true;
                chkAllSelect_ = m_oMainFormObject.Controls.Find("chkSecondBarAllSelect", true).FirstOrDefault() as CheckBox;
                chkAllSelect_.Visible = false;
                chkAllSelect_ = m_oMainFormObject.Controls.Find("chkThirdBarAllSelect", true).FirstOrDefault() as CheckBox;
                chkAllSelect_.Visible = false;

                for (int i = 1; i <= 11; i++)
                {
                    chkAllSelect_ = m_oMainFormObject.Controls.Find("chkFirstBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    chkAllSelect_.Visible = true;
                }
                // The second and third bars are hidden here, not unchecked; ClearContent, which
                // StartLayout runs afterwards, unchecks them.
                for (int i = 1; i <= 11; i++)
                {
                    chkAllSelect_ = m_oMainFormObject.Controls.Find("chkSecondBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    chkAllSelect_.Visible = false;
                }
                for (int i = 1; i <= 11; i++)
                {
                    chkAllSelect_ = m_oMainFormObject.Controls.Find("chkThirdBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    chkAllSelect_.Visible = false;
                }
            }

            /// <summary>
            /// 显示和隐藏二码/三码和值控件
            /// </summary>
            private void ShowAndHideBar()
            {
                // Shows the first bar's select-all box and hides the select-all and number boxes
                // of the single/double and guess-median bars.
                CheckBox chkAllSelect_ = null;
                chkAllSelect_ = m_oMainFormObject.Controls.Find("chkFirstBarAllSelect", true).FirstOrDefault() as CheckBox;
                chkAllSelect_.Visible = true;
                chkAllSelect_ = m_oMainFormObject.Controls.Find("chkSingleAndDoubleBarAllSelect", true).FirstOrDefault() as CheckBox;
                chkAllSelect_.Visible = false;
                chkAllSelect_ = m_oMainFormObject.Controls.Find("chkGuessMedianBarAllSelect", true).FirstOrDefault() as CheckBox;
                chkAllSelect_.Visible = false;

                // The single/double boxes are numbered 0 to 5, while the guess-median boxes below
                // are numbered 1 to 7. The loop bounds must match those names, or Find returns
                // null.
                for (int i = 0; i < 6; i++)
                {
                    chkAllSelect_ = m_oMainFormObject.Controls.Find("chkSingleAndDouble" + i, true).FirstOrDefault() as CheckBox;
                    chkAllSelect_.Visible = false;
                }
                for (int i = 1; i <= 7; i++)
                {
                    chkAllSelect_ = m_oMainFormObject.Controls.Find("chkGuessMedian" + i, true).FirstOrDefault() as CheckBox;
                    chkAllSelect_.Visible = false;
                }
            }

            /// <summary>
            /// 显示和修改label
            /// </summary>
            private void ShowAndModifyLabel()
            {
                // Only the first two captions are set; labThirdNumber keeps whatever text it
                // already has.
                Label labFirstNumber_ = m_oMainFormObject.Controls.Find("labFirstNumber", true).FirstOrDefault() as Label;
                Label labSecondNumber_ = m_oMainFormObject.Controls.Find("labSecondNumber", true).FirstOrDefault() as Label;
                Label labThirdNumber_ = m_oMainFormObject.Controls.Find("labThirdNumber", true).FirstOrDefault() as Label;
                labFirstNumber_.Text = "第一位";
                labSecondNumber_.Text = "第二位";
                labFirstNumber_.Visible = true;
                labSecondNumber_.Visible = true;
                labThirdNumber_.Visible = true;
            }

            /// <summary>
            /// 清空预览号码和所有选中项
            /// </summary>
            private void ClearContent()
            {
                // Resets the note count and preview, then unchecks the three select-all boxes and
                // all 33 number boxes.
                Label labNoteNumberCount_ = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                RichTextBox rtfPreviewNumber_ = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                labNoteNumberCount_.Text = "0 注";
                rtfPreviewNumber_.Text = "";

                // The two variable names do not follow the boxes they hold. chkSecondBarAllSelect_
                // takes the first bar's box and later the third's, and chkThirdBarAllSelect_ takes
                // the second's and then each number box.
                CheckBox chkSecondBarAllSelect_ = m_oMainFormObject.Controls.Find("chkFirstBarAllSelect", true).FirstOrDefault() as CheckBox;
                CheckBox chkThirdBarAllSelect_ = null;
                chkSecondBarAllSelect_.Checked = false;
                chkThirdBarAllSelect_ = m_oMainFormObject.Controls.Find("chkSecondBarAllSelect", true).FirstOrDefault() as CheckBox;
                chkThirdBarAllSelect_.Checked = false;
                chkSecondBarAllSelect_ = m_oMainFormObject.Controls.Find("chkThirdBarAllSelect", true).FirstOrDefault() as CheckBox;
                chkSecondBarAllSelect_.Checked = false;

                for (int i = 1; i <= 11; i++)
                {
                    chkThirdBarAllSelect_ = m_oMainFormObject.Controls.Find("chkFirstBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    chkThirdBarAllSelect_.Checked = false;
                }
                for (int i = 1; i <= 11; i++)
                {
                    chkThirdBarAllSelect_ = m_oMainFormObject.Controls.Find("chkSecondBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    chkThirdBarAllSelect_.Checked = false;
                }
                for (int i = 1; i <= 11; i++)
                {
                    chkThirdBarAllSelect_ = m_oMainFormObject.Controls.Find("chkThirdBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    chkThirdBarAllSelect_.Checked = false;
                }
            }

            /// <summary>
            /// 调整控件位置
            /// </summary>
            /// <param name="p_nAiXpoint">控件X值</param>
            /// <param name="p_nAiYpoint">控件Y值</param>
            private void AdjustControlPoint(int[] p_nAiXPoint, int[] p_nAiYPoint)
            {
                // Both arrays must have at least four entries. Index 0 places the note count
                // label, 1 the preview label, 2 the refresh button and 3 the preview box.
                Label labNoteNumberCount_ = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                Label labPreviewNumber_ = m_oMainFormObject.Controls.Find("labPreviewNumber", true).FirstOrDefault() as Label;
                Button btnRefreshRandNumber_ = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;
                System.Windows.Forms.RichTextBox rtfPreviewNumber_ = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as System.Windows.Forms.RichTextBox;

                labNoteNumberCount_.Location = new Point(p_nAiXPoint[0], p_nAiYPoint[0]);
                labPreviewNumber_.Location = new Point(p_nAiXPoint[1], p_nAiYPoint[1]);
                btnRefreshRandNumber_.Location = new Point(p_nAiXPoint[2], p_nAiYPoint[2]);
                rtfPreviewNumber_.Location = new Point(p_nAiXPoint[3], p_nAiYPoint[3]);
            }
        }
        #endregion

        #region 前三复式玩法方案

        /// <summary>
        /// 前三直选复式
        /// </summary>
        public class FiveOfElevenRandNumberTheFirstThreeDuplex : iPlayGameStrategy
        {
            /// <summary>
            /// Form whose checkboxes, spinners and preview controls this strategy reads and writes.
            /// </summary>
            private MainForm m_oMainFormObject;

            /// <summary>
            /// Sets each of the three spinners to the range 1 to 11 with value 1, so by default one
            /// number is drawn from each bar.
            /// </summary>
            public FiveOfElevenRandNumberTheFirstThreeDuplex(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;

                NumericUpDown nudBetNumber_ = null;
                for (int i = 1; i <= 3; i++)
                {
                    nudBetNumber_ = m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;
                    
                    nudBetNumber_.Maximum = int.Parse("11");
                    nudBetNumber_.Minimum = int.Parse("1");
                    nudBetNumber_.Value = 1;
                }
            }

            /// <summary>
            /// 执行方案
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public void Execute(object sender, EventArgs e)
            {
                string[][] nAAstSelectedNumber = new string[3][];                           //保存选中号码
                List<NumericUpDown> lstBetNumber = new List<NumericUpDown>();

                // Each row holds the checked numbers of one bar as strings "1" to "11", in
                // ascending order.
                nAAstSelectedNumber = SaveCheckedState();

                for (int i = 1; i <= 3; i++)
                {
                    lstBetNumber.Add(m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown);
                }

                // Every bar needs at least one checked number, and no spinner may exceed its bar's
                // checked count. RandSelectNumber relies on this, since it draws that many
                // distinct numbers from the row. For example, a bar with 2 checked and its spinner
                // at 3 is rejected with the alert below.
                if (nAAstSelectedNumber[0].Length != 0 && nAAstSelectedNumber[1].Length != 0 && nAAstSelectedNumber[2].Length != 0)
                {
                    if (lstBetNumber[0].Value <= nAAstSelectedNumber[0].Length &&
                        lstBetNumber[1].Value <= nAAstSelectedNumber[1].Length &&
                        lstBetNumber[2].Value <= nAAstSelectedNumber[2].Length)
                    {
                        CountNoteAmount(nAAstSelectedNumber);
                    }
                    else
                    {
                        ClearPreviewNumber();
                        m_oMainFormObject.Alert("选取个数请勿大于勾选个数。");
                    }
                }
                else
                {
                    ClearPreviewNumber();
                    m_oMainFormObject.Alert("请每一列至少勾选一个号码。");
                }
            }

            /// <summary>
            /// 保存选中状态
            /// </summary>
            private string[][] SaveCheckedState()
            {
                // Returns three rows, one per bar, in bar order.
                string[][] nAAstNumber = new string[3][];
                List<string> nLstSelectedNubmer = new List<string>();
                string strBarName = "";

                for (int i = 1; i <= 3; i++)
                {
                    switch (i)
                    {
                        case 1:
                            strBarName = "chkFirstBarRandNumber";
                            break;
                        case 2:
                            strBarName = "chkSecondBarRandNumber";
                            break;
                        case 3:
                            strBarName = "chkThirdBarRandNumber";
                            break;
                    }

                    for (int j = 1; j <= 11; j++)
                    {
                        CheckBox chkRandNUmber = m_oMainFormObject.Controls.Find(strBarName + j, true).FirstOrDefault() as CheckBox;
                        if (chkRandNUmber.Checked)
                        {
                            // The checkbox suffix j is the number itself, so numbers are stored
                            // unpadded, for example "7" and "11".
                            nLstSelectedNubmer.Add(j.ToString());
                        }
                    }
                    // ToArray copies the list, so clearing the shared list afterwards does not
                    // empty the stored row.
                    nAAstNumber[i - 1] = nLstSelectedNubmer.ToArray();
                    nLstSelectedNubmer.Clear();
                }
                return nAAstNumber;
            }

            /// <summary>
            /// 统计预览注数
            /// </summary>
            /// <param name="p_nAAstSelectedNumber">保存选中的号码</param>
            private void CountNoteAmount(string[][] p_nAAstSelectedNumber)
            {
                List<string> nLstAllConstituteNumber = new List<string>();
                List<string> nLstNotRepeatConstituteNumber = new List<string>();

                // AllAssemble must run before NotRepeatAssemble. RandSelectNumber writes reduced
                // rows back into this same outer array, so afterwards each row lacks the numbers
                // that were drawn.
                nLstAllConstituteNumber = AllAssemble(p_nAAstSelectedNumber);
                nLstNotRepeatConstituteNumber = NotRepeatAssemble(p_nAAstSelectedNumber);
                // The test reduces to: the random triples or the full triples are non-empty.
                // Example: each bar has 1, 2 and 3 checked and each spinner is 1. A draw of 2, 2,
                // 3 yields no valid random triple, but the six full permutations exist, so the
                // flag is set and an empty list is shown as 0 注.
                if (nLstNotRepeatConstituteNumber.Count > 0 || (nLstNotRepeatConstituteNumber.Count < 1 && nLstAllConstituteNumber.Count > 0))
                {
                    m_oMainFormObject.m_isSaveFiveOfElevenDuplex = true;
                    DisplayPreviewNumber(nLstNotRepeatConstituteNumber);
                }
                else
                {
                    // Reached only when even the full selection cannot form a triple without
                    // repeats, for example when every bar offers just 1 and 2.
                    m_oMainFormObject.m_isSaveFiveOfElevenDuplex = false;
                    ClearPreviewNumber();
                    m_oMainFormObject.Alert("0注，随机产生重复的号码。");
                }
            }

            /// <summary>
            /// 所有可选组合方式
            /// </summary>
            /// <param name="p_nAAstSelectedNumber"></param>
            /// <returns>所有可选组合方式</returns>
            private List<string> AllAssemble(string[][] p_nAAstSelectedNumber)
            {
                // Builds every ordered triple that takes one number per bar, then keeps only those
                // with three different numbers.
                int nCount = 1;
                string strTempNoteNumber = "";
                List<string> nLstAllConstituteNumber = new List<string>();
                List<string> nLstNotRepeatConstituteNumber = new List<string>();

                for (int i = 0; i < p_nAAstSelectedNumber.Length; i++)                      //循环所有选择的号码
                {
                    // Product of the row lengths; at most 11*11*11 = 1331.
                    nCount *= p_nAAstSelectedNumber[i].Length;                              //计算可组成票面总数
                }
                for (int i = 0; i < nCount; i++)                                            //组合的拼接
                {
                    strTempNoteNumber = "";
                    for (int j = 0; j < 3; j++)
                    {
                        // GetConvertIndex(…, j) is the product of the lengths of rows 0 to j. The
                        // index therefore works out to i / (L1*L2) % L0 for bar 0, i / L2 % L1 for
                        // bar 1 and i % L2 for bar 2, a mixed-radix counter with the last bar
                        // changing fastest. For rows {1,2},{3},{4,5}, nCount is 4 and i = 0..3
                        // gives 1 3 4, 1 3 5, 2 3 4, 2 3 5.
                        strTempNoteNumber += p_nAAstSelectedNumber[j][i * GetConvertIndex(p_nAAstSelectedNumber, j) / nCount % p_nAAstSelectedNumber[j].Length];
                        if (j < 2)
                        {
                            strTempNoteNumber += " ";                                               //每个数字中间隔一个空格
                        }
                    }
                    nLstAllConstituteNumber.Add(strTempNoteNumber);                           //保存当前票面到列表
                }

                //过滤重复值
                for (int i = 0; i < nLstAllConstituteNumber.Count; i++)
                {
                    string[] strTempArry = nLstAllConstituteNumber[i].Split(' ');           //分割已组成好的号码(以空格为分隔符)
                    int nIndex = -1;
                    bool isNotRepeat = true;
                    for (int j = 0; j < strTempArry.Length; j++)
                    {
                        // Array.IndexOf returns the first position of the value, so a differing
                        // position means the number already occurred. For "3 5 3", j = 2 finds
                        // index 0.
                        nIndex = Array.IndexOf(strTempArry, strTempArry[j]);                //查找号码所在数组的下角标
                        if (nIndex != j)
                        {
                            //如果出现重复值将此票面放弃
                            isNotRepeat = false;
                        }
                    }
                    if (isNotRepeat)
                    {
                        nLstNotRepeatConstituteNumber.Add(nLstAllConstituteNumber[i]);
                    }
                }
                return nLstNotRepeatConstituteNumber;
            }

            /// <summary>
            /// 准确组合方式
            /// </summary>
            /// <param name="p_nAAstSelectedNumber"></param>
            /// <returns>准确组合方式</returns>
            private List<string> NotRepeatAssemble(string[][] p_nAAstSelectedNumber)
            {
                // Uses the same build-and-filter as AllAssemble, but over the rows returned by
                // RandSelectNumber. The triple count before filtering is the product of the three
                // spinner values, for example 2*1*1 = 2.
                int nCount = 1;
                string strTempNoteNumber = "";
                List<string> nLstAllConstituteNumber = new List<string>();
                List<string> nLstNotRepeatConstituteNumber = new List<string>();
                string[][] nAAstTempNumber = new string[3][];

                // RandSelectNumber assigns new row arrays into p_nAAstSelectedNumber itself, so
                // this call changes the caller's rows.
                nAAstTempNumber = RandSelectNumber(p_nAAstSelectedNumber);
                for (int i = 0; i < nAAstTempNumber.Length; i++)                      //循环所有选择的号码
                {
                    nCount *= nAAstTempNumber[i].Length;                              //计算可组成票面总数
                }
                for (int i = 0; i < nCount; i++)                                            //组合的拼接
                {
                    strTempNoteNumber = "";
                    for (int j = 0; j < 3; j++)
                    {
                        strTempNoteNumber += nAAstTempNumber[j][i * GetConvertIndex(nAAstTempNumber, j) / nCount % nAAstTempNumber[j].Length];
                        if (j < 2)
                        {
                            strTempNoteNumber += " ";                                               //每个数字中间隔一个空格
                        }
                    }
                    nLstAllConstituteNumber.Add(strTempNoteNumber);                           //保存当前票面到列表
                }

                //过滤重复值
                for (int i = 0; i < nLstAllConstituteNumber.Count; i++)
                {
                    string[] strTempArry = nLstAllConstituteNumber[i].Split(' ');           //分割已组成好的号码(以空格为分隔符)
                    int nIndex = -1;
                    bool isNotRepeat = true;
                    for (int j = 0; j < strTempArry.Length; j++)
                    {
                        nIndex = Array.IndexOf(strTempArry, strTempArry[j]);                //查找号码所在数组的下角标
                        if (nIndex != j)
                        {
                            //如果出现重复值将此票面放弃
                            isNotRepeat = false;
                        }
                    }
                    if (isNotRepeat)
                    {
                        nLstNotRepeatConstituteNumber.Add(nLstAllConstituteNumber[i]);
                    }
                }
                return nLstNotRepeatConstituteNumber;
            }

            /// <summary>
            /// 随机选取号码
            /// </summary>
            /// <param name="p_nAAstSelectedNumber"></param>
            /// <returns>随机号码</returns>
            private string[][] RandSelectNumber(string[][] p_nAAstSelectedNumber)
            {
                // Seeding from a new Guid's hash keeps calls made in quick succession from
                // repeating the same sequence, which a clock-based seed can do.
                Random nRand = new Random(Guid.NewGuid().GetHashCode());
                List<NumericUpDown> lstBetNumber = new List<NumericUpDown>();
                string[][] nAAstNumber = new string[3][];
                List<string> nLstTmpRandnubmer_ = new List<string>();
                // This is the same outer array as the parameter, not a copy; rows replaced below
                // are replaced in the caller's array too.
                string[][] nAAstTempNumber = p_nAAstSelectedNumber;
                int iRandSubscript = 0;

                for (int i = 1; i <= 3; i++)
                {
                    lstBetNumber.Add(m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown);
                }
                for (int i = 0; i < 3; i++)
                {
                    // Draws Value numbers without replacement: after each pick, the chosen value
                    // is filtered out of the remaining row. Value must not exceed the row length,
                    // or Next(0, 0) returns 0 and indexing the empty row throws; Execute checks
                    // this first.
                    for (int j = 0; j < lstBetNumber[i].Value; j++)
                    {
                        iRandSubscript = nRand.Next(0, nAAstTempNumber[i].Length);
                        nLstTmpRandnubmer_.Add(nAAstTempNumber[i][iRandSubscript]);
                        // nLstTmpRandnubmer_[j] is the number just added, because the list is
                        // cleared for each bar and gains one entry per j.
                        nAAstTempNumber[i] = nAAstTempNumber[i].Where(val => val != nLstTmpRandnubmer_[j]).ToArray();
                    }
                    // Rows come out in draw order, not sorted.
                    nAAstNumber[i] = nLstTmpRandnubmer_.ToArray();
                    nLstTmpRandnubmer_.Clear();
                }
                return nAAstNumber;
            }

            /// <summary>
            /// 获取转换数
            /// </summary>
            /// <param name="p_nAAstSelectedNumber">选中的号码</param>
            /// <param name="p_iIndex">跳出的下角标</param>
            /// <returns>转换数</returns>
            private int GetConvertIndex(string[][] p_nAAstSelectedNumber, int p_iIndex)
            {
                // Multiplies the lengths of rows 0 through p_iIndex inclusive; for p_iIndex 2 on
                // three rows this equals the total combination count. Rows of lengths 2, 1 and 2
                // give 2, 2 and 4 for indexes 0, 1 and 2.
                int nCount = 1;
                for (int i = 0; i < p_nAAstSelectedNumber.Length; i++)
                {
                    if (i > p_iIndex)
                    {
                        break;
                    }
                    nCount *= p_nAAstSelectedNumber[i].Length;
                }
                return nCount;
            }

            /// <summary>
            /// 前三直选 复式 预览
            /// </summary>
            /// <param name="p_nLstNotRepeatConstituteNumber"></param>
            private void DisplayPreviewNumber(List<string> p_nLstNotRepeatConstituteNumber)
            {
                // The label shows the full count, while the box lists at most the first 50
                // triples, one per line, with no trailing newline.
                Label labNoteNumberCount_ = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                System.Windows.Forms.RichTextBox rtfPreviewNumber_ = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as System.Windows.Forms.RichTextBox;

                labNoteNumberCount_.Text = p_nLstNotRepeatConstituteNumber.Count + " 注";
                rtfPreviewNumber_.Text = "";
                int nTempNumberCount = 50;
                if (p_nLstNotRepeatConstituteNumber.Count <= 50)
                {
                    nTempNumberCount = p_nLstNotRepeatConstituteNumber.Count;
                }
                for (int i = 0; i < nTempNumberCount; i++)
                {
                    rtfPreviewNumber_.Text += p_nLstNotRepeatConstituteNumber[i];
                    if (i < nTempNumberCount - 1)
                    {
                        rtfPreviewNumber_.Text += "\n";
                    }
                }
            }

            /// <summary>
            /// 清空预览区号码
            /// </summary>
            private void ClearPreviewNumber()
            {
                // Called on each failed check in Execute and CountNoteAmount, so no triples from a
                // previous run stay visible.
                Label labNoteNumberCount_ = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                System.Windows.Forms.RichTextBox rtfPreviewNumber_ = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as System.Windows.Forms.RichTextBox;
                labNoteNumberCount_.Text = "0 注";
                rtfPreviewNumber_.Text = "";
            }
        }
        #endregion

        #region 前三组选复式玩法方案

        /// <summary>
        /// 前三组选复式
        /// </summary>
        public partial class FiveOfElevenRandNumberTheFirstThreeGroupDuplex : iPlayGameStrategy
        {

            /// <summary>
            /// Form whose spinners this group strategy configures.
            /// </summary>
            private MainForm m_oMainFormObject;
            /// <summary>
            /// The group pick uses a single spinner: nudRandNumber1 is shown with range 3 to 11 and
            /// value 3, and the other two are hidden.
            /// </summary>
            public FiveOfElevenRandNumberTheFirstThreeGroupDuplex(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
                NumericUpDown nudBetNumber_ = null;
                for (int i = 1; i <= 3; i++)
                {
                    nudBetNumber_ = m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;
                    if (i == 1)
                    {
                        nudBetNumber_.Visible = true;
                        nudBetNumber_.Maximum = int.Parse("11");
                        nudBetNumber_.Minimum = int.Parse("3");
                        nudBetNumber_.Value = 3;
                    }
                    else
                    {
                        nudBetNumber_.Visible = false;
                    }
                }
            }
        }
        #endregion
    }
}
