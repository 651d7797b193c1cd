/*
 * Lays out the main form's bet panel for three card-style play types and draws random picks from
 * the options the user has ticked. The 庄对闲, 红黑 and 龙虎斗 layout classes each hook the play-type
 * combo box and refill the denomination combo box. On every denomination change they move and
 * relabel the row checkboxes, spinners, labels, generate button and preview box, then store a
 * matching strategy in the static MainForm.m_I_PlayGameStrategy. That strategy's Execute is
 * attached to both the generate button and btnSaveProgramSet. It reads the ticked rows as
 * caption-plus-spinner strings, checks them against nudNumberSelect, draws that many without
 * repeats and writes the result to rtfPreviewNumber and the 注 count label. Three small factory
 * classes create the layout objects, and controls are looked up by name at each use.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using GameBot;

namespace GameBot
{
    /// <summary>
    /// A container only: the layout classes, strategy classes and factories are nested here, and
    /// none of them needs an instance of this outer class.
    /// </summary>
    class CGRandNumber
    {
        public CGRandNumber()
        {
             
        }

        #region 玩法種類類別

        /// <summary>
        /// (採用介面)請前往 CGRandNumberWanNiuPlay 申請新類別。
        /// </summary>
        public class CGRandNumberWanNiu : iPlayClass
        {
            #region 指定物件

            /// <summary>
            /// 指定一個物件。
            /// </summary>
            MainForm m_oMainFormObject;

            #endregion
            #region 建構子

            /// <summary>
            /// 建構子。
            /// </summary>
            /// <param name="p_oMainFormobject">指向MainForm的訊息。</param>
            public CGRandNumberWanNiu(MainForm p_oMainFormobject)
            {
                // Every later control lookup goes through this form reference, so it has to be set
                // before the event wiring below runs.
                m_oMainFormObject = p_oMainFormobject;
            
                // Controls.Find with true also searches nested containers. FirstOrDefault followed
                // by as yields null when no control has that name or the control has another type,
                // and the member access that follows would then throw.
                ComboBox cboPlayHeader_ = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayTypes_ = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayDenomination_ = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
                List<string> lstNumbers_ = new List<string>();

                // Removing the handler before adding it keeps this object's handler attached only
                // once. The removal matches only a delegate bound to this same instance, so it
                // does not detach handlers added by other layout objects.
                cboPlayTypes_.SelectedIndexChanged -= new EventHandler(cboPlayTypes_SelectedIndexChanged);
                cboPlayTypes_.SelectedIndexChanged += new EventHandler(cboPlayTypes_SelectedIndexChanged);
                // Choosing the first play type raises SelectedIndexChanged when the index actually
                // changes. That runs the handler just attached, which fills the denomination list
                // and in turn lays out the panel.
                cboPlayTypes_.SelectedIndex = 0;
            }

            #endregion

            #region 開獎金額

            /// <summary>
            /// 關閉所有點擊事件，並選擇開獎後隨機號碼的策略。
            /// </summary>
            public void PlayDenomination()
            {
                // The generate button is found by name, while btnSaveProgramSet is reached
                // directly as a member of the form.
                Button btnRefreshRandNumber_ = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as  Button;

                // The static strategy field is shared by every layout object. A default 庄对闲
                // strategy is created only when the field is still empty, so a strategy already
                // installed by StartLayout is kept as it is.
                if(MainForm.m_I_PlayGameStrategy == null)
                {
                    MainForm.m_I_PlayGameStrategy = new CGRandNumberWanNiuPlay(m_oMainFormObject);
                }
             
                // Attaches the current strategy's Execute to both buttons. StartLayout detaches
                // the previous strategy's handlers before calling this, so each layout change
                // leaves the buttons wired to the strategy that is current at that moment.
                btnRefreshRandNumber_.Click += new EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
                m_oMainFormObject.btnSaveProgramSet.Click += new EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
            }

            #endregion

            #region 區域

            /// <summary>
            /// 選擇玩法號碼策略。
            /// </summary>
            /// <param name="p_I_PlayStrategy">玩法策略。</param>
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                // Replacing the static field does not change any existing Click subscriptions.
                // Callers must detach the old Execute handlers before calling this, as StartLayout
                // does, or the old strategy stays wired to the buttons.
                MainForm.m_I_PlayGameStrategy = p_I_PlayStrategy;
            }

            /// <summary>
            /// cboPlayTypes_的監聽事件，當cboPlayTypes_選取的內容改變時會加以反應。
            /// </summary>
            /// <param name="sender">object的參數。</param>
            /// <param name="e">EventArgs的參數。</param>
            private void cboPlayTypes_SelectedIndexChanged(object sender, EventArgs e)
            {
                // The combo boxes are looked up again on every change and are not cached in
                // fields.
                ComboBox cboPlayHeader_ = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayTypes_ = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayDenomination_ = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
                List<string> lstNumbers_ = new List<string>();

                /*先跟cboPlayTypes_相綁定，以便玩法轉移時套用不同玩法的演算法*/
                int intIndex_ = 0;
                // Searches the menu entries in order and keeps the first one whose gtitle contains
                // the selected play-type text, ignoring case. When nothing matches, intIndex_
                // stays 0.
                for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Count; i++)
                {
                    // SelectedItem must not be null here; with nothing selected, the ToString call
                    // throws.
                    if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[i].data.gtitle.IndexOf(cboPlayTypes_.SelectedItem.ToString(), StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        intIndex_ = i;
                        break;
                    }
                }

                // For 庄对闲 the denomination list is this fixed set of three names, not the menu
                // data. All three fall into the same case in StartLayout.
                lstNumbers_.Add("庄对闲1");
                lstNumbers_.Add("庄对闲2");
                lstNumbers_.Add("庄对闲3");

                string[] nLstNumbers_ = lstNumbers_.ToArray();

                // Clearing the items sets SelectedIndex to -1. The assignment of 0 below is
                // therefore always a change, and it fires StartLayout.
                cboPlayDenomination_.Items.Clear();

                cboPlayDenomination_.Items.AddRange(nLstNumbers_);

                /*監聽事件(前置作業假如不使用此部分將發生位置跳掉的情況)*/
                cboPlayDenomination_.SelectedIndexChanged -= new EventHandler(StartLayout);
                // Re-adding after the removal keeps one StartLayout subscription from this object.
                // Without it, each play-type change would add another subscription, and one
                // denomination change would run the layout several times.
                cboPlayDenomination_.SelectedIndexChanged += new EventHandler(StartLayout);
                // Selecting the first of the three names runs StartLayout with this combo box as
                // the sender.
                cboPlayDenomination_.SelectedIndex = 0;
            }

            #endregion

            #region 靜態方法

            /// <summary>
            /// 開獎面額更改時，所呈現的車頭方法。
            /// </summary>
            /// <param name="sender">object的參數。</param>
            /// <param name="e">EventArgs的參數。</param>
            private void StartLayout(object sender, EventArgs e)
            {
                #region 指定工具

                // StartLayout is attached only to the denomination combo box's
                // SelectedIndexChanged, so the sender is that combo box and its SelectedItem is
                // read below.
                ComboBox cboSender_ = sender as ComboBox;
                Button btnRefreshRandNumber_ = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;

                #endregion

                #region 變數初始

                // The offset is only 8 pixels in this layout, against 30 in the three-row layouts.
                // It moves the labels, button and preview box; the two rows are spaced with a
                // literal 30 further down.
                int nintMoveY = 8;

                #endregion

                #region 移除先前動態事件
                // The old strategy's Execute is detached while the static field still points to
                // it. Once ChoiceStrategy replaces the field, that delegate could no longer be
                // matched for removal and would stay attached to both buttons.
                if (MainForm.m_I_PlayGameStrategy != null)
                {
                    btnRefreshRandNumber_.Click -= new EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
                    m_oMainFormObject.btnSaveProgramSet.Click -= new EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
                }

                #endregion

                #region 顯示亂數排列之工具(Layout)

                // A denomination name outside these cases skips the relayout and the strategy
                // swap. The steps after the switch still run, and PlayDenomination then
                // re-attaches the strategy that was already stored.
                switch (cboSender_.SelectedItem.ToString())
                {
                    case "庄对闲1":
                    case "庄对闲2":
                    case "庄对闲3":
                        // Two rows 30 pixels apart: the checkboxes go to y 30 and 60 at x 110.
                        ShowAndHideBar(30);
                        // With moveY 8, the count label moves to y 103 and the preview label to y
                        // 128.
                        ShowAndModifyLabel(nintMoveY);
                        // Puts the spinners at y 28 and 58, places the selection-count spinner at
                        // y 60 and caps it at 2.
                        ShowAndHideNumericUpDown(30);
                        // Installs a fresh strategy instance on every denomination change,
                        // replacing whatever was stored before.
                        ChoiceStrategy(new CGRandNumberWanNiuPlay(m_oMainFormObject));
                        break;
                }
                #endregion

                // With moveY 8, the button lands at (215, 123) and the preview box at (8, 153).
                MoveButton(nintMoveY);
                MoveRichtextBox(nintMoveY);
                // Resetting after the layout means ticks and spinner values left from a previous
                // play type are not carried into the next draw.
                ClearContent();
                // Must run after ChoiceStrategy so that the buttons get the new strategy's Execute
                // and not the old one.
                PlayDenomination();
                // The panel gets one fixed size whatever the number of rows.
                ChangePanelSize();

                // Removing and re-adding the save handler moves it to the end of the Click
                // invocation list. On a save click, the strategy's Execute added just above
                // therefore runs before btnSaveProgramSet_Click.
                m_oMainFormObject.btnSaveProgramSet.Click -= new EventHandler(m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click);
                m_oMainFormObject.btnSaveProgramSet.Click += new EventHandler(m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click);
                
            }

            /// <summary>
            /// 改變號碼面板大小。
            /// </summary>
            private void ChangePanelSize()
            {
                #region 指定工具
                Panel pnlBetNumber_ = m_oMainFormObject.Controls.Find("pnlBetNumber", true).FirstOrDefault() as Panel;
                #endregion 

                // All three layouts use the same fixed size of 298 by 403.
                pnlBetNumber_.Size = new Size(298, 403);
            }

            /// <summary>
            /// 顯示并协调好摆位置及内容。
            /// </summary>
            /// <param name="moveY">移动的高度。</param>
            private void ShowAndModifyLabel(int moveY)
            {
                // Hides labNumber and places the count and preview labels 25 pixels apart at x 8,
                // both shifted down by moveY.
                Label labNumber_ = m_oMainFormObject.Controls.Find("labNumber", true).FirstOrDefault() as Label;
                Label labNoteNumberCount_ = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                Label labPreviewNumber_ = m_oMainFormObject.Controls.Find("labPreviewNumber", true).FirstOrDefault() as Label;

                labNumber_.Visible = false;
                labNoteNumberCount_.Location = new Point(8, 95 + moveY);
                labPreviewNumber_.Location = new Point(8, 120 + moveY);

            }

            /// <summary>
            /// 用来切换长条号码区和手动号码区以较好的功能表现。
            /// </summary>
            /// <param name="moveY_">从顶端复制长条号码区的X和Y位移量。</param>
            private void ShowAndHideBar(int moveY_)
            {
                #region 長條

                // The select-all checkbox is made visible above the rows, and ClearContent later
                // unchecks it.
                CheckBox chkNumberAllSelect_ = m_oMainFormObject.Controls.Find("chkNumberAllSelect", true).FirstOrDefault() as CheckBox;
                chkNumberAllSelect_.Visible = true;

                /*成立赢三个长条*/
                for (int i = 0; i < 2; i++)
                {
                    /*用来判断控制项是何种功能*/
                    chkNumberAllSelect_ = m_oMainFormObject.Controls.Find("chkNumber" + i, true).FirstOrDefault() as CheckBox;

                    /*进行一般的判断*/
                    chkNumberAllSelect_.Location = new Point(110, 30 + moveY_ * i);
                    // The caption becomes part of each pick, because SaveCheckedState joins Text
                    // with the spinner value. Row 0 with value 2 yields 庄2.
                    switch (i)
                    {
                        case 0:
                            chkNumberAllSelect_.Text = "庄";
                            break;
                        case 1:
                            chkNumberAllSelect_.Text = "闲";
                            break;
                    }

                    chkNumberAllSelect_.Visible = true;
                }
                // Row 2 is hidden in this layout. The 庄对闲 strategy reads only rows 0 and 1, so row
                // 2's checked state has no effect here.
                chkNumberAllSelect_ = m_oMainFormObject.Controls.Find("chkNumber2", true).FirstOrDefault() as CheckBox;
                chkNumberAllSelect_.Visible = false;

                #endregion
            }

            /// <summary>
            /// 用于长条号码区和手动号码区进行赢三长条、赢三手动的配合调整设定。
            /// </summary>
            /// <param name="moveY_">向下移动的单位量。</param>
            private void ShowAndHideNumericUpDown(int moveY_)
            {
                #region 第一個長條

                NumericUpDown nudNumber_ = m_oMainFormObject.Controls.Find("nudNumber0", true).FirstOrDefault() as NumericUpDown;

                // The first spinner sits two pixels above its checkbox row, at y 28.
                nudNumber_.Location = new Point(160, 28);
                nudNumber_.Visible = true;
                #endregion

                #region 第二個長條

                nudNumber_ = m_oMainFormObject.Controls.Find("nudNumber1", true).FirstOrDefault() as NumericUpDown;

                // The second spinner goes to y 28 + moveY_, which is 58 with the 30 passed in.
                nudNumber_.Location = new Point(160, 28 + moveY_);
                nudNumber_.Visible = true;

                #endregion

                #region 第三個長條

                // The third spinner is hidden together with its row.
                nudNumber_ = m_oMainFormObject.Controls.Find("nudNumber2", true).FirstOrDefault() as NumericUpDown;
                nudNumber_.Visible = false;

                #endregion

                #region 選擇個數
                // Keeps the selection spinner's X position and moves it to y 60.
                nudNumber_ = m_oMainFormObject.Controls.Find("nudNumberSelect", true).FirstOrDefault() as NumericUpDown;
                nudNumber_.Location = new Point(nudNumber_.Location.X, 60);
                nudNumber_.Visible = true;
                // The maximum equals the two rows; the strategy separately rejects a value larger
                // than the number of rows actually ticked. Lowering Maximum below the current
                // Value also pulls Value down to it.
                nudNumber_.Maximum = 2;
                #endregion
            }

            /// <summary>
            /// 移动产生号码的按钮位置。
            /// </summary>
            /// <param name="moveY">向下移动的单位量。</param>
            private void MoveButton(int moveY)
            {
                /*取得产生号码按钮的控制项*/
                Button btnRefreshRandNumber_ = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;

                /*移到4个数长条的位置*/
                btnRefreshRandNumber_.Location = new Point(215, 115 + moveY);
            }

            /// <summary>
            /// 移动预览产生号码的方格位置。
            /// </summary>
            /// <param name="moveY">向下移动的单位量。</param>
            private void MoveRichtextBox(int moveY)
            {
                /*取得预览范围的控制项*/
                RichTextBox rtfPreviewNumber_ = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                /*移到4个数长条的位置*/
                rtfPreviewNumber_.Location = new Point(8, 145 + moveY);

            }

            /// <summary>
            /// 将号码面板清零。
            /// </summary>
            private void ClearContent()
            {
                // Resets the count label to 0 注 and empties the preview, the same state the
                // strategies show after a rejected draw.
                Label labNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                RichTextBox rtfPreviewNumber_ = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                labNoteNumberCount.Text = "0 注";
                rtfPreviewNumber_.Text = "";

                CheckBox chkNumberAllSelect_ = m_oMainFormObject.Controls.Find("chkNumberAllSelect", true).FirstOrDefault() as CheckBox;
                // The select-all box is unchecked together with the rows, so a new layout starts
                // with nothing ticked.
                chkNumberAllSelect_.Checked = false;

                NumericUpDown nudNumber_;

                /*清零长条号码区*/
                for (int i = 0; i < 2; i++)
                {
                    // Only rows 0 and 1 are reset, matching the two rows this layout shows.
                    chkNumberAllSelect_ = m_oMainFormObject.Controls.Find("chkNumber" + i, true).FirstOrDefault() as CheckBox;
                    nudNumber_ = m_oMainFormObject.Controls.Find("nudNumber" + i, true).FirstOrDefault() as NumericUpDown;

                    chkNumberAllSelect_.Checked = false;
                    // Each row spinner goes back to 2. A pick made right after a layout change
                    // therefore reads as the caption plus 2, for example 闲2.
                    nudNumber_.Value = 2;
                }
            }

            #endregion        
        }

        /// <summary>
        /// (採用介面)請前往 CGRandNumberRedBlackPlay 申請新類別。
        /// </summary>
        public class CGRandNumberRedBlack : iPlayClass
        {
            #region 指定物件

            /// <summary>
            /// 指定一個物件。
            /// </summary>
            MainForm m_oMainFormObject;

            #endregion
            #region 建構子

            /// <summary>
            /// 建構子。
            /// </summary>
            /// <param name="p_oMainFormobject">指向MainForm的訊息。</param>
            public CGRandNumberRedBlack(MainForm p_oMainFormobject)
            {
                {
                    // Performs the same wiring as the 庄对闲 layout, but first collects the
                    // app_methodname of each realdata item under the menu entry whose title
                    // contains the selected header text.
                    m_oMainFormObject = p_oMainFormobject;

                    // Only cboPlayHeader and cboPlayTypes are read in this constructor; the
                    // denomination combo box is filled by the play-type handler.
                    ComboBox cboPlayHeader_ = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                    ComboBox cboPlayTypes_ = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                    ComboBox cboPlayDenomination_ = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
                    List<string> lstNumbers_ = new List<string>();

                    /*关联对应的显示项并载入*/
                    for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata.Count; i++)
                    {
                        // List.Find runs on every pass, both in the loop bound and here. It
                        // returns null when no title contains the header text, and the .data
                        // access then throws, so cboPlayHeader must hold a header that appears in
                        // the menu titles.
                        lstNumbers_.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata[i].app_methodname);
                    }

                    string[] nLstNumbers_ = lstNumbers_.ToArray();
                    // As in the 庄对闲 layout, removing first keeps this object's handler attached
                    // only once.
                    cboPlayTypes_.SelectedIndexChanged -= new EventHandler(cboPlayTypes_SelectedIndexChanged);
                    cboPlayTypes_.SelectedIndexChanged += new EventHandler(cboPlayTypes_SelectedIndexChanged);
                    // Selecting index 0 runs the play-type handler when the index changes, which
                    // fills the denomination list from the menu data.
                    cboPlayTypes_.SelectedIndex = 0;
                }
            }

            #endregion

            #region 開獎金額

            /// <summary>
            /// 關閉所有點擊事件，並選擇開獎後隨機號碼的策略。
            /// </summary>
            public void PlayDenomination()
            {
                Button btnRefreshRandNumber_ = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;

                // The shared field defaults to a 红黑 strategy only when no layout has stored one
                // yet.
                if (MainForm.m_I_PlayGameStrategy == null)
                {
                    MainForm.m_I_PlayGameStrategy = new CGRandNumberRedBlackPlay(m_oMainFormObject);
                }

                
                // Click handlers run in subscription order. On the save button, this Execute comes
                // before btnSaveProgramSet_Click, which StartLayout re-adds afterwards.
                btnRefreshRandNumber_.Click += new EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
                m_oMainFormObject.btnSaveProgramSet.Click += new EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
            }

            #endregion

            #region 區域

            /// <summary>
            /// 選擇玩法號碼策略。
            /// </summary>
            /// <param name="p_I_PlayStrategy">玩法策略。</param>
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                // Only swaps the shared field; detaching the previous Execute handlers is left to
                // StartLayout.
                MainForm.m_I_PlayGameStrategy = p_I_PlayStrategy;
            }

            /// <summary>
            /// cboPlayTypes_的監聽事件，當cboPlayTypes_選取的內容改變時會加以反應。
            /// </summary>
            /// <param name="sender">object的參數。</param>
            /// <param name="e">EventArgs的參數。</param>
            private void cboPlayTypes_SelectedIndexChanged(object sender, EventArgs e)
            {
                // The header combo box is fetched but not read in this handler; only the play-type
                // and denomination boxes are used.
                ComboBox cboPlayHeader_ = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayTypes_ = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayDenomination_ = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
                List<string> lstNumbers_ = new List<string>();

                /*先跟cboPlayTypes_相綁定，以便玩法轉移時套用不同玩法的演算法*/
                int intIndex_ = 0;
                // Finds the first menu entry whose gtitle contains the selected play type,
                // ignoring case, and falls back to entry 0 when none matches.
                for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Count; i++)
                {
                    if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[i].data.gtitle.IndexOf(cboPlayTypes_.SelectedItem.ToString(), StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        intIndex_ = i;
                        break;
                    }
                }

                // Each realdata item becomes one denomination name. StartLayout applies this
                // layout only for names equal to 棋牌红黑 or 万人红黑大战.
                foreach (var every_ in BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[intIndex_].data.realdata)
                {
                    lstNumbers_.Add(every_.app_methodname);
                }

                string[] nLstNumbers_ = lstNumbers_.ToArray();

                // If the chosen entry has no realdata, the list stays empty, and setting
                // SelectedIndex to 0 below throws ArgumentOutOfRangeException.
                cboPlayDenomination_.Items.Clear();

                cboPlayDenomination_.Items.AddRange(nLstNumbers_);

                /*監聽事件(前置作業假如不使用此部分將發生位置跳掉的情況)*/
                cboPlayDenomination_.SelectedIndexChanged -= new EventHandler(StartLayout);
                // Keeps a single StartLayout subscription from this object across repeated
                // play-type changes.
                cboPlayDenomination_.SelectedIndexChanged += new EventHandler(StartLayout);
                // Clearing the items left the index at -1, so this selection always fires
                // StartLayout for the first name.
                cboPlayDenomination_.SelectedIndex = 0;
            }

            #endregion

            #region 靜態方法

            /// <summary>
            /// 開獎面額更改時，所呈現的車頭方法。
            /// </summary>
            /// <param name="sender">object的參數。</param>
            /// <param name="e">EventArgs的參數。</param>
            private void StartLayout(object sender, EventArgs e)
            {
                #region 指定工具

                // The sender is the denomination combo box, the only control that StartLayout is
                // attached to.
                ComboBox cboSender_ = sender as ComboBox;
                Button btnRefreshRandNumber_ = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;

                #endregion

                #region 變數初始

                // A 30-pixel offset. The rows sit at y 30, 60 and 90, the labels land at 125 and
                // 150, the button at 145 and the preview box at 175.
                int nintMoveY = 30;

                #endregion

                #region 移除先前動態事件
                // Detaches the outgoing strategy's Execute before ChoiceStrategy overwrites the
                // field, while the delegate can still be matched.
                if (MainForm.m_I_PlayGameStrategy != null)
                {
                    btnRefreshRandNumber_.Click -= new EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
                    m_oMainFormObject.btnSaveProgramSet.Click -= new EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
                }

                #endregion

                #region 顯示亂數排列之工具(Layout)

                // A name other than these two skips the layout and the strategy swap, and the
                // steps after the switch still run.
                switch (cboSender_.SelectedItem.ToString())
                {
                    case "棋牌红黑":
                    case "万人红黑大战":
                        // Three rows spaced by the same 30 pixels, captioned 黑, 红 and 幸.
                        ShowAndHideBar(nintMoveY);
                        ShowAndModifyLabel(nintMoveY);
                        // Shows all three row spinners and caps the selection count at 3.
                        ShowAndHideNumericUpDown(nintMoveY);
                        // Installs a fresh 红黑 strategy, replacing any strategy stored by this or
                        // another layout object.
                        ChoiceStrategy(new CGRandNumberRedBlackPlay(m_oMainFormObject));
                        break;
                }
                #endregion

                // Button at (215, 145) and preview box at (8, 175) for the 30-pixel offset.
                MoveButton(nintMoveY);
                MoveRichtextBox(nintMoveY);
                // Clears all three rows, including the third row that this layout shows.
                ClearContent();
                // Runs after ChoiceStrategy so that both buttons get the new strategy's Execute.
                PlayDenomination();
                ChangePanelSize();

                // Moves the save handler behind the freshly added Execute, so a save click draws
                // first and then saves.
                m_oMainFormObject.btnSaveProgramSet.Click -= new EventHandler(m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click);
                m_oMainFormObject.btnSaveProgramSet.Click += new EventHandler(m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click);

            }

            /// <summary>
            /// 改變號碼面板大小。
            /// </summary>
            private void ChangePanelSize()
            {
                #region 指定工具
                // Same fixed panel size as the other layouts.
                Panel pnlBetNumber_ = m_oMainFormObject.Controls.Find("pnlBetNumber", true).FirstOrDefault() as Panel;
                #endregion 

                pnlBetNumber_.Size = new Size(298, 403);
            }

            /// <summary>
            /// 顯示并协调好摆位置及内容。
            /// </summary>
            /// <param name="moveY">移动的高度。</param>
            private void ShowAndModifyLabel(int moveY)
            {
                // Hides labNumber and places the two labels 25 pixels apart, shifted by moveY.
                Label labNumber_ = m_oMainFormObject.Controls.Find("labNumber", true).FirstOrDefault() as Label;
                Label labNoteNumberCount_ = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                Label labPreviewNumber_ = m_oMainFormObject.Controls.Find("labPreviewNumber", true).FirstOrDefault() as Label;

                labNumber_.Visible = false;
                // With moveY 30, the count label is at y 125 and the preview label at y 150.
                labNoteNumberCount_.Location = new Point(8, 95 + moveY);
                labPreviewNumber_.Location = new Point(8, 120 + moveY);

            }

            /// <summary>
            /// 用来切换长条号码区和手动号码区以较好的功能表现。
            /// </summary>
            /// <param name="moveY_">从顶端复制长条号码区的X和Y位移量。</param>
            private void ShowAndHideBar(int moveY_)
            {
                #region 長條

                // Shows the select-all checkbox; it is reset in ClearContent.
                CheckBox chkNumberAllSelect_ = m_oMainFormObject.Controls.Find("chkNumberAllSelect", true).FirstOrDefault() as CheckBox;
                chkNumberAllSelect_.Visible = true;

                /*成立赢三个长条*/
                for (int i = 0; i < 3; i++)
                {
                    /*用来判断控制项是何种功能*/
                    chkNumberAllSelect_ = m_oMainFormObject.Controls.Find("chkNumber" + i, true).FirstOrDefault() as CheckBox;

                    /*进行一般的判断*/
                    chkNumberAllSelect_.Location = new Point(110, 30 + moveY_ * i);
                    // The captions are part of the picked strings. A ticked 幸 row with spinner
                    // value 2 contributes 幸2 to the draw.
                    switch (i)
                    {
                        case 0:
                            chkNumberAllSelect_.Text = "黑";
                            break;
                        case 1:
                            chkNumberAllSelect_.Text = "红";
                            break;
                        case 2:
                            chkNumberAllSelect_.Text = "幸";
                            break;
                    }

                    // All three rows are shown, unlike the 庄对闲 layout, which hides row 2.
                    chkNumberAllSelect_.Visible = true;
                }

                #endregion
            }

            /// <summary>
            /// 用于长条号码区和手动号码区进行赢三长条、赢三手动的配合调整设定。
            /// </summary>
            /// <param name="moveY_">向下移动的单位量。</param>
            private void ShowAndHideNumericUpDown(int moveY_)
            {
                #region 第一個長條

                // The first spinner sits at y 28, two pixels above its checkbox.
                NumericUpDown nudNumber_ = m_oMainFormObject.Controls.Find("nudNumber0", true).FirstOrDefault() as NumericUpDown;

                nudNumber_.Location = new Point(160, 28);
                nudNumber_.Visible = true;
                #endregion

                #region 第二個長條

                nudNumber_ = m_oMainFormObject.Controls.Find("nudNumber1", true).FirstOrDefault() as NumericUpDown;

                // The second spinner goes to y 58 with the 30 passed in.
                nudNumber_.Location = new Point(160, 28 + moveY_);
                nudNumber_.Visible = true;

                #endregion

                #region 第三個長條

                nudNumber_ = m_oMainFormObject.Controls.Find("nudNumber2", true).FirstOrDefault() as NumericUpDown;

                // The third spinner goes to y 28 + 2 × 30 = 88, level with the third row.
                nudNumber_.Location = new Point(160, 28 + moveY_ * 2);
                nudNumber_.Visible = true;

                #endregion

                #region 選擇個數
                // The selection spinner keeps its X position and moves to y 88.
                nudNumber_ = m_oMainFormObject.Controls.Find("nudNumberSelect", true).FirstOrDefault() as NumericUpDown;
                nudNumber_.Location = new Point(nudNumber_.Location.X, 88);
                nudNumber_.Visible = true;
                // The maximum of 3 equals the number of rows here. A value above the number of
                // ticked rows is still rejected by the strategy.
                nudNumber_.Maximum = 3;
                #endregion
            }

            /// <summary>
            /// 移动产生号码的按钮位置。
            /// </summary>
            /// <param name="moveY">向下移动的单位量。</param>
            private void MoveButton(int moveY)
            {
                /*取得产生号码按钮的控制项*/
                Button btnRefreshRandNumber_ = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;

                /*移到4个数长条的位置*/
                btnRefreshRandNumber_.Location = new Point(215, 115 + moveY);
            }

            /// <summary>
            /// 移动预览产生号码的方格位置。
            /// </summary>
            /// <param name="moveY">向下移动的单位量。</param>
            private void MoveRichtextBox(int moveY)
            {
                /*取得预览范围的控制项*/
                RichTextBox rtfPreviewNumber_ = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                /*移到4个数长条的位置*/
                rtfPreviewNumber_.Location = new Point(8, 145 + moveY);

            }

            /// <summary>
            /// 將號碼面板清零。
            /// </summary>
            private void ClearContent()
            {
                // Resets the count label and the preview, so no result from an earlier play type
                // stays visible.
                Label labNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                RichTextBox rtfPreviewNumber_ = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                labNoteNumberCount.Text = "0 注";
                rtfPreviewNumber_.Text = "";

                CheckBox chkNumberAllSelect_ = m_oMainFormObject.Controls.Find("chkNumberAllSelect", true).FirstOrDefault() as CheckBox;
                // Unchecks select-all together with the rows.
                chkNumberAllSelect_.Checked = false;

                NumericUpDown nudNumber_;

                /*清零长条号码区*/
                for (int i = 0; i < 3; i++)
                {
                    // Loops over all three rows here, matching the three rows shown in this
                    // layout.
                    chkNumberAllSelect_ = m_oMainFormObject.Controls.Find("chkNumber" + i, true).FirstOrDefault() as CheckBox;
                    nudNumber_ = m_oMainFormObject.Controls.Find("nudNumber" + i, true).FirstOrDefault() as NumericUpDown;

                    chkNumberAllSelect_.Checked = false;
                    // Every row spinner returns to 2, so picks read as caption plus 2 until the
                    // user changes a spinner.
                    nudNumber_.Value = 2;
                }
            }

            #endregion        
        }

        /// <summary>
        /// (採用介面)請前往 CGRandNumberLongHuDouPlay 申請新類別。
        /// </summary>
        public class CGRandNumberLongHuDou : iPlayClass
        {
            #region 指定物件

            /// <summary>
            /// 指定一個物件。
            /// </summary>
            MainForm m_oMainFormObject;

            #endregion
            #region 建構子

            /// <summary>
            /// 建構子。
            /// </summary>
            /// <param name="p_oMainFormobject">指向MainForm的訊息。</param>
            public CGRandNumberLongHuDou(MainForm p_oMainFormobject)
            {
                {
                    // Performs the same wiring as the 红黑 layout; the names collected here come
                    // from the menu entry whose title contains the selected header text.
                    m_oMainFormObject = p_oMainFormobject;

                    // Only the header and play-type combo boxes are read in this constructor.
                    ComboBox cboPlayHeader_ = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                    ComboBox cboPlayTypes_ = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                    ComboBox cboPlayDenomination_ = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
                    List<string> lstNumbers_ = new List<string>();

                    /*关联对应的显示项并载入*/
                    for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata.Count; i++)
                    {
                        // Find is repeated each pass and returns null when no title matches, which
                        // makes the .data access throw.
                        lstNumbers_.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata[i].app_methodname);
                    }

                    string[] nLstNumbers_ = lstNumbers_.ToArray();

                    // Removing first keeps this object's play-type handler attached only once.
                    cboPlayTypes_.SelectedIndexChanged -= new EventHandler(cboPlayTypes_SelectedIndexChanged);
                    cboPlayTypes_.SelectedIndexChanged += new EventHandler(cboPlayTypes_SelectedIndexChanged);
                    // Selecting index 0 triggers the play-type handler when the index changes,
                    // which fills the denomination list.
                    cboPlayTypes_.SelectedIndex = 0;
                }
            }

            #endregion

            #region 開獎金額

            /// <summary>
            /// 關閉所有點擊事件，並選擇開獎後隨機號碼的策略。
            /// </summary>
            public void PlayDenomination()
            {
                Button btnRefreshRandNumber_ = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;

                // The shared field defaults to a 龙虎斗 strategy only when it is still empty.
                if (MainForm.m_I_PlayGameStrategy == null)
                {
                    MainForm.m_I_PlayGameStrategy = new CGRandNumberLongHuDouPlay(m_oMainFormObject);
                }


                // The strategy's Execute joins both buttons' Click lists; StartLayout removes the
                // previous strategy's handlers before this is called.
                btnRefreshRandNumber_.Click += new EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
                m_oMainFormObject.btnSaveProgramSet.Click += new EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
            }

            #endregion

            #region 區域

            /// <summary>
            /// 選擇玩法號碼策略。
            /// </summary>
            /// <param name="p_I_PlayStrategy">玩法策略。</param>
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                // Swaps only the shared field; detaching the previous handlers is left to the
                // caller.
                MainForm.m_I_PlayGameStrategy = p_I_PlayStrategy;
            }

            /// <summary>
            /// cboPlayTypes_的監聽事件，當cboPlayTypes_選取的內容改變時會加以反應。
            /// </summary>
            /// <param name="sender">object的參數。</param>
            /// <param name="e">EventArgs的參數。</param>
            private void cboPlayTypes_SelectedIndexChanged(object sender, EventArgs e)
            {
                // The header combo box is fetched but only the play-type and denomination boxes
                // are used.
                ComboBox cboPlayHeader_ = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayTypes_ = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayDenomination_ = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
                List<string> lstNumbers_ = new List<string>();

                /*先跟cboPlayTypes_相綁定，以便玩法轉移時套用不同玩法的演算法*/
                int intIndex_ = 0;
                // Picks the first menu entry whose gtitle contains the selected play type,
                // ignoring case, with entry 0 as the fallback.
                for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Count; i++)
                {
                    if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[i].data.gtitle.IndexOf(cboPlayTypes_.SelectedItem.ToString(), StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        intIndex_ = i;
                        break;
                    }
                }

                // Each realdata item becomes one denomination. StartLayout applies this layout
                // only for the names 万人龙虎 and 龙虎斗.
                foreach (var every_ in BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[intIndex_].data.realdata)
                {
                    lstNumbers_.Add(every_.app_methodname);
                }

                string[] nLstNumbers_ = lstNumbers_.ToArray();

                // An empty realdata list leaves no items, and the SelectedIndex assignment below
                // then throws ArgumentOutOfRangeException.
                cboPlayDenomination_.Items.Clear();

                cboPlayDenomination_.Items.AddRange(nLstNumbers_);

                /*監聽事件(前置作業假如不使用此部分將發生位置跳掉的情況)*/
                cboPlayDenomination_.SelectedIndexChanged -= new EventHandler(StartLayout);
                // Keeps a single StartLayout subscription from this object however many times the
                // play type changes.
                cboPlayDenomination_.SelectedIndexChanged += new EventHandler(StartLayout);
                // After the clear left the index at -1, this selection always fires StartLayout.
                cboPlayDenomination_.SelectedIndex = 0;
            }

            #endregion

            #region 靜態方法

            /// <summary>
            /// 開獎面額更改時，所呈現的車頭方法。
            /// </summary>
            /// <param name="sender">object的參數。</param>
            /// <param name="e">EventArgs的參數。</param>
            private void StartLayout(object sender, EventArgs e)
            {
                #region 指定工具

                // The sender is the denomination combo box that raised SelectedIndexChanged.
                ComboBox cboSender_ = sender as ComboBox;
                Button btnRefreshRandNumber_ = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;

                #endregion

                #region 變數初始

                // The same 30-pixel offset as the 红黑 layout, giving the same label, button and
                // preview positions.
                int nintMoveY = 30;

                #endregion

                #region 移除先前動態事件
                // The old strategy's handlers are removed while the field still references it.
                if (MainForm.m_I_PlayGameStrategy != null)
                {
                    btnRefreshRandNumber_.Click -= new EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
                    m_oMainFormObject.btnSaveProgramSet.Click -= new EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
                }

                #endregion

                #region 顯示亂數排列之工具(Layout)

                // Names outside these two cases leave the layout and the strategy unchanged, while
                // the later steps still run.
                switch (cboSender_.SelectedItem.ToString())
                {
                    case "万人龙虎":
                    case "龙虎斗":
                        // Three rows at y 30, 60 and 90, captioned 龙, 虎 and 和.
                        ShowAndHideBar(nintMoveY);
                        ShowAndModifyLabel(nintMoveY);
                        ShowAndHideNumericUpDown(nintMoveY);
                        // A fresh 龙虎斗 strategy replaces whatever another layout stored in the
                        // shared field.
                        ChoiceStrategy(new CGRandNumberLongHuDouPlay(m_oMainFormObject));
                        break;
                }
                #endregion

                // Places the button at (215, 145) and the preview box at (8, 175).
                MoveButton(nintMoveY);
                MoveRichtextBox(nintMoveY);
                ClearContent();
                // Re-attaches Execute from the strategy just chosen.
                PlayDenomination();
                ChangePanelSize();

                // Moves the save handler after Execute in the invocation list, so a save click
                // draws before it saves.
                m_oMainFormObject.btnSaveProgramSet.Click -= new EventHandler(m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click);
                m_oMainFormObject.btnSaveProgramSet.Click += new EventHandler(m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click);

            }

            /// <summary>
            /// 改變號碼面板大小。
            /// </summary>
            private void ChangePanelSize()
            {
                #region 指定工具
                Panel pnlBetNumber_ = m_oMainFormObject.Controls.Find("pnlBetNumber", true).FirstOrDefault() as Panel;
                #endregion 

                // Same fixed panel size as the other two layouts.
                pnlBetNumber_.Size = new Size(298, 403);
            }

            /// <summary>
            /// 顯示并协调好摆位置及内容。
            /// </summary>
            /// <param name="moveY">移动的高度。</param>
            private void ShowAndModifyLabel(int moveY)
            {
                // Hides labNumber and repositions the two labels by moveY, as in the other
                // layouts.
                Label labNumber_ = m_oMainFormObject.Controls.Find("labNumber", true).FirstOrDefault() as Label;
                Label labNoteNumberCount_ = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                Label labPreviewNumber_ = m_oMainFormObject.Controls.Find("labPreviewNumber", true).FirstOrDefault() as Label;

                labNumber_.Visible = false;
                labNoteNumberCount_.Location = new Point(8, 95 + moveY);
                labPreviewNumber_.Location = new Point(8, 120 + moveY);

            }

            /// <summary>
            /// 用来切换长条号码区和手动号码区以较好的功能表现。
            /// </summary>
            /// <param name="moveY_">从顶端复制长条号码区的X和Y位移量。</param>
            private void ShowAndHideBar(int moveY_)
            {
                #region 長條

                // The select-all checkbox is shown above the rows.
                CheckBox chkNumberAllSelect_ = m_oMainFormObject.Controls.Find("chkNumberAllSelect", true).FirstOrDefault() as CheckBox;
                chkNumberAllSelect_.Visible = true;

                /*成立赢三个长条*/
                for (int i = 0; i < 3; i++)
                {
                    /*用来判断控制项是何种功能*/
                    chkNumberAllSelect_ = m_oMainFormObject.Controls.Find("chkNumber" + i, true).FirstOrDefault() as CheckBox;

                    /*进行一般的判断*/
                    chkNumberAllSelect_.Location = new Point(110, 30 + moveY_ * i);
                    // The captions 龙, 虎 and 和 become the text part of each pick, for example 龙2.
                    switch (i)
                    {
                        case 0:
                            chkNumberAllSelect_.Text = "龙";
                            break;
                        case 1:
                            chkNumberAllSelect_.Text = "虎";
                            break;
                        case 2:
                            chkNumberAllSelect_.Text = "和";
                            break;
                    }

                    // All three rows are made visible.
                    chkNumberAllSelect_.Visible = true;
                }

                #endregion
            }

            /// <summary>
            /// 用于长条号码区和手动号码区进行赢三长条、赢三手动的配合调整设定。
            /// </summary>
            /// <param name="moveY_">向下移动的单位量。</param>
            private void ShowAndHideNumericUpDown(int moveY_)
            {
                #region 第一個長條

                // The first spinner is at y 28.
                NumericUpDown nudNumber_ = m_oMainFormObject.Controls.Find("nudNumber0", true).FirstOrDefault() as NumericUpDown;

                nudNumber_.Location = new Point(160, 28);
                nudNumber_.Visible = true;
                #endregion

                #region 第二個長條

                nudNumber_ = m_oMainFormObject.Controls.Find("nudNumber1", true).FirstOrDefault() as NumericUpDown;

                // The second spinner is at y 58.
                nudNumber_.Location = new Point(160, 28 + moveY_);
                nudNumber_.Visible = true;

                #endregion

                #region 第三個長條

                nudNumber_ = m_oMainFormObject.Controls.Find("nudNumber2", true).FirstOrDefault() as NumericUpDown;

                // The third spinner is at y 88, level with the 和 row.
                nudNumber_.Location = new Point(160, 28 + moveY_ * 2);
                nudNumber_.Visible = true;

                #endregion

                #region 選擇個數
                // The selection spinner moves to y 88 and keeps its X position.
                nudNumber_ = m_oMainFormObject.Controls.Find("nudNumberSelect", true).FirstOrDefault() as NumericUpDown;
                nudNumber_.Location = new Point(nudNumber_.Location.X, 88);
                nudNumber_.Visible = true;
                // Capped at 3, the number of rows in this layout.
                nudNumber_.Maximum = 3;
                #endregion
            }

            /// <summary>
            /// 移动产生号码的按钮位置。
            /// </summary>
            /// <param name="moveY">向下移动的单位量。</param>
            private void MoveButton(int moveY)
            {
                /*取得产生号码按钮的控制项*/
                Button btnRefreshRandNumber_ = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;

                /*移到4个数长条的位置*/
                btnRefreshRandNumber_.Location = new Point(215, 115 + moveY);
            }

            /// <summary>
            /// 移动预览产生号码的方格位置。
            /// </summary>
            /// <param name="moveY">向下移动的单位量。</param>
            private void MoveRichtextBox(int moveY)
            {
                /*取得预览范围的控制项*/
                RichTextBox rtfPreviewNumber_ = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                /*移到4个数长条的位置*/
                rtfPreviewNumber_.Location = new Point(8, 145 + moveY);

            }

            /// <summary>
            /// 將號碼面板清零。
            /// </summary>
            private void ClearContent()
            {
                // Resets the count label and empties the preview box.
                Label labNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                RichTextBox rtfPreviewNumber_ = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                labNoteNumberCount.Text = "0 注";
                rtfPreviewNumber_.Text = "";

                CheckBox chkNumberAllSelect_ = m_oMainFormObject.Controls.Find("chkNumberAllSelect", true).FirstOrDefault() as CheckBox;
                // Unchecks select-all along with the row checkboxes.
                chkNumberAllSelect_.Checked = false;

                NumericUpDown nudNumber_;

                /*清零长条号码区*/
                for (int i = 0; i < 3; i++)
                {
                    // Clears all three rows of this layout.
                    chkNumberAllSelect_ = m_oMainFormObject.Controls.Find("chkNumber" + i, true).FirstOrDefault() as CheckBox;
                    nudNumber_ = m_oMainFormObject.Controls.Find("nudNumber" + i, true).FirstOrDefault() as NumericUpDown;

                    chkNumberAllSelect_.Checked = false;
                    // Row spinners return to 2.
                    nudNumber_.Value = 2;
                }
            }

            #endregion        
        }


        #endregion

        #region 號碼玩法類別

        /// <summary>
        /// 庄对闲玩法的號碼產生器。
        /// </summary>
        public class CGRandNumberWanNiuPlay : iPlayGameStrategy
        {
            #region 指定物件

            /// <summary>
            /// 指定一個物件。
            /// </summary>
            MainForm m_oMainFormObject;

            #endregion
            #region 建構子

            /// <summary>
            /// 建構子。
            /// </summary>
            /// <param name="p_oMainFormObject">指向MainForm的訊息。</param>
            public CGRandNumberWanNiuPlay(MainForm p_oMainFormObject)
            {
                // Holds the form only for control lookups; the strategy keeps no other state
                // between calls.
                m_oMainFormObject = p_oMainFormObject;
            }

            #endregion

            #region 執行

            /// <summary>
            /// 執行玩法號碼策略演算法。
            /// </summary>
            /// <param name="sender">object的參數。</param>
            /// <param name="e">EventArgs的參數。</param> 
            public void Execute(object sender, EventArgs e)
            {
                // Execute runs on both the generate and save clicks. It reads the ticked rows,
                // checks them against the selection spinner, draws that many picks and shows them;
                // on a failed check it clears the preview and raises an alert.
                List<string[]> nLnAstCheckedState = new List<string[]>();
                List<string[]> nLnAstRandNumber = new List<string[]>();

                /*取得先前勾選的資訊*/
                nLnAstCheckedState = SaveCheckedState();

                /*選取的情況下進行組合演算法*/
                if (CheckCheckBoxCount(nLnAstCheckedState))
                {
                    /*檢查有無包括了選取個數的情況*/
                    if (CheckSelectCount(nLnAstCheckedState))
                    {
                        /*從選取的情況下抽各自的選取號碼*/
                        nLnAstRandNumber = RandSelectNumber(nLnAstCheckedState);

                        /*利用選取的號碼進行組合*/
                        PlayCombinations(nLnAstRandNumber);
                    }
                    else
                    {

                        /*清除隨機跑出的號碼，以防他人以為注數已被更改並且無法因此判斷出正當的下注方式*/
                        ClearPreviewNumber();

                        /* 通知使用者，選取個數需小於等於勾選最少個*/
                        m_oMainFormObject.Alert("选取个数请勿大于勾选个数。");
                        // Returning here only ends Execute. On a save click,
                        // btnSaveProgramSet_Click is later in the invocation list and still runs
                        // after the alert.
                        return;
                    }
                }
                else
                {
                    /*清除隨機跑出的號碼，以防他人以為注數已被更改並且無法因此判斷出正當的下注方式*/
                    ClearPreviewNumber();

                    /* 通知使用者，請至少勾選一個號碼*/
                    m_oMainFormObject.Alert("0注，请至少勾选一个号码。");
                    // With nothing drawn, the count label reads 0 注, the same text ClearContent
                    // sets.
                    return;
                }
            }

            #endregion

            #region 計算號碼

            /// <summary>
            /// 保存購買之號碼。
            /// </summary>
            private List<string[]> SaveCheckedState()
            {
                // The result always holds one group, the ticked rows in row order, and later
                // methods index it as group 0.
                List<string[]> nLstAstRange_ = new List<string[]>();                                   /*補強二微元陣列的角色*/
                List<string> nLstNeonNumber_ = new List<string>();                                     /*將目前的數值塞入微元陣列內*/

                NumericUpDown nudNumber_;
                CheckBox chkNumber_;

                // Only rows 0 and 1 are read, matching the two rows the 庄对闲 layout shows.
                for (int i = 0; i < 2; i++)
                {
                    chkNumber_ = m_oMainFormObject.Controls.Find("chkNumber" + i, true).FirstOrDefault() as CheckBox;
                    nudNumber_ = m_oMainFormObject.Controls.Find("nudNumber" + i.ToString(), true).FirstOrDefault() as NumericUpDown;


                    if (chkNumber_.Checked)
                    {
                        // A pick is the caption plus the spinner value. 庄 ticked with value 2
                        // gives 庄2, so picks stay distinct because the captions differ.
                        nLstNeonNumber_.Add(chkNumber_.Text.ToString() + nudNumber_.Value.ToString());
                    }
                }


                /*暫時存取到最大個數*/
                nLstAstRange_.Add(nLstNeonNumber_.ToArray());
                // ToArray copied the strings first, so clearing the working list does not empty
                // the stored group.
                nLstNeonNumber_.Clear();


                return nLstAstRange_;
            }

            /// <summary>
            /// 檢查使否超過了合法購買的最低個數。
            /// </summary>
            /// <param name="p_nLnAstCheckedState">巢狀陣列，依序為賢二大小單雙的選擇結果。</param>
            private bool CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
            {
                // The rule is that each group must contain at least the selection spinner's
                // Minimum. For example, with a Minimum of 1, ticking nothing fails and leads to
                // the at-least-one alert.
                NumericUpDown nudNumber_ = m_oMainFormObject.Controls.Find("nudNumberSelect", true).FirstOrDefault() as NumericUpDown;

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    if (p_nLnAstCheckedState[i].Length < nudNumber_.Minimum)
                    {
                        return false;
                    }
                }

                return true;
            }

            /// <summary>
            /// 看有無包括在選擇個數的情況。
            /// </summary>
            /// <param name="p_nLnAstCheckedState">巢狀陣列，依序為賢二大小單雙的選擇結果。</param>
            private bool CheckSelectCount(List<string[]> p_nLnAstCheckedState)
            {
                NumericUpDown nudNumberSelect_ = m_oMainFormObject.Controls.Find("nudNumberSelect", true).FirstOrDefault() as NumericUpDown;

                // Rejects asking for more picks than rows ticked. For example, a selection of 2
                // with only 闲 ticked returns false.
                if (nudNumberSelect_.Value > p_nLnAstCheckedState[0].Length)
                {
                    return false;
                }

                return true;
            }

            /// <summary>
            /// 隨機抽選出開獎號碼。
            /// </summary>
            /// <param name="p_nLnAstCheckedState">二微元陣列，依位數區分開獎個位數號碼。</param>
            private List<string[]> RandSelectNumber(List<string[]> p_nLnAstCheckedState)
            {
                // Returns one array of drawn picks per input group, which is a single array for
                // this strategy.
                List<string[]> nLnAstRandNumber_ = new List<string[]>();  /*補強三微元陣列的角色*/

                // Seeding from a new Guid's hash gives each call its own seed. The parameterless
                // Random constructor on .NET Framework seeds from the clock, so instances created
                // close together can repeat the same sequence.
                Random random = new Random(Guid.NewGuid().GetHashCode());
                // The list holds one spinner, matching the single group that SaveCheckedState
                // returns.
                List<NumericUpDown> nLstAstNudNumberCounts_ = new List<NumericUpDown>();
                List<string> nLstTmpRandnubmer_ = new List<string>();

                int tmpRandom_cache = 0;

                /*先取得長條的選擇個數物件*/
                nLstAstNudNumberCounts_.Add(m_oMainFormObject.Controls.Find("nudNumberSelect", true).FirstOrDefault() as NumericUpDown);


                // Draws nudNumberSelect.Value picks without repeats. CheckSelectCount has already
                // ensured the group holds at least that many.
                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    /*選擇個數*/
                    for (int j = 0; j < nLstAstNudNumberCounts_[i].Value; j++)
                    {
                        // Next returns an index from 0 up to the current length minus 1. For 3
                        // picks and a selection of 2, the draws use Next(0, 3) and then Next(0,
                        // 2).
                        tmpRandom_cache = random.Next(0, p_nLnAstCheckedState[i].Length);
                        nLstTmpRandnubmer_.Add(p_nLnAstCheckedState[i][tmpRandom_cache]);
                        // Removes the drawn pick by value so it cannot be drawn again. ToArray
                        // runs the filter immediately, while j still indexes the pick just added,
                        // and unique captions mean exactly one entry is removed.
                        p_nLnAstCheckedState[i] = p_nLnAstCheckedState[i].Where((val) => val != nLstTmpRandnubmer_[j]).ToArray();
                    }


                    // Stores this group's picks in draw order, then clears the temporary list for
                    // the next group.
                    nLnAstRandNumber_.Add(nLstTmpRandnubmer_.ToArray());
                    nLstTmpRandnubmer_.Clear();
                }

                return nLnAstRandNumber_;
            }

            /// <summary>
            /// 計算組合注數並且展示出來。
            /// </summary>
            /// <param name="p_nLstCombinations">補強三微元陣列的角色</param>
            private void CountNoteAmount(List<string> p_nLstCombinations)
            {
                NumericUpDown nudNumberSelect_ = m_oMainFormObject.Controls.Find("nudNumberSelect", true).FirstOrDefault() as NumericUpDown;
                Label labNoteNumberCount_ = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;

                // The label shows the selection spinner's value followed by 注, for example 2 注.
                labNoteNumberCount_.Text = nudNumberSelect_.Value.ToString() + " 注";
            }

            /// <summary>
            /// 進行窮舉法，將所有組合算出來。
            /// </summary>
            /// <param name="p_nLnAstRandNumber">巢狀陣列，依序為賢二大小單雙的選擇結果。</param>
            private void PlayCombinations(List<string[]> p_nLnAstRandNumber)
            {
                // Builds each entry from picks at k increasing indices, k being the selection
                // count, advancing the indices in lexicographic order until all index sets have
                // been produced.
                List<string> nLstCombinations_ = new List<string>();  /*補強三微元陣列的角色，這包括了注數的方格*/
                List<string[]> nLnAstCombinations_ = new List<string[]>();


                NumericUpDown nudNumberSelect_ = m_oMainFormObject.Controls.Find("nudNumberSelect", true).FirstOrDefault() as NumericUpDown;
                // This is the number of picks per entry, read again from the spinner rather than
                // from the drawn array.
                int intNumberDigit = Convert.ToInt32(nudNumberSelect_.Value);                  /*假如選擇個數是5則代表你要玩五星的玩法*/

                // This is the number of items to choose from. It equals the selection count,
                // because RandSelectNumber drew exactly that many.
                int intCheckedState = p_nLnAstRandNumber[0].Length;                                  /*設定最大值條件範圍*/
                int[] arrCheckedStates = new int[intNumberDigit];                              /*紀錄目前變動的號碼下標*/
                // The index that is advanced first is the last index position.
                int intPointer = intNumberDigit - 1;                                            /*為了使在演算法切換號碼下標時進行演算，並找出紀錄陣列的最上限*/
                string pallets_ = "";

                /*配置號碼初始化*/
                for (int i = 0; i < intNumberDigit; i++)
                {
                    // Starts with the lowest index set. For k = 2 this is 0, 1.
                    arrCheckedStates[i] = i;
                }

                // Each pass emits one entry and then moves to the next index set. With n = 3 and k
                // = 2, the sets are {0,1}, {0,2} and {1,2}, and then the loop stops.
                while (true)
                {
                    /*臨時容器的容量要配合號碼出爐而時時更新*/
                    List<string> tmpNineToFive = new List<string>();                                    /*副注數的暫存方格*/

                    /*取得個數之內號碼集合*/
                    for (int i = 0; i < intNumberDigit; i++)
                    {
                        // Concatenates the picks at the current indices.
                        pallets_ += p_nLnAstRandNumber[0][arrCheckedStates[i]];  /*臨時層次的號碼集合容器*/
                        if (i < intNumberDigit - 1)
                        {
                            // Picks within one entry are separated by newlines too, so in the
                            // preview box every pick takes its own line.
                            pallets_ += "\n"; /*如要調原本的開獎運算格式則將程式碼改為","*/
                        }
                    }

                    /*放入容器*/
                    nLstCombinations_.Add(pallets_);

                    pallets_ = "";

                    // The last index can still grow while it is below n − 1.
                    if (arrCheckedStates[intPointer] < intCheckedState - 1)
                    {
                        ++arrCheckedStates[intPointer];
                    }
                    else
                    {
                        // Walks left past positions that are packed right behind their neighbour,
                        // to find one that can still be raised.
                        int i = intPointer;

                        while (i > 0 && arrCheckedStates[i - 1] == arrCheckedStates[i] - 1)
                        {
                            --i;
                        }

                        // Every position is packed at the top, so the last index set has been
                        // emitted. With n equal to k, as here, this happens after the first entry.
                        // For example, drawing 闲2 then 庄2 ends with the single entry 闲2, a
                        // newline, and 庄2.
                        if (i == 0)
                        {
                            break;
                        }

                        // Raises the free position and resets everything to its right to
                        // consecutive values. For example, n = 4 and k = 2 goes from 0, 3 to 1, 2.
                        ++arrCheckedStates[i - 1];

                        for (int j = i; j < intNumberDigit; j++)
                        {
                            arrCheckedStates[j] = arrCheckedStates[j - 1] + 1;
                        }
                    }
                }

                // The count label is updated before the preview text is written.
                CountNoteAmount(nLstCombinations_);              /*展示組數於注數方格*/
                DisplayPreviewNumber(nLstCombinations_);         /*展示組合號碼出來*/
            }

            /// <summary>
            /// 將產生的號碼展示出來
            /// </summary>
            /// <param name="p_nLstCombinations">展示出所有注數</param>
            private void DisplayPreviewNumber(List<string> p_nLstCombinations)
            {
                #region 指定工具
                RichTextBox rtfPreviewNumber_ = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                #endregion

                // Empties the box so each Execute shows only the latest draw.
                rtfPreviewNumber_.Text = "";

                for (int i = 0; i < p_nLstCombinations.Count; i++)
                {
                    // Each += rebuilds the whole Text of the control. Entries are joined with
                    // newlines and no newline follows the last one.
                    rtfPreviewNumber_.Text += p_nLstCombinations[i];

                    if (i < p_nLstCombinations.Count - 1)
                    {
                        rtfPreviewNumber_.Text += "\n";
                    }
                }
            }

            /// <summary>
            /// 把預覽號碼區塊歸零。
            /// </summary>
            private void ClearPreviewNumber()
            {
                #region 指定工具

                // Brings the count label and preview box back to the empty state used when a check
                // fails.
                Label labNoteNumberCount_ = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                RichTextBox rtfPreviewNumber_ = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                #endregion

                labNoteNumberCount_.Text = "0 注";
                rtfPreviewNumber_.Text = "";

            }

            #endregion
        }

        /// <summary>
        /// 红黑玩法的号码产生器。
        /// </summary>
        public class CGRandNumberRedBlackPlay : iPlayGameStrategy
        {
            #region 指定物件

            /// <summary>
            /// 指定一個物件。
            /// </summary>
            MainForm m_oMainFormObject;

            #endregion
            #region 建構子

            /// <summary>
            /// 建構子。
            /// </summary>
            /// <param name="p_oMainFormObject">指向MainForm的訊息。</param>
            public CGRandNumberRedBlackPlay(MainForm p_oMainFormObject)
            {
                // Like the 庄对闲 strategy, this keeps only the form reference.
                m_oMainFormObject = p_oMainFormObject;
            }

            #endregion

            #region 執行

            /// <summary>
            /// 執行玩法號碼策略演算法。
            /// </summary>
            /// <param name="sender">object的參數。</param>
            /// <param name="e">EventArgs的參數。</param> 
            public void Execute(object sender, EventArgs e)
            {
                // Runs the same validate, draw and display sequence as the 庄对闲 strategy, but over
                // three rows.
                List<string[]> nLnAstCheckedState = new List<string[]>();
                List<string[]> nLnAstRandNumber = new List<string[]>();

                /*取得先前勾選的資訊*/
                nLnAstCheckedState = SaveCheckedState();

                /*選取的情況下進行組合演算法*/
                if (CheckCheckBoxCount(nLnAstCheckedState))
                {
                    /*檢查有無包括了選取個數的情況*/
                    if (CheckSelectCount(nLnAstCheckedState))
                    {
                        /*從選取的情況下抽各自的選取號碼*/
                        nLnAstRandNumber = RandSelectNumber(nLnAstCheckedState);

                        /*利用選取的號碼進行組合*/
                        PlayCombinations(nLnAstRandNumber);
                    }
                    else
                    {

                        /*清除隨機跑出的號碼，以防他人以為注數已被更改並且無法因此判斷出正當的下注方式*/
                        ClearPreviewNumber();

                        /* 通知使用者，選取個數需小於等於勾選最少個*/
                        m_oMainFormObject.Alert("选取个数请勿大于勾选个数。");
                        // Returning does not cancel other Click handlers; on a save click the save
                        // handler still runs.
                        return;
                    }
                }
                else
                {
                    /*清除隨機跑出的號碼，以防他人以為注數已被更改並且無法因此判斷出正當的下注方式*/
                    ClearPreviewNumber();

                    /* 通知使用者，請至少勾選一個號碼*/
                    m_oMainFormObject.Alert("0注，请至少勾选一个号码。");
                    // After clearing, the label reads 0 注 and the preview box is empty.
                    return;
                }
            }

            #endregion

            #region 計算號碼

            /// <summary>
            /// 保存購買之號碼。
            /// </summary>
            private List<string[]> SaveCheckedState()
            {
                // Produces one group of ticked rows, which later steps read as index 0.
                List<string[]> nLstAstRange_ = new List<string[]>();                                   /*補強二微元陣列的角色*/
                List<string> nLstNeonNumber_ = new List<string>();                                     /*將目前的數值塞入微元陣列內*/

                NumericUpDown nudNumber_;
                CheckBox chkNumber_;

                // Reads all three rows: 黑, 红 and 幸.
                for (int i = 0; i < 3; i++)
                {
                    chkNumber_ = m_oMainFormObject.Controls.Find("chkNumber" + i, true).FirstOrDefault() as CheckBox;
                    nudNumber_ = m_oMainFormObject.Controls.Find("nudNumber" + i.ToString(), true).FirstOrDefault() as NumericUpDown;

                    if (chkNumber_.Checked)
                    {
                        // Caption plus spinner value. 红 with value 2 becomes 红2, and the differing
                        // captions keep the strings unique.
                        nLstNeonNumber_.Add(chkNumber_.Text.ToString() + nudNumber_.Value.ToString());
                    }

                }

                /*暫時存取到最大個數*/
                nLstAstRange_.Add(nLstNeonNumber_.ToArray());
                // The group has already been copied by ToArray, so clearing is harmless.
                nLstNeonNumber_.Clear();

                return nLstAstRange_;
            }

            /// <summary>
            /// 檢查使否超過了合法購買的最低個數。
            /// </summary>
            /// <param name="p_nLnAstCheckedState">巢狀陣列，依序為賢二大小單雙的選擇結果。</param>
            private bool CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
            {
                // The group must hold at least the spinner's Minimum number of picks to pass.
                NumericUpDown nudNumber_ = m_oMainFormObject.Controls.Find("nudNumberSelect", true).FirstOrDefault() as NumericUpDown;

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    if (p_nLnAstCheckedState[i].Length < nudNumber_.Minimum)
                    {
                        return false;
                    }
                }

                return true;
            }

            /// <summary>
            /// 看有無包括在選擇個數的情況。
            /// </summary>
            /// <param name="p_nLnAstCheckedState">巢狀陣列，依序為賢二大小單雙的選擇結果。</param>
            private bool CheckSelectCount(List<string[]> p_nLnAstCheckedState)
            {
                NumericUpDown nudNumberSelect_ = m_oMainFormObject.Controls.Find("nudNumberSelect", true).FirstOrDefault() as NumericUpDown;

                // Fails when more picks are requested than rows ticked. For example, a selection
                // of 3 with 黑 and 红 ticked fails.
                if (nudNumberSelect_.Value > p_nLnAstCheckedState[0].Length)
                {
                    return false;
                }

                return true;
            }

            /// <summary>
            /// 隨機抽選出開獎號碼。
            /// </summary>
            /// <param name="p_nLnAstCheckedState">二微元陣列，依位數區分開獎個位數號碼。</param>
            private List<string[]> RandSelectNumber(List<string[]> p_nLnAstCheckedState)
            {
                List<string[]> nLnAstRandNumber_ = new List<string[]>();  /*補強三微元陣列的角色*/

                // Seeded from a fresh Guid hash, so separate calls do not share a clock-based
                // seed.
                Random random = new Random(Guid.NewGuid().GetHashCode());
                List<NumericUpDown> nLstAstNudNumberCounts_ = new List<NumericUpDown>();
                List<string> nLstTmpRandnubmer_ = new List<string>();

                int tmpRandom_cache = 0;

                /*先取得長條的選擇個數物件*/
                nLstAstNudNumberCounts_.Add(m_oMainFormObject.Controls.Find("nudNumberSelect", true).FirstOrDefault() as NumericUpDown);


                // One spinner is used for the one group SaveCheckedState returns.
                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    /*選擇個數*/
                    for (int j = 0; j < nLstAstNudNumberCounts_[i].Value; j++)
                    {
                        // For three ticked rows and a selection of 3, the draws use Next(0, 3),
                        // then Next(0, 2), then Next(0, 1).
                        tmpRandom_cache = random.Next(0, p_nLnAstCheckedState[i].Length);
                        nLstTmpRandnubmer_.Add(p_nLnAstCheckedState[i][tmpRandom_cache]);
                        // The filter runs immediately through ToArray and drops the drawn string,
                        // so the next draw chooses only from the rest.
                        p_nLnAstCheckedState[i] = p_nLnAstCheckedState[i].Where((val) => val != nLstTmpRandnubmer_[j]).ToArray();
                    }


                    // Keeps the picks in draw order and resets the temporary list.
                    nLnAstRandNumber_.Add(nLstTmpRandnubmer_.ToArray());
                    nLstTmpRandnubmer_.Clear();
                }

                return nLnAstRandNumber_;
            }

            /// <summary>
            /// 計算組合注數並且展示出來。
            /// </summary>
            /// <param name="p_nLstCombinations">補強三微元陣列的角色</param>
            private void CountNoteAmount(List<string> p_nLstCombinations)
            {
                NumericUpDown nudNumberSelect_ = m_oMainFormObject.Controls.Find("nudNumberSelect", true).FirstOrDefault() as NumericUpDown;
                Label labNoteNumberCount_ = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;

                // Shows the selection spinner's value with 注, for example 3 注.
                labNoteNumberCount_.Text = nudNumberSelect_.Value.ToString() + " 注";
            }

            /// <summary>
            /// 進行窮舉法，將所有組合算出來。
            /// </summary>
            /// <param name="p_nLnAstRandNumber">巢狀陣列，依序為賢二大小單雙的選擇結果。</param>
            private void PlayCombinations(List<string[]> p_nLnAstRandNumber)
            {
                List<string> nLstCombinations_ = new List<string>();  /*補強三微元陣列的角色，這包括了注數的方格*/
                List<string[]> nLnAstCombinations_ = new List<string[]>();


                NumericUpDown nudNumberSelect_ = m_oMainFormObject.Controls.Find("nudNumberSelect", true).FirstOrDefault() as NumericUpDown;
                // The number of picks per entry, taken from the selection spinner.
                int intNumberDigit = Convert.ToInt32(nudNumberSelect_.Value);                  /*假如選擇個數是5則代表你要玩五星的玩法*/

                // The number of drawn picks, which equals the selection count after a successful
                // draw.
                int intCheckedState = p_nLnAstRandNumber[0].Length;                                  /*設定最大值條件範圍*/
                int[] arrCheckedStates = new int[intNumberDigit];                              /*紀錄目前變動的號碼下標*/
                int intPointer = intNumberDigit - 1;                                            /*為了使在演算法切換號碼下標時進行演算，並找出紀錄陣列的最上限*/
                string pallets_ = "";

                /*配置號碼初始化*/
                for (int i = 0; i < intNumberDigit; i++)
                {
                    // Starts from indices 0 to k − 1.
                    arrCheckedStates[i] = i;
                }

                // Enumerates index sets in lexicographic order. Because n equals k here, the first
                // pass emits all drawn picks and the second check ends the loop.
                while (true)
                {
                    /*臨時容器的容量要配合號碼出爐而時時更新*/
                    List<string> tmpNineToFive = new List<string>();                                    /*副注數的暫存方格*/

                    /*取得個數之內號碼集合*/
                    for (int i = 0; i < intNumberDigit; i++)
                    {
                        // Appends the pick at each current index, with newlines between picks.
                        pallets_ += p_nLnAstRandNumber[0][arrCheckedStates[i]];  /*臨時層次的號碼集合容器*/
                        if (i < intNumberDigit - 1)
                        {
                            pallets_ += "\n"; /*如要調原本的開獎運算格式則將程式碼改為","*/
                        }
                    }

                    /*放入容器*/
                    nLstCombinations_.Add(pallets_);

                    pallets_ = "";

                    // The last index advances while it is below n − 1.
                    if (arrCheckedStates[intPointer] < intCheckedState - 1)
                    {
                        ++arrCheckedStates[intPointer];
                    }
                    else
                    {
                        int i = intPointer;

                        // Finds the rightmost position that is not packed against its right-hand
                        // neighbour.
                        while (i > 0 && arrCheckedStates[i - 1] == arrCheckedStates[i] - 1)
                        {
                            --i;
                        }

                        // All positions are packed at the top, so enumeration is complete.
                        if (i == 0)
                        {
                            break;
                        }

                        // Raises the free position and repacks the positions to its right
                        // consecutively after it.
                        ++arrCheckedStates[i - 1];

                        for (int j = i; j < intNumberDigit; j++)
                        {
                            arrCheckedStates[j] = arrCheckedStates[j - 1] + 1;
                        }
                    }
                }

                // Writes the count label first and then the preview text.
                CountNoteAmount(nLstCombinations_);              /*展示組數於注數方格*/
                DisplayPreviewNumber(nLstCombinations_);         /*展示組合號碼出來*/
            }

            /// <summary>
            /// 將產生的號碼展示出來
            /// </summary>
            /// <param name="p_nLstCombinations">展示出所有注數</param>
            private void DisplayPreviewNumber(List<string> p_nLstCombinations)
            {
                #region 指定工具
                RichTextBox rtfPreviewNumber_ = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                #endregion

                // Clears the box so old draws do not stay visible.
                rtfPreviewNumber_.Text = "";

                for (int i = 0; i < p_nLstCombinations.Count; i++)
                {
                    // Entries are separated by newlines, with none after the last.
                    rtfPreviewNumber_.Text += p_nLstCombinations[i];

                    if (i < p_nLstCombinations.Count - 1)
                    {
                        rtfPreviewNumber_.Text += "\n";
                    }
                }
            }

            /// <summary>
            /// 把預覽號碼區塊歸零。
            /// </summary>
            private void ClearPreviewNumber()
            {
                #region 指定工具

                // Resets the count label and preview to their empty state.
                Label labNoteNumberCount_ = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                RichTextBox rtfPreviewNumber_ = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                #endregion

                labNoteNumberCount_.Text = "0 注";
                rtfPreviewNumber_.Text = "";

            }

            #endregion
        }

        /// <summary>
        /// 龙虎斗玩法的号码产生器。
        /// </summary>
        public class CGRandNumberLongHuDouPlay : iPlayGameStrategy
        {
            #region 指定物件

            /// <summary>
            /// 指定一個物件。
            /// </summary>
            MainForm m_oMainFormObject;

            #endregion
            #region 建構子

            /// <summary>
            /// 建構子。
            /// </summary>
            /// <param name="p_oMainFormObject">指向MainForm的訊息。</param>
            public CGRandNumberLongHuDouPlay(MainForm p_oMainFormObject)
            {
                // Keeps only the form reference, which is used for every control lookup.
                m_oMainFormObject = p_oMainFormObject;
            }

            #endregion

            #region 執行

            /// <summary>
            /// 執行玩法號碼策略演算法。
            /// </summary>
            /// <param name="sender">object的參數。</param>
            /// <param name="e">EventArgs的參數。</param> 
            public void Execute(object sender, EventArgs e)
            {
                // Runs the same sequence as the other strategies over the 龙, 虎 and 和 rows.
                List<string[]> nLnAstCheckedState = new List<string[]>();
                List<string[]> nLnAstRandNumber = new List<string[]>();

                /*取得先前勾選的資訊*/
                nLnAstCheckedState = SaveCheckedState();

                /*選取的情況下進行組合演算法*/
                if (CheckCheckBoxCount(nLnAstCheckedState))
                {
                    /*檢查有無包括了選取個數的情況*/
                    if (CheckSelectCount(nLnAstCheckedState))
                    {
                        /*從選取的情況下抽各自的選取號碼*/
                        nLnAstRandNumber = RandSelectNumber(nLnAstCheckedState);

                        /*利用選取的號碼進行組合*/
                        PlayCombinations(nLnAstRandNumber);
                    }
                    else
                    {

                        /*清除隨機跑出的號碼，以防他人以為注數已被更改並且無法因此判斷出正當的下注方式*/
                        ClearPreviewNumber();

                        /* 通知使用者，選取個數需小於等於勾選最少個*/
                        m_oMainFormObject.Alert("选取个数请勿大于勾选个数。");
                        // Ends Execute only; any later Click handlers still run.
                        return;
                    }
                }
                else
                {
                    /*清除隨機跑出的號碼，以防他人以為注數已被更改並且無法因此判斷出正當的下注方式*/
                    ClearPreviewNumber();

                    /* 通知使用者，請至少勾選一個號碼*/
                    m_oMainFormObject.Alert("0注，请至少勾选一个号码。");
                    // Leaves the 0 注 state in place after the alert.
                    return;
                }
            }

            #endregion

            #region 計算號碼

            /// <summary>
            /// 保存購買之號碼。
            /// </summary>
            private List<string[]> SaveCheckedState()
            {
                // Collects the ticked rows into a single group.
                List<string[]> nLstAstRange_ = new List<string[]>();                                   /*補強二微元陣列的角色*/
                List<string> nLstNeonNumber_ = new List<string>();                                     /*將目前的數值塞入微元陣列內*/

                NumericUpDown nudNumber_;
                CheckBox chkNumber_;

                // Reads rows 0 to 2, the three rows the 龙虎斗 layout shows.
                for (int i = 0; i < 3; i++)
                {
                    chkNumber_ = m_oMainFormObject.Controls.Find("chkNumber" + i, true).FirstOrDefault() as CheckBox;
                    nudNumber_ = m_oMainFormObject.Controls.Find("nudNumber" + i.ToString(), true).FirstOrDefault() as NumericUpDown;

                    if (chkNumber_.Checked)
                    {
                        // 和 ticked with value 2 gives 和2; the captions keep every string unique.
                        nLstNeonNumber_.Add(chkNumber_.Text.ToString() + nudNumber_.Value.ToString());
                    }

                }

                /*暫時存取到最大個數*/
                nLstAstRange_.Add(nLstNeonNumber_.ToArray());
                // The copy made by ToArray is unaffected by this clear.
                nLstNeonNumber_.Clear();

                return nLstAstRange_;
            }

            /// <summary>
            /// 檢查使否超過了合法購買的最低個數。
            /// </summary>
            /// <param name="p_nLnAstCheckedState">巢狀陣列，依序為賢二大小單雙的選擇結果。</param>
            private bool CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
            {
                // Each group must reach the spinner's Minimum length.
                NumericUpDown nudNumber_ = m_oMainFormObject.Controls.Find("nudNumberSelect", true).FirstOrDefault() as NumericUpDown;

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    if (p_nLnAstCheckedState[i].Length < nudNumber_.Minimum)
                    {
                        return false;
                    }
                }

                return true;
            }

            /// <summary>
            /// 看有無包括在選擇個數的情況。
            /// </summary>
            /// <param name="p_nLnAstCheckedState">巢狀陣列，依序為賢二大小單雙的選擇結果。</param>
            private bool CheckSelectCount(List<string[]> p_nLnAstCheckedState)
            {
                NumericUpDown nudNumberSelect_ = m_oMainFormObject.Controls.Find("nudNumberSelect", true).FirstOrDefault() as NumericUpDown;

                // A selection larger than the number of ticked rows fails. For example, 2 with
                // only 龙 ticked fails.
                if (nudNumberSelect_.Value > p_nLnAstCheckedState[0].Length)
                {
                    return false;
                }

                return true;
            }

            /// <summary>
            /// 隨機抽選出開獎號碼。
            /// </summary>
            /// <param name="p_nLnAstCheckedState">二微元陣列，依位數區分開獎個位數號碼。</param>
            private List<string[]> RandSelectNumber(List<string[]> p_nLnAstCheckedState)
            {
                List<string[]> nLnAstRandNumber_ = new List<string[]>();  /*補強三微元陣列的角色*/

                // A per-call seed derived from a new Guid.
                Random random = new Random(Guid.NewGuid().GetHashCode());
                List<NumericUpDown> nLstAstNudNumberCounts_ = new List<NumericUpDown>();
                List<string> nLstTmpRandnubmer_ = new List<string>();

                int tmpRandom_cache = 0;

                /*先取得長條的選擇個數物件*/
                nLstAstNudNumberCounts_.Add(m_oMainFormObject.Controls.Find("nudNumberSelect", true).FirstOrDefault() as NumericUpDown);


                // A single group with one matching spinner.
                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    /*選擇個數*/
                    for (int j = 0; j < nLstAstNudNumberCounts_[i].Value; j++)
                    {
                        // The range shrinks by one after every draw as picks are removed.
                        tmpRandom_cache = random.Next(0, p_nLnAstCheckedState[i].Length);
                        nLstTmpRandnubmer_.Add(p_nLnAstCheckedState[i][tmpRandom_cache]);
                        // ToArray applies the filter now, removing exactly the string drawn at
                        // position j.
                        p_nLnAstCheckedState[i] = p_nLnAstCheckedState[i].Where((val) => val != nLstTmpRandnubmer_[j]).ToArray();
                    }


                    // Stores the drawn picks in order and resets the temporary list.
                    nLnAstRandNumber_.Add(nLstTmpRandnubmer_.ToArray());
                    nLstTmpRandnubmer_.Clear();
                }

                return nLnAstRandNumber_;
            }

            /// <summary>
            /// 計算組合注數並且展示出來。
            /// </summary>
            /// <param name="p_nLstCombinations">補強三微元陣列的角色</param>
            private void CountNoteAmount(List<string> p_nLstCombinations)
            {
                NumericUpDown nudNumberSelect_ = m_oMainFormObject.Controls.Find("nudNumberSelect", true).FirstOrDefault() as NumericUpDown;
                Label labNoteNumberCount_ = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;

                // Displays the selection count with 注.
                labNoteNumberCount_.Text = nudNumberSelect_.Value.ToString() + " 注";
            }

            /// <summary>
            /// 進行窮舉法，將所有組合算出來。
            /// </summary>
            /// <param name="p_nLnAstRandNumber">巢狀陣列，依序為賢二大小單雙的選擇結果。</param>
            private void PlayCombinations(List<string[]> p_nLnAstRandNumber)
            {
                List<string> nLstCombinations_ = new List<string>();  /*補強三微元陣列的角色，這包括了注數的方格*/
                List<string[]> nLnAstCombinations_ = new List<string[]>();


                NumericUpDown nudNumberSelect_ = m_oMainFormObject.Controls.Find("nudNumberSelect", true).FirstOrDefault() as NumericUpDown;
                // The number of picks per entry, from the spinner.
                int intNumberDigit = Convert.ToInt32(nudNumberSelect_.Value);                  /*假如選擇個數是5則代表你要玩五星的玩法*/

                // The number of drawn picks available for combining.
                int intCheckedState = p_nLnAstRandNumber[0].Length;                                  /*設定最大值條件範圍*/
                int[] arrCheckedStates = new int[intNumberDigit];                              /*紀錄目前變動的號碼下標*/
                int intPointer = intNumberDigit - 1;                                            /*為了使在演算法切換號碼下標時進行演算，並找出紀錄陣列的最上限*/
                string pallets_ = "";

                /*配置號碼初始化*/
                for (int i = 0; i < intNumberDigit; i++)
                {
                    // The initial index set is 0 to k − 1.
                    arrCheckedStates[i] = i;
                }

                // Emits one entry per index set. With n equal to k, only one entry, holding every
                // drawn pick, is produced.
                while (true)
                {
                    /*臨時容器的容量要配合號碼出爐而時時更新*/
                    List<string> tmpNineToFive = new List<string>();                                    /*副注數的暫存方格*/

                    /*取得個數之內號碼集合*/
                    for (int i = 0; i < intNumberDigit; i++)
                    {
                        // Joins the current picks with newlines between them.
                        pallets_ += p_nLnAstRandNumber[0][arrCheckedStates[i]];  /*臨時層次的號碼集合容器*/
                        if (i < intNumberDigit - 1)
                        {
                            pallets_ += "\n"; /*如要調原本的開獎運算格式則將程式碼改為","*/
                        }
                    }

                    /*放入容器*/
                    nLstCombinations_.Add(pallets_);

                    pallets_ = "";

                    // The last index advances while below n − 1.
                    if (arrCheckedStates[intPointer] < intCheckedState - 1)
                    {
                        ++arrCheckedStates[intPointer];
                    }
                    else
                    {
                        int i = intPointer;

                        // Moves left past positions packed against their right-hand neighbour.
                        while (i > 0 && arrCheckedStates[i - 1] == arrCheckedStates[i] - 1)
                        {
                            --i;
                        }

                        // Every position is at its highest value, so the loop ends.
                        if (i == 0)
                        {
                            break;
                        }

                        // Raises the free position and sets the positions after it to consecutive
                        // values.
                        ++arrCheckedStates[i - 1];

                        for (int j = i; j < intNumberDigit; j++)
                        {
                            arrCheckedStates[j] = arrCheckedStates[j - 1] + 1;
                        }
                    }
                }

                // Shows the count before the preview text.
                CountNoteAmount(nLstCombinations_);              /*展示組數於注數方格*/
                DisplayPreviewNumber(nLstCombinations_);         /*展示組合號碼出來*/
            }

            /// <summary>
            /// 將產生的號碼展示出來
            /// </summary>
            /// <param name="p_nLstCombinations">展示出所有注數</param>
            private void DisplayPreviewNumber(List<string> p_nLstCombinations)
            {
                #region 指定工具
                RichTextBox rtfPreviewNumber_ = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                #endregion

                // Empties the preview before writing the new entries.
                rtfPreviewNumber_.Text = "";

                for (int i = 0; i < p_nLstCombinations.Count; i++)
                {
                    // Entries are joined with newlines and no trailing newline.
                    rtfPreviewNumber_.Text += p_nLstCombinations[i];

                    if (i < p_nLstCombinations.Count - 1)
                    {
                        rtfPreviewNumber_.Text += "\n";
                    }
                }
            }

            /// <summary>
            /// 把預覽號碼區塊歸零。
            /// </summary>
            private void ClearPreviewNumber()
            {
                #region 指定工具

                // Returns the count label and preview box to their empty state.
                Label labNoteNumberCount_ = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                RichTextBox rtfPreviewNumber_ = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                #endregion

                labNoteNumberCount_.Text = "0 注";
                rtfPreviewNumber_.Text = "";

            }

            #endregion
        }
        #endregion

        #region 幹活類別

        /// <summary>
        /// 庄对闲玩法產生器。
        /// </summary>
        public class CGRandNumberWanNiuPlayClass : iProducePlayClass
        {
            /// <summary>
            /// 產生 APP 玩法。
            /// </summary>
            /// <param name="p_oMainFormobject">指向MainForm的訊息。</param>
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                // Each call builds a new 庄对闲 layout, whose constructor hooks the form's combo
                // boxes straight away, so creating one already changes the form.
                return new CGRandNumberWanNiu(p_oMainFormobject);
            }
        }

        /// <summary>
        /// 龍虎鬥玩法產生器。
        /// </summary>
        public class CGRandNumberLongHuDouPlayClass : iProducePlayClass
        {
            /// <summary>
            /// 產生 APP 玩法。
            /// </summary>
            /// <param name="p_oMainFormobject">指向MainForm的訊息。</param>
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                // Returns a new 龙虎斗 layout; its constructor reads cboPlayHeader, so a header must
                // be selected before this is called.
                return new CGRandNumberLongHuDou(p_oMainFormobject);
            }
        }

        /// <summary>
        /// 紅黑玩法產生器。
        /// </summary>
        public class CGRandNumberRedBlackPlayClass : iProducePlayClass
        {
            /// <summary>
            /// 產生 APP 玩法。
            /// </summary>
            /// <param name="p_oMainFormobject">指向MainForm的訊息。</param>
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                // Returns a new 红黑 layout, which likewise needs a selected header that matches a
                // menu title.
                return new CGRandNumberRedBlack(p_oMainFormobject);
            }
        }
        #endregion
    }
}
