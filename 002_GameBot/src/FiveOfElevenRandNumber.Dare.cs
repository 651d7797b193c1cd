/*
 * Generates random 胆拖 tickets from two rows of eleven checkboxes, the first labelled 胆码 and the
 * second 拖码 by FiveOfElevenRandNumberOptionalBile. Execute reads which numbers are checked in each
 * row. It tests those counts against s_iDareMinSelectCount and the two NumericUpDown pick counts,
 * then passes the rows to the combination helpers and either previews the result or clears it with
 * an alert. nudRandNumber_ValueChanged keeps the second row's allowed pick range in step with the
 * first row's value. Controls are looked up on the form by name at each call, so an instance holds
 * nothing but the form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    partial class FiveOfElevenRandNumber
    {
        #region 胆拖玩法 簡易求職者策略模式 (Simple Strategy Pattern)
        public partial class FiveOfElevenRandNumberDare : iPlayGameStrategy, iDragCodeNumericUpDownValueChange
        {
            private MainForm m_oMainFormObject = null;


            /// <summary>
            /// StartLayout creates two separate instances of this class, one as the click strategy
            /// and one as the value-change handler; neither needs anything besides the form.
            /// </summary>
            public FiveOfElevenRandNumberDare(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
            }



            public void Execute(object sender, EventArgs e)
            {
                NumericUpDown nudRandNumberFirstBar_ = m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;
                NumericUpDown nudRandNumberSecondBar_ = m_oMainFormObject.Controls.Find("nudRandNumber2", true).FirstOrDefault() as NumericUpDown;
                // 用來保存 兩串選號碼按鈕 選中狀態
                List<string[]> ltyaSaveNumberArgument = new List<string[]>();
                // 備份 兩串選號碼按鈕 選中狀態
                List<string[]> ltyaSaveNumberCarbonArgument = new List<string[]>();

                List<string[]> nLnAstAllCombination = new List<string[]>();

                int allAssembleCount = 0;

                // 用來保存 兩串 所有選號碼按鈕 選中狀態
                ltyaSaveNumberArgument = SaveCheckedState();

                // 備份 兩串 所有選號碼按鈕 選中狀態
                ltyaSaveNumberCarbonArgument = ltyaSaveNumberArgument.ToList();


                // Both rows need at least one checked number, and together they must reach the
                // minimum StartLayout set for the chosen play. For 胆拖三中三 (minimum 3), one checked
                // in the first row and two in the second pass, while zero and five fail.
                if (ltyaSaveNumberArgument[0].Length!=0 && ltyaSaveNumberArgument[1].Length!=0 && (ltyaSaveNumberArgument[0].Length+ltyaSaveNumberArgument[1].Length)>= s_iDareMinSelectCount)
                {
                    // Each row's pick count may not exceed the numbers checked in that row;
                    // otherwise the preview is cleared and the user is warned.
                    if (nudRandNumberFirstBar_.Value <= ltyaSaveNumberArgument[0].Length&& nudRandNumberSecondBar_.Value <= ltyaSaveNumberArgument[1].Length)
                    {
                        //防止有重复號碼，造成錯誤。計算幾組重複號碼
                        allAssembleCount = AllAssemble(ltyaSaveNumberCarbonArgument);

                        // ToList gave AllAssemble a new list holding the same two arrays, while
                        // this call receives the list SaveCheckedState returned.
                        List<string[]> ltyaSaveRandomPerNumberArgument = RandSelectNumber(ltyaSaveNumberArgument);

                        Tuple<List<string>, bool> returnCombination =  NotRepeatAssemble(ltyaSaveRandomPerNumberArgument);

                        // Tickets are counted and shown when NotRepeatAssemble's flag is true or
                        // AllAssemble's count is above zero; otherwise the form flag is cleared
                        // and zero tickets are reported.
                        if (returnCombination.Item2 || allAssembleCount >0)
                        {
                            m_oMainFormObject.m_isSaveFiveOfElevenDare = true;
                            CountNoteAmount(returnCombination.Item1);

                            // 將產生的隨機號 顯示、預覽出來
                            DisplayPreviewNumber(returnCombination.Item1);
                        }
                        else
                        {
                            m_oMainFormObject.m_isSaveFiveOfElevenDare = false;
                            ClearPreviewNumber();
                            m_oMainFormObject.Alert("0注，随机产生重复的号码。"); 
                        }

                    }
                    else
                    {
                        ClearPreviewNumber();
                        m_oMainFormObject.Alert("选取个数请勿大于勾选个数。");
                    }
                }
                else
                {
                    m_oMainFormObject.Alert("请胆码和拖码加起來至少勾选" + s_iDareMinSelectCount + "个号码，而胆码和拖码至少各勾选1个号码。");
                }
            }//end Execute



            // 偵測 numericUpDown value值目前是多少 （即使胆拖修改第一列為3個號碼，也會連動第二列一樣是3個號碼，因此要修正成第二類最少是1個號碼，即第一類和第二類選擇3號碼時，中獎的可能性很小和很小）
            public void nudRandNumber_ValueChanged(object sender, EventArgs e)
            {
                NumericUpDown nudRandNumberFirstBar_ = m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;
                NumericUpDown nudRandNumberSecondBar_ = m_oMainFormObject.Controls.Find("nudRandNumber2", true).FirstOrDefault() as NumericUpDown;
                NumericUpDown changerStick_ = sender as NumericUpDown;
                int spaceMaximumMinimum = 0;


                // The two rows together must reach this minimum, so the second row's lowest count
                // is the minimum minus the first row's value. In 胆拖五中五 (5), a first row at 2 gives
                // the second row a range of 3 to 11 − 2 = 9.
                int minSelectCount = s_iDareMinSelectCount;


                spaceMaximumMinimum = (minSelectCount - Convert.ToInt32(changerStick_.Value));


                // Only a change to the first-row picker, matched by Name, adjusts the second row;
                // any other sender leaves everything unchanged.
                if (changerStick_.Name == nudRandNumberFirstBar_.Name)
                {
                    nudRandNumberSecondBar_.Minimum = new decimal(new int[] { spaceMaximumMinimum, 0, 0, 0 });

                    nudRandNumberSecondBar_.Maximum = new decimal(new int[] { 11 - Convert.ToInt32(changerStick_.Value), 0, 0, 0 });

                    // Lifts a second-row value below the new minimum: in 胆拖五中五, lowering the first
                    // row from 3 to 1 raises a second-row value of 2 to 4.
                    if ( nudRandNumberSecondBar_.Value<spaceMaximumMinimum)
                    {
                        nudRandNumberSecondBar_.Value = spaceMaximumMinimum;
                    }
                }



            }

            // 用來保存 所有选号码按鈕 选中状态
            private List<string[]> SaveCheckedState()
            {
                // 用來保存 所有选号码按鈕 被点击顺序的号码
                List<string[]> ltyaSaveNumberArgument = new List<string[]>();
                List<string> nLstSaveButtonState = new List<string>();
                string sChkRandNumber = "";
                // Always builds exactly two arrays: index 0 from the chkFirstBarRandNumber boxes
                // and index 1 from chkSecondBarRandNumber. Execute reads them in that order.
                for (int i = 1; i <= 2; i++)
                {
                    switch (i)
                    {
                        case 1:
                            sChkRandNumber = "chkFirstBarRandNumber";
                            break;
                        case 2:
                            sChkRandNumber = "chkSecondBarRandNumber";
                            break;
                    }

                    // Numbers are stored as the strings "1" to "11" in ascending order, whatever
                    // order the boxes were checked in.
                    for (int j = 1; j <= 11; j++)
                    {
                        CheckBox chkRandNumber = m_oMainFormObject.Controls.Find(sChkRandNumber + j, true).FirstOrDefault() as CheckBox;
                        if (chkRandNumber.Checked)
                        {
                            nLstSaveButtonState.Add(j.ToString());
                        }
                    }

                    ltyaSaveNumberArgument.Add(nLstSaveButtonState.ToArray());

                    // The buffer is emptied after ToArray, so the second row's array does not
                    // carry the first row's numbers.
                    nLstSaveButtonState.Clear();
                }

                return ltyaSaveNumberArgument;
            }

        }
        #endregion
    }
}
