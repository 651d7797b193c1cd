/*
 * Rearranges the main form's shared betting controls for one game's three selection modes and
 * swaps in the objects that handle its add/edit buttons, grid clicks and dare check boxes. The
 * constructor fills the mode combo from the lottery menu data and hooks StartLayout to it, so
 * selecting the first entry runs a full layout straight away. StartLayout detaches the handlers of
 * the previous objects, then uses the selected mode text to show and label check boxes, move
 * buttons, combos and labels, store new objects in static fields of K3CodeTransform and MainForm,
 * clear all inputs and reattach handlers. Every control is looked up by name on each call, and the
 * strategy references live in static fields rather than in this instance. The second nested class
 * only holds a form reference.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Design.Serialization;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Timers;

namespace GameBot
{
    partial class K3CodeTransform
    {
        //K3快三-二不同遊戲-start
        public partial class K3CodeTransformErBuTong : iPlayClass
        {
            /// <summary>
            /// Builds the mode list for the header chosen in cboPlayHeader, installs it in
            /// cboPlayDenomination and triggers the first layout. The header combo must have a
            /// selected item, and some app_menu entry's title must contain its text; otherwise a
            /// dereference on these lines fails.
            /// </summary>
            public K3CodeTransformErBuTong(MainForm p_oMainFormobject)
            {
                m_oMainFormObject = p_oMainFormobject;

                // Controls.Find with true searches all nested containers, and "as" yields null if
                // no control has that name or it is not a ComboBox.
                ComboBox cboPlayHeader_ = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                ComboBox cboplayTypes_ = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayDenomination_ = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;

                List<string> ls = new List<string>();

                // The matching menu entry is searched again in the loop test and in the body on
                // every pass; each pass adds that entry's realdata[i].app_methodname, so the mode
                // names keep the order of realdata.
                for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata.Count; i++)
                {
                    ls.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata[i].app_methodname);
                };

                // The array becomes the item list of the mode combo, so the case labels in
                // StartLayout and ShowAndModifyLabel only match if app_methodname holds exactly
                // those strings.
                string[] strPlayDenomination = ls.ToArray();

                // cboPlayTypes must already contain at least one item, or setting index 0 throws.
                cboplayTypes_.SelectedIndex = 0; //選號玩法 選單 恢復預設選取第一個選項
                // After Clear the combo has no selection (SelectedIndex -1), so the assignment of
                // index 0 below is a real change.
                cboPlayDenomination_.Items.Clear(); //選號玩法 選單清除
                cboPlayDenomination_.Items.AddRange(strPlayDenomination);//選號玩法 選單加入
                // The handler is attached before the index is set so the change to index 0 raises
                // SelectedIndexChanged and runs StartLayout for the first mode during
                // construction.
                cboPlayDenomination_.SelectedIndexChanged += new EventHandler(StartLayout);
                cboPlayDenomination_.SelectedIndex = 0; //選號玩法 選單 恢復預設選取第一個選項

                // Runs after the first layout; the number panel size is fixed at 280 x 150 for
                // every mode.
                ChangePanelSize();
            }

            /// <summary>
            /// Attaches the Execute method of the current strategy to both the add and the edit
            /// button, so either click goes through the same strategy object. StartLayout removes
            /// that pair before it replaces the strategy, which keeps only one pair attached per
            /// switch.
            /// </summary>
            public void PlayDenomination()
            {

                Button btnAddCodeRotationNumber = m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button; //新增按鈕
                Button btnEditCodeRotationNumber = m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button; //修改按鈕

                // From StartLayout the strategy has already been set by ChoiceStrategy, so this
                // fallback to the single-choice play only acts when this method runs with no
                // strategy chosen.
                if (K3CodeTransform.m_I_PlayStrategy == null) //一般狀況進來 m_I_PlayStrategy 為空
                {
                    K3CodeTransform.m_I_PlayStrategy = new K3CodeTransformErBuTongSinglePlay(m_oMainFormObject);
                }

                // The delegate wraps the instance now in the static field; a later -= removes it
                // only while that field still refers to the same instance.
                btnAddCodeRotationNumber.Click += new EventHandler(K3CodeTransform.m_I_PlayStrategy.Execute);
                btnEditCodeRotationNumber.Click += new EventHandler(K3CodeTransform.m_I_PlayStrategy.Execute);
            }


            /// <summary>
            /// 選擇遊戲玩法的策略
            /// </summary>
            /// <param name="p_I_PlayStrategy"></param>
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                // Only replaces the shared static reference; detaching the old Execute handlers
                // must happen before this, which StartLayout does at its start.
                K3CodeTransform.m_I_PlayStrategy = p_I_PlayStrategy;
            }

            /// <summary>
            /// 切換玩法的View
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            private void StartLayout(object sender, EventArgs e)
            {
                // sender is cboPlayDenomination, the only control this handler is attached to in
                // the shown code.
                ComboBox comboCaller_ = sender as ComboBox;
                Button btnAddCodeRotationNumber = m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button; //新增按鈕
                Button btnEditCodeRotationNumber = m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button; //修改按鈕

                DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView; //格式化注單列表


                //一般狀況下 如果 Static 沒值 則 不會執行
                if (K3CodeTransform.m_I_PlayStrategy != null)
                {
                    // Removal has to happen before ChoiceStrategy swaps the field: a new
                    // EventHandler compares equal to the attached one only when target and method
                    // match, so after the swap the old pair could no longer be detached.
                    btnAddCodeRotationNumber.Click -= new EventHandler(K3CodeTransform.m_I_PlayStrategy.Execute);
                    btnEditCodeRotationNumber.Click -= new EventHandler(K3CodeTransform.m_I_PlayStrategy.Execute);
                }

                // The dare handler field is only set in the 胆拖 case, so it stays null until that
                // mode has been chosen once; after that it is detached on every switch, including
                // away from 胆拖.
                if (MainForm.m_I_DareCodeCheckedChanged != null)
                {
                    // 有用到膽+托得時候才會將 該事件註冊線 移除掉
                    for (int i = 0; i < 6; i++)
                    {
                        // Six dare-first and six dare-second boxes, indexes 0 to 5, are each
                        // detached from the same handler object.
                        CheckBox chkDareFirstbox = m_oMainFormObject.Controls.Find(@"chkDareFirst" + i.ToString(), true).FirstOrDefault() as CheckBox;
                        chkDareFirstbox.CheckedChanged -= new EventHandler(MainForm.m_I_DareCodeCheckedChanged.chkDareCode_CheckedChanged);
                        CheckBox chkDareSecondbox = m_oMainFormObject.Controls.Find(@"chkDareSecond" + i.ToString(), true).FirstOrDefault() as CheckBox;
                        chkDareSecondbox.CheckedChanged -= new EventHandler(MainForm.m_I_DareCodeCheckedChanged.chkDareCode_CheckedChanged);
                    }

                }


                // The grid click handler is detached here and attached again after the switch, so
                // each call leaves one subscription for the current object.
                if (MainForm.m_I_CodeTransformCellClick != null)
                {
                    dgvCodeRotationNumberList.CellClick -= new DataGridViewCellEventHandler(MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick);
                }


                // The text must match one of the three cases exactly; any other text skips all
                // layout changes and leaves both static fields as they were, so the old cell click
                // object is reattached below.
                switch (comboCaller_.SelectedItem.ToString())
                {
                    case "单选":
                        ShowAndHideBar(0);
                        MoveButton(60);
                        MoveComboBox(60);
                        ShowAndModifyLabel(60);
                        // The cell click handler and the strategy each get their own new instance
                        // of the same play class.
                        MainForm.m_I_CodeTransformCellClick = new K3CodeTransformErBuTongSinglePlay(m_oMainFormObject);
                        ChoiceStrategy(new K3CodeTransformErBuTongSinglePlay(m_oMainFormObject));
                        break;

                    case "复选":
                        ShowAndHideBar(1);
                        MoveButton(0);
                        MoveComboBox(0);
                        ShowAndModifyLabel(0);
                        // Multiple choice passes 0 to the move helpers, placing buttons, combos
                        // and labels 60 pixels higher than the other two modes.
                        MainForm.m_I_CodeTransformCellClick = new K3CodeTransformErBuTongComplexPlay(m_oMainFormObject);
                        ChoiceStrategy(new K3CodeTransformErBuTongComplexPlay(m_oMainFormObject));
                        break;
                    case "胆拖":
                        ShowAndHideBar(2);
                        MoveButton(60);
                        MoveComboBox(60);
                        ShowAndModifyLabel(60);
                        MainForm.m_I_CodeTransformCellClick = new K3CodeTransformErBuTongDarePlay(m_oMainFormObject);
                        // A third, separate instance serves the dare check boxes; only this mode
                        // sets that field.
                        MainForm.m_I_DareCodeCheckedChanged = new K3CodeTransformErBuTongDarePlay(m_oMainFormObject);

                        // Attached after ShowAndHideBar has made the twelve dare boxes visible and
                        // labelled them.
                        for (int i = 0; i < 6; i++)
                        {

                            CheckBox chkDareFirstbox = m_oMainFormObject.Controls.Find(@"chkDareFirst" + i.ToString(), true).FirstOrDefault() as CheckBox;
                            chkDareFirstbox.CheckedChanged += new EventHandler(MainForm.m_I_DareCodeCheckedChanged.chkDareCode_CheckedChanged);
                            CheckBox chkDareSecondbox = m_oMainFormObject.Controls.Find(@"chkDareSecond" + i.ToString(), true).FirstOrDefault() as CheckBox;
                            chkDareSecondbox.CheckedChanged += new EventHandler(MainForm.m_I_DareCodeCheckedChanged.chkDareCode_CheckedChanged);
                        }

                        // The strategy is set last, so the PlayDenomination call at the end wires
                        // the add and edit buttons to this dare instance.
                        ChoiceStrategy(new K3CodeTransformErBuTongDarePlay(m_oMainFormObject));
                        break;

                }
                //註冊常用事件
                dgvCodeRotationNumberList.CellClick += new DataGridViewCellEventHandler(MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick);

                // Clearing runs after the new handlers are attached, so in 胆拖 mode unchecking a
                // ticked dare box here raises the new dare handler; the count reset that follows
                // overrides what those handlers left.
                ClearContent();
                // No dare box is ticked after the clear, so the shared dare count starts again.
                s_iCurrentlyCount = 0;
                // Attaches the new strategy's Execute to the add and edit buttons, closing the
                // detach made at the start.
                PlayDenomination();
            }

            /// <summary>
            /// 改換幫標題與移動位置
            /// </summary>
            /// <param name="moveY_"></param>
            private void ShowAndModifyLabel(int moveY_)
            {
                // labNumber is hidden in every mode; the remaining labels are repositioned
                // relative to labPlayName.
                Label labNumber = m_oMainFormObject.Controls.Find("labNumber", true).FirstOrDefault() as Label; //號碼(紅色那邊)
                labNumber.Visible = false; //號碼(紅色那邊)
                Label labTimesVoteInfo = m_oMainFormObject.Controls.Find("labTimesVoteInfo", true).FirstOrDefault() as Label; //倍數
                Label labPlayHeader = m_oMainFormObject.Controls.Find("labPlayHeader", true).FirstOrDefault() as Label;  //玩法類型的大分類
                Label labPlayName = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;  //選號玩法
                Label labChangeNumberRule = m_oMainFormObject.Controls.Find("labChangeNumberRule", true).FirstOrDefault() as Label;  //號碼轉換規則
                Label labDoubleMode = m_oMainFormObject.Controls.Find("labDoubleMode", true).FirstOrDefault() as Label; //倍數方式
                // The rule label sits 308 + moveY_ below labPlayName and the double mode label 30
                // pixels lower; with moveY_ = 60 that is Y + 368 and Y + 398, with 0 it is Y + 308
                // and Y + 338.
                labChangeNumberRule.Location = new Point(labPlayName.Location.X + 4, labPlayName.Location.Y + 308 + moveY_); //號碼轉換規則
                labDoubleMode.Location = new Point(labPlayName.Location.X + 4, labPlayName.Location.Y + 338 + moveY_); //倍數方式

                ComboBox cboPlayDenomination_ = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
                Label labDareFirst = m_oMainFormObject.Controls.Find("labDareFirst", true).FirstOrDefault() as Label; //平碼
                Label labDareSecond = m_oMainFormObject.Controls.Find("labDareSecond", true).FirstOrDefault() as Label;  //直碼


                // Reads the mode combo again rather than taking a flag; 单选 and 复选 both hide the
                // two dare labels, while 胆拖 shows them and sets their texts to 胆码 and 拖码.
                switch (cboPlayDenomination_.SelectedItem.ToString())
                {
                    case "单选":
                        labDareFirst.Visible = false; //平碼
                        labDareSecond.Visible = false;  //直碼
                        break;
                    case "复选":
                        labDareFirst.Visible = false; //平碼
                        labDareSecond.Visible = false;  //直碼
                        break;
                    case "胆拖":
                        labDareFirst.Visible = true;//平碼
                        labDareFirst.Text = "胆码";
                        labDareSecond.Visible = true;  //直碼
                        labDareSecond.Text = "拖码";
                        break;
                }
            }

            /// <summary>
            /// 轉變畫面方式
            /// </summary>
            /// <param name="flag">selection(0=単選,1=复選,2=胆拖)</param>
            private void ShowAndHideBar(int flag)
            {
                CheckBox chkbox;

                ComboBox cboPlayDenomination_ = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;

                // These hides and the uncheck of the dare-first select-all box apply to every flag
                // before the mode-specific part.
                chkbox = m_oMainFormObject.Controls.Find(@"chkNumberAllSelect", true).FirstOrDefault() as CheckBox;
                chkbox.Visible = false;
                chkbox = m_oMainFormObject.Controls.Find(@"chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox;
                chkbox.Visible = false;
                chkbox = m_oMainFormObject.Controls.Find(@"chkDareFirstAllSelect", true).FirstOrDefault() as CheckBox;
                chkbox.Checked = false;

                // Six number boxes and twenty added-value boxes are hidden in every mode; no mode
                // shows them again here.
                for (int i = 0; i < 6; i++)
                {
                    chkbox = m_oMainFormObject.Controls.Find(@"chkNumber" + i.ToString(), true).FirstOrDefault() as CheckBox;
                    chkbox.Visible = false;
                }

                for (int i = 0; i < 20; i++)
                {
                    chkbox = m_oMainFormObject.Controls.Find(@"chkAddedValue" + i.ToString(), true).FirstOrDefault() as CheckBox;
                    chkbox.Visible = false;
                }

                // Made visible for all modes, then hidden again in case 2.
                chkbox = m_oMainFormObject.Controls.Find("chkRadioButtonAllSelect", true).FirstOrDefault() as CheckBox;
                chkbox.Visible = true;

                switch (flag)
                {
                    case 0:   //單選

                        chkbox = m_oMainFormObject.Controls.Find(@"chkRadioButtonAllSelect", true).FirstOrDefault() as CheckBox;
                        chkbox.Visible = true;
                        // The fifteen captions are every pair of two different digits 1 to 6 in
                        // ascending order: 12 to 16, 23 to 26, 34 to 36, 45, 46, 56, which is 6
                        // choose 2 = 15.
                        for (int i = 0; i < 15; i++) //chkbox
                        {
                            chkbox = m_oMainFormObject.Controls.Find(@"chkRadioButton" + i.ToString(), true).FirstOrDefault() as CheckBox;

                            switch (i)
                            {
                                case 0:
                                    chkbox.Text = "12";break;
                                case 1:
                                    chkbox.Text = "13"; break;
                                case 2:
                                    chkbox.Text = "14"; break;
                                case 3:
                                    chkbox.Text = "15"; break;
                                case 4:
                                    chkbox.Text = "16"; break;
                                case 5:
                                    chkbox.Text = "23"; break;
                                case 6:
                                    chkbox.Text = "24"; break;
                                case 7:
                                    chkbox.Text = "25"; break;
                                case 8:
                                    chkbox.Text = "26"; break;
                                case 9:
                                    chkbox.Text = "34"; break;
                                case 10:
                                    chkbox.Text = "35"; break;
                                case 11:
                                    chkbox.Text = "36"; break;
                                case 12:
                                    chkbox.Text = "45"; break;
                                case 13:
                                    chkbox.Text = "46"; break;
                                case 14:
                                    chkbox.Text = "56"; break;
                            }

                            chkbox.Visible = true;
                        }

                        // Boxes 15 to 29 are hidden so only the fifteen pair boxes remain.
                        for (int i = 15; i < 30; i++)
                        {
                            chkbox = m_oMainFormObject.Controls.Find(@"chkRadioButton" + i.ToString(), true).FirstOrDefault() as CheckBox;
                            chkbox.Visible = false;
                        }
                        chkbox = m_oMainFormObject.Controls.Find(@"chkDareSecondAllSelect", true).FirstOrDefault() as CheckBox;
                        chkbox.Visible = false;
                        // All twelve dare boxes and the dare-second select-all box are hidden in
                        // this mode.
                        for (int i = 0; i < 6; i++)
                        {
                            chkbox = m_oMainFormObject.Controls.Find(@"chkDareFirst" + i.ToString(), true).FirstOrDefault() as CheckBox;
                            chkbox.Visible = false;
                            chkbox = m_oMainFormObject.Controls.Find(@"chkDareSecond" + i.ToString(), true).FirstOrDefault() as CheckBox;
                            chkbox.Visible = false;
                        }
                        break;
                    case 1: //復選

                        chkbox = m_oMainFormObject.Controls.Find(@"chkRadioButtonAllSelect", true).FirstOrDefault() as CheckBox;
                        chkbox.Visible = true;
                        // Multiple choice reuses the first six radio boxes with single digits 1 to
                        // 6 instead of pairs.
                        for (int i = 0; i < 6; i++) //chkbox
                        {
                            chkbox = m_oMainFormObject.Controls.Find(@"chkRadioButton" + i.ToString(), true).FirstOrDefault() as CheckBox;

                            switch (i)
                            {
                                case 0:
                                    chkbox.Text = "1"; break;
                                case 1:
                                    chkbox.Text = "2"; break;
                                case 2:
                                    chkbox.Text = "3"; break;
                                case 3:
                                    chkbox.Text = "4"; break;
                                case 4:
                                    chkbox.Text = "5"; break;
                                case 5:
                                    chkbox.Text = "6"; break;
                            }

                            chkbox.Visible = true;
                        }

                        // Hides boxes 6 to 29, including boxes 6 to 14 that single choice had
                        // labelled with pairs.
                        for (int i = 6; i < 30; i++)
                        {
                            chkbox = m_oMainFormObject.Controls.Find(@"chkRadioButton" + i.ToString(), true).FirstOrDefault() as CheckBox;
                            chkbox.Visible = false;
                        }
                        chkbox = m_oMainFormObject.Controls.Find(@"chkDareSecondAllSelect", true).FirstOrDefault() as CheckBox;
                        chkbox.Visible = false;
                        for (int i = 0; i < 6; i++)
                        {
                            chkbox = m_oMainFormObject.Controls.Find(@"chkDareFirst" + i.ToString(), true).FirstOrDefault() as CheckBox;
                            chkbox.Visible = false;
                            chkbox = m_oMainFormObject.Controls.Find(@"chkDareSecond" + i.ToString(), true).FirstOrDefault() as CheckBox;
                            chkbox.Visible = false;
                        }
                        break;
                    case 2: //胆拖
                        //直選胆拖
                        chkbox = m_oMainFormObject.Controls.Find(@"chkRadioButtonAllSelect", true).FirstOrDefault() as CheckBox;
                        chkbox.Visible = false;

                        // Dare mode hides all thirty radio boxes and their select-all box and uses
                        // the dare boxes instead.
                        for (int i = 0; i < 30; i++)
                        {
                            chkbox = m_oMainFormObject.Controls.Find(@"chkRadioButton" + i.ToString(), true).FirstOrDefault() as CheckBox;
                            chkbox.Visible = false;
                        }
                        chkbox = m_oMainFormObject.Controls.Find(@"chkDareFirstAllSelect", true).FirstOrDefault() as CheckBox;
                        chkbox.Visible = false;
                        chkbox = m_oMainFormObject.Controls.Find(@"chkDareSecondAllSelect", true).FirstOrDefault() as CheckBox;
                        chkbox.Visible = true;
                        // Dare-first boxes are captioned 1 to 6 from the index; dare-second boxes
                        // are only shown, their captions are not set here.
                        for (int i = 0; i < 6; i++) //胆拖
                        {
                            chkbox = m_oMainFormObject.Controls.Find(@"chkDareFirst" + i.ToString(), true).FirstOrDefault() as CheckBox;
                            chkbox.Text = (i + 1).ToString();
                            chkbox.Visible = true;

                            chkbox = m_oMainFormObject.Controls.Find(@"chkDareSecond" + i.ToString(), true).FirstOrDefault() as CheckBox;
                            chkbox.Visible = true;
                        }


                        break;

                }



            }

            /// <summary>
            /// 移動按鈕列
            /// </summary>
            /// <param name="moveY_"></param>
            private void MoveButton(int moveY_)
            {

                Button btnAddCodeRotationNumber = m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button; //新增表單
                // The four buttons form a row at x = 10, 75, 140 and 205, 65 pixels apart; y is
                // 220 + moveY_, so 280 for single choice and dare, 220 for multiple choice.
                btnAddCodeRotationNumber.Location = new Point(10, 220 + moveY_);
                Button btnEditCodeRotationNumber = m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button; //修改表單
                btnEditCodeRotationNumber.Location = new Point(75, 220 + moveY_);
                Button btnDeleteCodeRotationNumber = m_oMainFormObject.Controls.Find("btnDeleteCodeRotationNumber", true).FirstOrDefault() as Button; //移除表單
                btnDeleteCodeRotationNumber.Location = new Point(140, 220 + moveY_);
                Button btnClearCodeRotationNumber = m_oMainFormObject.Controls.Find("btnClearCodeRotationNumber", true).FirstOrDefault() as Button; //清空表單
                btnClearCodeRotationNumber.Location = new Point(205, 220 + moveY_);
            }

            /// <summary>
            /// 移動CoboBox
            /// </summary>
            /// <param name="moveY_"></param>
            private void MoveComboBox(int moveY_)
            {
                ComboBox cboChanges_ = m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;//轉號規則
                ComboBox cboDouble_ = m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;//倍數方式
                Label labPlayName = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;  //選號玩法


                // Combos sit 70 pixels right of labPlayName and 5 pixels above the matching label
                // row in ShowAndModifyLabel (303 against 308, 333 against 338), with the same
                // moveY_ shift.
                cboChanges_.Location = new Point(labPlayName.Location.X + 70, labPlayName.Location.Y + 303 + moveY_);
                cboDouble_.Location = new Point(labPlayName.Location.X + 70, labPlayName.Location.Y + 333 + moveY_);
            }

            /// <summary>
            /// 改變選單的大小
            /// </summary>
            private void ChangePanelSize()
            {
                Panel pnlBetNumber = m_oMainFormObject.Controls.Find("pnlBetNumber", true).FirstOrDefault() as Panel;//改變選單大小
                // Called once from the constructor, not on each mode switch.
                pnlBetNumber.Size = new Size(280, 150);
            }


            /// <summary>
            /// 改變頁面時所有清除
            /// </summary>
            private void ClearContent()
            {

                ComboBox cboChanges_ = m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;//轉號規則
                ComboBox cboDouble_ = m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;//倍數方式
                DataGridView dgvCodeRotationNumberList_ = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView; //格式化注單列表
                // Both combos must hold at least one item, or setting index 0 throws.
                cboChanges_.SelectedIndex = 0;
                cboDouble_.SelectedIndex = 0;
                // Clears every row of the bet list on each mode switch, so entries made under one
                // mode are not carried into another.
                dgvCodeRotationNumberList_.Rows.Clear();

                CheckBox chkbox;
                chkbox = m_oMainFormObject.Controls.Find(@"chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox;
                chkbox.Checked = false;
                for (int i = 0; i < 20; i++)
                {
                    chkbox = m_oMainFormObject.Controls.Find(@"chkAddedValue" + i.ToString(), true).FirstOrDefault() as CheckBox;
                    chkbox.Checked = false;
                }
                chkbox = m_oMainFormObject.Controls.Find("chkRadioButtonAllSelect", true).FirstOrDefault() as CheckBox;
                chkbox.Checked = false;
                // All thirty radio boxes are unchecked, including those hidden in the current
                // mode.
                for (int i = 0; i < 30; i++)
                {
                    chkbox = m_oMainFormObject.Controls.Find(@"chkRadioButton" + i.ToString(), true).FirstOrDefault() as CheckBox;
                    chkbox.Checked = false;
                }
                chkbox = m_oMainFormObject.Controls.Find(@"chkDareSecondAllSelect", true).FirstOrDefault() as CheckBox;
                chkbox.Checked = false;
                // Unchecks all twelve dare boxes; the dare-first select-all box is not reset here
                // but in ShowAndHideBar.
                for (int i = 0; i < 6; i++)
                {
                    chkbox = m_oMainFormObject.Controls.Find(@"chkDareFirst" + i.ToString(), true).FirstOrDefault() as CheckBox;
                    chkbox.Checked = false;
                    chkbox = m_oMainFormObject.Controls.Find(@"chkDareSecond" + i.ToString(), true).FirstOrDefault() as CheckBox;
                    chkbox.Checked = false;
                }

            }

        }

        //快三-二不同-遊戲-end

        //  夺宝游戏-start
        public partial class K3CodeTransformColor : iPlayClass
        {
            /// <summary>
            /// Holds the main form reference; no other member of this class appears here.
            /// </summary>
            private MainForm m_oMainFormObject;
        }
        //夺宝游戏-end

    }
}
