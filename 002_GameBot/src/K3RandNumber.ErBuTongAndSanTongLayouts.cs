/*
 * Rebuilds a shared WinForms betting form when the player picks a play mode, for two nested play
 * classes. A combo box's selection change runs StartLayout. It detaches the handlers of the
 * strategy currently held in the static MainForm.m_I_PlayGameStrategy slot, then shows, hides,
 * relabels and moves controls looked up by name. It stores a new strategy object, clears entered
 * selections, and reattaches handlers through PlayDenomination. The detach must run before the
 * slot is replaced, because removing an event handler needs the same strategy instance that was
 * attached. Each control is fetched with a recursive Controls.Find and cast, so every named
 * control must exist on the form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace GameBot
{
    partial class K3RandNumber
    {
        public partial class K3RandNumberErBuTong : iPlayClass
        {
            /// <summary>
            /// 选择玩法开始界面布局
            /// </summary>
            private void StartLayout(object sender, EventArgs e)
            {
                // sender is the combo box that raised the event; its selected item text picks the
                // mode below, so an item must be selected when this runs.
                ComboBox l_cboPlayTypes = sender as ComboBox;
                Button l_btnRefreshRandNumber = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;
                NumericUpDown l_nudRandNumber0 = m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;
                // Removes the current strategy's Execute from both buttons while the static slot
                // still holds the instance that was attached; once a new strategy is stored, that
                // delegate could no longer be matched for removal.
                if (MainForm.m_I_PlayGameStrategy != null)
                {
                    l_btnRefreshRandNumber.Click -= MainForm.m_I_PlayGameStrategy.Execute;
                    m_oMainFormObject.btnSaveProgramSet.Click -= MainForm.m_I_PlayGameStrategy.Execute;
                }
                // Detaches the shared dare handler from all six chkDareFirst and six chkDareSecond
                // boxes; no branch of this method adds them back.
                if (MainForm.m_I_DareCodeCheckedChanged != null)
                {
                    for (int i = 0; i < 6; i++)
                    {
                        CheckBox l_chkDareFirst = m_oMainFormObject.Controls.Find("chkDareFirst" + i, true).FirstOrDefault() as CheckBox;
                        l_chkDareFirst.CheckedChanged -= MainForm.m_I_DareCodeCheckedChanged.chkDareCode_CheckedChanged;
                        CheckBox l_chkDareSecond = m_oMainFormObject.Controls.Find("chkDareSecond" + i, true).FirstOrDefault() as CheckBox;
                        l_chkDareSecond.CheckedChanged -= MainForm.m_I_DareCodeCheckedChanged.chkDareCode_CheckedChanged;
                    }
                }
                // Removes the value-change handler from nudRandNumber0 before any branch replaces
                // m_I_DragCodeValueChange, so the removal targets the instance that was
                // subscribed.
                if (MainForm.m_I_DragCodeValueChange != null)
                {
                    l_nudRandNumber0.ValueChanged -= MainForm.m_I_DragCodeValueChange.nudRandNumber_ValueChanged;
                }
                // Vertical offset passed to MoveButton and MoveRichtextBox; 60 pushes the refresh
                // button and preview box down to clear the taller single and dare layouts, 0
                // leaves them at their base positions.
                int l_iFlag = 0;
                switch (l_cboPlayTypes.SelectedItem.ToString())
                {
                    case "单选":
                        // Each branch passes the same index (0 single, 1 multiple, 2 dare) to the
                        // three layout helpers so bars, numeric boxes and labels all switch to one
                        // mode.
                        ShowAndHideBar(0);
                        ShowAndHideNumericUpDown(0);
                        ShowAndModifyLabel(0);
                        // With 60 the refresh button goes to y 175 (115 + 60) and the preview box
                        // to y 205 (145 + 60).
                        l_iFlag = 60;
                        ChoiceStrategy(new K3RandNumberErBuTongSinglePlay(m_oMainFormObject));
                        break;
                    case "复选":
                        ShowAndHideBar(1);
                        ShowAndHideNumericUpDown(1);
                        ShowAndModifyLabel(1);
                        // Offset 0 keeps the button at y 115 and the preview box at y 145,
                        // matching the labels moved up to 95 and 120 for this mode.
                        l_iFlag = 0;
                        ChoiceStrategy(new K3RandNumberErBuTongComplexPlay(m_oMainFormObject));
                        break;
                    case "胆拖":
                        ShowAndHideBar(2);
                        ShowAndHideNumericUpDown(2);
                        ShowAndModifyLabel(2);
                        l_iFlag = 60;
                        // Only the dare mode reattaches a nudRandNumber0 value-change handler. It
                        // is a separate K3RandNumberErBuTongDarePlay instance from the one handed
                        // to ChoiceStrategy below.
                        MainForm.m_I_DragCodeValueChange = new K3RandNumberErBuTongDarePlay(m_oMainFormObject);
                        l_nudRandNumber0.ValueChanged += MainForm.m_I_DragCodeValueChange.nudRandNumber_ValueChanged;
                        ChoiceStrategy(new K3RandNumberErBuTongDarePlay(m_oMainFormObject));
                        break;
                }
                // Applied after the switch, so a selection text matching no case leaves the offset
                // at 0.
                MoveButton(l_iFlag);
                MoveRichtextBox(l_iFlag);
                ClearContent();
                PlayDenomination();
                // Removing before adding keeps exactly one subscription of the save handler
                // however often the layout is switched. It also moves that handler to the end of
                // the invocation list, so it runs after handlers attached earlier.
                m_oMainFormObject.btnSaveProgramSet.Click -= m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;
                m_oMainFormObject.btnSaveProgramSet.Click += m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;
            }

            /// <summary>
            /// 设置不同玩法界面细节
            /// </summary>
            /// <param name="flag">0为单选玩法界面布局；1位复选，2为胆拖</param>
            private void ShowAndModifyLabel(int flag)
            {
                // All five labels are fetched by name each call. Only the two count and preview
                // labels move; the dare labels toggle visibility.
                Label l_labNumber = m_oMainFormObject.Controls.Find("labNumber", true).FirstOrDefault() as Label;
                Label l_labNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                Label l_labPreviewNumber = m_oMainFormObject.Controls.Find("labPreviewNumber", true).FirstOrDefault() as Label;
                // labNumber is hidden in every mode, since no case turns it back on.
                l_labNumber.Visible = false;
                Label l_labDareFirst = m_oMainFormObject.Controls.Find("labDareFirst", true).FirstOrDefault() as Label;
                Label l_labDareSecond = m_oMainFormObject.Controls.Find("labDareSecond", true).FirstOrDefault() as Label;
                switch (flag)
                {
                    case 0:
                        // Single mode puts the note count at y 155 and the preview caption at y
                        // 180, below the three rows of pair checkboxes.
                        l_labNoteNumberCount.Location = new Point(8, 155);
                        l_labPreviewNumber.Location = new Point(8, 180);
                        l_labDareFirst.Visible = false;
                        l_labDareSecond.Visible = false;
                        break;
                    case 1:
                        // Multiple mode has only the six single-digit boxes, so both labels sit 60
                        // pixels higher, at 95 and 120.
                        l_labNoteNumberCount.Location = new Point(8, 95);
                        l_labPreviewNumber.Location = new Point(8, 120);
                        l_labDareFirst.Visible = false;
                        l_labDareSecond.Visible = false;
                        break;
                    case 2:
                        // Dare mode uses the same 155/180 positions as single mode and captions
                        // the two rows of dare checkboxes.
                        l_labNoteNumberCount.Location = new Point(8, 155);
                        l_labPreviewNumber.Location = new Point(8, 180);
                        l_labDareFirst.Visible = true;
                        l_labDareFirst.Text = "胆码";
                        l_labDareSecond.Visible = true;
                        l_labDareSecond.Text = "拖码";
                        break;
                }
            }

            /// <summary>
            /// 选项栏显示删除设置
            /// </summary>
            /// <param name="flag">0为单选界面布局显示；1为复选显示，2为胆拖显示</param>
            private void ShowAndHideBar(int flag)
            {
                // One variable is reused for every checkbox handled here. Each reassignment points
                // it at a different control, so a visibility setting applies to whatever was
                // fetched just before.
                CheckBox l_chkNumberAllSelect = m_oMainFormObject.Controls.Find("chkNumberAllSelect", true).FirstOrDefault() as CheckBox;
                l_chkNumberAllSelect.Visible = false;
                l_chkNumberAllSelect = m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox;
                l_chkNumberAllSelect.Visible = false;
                // In every mode the six chkNumber boxes and the twenty chkAddedValue boxes are
                // hidden; the mode cases below only show radio or dare boxes.
                for (int i = 0; i < 6; i++)
                {
                    l_chkNumberAllSelect = m_oMainFormObject.Controls.Find("chkNumber" + i, true).FirstOrDefault() as CheckBox;
                    l_chkNumberAllSelect.Visible = false;
                }
                for (int i = 0; i < 20; i++)
                {
                    l_chkNumberAllSelect = m_oMainFormObject.Controls.Find("chkAddedValue" + i, true).FirstOrDefault() as CheckBox;
                    l_chkNumberAllSelect.Visible = false;
                }

                // Fetched before the switch so cases 0 and 1 can show this all-select box before
                // the loops reuse the variable.
                l_chkNumberAllSelect = m_oMainFormObject.Controls.Find("chkRadioButtonAllSelect", true).FirstOrDefault() as CheckBox;
                switch (flag)
                {
                    case 0:
                        l_chkNumberAllSelect.Visible = true;
                        // Labels the first 15 boxes with every ascending pair of two different
                        // digits from 1 to 6 (5 + 4 + 3 + 2 + 1 = 15). For example, index 5 is the
                        // first pair starting with 2, "23".
                        for (int i = 0; i < 15; i++)
                        {
                            l_chkNumberAllSelect = m_oMainFormObject.Controls.Find("chkRadioButton" + i, true).FirstOrDefault() as CheckBox;
                            switch (i)
                            {
                                case 0:
                                    l_chkNumberAllSelect.Text = "12";
                                    break;
                                case 1:
                                    l_chkNumberAllSelect.Text = "13";
                                    break;
                                case 2:
                                    l_chkNumberAllSelect.Text = "14";
                                    break;
                                case 3:
                                    l_chkNumberAllSelect.Text = "15";
                                    break;
                                case 4:
                                    l_chkNumberAllSelect.Text = "16";
                                    break;
                                case 5:
                                    l_chkNumberAllSelect.Text = "23";
                                    break;
                                case 6:
                                    l_chkNumberAllSelect.Text = "24";
                                    break;
                                case 7:
                                    l_chkNumberAllSelect.Text = "25";
                                    break;
                                case 8:
                                    l_chkNumberAllSelect.Text = "26";
                                    break;
                                case 9:
                                    l_chkNumberAllSelect.Text = "34";
                                    break;
                                case 10:
                                    l_chkNumberAllSelect.Text = "35";
                                    break;
                                case 11:
                                    l_chkNumberAllSelect.Text = "36";
                                    break;
                                case 12:
                                    l_chkNumberAllSelect.Text = "45";
                                    break;
                                case 13:
                                    l_chkNumberAllSelect.Text = "46";
                                    break;
                                case 14:
                                    l_chkNumberAllSelect.Text = "56";
                                    break;
                            }
                            l_chkNumberAllSelect.Visible = true;
                        }
                        // The form holds 30 radio boxes; indices 15 through 29 are hidden so only
                        // the 15 pairs remain.
                        for (int i = 15; i < 30; i++)
                        {
                            l_chkNumberAllSelect = m_oMainFormObject.Controls.Find("chkRadioButton" + i, true).FirstOrDefault() as CheckBox;
                            l_chkNumberAllSelect.Visible = false;
                        }
                        // Single mode hides both dare all-select boxes and all twelve dare
                        // checkboxes.
                        l_chkNumberAllSelect = m_oMainFormObject.Controls.Find("chkDareFirstAllSelect", true).FirstOrDefault() as CheckBox;
                        l_chkNumberAllSelect.Visible = false;
                        l_chkNumberAllSelect = m_oMainFormObject.Controls.Find("chkDareSecondAllSelect", true).FirstOrDefault() as CheckBox;
                        l_chkNumberAllSelect.Visible = false;
                        for (int i = 0; i < 6; i++)
                        {
                            l_chkNumberAllSelect = m_oMainFormObject.Controls.Find("chkDareFirst" + i, true).FirstOrDefault() as CheckBox;
                            l_chkNumberAllSelect.Visible = false;
                            l_chkNumberAllSelect = m_oMainFormObject.Controls.Find("chkDareSecond" + i, true).FirstOrDefault() as CheckBox;
                            l_chkNumberAllSelect.Visible = false;
                        }
                        break;
                    case 1:
                        l_chkNumberAllSelect.Visible = true;
                        // Multiple mode relabels the first six radio boxes as the single digits 1
                        // to 6 and shows them.
                        for (int i = 0; i < 6; i++)
                        {
                            l_chkNumberAllSelect = m_oMainFormObject.Controls.Find("chkRadioButton" + i, true).FirstOrDefault() as CheckBox;
                            switch (i)
                            {
                                case 0:
                                    l_chkNumberAllSelect.Text = "1";
                                    break;
                                case 1:
                                    l_chkNumberAllSelect.Text = "2";
                                    break;
                                case 2:
                                    l_chkNumberAllSelect.Text = "3";
                                    break;
                                case 3:
                                    l_chkNumberAllSelect.Text = "4";
                                    break;
                                case 4:
                                    l_chkNumberAllSelect.Text = "5";
                                    break;
                                case 5:
                                    l_chkNumberAllSelect.Text = "6";
                                    break;
                            }
                            l_chkNumberAllSelect.Visible = true;
                        }
                        // Hides the remaining 24 radio boxes, including any left visible and
                        // labelled with pairs by single mode.
                        for (int i = 6; i < 30; i++)
                        {
                            l_chkNumberAllSelect = m_oMainFormObject.Controls.Find("chkRadioButton" + i, true).FirstOrDefault() as CheckBox;
                            l_chkNumberAllSelect.Visible = false;
                        }
                        l_chkNumberAllSelect = m_oMainFormObject.Controls.Find("chkDareFirstAllSelect", true).FirstOrDefault() as CheckBox;
                        l_chkNumberAllSelect.Visible = false;
                        l_chkNumberAllSelect = m_oMainFormObject.Controls.Find("chkDareSecondAllSelect", true).FirstOrDefault() as CheckBox;
                        l_chkNumberAllSelect.Visible = false;
                        for (int i = 0; i < 6; i++)
                        {
                            l_chkNumberAllSelect = m_oMainFormObject.Controls.Find("chkDareFirst" + i, true).FirstOrDefault() as CheckBox;
                            l_chkNumberAllSelect.Visible = false;
                            l_chkNumberAllSelect = m_oMainFormObject.Controls.Find("chkDareSecond" + i, true).FirstOrDefault() as CheckBox;
                            l_chkNumberAllSelect.Visible = false;
                        }
                        break;
                    case 2:
                        // Dare mode hides the radio all-select box and all 30 radio boxes, because
                        // selection moves to the dare rows.
                        l_chkNumberAllSelect.Visible = false;
                        for (int i = 0; i < 30; i++)
                        {
                            l_chkNumberAllSelect = m_oMainFormObject.Controls.Find("chkRadioButton" + i, true).FirstOrDefault() as CheckBox;
                            l_chkNumberAllSelect.Visible = false;
                        }
                        l_chkNumberAllSelect = m_oMainFormObject.Controls.Find("chkDareFirstAllSelect", true).FirstOrDefault() as CheckBox;
                        l_chkNumberAllSelect.Visible = false;
                        l_chkNumberAllSelect = m_oMainFormObject.Controls.Find("chkDareSecondAllSelect", true).FirstOrDefault() as CheckBox;
                        // Only the second dare row's all-select box is shown; the first row's
                        // stays hidden.
                        l_chkNumberAllSelect.Visible = true;
                        for (int i = 0; i < 6; i++)
                        {
                            l_chkNumberAllSelect = m_oMainFormObject.Controls.Find("chkDareFirst" + i, true).FirstOrDefault() as CheckBox;
                            // First-row boxes are labelled 1 to 6 from their index; the second
                            // row's text is not set here and keeps whatever it already holds.
                            l_chkNumberAllSelect.Text = (i + 1).ToString();
                            l_chkNumberAllSelect.Visible = true;
                            l_chkNumberAllSelect = m_oMainFormObject.Controls.Find("chkDareSecond" + i, true).FirstOrDefault() as CheckBox;
                            l_chkNumberAllSelect.Visible = true;
                        }
                        break;
                }

            }

            /// <summary>
            ///设置numericUpDown显示隐藏和位置移动
            /// </summary>
            /// <param name="flag">0是单选玩法；1是复选；2是胆拖玩法</param>
            private void ShowAndHideNumericUpDown(int flag)
            {
                // nudRandNumber0 is shown in every mode and only moved. nudRandNumber1 is shown
                // only in dare mode, where it serves the second row.
                NumericUpDown l_nudRandNumber = null;
                switch (flag)
                {
                    case 0:
                        l_nudRandNumber = m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;
                        // Single mode places the box at y 118, 60 pixels below the multiple-mode
                        // position, matching the 60 offset StartLayout uses for this mode.
                        l_nudRandNumber.Location = new Point(7, 118);
                        l_nudRandNumber.Visible = true;
                        l_nudRandNumber = m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;
                        l_nudRandNumber.Visible = false;
                        break;
                    case 1:
                        l_nudRandNumber = m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;
                        l_nudRandNumber.Location = new Point(7, 58);
                        l_nudRandNumber.Visible = true;
                        l_nudRandNumber = m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;
                        l_nudRandNumber.Visible = false;
                        break;
                    case 2:
                        l_nudRandNumber = m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;
                        // In dare mode the two boxes sit 51 pixels apart (55 and 106), one beside
                        // each dare row.
                        l_nudRandNumber.Location = new Point(3, 55);
                        l_nudRandNumber.Visible = true;
                        l_nudRandNumber = m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;
                        l_nudRandNumber.Location = new Point(3, 106);
                        l_nudRandNumber.Visible = true;
                        break;

                }
            }

            /// <summary>
            /// 移动预览按钮位置
            /// </summary>
            /// <param name="moveY">移动的上下间距位置</param>
            private void MoveButton(int moveY)
            {
                var l_btnRefreshRandNumber = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;
                // Base position is (215, 115). For example, moveY 60 gives (215, 175) and -15
                // gives (215, 100).
                l_btnRefreshRandNumber.Location = new Point(215, 115 + moveY);
            }

            /// <summary>
            /// 移动显示注码位置
            /// </summary>
            /// <param name="moveY">移动的上下位置间距</param>
            private void MoveRichtextBox(int moveY)
            {
                var l_rtfPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                // Base y is 145, 30 pixels below the button's base, so button and preview box keep
                // their spacing for any moveY.
                l_rtfPreviewNumber.Location = new Point(8, 145 + moveY);
            }

            /// <summary>
            /// 清除界面数据
            /// </summary>
            private void ClearContent()
            {
                // Resets the note count to zero and empties the preview so no result from the
                // previous mode stays shown.
                Label l_labNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                RichTextBox l_rtfPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                l_labNoteNumberCount.Text = "0 注";
                l_rtfPreviewNumber.Text = "";
                // Unchecks the added-value all-select box and its twenty boxes. Setting Checked to
                // false raises CheckedChanged on any box that was checked, running whatever
                // handlers are attached at that moment.
                CheckBox l_chkAddedValueAllSelect = m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox;
                l_chkAddedValueAllSelect.Checked = false;
                for (int i = 0; i < 20; i++)
                {
                    l_chkAddedValueAllSelect = m_oMainFormObject.Controls.Find("chkAddedValue" + i, true).FirstOrDefault() as CheckBox;
                    l_chkAddedValueAllSelect.Checked = false;
                }
                l_chkAddedValueAllSelect = m_oMainFormObject.Controls.Find("chkRadioButtonAllSelect", true).FirstOrDefault() as CheckBox;
                l_chkAddedValueAllSelect.Checked = false;
                // Unchecks all 30 radio boxes whether visible or not. The dare checkboxes are not
                // touched here.
                for (int i = 0; i < 30; i++)
                {
                    l_chkAddedValueAllSelect = m_oMainFormObject.Controls.Find("chkRadioButton" + i, true).FirstOrDefault() as CheckBox;
                    l_chkAddedValueAllSelect.Checked = false;
                }
            }

        }
        /// <summary>
        /// 快3随机号码-三不同号
        /// </summary>
        public partial class K3RandNumberSanTong : iPlayClass
        {
            /// <summary>
            /// The form passed to the constructor; every control lookup and button subscription in
            /// this class goes through it.
            /// </summary>
            private MainForm m_oMainFormObject;
            public K3RandNumberSanTong(MainForm p_oMainFormobject)
            {
                // The form reference is stored first because every lookup below uses it.
                m_oMainFormObject = p_oMainFormobject;
                #region 玩法初始化
                ComboBox cboPlayHeader_ = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayTypes_ = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayDenomination_ = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;

                // Collects the method names of the first app_menu entry whose title contains the
                // selected header text. Such an entry must exist; otherwise Find returns null and
                // reading .data throws. The lookup runs again on each pass but returns the same
                // entry while the menu list is unchanged.
                var lsttolist = new List<string>();
                for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata.Count; i++)
                {
                    lsttolist.Add(
                        BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata[i].app_methodname);
                }

                // The method names are copied into an array so AddRange can take them as one call.
                var l_lLotteryTypes = lsttolist.ToArray();
                cboPlayTypes_.SelectedIndex = 0;
                // After Items.Clear the combo box has no selection (SelectedIndex -1). The list
                // must hold at least one name, or setting index 0 below throws.
                cboPlayDenomination_.Items.Clear();
                cboPlayDenomination_.Items.AddRange(l_lLotteryTypes);
                // StartLayout is subscribed before the index is set, so moving from -1 to 0 raises
                // SelectedIndexChanged and builds the first layout at once.
                cboPlayDenomination_.SelectedIndexChanged += StartLayout;
                cboPlayDenomination_.SelectedIndex = 0;
                #endregion
            }
            /// <summary>
            /// Attaches the current strategy's Execute to both the refresh and save buttons.
            /// StartLayout calls this after detaching the old strategy, so each mode switch leaves
            /// one subscription of the active strategy on each button.
            /// </summary>
            public void PlayDenomination()
            {
                var l_btnRefreshRandNumber = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;
                // If no strategy has been chosen yet, single play becomes the default so there is
                // always an Execute to attach.
                if (MainForm.m_I_PlayGameStrategy == null)
                {
                    MainForm.m_I_PlayGameStrategy = new K3RandNumberSanTongSinglePlay(m_oMainFormObject);
                }
                l_btnRefreshRandNumber.Click += MainForm.m_I_PlayGameStrategy.Execute;
                m_oMainFormObject.btnSaveProgramSet.Click += MainForm.m_I_PlayGameStrategy.Execute;
            }

            /// <summary>
            /// Only stores the strategy in the static slot shared through MainForm. It attaches
            /// nothing, so PlayDenomination must be called afterwards, as StartLayout does.
            /// </summary>
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                MainForm.m_I_PlayGameStrategy = p_I_PlayStrategy;
            }

            /// <summary>
            /// 选择玩法开始界面布局
            /// </summary>
            private void StartLayout(object sender, EventArgs e)
            {
                // sender is the play-denomination combo box filled in the constructor, so the
                // switch below matches against those method names.
                ComboBox l_cboPlayTypes = sender as ComboBox;
                Button l_btnRefreshRandNumber = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;
                // Detaches the strategy that is still in the static slot, before ChoiceStrategy
                // can overwrite it.
                if (MainForm.m_I_PlayGameStrategy != null)
                {
                    l_btnRefreshRandNumber.Click -= MainForm.m_I_PlayGameStrategy.Execute;
                    m_oMainFormObject.btnSaveProgramSet.Click -= MainForm.m_I_PlayGameStrategy.Execute;
                }
                int l_iFlag = 0;
                // Only "单选" and "通选" are handled. Any other name leaves the offset at 0 and the
                // strategy unchanged, and PlayDenomination then reattaches the strategy that was
                // just detached.
                switch (l_cboPlayTypes.SelectedItem.ToString())
                {
                    case "单选":
                        ShowAndHideBar(0);
                        l_iFlag = 0;
                        ChoiceStrategy(new K3RandNumberSanTongSinglePlay(m_oMainFormObject)); //单式
                        break;
                    case "通选":
                        ShowAndHideBar(1);
                        // The -15 offset moves the shared labels, button and preview box up. For
                        // example, the button goes to y 100 (115 - 15) and the note count label to
                        // y 80 (95 - 15).
                        l_iFlag = -15;
                        ChoiceStrategy(new K3RandNumberSanTongGeneralPlay(m_oMainFormObject)); //普通
                        break;
                }
                // The same offset is passed to every positioning helper so all moved controls keep
                // their spacing relative to each other.
                ShowAndModifyLabel(l_iFlag);
                ShowAndHideNumericUpDown(l_iFlag);
                MoveButton(l_iFlag);
                MoveRichtextBox(l_iFlag);
                ClearContent();
                PlayDenomination();
                // Remove-then-add keeps a single save-handler subscription and places it after the
                // Execute just attached by PlayDenomination, so on a save click the strategy runs
                // first.
                m_oMainFormObject.btnSaveProgramSet.Click -= m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;
                m_oMainFormObject.btnSaveProgramSet.Click += m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;
            }

            /// <summary>
            /// 设置不同玩法界面细节
            /// </summary>
            /// <param name="moveY">Lable移动位置</param>
            private void ShowAndModifyLabel(int moveY)
            {
                // Unlike the two-number variant, the positions are base values plus moveY instead
                // of fixed per-mode points; 0 gives 95 and 120.
                Label l_labNumber = m_oMainFormObject.Controls.Find("labNumber", true).FirstOrDefault() as Label;
                Label l_labNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                Label l_labPreviewNumber = m_oMainFormObject.Controls.Find("labPreviewNumber", true).FirstOrDefault() as Label;
                l_labNumber.Visible = false;
                l_labNoteNumberCount.Location = new Point(8, 95 + moveY);
                l_labPreviewNumber.Location = new Point(8, 120 + moveY);
                Label l_labDareFirst = m_oMainFormObject.Controls.Find("labDareFirst", true).FirstOrDefault() as Label;
                Label l_labDareSecond = m_oMainFormObject.Controls.Find("labDareSecond", true).FirstOrDefault() as Label;
                // Both dare labels are hidden for every mode of this class.
                l_labDareFirst.Visible = false;
                l_labDareSecond.Visible = false;
            }
        }
    }
}
