/*
 * Lays out and resets the four-star number-picking controls on the main form, and, for two play
 * strategies, turns the per-column checkbox ticks into random picks and the bet combinations built
 * from them. Every method reaches its controls by name through a recursive Controls.Find on the
 * shared MainForm, so the form's control names and counts are the state these classes share. In a
 * strategy, Execute runs a fixed chain. SaveCheckedState reads one array of ticked digits per
 * visible nudRandNumber spinner, and CheckCheckBoxCount and CheckSelectCount validate it.
 * RandSelectNumber then draws from each column, CountNoteAmount multiplies the draw sizes, and
 * PlayCombinations writes up to 50 combinations to the preview box. A failed check clears the
 * preview and shows an alert instead.
 */
using System;
using System.Linq;
using System.Security;
using System.Net;//C# 基础类库 支持HTTP协议
using System.Windows.Forms;
using System.Collections.Generic;//使用集合(list)，须引用此命名空间
using System.Drawing;
using System.Globalization;//使用byte转string须引用此命名空间
using System.Text.RegularExpressions;//RegularExpressions正则表达式须引用此命名空间
using System.Runtime.InteropServices;
using System.Diagnostics;//使用计时器

namespace GameBot
{
    partial class AlwaysColorRandNumber
    {

        public partial class AlwaysColorRandNumberFourStars : iPlayClass
        {
            #region 方法
            //4星玩法的动态唯二号
            private void FourStarsGroupDuplexNumericUpDown()
            {
                // One variable is reused for each of the four nudRandNumber spinners in turn.
                NumericUpDown oNumericUpDownObject;
                // The selected play type in this combo box decides below whether the second
                // spinner stays visible.
                ComboBox oComboxObject = (ComboBox)m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault();
                // Only spinners 1 and 2 can end up visible; 3 and 4 are always hidden, and spinner
                // 4 keeps its current location because no branch moves it.
                for (int i = 1; i <= 4; i++)
                {
                    oNumericUpDownObject = (NumericUpDown)m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault();
                    // Spinners are stacked 60 pixels apart at x 7: y 58, 118 and 178.
                    if (i == 1) oNumericUpDownObject.Location = new Point(7, 58);
                    else if (i == 2) oNumericUpDownObject.Location = new Point(7, 118);
                    else if (i == 3) oNumericUpDownObject.Location = new Point(7, 178);
                    if (i <= 2)
                    {
                        oNumericUpDownObject.Visible = true;
                        // For 组选24 or 组选6 only spinner 1 stays visible, which leaves one fewer
                        // visible spinner for SaveCheckedState to count; any other item keeps
                        // spinners 1 and 2 visible. Example: item 组选6 gives i=1 visible and i=2
                        // hidden.
                        if (oComboxObject.SelectedItem.ToString() == "组选24" || oComboxObject.SelectedItem.ToString() == "组选6")
                            if (i == 2)
                                oNumericUpDownObject.Visible = false;
                    }
                    else
                        oNumericUpDownObject.Visible = false;  
                }
            }
            //显示及修改标签
            private void ShowAndModifyLabel()
            {
                // labPlayName is the anchor: every control below is placed at a fixed offset from
                // its location, so shifting labPlayName shifts the whole block.
                Label oLabelPlayNameObject = (Label)m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault();

                Label oLabelDigits = (Label)m_oMainFormObject.Controls.Find("labDigits", true).FirstOrDefault();
                Label oLabelSelectTimesVote = (Label)m_oMainFormObject.Controls.Find("labTimeVoteSelect", true).FirstOrDefault();
                Label oLabelTimesVoteInfoObject = (Label)m_oMainFormObject.Controls.Find("labTimesVoteInfo", true).FirstOrDefault();
                Label oLabelTimesVoteInfoObject2 = (Label)m_oMainFormObject.Controls.Find("labTimesVoteInfo2", true).FirstOrDefault();
                Label oLabelRewardRepeatDoublePromptObject = (Label)m_oMainFormObject.Controls.Find("labRandBetDoublePrompt", true).FirstOrDefault();
                Label oLabelFreeMultipleObject = (Label)m_oMainFormObject.Controls.Find("labFreeDoublePrompt", true).FirstOrDefault();
                
                // labTimesVoteInfo and labFreeDoublePrompt both get the offset (+320, +398), so
                // they share one spot. Example: with labPlayName at (10, 20), labTimeVoteSelect
                // lands at (385, 383).
                oLabelDigits.Visible = false;
                oLabelSelectTimesVote.Location = new Point(oLabelPlayNameObject.Location.X + 375, oLabelPlayNameObject.Location.Y + 363);
                oLabelTimesVoteInfoObject.Location = new Point(oLabelPlayNameObject.Location.X + 320, oLabelPlayNameObject.Location.Y + 398);
                oLabelTimesVoteInfoObject2.Location = new Point(oLabelPlayNameObject.Location.X + 450, oLabelPlayNameObject.Location.Y + 398);
                oLabelRewardRepeatDoublePromptObject.Location = new Point(oLabelPlayNameObject.Location.X + 390, oLabelPlayNameObject.Location.Y + 316);
                oLabelFreeMultipleObject.Location = new Point(oLabelPlayNameObject.Location.X + 320, oLabelPlayNameObject.Location.Y + 398);
            }
            //显示及暂藏绑定方式
            private void ShowAndHideBar()
            {
                // Uses the same anchor scheme as ShowAndModifyLabel: three option checkboxes are
                // placed at offsets from labPlayName, and then the checkboxes of other layouts are
                // hidden.
                Label oLabelPlayNameObject = (Label)m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault();
                CheckBox oCheckboxObject;

                //移动多倍投注、中奖反投、自由多倍
                oCheckboxObject = (CheckBox)m_oMainFormObject.Controls.Find("chkIsTimesVote", true).FirstOrDefault();
                // chkIsTimesVote and chkIsRepeatDouble share the +315 row, 140 pixels apart;
                // chkIsFreeMultiple sits one row lower at +338, in the first one's column.
                oCheckboxObject.Location = new Point(oLabelPlayNameObject.Location.X + 320, oLabelPlayNameObject.Location.Y + 315);
                oCheckboxObject = (CheckBox)m_oMainFormObject.Controls.Find("chkIsRepeatDouble", true).FirstOrDefault();
                oCheckboxObject.Location = new Point(oLabelPlayNameObject.Location.X + 460, oLabelPlayNameObject.Location.Y + 315);
                oCheckboxObject = (CheckBox)m_oMainFormObject.Controls.Find("chkIsFreeMultiple", true).FirstOrDefault();
                oCheckboxObject.Location = new Point(oLabelPlayNameObject.Location.X + 320, oLabelPlayNameObject.Location.Y + 338);

                //隐藏大小单双位置选项
                oCheckboxObject = (CheckBox)m_oMainFormObject.Controls.Find("chkOptionalMillion", true).FirstOrDefault();
                // The five position checkboxes from million down to digits are all hidden.
                oCheckboxObject.Visible = false;
                oCheckboxObject = (CheckBox)m_oMainFormObject.Controls.Find("chkOptionalThousand", true).FirstOrDefault();
                oCheckboxObject.Visible = false;
                oCheckboxObject = (CheckBox)m_oMainFormObject.Controls.Find("chkOptionalHundred", true).FirstOrDefault();
                oCheckboxObject.Visible = false;
                oCheckboxObject = (CheckBox)m_oMainFormObject.Controls.Find("chkOptionalTen", true).FirstOrDefault();
                oCheckboxObject.Visible = false;
                oCheckboxObject = (CheckBox)m_oMainFormObject.Controls.Find("chkOptionalDigits", true).FirstOrDefault();
                oCheckboxObject.Visible = false;

                //隐藏选号全选 
                oCheckboxObject = (CheckBox)m_oMainFormObject.Controls.Find("chkDigitsAllSelect", true).FirstOrDefault();
                // Hides the select-all boxes of the digit, size and added-value groups.
                oCheckboxObject.Visible = false;
                oCheckboxObject = (CheckBox)m_oMainFormObject.Controls.Find("chkSizeAllSelect1", true).FirstOrDefault();
                oCheckboxObject.Visible = false;
                oCheckboxObject = (CheckBox)m_oMainFormObject.Controls.Find("chkSizeAllSelect2", true).FirstOrDefault();
                oCheckboxObject.Visible = false;
                oCheckboxObject = (CheckBox)m_oMainFormObject.Controls.Find("chkSizeAllSelect3", true).FirstOrDefault();
                oCheckboxObject.Visible = false;
                oCheckboxObject = (CheckBox)m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault();
                oCheckboxObject.Visible = false;

                //隐藏全部选位选号
                for (int i = 0; i < 10; i++)
                {
                    // Loop bounds must match the names on the form: each index builds a name, and
                    // a name that is not found makes FirstOrDefault return null, so the Visible
                    // assignment throws.
                    oCheckboxObject = (CheckBox)m_oMainFormObject.Controls.Find("chkDigits" + i, true).FirstOrDefault();
                    oCheckboxObject.Visible = false;
                }
                for (int i = 1; i < 13; i++)
                {
                    // These names start at index 1, giving chkSizeOrSingleOrDouble1 to 12.
                    oCheckboxObject = (CheckBox)m_oMainFormObject.Controls.Find("chkSizeOrSingleOrDouble" + i, true).FirstOrDefault();
                    oCheckboxObject.Visible = false;
                }
                for (int i = 0; i < 46; i++)
                {
                    // Hides 46 controls, chkAddedValue0 to chkAddedValue45.
                    oCheckboxObject = (CheckBox)m_oMainFormObject.Controls.Find("chkAddedValue" + i, true).FirstOrDefault();
                    oCheckboxObject.Visible = false;
                }

                //隐藏三星选项
                oCheckboxObject = (CheckBox)m_oMainFormObject.Controls.Find("chkSpecialNumberAllSelect", true).FirstOrDefault();
                oCheckboxObject.Visible = false;
                // Hides three controls, chkSpecialNumber0 to 2.
                for (int i = 0; i < 3; i++)
                {
                    oCheckboxObject = (CheckBox)m_oMainFormObject.Controls.Find("chkSpecialNumber" + i, true).FirstOrDefault();
                    oCheckboxObject.Visible = false;
                }

                //隐藏二星大小单双选项
                oCheckboxObject = (CheckBox)m_oMainFormObject.Controls.Find("chkSizeNumberAllSelect", true).FirstOrDefault();
                oCheckboxObject.Visible = false;
                oCheckboxObject = (CheckBox)m_oMainFormObject.Controls.Find("chkSingleDoubleNumberAllSelect", true).FirstOrDefault();
                oCheckboxObject.Visible = false;
                // One loop covers two six-item groups, chkSizeNumber0-5 and
                // chkSingleDoubleNumber0-5, because they share the same index range.
                for (int i = 0; i < 6; i++)
                {
                    oCheckboxObject = (CheckBox)m_oMainFormObject.Controls.Find("chkSizeNumber" + i, true).FirstOrDefault();
                    oCheckboxObject.Visible = false;
                    oCheckboxObject = (CheckBox)m_oMainFormObject.Controls.Find("chkSingleDoubleNumber" + i, true).FirstOrDefault();
                    oCheckboxObject.Visible = false;
                }
            }
            //移动投注期数
            private void MoveNumericUpDown()
            {
                // Places three spinners relative to labPlayName: the two on the +362 row are 95
                // pixels apart, and nudLimitMaxMultiple goes lower at +393.
                NumericUpDown oNumberUpDownTimesVoteObject = (NumericUpDown)m_oMainFormObject.Controls.Find("nudTimeVote", true).FirstOrDefault();
                NumericUpDown oNumberUpDownTimesVoteAdditionalObject = (NumericUpDown)m_oMainFormObject.Controls.Find("nudTimeVoteAdditional", true).FirstOrDefault();
                NumericUpDown oNumberUpDownLimitMaxMultipleObject = (NumericUpDown)m_oMainFormObject.Controls.Find("nudLimitMaxMultiple", true).FirstOrDefault();
                Label oLabelPlayNameObject = (Label)m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault();

                oNumberUpDownTimesVoteObject.Location = new Point(oLabelPlayNameObject.Location.X + 320, oLabelPlayNameObject.Location.Y + 362);
                oNumberUpDownTimesVoteAdditionalObject.Location = new Point(oLabelPlayNameObject.Location.X + 415, oLabelPlayNameObject.Location.Y + 362);
                oNumberUpDownLimitMaxMultipleObject.Location = new Point(oLabelPlayNameObject.Location.X + 368, oLabelPlayNameObject.Location.Y + 393);
            }
            //移动自由倍数值
            private void MoveTextBox()
            {
                TextBox oTextBoxObject = (TextBox)m_oMainFormObject.Controls.Find("txtFreeMultiple", true).FirstOrDefault();
                Label oLabelPlayNameObject = (Label)m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault();
                // This offset (+320, +363) is one pixel below nudTimeVote's (+320, +362), so the
                // text box and that spinner occupy nearly the same spot.
                oTextBoxObject.Location = new Point(oLabelPlayNameObject.Location.X + 320, oLabelPlayNameObject.Location.Y + 363);
            }

            private void ClearContent()
            {
                // Resets the bet state on the form: first the note counter and preview, then the
                // ticks of four digit columns.
                CheckBox oCheckboxObject;
                //清空预览号码
                Label oLabelNoteNumberObject = (Label)m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault();
                RichTextBox oRtfPreviewtNumberObject = (RichTextBox)m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault();
                // Writes the same zero-count text that ClearPreviewNumber uses.
                oLabelNoteNumberObject.Text = "0 注";
                oRtfPreviewtNumberObject.Text = "";
                //清除之前勾选号码
                oCheckboxObject = (CheckBox)m_oMainFormObject.Controls.Find("chkMillonAllSelect", true).FirstOrDefault();
                oCheckboxObject.Checked = false;
                oCheckboxObject = (CheckBox)m_oMainFormObject.Controls.Find("chkThousandAllSelect", true).FirstOrDefault();
                oCheckboxObject.Checked = false;
                oCheckboxObject = (CheckBox)m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault();
                oCheckboxObject.Checked = false;
                oCheckboxObject = (CheckBox)m_oMainFormObject.Controls.Find("chkTenAllSelect", true).FirstOrDefault();
                oCheckboxObject.Checked = false;
                // Unchecks digits 0 to 9 in the Millon, Thousand, Hundred and Ten columns; the
                // chkDigits column is not touched here.
                for (int i = 0; i < 10; i++)
                {
                    oCheckboxObject = (CheckBox)m_oMainFormObject.Controls.Find("chkMillon" + i, true).FirstOrDefault();
                    oCheckboxObject.Checked = false;
                }
                for (int i = 0; i < 10; i++)
                {
                    oCheckboxObject = (CheckBox)m_oMainFormObject.Controls.Find("chkThousand" + i, true).FirstOrDefault();
                    oCheckboxObject.Checked = false;
                }
                for (int i = 0; i < 10; i++)
                {
                    oCheckboxObject = (CheckBox)m_oMainFormObject.Controls.Find("chkHundred" + i, true).FirstOrDefault();
                    oCheckboxObject.Checked = false;
                }
                for (int i = 0; i < 10; i++)
                {
                    oCheckboxObject = (CheckBox)m_oMainFormObject.Controls.Find("chkTen" + i, true).FirstOrDefault();
                    oCheckboxObject.Checked = false;
                }

            }
            #endregion
        }

        //4星唯一二的去重复玩法
        public class AlwaysColorRandNumberFourStarsDuplex : iPlayGameStrategy
        {
            /// <summary>
            /// The form whose controls every method reads and writes; the constructor sets it once.
            /// </summary>
            private MainForm m_oMainFormObject;

            /// <summary>
            /// Construction resets nudRandNumber1 to 4 to the range 1-10 with value 1, so each
            /// column starts by drawing one number. Maximum 10 matches the ten digit checkboxes per
            /// column, and Minimum 1 keeps every draw non-empty. nudRandNumber5 is left as it is.
            /// </summary>
            public AlwaysColorRandNumberFourStarsDuplex(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
                NumericUpDown oNumericUpDownObject;

                for (int i = 1; i <= 4; i++)
                {
                    oNumericUpDownObject = (NumericUpDown)m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault();
                    oNumericUpDownObject.Maximum = 10;
                    oNumericUpDownObject.Minimum = 1;
                    oNumericUpDownObject.Value = 1;
                }
            }

            /// <summary>
            /// Two checks run in order. An empty column fails first with the 0注 alert; a spinner
            /// set above its column's tick count fails with the 选取个数 alert. Both paths clear the
            /// preview first, so stale combinations do not stay on screen. sender and e are not
            /// used.
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                List<string[]> nLnAstCheckedState = new List<string[]>();
                List<string[]> nLnAstRandNumber = new List<string[]>();
                int nNoteAmount = 0;
                // The empty list from the declaration is replaced by the freshly read columns.
                nLnAstCheckedState = SaveCheckedState();
                if (CheckCheckBoxCount(nLnAstCheckedState))
                {
                    if (CheckSelectCount(nLnAstCheckedState))
                    {
                        // This point is reached only when every column has a tick and no spinner
                        // exceeds its column's tick count; RandSelectNumber relies on that to draw
                        // without running out.
                        nLnAstRandNumber = RandSelectNumber(nLnAstCheckedState);
                        nNoteAmount = CountNoteAmount(nLnAstRandNumber);
                        PlayCombinations(nLnAstRandNumber, nNoteAmount);
                    }
                    else
                    {
                        // The ticks themselves are kept, so the user can lower a spinner and run
                        // again.
                        ClearPreviewNumber();
                        m_oMainFormObject.Alert("选取个数请勿大于勾选个数。");
                    }
                        
                }
                else
                {
                    ClearPreviewNumber();
                    m_oMainFormObject.Alert("0注，请每一列至少勾选一个号码。");
                }
            }
            //储存checkbox勾选状态--将含有勾选的号码储存起来
            private List<string[]> SaveCheckedState()
            {
                // Builds one array per visible spinner, in the column order Millon, Thousand,
                // Hundred, Ten, Digits.
                List<string[]> CheckedState = new List<string[]>();
                List<string> EveryCheckedState = new List<string>();
                NumericUpDown oNumericUpDownObject;
                CheckBox oCheckboxObject;

                // Counts visible spinners among nudRandNumber1 to 5, so all five must exist on the
                // form. Only the count matters, not which spinners are visible: if spinners 1 and
                // 3 were visible, the Millon and Thousand columns would still be read.
                int nVisibleCount = 0;//显示的NUD数，即前台需要勾选总的CHECKBOX列数
                string strChkName = "";//停一玩法前台CHECKBOX名字
                //计算前台可见的NUD个数
                for (int i = 1; i <= 5; i++)
                {
                    oNumericUpDownObject = (NumericUpDown)m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault();
                    if (oNumericUpDownObject.Visible == true)
                        nVisibleCount++;
                }
                //查找每一列CHECKBOX
                for (int i = 0; i < nVisibleCount; i++)
                {
                    // The column index picks the checkbox name prefix; with at most five visible
                    // spinners, the default branch is never reached.
                    switch (i)
                    {
                        case 0: strChkName = "chkMillon"; break;
                        case 1: strChkName = "chkThousand"; break;
                        case 2: strChkName = "chkHundred"; break;
                        case 3: strChkName = "chkTen"; break;
                        case 4: strChkName = "chkDigits"; break;
                        default:
                            break;
                    }
                    //for循环查找顺序，决定ADD到列表的顺序，升序降序
                    for (int j = 0; j < 10; j++)
                    {
                        // Scanning j upward stores ticked digits in ascending order as strings.
                        // Example: chkMillon2 and chkMillon7 ticked gives {"2","7"}.
                        oCheckboxObject = (CheckBox)m_oMainFormObject.Controls.Find(strChkName + j, true).FirstOrDefault();
                        if (oCheckboxObject.Checked == true)
                            EveryCheckedState.Add(j.ToString());
                    }
                    // ToArray copies the collected digits before Clear empties the shared buffer
                    // for the next column.
                    CheckedState.Add(EveryCheckedState.ToArray());
                    EveryCheckedState.Clear();
                }
                return CheckedState;
            }
            //检验投注号码是否选足所有位置及列数
            private bool CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
            {
                // Fails as soon as any column has no tick; an empty list, as when no spinner is
                // visible, passes.
                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    if (p_nLnAstCheckedState[i].Length < 1) return false;
                } 
                return true;
            }
            //检验选择个数是否大于实际列数长度
            private bool CheckSelectCount(List<string[]> p_nLnAstCheckedState)
            {
                NumericUpDown oNumericUpDownObject;
                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    // Column i is paired with spinner i+1. Example: column {"2","7"} with spinner
                    // value 3 fails, since three distinct digits cannot be drawn from two.
                    oNumericUpDownObject = (NumericUpDown)m_oMainFormObject.Controls.Find("nudRandNumber" + (i+1), true).FirstOrDefault();
                    if (oNumericUpDownObject.Value > p_nLnAstCheckedState[i].Length)
                        return false;
                }
                return true;
            }
            //随机选取投注数
            private List<string[]> RandSelectNumber(List<string[]> p_nLnAstCheckedState)
            {
                // Draws, for each column, as many distinct digits as its spinner asks for,
                // removing each drawn digit from the column so it cannot be drawn twice.
                List<string[]> nLnAstRandNumber = new List<string[]>();
                // Seeded from a new GUID's hash rather than the default seed, so instances created
                // in quick succession get different sequences.
                Random nSeed = new Random(Guid.NewGuid().GetHashCode());
                List<NumericUpDown> nNudSelctObjects = new List<NumericUpDown>(); //存放选取的个数
                List<string> nLstTmpRandnubmer_ = new List<string>();
                int nTmp = 0;
                //将NUD存放到list
                for (int i = 1; i <= p_nLnAstCheckedState.Count; i++) {
                    // One spinner is collected per column of the checked state, in column order.
                    nNudSelctObjects.Add((NumericUpDown)m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault());
                }

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    // Draws exactly the spinner's Value digits; CheckSelectCount has already
                    // ensured the column holds at least that many.
                    for (int j = 0; j < nNudSelctObjects[i].Value; j++)
                    {
                        // The index is chosen only among the digits still left in the column.
                        nTmp = nSeed.Next(0, p_nLnAstCheckedState[i].Length);
                        nLstTmpRandnubmer_.Add(p_nLnAstCheckedState[i][nTmp]);
                        // Reassigns the caller's list entry, so after this call nLnAstCheckedState
                        // holds only the undrawn digits. Example: column {"2","5","7"} with
                        // spinner 2: drawing "5" leaves {"2","7"}, and drawing "7" leaves {"2"},
                        // so the picks are {"5","7"}. Element j is the digit just added, because
                        // the buffer is cleared for every column.
                        p_nLnAstCheckedState[i] = p_nLnAstCheckedState[i].Where(val => val != nLstTmpRandnubmer_[j]).ToArray();
                    }
                    // Picks keep their draw order, not ascending order.
                    nLnAstRandNumber.Add(nLstTmpRandnubmer_.ToArray());
                    nLstTmpRandnubmer_.Clear();
                }
                return nLnAstRandNumber;
            }
            //计算注数
            private int CountNoteAmount(List<string[]> p_nLnAstRandNumber)
            {
                // Starts at 1 and multiplies by each column's pick count. Example: picks of sizes
                // 2, 1, 3 and 2 give 12 bets; with no columns the result stays 1.
                int nNote = 1;
                Label oLabelNoteNumberObject = (Label)m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault();

                for (int i = 0; i < p_nLnAstRandNumber.Count; i++)
                    nNote *= p_nLnAstRandNumber[i].Length;
                oLabelNoteNumberObject.Text = nNote + " 注";
                return nNote;
            }
            //依注数排列组合号码
            private void PlayCombinations(List<string[]> p_nLnAstRandNumber, int p_iNoteAmount)
            {
                // Walks the Cartesian product of the first four columns like an odometer, with the
                // last column changing fastest. It reads columns 0 to 3, so the list must hold at
                // least four columns, and it emits exactly p_iNoteAmount rows, matching the
                // product from CountNoteAmount.
                List<string> Temp_Combinations = new List<string>();//将组合结果储存，前台输出使用
                List<int> nNumberIndex = new List<int>();//用于储存目前下标
                int[] nNumberIndexArray = new int[p_nLnAstRandNumber.Count];//用于储存下标的数组
                // Stays 0 here, so the columns read are 0, 1, 2 and 3.
                int iTimesVote = 0;//投注期数

                for (int i = 0; i < p_nLnAstRandNumber.Count; i++)
                {
                    // Every index starts at the first pick of its column.
                    nNumberIndexArray[i] = 0;
                }
                //i用于进位判断、赋值Temp_Combinations、控制总循环
                for (int i = 0; i < p_iNoteAmount; i++)
                {
                    //查看下注彩种，按照投注所需个数组合方式
                    Temp_Combinations.Add(p_nLnAstRandNumber[iTimesVote][nNumberIndexArray[0]] + " " +
                                          p_nLnAstRandNumber[(iTimesVote + 1)][nNumberIndexArray[1]] + " " +
                                          p_nLnAstRandNumber[(iTimesVote + 2)][nNumberIndexArray[2]] + " " +
                                          p_nLnAstRandNumber[(iTimesVote + 3)][nNumberIndexArray[3]]);
                    //根据注数变化，判断是否需要位移
                    nNumberIndexArray[3]++;
                    //第一个判断为从小往大循环所作的进位，只需设置遇到哪里进位，后继while以此类推
                    if (nNumberIndexArray[3] > p_nLnAstRandNumber[iTimesVote + 3].Length - 1)
                    {
                        // Trace with column sizes 2, 1, 1, 2 (4 bets): the rows use indices 0000
                        // and then 0001; next, index 3 reaches 2 and carries through columns 2 and
                        // 1 (each of length 1) into column 0, giving 1000 and 1001. The carry into
                        // index 0 is never checked, because the loop stops after the last row.
                        nNumberIndexArray[2]++;
                        nNumberIndexArray[3] = 0;
                    }
                    // The carries are tested one after another, so a single increment can ripple
                    // through all three in the same pass.
                    if (nNumberIndexArray[2] > p_nLnAstRandNumber[iTimesVote + 2].Length - 1)
                    {
                        nNumberIndexArray[1]++;
                        nNumberIndexArray[2] = 0;
                    }
                    if (nNumberIndexArray[1] > p_nLnAstRandNumber[iTimesVote + 1].Length - 1)
                    {
                        nNumberIndexArray[0]++;
                        nNumberIndexArray[1] = 0;
                    }
             
                }
                //显示方法
                DisplayPreviewNumber(Temp_Combinations);
            }
            //预览下注数
            private void DisplayPreviewNumber(List<string> p_nLstCombinations)
            {
                // Rebuilds the preview text from scratch, showing at most the first 50
                // combinations, one per line with no trailing newline; the note label still shows
                // the full count.
                RichTextBox oRtfPreviewtNumberObject = (RichTextBox)m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault();
                oRtfPreviewtNumberObject.Text = "";
                // Example: 12 combinations shows all 12, while 120 shows only the first 50.
                int i_PreviewCount = 50;
                if (p_nLstCombinations.Count <= 50)
                    i_PreviewCount = p_nLstCombinations.Count;
                for (int i = 0; i < i_PreviewCount; i++)
                {
                    oRtfPreviewtNumberObject.Text += p_nLstCombinations[i];
                    if (i < (i_PreviewCount - 1))
                        oRtfPreviewtNumberObject.Text += "\n";
                }
            }

            //清空预览号码
            private void ClearPreviewNumber()
            {
                // Both validation failures use this reset: the count label goes back to 0 注 and
                // the preview is emptied, while the checkboxes keep their ticks.
                Label oLabelNoteNumberObject = (Label)m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault();
                RichTextBox oRtfPreviewtNumberObject = (RichTextBox)m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault();
                oLabelNoteNumberObject.Text = "0 注";
                oRtfPreviewtNumberObject.Text = "";
            }
        }

        //4星唯一四的去重玩法
        public partial class AlwaysColorRandNumberFourMaTzuHe : iPlayGameStrategy
        {
            /// <summary>
            /// The form whose controls this strategy reads and writes; the constructor sets it
            /// once.
            /// </summary>
            private MainForm m_oMainFormObject;

            /// <summary>
            /// Applies the same reset as the other strategy: nudRandNumber1 to 4 get the range 1-10
            /// and value 1, and nudRandNumber5 is untouched.
            /// </summary>
            public AlwaysColorRandNumberFourMaTzuHe(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
                NumericUpDown oNumericUpDownObject;

                for (int i = 1; i <= 4; i++)
                {
                    oNumericUpDownObject = (NumericUpDown)m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault();
                    oNumericUpDownObject.Maximum = 10;
                    oNumericUpDownObject.Minimum = 1;
                    oNumericUpDownObject.Value = 1;
                }
            }
            /// <summary>
            /// Runs the same validation chain and alerts as the other strategy: the empty-column
            /// check runs first, then the spinner-size check, and each failure clears the preview
            /// before alerting.
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                List<string[]> nLnAstCheckedState = new List<string[]>();
                List<string[]> nLnAstRandNumber = new List<string[]>();
                int nNoteAmount = 0;
                nLnAstCheckedState = SaveCheckedState();
                if (CheckCheckBoxCount(nLnAstCheckedState))
                {
                    if (CheckSelectCount(nLnAstCheckedState))
                    {
                        nLnAstRandNumber = RandSelectNumber(nLnAstCheckedState);
                        nNoteAmount = CountNoteAmount(nLnAstRandNumber);
                        PlayCombinations(nLnAstRandNumber, nNoteAmount);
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
                    m_oMainFormObject.Alert("0注，请每一列至少勾选一个号码。");
                }
            }
            //储存checkbox勾选状态--将含有勾选的号码储存起来
            private List<string[]> SaveCheckedState()
            {
                // Reads columns the same way: one ascending array of ticked digits per visible
                // spinner among nudRandNumber1 to 5, in the order Millon, Thousand, Hundred, Ten,
                // Digits.
                List<string[]> CheckedState = new List<string[]>();
                List<string> EveryCheckedState = new List<string>();
                NumericUpDown oNumericUpDownObject;
                CheckBox oCheckboxObject;

                int nVisibleCount = 0;//显示的NUD数，即前台需要勾选总的CHECKBOX列数
                string strChkName = "";//停一玩法前台CHECKBOX名字
                //计算前台可见的NUD个数
                for (int i = 1; i <= 5; i++)
                {
                    oNumericUpDownObject = (NumericUpDown)m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault();
                    if (oNumericUpDownObject.Visible == true)
                        nVisibleCount++;
                }
                //查找每一列CHECKBOX
                for (int i = 0; i < nVisibleCount; i++)
                {
                    switch (i)
                    {
                        case 0: strChkName = "chkMillon"; break;
                        case 1: strChkName = "chkThousand"; break;
                        case 2: strChkName = "chkHundred"; break;
                        case 3: strChkName = "chkTen"; break;
                        case 4: strChkName = "chkDigits"; break;
                        default:
                            break;
                    }
                    //for循环查找顺序，决定ADD到列表的顺序，升序降序
                    for (int j = 0; j < 10; j++)
                    {
                        // Only digits 0 to 9 are scanned; unticked boxes add nothing, which leaves
                        // an empty array for an untouched column.
                        oCheckboxObject = (CheckBox)m_oMainFormObject.Controls.Find(strChkName + j, true).FirstOrDefault();
                        if (oCheckboxObject.Checked == true)
                            EveryCheckedState.Add(j.ToString());
                    }
                    CheckedState.Add(EveryCheckedState.ToArray());
                    EveryCheckedState.Clear();
                }
                return CheckedState;
            }
            //检验投注号码是否选足所有位置及列数
            private bool CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
            {
                // An empty column fails; with no visible spinner, the empty list passes.
                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    if (p_nLnAstCheckedState[i].Length < 1) return false;
                }
                return true;
            }
        }
    }
}
