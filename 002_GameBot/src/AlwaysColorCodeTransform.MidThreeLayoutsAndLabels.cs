/*
 * Rearranges the main form's shared bet-entry controls for the mid-three play modes. There are
 * three layouts: a positional one with three digit rows, a group one with a single digit row, and
 * a sum one whose visible values depend on the selected play denomination. Each layout method
 * finds its controls by name through a recursive search of the form. It moves the bet button and a
 * combo box relative to the labInputNumber label, then calls one of the three label helpers with
 * that same anchor plus an offset. Every method sets visibility explicitly for each group it
 * handles, so switching modes overwrites what the previous layout left showing. This part of the
 * class holds no state beyond the form reference, and controls are looked up fresh on every call.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Linq;

namespace GameBot
{
    partial class AlwaysColorCodeTransform
    {
        #region AlwaysColorCodeTransformMidThree class
        public partial class AlwaysColorCodeTransformMidThree : iPlayClass
        {

            /// <summary>
            /// Form whose control tree every method here searches by name. It must be set before
            /// any layout method runs, because each method uses it on its first line.
            /// </summary>
            private MainForm m_oMainFormObject;

            //转换为中三
            private void TheLastThreeDuplexLayout()
            {

                // Positional mid-three layout: the three digit rows 0-9 and their select-all boxes
                // are shown, and every other bet group is hidden. One checkbox variable is reused
                // for every lookup below, so each lookup line must stay paired with the visibility
                // line that follows it.
                System.Windows.Forms.CheckBox t_oControlCtrl;

                // Anchor for all positioning in this method. Controls.Find with true also searches
                // nested containers, and FirstOrDefault takes the first control with that name.
                // With the label at (10, 20), the combo box goes to (80, 431), the rule label to
                // (10, 436) and labDoubleMode to (10, 466).
                System.Windows.Forms.Label t_oLabInputNumberLocation = (System.Windows.Forms.Label)(m_oMainFormObject.Controls.Find("labInputNumber", true)).FirstOrDefault();
                // Bet-number panel that holds the digit rows; only its size is changed here.
                System.Windows.Forms.Panel t_oPnlBetNumberSize = (System.Windows.Forms.Panel)(m_oMainFormObject.Controls.Find("pnlBetNumber", true)).FirstOrDefault();

                //移动投注按钮
                MoveButton(350);

                //移动下拉框位置
                MoveComboBox(t_oLabInputNumberLocation.Location.X + 70, t_oLabInputNumberLocation.Location.Y + 411);

                //中三双面标签
                DuplexLabel(t_oLabInputNumberLocation.Location.X, t_oLabInputNumberLocation.Location.Y + 416);


                // At 365 high, this panel is taller than the 250 used by the group layout, leaving
                // room for three digit rows. Both layouts share the 280 width.
                t_oPnlBetNumberSize.Size = new Size(280, 365);

                //显示下面所有全选框
                t_oControlCtrl = (System.Windows.Forms.CheckBox)(m_oMainFormObject.Controls.Find("chkMillonAllSelect", true)).FirstOrDefault();
                t_oControlCtrl.Visible = true;
                t_oControlCtrl = (System.Windows.Forms.CheckBox)(m_oMainFormObject.Controls.Find("chkThousandAllSelect", true)).FirstOrDefault();
                t_oControlCtrl.Visible = true;
                t_oControlCtrl = (System.Windows.Forms.CheckBox)(m_oMainFormObject.Controls.Find("chkHundredAllSelect", true)).FirstOrDefault();
                t_oControlCtrl.Visible = true;
                t_oControlCtrl = (System.Windows.Forms.CheckBox)(m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true)).FirstOrDefault();
                // The sum select-all is hidden while the three row select-alls above are shown, so
                // this mode offers only per-digit picks.
                t_oControlCtrl.Visible = false;

                //下面显示0--9
                for (int i = 0; i < 10; i++)
                {
                    // Checkboxes are named by prefix plus digit, so chkMillon0 to chkMillon9 form
                    // the first row. The loop bound of 10 has to match how many such boxes exist
                    // on the form.
                    t_oControlCtrl = (System.Windows.Forms.CheckBox)(m_oMainFormObject.Controls.Find("chkMillon" + i, true)).FirstOrDefault();
                    t_oControlCtrl.Visible = true;

                }

                for (int j = 0; j < 10; j++)
                {

                    // The second row, chkThousand0 to chkThousand9, is shown the same way.
                    t_oControlCtrl = (System.Windows.Forms.CheckBox)(m_oMainFormObject.Controls.Find("chkThousand" + j, true)).FirstOrDefault();
                    t_oControlCtrl.Visible = true;

                }

                for (int k = 0; k < 10; k++)
                {
                    // The third row, chkHundred0 to chkHundred9, completes the three visible rows.
                    t_oControlCtrl = (System.Windows.Forms.CheckBox)(m_oMainFormObject.Controls.Find("chkHundred" + k, true)).FirstOrDefault();
                    t_oControlCtrl.Visible = true;

                }

                //下面的和值全部隐藏
                for (int i2 = 0; i2 < 46; i2++)
                {
                    // All 46 sum boxes, indices 0 to 45, are hidden. This includes indices 28 to
                    // 45, which the sum layout never touches.
                    t_oControlCtrl = (System.Windows.Forms.CheckBox)(m_oMainFormObject.Controls.Find("chkAddedValue" + i2, true)).FirstOrDefault();
                    t_oControlCtrl.Visible = false;

                }


                //特殊号码
                t_oControlCtrl = (System.Windows.Forms.CheckBox)(m_oMainFormObject.Controls.Find("chkSpecialNumberAllSelect", true)).FirstOrDefault();
                // The special-number select-all and its three boxes (indices 0 to 2) are not part
                // of this mode.
                t_oControlCtrl.Visible = false;
                for (int i3 = 0; i3 < 3; i3++)
                {
                    t_oControlCtrl = (System.Windows.Forms.CheckBox)(m_oMainFormObject.Controls.Find("chkSpecialNumber" + i3, true)).FirstOrDefault();
                    t_oControlCtrl.Visible = false;

                }

                //大小数全选
                t_oControlCtrl = (System.Windows.Forms.CheckBox)(m_oMainFormObject.Controls.Find("chkSizeNumberAllSelect", true)).FirstOrDefault();
                t_oControlCtrl.Visible = false;
                //单双数全选
                t_oControlCtrl = (System.Windows.Forms.CheckBox)(m_oMainFormObject.Controls.Find("chkSingleDoubleNumberAllSelect", true)).FirstOrDefault();
                t_oControlCtrl.Visible = false;

                //大小数0-5，单双数0-5
                for (int j3 = 0; j3 < 6; j3++)
                {

                    // A single loop hides both the size-number and odd/even-number groups, because
                    // each group has six boxes with indices 0 to 5.
                    t_oControlCtrl = (System.Windows.Forms.CheckBox)(m_oMainFormObject.Controls.Find("chkSizeNumber" + j3, true)).FirstOrDefault();
                    t_oControlCtrl.Visible = false;

                    t_oControlCtrl = (System.Windows.Forms.CheckBox)(m_oMainFormObject.Controls.Find("chkSingleDoubleNumber" + j3, true)).FirstOrDefault();
                    t_oControlCtrl.Visible = false;
                }

                //大小单双全选
                t_oControlCtrl = (System.Windows.Forms.CheckBox)(m_oMainFormObject.Controls.Find("chkSizeAllSelect1", true)).FirstOrDefault();
                t_oControlCtrl.Visible = false;
                t_oControlCtrl = (System.Windows.Forms.CheckBox)(m_oMainFormObject.Controls.Find("chkSizeAllSelect2", true)).FirstOrDefault();
                t_oControlCtrl.Visible = false;
                t_oControlCtrl = (System.Windows.Forms.CheckBox)(m_oMainFormObject.Controls.Find("chkSizeAllSelect3", true)).FirstOrDefault();
                t_oControlCtrl.Visible = false;


                // These boxes are numbered from 1, so the loop runs from 1 to 12 inclusive rather
                // than from 0.
                for (int z = 1; z <= 12; z++)
                {
                    //大小单双
                    t_oControlCtrl = (System.Windows.Forms.CheckBox)(m_oMainFormObject.Controls.Find("chkSizeOrSingleOrDouble" + z, true)).FirstOrDefault();
                    t_oControlCtrl.Visible = false;

                }


            }

            //组选中三
            private void TheLastThreeGroupDuplexLayout()
            {

                // Group mid-three layout: only the first digit row and its select-all stay
                // visible. The second and third rows and every other group are hidden.
                System.Windows.Forms.CheckBox t_oControlCtrl;

                // Offsets here are smaller than in the positional layout: the combo sits at Y+279
                // and the rule label at Y+284, against Y+411 and Y+416 there. The bet button
                // offset drops from 350 to 220 to match the shorter panel. With the anchor at (10,
                // 20), the rule label lands at (10, 304) and labDoubleMode at (10, 334).
                System.Windows.Forms.Label t_oLabInputNumberLocation = (System.Windows.Forms.Label)(m_oMainFormObject.Controls.Find("labInputNumber", true)).FirstOrDefault();
                System.Windows.Forms.Panel t_oPnlBetNumberSize = (System.Windows.Forms.Panel)(m_oMainFormObject.Controls.Find("pnlBetNumber", true)).FirstOrDefault();

                //移动投注按钮
                MoveButton(220);
                //移动下拉框位置
                MoveComboBox(t_oLabInputNumberLocation.Location.X + 70, t_oLabInputNumberLocation.Location.Y + 279);


                //组选中三标签
                GroupDuplexLabel(t_oLabInputNumberLocation.Location.X, t_oLabInputNumberLocation.Location.Y + 284);

                // The panel shrinks to 250 high because only one digit row stays visible.
                t_oPnlBetNumberSize.Size = new Size(280, 250);

                //只显示第一行全选框
                t_oControlCtrl = (System.Windows.Forms.CheckBox)(m_oMainFormObject.Controls.Find("chkMillonAllSelect", true)).FirstOrDefault();
                t_oControlCtrl.Visible = true;
                t_oControlCtrl = (System.Windows.Forms.CheckBox)(m_oMainFormObject.Controls.Find("chkThousandAllSelect", true)).FirstOrDefault();
                // The second- and third-row select-alls are hidden explicitly rather than left
                // alone. Otherwise, switching from the positional layout would keep them on
                // screen.
                t_oControlCtrl.Visible = false;
                t_oControlCtrl = (System.Windows.Forms.CheckBox)(m_oMainFormObject.Controls.Find("chkHundredAllSelect", true)).FirstOrDefault();
                t_oControlCtrl.Visible = false;
                t_oControlCtrl = (System.Windows.Forms.CheckBox)(m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true)).FirstOrDefault();
                t_oControlCtrl.Visible = false;



                //只显示第一行0--9
                for (int i = 0; i < 10; i++)
                {

                    t_oControlCtrl = (System.Windows.Forms.CheckBox)(m_oMainFormObject.Controls.Find("chkMillon" + i, true)).FirstOrDefault();
                    t_oControlCtrl.Visible = true;

                }
                for (int j = 0; j < 10; j++)
                {

                    t_oControlCtrl = (System.Windows.Forms.CheckBox)(m_oMainFormObject.Controls.Find("chkThousand" + j, true)).FirstOrDefault();
                    // Rows two and three are hidden for the same reason, even though their boxes
                    // may still hold earlier check states.
                    t_oControlCtrl.Visible = false;

                }
                for (int k = 0; k < 10; k++)
                {
                    t_oControlCtrl = (System.Windows.Forms.CheckBox)(m_oMainFormObject.Controls.Find("chkHundred" + k, true)).FirstOrDefault();
                    t_oControlCtrl.Visible = false;

                }


                //和值隐藏
                for (int i2 = 0; i2 < 46; i2++)
                {
                    // These are hidden for the same reason as in the positional layout, since the
                    // sum layout may have shown up to 28 of them.
                    t_oControlCtrl = (System.Windows.Forms.CheckBox)(m_oMainFormObject.Controls.Find("chkAddedValue" + i2, true)).FirstOrDefault();
                    t_oControlCtrl.Visible = false;

                }

                //特殊号码
                t_oControlCtrl = (System.Windows.Forms.CheckBox)(m_oMainFormObject.Controls.Find("chkSpecialNumberAllSelect", true)).FirstOrDefault();
                // Special-number, size, odd/even and combined groups are hidden exactly as in the
                // positional layout.
                t_oControlCtrl.Visible = false;
                for (int i3 = 0; i3 < 3; i3++)
                {
                    t_oControlCtrl = (System.Windows.Forms.CheckBox)(m_oMainFormObject.Controls.Find("chkSpecialNumber" + i3, true)).FirstOrDefault();
                    t_oControlCtrl.Visible = false;

                }

                //大小数全选
                t_oControlCtrl = (System.Windows.Forms.CheckBox)(m_oMainFormObject.Controls.Find("chkSizeNumberAllSelect", true)).FirstOrDefault();
                t_oControlCtrl.Visible = false;
                //单双数全选
                t_oControlCtrl = (System.Windows.Forms.CheckBox)(m_oMainFormObject.Controls.Find("chkSingleDoubleNumberAllSelect", true)).FirstOrDefault();
                t_oControlCtrl.Visible = false;

                //大小数0-5，单双数0-5
                for (int j3 = 0; j3 < 6; j3++)
                {

                    t_oControlCtrl = (System.Windows.Forms.CheckBox)(m_oMainFormObject.Controls.Find("chkSizeNumber" + j3, true)).FirstOrDefault();
                    t_oControlCtrl.Visible = false;

                    t_oControlCtrl = (System.Windows.Forms.CheckBox)(m_oMainFormObject.Controls.Find("chkSingleDoubleNumber" + j3, true)).FirstOrDefault();
                    t_oControlCtrl.Visible = false;
                }

                //大小单双全选
                t_oControlCtrl = (System.Windows.Forms.CheckBox)(m_oMainFormObject.Controls.Find("chkSizeAllSelect1", true)).FirstOrDefault();
                t_oControlCtrl.Visible = false;
                t_oControlCtrl = (System.Windows.Forms.CheckBox)(m_oMainFormObject.Controls.Find("chkSizeAllSelect2", true)).FirstOrDefault();
                t_oControlCtrl.Visible = false;
                t_oControlCtrl = (System.Windows.Forms.CheckBox)(m_oMainFormObject.Controls.Find("chkSizeAllSelect3", true)).FirstOrDefault();
                t_oControlCtrl.Visible = false;


                // The combined size/odd-even boxes are again numbered 1 to 12.
                for (int z = 1; z <= 12; z++)
                {
                    //大小单双
                    t_oControlCtrl = (System.Windows.Forms.CheckBox)(m_oMainFormObject.Controls.Find("chkSizeOrSingleOrDouble" + z, true)).FirstOrDefault();
                    t_oControlCtrl.Visible = false;

                }


            }

            //中三和值
            private void TheLastThreeAddesValueLayout()
            {

                // Sum layout: all three digit rows are hidden, the sum select-all is shown, and
                // which sum boxes appear and what they read depends on the play denomination.
                // Panel size is not set in this method, and sum boxes 28 to 45 are not touched.
                System.Windows.Forms.CheckBox t_oControlCtrl;

                // Same anchor and the same offsets (combo at Y+411, label at Y+416, button at 350)
                // as the positional layout.
                System.Windows.Forms.Label t_oLabInputNumberLocation = (System.Windows.Forms.Label)(m_oMainFormObject.Controls.Find("labInputNumber", true)).FirstOrDefault();
                // The selected item of this combo box chooses between the two sum variants below.
                // It is compared as a string, so the case labels must match the item text exactly.
                // Any other item leaves every sum box with its previous visibility and caption.
                System.Windows.Forms.ComboBox t_cboPlayDenomination = (System.Windows.Forms.ComboBox)(m_oMainFormObject.Controls.Find("cboPlayDenomination", true)).FirstOrDefault();

                //移动投注按钮
                MoveButton(350);
                //移动下拉框位置
                MoveComboBox(t_oLabInputNumberLocation.Location.X + 70, t_oLabInputNumberLocation.Location.Y + 411);


                //和值标签
                AddesValueLabel(t_oLabInputNumberLocation.Location.X, t_oLabInputNumberLocation.Location.Y + 416);


                //只显示和值全选框
                t_oControlCtrl = (System.Windows.Forms.CheckBox)(m_oMainFormObject.Controls.Find("chkMillonAllSelect", true)).FirstOrDefault();
                t_oControlCtrl.Visible = false;
                t_oControlCtrl = (System.Windows.Forms.CheckBox)(m_oMainFormObject.Controls.Find("chkThousandAllSelect", true)).FirstOrDefault();
                t_oControlCtrl.Visible = false;
                t_oControlCtrl = (System.Windows.Forms.CheckBox)(m_oMainFormObject.Controls.Find("chkHundredAllSelect", true)).FirstOrDefault();
                t_oControlCtrl.Visible = false;
                t_oControlCtrl = (System.Windows.Forms.CheckBox)(m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true)).FirstOrDefault();
                // Only the sum select-all is visible; the three digit-row select-alls are hidden.
                t_oControlCtrl.Visible = true;



                //下面的百十个数全部隐藏
                for (int i = 0; i < 10; i++)
                {

                    // All thirty digit boxes across the three rows are hidden in this mode.
                    t_oControlCtrl = (System.Windows.Forms.CheckBox)(m_oMainFormObject.Controls.Find("chkMillon" + i, true)).FirstOrDefault();
                    t_oControlCtrl.Visible = false;

                }
                for (int j = 0; j < 10; j++)
                {

                    t_oControlCtrl = (System.Windows.Forms.CheckBox)(m_oMainFormObject.Controls.Find("chkThousand" + j, true)).FirstOrDefault();
                    t_oControlCtrl.Visible = false;

                }
                for (int k = 0; k < 10; k++)
                {
                    t_oControlCtrl = (System.Windows.Forms.CheckBox)(m_oMainFormObject.Controls.Find("chkHundred" + k, true)).FirstOrDefault();
                    t_oControlCtrl.Visible = false;

                }


                //和值切换
                switch (t_cboPlayDenomination.SelectedItem.ToString())
                {
                    // Direct-selection sum: boxes 0 to 27 are shown and captioned 0 to 27, so each
                    // box's index and caption are equal.
                    case "直选和值":
                        for (int i2 = 0; i2 < 28; i2++)
                        {
                            t_oControlCtrl = (System.Windows.Forms.CheckBox)(m_oMainFormObject.Controls.Find("chkAddedValue" + i2, true)).FirstOrDefault();
                            t_oControlCtrl.Visible = true;
                            t_oControlCtrl.Text = i2.ToString();
                        }
                        break;
                    // Group-selection sum: only the first 26 boxes are shown. Boxes 26 and 27 are
                    // hidden explicitly, so switching from the direct variant does not leave them
                    // showing.
                    case "组选和值":

                        for (int i2 = 0; i2 < 28; i2++)
                        {
                            t_oControlCtrl = (System.Windows.Forms.CheckBox)(m_oMainFormObject.Controls.Find("chkAddedValue" + i2, true)).FirstOrDefault();

                            // Index 26 is the first box outside the group range. With 28 boxes
                            // looped, exactly two are hidden.
                            if (i2 < 26)
                            {
                                t_oControlCtrl.Visible = true;
                                // Each caption is one above its index: box 0 reads 1 and box 25
                                // reads 26. Code that reads a caption in this variant must not
                                // assume it equals the box index.
                                t_oControlCtrl.Text = (i2 + 1).ToString();
                            }
                            else
                            {
                                t_oControlCtrl.Visible = false;
                            }


                        }

                        break;
                }


                //特殊号码
                t_oControlCtrl = (System.Windows.Forms.CheckBox)(m_oMainFormObject.Controls.Find("chkSpecialNumberAllSelect", true)).FirstOrDefault();
                // The remaining groups are hidden exactly as in the other two layouts.
                t_oControlCtrl.Visible = false;
                for (int i3 = 0; i3 < 3; i3++)
                {
                    t_oControlCtrl = (System.Windows.Forms.CheckBox)(m_oMainFormObject.Controls.Find("chkSpecialNumber" + i3, true)).FirstOrDefault();
                    t_oControlCtrl.Visible = false;

                }

                //大小数全选
                t_oControlCtrl = (System.Windows.Forms.CheckBox)(m_oMainFormObject.Controls.Find("chkSizeNumberAllSelect", true)).FirstOrDefault();
                t_oControlCtrl.Visible = false;
                //单双数全选
                t_oControlCtrl = (System.Windows.Forms.CheckBox)(m_oMainFormObject.Controls.Find("chkSingleDoubleNumberAllSelect", true)).FirstOrDefault();
                t_oControlCtrl.Visible = false;

                //大小数0-5，单双数0-5
                for (int j3 = 0; j3 < 6; j3++)
                {

                    t_oControlCtrl = (System.Windows.Forms.CheckBox)(m_oMainFormObject.Controls.Find("chkSizeNumber" + j3, true)).FirstOrDefault();
                    t_oControlCtrl.Visible = false;

                    t_oControlCtrl = (System.Windows.Forms.CheckBox)(m_oMainFormObject.Controls.Find("chkSingleDoubleNumber" + j3, true)).FirstOrDefault();
                    t_oControlCtrl.Visible = false;
                }

                //大小单双全选
                t_oControlCtrl = (System.Windows.Forms.CheckBox)(m_oMainFormObject.Controls.Find("chkSizeAllSelect1", true)).FirstOrDefault();
                t_oControlCtrl.Visible = false;
                t_oControlCtrl = (System.Windows.Forms.CheckBox)(m_oMainFormObject.Controls.Find("chkSizeAllSelect2", true)).FirstOrDefault();
                t_oControlCtrl.Visible = false;
                t_oControlCtrl = (System.Windows.Forms.CheckBox)(m_oMainFormObject.Controls.Find("chkSizeAllSelect3", true)).FirstOrDefault();
                t_oControlCtrl.Visible = false;


                for (int z = 1; z <= 12; z++)
                {
                    //大小单双
                    t_oControlCtrl = (System.Windows.Forms.CheckBox)(m_oMainFormObject.Controls.Find("chkSizeOrSingleOrDouble" + z, true)).FirstOrDefault();
                    t_oControlCtrl.Visible = false;

                }
            }


            //中三双面标签关系
            private void DuplexLabel(int p_iXPoint, int p_iYPoint)
            {
                // Positional label helper. The label named labMillion gets the thousands-place
                // caption, labThousand the hundreds and labHundred the tens. Each label's name is
                // therefore one place above the caption it shows in this mode.
                System.Windows.Forms.Label t_oCtrlMillon =
                    (Label)(m_oMainFormObject.Controls.Find("labMillion", true)).FirstOrDefault();

                System.Windows.Forms.Label t_oCtrlThousand =
                    (Label)(m_oMainFormObject.Controls.Find("labThousand", true)).FirstOrDefault();
                System.Windows.Forms.Label t_oCtrlHundred =
                    (Label)(m_oMainFormObject.Controls.Find("labHundred", true)).FirstOrDefault();
                // Number-check hint label, hidden in this mode without changing its text.
                System.Windows.Forms.Label t_oCtrlCheck =
            (Label)(m_oMainFormObject.Controls.Find("labCheckNumberinfo", true)).FirstOrDefault();

                // Rule label, positioned at the point passed in by the caller.
                System.Windows.Forms.Label t_oCtrl =
            (Label)(m_oMainFormObject.Controls.Find("labChangeNumberRule", true)).FirstOrDefault();
                System.Windows.Forms.Label t_oCtrlDoubleMode =
            (Label)(m_oMainFormObject.Controls.Find("labDoubleMode", true)).FirstOrDefault();


                // The captions are rewritten on every call, so any text set by another mode is
                // replaced before the labels are shown.
                t_oCtrlMillon.Text = "千位 :";
                t_oCtrlThousand.Text = "百位 :";
                t_oCtrlHundred.Text = "十位 :";

                t_oCtrlMillon.Visible = true;
                t_oCtrlThousand.Visible = true;
                t_oCtrlHundred.Visible = true;
                // GroupDuplexLabel does not touch this hint, so after a switch to the group layout
                // it keeps whatever state it was given here or elsewhere.
                t_oCtrlCheck.Visible = false;
                // The rule label goes at the given point and labDoubleMode 30 pixels below it. All
                // three label helpers use this same 30-pixel spacing.
                t_oCtrl.Location = new Point(p_iXPoint, p_iYPoint);

                t_oCtrlDoubleMode.Location = new System.Drawing.Point(p_iXPoint, p_iYPoint + 30);

            }

            //组选中三标签关系
            private void GroupDuplexLabel(int p_iXPoint, int p_iYPoint)
            {

                // Group label helper: it needs only the three position labels and the two
                // positioned labels, not the check hint.
                System.Windows.Forms.Label t_oCtrlMillon =
                  (Label)(m_oMainFormObject.Controls.Find("labMillion", true)).FirstOrDefault();

                System.Windows.Forms.Label t_oCtrlThousand =
                    (Label)(m_oMainFormObject.Controls.Find("labThousand", true)).FirstOrDefault();
                System.Windows.Forms.Label t_oCtrlHundred =
                    (Label)(m_oMainFormObject.Controls.Find("labHundred", true)).FirstOrDefault();


                System.Windows.Forms.Label t_oCtrl =
            (Label)(m_oMainFormObject.Controls.Find("labChangeNumberRule", true)).FirstOrDefault();
                System.Windows.Forms.Label t_oCtrlDoubleMode =
            (Label)(m_oMainFormObject.Controls.Find("labDoubleMode", true)).FirstOrDefault();



                // The three position captions are hidden because only one digit row is shown.
                // Their text is left as it was.
                t_oCtrlMillon.Visible = false;
                t_oCtrlThousand.Visible = false;
                t_oCtrlHundred.Visible = false;
                // Same placement rule as DuplexLabel: the rule label goes at the given point and
                // labDoubleMode 30 pixels lower.
                t_oCtrl.Location = new Point(p_iXPoint, p_iYPoint);
                t_oCtrlDoubleMode.Location = new System.Drawing.Point(p_iXPoint, p_iYPoint + 30);

            }

            //和值三标签关系
            private void AddesValueLabel(int p_iXPoint, int p_iYPoint)
            {

                // Sum label helper: it hides the position captions and the check hint, then places
                // the rule and double-mode labels.
                System.Windows.Forms.Label t_oCtrlMillon =
                  (Label)(m_oMainFormObject.Controls.Find("labMillion", true)).FirstOrDefault();

                System.Windows.Forms.Label t_oCtrlThousand =
                    (Label)(m_oMainFormObject.Controls.Find("labThousand", true)).FirstOrDefault();
                System.Windows.Forms.Label t_oCtrlHundred =
                    (Label)(m_oMainFormObject.Controls.Find("labHundred", true)).FirstOrDefault();

                System.Windows.Forms.Label t_oCtrlCheck =
            (Label)(m_oMainFormObject.Controls.Find("labCheckNumberinfo", true)).FirstOrDefault();

                System.Windows.Forms.Label t_oCtrl =
            (Label)(m_oMainFormObject.Controls.Find("labChangeNumberRule", true)).FirstOrDefault();
                System.Windows.Forms.Label t_oCtrlDoubleMode =
            (Label)(m_oMainFormObject.Controls.Find("labDoubleMode", true)).FirstOrDefault();


                // No digit rows are visible in the sum layout, so none of the position captions
                // apply.
                t_oCtrlMillon.Visible = false;
                t_oCtrlThousand.Visible = false;
                t_oCtrlHundred.Visible = false;
                t_oCtrlCheck.Visible = false;
                // The caption asks for one or more numbers and contains a line break after its
                // first part. It is assigned while the label stays hidden, so the text is stored
                // on the control without appearing in this layout.
                t_oCtrlCheck.Text = "(任意选择1个或\n1个以上号码。)";
                // Called with Y+416, this puts the rule label at the same height as in the
                // positional layout, 5 pixels below the combo box's top edge.
                t_oCtrl.Location = new Point(p_iXPoint, p_iYPoint);

                // labDoubleMode sits 30 pixels under the rule label, matching the other two
                // helpers.
                t_oCtrlDoubleMode.Location = new System.Drawing.Point(p_iXPoint, p_iYPoint + 30);

            }

        }

        #endregion
    }




}
