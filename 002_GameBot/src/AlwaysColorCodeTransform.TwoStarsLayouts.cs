/*
 * Rebuilds the number-picking panel of the main form whenever a two-digit play type is chosen in
 * the play-type combo box. StartLayout detaches the previous event handlers, calls
 * NeedsCloseObject, matches the selected text to a layout method and a pair of handler objects,
 * then re-attaches the grid's CellClick handler and refreshes the number area and play
 * description. Each layout method looks up controls by name in m_oMainFormObject, shows or hides
 * the digit-row and sum checkboxes, resizes pnlBetNumber and moves the buttons, combo box and hint
 * labels. The static fields MainForm.m_I_CodeTransformCellClick and
 * AlwaysColorCodeTransform.m_I_PlayStrategy carry the current handlers from one call to the next.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace GameBot
{
    partial class AlwaysColorCodeTransform
    {
        public partial class AlwaysColorCodeTransformTwoStars : iPlayClass
        {
            /// <summary>
            /// 玩法面板初始化
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            private void StartLayout(object sender, EventArgs e)
            {
                // The sender is the combo box whose selection changed; its selected text decides
                // the whole layout below.
                ComboBox cboPlayDenomination = sender as ComboBox;
                // Both buttons have the same strategy handler removed, so it does not matter which
                // variable holds which button.
                Button btnEditCodeRotationNumber = m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                Button btnAddCodeRotationNumber = m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
                DataGridView dgvOutNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                // Detaching before the switch wires in new objects keeps a stale strategy from
                // still firing on the buttons. Removing a handler that is not attached is a no-op
                // in C#, so this is harmless on repeated calls.
                if (AlwaysColorCodeTransform.m_I_PlayStrategy!=null)
                {
                    btnEditCodeRotationNumber.Click -= AlwaysColorCodeTransform.m_I_PlayStrategy.Execute;
                    btnAddCodeRotationNumber.Click -= AlwaysColorCodeTransform.m_I_PlayStrategy.Execute;                
                }
                // The old cell-click handler is removed here because a new one is subscribed at
                // the end of this method; without this, every change of play type would add one
                // more handler to the grid.
                if (MainForm.m_I_CodeTransformCellClick != null)
                {
                    dgvOutNumberList.CellClick -= MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick;
                }
            

                // Runs only after the old handlers are detached and before any new layout is
                // applied.
                NeedsCloseObject(m_oMainFormObject); //close object          
                // Front-two and back-two variants share one case body; any front/back difference
                // is handled later, for example by DuplexLabel reading the same combo box text.
                switch (cboPlayDenomination.SelectedItem.ToString())
                {

                    case "前二直选(复式)":
                    case "后二直选(复式)":
                        TwoStarsDuplexLayout();//后二 复式
                        // Two separate instances are created: one is stored for the grid's cell
                        // clicks and the other is passed to ChoiceStrategy, so they share no
                        // instance state.
                        MainForm.m_I_CodeTransformCellClick = new AlwaysColorCodeTransformTheSecondDuplex(m_oMainFormObject);
                        ChoiceStrategy(new AlwaysColorCodeTransformTheSecondDuplex(m_oMainFormObject));
                        break;

                    // The sum layout covers both the direct and the group sum cases;
                    // TwoStarsAddesValueLayout re-reads the combo box text to choose the checkbox
                    // range.
                    case "后二直选和值":
                    case "前二直选和值":
                        TwoStarsAddesValueLayout(); //后二 和值
                        MainForm.m_I_CodeTransformCellClick = new AlwaysColorCodeTransformTheDirectElectionAddesValue(m_oMainFormObject);
                        ChoiceStrategy(new AlwaysColorCodeTransformTheDirectElectionAddesValue(m_oMainFormObject));
                        break;

                    // The group duplex layout is reused here and for the pack-bile and span cases
                    // below, which differ only in the handler objects they create.
                    case "前二组选(复式)":
                    case "后二组选(复式)":
                        TwoStarsGroupDuplexLayout();//后二 组选 复式
                        MainForm.m_I_CodeTransformCellClick = new AlwaysColorCodeTransformTheSecondGroupDuplex(m_oMainFormObject);
                        ChoiceStrategy(new AlwaysColorCodeTransformTheSecondGroupDuplex(m_oMainFormObject));
                        break;

                    case "前二组选和值":
                    case "后二组选和值":
                        TwoStarsAddesValueLayout();//后二 和值
                        MainForm.m_I_CodeTransformCellClick = new AlwaysColorCodeTransformTheSecondGroupAddesValue(m_oMainFormObject);
                        ChoiceStrategy(new AlwaysColorCodeTransformTheSecondGroupAddesValue(m_oMainFormObject));
                        break;

                    case "前二组选包胆":
                    case "后二组选包胆":
                        TwoStarsGroupDuplexLayout();//后二 组选 复式
                        MainForm.m_I_CodeTransformCellClick = new AlwaysColorCodeTransformTheSecondPackBile(m_oMainFormObject);
                        ChoiceStrategy(new AlwaysColorCodeTransformTheSecondPackBile(m_oMainFormObject));
                        break;

                    // The front and back span cases run identical code.
                    case "前二直选跨度":
                        TwoStarsGroupDuplexLayout();//后二 跨度 
                        MainForm.m_I_CodeTransformCellClick = new AlwaysColorCodeTransformTheSecondKuaDu(m_oMainFormObject);
                        ChoiceStrategy(new AlwaysColorCodeTransformTheSecondKuaDu(m_oMainFormObject));
                        break;

                    case "后二直选跨度":
                        TwoStarsGroupDuplexLayout();//后二 跨度 
                        MainForm.m_I_CodeTransformCellClick = new AlwaysColorCodeTransformTheSecondKuaDu(m_oMainFormObject);
                        ChoiceStrategy(new AlwaysColorCodeTransformTheSecondKuaDu(m_oMainFormObject));
                        break;



                }


                // Subscribes whatever object the switch stored. If the selected text matched no
                // case, the handler kept from the previous selection is attached again.
                dgvOutNumberList.CellClick += MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick;

                // Runs last, after the new layout and handlers are in place.
                ClearContent();//刷新號碼區
                PlayDenomination();//刷新玩法描述
            }//method end

            /// <summary>
            /// 後二快選 (複式) 面板 layout
            /// </summary>
            private void TwoStarsDuplexLayout()
            {
                //物件初始化
                CheckBox ChkForAllSelect;
                // labInputNumber is the anchor: the combo box and hint labels are placed at fixed
                // offsets from its location.
                Label labInputNumber = m_oMainFormObject.Controls.Find("labInputNumber", true).FirstOrDefault() as Label;
                Panel pnlBetNumber = m_oMainFormObject.Controls.Find("pnlBetNumber", true).FirstOrDefault() as Panel;

                // The duplex and sum layouts both pass 280 and use a 285-high panel; the group
                // layout passes 220 and uses a 250-high panel.
                MoveButton(280);
                // The hint labels sit 5 pixels below the combo box, for example Y + 346 against Y
                // + 341.
                MoveComboBox(labInputNumber.Location.X + 70, labInputNumber.Location.Y + 341);
                DuplexLabel(labInputNumber.Location.X, labInputNumber.Location.Y + 346);

                // Tall enough for two ten-box digit rows.
                pnlBetNumber.Size = new Size(280, 285);

                // Both digit rows show their select-all box because the duplex mode picks a digit
                // for each of two positions.
                ChkForAllSelect = m_oMainFormObject.Controls.Find("chkMillonAllSelect", true).FirstOrDefault() as CheckBox;
                ChkForAllSelect.Visible = true;

                ChkForAllSelect = m_oMainFormObject.Controls.Find("chkThousandAllSelect", true).FirstOrDefault() as CheckBox;
                ChkForAllSelect.Visible = true;

                ChkForAllSelect = m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox;
                ChkForAllSelect.Visible = false;

                // The boxes are named chkMillon0 to chkMillon9 and chkThousand0 to chkThousand9,
                // one per digit 0-9.
                for (int index = 0; index < 10; index++)//佈置選框1
                {
                    ChkForAllSelect = m_oMainFormObject.Controls.Find("chkMillon" + index.ToString(), true).FirstOrDefault() as CheckBox;
                    ChkForAllSelect.Visible = true;
                }

                for (int index = 0; index < 10; index++)//佈置選框2 
                {
                    ChkForAllSelect = m_oMainFormObject.Controls.Find("chkThousand" + index.ToString(), true).FirstOrDefault() as CheckBox;
                    ChkForAllSelect.Visible = true;
                }

                // All 46 sum boxes are hidden, chkAddedValue0 to chkAddedValue45.
                for (int index = 0; index < 46; index++)//隱藏選框3
                {
                    ChkForAllSelect = m_oMainFormObject.Controls.Find("chkAddedValue" + index.ToString(), true).FirstOrDefault() as CheckBox;
                    ChkForAllSelect.Visible = false;
                }



            }//method end

            /// <summary>
            /// 後二快選 (組選) 面板 layout
            /// </summary>
            private void TwoStarsGroupDuplexLayout()
            {
                //物件初始化
                CheckBox ChkForAllSelect;
                Label labInputNumber = m_oMainFormObject.Controls.Find("labInputNumber", true).FirstOrDefault() as Label;
                Panel pnlBetNumber = m_oMainFormObject.Controls.Find("pnlBetNumber", true).FirstOrDefault() as Panel;

                // A narrower offset than the duplex layout, because only one digit row is shown.
                MoveButton(220);
                // Combo box at Y + 279 and labels at Y + 284, again 5 pixels apart.
                MoveComboBox(labInputNumber.Location.X + 70, labInputNumber.Location.Y + 279);
                GroupDuplexLabel(labInputNumber.Location.X, labInputNumber.Location.Y + 284);

                // 35 pixels shorter than the duplex panel since the second row is hidden.
                pnlBetNumber.Size = new Size(280, 250);

                ChkForAllSelect = m_oMainFormObject.Controls.Find("chkMillonAllSelect", true).FirstOrDefault() as CheckBox;
                ChkForAllSelect.Visible = true;

                // Group modes pick digits from a single row, so the second row and its select-all
                // box are hidden.
                ChkForAllSelect = m_oMainFormObject.Controls.Find("chkThousandAllSelect", true).FirstOrDefault() as CheckBox;
                ChkForAllSelect.Visible = false;

                ChkForAllSelect = m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox;
                ChkForAllSelect.Visible = false;

                for (int index = 0; index < 10; index++)//佈置選框1
                {
                    ChkForAllSelect = m_oMainFormObject.Controls.Find("chkMillon" + index.ToString(), true).FirstOrDefault() as CheckBox;
                    ChkForAllSelect.Visible = true;
                }

                // Hides chkThousand0 to chkThousand9 so only the first row is selectable.
                for (int index = 0; index < 10; index++)//佈置選框2 
                {
                    ChkForAllSelect = m_oMainFormObject.Controls.Find("chkThousand" + index.ToString(), true).FirstOrDefault() as CheckBox;
                    ChkForAllSelect.Visible = false;
                }

                for (int index = 0; index < 46; index++)//隱藏選框3
                {
                    ChkForAllSelect = m_oMainFormObject.Controls.Find("chkAddedValue" + index.ToString(), true).FirstOrDefault() as CheckBox;
                    ChkForAllSelect.Visible = false;
                }


            }//method end


            /// <summary>
            /// 快选 和值 面板 layout
            /// </summary>
            private void TwoStarsAddesValueLayout()
            {
                //物件初始化
                CheckBox ChkForAllSelect;
                Label labInputNumber = m_oMainFormObject.Controls.Find("labInputNumber", true).FirstOrDefault() as Label;
                // The combo box is looked up again here instead of being passed in, so this method
                // depends on its current selection.
                ComboBox cboPlayDenomination = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
                Panel pnlBetNumber = m_oMainFormObject.Controls.Find("pnlBetNumber", true).FirstOrDefault() as Panel;

                // Same button offset, combo position and panel size as the duplex layout.
                MoveButton(280);
                MoveComboBox(labInputNumber.Location.X + 70, labInputNumber.Location.Y + 341);
                AddesValueLabel(labInputNumber.Location.X, labInputNumber.Location.Y + 346);

                pnlBetNumber.Size = new Size(280, 285);

                // Only the sum select-all box is shown; both digit rows are hidden below.
                ChkForAllSelect = m_oMainFormObject.Controls.Find("chkMillonAllSelect", true).FirstOrDefault() as CheckBox;
                ChkForAllSelect.Visible = false;

                ChkForAllSelect = m_oMainFormObject.Controls.Find("chkThousandAllSelect", true).FirstOrDefault() as CheckBox;
                ChkForAllSelect.Visible = false;

                ChkForAllSelect = m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox;
                ChkForAllSelect.Visible = true;

                for (int index = 0; index < 10; index++)//隱藏選框1
                {
                    ChkForAllSelect = m_oMainFormObject.Controls.Find("chkMillon" + index.ToString(), true).FirstOrDefault() as CheckBox;
                    ChkForAllSelect.Visible = false;
                }

                for (int index = 0; index < 10; index++)//隱藏選框2 
                {
                    ChkForAllSelect = m_oMainFormObject.Controls.Find("chkThousand" + index.ToString(), true).FirstOrDefault() as CheckBox;
                    ChkForAllSelect.Visible = false;
                }

                // Only the first 28 sum boxes are set here; boxes 28 to 45 keep whatever
                // visibility they had before this call.
                switch (cboPlayDenomination.SelectedItem.ToString())
                {
                    case "后二直选和值":
                    case "前二直选和值":
                        // Two digits 0-9 give sums 0 to 18, that is 19 values, so boxes 0 to 18
                        // are shown and 19 to 27 hidden.
                        for (int index = 0; index < 28; index++)
                        {
                            ChkForAllSelect = m_oMainFormObject.Controls.Find("chkAddedValue" + index.ToString(), true).FirstOrDefault() as CheckBox;
                            // The box text is the index itself: box 0 shows "0" and box 18 shows
                            // "18".
                            if (index < 19)//直選 從 0 到 18
                            {
                                ChkForAllSelect.Visible = true;
                                ChkForAllSelect.Text = index.ToString();
                            }
                            else
                            {
                                ChkForAllSelect.Visible = false;
                            }
                        }
                        break;

                    case "后二组选和值":
                    case "前二组选和值":
                        // Group sums run from 1 to 17, 17 values, so boxes 0 to 16 are shown and
                        // 17 to 27 hidden.
                        for (int index = 0; index < 28; index++)
                        {
                            ChkForAllSelect = m_oMainFormObject.Controls.Find("chkAddedValue" + index.ToString(), true).FirstOrDefault() as CheckBox;
                            // The text is shifted by one: box 0 shows "1" and box 16 shows "17".
                            if (index < 17)//組選 從 1 到 17
                            {
                                ChkForAllSelect.Visible = true;
                                ChkForAllSelect.Text = (index + 1).ToString();
                            }
                            else
                            {
                                ChkForAllSelect.Visible = false;
                            }
                        }
                        break;


                }//switch End




            }//method end

            /// <summary>
            /// 快选 號碼輸入提示 ( 複式) 
            /// </summary>
            private void DuplexLabel(int p_iXPoint, int p_iYPoint)
            {
                //物件初始化
                Label labMillion = m_oMainFormObject.Controls.Find("labMillion", true).FirstOrDefault() as Label;
                Label labThousand = m_oMainFormObject.Controls.Find("labThousand", true).FirstOrDefault() as Label;
                Label labIable = m_oMainFormObject.Controls.Find("labCheckNumberinfo", true).FirstOrDefault() as Label;
                Label labChangeBet = m_oMainFormObject.Controls.Find("labChangeNumberRule", true).FirstOrDefault() as Label;
                Label labDouble = m_oMainFormObject.Controls.Find("labDoubleMode", true).FirstOrDefault() as Label;
                ComboBox cboPlayDenomination = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
                // The two row labels are renamed to match the chosen positions; any other selected
                // text leaves their text unchanged.
                switch (cboPlayDenomination.SelectedItem.ToString())
                {
                    // Back two: the rows are labelled tens and units.
                    case "后二直选(复式)":
                        labMillion.Text = "十位 :";
                        labThousand.Text = "个位 :";
                        break;
                    // Front two: the rows are labelled ten-thousands and thousands.
                    case "前二直选(复式)":
                        labMillion.Text = "万位 :";
                        labThousand.Text = "千位 :";
                        break;
                }
                // labCheckNumberinfo is hidden in this mode while both row labels are shown.
                labMillion.Visible = true;
                labThousand.Visible = true;
                labIable.Visible = false;
                // labDoubleMode always sits 30 pixels below labChangeNumberRule at the position
                // the caller passes.
                labChangeBet.Location = new Point(p_iXPoint, p_iYPoint);
                labDouble.Location = new Point(p_iXPoint, p_iYPoint + 30);

            }//method end

            /// <summary>
            /// 快选 號碼輸入提示 ( 組選) 
            /// </summary>
            private void GroupDuplexLabel(int p_iXPoint, int p_iYPoint)
            {
                //物件初始化
                Label labMillion = m_oMainFormObject.Controls.Find("labMillion", true).FirstOrDefault() as Label;
                Label labThousand = m_oMainFormObject.Controls.Find("labThousand", true).FirstOrDefault() as Label;
                Label labChangeBet = m_oMainFormObject.Controls.Find("labChangeNumberRule", true).FirstOrDefault() as Label;
                Label labDouble = m_oMainFormObject.Controls.Find("labDoubleMode", true).FirstOrDefault() as Label;

                // Both row labels are hidden in group modes; labCheckNumberinfo is not touched
                // here and keeps its earlier visibility.
                labMillion.Visible = false;
                labThousand.Visible = false;
                // Same placement rule as DuplexLabel: rule label at the given point, double-mode
                // label 30 pixels lower.
                labChangeBet.Location = new Point(p_iXPoint, p_iYPoint);
                labDouble.Location = new Point(p_iXPoint, p_iYPoint + 30);
            }//method end

            /// <summary>
            /// 快选 號碼輸入提示 ( 和值) 
            /// </summary>
            private void  AddesValueLabel(int p_iXPoint, int p_iYPoint)
            {
                //物件初始化
                Label labMillion = m_oMainFormObject.Controls.Find("labMillion", true).FirstOrDefault() as Label;
                Label labThousand = m_oMainFormObject.Controls.Find("labThousand", true).FirstOrDefault() as Label;
                Label labIable = m_oMainFormObject.Controls.Find("labCheckNumberinfo", true).FirstOrDefault() as Label;
                Label labChangeBet = m_oMainFormObject.Controls.Find("labChangeNumberRule", true).FirstOrDefault() as Label;
                Label labDouble = m_oMainFormObject.Controls.Find("labDoubleMode", true).FirstOrDefault() as Label;

                // Sum modes hide the row labels and labCheckNumberinfo, since the sum boxes carry
                // their own values as text.
                labMillion.Visible = false;
                labThousand.Visible = false;
                labIable.Visible = false;
                labChangeBet.Location = new Point(p_iXPoint, p_iYPoint);
                labDouble.Location = new Point(p_iXPoint, p_iYPoint + 30);

            }//method end


             /// <summary>
            /// 顯示與修改 putton 連動顯示
            /// </summary>
            private void ShowAndModifyLabel()
            {


                //物件初始化
                Label labMillion = m_oMainFormObject.Controls.Find("labMillion", true).FirstOrDefault() as Label;
                Label labThousand = m_oMainFormObject.Controls.Find("labThousand", true).FirstOrDefault() as Label;
                Label labHundred = m_oMainFormObject.Controls.Find("labHundred", true).FirstOrDefault() as Label;
                Label labTen = m_oMainFormObject.Controls.Find("labTen", true).FirstOrDefault() as Label;
                Label labDigits = m_oMainFormObject.Controls.Find("labDigits", true).FirstOrDefault() as Label;
                Label labTimeVoteSelect = m_oMainFormObject.Controls.Find("labTimeVoteSelect", true).FirstOrDefault() as Label;
                Label labTimesVoteInfo = m_oMainFormObject.Controls.Find("labTimesVoteInfo", true).FirstOrDefault() as Label;
                Label labTimesVoteInfo2 = m_oMainFormObject.Controls.Find("labTimesVoteInfo2", true).FirstOrDefault() as Label;
                Label labFreeDoublePrompt = m_oMainFormObject.Controls.Find("labFreeDoublePrompt", true).FirstOrDefault() as Label;
                Label labPlayName = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;



                // Fixed coordinates, not relative to an anchor; the two row labels are 60 pixels
                // apart.
                labMillion.Location = new Point(3, 155);
                labThousand.Location = new Point(3, 215);
                // These labels are placed by offset from labPlayName, so they move with it.
                labTimeVoteSelect.Location = new Point(labPlayName.Location.X + 375, labPlayName.Location.Y + 363);
                labTimesVoteInfo.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 398);
                labTimesVoteInfo2.Location = new Point(labPlayName.Location.X + 450, labPlayName.Location.Y + 398);
                // Placed at the same point as labTimesVoteInfo, so the two overlap if both are
                // visible.
                labFreeDoublePrompt.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 398);


                // Only two digit positions are used, so the hundreds, tens and units labels are
                // hidden.
                labHundred.Visible = false;
                labTen.Visible = false;
                labDigits.Visible = false;




            }//method end
        }

    }
}
