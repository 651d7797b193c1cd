/*
 * Switches the controls of one shared WinForms form between three bet layouts by finding each
 * control by name in m_oMainFormObject and setting its visibility, text, location or size. Each
 * layout method first moves the buttons and the combo box to offsets from labInputNumber. It then
 * hands a matching point to a label helper, which places the rule and mode labels. Last, it walks
 * the checkbox families, showing the one the layout needs and hiding the others it names. Nothing
 * is cached: every call looks the controls up again, and anything a method does not touch keeps
 * the state an earlier call left. ShowAndModifyLabel puts the digit and bet-count labels back at
 * fixed or labPlayName-relative points.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Linq;

namespace GameBot
{
    partial class AlwaysColorCodeTransform
    {
        //
        //  pupose:   定義任意三字玩法介面
        //
        public partial class AlwaysColorCodeTransformTheLastThree : iPlayClass
        {
            //
            //  pupose:   當玩法切回到任意三字
            //
            private void TheLastThreeSpecialNumberLayout()
            {
                // Shows only the three chkSpecialNumber boxes and their select-all box, and hides
                // the other families it names. Controls.Find with true also searches nested
                // containers. If a name is missing or the control is another type, FirstOrDefault
                // plus the as cast gives null, and the next member access throws
                // NullReferenceException, so every listed control must exist on the form.
                CheckBox p_chkCheckBoxObject;
                //
                //  pupose:   取得介面資訊
                //
                Label p_labInputNumber = m_oMainFormObject.Controls.Find("labInputNumber", true).FirstOrDefault() as Label;
                Panel p_pnlBetNumber = m_oMainFormObject.Controls.Find("pnlBetNumber", true).FirstOrDefault() as Panel;
                //
                //  pupose:   設定按鈕與ComBox移動位置 
                //
                int p_iMoveYpoint = 30;
                MoveButton(220 - p_iMoveYpoint);
                // The combo box always sits 70 pixels right of labInputNumber, so between layouts
                // only its Y changes.
                MoveComboBox(p_labInputNumber.Location.X + 70, p_labInputNumber.Location.Y + 279 - p_iMoveYpoint);
                //
                //  purpose:  顯示任意選兩碼的标籤
                //
                GroupDuplexLabel(p_labInputNumber.Location.X, p_labInputNumber.Location.Y + 284 - p_iMoveYpoint);
                //
                //  pupose:   改變遊戲介面中按鈕的Size
                //
                p_pnlBetNumber.Size = new Size(280, 250 - p_iMoveYpoint);
                //
                //  pupose:   設定咱們增加的checkbox型態
                //
                p_chkCheckBoxObject = m_oMainFormObject.Controls.Find("chkMillonAllSelect", true).FirstOrDefault() as CheckBox;
                p_chkCheckBoxObject.Visible = false;
                p_chkCheckBoxObject = m_oMainFormObject.Controls.Find("chkThousandAllSelect", true).FirstOrDefault() as CheckBox;
                p_chkCheckBoxObject.Visible = false;
                p_chkCheckBoxObject = m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault() as CheckBox;
                p_chkCheckBoxObject.Visible = false;
                p_chkCheckBoxObject = m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox;
                p_chkCheckBoxObject.Visible = false;
                p_chkCheckBoxObject = m_oMainFormObject.Controls.Find("chkSpecialNumberAllSelect", true).FirstOrDefault() as CheckBox;
                p_chkCheckBoxObject.Visible = true;
                // Each digit row has ten boxes with suffixes 0 to 9. The chkAddedValue family has
                // 46, suffixes 0 to 45, and the loop below hides all of them, including boxes 28
                // to 45, which the sum layout never changes.
                for (int i = 0; i < 10; i++)
                {
                    p_chkCheckBoxObject = m_oMainFormObject.Controls.Find("chkMillon" + i, true).FirstOrDefault() as CheckBox;
                    p_chkCheckBoxObject.Visible = false;
                }
                for (int i = 0; i < 10; i++)
                {
                    p_chkCheckBoxObject = m_oMainFormObject.Controls.Find("chkThousand" + i, true).FirstOrDefault() as CheckBox;
                    p_chkCheckBoxObject.Visible = false;
                }
                for (int i = 0; i < 10; i++)
                {
                    p_chkCheckBoxObject = m_oMainFormObject.Controls.Find("chkHundred" + i, true).FirstOrDefault() as CheckBox;
                    p_chkCheckBoxObject.Visible = false;
                }
                for (int i = 0; i < 46; i++)
                {
                    p_chkCheckBoxObject = m_oMainFormObject.Controls.Find("chkAddedValue" + i, true).FirstOrDefault() as CheckBox;
                    p_chkCheckBoxObject.Visible = false;
                }
                p_chkCheckBoxObject = m_oMainFormObject.Controls.Find("chkSizeAllSelect1", true).FirstOrDefault() as CheckBox;
                p_chkCheckBoxObject.Visible = false;
                p_chkCheckBoxObject = m_oMainFormObject.Controls.Find("chkSizeAllSelect2", true).FirstOrDefault() as CheckBox;
                p_chkCheckBoxObject.Visible = false;
                p_chkCheckBoxObject = m_oMainFormObject.Controls.Find("chkSizeAllSelect3", true).FirstOrDefault() as CheckBox;
                p_chkCheckBoxObject.Visible = false;
                // The chkSizeOrSingleOrDouble boxes are numbered 1 to 12, not from 0, hence the
                // inclusive loop that starts at 1.
                for (int i = 1; i <= 12; i++)
                {
                    p_chkCheckBoxObject = m_oMainFormObject.Controls.Find("chkSizeOrSingleOrDouble" + i, true).FirstOrDefault() as CheckBox;
                    p_chkCheckBoxObject.Visible = false;
                }
                // The special-number family has three boxes, suffixes 0 to 2. This method does not
                // change chkSizeNumber, chkSingleDoubleNumber or their select-all boxes, so those
                // keep whatever visibility the previous layout left.
                for (int i = 0; i < 3; i++)
                {
                    p_chkCheckBoxObject = m_oMainFormObject.Controls.Find("chkSpecialNumber" + i, true).FirstOrDefault() as CheckBox;
                    p_chkCheckBoxObject.Visible = true;
                }
            }

            /// <summary>
            /// Shows the ten-box chkMillon row with its select-all box and hides every other family
            /// it names, including the six-box chkSizeNumber and chkSingleDoubleNumber pairs. It
            /// uses the unlifted positions: button offset 220, combo Y+279, labels Y+284 and a
            /// panel 250 high. The special-number layout shifts all of these up by 30.
            /// </summary>
            private void TheLastThreeGroupDuplexLayout()
            {
                CheckBox p_chkCheckBoxObject;
                //
                //  pupose:   取得介面資訊
                //
                Label p_labInputNumber = m_oMainFormObject.Controls.Find("labInputNumber", true).FirstOrDefault() as Label;
                Panel p_pnlBetNumber = m_oMainFormObject.Controls.Find("pnlBetNumber", true).FirstOrDefault() as Panel;
                //
                //  pupose:   設定按鈕與ComBox移動位置 
                //
                MoveButton(220);
                MoveComboBox(p_labInputNumber.Location.X + 70, p_labInputNumber.Location.Y + 279);
                //
                //  purpose:  顯示任意選兩碼的标籤
                //
                GroupDuplexLabel(p_labInputNumber.Location.X, p_labInputNumber.Location.Y + 284);
                //
                //  pupose:   改變遊戲介面中按鈕的Size
                //
                p_pnlBetNumber.Size = new Size(280, 250);
                //
                //  pupose:   設定咱們增加的checkbox型態
                //
                p_chkCheckBoxObject = m_oMainFormObject.Controls.Find("chkMillonAllSelect", true).FirstOrDefault() as CheckBox;
                // Of the four digit and sum select-all boxes, only chkMillonAllSelect is shown,
                // matching the one row made visible below.
                p_chkCheckBoxObject.Visible = true;
                p_chkCheckBoxObject = m_oMainFormObject.Controls.Find("chkThousandAllSelect", true).FirstOrDefault() as CheckBox;
                p_chkCheckBoxObject.Visible = false;
                p_chkCheckBoxObject = m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault() as CheckBox;
                p_chkCheckBoxObject.Visible = false;
                p_chkCheckBoxObject = m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox;
                p_chkCheckBoxObject.Visible = false;
                for (int i = 0; i < 10; i++)
                {
                    p_chkCheckBoxObject = m_oMainFormObject.Controls.Find("chkMillon" + i, true).FirstOrDefault() as CheckBox;
                    p_chkCheckBoxObject.Visible = true;
                }
                for (int i = 0; i < 10; i++)
                {
                    p_chkCheckBoxObject = m_oMainFormObject.Controls.Find("chkThousand" + i, true).FirstOrDefault() as CheckBox;
                    p_chkCheckBoxObject.Visible = false;
                }
                for (int i = 0; i < 10; i++)
                {
                    p_chkCheckBoxObject = m_oMainFormObject.Controls.Find("chkHundred" + i, true).FirstOrDefault() as CheckBox;
                    p_chkCheckBoxObject.Visible = false;
                }
                for (int i = 0; i < 46; i++)
                {
                    p_chkCheckBoxObject = m_oMainFormObject.Controls.Find("chkAddedValue" + i, true).FirstOrDefault() as CheckBox;
                    p_chkCheckBoxObject.Visible = false;
                }
                // The special-number select-all and its three boxes are hidden here, so switching
                // back from the special-number layout clears them.
                p_chkCheckBoxObject = m_oMainFormObject.Controls.Find("chkSpecialNumberAllSelect", true).FirstOrDefault() as CheckBox;
                p_chkCheckBoxObject.Visible = false;
                for (int i = 0; i < 3; i++)
                {
                    p_chkCheckBoxObject = m_oMainFormObject.Controls.Find("chkSpecialNumber" + i, true).FirstOrDefault() as CheckBox;
                    p_chkCheckBoxObject.Visible = false;
                }
                p_chkCheckBoxObject = m_oMainFormObject.Controls.Find("chkSizeNumberAllSelect", true).FirstOrDefault() as CheckBox;
                p_chkCheckBoxObject.Visible = false;
                p_chkCheckBoxObject = m_oMainFormObject.Controls.Find("chkSingleDoubleNumberAllSelect", true).FirstOrDefault() as CheckBox;
                p_chkCheckBoxObject.Visible = false;
                // One loop covers both families because they share the index range 0 to 5, six
                // boxes each.
                for (int i = 0; i < 6; i++)
                {
                    p_chkCheckBoxObject = m_oMainFormObject.Controls.Find("chkSizeNumber" + i, true).FirstOrDefault() as CheckBox;
                    p_chkCheckBoxObject.Visible = false;
                    p_chkCheckBoxObject = m_oMainFormObject.Controls.Find("chkSingleDoubleNumber" + i, true).FirstOrDefault() as CheckBox;
                    p_chkCheckBoxObject.Visible = false;
                }
                p_chkCheckBoxObject = m_oMainFormObject.Controls.Find("chkSizeAllSelect1", true).FirstOrDefault() as CheckBox;
                p_chkCheckBoxObject.Visible = false;
                p_chkCheckBoxObject = m_oMainFormObject.Controls.Find("chkSizeAllSelect2", true).FirstOrDefault() as CheckBox;
                p_chkCheckBoxObject.Visible = false;
                p_chkCheckBoxObject = m_oMainFormObject.Controls.Find("chkSizeAllSelect3", true).FirstOrDefault() as CheckBox;
                p_chkCheckBoxObject.Visible = false;
                for (int i = 1; i <= 12; i++)
                {
                    p_chkCheckBoxObject = m_oMainFormObject.Controls.Find("chkSizeOrSingleOrDouble" + i, true).FirstOrDefault() as CheckBox;
                    p_chkCheckBoxObject.Visible = false;
                }
            }
            //
            //  pupose:   當玩法切到"直選和值"
            //
            private void TheLastThreeAddesValueLayout()
            {
                // Shows the chkAddedValue boxes, labelled for the play chosen in
                // cboPlayDenomination, and hides the digit, special-number and size families.
                // Unlike the other two layouts, it does not resize pnlBetNumber, so the panel
                // keeps the size the previous layout set. Buttons move by 350, the combo box to
                // Y+411 and the labels to Y+416.
                CheckBox p_chkCheckBoxObject;
                //
                //  pupose:   取得介面資訊
                //
                Label p_labInputNumber = m_oMainFormObject.Controls.Find("labInputNumber", true).FirstOrDefault() as Label;
                ComboBox p_cboPlayDenomination = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
                //
                //  pupose:   設定按鈕與ComBox移動位置 
                //
                MoveButton(350);
                // The label point is 5 pixels below the combo box point, the same gap as in the
                // other layouts (279 and 284, 249 and 254).
                MoveComboBox(p_labInputNumber.Location.X + 70, p_labInputNumber.Location.Y + 411);
                //
                //  purpose:  顯示任意選兩碼的标籤
                //
                AddesValueLabel(p_labInputNumber.Location.X, p_labInputNumber.Location.Y + 416);
                //
                //  pupose:   設定咱們增加的checkbox型態
                //
                p_chkCheckBoxObject = m_oMainFormObject.Controls.Find("chkMillonAllSelect", true).FirstOrDefault() as CheckBox;
                p_chkCheckBoxObject.Visible = false;
                p_chkCheckBoxObject = m_oMainFormObject.Controls.Find("chkThousandAllSelect", true).FirstOrDefault() as CheckBox;
                p_chkCheckBoxObject.Visible = false;
                p_chkCheckBoxObject = m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault() as CheckBox;
                p_chkCheckBoxObject.Visible = false;
                p_chkCheckBoxObject = m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox;
                p_chkCheckBoxObject.Visible = true;
                for (int i = 0; i < 10; i++)
                {
                    p_chkCheckBoxObject = m_oMainFormObject.Controls.Find("chkMillon" + i, true).FirstOrDefault() as CheckBox;
                    p_chkCheckBoxObject.Visible = false;
                }
                for (int i = 0; i < 10; i++)
                {
                    p_chkCheckBoxObject = m_oMainFormObject.Controls.Find("chkThousand" + i, true).FirstOrDefault() as CheckBox;
                    p_chkCheckBoxObject.Visible = false;
                }
                for (int i = 0; i < 10; i++)
                {
                    p_chkCheckBoxObject = m_oMainFormObject.Controls.Find("chkHundred" + i, true).FirstOrDefault() as CheckBox;
                    p_chkCheckBoxObject.Visible = false;
                }
                // SelectedItem must be non-null when this runs, or ToString throws. An item whose
                // text matches neither case leaves every chkAddedValue box as it was.
                switch (p_cboPlayDenomination.SelectedItem.ToString())
                {
                    case "直选和值":
                        // Boxes 0 to 27 show their own index, so the 28 labels run from 0 to 27,
                        // which covers every total that three digits from 0 to 9 can add up to.
                        // Boxes 28 to 45 are left as they were.
                        for (int i = 0; i < 28; i++)
                        {
                            p_chkCheckBoxObject = m_oMainFormObject.Controls.Find("chkAddedValue" + i, true).FirstOrDefault() as CheckBox;
                            p_chkCheckBoxObject.Visible = true;
                            // Text is written on every call because both cases reuse the same
                            // boxes. After the other case, box 0 reads "1", and this line puts it
                            // back to "0".
                            p_chkCheckBoxObject.Text = i.ToString();
                        }
                        break;
                    case "组选和值":
                        // Box i is labelled i + 1, so box 0 shows "1" and box 25 shows "26". Boxes
                        // 26 and 27 are hidden, leaving 26 visible boxes labelled 1 to 26.
                        for (int i = 0; i < 28; i++)
                        {
                            p_chkCheckBoxObject = m_oMainFormObject.Controls.Find("chkAddedValue" + i, true).FirstOrDefault() as CheckBox;
                            if (i < 26)
                            {
                                p_chkCheckBoxObject.Visible = true;
                                p_chkCheckBoxObject.Text = (i + 1).ToString();
                            }
                            else
                            {
                                p_chkCheckBoxObject.Visible = false;
                            }
                        }
                        break;
                }
                p_chkCheckBoxObject = m_oMainFormObject.Controls.Find("chkSpecialNumberAllSelect", true).FirstOrDefault() as CheckBox;
                p_chkCheckBoxObject.Visible = false;
                for (int i = 0; i < 3; i++)
                {
                    p_chkCheckBoxObject = m_oMainFormObject.Controls.Find("chkSpecialNumber" + i, true).FirstOrDefault() as CheckBox;
                    p_chkCheckBoxObject.Visible = false;
                }
                // Unlike the special-number layout, this one also hides chkSizeNumber,
                // chkSingleDoubleNumber and their select-all boxes, so none of them carry over
                // from an earlier layout.
                p_chkCheckBoxObject = m_oMainFormObject.Controls.Find("chkSizeNumberAllSelect", true).FirstOrDefault() as CheckBox;
                p_chkCheckBoxObject.Visible = false;
                p_chkCheckBoxObject = m_oMainFormObject.Controls.Find("chkSingleDoubleNumberAllSelect", true).FirstOrDefault() as CheckBox;
                p_chkCheckBoxObject.Visible = false;
                for (int i = 0; i < 6; i++)
                {
                    p_chkCheckBoxObject = m_oMainFormObject.Controls.Find("chkSizeNumber" + i, true).FirstOrDefault() as CheckBox;
                    p_chkCheckBoxObject.Visible = false;
                    p_chkCheckBoxObject = m_oMainFormObject.Controls.Find("chkSingleDoubleNumber" + i, true).FirstOrDefault() as CheckBox;
                    p_chkCheckBoxObject.Visible = false;
                }
                p_chkCheckBoxObject = m_oMainFormObject.Controls.Find("chkSizeAllSelect1", true).FirstOrDefault() as CheckBox;
                p_chkCheckBoxObject.Visible = false;
                p_chkCheckBoxObject = m_oMainFormObject.Controls.Find("chkSizeAllSelect2", true).FirstOrDefault() as CheckBox;
                p_chkCheckBoxObject.Visible = false;
                p_chkCheckBoxObject = m_oMainFormObject.Controls.Find("chkSizeAllSelect3", true).FirstOrDefault() as CheckBox;
                p_chkCheckBoxObject.Visible = false;
                for (int i = 1; i <= 12; i++)
                {
                    p_chkCheckBoxObject = m_oMainFormObject.Controls.Find("chkSizeOrSingleOrDouble" + i, true).FirstOrDefault() as CheckBox;
                    p_chkCheckBoxObject.Visible = false;
                }
            }

            /// <summary>
            /// Writes the captions of the three digit-row labels and makes them visible, and hides
            /// labCheckNumberinfo. It puts labChangeNumberRule at the given point and labDoubleMode
            /// 30 pixels below it.
            /// </summary>
            private void DuplexLabel(int p_iXPoint, int p_iYPoint)
            {
                Label p_labMillion = m_oMainFormObject.Controls.Find("labMillion", true).FirstOrDefault() as Label;
                Label p_labThousand = m_oMainFormObject.Controls.Find("labThousand", true).FirstOrDefault() as Label;
                Label p_labHundred = m_oMainFormObject.Controls.Find("labHundred", true).FirstOrDefault() as Label;
                Label p_labCheckNumberinfo = m_oMainFormObject.Controls.Find("labCheckNumberinfo", true).FirstOrDefault() as Label;
                Label p_labChangeNumberRule = m_oMainFormObject.Controls.Find("labChangeNumberRule", true).FirstOrDefault() as Label;
                Label p_labDoubleMode = m_oMainFormObject.Controls.Find("labDoubleMode", true).FirstOrDefault() as Label;
                //
                //  pupose:   設定標籤的显示内容
                //
                p_labMillion.Text = "百位 :";
                p_labThousand.Text = "十位 :";
                p_labHundred.Text = "个位 :";

                p_labMillion.Visible = true;
                p_labThousand.Visible = true;
                p_labHundred.Visible = true;
                // labCheckNumberinfo is hidden, but its text and position are left unchanged.
                p_labCheckNumberinfo.Visible = false;
                //
                //  pupose:   多换一注
                //
                p_labChangeNumberRule.Location = new Point(p_iXPoint, p_iYPoint);
                //
                //  pupose:   设定單式输入
                //
                p_labDoubleMode.Location = new Point(p_iXPoint, p_iYPoint + 30);
            }
            /// <summary>
            /// Hides the three digit-row labels and places the two mode labels at the given point,
            /// with labDoubleMode 30 pixels lower. Unlike DuplexLabel, it leaves labCheckNumberinfo
            /// and the caption texts untouched. For example, with labInputNumber at Y 10 in the
            /// group layout, labChangeNumberRule lands at Y 294 and labDoubleMode at Y 324.
            /// </summary>
            private void GroupDuplexLabel(int p_iXPoint, int p_iYPoint)
            {
                Label p_labMillion = m_oMainFormObject.Controls.Find("labMillion", true).FirstOrDefault() as Label;
                Label p_labThousand = m_oMainFormObject.Controls.Find("labThousand", true).FirstOrDefault() as Label;
                Label p_labHundred = m_oMainFormObject.Controls.Find("labHundred", true).FirstOrDefault() as Label;
                Label p_labChangeNumberRule = m_oMainFormObject.Controls.Find("labChangeNumberRule", true).FirstOrDefault() as Label;
                Label p_labDoubleMode = m_oMainFormObject.Controls.Find("labDoubleMode", true).FirstOrDefault() as Label;
                //
                //  pupose:   不让標籤显示
                //
                p_labMillion.Visible = false;
                p_labThousand.Visible = false;
                p_labHundred.Visible = false;
                //
                //  pupose:   任意选二注
                //
                p_labChangeNumberRule.Location = new Point(p_iXPoint, p_iYPoint);
                //
                //  pupose:   任意输入二注
                //
                p_labDoubleMode.Location = new Point(p_iXPoint, p_iYPoint + 30);
            }
            //
            //  pupose:   顯示直選和值的標籤
            //
            private void AddesValueLabel(int p_iXPoint, int p_iYPoint)
            {
                // Places the labels like GroupDuplexLabel and also hides labCheckNumberinfo while
                // writing its hint text. The \n in that text splits it over two lines. The text is
                // set even though the label stays hidden, so it is already in place if that label
                // is shown again.
                Label p_labMillion = m_oMainFormObject.Controls.Find("labMillion", true).FirstOrDefault() as Label;
                Label p_labThousand = m_oMainFormObject.Controls.Find("labThousand", true).FirstOrDefault() as Label;
                Label p_labHundred = m_oMainFormObject.Controls.Find("labHundred", true).FirstOrDefault() as Label;
                Label p_labCheckNumberinfo = m_oMainFormObject.Controls.Find("labCheckNumberinfo", true).FirstOrDefault() as Label;
                Label p_labChangeNumberRule = m_oMainFormObject.Controls.Find("labChangeNumberRule", true).FirstOrDefault() as Label;
                Label p_labDoubleMode = m_oMainFormObject.Controls.Find("labDoubleMode", true).FirstOrDefault() as Label;
                //
                //  pupose:   不让標籤显示
                //
                p_labMillion.Visible = false;
                p_labThousand.Visible = false;
                p_labHundred.Visible = false;
                p_labCheckNumberinfo.Visible = false;
                p_labCheckNumberinfo.Text = "(任意选择1个或\n1个以上号码。)";
                //
                //  pupose:   多换一注
                //
                p_labChangeNumberRule.Location = new Point(p_iXPoint, p_iYPoint);
                //
                //  pupose:   设定單式输入
                //
                p_labDoubleMode.Location = new Point(p_iXPoint, p_iYPoint + 30);
            }
            //
            //  pupose:   還原標籤的位置及顯示狀態到預設值
            //
            private void ShowAndModifyLabel()
            {
                // Resets positions rather than building a layout. The three digit labels go to
                // fixed points at X 3, 60 pixels apart at Y 155, 215 and 275. The bet-count labels
                // are placed relative to labPlayName, so they follow wherever that label sits.
                Label p_labMillion = m_oMainFormObject.Controls.Find("labMillion", true).FirstOrDefault() as Label;
                Label p_labThousand = m_oMainFormObject.Controls.Find("labThousand", true).FirstOrDefault() as Label;
                Label p_labHundred = m_oMainFormObject.Controls.Find("labHundred", true).FirstOrDefault() as Label;
                Label p_labTen = m_oMainFormObject.Controls.Find("labTen", true).FirstOrDefault() as Label;
                Label p_labDigits = m_oMainFormObject.Controls.Find("labDigits", true).FirstOrDefault() as Label;
                //
                //  pupose:   以下的標籤資訊并不會連動
                //
                Label p_labTimeVoteSelect = m_oMainFormObject.Controls.Find("labTimeVoteSelect", true).FirstOrDefault() as Label;
                Label p_labTimesVoteInfo = m_oMainFormObject.Controls.Find("labTimesVoteInfo", true).FirstOrDefault() as Label;
                Label p_labTimesVoteInfo2 = m_oMainFormObject.Controls.Find("labTimesVoteInfo2", true).FirstOrDefault() as Label;
                Label p_labFreeDoublePrompt = m_oMainFormObject.Controls.Find("labFreeDoublePrompt", true).FirstOrDefault() as Label;
                Label p_labPlayName = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
                //
                //  pupose:   修改標籤位置
                //
                p_labMillion.Location = new Point(3, 155);
                p_labThousand.Location = new Point(3, 215);
                p_labHundred.Location = new Point(3, 275);

                // labTimesVoteInfo2 sits 130 pixels right of labTimesVoteInfo on the same row. For
                // example, labPlayName at (10, 20) puts labTimeVoteSelect at (385, 383),
                // labTimesVoteInfo at (330, 418) and labTimesVoteInfo2 at (460, 418).
                p_labTimeVoteSelect.Location = new Point(p_labPlayName.Location.X + 375, p_labPlayName.Location.Y + 363);
                p_labTimesVoteInfo.Location = new Point(p_labPlayName.Location.X + 320, p_labPlayName.Location.Y + 398);
                p_labTimesVoteInfo2.Location = new Point(p_labPlayName.Location.X + 450, p_labPlayName.Location.Y + 398);

                // labFreeDoublePrompt takes the same point as labTimesVoteInfo, X+320 and Y+398
                // from labPlayName, so the two share one position.
                p_labFreeDoublePrompt.Location = new Point(p_labPlayName.Location.X + 320, p_labPlayName.Location.Y + 398);
                //
                //  pupose:   还原标签显示
                //
                p_labHundred.Visible = true;
                p_labTen.Visible = false;
                p_labDigits.Visible = false;
            }
        };
    };
};
