/*
 * Drives the 11-pick-5 random-number screen by looking up controls by name on the main form and
 * toggling, clearing, positioning and filling them. The layout class fills the denomination combo
 * from the BetData lottery menu. Each selection runs StartLayout, which detaches the current
 * strategy's Execute from the refresh and save buttons, stores a new strategy in the static
 * MainForm.m_I_PlayGameStrategy and attaches that one. The single/double and guess-median
 * strategies share one Execute flow: collect the ticked boxes as values, check the pick count from
 * nudRandNumber1 against them, show a note count, draw that many distinct values, sort them and
 * print one per line in rtfPreviewNumber.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace GameBot
{
    public partial class FiveOfElevenRandNumber
    {
        #region 11选5随机号码玩法（任选）
        public partial class FiveOfElevenRandNumberTasteType : iPlayClass
        {
            #region  private void ShowAndHideBar()//资料绑定
            /// <summary>
            /// Hides the all-select box and the eleven number boxes (suffixes 1 to 11) of all three
            /// bars, so no bar stays visible. Controls.Find with true also searches nested
            /// containers, and each name must resolve to a CheckBox, since the next line sets a
            /// property on the result.
            /// </summary>
            private void ShowAndHideBar()//資料綁定
            {
                CheckBox chkBoxBar = new CheckBox();

                chkBoxBar = m_oMainFormObject.Controls.Find("chkFirstBarAllSelect", true).FirstOrDefault() as CheckBox;
                chkBoxBar.Visible = false;
                chkBoxBar = m_oMainFormObject.Controls.Find("chkSecondBarAllSelect", true).FirstOrDefault() as CheckBox;
                chkBoxBar.Visible = false;
                chkBoxBar = m_oMainFormObject.Controls.Find("chkThirdBarAllSelect", true).FirstOrDefault() as CheckBox;
                chkBoxBar.Visible = false;
                for (int i = 1; i <= 11; i++)
                {
                    chkBoxBar = m_oMainFormObject.Controls.Find("chkFirstBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    chkBoxBar.Visible = false;
                }
                for (int i = 1; i <= 11; i++)
                {
                    chkBoxBar = m_oMainFormObject.Controls.Find("chkSecondBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    chkBoxBar.Visible = false;
                }
                for (int i = 1; i <= 11; i++)
                {
                    chkBoxBar = m_oMainFormObject.Controls.Find("chkThirdBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    chkBoxBar.Visible = false;
                }
            }
            #endregion

            #region private void ClearContent()//清空
            /// <summary>
            /// Resets the note count to "0 注" and empties the preview. It unchecks both all-select
            /// boxes, the six single/double boxes (suffixes 0 to 5) and the seven guess-median
            /// boxes (1 to 7), which are the same ranges the two strategies read.
            /// </summary>
            private void ClearContent()
            {
                Label labNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                RichTextBox rtfPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                labNoteNumberCount.Text = "0 注";
                rtfPreviewNumber.Text = "";

                //号码勾选栏
                CheckBox chkBoxBar = m_oMainFormObject.Controls.Find("chkSingleAndDoubleBarAllSelect", true).FirstOrDefault() as CheckBox;
                chkBoxBar.Checked = false;
                chkBoxBar = m_oMainFormObject.Controls.Find("chkGuessMedianBarAllSelect", true).FirstOrDefault() as CheckBox;
                chkBoxBar.Checked = false;
                for (int i = 0; i < 6; i++)
                {
                    chkBoxBar = m_oMainFormObject.Controls.Find("chkSingleAndDouble" + i, true).FirstOrDefault() as CheckBox;
                    chkBoxBar.Checked = false;
                }
                for (int i = 1; i <= 7; i++)
                {
                    chkBoxBar = m_oMainFormObject.Controls.Find("chkGuessMedian" + i, true).FirstOrDefault() as CheckBox;
                    chkBoxBar.Checked = false;
                }
            }
            #endregion
            #region  private void AdjustControlPoint(int[] p_nAiXPoint, int[] p_nAiYPoint)  //調整控制項座標位置
            /// <summary>
            /// The two arrays are parallel: index k pairs p_nAiXPoint[k] with p_nAiYPoint[k]. Index
            /// 0 is the note count label, 1 the preview label, 2 the refresh button and 3 the
            /// preview box, so both arrays need at least four entries.
            /// </summary>
            private void AdjustControlPoint(int[] p_nAiXPoint, int[] p_nAiYPoint)
            {
                Label labNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                Label labPreviewNumber = m_oMainFormObject.Controls.Find("labPreviewNumber", true).FirstOrDefault() as Label;
                Button btnRefreshRandNumber = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;
                RichTextBox rtfPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                labNoteNumberCount.Location = new Point(p_nAiXPoint[0], p_nAiYPoint[0]);
                labPreviewNumber.Location = new Point(p_nAiXPoint[1], p_nAiYPoint[1]);
                btnRefreshRandNumber.Location = new Point(p_nAiXPoint[2], p_nAiYPoint[2]);
                rtfPreviewNumber.Location = new Point(p_nAiXPoint[3], p_nAiYPoint[3]);
            }
            #endregion
        }
        #endregion

        #region 11选5随机号码玩法 : 玩法类型 : 单双随机生成
        /// <summary>
        /// Strategy for the single/double pick. The boxes chkSingleAndDouble0 to 5 stand for the
        /// splits from five singles to five doubles, and Execute draws the chosen number of
        /// distinct splits from the ticked ones.
        /// </summary>
        public class FiveOfElevenRandNumberOrderDouble : iPlayGameStrategy
        {
            /// <summary>
            /// Main form whose controls every method here looks up by name; it is set once by the
            /// constructor.
            /// </summary>
            private MainForm m_oMainFormObject;
            /// <summary>
            /// Caps nudRandNumber1 at 6, the number of split boxes, with a minimum of 1. The pick
            /// count can then never be zero and never exceed the number of boxes. The guess-median
            /// constructor reconfigures the same control, so the range follows whichever strategy
            /// was built last.
            /// </summary>
            public FiveOfElevenRandNumberOrderDouble(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;

                NumericUpDown nudRandNumber1 = m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;
                nudRandNumber1.Maximum = 6;
                nudRandNumber1.Minimum = 1;
                nudRandNumber1.Value = 1;
            }

            #region public void Execute(object sender, EventArgs e) //執行委派
            /// <summary>
            /// Runs on a refresh or save click. With nothing ticked, only an alert appears and the
            /// preview is left as it was. With a pick count above the ticked count, the note count
            /// and preview are cleared first and then the alert shows. Otherwise, for example with
            /// boxes 1, 3 and 4 ticked and a count of 2, the label reads "2 注" and two distinct
            /// values from 1, 3 and 4 are printed in ascending order.
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                NumericUpDown nudRandNumber1 = m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;

                List<int> nLiSaveCheckedList = new List<int>();//儲存單注小於的號碼
                List<int> nLiAddRandnumber = new List<int>();//儲存被隨機出來的號碼

                int nRandSelectCount = Convert.ToInt32(nudRandNumber1.Value);
                nLiSaveCheckedList = SaveCheckedState();

                //判斷號碼是否選取
                if (nLiSaveCheckedList.Count > 0)
                {
                    //判斷選取個數是否超過號碼勾選的個數
                    if (nRandSelectCount <= nLiSaveCheckedList.Count)
                    {
                        // The checks above guarantee that 1 ≤ nRandSelectCount ≤ the ticked count,
                        // which ProduceRandNumber needs so that it never draws from an empty list.
                        CountNoteAmount(nRandSelectCount);
                        // ProduceRandNumber removes each drawn value from nLiSaveCheckedList, so
                        // after this call that list holds only the values that were not picked.
                        nLiAddRandnumber = ProduceRandNumber(nLiSaveCheckedList, nRandSelectCount);

                        // The draw order is random, so sorting makes the preview always run from
                        // the five-singles split toward the five-doubles split.
                        nLiAddRandnumber.Sort();
                        DisplayPreviewNumber(nLiAddRandnumber);
                    }
                    else
                    {
                        ClearPreviewNumber();
                        m_oMainFormObject.Alert("选取个数请勿大于勾选个数。");
                    }
                }
                else
                {
                    m_oMainFormObject.Alert("0注，请至少勾选一个号码。");
                }
            }
            #endregion
            #region private List<int> SaveCheckedState()//儲存使用者有勾選的號碼 ：　List集合
            /// <summary>
            /// Returns the suffix of each ticked split box, 0 to 5, in ascending order. That suffix
            /// is the code DisplayPreviewNumber turns into text.
            /// </summary>
            private List<int> SaveCheckedState()//儲存使用者有勾選的號碼
            {
                List<int> nLiSaveCheckedList = new List<int>();
                for (int i = 0; i < 6; i++)
                {
                    CheckBox chkSingleAndDouble = m_oMainFormObject.Controls.Find("chkSingleAndDouble" + i, true).FirstOrDefault() as CheckBox;

                    if (chkSingleAndDouble.Checked)
                    {
                        nLiSaveCheckedList.Add(i);
                    }
                }
                return nLiSaveCheckedList;
            }
            #endregion

            #region private void CountNoteAmount(int p_iRandSelectCount)//計算註數
            /// <summary>
            /// Multiplies 1 through p, divides by 1 through p−1, then divides by 1, which leaves p
            /// itself. For p = 3: 1·2·3 = 6, then 6/1 = 6 and 6/2 = 3, and the final /1 keeps 3, so
            /// the label shows "3 注". Each partial quotient is p!/k!, so integer division stays
            /// exact, and with p at most 7 the product (5040) fits in an int.
            /// </summary>
            private void CountNoteAmount(int p_iRandSelectCount)
            {
                Label labNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                List<int> nLiSaveCheckedList = new List<int>();
                int iCount = 1;

                //公式：（N! / (N-M)! * M!）。N => 選取個數  M => 固定選１個。（全包定位）

                for (int i = 1; i <= p_iRandSelectCount; i++)//. 5 * 4 * 3 * 2 * 1
                {
                    iCount *= i;
                }

                for (int i = 1; i <= (p_iRandSelectCount - 1); i++)//4 * 3 * 2 * 1
                {
                    iCount /= i;
                }

                iCount /= 1;//1
                labNoteNumberCount.Text = iCount.ToString() + " 注";
            }
            #endregion

            #region private void ProduceRandNumber()//依使用者選取的個數隨機產生

            /// <summary>
            /// 依使用者選取的個數以及選去的號碼隨機產生
            /// （候補加入號碼清單）
            /// </summary>
            /// <param name="p_nLiSelectNumber">從復選框勾選的號碼</param>
            /// <param name="p_iRandSelectCount">n選m</param>
            private List<int> ProduceRandNumber(List<int> p_nLiSelectNumber, int p_iRandSelectCount)
            {
                // Draws without replacement. Each pass picks a random index into what is left of
                // p_nLiSelectNumber, copies that value out and removes it, so no value repeats.
                // For example, from [1, 3, 4] with a count of 2, picking index 1 and then index 0
                // returns [3, 1] and leaves [4]. The count must not exceed the list size, or a
                // pass would index into an empty list.
                int iRandIndex = 0;
                // A new generator is built on each call, seeded from a fresh Guid's hash code, so
                // calls made back to back get unrelated seeds.
                Random nRandom = new Random(Guid.NewGuid().GetHashCode());
                List<int> nLiSingleGameRandNumber = new List<int>();

                while (p_iRandSelectCount > 0)
                {
                    iRandIndex = nRandom.Next(0, p_nLiSelectNumber.Count);

                    nLiSingleGameRandNumber.Add(p_nLiSelectNumber[iRandIndex]);
                    p_nLiSelectNumber.RemoveAt(iRandIndex);

                    p_iRandSelectCount--;
                }
                return nLiSingleGameRandNumber;
            }
            #endregion
            #region private void DisplayPreviewNumber(List<int> p_nLiAddRandnumber)
            /// <summary>
            /// Code i means 5−i singles and i doubles, so 0 prints "5单0双" and 5 prints "0单5双";
            /// codes outside 0 to 5 add nothing. Each entry is followed by "\n", and the last step
            /// cuts the text at the final newline, so two codes give two lines with no trailing
            /// break. The list must not be empty: LastIndexOf would return −1 and Substring would
            /// throw. Execute avoids this because the pick count is at least 1.
            /// </summary>
            private void DisplayPreviewNumber(List<int> p_nLiAddRandnumber)
            {
                RichTextBox rtfPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                rtfPreviewNumber.Text = "";
                for (int i = 0; i < p_nLiAddRandnumber.Count; i++)
                {
                    switch (p_nLiAddRandnumber[i])
                    {
                        case 0://5單0雙
                            {
                                rtfPreviewNumber.Text += "5单0双" + "\n";
                                break;
                            }
                        case 1://4單1雙
                            {
                                rtfPreviewNumber.Text += "4单1双" + "\n";
                                break;
                            }
                        case 2://3單2雙
                            {
                                rtfPreviewNumber.Text += "3单2双" + "\n";
                                break;
                            }
                        case 3://2單3雙
                            {
                                rtfPreviewNumber.Text += "2单3双" + "\n";
                                break;
                            }
                        case 4://1單4雙
                            {
                                rtfPreviewNumber.Text += "1单4双" + "\n";
                                break;
                            }
                        case 5://0單5雙
                            {
                                rtfPreviewNumber.Text += "0单5双" + "\n";
                                break;
                            }
                    }
                }
                rtfPreviewNumber.Text = rtfPreviewNumber.Text.Substring(0, rtfPreviewNumber.Text.LastIndexOf("\n"));
            }
            #endregion

            #region private void ClearPreviewNumber()
            /// <summary>
            /// Resets only the note count and the preview; the ticked boxes keep their state.
            /// </summary>
            private void ClearPreviewNumber()
            {
                Label labNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                RichTextBox rtfPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                labNoteNumberCount.Text = "0 注";
                rtfPreviewNumber.Text = "";
            }
            #endregion
        }


        #endregion

        #region 11選5隨機號碼玩法 : 玩法類型 : 猜中位數
        /// <summary>
        /// Follows the same flow as the single/double strategy, but over the seven boxes
        /// chkGuessMedian1 to 7. These stand for the values 3 to 9, which are printed as plain
        /// numbers.
        /// </summary>
        public class FiveOfElevenRandNumberGuessMedian : iPlayGameStrategy
        {
            private MainForm m_oMainFormObject;
            /// <summary>
            /// Caps nudRandNumber1 at 7 to match the seven boxes. Both strategies share this one
            /// control, so each constructor resets its range and sets its value back to 1 when that
            /// strategy is built.
            /// </summary>
            public FiveOfElevenRandNumberGuessMedian(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;

                NumericUpDown nudRandNumber1 = m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;
                nudRandNumber1.Maximum = 7;
                nudRandNumber1.Minimum = 1;
                nudRandNumber1.Value = 1;
            }

            #region public void Execute(object sender, EventArgs e) //執行委派
            /// <summary>
            /// Makes the same checks as the single/double Execute. For example, boxes 2 and 5
            /// ticked with a count of 2 give the values 4 and 7, the label "2 注", and a preview
            /// with 4 above 7.
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                NumericUpDown nudRandNumber1 = m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;

                List<int> nLiSaveCheckedList = new List<int>();//儲存單注小於的號碼
                List<int> nLiAddRandnumber = new List<int>();//儲存被隨機出來的號碼

                int nRandSelectCount = Convert.ToInt32(nudRandNumber1.Value);
                nLiSaveCheckedList = SaveCheckedState();

                //判斷號碼是否選取
                if (nLiSaveCheckedList.Count > 0)
                {
                    //判斷選取個數是否超過號碼勾選的個數
                    if (nRandSelectCount <= nLiSaveCheckedList.Count)
                    {
                        CountNoteAmount(nRandSelectCount);
                        nLiAddRandnumber = ProduceRandNumber(nLiSaveCheckedList, nRandSelectCount);

                        nLiAddRandnumber.Sort();
                        DisplayPreviewNumber(nLiAddRandnumber);
                    }
                    else
                    {
                        ClearPreviewNumber();
                        m_oMainFormObject.Alert("选取个数请勿大于勾选个数。");
                    }
                }
                else
                {
                    m_oMainFormObject.Alert("0注，请至少勾选一个号码。");
                }
            }
            #endregion
            #region private List<int> SaveCheckedState()//儲存使用者有勾選的號碼 ：　List集合
            /// <summary>
            /// Box i adds i + 2, so ticked values run from 3 (box 1) to 9 (box 7), in ascending
            /// order. This offset is the only place where a box number becomes the value that is
            /// shown.
            /// </summary>
            private List<int> SaveCheckedState()//儲存使用者有勾選的號碼
            {
                List<int> nLiSaveCheckedList = new List<int>();
                for (int i = 1; i <= 7; i++)
                {
                    CheckBox chkGuessMedian = m_oMainFormObject.Controls.Find("chkGuessMedian" + i, true).FirstOrDefault() as CheckBox;

                    if (chkGuessMedian.Checked)
                    {
                        nLiSaveCheckedList.Add(i + 2);
                    }
                }
                return nLiSaveCheckedList;
            }
            #endregion

            #region private void CountNoteAmount(int p_iRandSelectCount)//計算註數
            /// <summary>
            /// Uses the same arithmetic as the single/double count and reduces to the pick count; p
            /// = 7 gives 5040 divided by 1 through 6 (720), which is 7.
            /// </summary>
            private void CountNoteAmount(int p_iRandSelectCount)
            {
                Label labNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                List<int> nLiSaveCheckedList = new List<int>();
                int iCount = 1;

                //公式：（N! / (N-M)! * M!）。N => 選取個數  M => 固定選１個。（全包定位）

                for (int i = 1; i <= p_iRandSelectCount; i++)//. 5 * 4 * 3 * 2 * 1
                {
                    iCount *= i;
                }

                for (int i = 1; i <= (p_iRandSelectCount - 1); i++)//4 * 3 * 2 * 1
                {
                    iCount /= i;
                }

                iCount /= 1;//1
                labNoteNumberCount.Text = iCount.ToString() + " 注";
            }
            #endregion

            #region private void ProduceRandNumber()//依使用者選取的個數隨機產生

            /// <summary>
            /// 依使用者選取的個數以及選去的號碼隨機產生
            /// （候補加入號碼清單）
            /// </summary>
            /// <param name="p_nLiSelectNumber">從復選框勾選的號碼</param>
            /// <param name="p_iRandSelectCount">n選m</param>
            private List<int> ProduceRandNumber(List<int> p_nLiSelectNumber, int p_iRandSelectCount)
            {
                // Uses the same draw without replacement as the single/double strategy:
                // p_nLiSelectNumber shrinks by one per draw and holds the unpicked values when the
                // loop ends.
                int iRandIndex = 0;
                Random nRandom = new Random(Guid.NewGuid().GetHashCode());
                List<int> nLiSingleGameRandNumber = new List<int>();

                while (p_iRandSelectCount > 0)
                {
                    iRandIndex = nRandom.Next(0, p_nLiSelectNumber.Count);

                    nLiSingleGameRandNumber.Add(p_nLiSelectNumber[iRandIndex]);
                    p_nLiSelectNumber.RemoveAt(iRandIndex);

                    p_iRandSelectCount--;
                }
                return nLiSingleGameRandNumber;
            }
            #endregion
            #region private void DisplayPreviewNumber(List<int> p_nLiAddRandnumber)
            /// <summary>
            /// Writes each value on its own line and trims the trailing newline, so [3, 6, 9] shows
            /// 3, 6 and 9 on three lines with no break after 9. Like the single/double version, it
            /// needs a non-empty list.
            /// </summary>
            private void DisplayPreviewNumber(List<int> p_nLiAddRandnumber)
            {
                RichTextBox rtfPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                rtfPreviewNumber.Text = "";
                for (int i = 0; i < p_nLiAddRandnumber.Count; i++)
                {
                    rtfPreviewNumber.Text += p_nLiAddRandnumber[i] + "\n";
                }
                rtfPreviewNumber.Text = rtfPreviewNumber.Text.Substring(0, rtfPreviewNumber.Text.LastIndexOf("\n"));
            }
            #endregion

            #region private void ClearPreviewNumber()
            private void ClearPreviewNumber()
            {
                Label labNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                RichTextBox rtfPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                labNoteNumberCount.Text = "0 注";
                rtfPreviewNumber.Text = "";
            }
            #endregion
        }
        #endregion

        #region 11选5随机号码玩法：任选...
        /// <summary>
        /// Sets up the optional-pick layout. It fills the denomination combo and shows only the
        /// first number bar and the first pick-count control. On each denomination change it swaps
        /// in a new Optional strategy and wires it to the refresh and save buttons.
        /// </summary>
        public class FiveOfElevenRandNumberOptionalDuplex : iPlayClass
        {
            private MainForm m_oMainFormObject;

            /// <summary>
            /// Order matters here. StartLayout is hooked before SelectedIndex is set to 0.
            /// Items.Clear leaves the index at −1, so that assignment changes it and raises
            /// SelectedIndexChanged, and StartLayout runs inside the constructor, before the show
            /// and hide calls. The menu lookup must yield at least one method name, or setting
            /// index 0 throws.
            /// </summary>
            public FiveOfElevenRandNumberOptionalDuplex(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;

                #region 取得厅型资料
                ComboBox cboPlayHeader_ = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayTypes_ = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayDenomination_ = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;

                string[] GameDenomination = null;
                List<string> LiGameDenomination = new List<string>();
                // Collects app_methodname from each realdata entry of the first app_menu item
                // whose title contains the header combo's selected text. The Find in both the loop
                // condition and the body runs again on every pass.
                for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata.Count; i++)
                {
                    LiGameDenomination.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata[i].app_methodname);
                }


                GameDenomination = LiGameDenomination.ToArray();

                #region 初始化Combobox UI元件
                cboPlayDenomination_.Items.Clear();
                cboPlayDenomination_.Items.AddRange(GameDenomination);
                // Removing before adding keeps StartLayout subscribed at most once for this
                // instance, because delegate removal matches the same target object and method.
                cboPlayDenomination_.SelectedIndexChanged -= new EventHandler(StartLayout);
                cboPlayDenomination_.SelectedIndexChanged += new EventHandler(StartLayout);
                cboPlayDenomination_.SelectedIndex = 0;
                #endregion

                #endregion

                ShowAndHideBar();
                ShowAndHideLabel();
                ShowAndHideNumericUpDown();
            }

            #region public void PlayDenomination()//玩法分類:只顯示幾個號碼? 3~8
            /// <summary>
            /// Creates an Optional strategy only if the static slot is empty, then adds its Execute
            /// to both the refresh and save buttons. Every call adds another subscription, so the
            /// previous one must be detached first, as StartLayout does; otherwise one click would
            /// run Execute more than once.
            /// </summary>
            public void PlayDenomination()
            {
                Button btnRefreshRandNumber = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;

                #region ## 初始化玩法及厅型 ##
                if (MainForm.m_I_PlayGameStrategy == null)
                {
                    MainForm.m_I_PlayGameStrategy = new FiveOfElevenRandNumber.FiveOfElevenRandNumberOptional(m_oMainFormObject);
                }
                #endregion
                btnRefreshRandNumber.Click += new EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
                m_oMainFormObject.btnSaveProgramSet.Click += new EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
            }
            #endregion
            #region private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)//進行投注號碼方法
            /// <summary>
            /// Overwrites the strategy slot shared through MainForm. Handlers of the old strategy
            /// stay attached unless they were removed before this call.
            /// </summary>
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                MainForm.m_I_PlayGameStrategy = p_I_PlayStrategy;
            }
            #endregion

            #region private void StartLayout(object sender, EventArgs e)
            /// <summary>
            /// Rebuilds the layout on each denomination change. The old strategy's Execute is
            /// detached while the static slot still refers to it, because replacing the slot first
            /// would lose the reference needed to remove it. PlayDenomination then finds the new
            /// strategy already set and only attaches it.
            /// </summary>
            private void StartLayout(object sender, EventArgs e)
            {
                Button btnRefreshRandNumber = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;
                Panel pnlBetNumber = m_oMainFormObject.Controls.Find("pnlBetNumber", true).FirstOrDefault() as Panel;

                pnlBetNumber.Size = new Size(295, 210);

                if (MainForm.m_I_PlayGameStrategy != null)
                {
                    // A newly built delegate can remove the handler because delegate equality
                    // compares target and method, so this drops the handler that was added for the
                    // same strategy object.
                    btnRefreshRandNumber.Click -= new EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
                    m_oMainFormObject.btnSaveProgramSet.Click -= new EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
                }

                //預設任選
                int[] nAiXPoint = new int[] { 3, 3, 213, 7 };
                // The positions are: note count label at (3, 90), preview label at (3, 120),
                // refresh button at (213, 115) and preview box at (7, 145), in the index order
                // AdjustControlPoint uses.
                int[] nAiYPoint = new int[] { 90, 120, 115, 145 };
                AdjustControlPoint(nAiXPoint, nAiYPoint);
                ChoiceStrategy(new FiveOfElevenRandNumber.FiveOfElevenRandNumberOptional(m_oMainFormObject));

                ClearContent();
                PlayDenomination();
                #region 清除投注按鈕點擊事件
                // Removing and then re-adding btnSaveProgramSet_Click keeps a single subscription
                // when there was at most one. It also moves the handler to the end of the
                // invocation list, after the strategy's Execute that PlayDenomination just added,
                // so a save click runs Execute first.
                m_oMainFormObject.btnSaveProgramSet.Click -= new EventHandler(m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click);
                m_oMainFormObject.btnSaveProgramSet.Click += new EventHandler(m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click);
                #endregion
            }
            #endregion

            #region  private void ShowAndHideBar()//資料綁定
            /// <summary>
            /// Shows only the first bar's all-select box and its eleven number boxes. It hides the
            /// other two bars, the single/double boxes and the guess-median boxes, along with their
            /// all-select boxes.
            /// </summary>
            private void ShowAndHideBar()//資料綁定
            {
                CheckBox chkBoxBar = m_oMainFormObject.Controls.Find("chkFirstBarAllSelect", true).FirstOrDefault() as CheckBox;
                chkBoxBar.Visible = true;
                chkBoxBar = m_oMainFormObject.Controls.Find("chkSecondBarAllSelect", true).FirstOrDefault() as CheckBox;
                chkBoxBar.Visible = false;
                chkBoxBar = m_oMainFormObject.Controls.Find("chkThirdBarAllSelect", true).FirstOrDefault() as CheckBox;
                chkBoxBar.Visible = false;
                chkBoxBar = m_oMainFormObject.Controls.Find("chkSingleAndDoubleBarAllSelect", true).FirstOrDefault() as CheckBox;
                chkBoxBar.Visible = false;
                chkBoxBar = m_oMainFormObject.Controls.Find("chkGuessMedianBarAllSelect", true).FirstOrDefault() as CheckBox;
                chkBoxBar.Visible = false;
                for (int i = 1; i <= 11; i++)
                {
                    chkBoxBar = m_oMainFormObject.Controls.Find("chkFirstBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    chkBoxBar.Visible = true;
                }
                for (int i = 1; i <= 11; i++)
                {
                    chkBoxBar = m_oMainFormObject.Controls.Find("chkSecondBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    chkBoxBar.Visible = false;
                }
                for (int i = 1; i <= 11; i++)
                {
                    chkBoxBar = m_oMainFormObject.Controls.Find("chkThirdBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    chkBoxBar.Visible = false;
                }
                for (int i = 0; i < 6; i++)
                {
                    chkBoxBar = m_oMainFormObject.Controls.Find("chkSingleAndDouble" + i, true).FirstOrDefault() as CheckBox;
                    chkBoxBar.Visible = false;
                }
                for (int i = 1; i <= 7; i++)
                {
                    chkBoxBar = m_oMainFormObject.Controls.Find("chkGuessMedian" + i, true).FirstOrDefault() as CheckBox;
                    chkBoxBar.Visible = false;
                }
            }
            #endregion
            #region private void ShowAndHideLabel() //顯示或隱藏複選區提示字元
            /// <summary>
            /// Hides the caption labels of all three bars, including the first bar, which
            /// ShowAndHideBar leaves visible.
            /// </summary>
            private void ShowAndHideLabel()
            {
                Label labNumber = m_oMainFormObject.Controls.Find("labFirstNumber", true).FirstOrDefault() as Label;
                labNumber.Visible = false;
                labNumber = m_oMainFormObject.Controls.Find("labSecondNumber", true).FirstOrDefault() as Label;
                labNumber.Visible = false;
                labNumber = m_oMainFormObject.Controls.Find("labThirdNumber", true).FirstOrDefault() as Label;
                labNumber.Visible = false;
            }
            #endregion
            #region private void ShowAndHideNumericUpDown()//顯示或隱藏複選區上方的下拉選單
            /// <summary>
            /// Of nudRandNumber1 to 3, only the first stays visible; it is the count that the
            /// single/double and guess-median strategies read in Execute.
            /// </summary>
            private void ShowAndHideNumericUpDown()
            {
                NumericUpDown nudRandNumber;
                for (int i = 1; i <= 3; i++)
                {
                    nudRandNumber = m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;

                    if (i == 1) { nudRandNumber.Visible = true; }
                    else { nudRandNumber.Visible = false; }
                }
            }
            #endregion

            #region private void ClearContent()//清空
            /// <summary>
            /// Resets the note count and preview, then unchecks the first bar's all-select box and
            /// its eleven number boxes. By contrast, the type-level ClearContent unchecks the
            /// single/double and guess-median boxes.
            /// </summary>
            private void ClearContent()
            {
                Label labNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                RichTextBox rtfPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                labNoteNumberCount.Text = "0 注";
                rtfPreviewNumber.Text = "";

                //號碼勾選欄

                CheckBox chkBoxBar = m_oMainFormObject.Controls.Find("chkFirstBarAllSelect", true).FirstOrDefault() as CheckBox;
                chkBoxBar.Checked = false;
                for (int i = 1; i <= 11; i++)
                {
                    chkBoxBar = m_oMainFormObject.Controls.Find("chkFirstBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    chkBoxBar.Checked = false;
                }
            }
            #endregion
            #region  private void AdjustControlPoint(int[] p_nAiXPoint, int[] p_nAiYPoint)  //調整控制項座標位置
            /// <summary>
            /// Uses the same index mapping as the other AdjustControlPoint: 0 is the note count
            /// label, 1 the preview label, 2 the refresh button and 3 the preview box.
            /// </summary>
            private void AdjustControlPoint(int[] p_nAiXPoint, int[] p_nAiYPoint)
            {
                Label labNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                Label labPreviewNumber = m_oMainFormObject.Controls.Find("labPreviewNumber", true).FirstOrDefault() as Label;
                Button btnRefreshRandNumber = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;
                RichTextBox rtfPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                labNoteNumberCount.Location = new Point(p_nAiXPoint[0], p_nAiYPoint[0]);
                labPreviewNumber.Location = new Point(p_nAiXPoint[1], p_nAiYPoint[1]);
                btnRefreshRandNumber.Location = new Point(p_nAiXPoint[2], p_nAiYPoint[2]);
                rtfPreviewNumber.Location = new Point(p_nAiXPoint[3], p_nAiYPoint[3]);
            }
            #endregion
        }
        #endregion

        #region 11选5随机号码玩法：任选二玩法：直选复式
        public partial class FiveOfElevenRandNumberOptional : iPlayGameStrategy
        {
            private MainForm m_oMainFormObject;
        }
        #endregion
    }
}
