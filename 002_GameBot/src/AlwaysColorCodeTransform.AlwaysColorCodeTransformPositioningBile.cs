/*
 * Sets up the shared main form for the five-position pick-a-digit play by filling a combo box from
 * lottery menu data, then showing, hiding, relabelling and moving controls it finds by name. The
 * constructor loads the play-denomination combo box from the menu entry whose title contains the
 * selected header, and hooks StartLayout to that combo box. Selecting the first item fires
 * StartLayout, which swaps the grid's cell-click handler and the play strategy for new
 * AlwaysColorCodeTransformLocateBravery objects. It then clears content and calls PlayDenomination
 * to attach Execute to the add and edit buttons. The strategy and the cell-click handler sit in
 * static fields, so every instance and play shares them.
 */
namespace GameBot
{
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using System.Windows.Forms;

    internal partial class AlwaysColorCodeTransform
    {
        // 这是关于五星定位胆的类，
        // 该类必须实现于iPlayClass接口，保证面对问题的时候总是有一个共性为前提进行编程

        /// <summary>
        /// 该类主要用于当用户选择五星定位胆的时候所进行的初始化工作，由初级策略基类进行初始化之后还会调用方法PlayDenomination用于初始化号码抓取方面的详细策略
        /// </summary>
        public partial class AlwaysColorCodeTransformPositioningBile : iPlayClass
        {
            /// <summary>
            /// The form whose controls every method here searches by name; it is set once in the
            /// constructor and never replaced.
            /// </summary>
            private MainForm m_oMainFormObject = null;

            /// <summary>
            /// The constructor binds the combo box first, because setting its index runs
            /// StartLayout, and only then runs the layout helpers.
            /// </summary>
            public AlwaysColorCodeTransformPositioningBile(MainForm p_oMainFormobject)
            {
                this.m_oMainFormObject = p_oMainFormobject;
                // Controls.Find with true searches nested containers, and FirstOrDefault plus "as"
                // yields null when no control has that name, so a renamed control throws on its
                // first member access.
                ComboBox cboPlayHeader_ = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayTypes_ = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayDenomination_ = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
                List<string> values = new List<string>();

                // 将源头总数据上的菜单获取下，这个之下可以预先定义一个玩法的数组，因为玩法的出现是固定的，不会出现无法匹配的问题
                for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString()))
                                                            .data.realdata.Count; i++)
                {
                    // List.Find returns the first menu entry whose title contains the header text,
                    // or null if none does, and then the data access throws. It runs again for the
                    // loop bound and for each item, so a header matching three realdata items adds
                    // their three app_methodname strings in that order.
                    values.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).
                                                                                                                        data.realdata[i].app_methodname);
                }
                string[] playDenominations = values.ToArray();

                // 绑定改类型的玩法目录
                cboPlayTypes_.SelectedIndex = 0;
                // Clearing the items resets SelectedIndex to -1, so the assignment to 0 below
                // counts as a change and raises SelectedIndexChanged.
                cboPlayDenomination_.Items.Clear();
                cboPlayDenomination_.Items.AddRange(playDenominations);
                // The handler is attached before the index is set so that StartLayout runs at
                // once. Each new instance adds one more subscription to the same combo box.
                cboPlayDenomination_.SelectedIndexChanged += new EventHandler(this.StartLayout);
                // If the matched menu entry has no realdata items, the list is empty and this
                // assignment throws ArgumentOutOfRangeException.
                cboPlayDenomination_.SelectedIndex = 0;

                // 各类控件的重新布局
                AlwaysColorCodeTransform.NeedsCloseObject(m_oMainFormObject);             // 特殊窗体化的功能需要关闭掉

                // These helpers run after StartLayout has already swapped the handlers; each one
                // only moves controls or sets their text or visibility, so their order does not
                // matter.
                ShowAndHideBar();
                ShowAndModifyLabel();
                MoveButton();
                MoveComboBox();
                MoveNumericUpDown();
                MoveTextBox();
            }

            /// <summary>
            /// Attaches the current strategy's Execute to the add and edit buttons, creating a
            /// LocateBravery strategy first if the static slot is empty. Each call adds another
            /// subscription, so a caller that runs it twice without detaching, as StartLayout
            /// detaches, makes one click run Execute twice.
            /// </summary>
            public void PlayDenomination()
            {
                Button btnAddCodeRotationNumber_ = m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                Button btnEditCodeRotationNumber_ = m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;

                // The slot is only filled when empty; if a strategy is already set, it is kept and
                // attached as it is.
                if (AlwaysColorCodeTransform.m_I_PlayStrategy == null)
                {
                    AlwaysColorCodeTransform.m_I_PlayStrategy = new AlwaysColorCodeTransformLocateBravery(m_oMainFormObject);
                }
                // Both buttons call the same strategy object, so adding and editing share its
                // state.
                btnAddCodeRotationNumber_.Click += new EventHandler(AlwaysColorCodeTransform.m_I_PlayStrategy.Execute);
                btnEditCodeRotationNumber_.Click += new EventHandler(AlwaysColorCodeTransform.m_I_PlayStrategy.Execute);
            }

            /// <summary>
            /// 选择玩法策略
            /// </summary>
            /// <param name="p_I_PlayStrategy"></param>
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                // Writes the static slot that PlayDenomination and StartLayout read, so the choice
                // holds for every instance.
                AlwaysColorCodeTransform.m_I_PlayStrategy = p_I_PlayStrategy;
            }

            /// <summary>
            /// Runs whenever the denomination selection changes. It detaches the old handlers,
            /// installs new ones, clears content and reattaches the buttons, and this order keeps
            /// each button and the grid at one subscription each.
            /// </summary>
            private void StartLayout(object sender, EventArgs e)
            {
                ComboBox cboPlayDenomination_ = sender as ComboBox;

                Button btnAddCodeRotationNumber_ = m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                Button btnEditCodeRotationNumber_ = m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
                DataGridView dgvCodeRotationNumberList_ = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;


                // Removal works because delegates compare equal by target object and method. The
                // strategy here is the same object PlayDenomination attached, so its handlers
                // really come off.
                if (AlwaysColorCodeTransform.m_I_PlayStrategy != null)
                {
                    btnAddCodeRotationNumber_.Click -= new EventHandler(AlwaysColorCodeTransform.m_I_PlayStrategy.Execute);
                    btnEditCodeRotationNumber_.Click -= new EventHandler(AlwaysColorCodeTransform.m_I_PlayStrategy.Execute);
                }

                // On the first run no cell-click handler exists yet, so the check skips the
                // removal.
                if (MainForm.m_I_CodeTransformCellClick != null)
                {
                    dgvCodeRotationNumberList_.CellClick -= new DataGridViewCellEventHandler(MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick);
                }

                // 修改号码选择策略的窗体修改后的事件绑定
                MainForm.m_I_CodeTransformCellClick = new AlwaysColorCodeTransformLocateBravery(m_oMainFormObject);
                // The grid now calls a fresh LocateBravery object for cell clicks.
                dgvCodeRotationNumberList_.CellClick += new DataGridViewCellEventHandler(MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick);

                // This strategy is a second, separate LocateBravery object from the cell-click
                // handler above, so the buttons and the grid do not call the same instance.
                ChoiceStrategy(new AlwaysColorCodeTransformLocateBravery(m_oMainFormObject));
                ClearContent();
                // PlayDenomination finds the slot already filled by ChoiceStrategy and attaches
                // that new object's Execute.
                PlayDenomination();
            }

            /// <summary>
            /// 显示策略View上的标签，修改标签在策略中的位置
            /// </summary>
            private void ShowAndModifyLabel()
            {
                // Each of these lookups throws on first use if the form has no control of that
                // name.
                Label labMillion_ = m_oMainFormObject.Controls.Find("labMillion", true).FirstOrDefault() as Label;
                Label labThousand_ = m_oMainFormObject.Controls.Find("labThousand", true).FirstOrDefault() as Label;
                Label labHundred_ = m_oMainFormObject.Controls.Find("labHundred", true).FirstOrDefault() as Label;
                Label labTen_ = m_oMainFormObject.Controls.Find("labTen", true).FirstOrDefault() as Label;
                Label labDigits_ = m_oMainFormObject.Controls.Find("labDigits", true).FirstOrDefault() as Label;
                Label labChangeNumberRule_ = m_oMainFormObject.Controls.Find("labChangeNumberRule", true).FirstOrDefault() as Label;
                Label labDoubleMode_ = m_oMainFormObject.Controls.Find("labDoubleMode", true).FirstOrDefault() as Label;
                Label labTimeVoteSelect_ = m_oMainFormObject.Controls.Find("labTimeVoteSelect", true).FirstOrDefault() as Label;
                Label labTimesVoteInfo_ = m_oMainFormObject.Controls.Find("labTimesVoteInfo", true).FirstOrDefault() as Label;
                Label labTimesVoteInfo2_ = m_oMainFormObject.Controls.Find("labTimesVoteInfo2", true).FirstOrDefault() as Label;
                Label labFreeDoublePrompt_ = m_oMainFormObject.Controls.Find("labFreeDoublePrompt", true).FirstOrDefault() as Label;
                Label labPlayName_ = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;


                // 重新定位布局
                labMillion_.Location = new System.Drawing.Point(3, 155);
                // The ten-thousands and thousands labels use fixed form coordinates, while the
                // labels below are placed relative to labPlayName and move with it.
                labThousand_.Location = new System.Drawing.Point(3, 215);
                // The offsets are added to labPlayName's position; with labPlayName at (10, 20)
                // this label lands at (14, 568) and the double-mode label at (14, 598).
                labChangeNumberRule_.Location = new System.Drawing.Point(labPlayName_.Location.X + 4, labPlayName_.Location.Y + 548);
                labDoubleMode_.Location = new System.Drawing.Point(labPlayName_.Location.X + 4, labPlayName_.Location.Y + 578);
                labTimeVoteSelect_.Location = new System.Drawing.Point(labPlayName_.Location.X + 375, labPlayName_.Location.Y + 363);
                labTimesVoteInfo_.Location = new System.Drawing.Point(labPlayName_.Location.X + 320, labPlayName_.Location.Y + 398);
                labTimesVoteInfo2_.Location = new System.Drawing.Point(labPlayName_.Location.X + 450, labPlayName_.Location.Y + 398);
                // This prompt gets the same position as labTimesVoteInfo; this method does not set
                // which of the two is visible.
                labFreeDoublePrompt_.Location = new System.Drawing.Point(labPlayName_.Location.X + 320, labPlayName_.Location.Y + 398);


                // 定义值前方的名称
                labMillion_.Text = "万位 :";
                // These five captions head the five digit rows that ShowAndHideBar makes visible.
                // The hundreds, tens and units labels keep their current positions and only get
                // text and visibility here.
                labThousand_.Text = "千位 :";
                labHundred_.Text = "百位 :";
                labTen_.Text = "十位 :";
                labDigits_.Text = "个位 :";

                // All five position labels are shown, since this play uses every digit position.
                labMillion_.Visible = true;
                labThousand_.Visible = true;
                labHundred_.Visible = true;
                labTen_.Visible = true;
                labDigits_.Visible = true;
            }

            private void ShowAndHideBar()
            {
                // Shows the five digit rows with their all-select boxes and hides every other
                // selection group, each checkbox found by its name plus an index. Any index
                // missing from the form throws on its Visible assignment.
                Label labPlayName_ = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
                CheckBox chkIsTimesVote_ = m_oMainFormObject.Controls.Find("chkIsTimesVote", true).FirstOrDefault() as CheckBox;
                CheckBox chkIsRepeatDouble_ = m_oMainFormObject.Controls.Find("chkIsRepeatDouble", true).FirstOrDefault() as CheckBox;
                CheckBox chkIsFreeMultiple_ = m_oMainFormObject.Controls.Find("chkIsFreeMultiple", true).FirstOrDefault() as CheckBox;
                CheckBox chkOptionalMillion_ = m_oMainFormObject.Controls.Find("chkOptionalMillion", true).FirstOrDefault() as CheckBox;
                CheckBox chkOptionalThousand_ = m_oMainFormObject.Controls.Find("chkOptionalThousand", true).FirstOrDefault() as CheckBox;
                CheckBox chkOptionalHundred_ = m_oMainFormObject.Controls.Find("chkOptionalHundred", true).FirstOrDefault() as CheckBox;
                CheckBox chkOptionalTen_ = m_oMainFormObject.Controls.Find("chkOptionalTen", true).FirstOrDefault() as CheckBox;
                CheckBox chkOptionalDigits_ = m_oMainFormObject.Controls.Find("chkOptionalDigits", true).FirstOrDefault() as CheckBox;


                // 工作区的重新定位布局
                chkIsTimesVote_.Location = new System.Drawing.Point(labPlayName_.Location.X + 320, labPlayName_.Location.Y + 315);
                // Like the other offsets, these positions follow labPlayName, so the three
                // checkboxes keep their arrangement if it moves.
                chkIsRepeatDouble_.Location = new System.Drawing.Point(labPlayName_.Location.X + 460, labPlayName_.Location.Y + 315);
                chkIsFreeMultiple_.Location = new System.Drawing.Point(labPlayName_.Location.X + 320, labPlayName_.Location.Y + 338);


                // 设置选择可用和不可用
                chkOptionalMillion_.Visible = false;
                // The per-position optional checkboxes are hidden, so this play offers no choice
                // of which positions take part.
                chkOptionalThousand_.Visible = false;
                chkOptionalHundred_.Visible = false;
                chkOptionalTen_.Visible = false;
                chkOptionalDigits_.Visible = false;


                // 对相应的选择占用车不可用车，数据主要是选择框控件的名称来决定
                CheckBox chkMillonAllSelect_ = m_oMainFormObject.Controls.Find("chkMillonAllSelect", true).FirstOrDefault() as CheckBox;
                CheckBox chkThousandAllSelect_ = m_oMainFormObject.Controls.Find("chkThousandAllSelect", true).FirstOrDefault() as CheckBox;
                CheckBox chkHundredAllSelect_ = m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault() as CheckBox;
                CheckBox chkTenAllSelect_ = m_oMainFormObject.Controls.Find("chkTenAllSelect", true).FirstOrDefault() as CheckBox;
                CheckBox chkDigitsAllSelect_ = m_oMainFormObject.Controls.Find("chkDigitsAllSelect", true).FirstOrDefault() as CheckBox;
                CheckBox chkSizeAllSelect1_ = m_oMainFormObject.Controls.Find("chkSizeAllSelect1", true).FirstOrDefault() as CheckBox;
                CheckBox chkSizeAllSelect2_ = m_oMainFormObject.Controls.Find("chkSizeAllSelect2", true).FirstOrDefault() as CheckBox;
                CheckBox chkAddedValueAllSelect_ = m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox;


                // 万位
                chkMillonAllSelect_.Visible = true;
                // Each row has ten checkboxes suffixed 0 to 9, one per digit; the ten-thousands
                // row uses the prefix chkMillon.
                for (int i = 0; i < 10; i++)
                {
                    CheckBox chk = m_oMainFormObject.Controls.Find("chkMillon" + i, true).FirstOrDefault() as CheckBox;

                    chk.Visible = true;
                }

                // 千位
                chkThousandAllSelect_.Visible = true;
                for (int i = 0; i < 10; i++)
                {
                    CheckBox chk = m_oMainFormObject.Controls.Find("chkThousand" + i, true).FirstOrDefault() as CheckBox;

                    chk.Visible = true;
                }

                // 百位
                chkHundredAllSelect_.Visible = true;
                for (int i = 0; i < 10; i++)
                {
                    CheckBox chk = m_oMainFormObject.Controls.Find("chkHundred" + i, true).FirstOrDefault() as CheckBox;

                    chk.Visible = true;
                }

                // 十位
                chkTenAllSelect_.Visible = true;
                for (int i = 0; i < 10; i++)
                {
                    CheckBox chk = m_oMainFormObject.Controls.Find("chkTen" + i, true).FirstOrDefault() as CheckBox;

                    chk.Visible = true;
                }

                // 个位
                chkDigitsAllSelect_.Visible = true;
                for (int i = 0; i < 10; i++)
                {
                    CheckBox chk = m_oMainFormObject.Controls.Find("chkDigits" + i, true).FirstOrDefault() as CheckBox;

                    chk.Visible = true;
                }

                // 特殊
                chkSizeAllSelect1_.Visible = false;
                chkSizeAllSelect2_.Visible = false;
                // This loop starts at 1, so it hides chkSizeOrSingleOrDouble1 through
                // chkSizeOrSingleOrDouble12, twelve boxes.
                for (int i = 1; i < 13; i++)
                {
                    CheckBox chk = m_oMainFormObject.Controls.Find("chkSizeOrSingleOrDouble" + i, true).FirstOrDefault() as CheckBox;

                    chk.Visible = false;
                }

                // 加值
                chkAddedValueAllSelect_.Visible = false;
                // It hides chkAddedValue0 through chkAddedValue45, forty-six boxes.
                for (int i = 0; i < 46; i++)
                {
                    CheckBox chk = m_oMainFormObject.Controls.Find("chkAddedValue" + i, true).FirstOrDefault() as CheckBox;

                    chk.Visible = false;
                }

                // 都不可用
                CheckBox chkSpecialNumberAllSelect_ = m_oMainFormObject.Controls.Find("chkSpecialNumberAllSelect", true).FirstOrDefault() as CheckBox;
                chkSpecialNumberAllSelect_.Visible = false;
                // It hides chkSpecialNumber0 through chkSpecialNumber2.
                for (int i = 0; i < 3; i++)
                {
                    CheckBox chk = m_oMainFormObject.Controls.Find("chkSpecialNumber" + i, true).FirstOrDefault() as CheckBox;

                    chk.Visible = false;
                }

                // 都不可用
                CheckBox chkSizeNumberAllSelect_ = m_oMainFormObject.Controls.Find("chkSizeNumberAllSelect", true).FirstOrDefault() as CheckBox;
                CheckBox chkSingleDoubleNumberAllSelect_ = m_oMainFormObject.Controls.Find("chkSingleDoubleNumberAllSelect", true).FirstOrDefault() as CheckBox;
                chkSizeNumberAllSelect_.Visible = false;
                chkSingleDoubleNumberAllSelect_.Visible = false;
                // One loop hides both groups, so each must have boxes numbered 0 to 5.
                for (int i = 0; i < 6; i++)
                {
                    CheckBox chkSizeNumber = m_oMainFormObject.Controls.Find("chkSizeNumber" + i, true).FirstOrDefault() as CheckBox;
                    chkSizeNumber.Visible = false;
                    CheckBox chkSingleDoubleNumber = m_oMainFormObject.Controls.Find("chkSingleDoubleNumber" + i, true).FirstOrDefault() as CheckBox;
                    chkSingleDoubleNumber.Visible = false;
                }
            }

            /// <summary>
            /// Places the four list buttons in a row at fixed form coordinates, not relative to
            /// labPlayName.
            /// </summary>
            private void MoveButton()
            {
                Button btnAddCodeRotationNumber_ = m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                Button btnEditCodeRotationNumber_ = m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
                Button btnDeleteCodeRotationNumber_ = m_oMainFormObject.Controls.Find("btnDeleteCodeRotationNumber", true).FirstOrDefault() as Button;
                Button btnClearCodeRotationNumber_ = m_oMainFormObject.Controls.Find("btnClearCodeRotationNumber", true).FirstOrDefault() as Button;


                // The buttons sit 65 pixels apart on one row at y 460: x 10, 75, 140 and 205.
                btnAddCodeRotationNumber_.Location = new System.Drawing.Point(10, 460);
                btnEditCodeRotationNumber_.Location = new System.Drawing.Point(75, 460);
                btnDeleteCodeRotationNumber_.Location = new System.Drawing.Point(140, 460);
                btnClearCodeRotationNumber_.Location = new System.Drawing.Point(205, 460);
            }

            private void MoveComboBox()
            {
                ComboBox cboBetChangeNumberRule_ = m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
                ComboBox cboBetDoubleMode_ = m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;
                Label labPlayName_ = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;


                // Each combo box sits 72 pixels right of labPlayName and about 5 pixels above the
                // label it follows, which sits at the same offset plus 5 (543 against 548, 573
                // against 578).
                cboBetChangeNumberRule_.Location = new System.Drawing.Point(labPlayName_.Location.X + 70 + 2, labPlayName_.Location.Y + 543);
                cboBetDoubleMode_.Location = new System.Drawing.Point(labPlayName_.Location.X + 70 + 2, labPlayName_.Location.Y + 573);
            }

            private void MoveNumericUpDown()
            {
                NumericUpDown nudTimeVote_ = m_oMainFormObject.Controls.Find("nudTimeVote", true).FirstOrDefault() as NumericUpDown;
                NumericUpDown nudTimeVoteAdditional_ = m_oMainFormObject.Controls.Find("nudTimeVoteAdditional", true).FirstOrDefault() as NumericUpDown;
                // The variable is named nudMaxDoubule_, but the control it finds is named
                // nudLimitMaxMultiple.
                NumericUpDown nudMaxDoubule_ = m_oMainFormObject.Controls.Find("nudLimitMaxMultiple", true).FirstOrDefault() as NumericUpDown;
                Label labPlayName_ = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;


                // These boxes sit next to labTimeVoteSelect and the multiple labels placed in
                // ShowAndModifyLabel, and all are offset from the same labPlayName position.
                nudTimeVote_.Location = new System.Drawing.Point(labPlayName_.Location.X + 320, labPlayName_.Location.Y + 362);
                nudTimeVoteAdditional_.Location = new System.Drawing.Point(labPlayName_.Location.X + 415, labPlayName_.Location.Y + 362);
                nudMaxDoubule_.Location = new System.Drawing.Point(labPlayName_.Location.X + 368, labPlayName_.Location.Y + 393);
            }

            private void MoveTextBox()
            {
                TextBox txtFreeMultiple_ = m_oMainFormObject.Controls.Find("txtFreeMultiple", true).FirstOrDefault() as TextBox;
                Label labPlayName_ = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;

                // The free-multiple text box takes the same X offset as nudTimeVote, one pixel
                // lower.
                txtFreeMultiple_.Location = new System.Drawing.Point(labPlayName_.Location.X + 320, labPlayName_.Location.Y + 363);
            }
        }
    }
}
