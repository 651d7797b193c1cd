/*
 * Repositions and shows or hides controls on the main form for a three-position play mode. Every
 * control is found by name with a recursive Controls.Find on m_oMainFormObject, and the first
 * match is cast. TheLastThreeAddesValueLayout is the composite routine: it calls MoveButton,
 * MoveComboBox and AddesValueLabel at coordinates derived from labInputNumber, hides the
 * ten-thousands, thousands and hundreds digit grids and the special, size and odd/even grids, and
 * labels the sum checkboxes according to the play selected in cboPlayDenomination. The other
 * helpers each move or toggle one group of controls, and since several of them set the same
 * controls' positions, the last one called wins. A missing or differently typed control yields
 * null, and the next member access throws NullReferenceException.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    partial class AlwaysColorCodeTransform
    {
        /// <summary>
        /// 前三码包胆（连动改号胆拖）
        /// </summary>
        public partial class AlwaysColorCodeTransformTheFirstThree : iPlayClass
        {
            #region 前三码包胆（连动改号胆拖）
            /// <summary>
            /// 前三码包胆（连动改号胆拖）使用
            /// </summary>
            private void TheLastThreeAddesValueLayout()
            {
                // Reused for every checkbox lookup below; each Find result overwrites it, so only
                // the assignment just before each Visible or Text line matters.
                CheckBox chkData;
                // The input-number label is the anchor for the combo boxes and rule labels placed
                // below, so it must exist before any of them can be positioned.
                Label m_Labnumber = m_oMainFormObject.Controls.Find("labInputNumber", true).FirstOrDefault() as Label;//号码输入
                // The selected text of this combo decides how the sum checkboxes are labelled in
                // the switch further down.
                ComboBox m_Cboplayway = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
                // Sets all four code-rotation buttons to y 350 while each keeps its current X.
                MoveButton(350);
                // The combos go 70 px right of the anchor and 411 px below it, and MoveComboBox
                // adds 2 more to X. With the anchor at (10, 20), cboBetChangeNumberRule lands at
                // (82, 431) and cboBetDoubleMode at (82, 461).
                MoveComboBox(m_Labnumber.Location.X + 70, m_Labnumber.Location.Y + 411);
                // The rule labels use the anchor X and sit 416 px below, 5 px lower than the
                // combos. With the anchor at (10, 20), labChangeNumberRule lands at (10, 436) and
                // labDoubleMode at (10, 466); this call also hides the position labels and the
                // hint label.
                AddesValueLabel(m_Labnumber.Location.X, m_Labnumber.Location.Y + 416);
                //隐藏万号码选择区
                chkData = m_oMainFormObject.Controls.Find("chkMillonAllSelect", true).FirstOrDefault() as CheckBox;
                chkData.Visible = false;
                // The ten checkboxes are named chkMillon0 through chkMillon9, one per digit index;
                // the thousands and hundreds loops follow the same pattern.
                for (int i = 0; i < 10; i++)
                {
                    chkData = m_oMainFormObject.Controls.Find("chkMillon" + i, true).FirstOrDefault() as CheckBox;
                    chkData.Visible = false;
                }
                //隐藏千号码选择区
                chkData = m_oMainFormObject.Controls.Find("chkThousandAllSelect", true).FirstOrDefault() as CheckBox;
                chkData.Visible = false;
                for (int i = 0; i < 10; i++)
                {
                    chkData = m_oMainFormObject.Controls.Find("chkThousand" + i, true).FirstOrDefault() as CheckBox;
                    chkData.Visible = false;
                }
                //隐藏百号码选择区
                chkData = m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault() as CheckBox;
                chkData.Visible = false;
                for (int i = 0; i < 10; i++)
                {
                    chkData = m_oMainFormObject.Controls.Find("chkHundred" + i, true).FirstOrDefault() as CheckBox;
                    chkData.Visible = false;
                }
                // 显示和值
                chkData = m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox;
                // The sum all-select box is made visible before the switch, so it shows whichever
                // play is selected.
                chkData.Visible = true;
                // Only the two exact item strings below change the sum grid. Any other selection
                // leaves chkAddedValue0..27 with whatever visibility and text they already had.
                switch (m_Cboplayway.SelectedItem.ToString())
                {
                    case "直选和值":
                        // Shows all 28 boxes and labels each with its own index, so the texts run
                        // 0 through 27 and match the name suffixes.
                        for (int i = 0; i < 28; i++)
                        {
                            chkData = m_oMainFormObject.Controls.Find("chkAddedValue" + i, true).FirstOrDefault() as CheckBox;
                            chkData.Visible = true;
                            chkData.Text = i.ToString();
                        }
                        break;
                    // Shows the first 26 boxes with texts shifted up by one and hides the last
                    // two.
                    case "组选和值":
                        for (int i = 0; i < 28; i++)
                        {
                            chkData = m_oMainFormObject.Controls.Find("chkAddedValue" + i, true).FirstOrDefault() as CheckBox;
                            // Boxes 0 to 25 are shown: chkAddedValue0 reads "1" and
                            // chkAddedValue25 reads "26". In this mode the value is carried by
                            // Text, not by the name suffix.
                            if (i < 26)
                            {
                                chkData.Visible = true;
                                chkData.Text = (i + 1).ToString();
                            }
                            else
                            {
                                // Boxes 26 and 27 are hidden but keep their previous Text.
                                chkData.Visible = false;
                            }
                        }
                        break;
                }
                //隐藏特码号码选择区
                chkData = m_oMainFormObject.Controls.Find("chkSpecialNumberAllSelect", true).FirstOrDefault() as CheckBox;
                chkData.Visible = false;
                // The special-number grid has three boxes, indices 0 to 2.
                for (int i = 0; i < 3; i++)
                {
                    chkData = m_oMainFormObject.Controls.Find("chkSpecialNumber" + i, true).FirstOrDefault() as CheckBox;
                    chkData.Visible = false;
                }
                //隐藏大小号码选择区
                chkData = m_oMainFormObject.Controls.Find("chkSizeNumberAllSelect", true).FirstOrDefault() as CheckBox;
                chkData.Visible = false;
                // chkData now points at the odd/even all-select box, so the Visible assignment
                // after the comment line applies to that box.
                chkData = m_oMainFormObject.Controls.Find("chkSingleDoubleNumberAllSelect", true).FirstOrDefault() as CheckBox;
                //单双投注模式
                chkData.Visible = false;
                // The size and odd/even grids share indices 0 to 5, so one loop hides both sets,
                // twelve controls in all.
                for (int i = 0; i < 6; i++)
                {
                    chkData = m_oMainFormObject.Controls.Find("chkSizeNumber" + i, true).FirstOrDefault() as CheckBox;
                    chkData.Visible = false;
                    chkData = m_oMainFormObject.Controls.Find("chkSingleDoubleNumber" + i, true).FirstOrDefault() as CheckBox;
                    chkData.Visible = false;
                }
                // The three size all-select boxes are numbered 1 to 3, not from 0.
                chkData = m_oMainFormObject.Controls.Find("chkSizeAllSelect1", true).FirstOrDefault() as CheckBox;
                chkData.Visible = false;
                chkData = m_oMainFormObject.Controls.Find("chkSizeAllSelect2", true).FirstOrDefault() as CheckBox;
                chkData.Visible = false;
                chkData = m_oMainFormObject.Controls.Find("chkSizeAllSelect3", true).FirstOrDefault() as CheckBox;
                chkData.Visible = false;
                // Combined size/odd/even boxes are numbered 1 through 12 inclusive, so the loop
                // starts at 1 and uses <=.
                for (int i = 1; i <= 12; i++)
                {
                    chkData = m_oMainFormObject.Controls.Find("chkSizeOrSingleOrDouble" + i, true).FirstOrDefault() as CheckBox;
                    chkData.Visible = false;
                }
            }

            /// <summary>
            /// 前三码包胆（连动改号胆拖）万位、千位、百位标签
            /// </summary>
            /// <param name="p_iXPoint">X坐标</param>
            /// <param name="p_iYPoint">Y坐标</param>
            private void DuplexLabel(int p_iXPoint, int p_iYPoint)
            {
                // Shows the three position labels with explicit text, hides the hint label, and
                // places the rule label at the given point with the mode label 30 px under it.
                Label labMillion = m_oMainFormObject.Controls.Find("labMillion", true).FirstOrDefault() as Label;//万位
                Label labThousand = m_oMainFormObject.Controls.Find("labThousand", true).FirstOrDefault() as Label;//千位
                Label labHundred = m_oMainFormObject.Controls.Find("labHundred", true).FirstOrDefault() as Label;//百位
                Label labInfo = m_oMainFormObject.Controls.Find("labCheckNumberinfo", true).FirstOrDefault() as Label;//提示信息
                Label labChangeNumberRule = m_oMainFormObject.Controls.Find("labChangeNumberRule", true).FirstOrDefault() as Label;//改号规则
                Label labDoubleMode = m_oMainFormObject.Controls.Find("labDoubleMode", true).FirstOrDefault() as Label;//胆拖模式
                labMillion.Text = "万位 :";
                labThousand.Text = "千位 :";
                labHundred.Text = "百位 :";
                labMillion.Visible = true;
                labThousand.Visible = true;
                labHundred.Visible = true;
                labInfo.Visible = false;
                // The 30 px step matches the gap MoveComboBox leaves between its two combos, so
                // passing matching coordinates keeps each label on the same row as its combo.
                labChangeNumberRule.Location = new Point(p_iXPoint, p_iYPoint);
                labDoubleMode.Location = new Point(p_iXPoint, p_iYPoint + 30);
            }

            /// <summary>
            /// 前三码包胆（连动改号胆拖）万位与千位,百位各占一列
            /// </summary>
            /// <param name="p_iXPoint">X坐标</param>
            /// <param name="p_iYPoint">Y坐标</param>
            private void GroupDuplexLabel(int p_iXPoint, int p_iYPoint)
            {
                // Places the rule and mode labels the same way as DuplexLabel but hides the three
                // position labels. It leaves labCheckNumberinfo and the label texts unchanged.
                Label labMillion = m_oMainFormObject.Controls.Find("labMillion", true).FirstOrDefault() as Label;//万位
                Label labThousand = m_oMainFormObject.Controls.Find("labThousand", true).FirstOrDefault() as Label;//千位
                Label labHundred = m_oMainFormObject.Controls.Find("labHundred", true).FirstOrDefault() as Label;//百位
                Label labChangeNumberRule = m_oMainFormObject.Controls.Find("labChangeNumberRule", true).FirstOrDefault() as Label;//改号规则
                Label labDoubleMode = m_oMainFormObject.Controls.Find("labDoubleMode", true).FirstOrDefault() as Label;//胆拖模式
                labMillion.Visible = false;
                labThousand.Visible = false;
                labHundred.Visible = false;
                // Together with DuplexLabel and AddesValueLabel, this writes labChangeNumberRule's
                // location, so whichever of the three runs last decides where the label ends up.
                labChangeNumberRule.Location = new Point(p_iXPoint, p_iYPoint);
                labDoubleMode.Location = new Point(p_iXPoint, p_iYPoint + 30);
            }

            /// <summary>
            /// 添加和值或组三和值标签
            /// </summary>
            /// <param name="p_iXPoint">X坐标</param>
            /// <param name="p_iYPoint">Y坐标</param>
            private void AddesValueLabel(int p_iXPoint, int p_iYPoint)
            {
                // Hides the three position labels and the hint label, and places the rule and mode
                // labels like the two methods above.
                Label labMillion = m_oMainFormObject.Controls.Find("labMillion", true).FirstOrDefault() as Label;//万位
                Label labThousand = m_oMainFormObject.Controls.Find("labThousand", true).FirstOrDefault() as Label;//千位
                Label labHundred = m_oMainFormObject.Controls.Find("labHundred", true).FirstOrDefault() as Label;//百位
                Label labInfo = m_oMainFormObject.Controls.Find("labCheckNumberinfo", true).FirstOrDefault() as Label;//提示信息
                Label labChangeNumberRule = m_oMainFormObject.Controls.Find("labChangeNumberRule", true).FirstOrDefault() as Label;//改号规则
                Label labDoubleMode = m_oMainFormObject.Controls.Find("labDoubleMode", true).FirstOrDefault() as Label;//胆拖模式
                labMillion.Visible = false;
                labThousand.Visible = false;
                labHundred.Visible = false;
                // The hint is hidden first and its text set afterwards, so the prompt appears only
                // if a later step makes labInfo visible again.
                labInfo.Visible = false;
                // The embedded newline splits the prompt over two lines inside the label.
                labInfo.Text = "(任意选择1个或\n1个以上号码。)";
                labChangeNumberRule.Location = new Point(p_iXPoint, p_iYPoint);
                labDoubleMode.Location = new Point(p_iXPoint, p_iYPoint + 30);
            }

            /// <summary>
            /// 选中某项后显示相关标签
            /// </summary>
            private void ShowAndModifyLabel()
            {
                // Moves the position labels to fixed form coordinates and places the times-vote
                // labels relative to labPlayName.
                Label labMillion = m_oMainFormObject.Controls.Find("labMillion", true).FirstOrDefault() as Label;//万位
                Label labThousand = m_oMainFormObject.Controls.Find("labThousand", true).FirstOrDefault() as Label;//千位
                Label labHundred = m_oMainFormObject.Controls.Find("labHundred", true).FirstOrDefault() as Label;//百位
                Label labTen = m_oMainFormObject.Controls.Find("labTen", true).FirstOrDefault() as Label;//十位
                Label labDigits = m_oMainFormObject.Controls.Find("labDigits", true).FirstOrDefault() as Label;//个位
                Label labTimeVoteSelect = m_oMainFormObject.Controls.Find("labTimeVoteSelect", true).FirstOrDefault() as Label;//倍投模式
                Label labTimesVoteInfo = m_oMainFormObject.Controls.Find("labTimesVoteInfo", true).FirstOrDefault() as Label;//倍投模式说明1
                Label labTimesVoteInfo2 = m_oMainFormObject.Controls.Find("labTimesVoteInfo2", true).FirstOrDefault() as Label;//倍投模式说明2
                Label labFreeDoublePrompt = m_oMainFormObject.Controls.Find("labFreeDoublePrompt", true).FirstOrDefault() as Label;//自由混选玩法提示
                Label labPlayName = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;//玩法名称
                //万位标签坐标改变
                labMillion.Location = new Point(3, 155);
                //千位标签坐标改变
                labThousand.Location = new Point(3, 215);
                //百位标签坐标改变
                labHundred.Location = new Point(3, 275);
                // With labPlayName at (10, 5), labTimeVoteSelect goes to (385, 368),
                // labTimesVoteInfo to (330, 403) and labTimesVoteInfo2 to (460, 403).
                labTimeVoteSelect.Location = new Point(labPlayName.Location.X + 375, labPlayName.Location.Y + 363);
                labTimesVoteInfo.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 398);
                labTimesVoteInfo2.Location = new Point(labPlayName.Location.X + 450, labPlayName.Location.Y + 398);
                // Gets the same point as labTimesVoteInfo, so the two overlap whenever both are
                // visible.
                labFreeDoublePrompt.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 398);
                // Only the hundreds label is made visible here; the ten-thousands and thousands
                // labels keep their current visibility, while the tens and units labels are
                // hidden.
                labHundred.Visible = true;
                labTen.Visible = false;
                labDigits.Visible = false;
            }

            /// <summary>
            /// 显示和隐藏控件
            /// </summary>
            private void ShowAndHideBar()
            {
                // All checkbox positions here are offsets from labPlayName, so moving that label
                // moves this whole group.
                Label labPlayName = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;//玩法名称
                CheckBox chkData = m_oMainFormObject.Controls.Find("chkIsTimesVote", true).FirstOrDefault() as CheckBox;//选中倍投复选框
                // The times-vote box sits 320 px right and 315 px below labPlayName. The
                // repeat-double box shares its row 140 px further right, and the free-multiple box
                // sits 23 px lower at the same X.
                chkData.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 315);
                chkData = m_oMainFormObject.Controls.Find("chkIsRepeatDouble", true).FirstOrDefault() as CheckBox;//选中重复出现取双倍复选框
                chkData.Location = new Point(labPlayName.Location.X + 460, labPlayName.Location.Y + 315);
                //选中自由混选复选框及倍数相关位置
                chkData = m_oMainFormObject.Controls.Find("chkIsFreeMultiple", true).FirstOrDefault() as CheckBox;
                chkData.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 338);

                //隐藏万位隐藏号码选择区
                chkData = m_oMainFormObject.Controls.Find("chkOptionalMillion", true).FirstOrDefault() as CheckBox;
                // Hides the optional-digit boxes for all five positions, one lookup each.
                chkData.Visible = false;
                //隐藏千位隐藏号码选择区
                chkData = m_oMainFormObject.Controls.Find("chkOptionalThousand", true).FirstOrDefault() as CheckBox;
                chkData.Visible = false;
                //隐藏百位隐藏号码选择区
                chkData = m_oMainFormObject.Controls.Find("chkOptionalHundred", true).FirstOrDefault() as CheckBox;
                chkData.Visible = false;
                //隐藏十位隐藏号码选择区
                chkData = m_oMainFormObject.Controls.Find("chkOptionalTen", true).FirstOrDefault() as CheckBox;
                chkData.Visible = false;
                //隐藏个位隐藏号码选择区
                chkData = m_oMainFormObject.Controls.Find("chkOptionalDigits", true).FirstOrDefault() as CheckBox;
                chkData.Visible = false;
                //隐藏十位号码选择区
                chkData = m_oMainFormObject.Controls.Find("chkTenAllSelect", true).FirstOrDefault() as CheckBox;
                chkData.Visible = false;
                //隐藏个位号码选择区
                chkData = m_oMainFormObject.Controls.Find("chkDigitsAllSelect", true).FirstOrDefault() as CheckBox;
                chkData.Visible = false;
                //隐藏大小单双号码选择区
                chkData = m_oMainFormObject.Controls.Find("chkSizeAllSelect1", true).FirstOrDefault() as CheckBox;
                chkData.Visible = false;
                chkData = m_oMainFormObject.Controls.Find("chkSizeAllSelect2", true).FirstOrDefault() as CheckBox;
                chkData.Visible = false;

                // Hides the tens digit boxes, indices 0 to 9.
                for (int i = 0; i < 10; i++)
                {
                    chkData = m_oMainFormObject.Controls.Find("chkTen" + i, true).FirstOrDefault() as CheckBox;
                    chkData.Visible = false;
                }
                // Hides the units digit boxes, indices 0 to 9.
                for (int i = 0; i < 10; i++)
                {
                    chkData = m_oMainFormObject.Controls.Find("chkDigits" + i, true).FirstOrDefault() as CheckBox;
                    chkData.Visible = false;
                }
                // Hides the third size all-select box, which completes the set of three whose
                // first two were hidden above.
                chkData = m_oMainFormObject.Controls.Find("chkSizeAllSelect3", true).FirstOrDefault() as CheckBox;
                chkData.Visible = false;
                for (int i = 1; i <= 12; i++)
                {
                    chkData = m_oMainFormObject.Controls.Find("chkSizeOrSingleOrDouble" + i, true).FirstOrDefault() as CheckBox;
                    chkData.Visible = false;
                }
                // Hides all 28 sum boxes but leaves chkAddedValueAllSelect as it was.
                for (int i = 0; i < 28; i++)
                {
                    chkData = m_oMainFormObject.Controls.Find("chkAddedValue" + i, true).FirstOrDefault() as CheckBox;
                    chkData.Visible = false;
                }
                //隐藏特码号码选择区
                chkData = m_oMainFormObject.Controls.Find("chkSpecialNumberAllSelect", true).FirstOrDefault() as CheckBox;
                chkData.Visible = false;
                // Hides the special-number boxes, indices 0 to 2, the same range used in
                // TheLastThreeAddesValueLayout.
                for (int i = 0; i < 3; i++)
                {
                    chkData = m_oMainFormObject.Controls.Find("chkSpecialNumber" + i, true).FirstOrDefault() as CheckBox;
                    chkData.Visible = false;
                }
                //隐藏大小单双号码选择区
                chkData = m_oMainFormObject.Controls.Find("chkSizeNumberAllSelect", true).FirstOrDefault() as CheckBox;
                chkData.Visible = false;
                // As in the layout method, chkData is reassigned before the comment line, so the
                // next assignment hides the odd/even all-select box.
                chkData = m_oMainFormObject.Controls.Find("chkSingleDoubleNumberAllSelect", true).FirstOrDefault() as CheckBox;
                //单双投注模式
                chkData.Visible = false;
                // Hides the size and odd/even boxes for shared indices 0 to 5 in one loop.
                for (int i = 0; i < 6; i++)
                {
                    chkData = m_oMainFormObject.Controls.Find("chkSizeNumber" + i, true).FirstOrDefault() as CheckBox;
                    chkData.Visible = false;
                    chkData = m_oMainFormObject.Controls.Find("chkSingleDoubleNumber" + i, true).FirstOrDefault() as CheckBox;
                    chkData.Visible = false;
                }
            }

            /// <summary>
            /// 移动按钮
            /// </summary>
            /// <param name="p_iYPoint">按钮Y坐标</param>
            private void MoveButton(int p_iYPoint)
            {
                // Only the Y coordinate changes: each button rebuilds its Location from its own
                // current X, so horizontal spacing is kept and the four end up on one row.
                Button btnAddCodeRotationNumber = m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                Button btnEditCodeRotationNumber = m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
                Button btnDeleteCodeRotationNumber = m_oMainFormObject.Controls.Find("btnDeleteCodeRotationNumber", true).FirstOrDefault() as Button;
                Button btnClearCodeRotationNumber = m_oMainFormObject.Controls.Find("btnClearCodeRotationNumber", true).FirstOrDefault() as Button;
                btnAddCodeRotationNumber.Location = new Point(btnAddCodeRotationNumber.Location.X, p_iYPoint);
                btnEditCodeRotationNumber.Location = new Point(btnEditCodeRotationNumber.Location.X, p_iYPoint);
                btnDeleteCodeRotationNumber.Location = new Point(btnDeleteCodeRotationNumber.Location.X, p_iYPoint);
                btnClearCodeRotationNumber.Location = new Point(btnClearCodeRotationNumber.Location.X, p_iYPoint);
            }

            /// <summary>
            /// 移动下拉框
            /// </summary>
            /// <param name="p_iXPoint">下拉框X坐标</param>
            /// <param name="p_iYPoint">下拉框Y坐标</param>
            private void MoveComboBox(int p_iXPoint, int p_iYPoint)
            {
                ComboBox cboBetChangeNumberRule = m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
                ComboBox cboBetDoubleMode = m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;
                // Both combos get X + 2, and the second sits 30 px below the first. For (80, 431)
                // the results are (82, 431) and (82, 461).
                cboBetChangeNumberRule.Location = new Point(p_iXPoint + 2, p_iYPoint);
                cboBetDoubleMode.Location = new Point(p_iXPoint + 2, p_iYPoint + 30);
            }

            /// <summary>
            /// 移动数值框
            /// </summary>
            private void MoveNumericUpDown()
            {
                // Places the three numeric boxes relative to labPlayName.
                NumericUpDown nudTimeVote = m_oMainFormObject.Controls.Find("nudTimeVote", true).FirstOrDefault() as NumericUpDown;
                NumericUpDown nudTimeVoteAdditional = m_oMainFormObject.Controls.Find("nudTimeVoteAdditional", true).FirstOrDefault() as NumericUpDown;
                NumericUpDown nudLimitMaxMultiple = m_oMainFormObject.Controls.Find("nudLimitMaxMultiple", true).FirstOrDefault() as NumericUpDown;
                Label labPlayName = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;//玩法名称
                // With labPlayName at (10, 5), nudTimeVote lands at (330, 367),
                // nudTimeVoteAdditional at (425, 367) and nudLimitMaxMultiple at (378, 398).
                nudTimeVote.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 362);
                nudTimeVoteAdditional.Location = new Point(labPlayName.Location.X + 415, labPlayName.Location.Y + 362);
                // nudLimitMaxMultiple sits 31 px below the other two and between them
                // horizontally.
                nudLimitMaxMultiple.Location = new Point(labPlayName.Location.X + 368, labPlayName.Location.Y + 393);
            }

            /// <summary>
            /// 移动文本框
            /// </summary>
            private void MoveTextBox()
            {
                // Places txtFreeMultiple relative to labPlayName.
                TextBox texData = m_oMainFormObject.Controls.Find("txtFreeMultiple", true).FirstOrDefault() as TextBox;
                Label labPlayName = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;//玩法名称
                // The offset (+320, +363) is one pixel below nudTimeVote's position at the same X,
                // so the two overlap whenever both are visible.
                texData.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 363);
            }
            #endregion
        }

    }
}
