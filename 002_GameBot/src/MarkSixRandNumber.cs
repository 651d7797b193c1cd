/*
 * Drives the Mark Six random-pick panel of MainForm. Layout classes rebuild the controls for one
 * play type, and strategy classes turn the user's checked boxes into a random preview. A factory's
 * ProducePlayClass builds a layout object, and that object's constructor selects index 0 of
 * cboPlayTypes. This fills cboPlayDenomination from BetData's app_menu, and selecting its first
 * entry runs StartLayout, which hides every checkbox group, shows its own, stores a new strategy
 * in the static MainForm.m_I_PlayGameStrategy and wires that strategy's Execute to the refresh and
 * save buttons. Execute reads the checked boxes, checks them against nudRandNumber0, draws that
 * many values at random and writes the pick and its size to the preview controls. Every control is
 * looked up by name, so each named control must exist on the form.
 */
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using System;

using System.Runtime;

namespace GameBot
{
    /// <summary>
    /// Holds the layout (iPlayClass), strategy (iPlayGameStrategy) and factory (iProducePlayClass)
    /// types. Its only own member is the shared helper NeedsCloseObject, which the nested layout
    /// classes call through the outer class name.
    /// </summary>
    class MarkSixRandNumber
    {
        /// <summary>
        /// Hides every checkbox group a layout can show, so StartLayout can then make exactly one
        /// group visible. The groups are chkNumber0-48, chkZodiac0-11, chkWave0-8, chkSizeType0-3
        /// and chkWeiShu0-9, each with its own AllSelect box. Only visibility changes here; checked
        /// states stay as they are, and each layout clears its own group in ClearContent.
        /// </summary>
        protected static void NeedsCloseObject(MainForm p_oMainFormobject)
        {
            MainForm _oMainFormObject = p_oMainFormobject;
            // Controls.Find with true also searches nested containers. FirstOrDefault plus the as
            // cast gives null when the name is missing, and the next line would then throw
            // NullReferenceException, so every name used in this method must exist on the form.
            CheckBox _chkChkBox = _oMainFormObject.Controls.Find("chkNumberAllSelect", true).FirstOrDefault() as CheckBox;
            _chkChkBox.Visible = false;

            // Each loop bound must equal the number of boxes the form has in that group. A smaller
            // bound would leave a box from the previous play type visible, and a larger one would
            // reach a missing name and throw.
            for (int i = 0; i < 49; i++)
            {
                _chkChkBox = _oMainFormObject.Controls.Find("chkNumber" + i, true).FirstOrDefault() as CheckBox;
                _chkChkBox.Visible = false;
            }

            _chkChkBox = _oMainFormObject.Controls.Find("chkZodiacAllSelect", true).FirstOrDefault() as CheckBox;
            _chkChkBox.Visible = false;

            // Twelve zodiac boxes, chkZodiac0 to chkZodiac11.
            for (int i = 0; i < 12; i++)
            {
                _chkChkBox = _oMainFormObject.Controls.Find("chkZodiac" + i, true).FirstOrDefault() as CheckBox;
                _chkChkBox.Visible = false;
            }

            _chkChkBox = _oMainFormObject.Controls.Find("chkWaveAllSelect", true).FirstOrDefault() as CheckBox;
            _chkChkBox.Visible = false;

            // Nine wave boxes, chkWave0 to chkWave8.
            for (int i = 0; i < 9; i++)
            {
                _chkChkBox = _oMainFormObject.Controls.Find("chkWave" + i, true).FirstOrDefault() as CheckBox;
                _chkChkBox.Visible = false;
            }

            _chkChkBox = _oMainFormObject.Controls.Find("chkSizeTypeAllSelect", true).FirstOrDefault() as CheckBox;
            _chkChkBox.Visible = false;

            // Four size-type boxes, chkSizeType0 to chkSizeType3.
            for (int i = 0; i < 4; i++)
            {
                _chkChkBox = _oMainFormObject.Controls.Find("chkSizeType" + i, true).FirstOrDefault() as CheckBox;
                _chkChkBox.Visible = false;
            }

            _chkChkBox = _oMainFormObject.Controls.Find("chkWeiShuAllSelect", true).FirstOrDefault() as CheckBox;
            _chkChkBox.Visible = false;

            // Ten WeiShu boxes, chkWeiShu0 to chkWeiShu9.
            for (int i = 0; i < 10; i++)
            {
                _chkChkBox = _oMainFormObject.Controls.Find("chkWeiShu" + i, true).FirstOrDefault() as CheckBox;
                _chkChkBox.Visible = false;
            }

        }
        #region ==香港六合彩號碼遊戲==

        #region == 正碼 ==
        /// <summary>
        /// 類別：正碼
        /// 玩法：正碼、正碼1-6
        /// </summary>


        public class LHCRandNumberNumberCode : iPlayClass
        {
            /// <summary>
            /// Every control lookup in this class goes through this form, and it is also handed to
            /// each LHCRandNumberNumberCodePlay this class creates.
            /// </summary>
            private MainForm m_oMainFormObject;

            /// <summary>
            /// 玩法選項切換時所呼叫 Function
            /// </summary>
            /// <param name="p_oMainFormobject"></param>
            public LHCRandNumberNumberCode(MainForm p_oMainFormobject)
            {
                // Constructing the object starts the whole layout. After it stores the form, it
                // hooks cboPlayTypes and selects that combo's first item, which runs
                // cboPlayTypes_SelectedIndexChanged and from there StartLayout.
                this.m_oMainFormObject = p_oMainFormobject;
                ComboBox _cboPlayTypes_, _cboPlayHeader_, _cboPlayDenomination_;

                // All three combos are found by name. cboPlayHeader must have a selected item,
                // because the loop below calls ToString on it.
                _cboPlayHeader_ = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                _cboPlayTypes_ = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                _cboPlayDenomination_ = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;

                List<string> _LstPlayDenomination_ = new List<string>();

                // Find returns the first app_menu entry whose title contains the selected header
                // text, and the search runs again for the count and for every item. If no title
                // matches, Find returns null and reading .data throws NullReferenceException.
                for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(_cboPlayHeader_.SelectedItem.ToString())).data.realdata.Count; i++)
                {
                    _LstPlayDenomination_.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(_cboPlayHeader_.SelectedItem.ToString())).data.realdata[i].app_methodname);
                }

                string[] _aryTmp_ = _LstPlayDenomination_.ToArray();

                // Removing before adding keeps this instance's handler from being subscribed
                // twice. Delegates compare by target and method, so this does not remove a handler
                // that another instance of this class added.
                _cboPlayTypes_.SelectedIndexChanged -= cboPlayTypes_SelectedIndexChanged;
                _cboPlayTypes_.SelectedIndexChanged += cboPlayTypes_SelectedIndexChanged;
                // When this changes the index, WinForms raises SelectedIndexChanged and the
                // handler just attached runs before the constructor returns. If cboPlayTypes
                // already shows index 0, no event fires and no layout starts from here. An empty
                // item list makes the assignment throw ArgumentOutOfRangeException.
                _cboPlayTypes_.SelectedIndex = 0;
                
            }


            /// <summary>
            /// Wires the shared strategy's Execute to both the refresh button and the program-save
            /// button. Each call adds one more subscription, so a caller must detach the previous
            /// Execute first, as StartLayout does.
            /// </summary>
            public void PlayDenomination()
            {
                Button _btnRefreshRandNumber = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;

                // Falls back to a new LHCRandNumberNumberCodePlay only when no strategy is
                // installed. On the StartLayout path ChoiceStrategy has just set the field, so
                // this branch is skipped there.
                if (MainForm.m_I_PlayGameStrategy == null)
                {
                    MainForm.m_I_PlayGameStrategy = new LHCRandNumberNumberCodePlay(m_oMainFormObject);
                }

                // The delegate is bound to the strategy object current at this moment. Replacing
                // MainForm.m_I_PlayGameStrategy later does not change what these two subscriptions
                // call.
                _btnRefreshRandNumber.Click += new System.EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
                // btnSaveProgramSet is reached as a MainForm member rather than through
                // Controls.Find.
                m_oMainFormObject.btnSaveProgramSet.Click += new System.EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
            }

            /// <summary>
            /// 玩法賠率選擇切換時所呼叫 Function
            /// </summary>
            /// <param name="p_I_PlayStrategy"> 使用者選擇之玩法 Strategy </param>
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                // Replaces the strategy that all play types share through the static field. The
                // new strategy's constructor has already reset nudRandNumber0's range before it
                // gets here.
                MainForm.m_I_PlayGameStrategy = p_I_PlayStrategy;
            }

            /// <summary>
            /// 玩法選項切換時所呼叫 Function
            /// </summary>
            private void cboPlayTypes_SelectedIndexChanged(object sender, EventArgs e)
            {
                // Runs whenever the play type changes. It picks the matching app_menu entry,
                // refills cboPlayDenomination with that entry's method names and selects the first
                // name, which starts StartLayout.
                ComboBox _cboPlayTypes_, _cboPlayHeader_, _cboPlayDenomination_;

                _cboPlayHeader_ = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                _cboPlayTypes_ = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                _cboPlayDenomination_ = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
                List<string> _LstPlayDenomination_ = new List<string>();

                // Stays 0 when no gtitle matches, so an unknown play type quietly uses the first
                // app_menu entry.
                int _nPlayHeaderIndex_ = 0;
                //Get 目前玩法所在的Array

                for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Count; i++)
                {
                    // The test is an ordinal, case-insensitive substring search for the selected
                    // play-type text inside gtitle. The break keeps the first hit, so if entries 2
                    // and 5 both contain the text, entry 2 is used.
                    if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[i].data.gtitle.IndexOf(_cboPlayTypes_.SelectedItem.ToString(), StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        _nPlayHeaderIndex_ = i;
                        break;
                    }
                }

                // Each realdata entry of the chosen menu adds its app_methodname, in list order,
                // and these become the denomination combo's items.
                for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[_nPlayHeaderIndex_].data.realdata.Count; i++)
                {
                    _LstPlayDenomination_.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[_nPlayHeaderIndex_].data.realdata[i].app_methodname);
                }

                string[] _aryTmp_ = _LstPlayDenomination_.ToArray();

                // Clearing first keeps the previous play type's entries out of the list.
                _cboPlayDenomination_.Items.Clear();
                _cboPlayDenomination_.Items.AddRange(_aryTmp_);
                // Uses the same remove-then-add guard as the constructor, so repeated play-type
                // changes do not stack StartLayout calls from this instance.
                _cboPlayDenomination_.SelectedIndexChanged -= StartLayout;
                _cboPlayDenomination_.SelectedIndexChanged += StartLayout;
                // After Clear the combo has no selection, so selecting 0 counts as a change and
                // StartLayout runs before the next line. If realdata is empty, this assignment
                // throws ArgumentOutOfRangeException.
                _cboPlayDenomination_.SelectedIndex = 0;

                Panel pnlBetNumber = m_oMainFormObject.Controls.Find("pnlBetNumber", true).FirstOrDefault() as Panel;

                // This runs after StartLayout has returned, so the panel stays 298 by 118 whatever
                // was laid out.
                pnlBetNumber.Size = new System.Drawing.Size(298, 118);



            }

            /// <summary>
            /// 玩法賠率選擇切換時所呼叫 Function
            /// </summary>
            private void StartLayout(object sender, EventArgs e)
            {
                // Rebuilds the panel for this play type each time a denomination is chosen. Order
                // matters: the old strategy's Execute must be detached while the static field
                // still refers to it. Once ChoiceStrategy replaces the field, those handlers can
                // no longer be removed from here and would stay on both buttons.
                ComboBox _cboPlayDenomination_ = sender as ComboBox;
                Button _btnRefreshRandNumber = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;

                // Skipped on the first layout, when no strategy has been installed yet.
                if (MainForm.m_I_PlayGameStrategy != null)
                {
                    // Removal builds a new delegate from the same object and method, which
                    // compares equal to the one PlayDenomination added.
                    _btnRefreshRandNumber.Click -= MainForm.m_I_PlayGameStrategy.Execute;
                    m_oMainFormObject.btnSaveProgramSet.Click -= MainForm.m_I_PlayGameStrategy.Execute;
                }

                // Hides all five checkbox groups so that only the group shown next is visible.
                MarkSixRandNumber.NeedsCloseObject(m_oMainFormObject);

                // Vertical offset added to the base y of the shared controls. With 224, the count
                // label, preview label, numeric box, refresh button and preview box land at y=319,
                // 344, 282, 339 and 369, below the 49-box grid, whose last row is at y=283.
                int moveY = 224;
                ShowAndHideBar();
                ShowAndModifyLabel(moveY);
                ShowAndHideNumericUpDown(moveY);
                // Creating the strategy sets nudRandNumber0 to the range 1..49 with value 1, one
                // slot per number box.
                ChoiceStrategy(new LHCRandNumberNumberCodePlay(m_oMainFormObject));
                MoveButton(moveY);
                MoveRichtextBox(moveY);
                // Runs after the new strategy exists, so the counter, the preview and all number
                // boxes start empty for the new play type.
                ClearContent();
                // Attaches the new strategy's Execute to the refresh and save buttons. The field
                // is non-null at this point, so no fallback strategy is created.
                PlayDenomination();
                //== 修正存檔 event ==
                m_oMainFormObject.btnSaveProgramSet.Click -= m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;
                // The save handler is removed and added again so that it sits after the strategy's
                // Execute in btnSaveProgramSet's invocation list. Events run handlers in
                // subscription order, so a save click first recomputes the preview and then runs
                // the save action.
                m_oMainFormObject.btnSaveProgramSet.Click += new EventHandler(m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click);
            }

            /// <summary>
            /// 顯示及修改Label內部字串
            /// </summary>
            private void ShowAndModifyLabel(int moveY)
            {
                // Hides labNumber and keeps the count and preview labels at x=8, 25 px apart: y =
                // 95+moveY and 120+moveY.
                Label _labNumber = m_oMainFormObject.Controls.Find("labNumber", true).FirstOrDefault() as Label;
                Label _labNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                Label _labPreviewNumber = m_oMainFormObject.Controls.Find("labPreviewNumber", true).FirstOrDefault() as Label;

                _labNumber.Visible = false;
                _labNoteNumberCount.Location = new Point(8, 95 + moveY);
                _labPreviewNumber.Location = new Point(8, 120 + moveY);
            }

            /// <summary>
            /// 隱藏 Bar 及 顯示 Bar
            /// </summary>
            private void ShowAndHideBar()
            {
                // Shows chkNumberAllSelect at (35,31) and lays the 49 number boxes out in a grid.
                // As the Point(_y, _x) calls show, _y supplies the horizontal coordinate and _x
                // the vertical one.
                CheckBox _chkChkBox = m_oMainFormObject.Controls.Find("chkNumberAllSelect", true).FirstOrDefault() as CheckBox;
                _chkChkBox.Location = new Point(35, 31);
                _chkChkBox.Visible = true;

                int _y = 75;
                int _x = 3;
                for (int i = 0; i < 49; i++)
                {
                    _chkChkBox = m_oMainFormObject.Controls.Find("chkNumber" + i, true).FirstOrDefault() as CheckBox;

                    // Every fifth box starts a new row: x resets to 75 and y grows by 28. Rows sit
                    // at y=31, 59, …, 283 and columns at x=75, 115, 155, 195, 235. For example,
                    // box 48 is the fourth box of the tenth row, at (195, 283).
                    if (i % 5 == 0)
                    {
                        _y = 75;
                        _x += 28;
                    }

                    _chkChkBox.Location = new Point(_y, _x);
                    _y += 40;
                    _chkChkBox.Visible = true;
                }
            }

            /// <summary>
            /// 隱藏及顯示下拉選單
            /// </summary>
            private void ShowAndHideNumericUpDown(int moveY)
            {
                // Only nudRandNumber0 is shown. The strategy's SaveCheckedState reads one group
                // exactly because this box is visible.
                NumericUpDown _nudRandNumber = m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;
                _nudRandNumber.Location = new Point(7, 58 + moveY);
                _nudRandNumber.Visible = true;
            }

            /// <summary>
            /// 移動 Button
            /// </summary>
            private void MoveButton(int moveY)
            {
                Button _btnRefreshRandNumber = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;
                // x stays at 215 and y = 115+moveY, which is 339 for this layout.
                _btnRefreshRandNumber.Location = new Point(215, 115 + moveY);
            }

            /// <summary>
            /// 移動 RightTextBox Location
            /// </summary>
            private void MoveRichtextBox(int moveY)
            {
                RichTextBox _rtfPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                // Places the preview box at y = 145+moveY, 25 px under the preview label.
                _rtfPreviewNumber.Location = new Point(8, 145 + moveY);
            }

            /// <summary>
            /// 清除內部數值
            /// </summary>
            private void ClearContent()
            {
                // Resets the counter to "0 注", empties the preview and unchecks the select-all box
                // and number boxes 0 to 48.
                Label _labNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                RichTextBox _rtfPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                _labNoteNumberCount.Text = "0 注";
                _rtfPreviewNumber.Text = "";

                CheckBox _chkChkBox = m_oMainFormObject.Controls.Find("chkNumberAllSelect", true).FirstOrDefault() as CheckBox;
                _chkChkBox.Checked = false;

                for (int i = 0; i < 49; i++)
                {
                    _chkChkBox = m_oMainFormObject.Controls.Find("chkNumber" + i, true).FirstOrDefault() as CheckBox;
                    _chkChkBox.Checked = false;
                }
            }
        }
        #endregion

        #region ==  類別：特碼不帶單雙  ==
        public class LHCRandNumberSpecialCodeWeiShu : iPlayClass
        {
            /// <summary>
            /// The form used for every lookup, also passed to LHCRandNumberSpecialCodeWeiShuPlay.
            /// </summary>
            private MainForm m_oMainFormObject;

            public LHCRandNumberSpecialCodeWeiShu(MainForm p_oMainFormobject)
            {
                // Construction starts the WeiShu layout. Hooking cboPlayTypes and selecting its
                // index 0 leads through cboPlayTypes_SelectedIndexChanged to StartLayout, as long
                // as the index actually changes.
                this.m_oMainFormObject = p_oMainFormobject;
                ComboBox _cboPlayTypes_, _cboPlayHeader_, _cboPlayDenomination_;

                _cboPlayHeader_ = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                _cboPlayTypes_ = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                _cboPlayDenomination_ = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;

                List<string> _LstPlayDenomination_ = new List<string>();

                // Requires some app_menu title to contain the selected header text; otherwise Find
                // returns null and .data throws. The search is repeated for the count and for
                // every item.
                for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(_cboPlayHeader_.SelectedItem.ToString())).data.realdata.Count; i++)
                {
                    _LstPlayDenomination_.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(_cboPlayHeader_.SelectedItem.ToString())).data.realdata[i].app_methodname);
                }

                string[] _aryTmp_ = _LstPlayDenomination_.ToArray();

                // Remove-then-add keeps a single subscription of this instance's handler on
                // cboPlayTypes.
                _cboPlayTypes_.SelectedIndexChanged -= cboPlayTypes_SelectedIndexChanged;
                _cboPlayTypes_.SelectedIndexChanged += cboPlayTypes_SelectedIndexChanged;
                // A change of index raises SelectedIndexChanged right away. An empty item list
                // throws ArgumentOutOfRangeException.
                _cboPlayTypes_.SelectedIndex = 0;
                
            }


            /// <summary>
            /// Subscribes the shared strategy's Execute to the refresh and save buttons. When
            /// called from StartLayout, the field already holds a WeiShu strategy, so the null
            /// fallback is not used.
            /// </summary>
            public void PlayDenomination()
            {
                Button _btnRefreshRandNumber = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;

                if (MainForm.m_I_PlayGameStrategy == null)
                {
                    MainForm.m_I_PlayGameStrategy = new LHCRandNumberSpecialCodeWeiShuPlay(m_oMainFormObject);
                }

                _btnRefreshRandNumber.Click += new System.EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
                m_oMainFormObject.btnSaveProgramSet.Click += new System.EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
            }

            /// <summary>
            /// Stores the chosen strategy in the static field that every play type reads.
            /// </summary>
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                MainForm.m_I_PlayGameStrategy = p_I_PlayStrategy;
            }

            /// <summary>
            /// Maps the selected play type to an app_menu entry by gtitle, loads that entry's
            /// method names into cboPlayDenomination and selects the first name to start the
            /// layout.
            /// </summary>
            private void cboPlayTypes_SelectedIndexChanged(object sender, EventArgs e)
            {
                ComboBox _cboPlayTypes_, _cboPlayHeader_, _cboPlayDenomination_;

                _cboPlayHeader_ = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                _cboPlayTypes_ = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                _cboPlayDenomination_ = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
                List<string> _LstPlayDenomination_ = new List<string>();

                // Defaults to entry 0 when no gtitle contains the play-type text.
                int _nPlayHeaderIndex_ = 0;
                //Get 目前玩法所在的Array

                for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Count; i++)
                {
                    // Ordinal, case-insensitive containment test. The first matching index wins
                    // because of the break.
                    if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[i].data.gtitle.IndexOf(_cboPlayTypes_.SelectedItem.ToString(), StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        _nPlayHeaderIndex_ = i;
                        break;
                    }
                }

                for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[_nPlayHeaderIndex_].data.realdata.Count; i++)
                {
                    _LstPlayDenomination_.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[_nPlayHeaderIndex_].data.realdata[i].app_methodname);
                }

                string[] _aryTmp_ = _LstPlayDenomination_.ToArray();

                // The new names fully replace the previous play type's list.
                _cboPlayDenomination_.Items.Clear();
                _cboPlayDenomination_.Items.AddRange(_aryTmp_);
                _cboPlayDenomination_.SelectedIndexChanged -= StartLayout;
                _cboPlayDenomination_.SelectedIndexChanged += StartLayout;
                // From the cleared state this is an index change, so StartLayout runs before the
                // next line. An empty list makes this throw ArgumentOutOfRangeException.
                _cboPlayDenomination_.SelectedIndex = 0;

                Panel pnlBetNumber = m_oMainFormObject.Controls.Find("pnlBetNumber", true).FirstOrDefault() as Panel;

                // Set after the layout step, so the panel ends at 298 by 118.
                pnlBetNumber.Size = new System.Drawing.Size(298, 118);
            }


            private void StartLayout(object sender, EventArgs e)
            {
                // Removes the previous strategy's button wiring, hides all groups, shows the ten
                // WeiShu boxes, shifts the shared controls by moveY and installs a new WeiShu
                // strategy. Detaching has to happen before ChoiceStrategy, because afterwards the
                // static field no longer refers to the old strategy.
                ComboBox _cboPlayDenomination_ = sender as ComboBox;
                Button _btnRefreshRandNumber = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;

                if (MainForm.m_I_PlayGameStrategy != null)
                {
                    _btnRefreshRandNumber.Click -= MainForm.m_I_PlayGameStrategy.Execute;
                    m_oMainFormObject.btnSaveProgramSet.Click -= MainForm.m_I_PlayGameStrategy.Execute;
                }

                MarkSixRandNumber.NeedsCloseObject(m_oMainFormObject);

                // With moveY 56, the count label goes to y=151, the preview label to 176, the
                // numeric box to 114, the refresh button to 171 and the preview box to 201.
                int moveY = 56;
                ShowAndHideBar();
                ShowAndModifyLabel(moveY);
                ShowAndHideNumericUpDown(moveY);
                // The new strategy's constructor sets nudRandNumber0 to 1..10 with value 1,
                // matching the ten WeiShu boxes.
                ChoiceStrategy(new LHCRandNumberSpecialCodeWeiShuPlay(m_oMainFormObject));
                MoveButton(moveY);
                MoveRichtextBox(moveY);
                ClearContent();
                // Attaches the new strategy's Execute to both buttons.
                PlayDenomination();
                //== 修正存檔 event ==
                m_oMainFormObject.btnSaveProgramSet.Click -= m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;
                // Re-adding the save handler places it after the strategy's Execute, so a save
                // click refreshes the preview before the save action runs.
                m_oMainFormObject.btnSaveProgramSet.Click += new EventHandler(m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click);
            }


            /// <summary>
            /// 顯示及修改Label內部字串
            /// </summary>
            private void ShowAndModifyLabel(int moveY)
            {
                // Same label placement as the other layouts, shifted by moveY.
                Label _labNumber = m_oMainFormObject.Controls.Find("labNumber", true).FirstOrDefault() as Label;
                Label _labNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                Label _labPreviewNumber = m_oMainFormObject.Controls.Find("labPreviewNumber", true).FirstOrDefault() as Label;

                _labNumber.Visible = false;
                _labNoteNumberCount.Location = new Point(8, 95 + moveY);
                _labPreviewNumber.Location = new Point(8, 120 + moveY);
            }

            /// <summary>
            /// 顯示及隱藏checkBox
            /// </summary>
            private void ShowAndHideBar()
            {
                // Shows chkWeiShuAllSelect at (35,31) and the ten chkWeiShu boxes in rows of
                // three. _y carries the x coordinate and _x the y coordinate.
                CheckBox _chkChkBox = m_oMainFormObject.Controls.Find("chkWeiShuAllSelect", true).FirstOrDefault() as CheckBox;
                _chkChkBox.Location = new Point(35, 31);
                _chkChkBox.Visible = true;

                int _y = 90;
                int _x = 3;
                for (int i = 0; i < 10; i++)
                {
                    _chkChkBox = m_oMainFormObject.Controls.Find("chkWeiShu" + i, true).FirstOrDefault() as CheckBox;

                    // A new row starts every third box: x goes back to 90 and y grows by 28.
                    // Columns are at 90, 150 and 210, rows at 31, 59, 87 and 115, and box 9 sits
                    // alone at (90,115).
                    if (i % 3 == 0)
                    {
                        _y = 90;
                        _x += 28;
                    }

                    _chkChkBox.Location = new Point(_y, _x);
                    _y += 60;
                    _chkChkBox.Visible = true;
                }
            }

            /// <summary>
            /// 隱藏及顯示下拉選單
            /// </summary>
            private void ShowAndHideNumericUpDown(int moveY)
            {
                // Makes the single pick-count box visible at y = 58+moveY. SaveCheckedState reads
                // a group only while this box is visible.
                NumericUpDown _nudRandNumber = m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;
                _nudRandNumber.Location = new Point(7, 58 + moveY);
                _nudRandNumber.Visible = true;
            }

            /// <summary>
            /// 移動 Button
            /// </summary>
            private void MoveButton(int moveY)
            {
                Button _btnRefreshRandNumber = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;
                // Places the button at (215, 171) for moveY 56.
                _btnRefreshRandNumber.Location = new Point(215, 115 + moveY);
            }

            /// <summary>
            /// 移動 RightTextBox Location
            /// </summary>
            private void MoveRichtextBox(int moveY)
            {
                RichTextBox _rtfPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                // Places the preview box at (8, 201) for moveY 56.
                _rtfPreviewNumber.Location = new Point(8, 145 + moveY);
            }

            /// <summary>
            /// 清除內部數值
            /// </summary>
            private void ClearContent()
            {
                // Clears the counter and the preview, then unchecks the WeiShu select-all box and
                // boxes 0 to 9.
                Label _labNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                RichTextBox _rtfPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                _labNoteNumberCount.Text = "0 注";
                _rtfPreviewNumber.Text = "";

                CheckBox _chkChkBox = m_oMainFormObject.Controls.Find("chkWeiShuAllSelect", true).FirstOrDefault() as CheckBox;
                _chkChkBox.Checked = false;

                for (int i = 0; i < 10; i++)
                {
                    _chkChkBox = m_oMainFormObject.Controls.Find("chkWeiShu" + i, true).FirstOrDefault() as CheckBox;
                    _chkChkBox.Checked = false;
                }
            }
        }
        #endregion

        #region ==  類別：特碼直選  ==
        public class LHCRandNumberSpecialCodeDirectSelection : iPlayClass
        {
            /// <summary>
            /// The form used for every lookup, also passed to
            /// LHCRandNumberSpecialCodeDirectSelectionPlay.
            /// </summary>
            private MainForm m_oMainFormObject;

            /// <summary>
            /// 玩法選項切換時所呼叫 Function
            /// </summary>
            /// <param name="p_oMainFormobject"></param>
            public LHCRandNumberSpecialCodeDirectSelection(MainForm p_oMainFormobject)
            {
                // Construction runs the same cascade as the other layouts: selecting cboPlayTypes
                // index 0 leads to cboPlayTypes_SelectedIndexChanged and then to StartLayout.
                this.m_oMainFormObject = p_oMainFormobject;
                ComboBox _cboPlayTypes_, _cboPlayHeader_, _cboPlayDenomination_;

                _cboPlayHeader_ = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                _cboPlayTypes_ = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                _cboPlayDenomination_ = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;

                List<string> _LstPlayDenomination_ = new List<string>();

                // The selected header text must be contained in some app_menu title; if not, Find
                // returns null and .data throws NullReferenceException.
                for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(_cboPlayHeader_.SelectedItem.ToString())).data.realdata.Count; i++)
                {
                    _LstPlayDenomination_.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(_cboPlayHeader_.SelectedItem.ToString())).data.realdata[i].app_methodname);
                }

                string[] _aryTmp_ = _LstPlayDenomination_.ToArray();

                // Keeps one subscription of this instance's handler on cboPlayTypes.
                _cboPlayTypes_.SelectedIndexChanged -= cboPlayTypes_SelectedIndexChanged;
                _cboPlayTypes_.SelectedIndexChanged += cboPlayTypes_SelectedIndexChanged;
                // When the index changes, the handler runs immediately and lays out the
                // direct-selection panel.
                _cboPlayTypes_.SelectedIndex = 0;
               
            }

            /// <summary>
            /// Wires the shared strategy's Execute to the refresh and save buttons. On the
            /// StartLayout path the field is already set, so the fallback to a new
            /// LHCRandNumberSpecialCodeDirectSelectionPlay is skipped.
            /// </summary>
            public void PlayDenomination()
            {
                Button _btnRefreshRandNumber = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;

                if (MainForm.m_I_PlayGameStrategy == null)
                {
                    MainForm.m_I_PlayGameStrategy = new LHCRandNumberSpecialCodeDirectSelectionPlay(m_oMainFormObject);
                }

                _btnRefreshRandNumber.Click += new System.EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
                m_oMainFormObject.btnSaveProgramSet.Click += new System.EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
            }

            /// <summary>
            /// Static assignment, so the choice is visible to every layout class and to the next
            /// StartLayout.
            /// </summary>
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                MainForm.m_I_PlayGameStrategy = p_I_PlayStrategy;
            }

            /// <summary>
            /// Loads cboPlayDenomination from the app_menu entry whose gtitle contains the selected
            /// play type, then selects its first name, which starts StartLayout.
            /// </summary>
            private void cboPlayTypes_SelectedIndexChanged(object sender, EventArgs e)
            {
                ComboBox _cboPlayTypes_, _cboPlayHeader_, _cboPlayDenomination_;

                _cboPlayHeader_ = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                _cboPlayTypes_ = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                _cboPlayDenomination_ = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
                List<string> _LstPlayDenomination_ = new List<string>();

                // Stays 0 if nothing matches, so the first app_menu entry is used.
                int _nPlayHeaderIndex_ = 0;
                //Get 目前玩法所在的Array

                for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Count; i++)
                {
                    // The first entry whose gtitle contains the play-type text, ignoring case, is
                    // taken.
                    if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[i].data.gtitle.IndexOf(_cboPlayTypes_.SelectedItem.ToString(), StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        _nPlayHeaderIndex_ = i;
                        break;
                    }
                }

                // Collects app_methodname from every realdata element of that entry, in order.
                for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[_nPlayHeaderIndex_].data.realdata.Count; i++)
                {
                    _LstPlayDenomination_.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[_nPlayHeaderIndex_].data.realdata[i].app_methodname);
                }

                string[] _aryTmp_ = _LstPlayDenomination_.ToArray();

                _cboPlayDenomination_.Items.Clear();
                _cboPlayDenomination_.Items.AddRange(_aryTmp_);
                _cboPlayDenomination_.SelectedIndexChanged -= StartLayout;
                _cboPlayDenomination_.SelectedIndexChanged += StartLayout;
                // Selecting 0 after Clear is an index change and runs StartLayout synchronously.
                // An empty item list throws ArgumentOutOfRangeException.
                _cboPlayDenomination_.SelectedIndex = 0;

                Panel pnlBetNumber = m_oMainFormObject.Controls.Find("pnlBetNumber", true).FirstOrDefault() as Panel;

                // Applied after StartLayout has returned.
                pnlBetNumber.Size = new System.Drawing.Size(298, 118);
            }


            private void StartLayout(object sender, EventArgs e)
            {
                // Same rebuild sequence as the other layouts, using the 49 number boxes and a
                // direct-selection strategy. The old Execute is detached first, while the static
                // field still refers to it.
                ComboBox _cboPlayDenomination_ = sender as ComboBox;
                Button _btnRefreshRandNumber = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;

                if (MainForm.m_I_PlayGameStrategy != null)
                {
                    _btnRefreshRandNumber.Click -= MainForm.m_I_PlayGameStrategy.Execute;
                    m_oMainFormObject.btnSaveProgramSet.Click -= MainForm.m_I_PlayGameStrategy.Execute;
                }

                MarkSixRandNumber.NeedsCloseObject(m_oMainFormObject);

                // 224 puts the shared controls below the ten-row number grid: count label at
                // y=319, preview label 344, numeric box 282, button 339, preview box 369.
                int moveY = 224;
                ShowAndHideBar();
                ShowAndModifyLabel(moveY);
                ShowAndHideNumericUpDown(moveY);
                // Its constructor sets nudRandNumber0 to 1..49 with value 1.
                ChoiceStrategy(new MarkSixRandNumber.LHCRandNumberSpecialCodeDirectSelectionPlay(m_oMainFormObject));
                MoveButton(moveY);
                MoveRichtextBox(moveY);
                ClearContent();
                // Subscribes the new Execute to both buttons.
                PlayDenomination();
                //== 修正存檔 event ==
                m_oMainFormObject.btnSaveProgramSet.Click -= m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;
                // Moves the program-save handler behind the strategy's Execute in the save
                // button's invocation order.
                m_oMainFormObject.btnSaveProgramSet.Click += new EventHandler(m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click);
            }


            /// <summary>
            /// 顯示及修改Label內部字串
            /// </summary>
            private void ShowAndModifyLabel(int moveY)
            {
                // Hides labNumber and places the count and preview labels at x=8, y = 95+moveY and
                // 120+moveY.
                Label _labNumber = m_oMainFormObject.Controls.Find("labNumber", true).FirstOrDefault() as Label;
                Label _labNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                Label _labPreviewNumber = m_oMainFormObject.Controls.Find("labPreviewNumber", true).FirstOrDefault() as Label;

                _labNumber.Visible = false;
                _labNoteNumberCount.Location = new Point(8, 95 + moveY);
                _labPreviewNumber.Location = new Point(8, 120 + moveY);
            }

            /// <summary>
            /// 顯示及隱藏checkBox
            /// </summary>
            private void ShowAndHideBar()
            {
                // Uses the same 49-box grid as the number-code layout, with _y as x and _x as y.
                CheckBox _chkChkBox = m_oMainFormObject.Controls.Find("chkNumberAllSelect", true).FirstOrDefault() as CheckBox;
                _chkChkBox.Location = new Point(35, 31);
                _chkChkBox.Visible = true;

                int _y = 75;
                int _x = 3;
                for (int i = 0; i < 49; i++)
                {
                    _chkChkBox = m_oMainFormObject.Controls.Find("chkNumber" + i, true).FirstOrDefault() as CheckBox;

                    // Five boxes per row at x=75 to 235 in steps of 40; rows step 28 from y=31, so
                    // box 0 sits at (75,31) and box 48 at (195,283).
                    if (i % 5 == 0)
                    {
                        _y = 75;
                        _x += 28;
                    }

                    _chkChkBox.Location = new Point(_y, _x);
                    _y += 40;
                    _chkChkBox.Visible = true;
                }
            }

            /// <summary>
            /// 隱藏及顯示下拉選單
            /// </summary>
            private void ShowAndHideNumericUpDown(int moveY)
            {
                // Shows the pick-count box at y = 58+moveY, here 282.
                NumericUpDown _nudRandNumber = m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;
                _nudRandNumber.Location = new Point(7, 58 + moveY);
                _nudRandNumber.Visible = true;
            }

            /// <summary>
            /// 移動 Button
            /// </summary>
            private void MoveButton(int moveY)
            {
                Button _btnRefreshRandNumber = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;
                // Places the button at (215, 339) for moveY 224.
                _btnRefreshRandNumber.Location = new Point(215, 115 + moveY);
            }

            /// <summary>
            /// 移動 RightTextBox Location
            /// </summary>
            private void MoveRichtextBox(int moveY)
            {
                RichTextBox _rtfPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                // Places the preview box at (8, 369) for moveY 224.
                _rtfPreviewNumber.Location = new Point(8, 145 + moveY);
            }

            /// <summary>
            /// 清除內部數值
            /// </summary>
            private void ClearContent()
            {
                // Clears the counter and the preview, and unchecks the number select-all box and
                // boxes 0 to 48.
                Label _labNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                RichTextBox _rtfPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                _labNoteNumberCount.Text = "0 注";
                _rtfPreviewNumber.Text = "";

                CheckBox _chkChkBox = m_oMainFormObject.Controls.Find("chkNumberAllSelect", true).FirstOrDefault() as CheckBox;
                _chkChkBox.Checked = false;

                for (int i = 0; i < 49; i++)
                {
                    _chkChkBox = m_oMainFormObject.Controls.Find("chkNumber" + i, true).FirstOrDefault() as CheckBox;
                    _chkChkBox.Checked = false;
                }
            }
        }
        #endregion

        #region ==  類別：特碼合肖  ==
        public class LHCRandNumberSpecialCodeZodiac : iPlayClass
        {
            /// <summary>
            /// The form used for every lookup, also passed to LHCRandNumberSpecialCodeZodiacPlay.
            /// </summary>
            private MainForm m_oMainFormObject;

            /// <summary>
            /// 玩法選項切換時所呼叫 Function
            /// </summary>
            /// <param name="p_oMainFormobject"></param>
            public LHCRandNumberSpecialCodeZodiac(MainForm p_oMainFormobject)
            {
                // Construction triggers the zodiac layout through the cboPlayTypes selection, the
                // same way as the other layouts.
                this.m_oMainFormObject = p_oMainFormobject;
                ComboBox _cboPlayTypes_, _cboPlayHeader_, _cboPlayDenomination_;

                _cboPlayHeader_ = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                _cboPlayTypes_ = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                _cboPlayDenomination_ = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;

                List<string> _LstPlayDenomination_ = new List<string>();

                // Requires a matching app_menu title for the header text; a miss makes Find return
                // null and .data throw.
                for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(_cboPlayHeader_.SelectedItem.ToString())).data.realdata.Count; i++)
                {
                    _LstPlayDenomination_.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(_cboPlayHeader_.SelectedItem.ToString())).data.realdata[i].app_methodname);
                }

                string[] _aryTmp_ = _LstPlayDenomination_.ToArray();

                // Remove-then-add so this instance's handler is attached once.
                _cboPlayTypes_.SelectedIndexChanged -= cboPlayTypes_SelectedIndexChanged;
                _cboPlayTypes_.SelectedIndexChanged += cboPlayTypes_SelectedIndexChanged;
                // An index change here runs cboPlayTypes_SelectedIndexChanged at once.
                _cboPlayTypes_.SelectedIndex = 0;
                
            }


            /// <summary>
            /// Attaches the shared strategy's Execute to the refresh and save buttons, creating a
            /// zodiac strategy only if none is installed.
            /// </summary>
            public void PlayDenomination()
            {
                Button _btnRefreshRandNumber = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;

                if (MainForm.m_I_PlayGameStrategy == null)
                {
                    MainForm.m_I_PlayGameStrategy = new LHCRandNumberSpecialCodeZodiacPlay(m_oMainFormObject);
                }

                _btnRefreshRandNumber.Click += new System.EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
                m_oMainFormObject.btnSaveProgramSet.Click += new System.EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
            }

            /// <summary>
            /// Sets the static strategy used by the button handlers.
            /// </summary>
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                MainForm.m_I_PlayGameStrategy = p_I_PlayStrategy;
            }

            /// <summary>
            /// Same play-type to denomination refresh as the other layouts; selecting the first
            /// denomination ends in this class's StartLayout.
            /// </summary>
            private void cboPlayTypes_SelectedIndexChanged(object sender, EventArgs e)
            {
                ComboBox _cboPlayTypes_, _cboPlayHeader_, _cboPlayDenomination_;

                _cboPlayHeader_ = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                _cboPlayTypes_ = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                _cboPlayDenomination_ = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
                List<string> _LstPlayDenomination_ = new List<string>();

                // Falls back to app_menu entry 0 when no gtitle matches.
                int _nPlayHeaderIndex_ = 0;
                //Get 目前玩法所在的Array

                for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Count; i++)
                {
                    // Case-insensitive ordinal substring match; the first hit wins.
                    if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[i].data.gtitle.IndexOf(_cboPlayTypes_.SelectedItem.ToString(), StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        _nPlayHeaderIndex_ = i;
                        break;
                    }
                }

                for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[_nPlayHeaderIndex_].data.realdata.Count; i++)
                {
                    _LstPlayDenomination_.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[_nPlayHeaderIndex_].data.realdata[i].app_methodname);
                }

                string[] _aryTmp_ = _LstPlayDenomination_.ToArray();

                _cboPlayDenomination_.Items.Clear();
                _cboPlayDenomination_.Items.AddRange(_aryTmp_);
                _cboPlayDenomination_.SelectedIndexChanged -= StartLayout;
                _cboPlayDenomination_.SelectedIndexChanged += StartLayout;
                // Selecting 0 on the freshly filled list runs StartLayout; an empty list throws
                // ArgumentOutOfRangeException.
                _cboPlayDenomination_.SelectedIndex = 0;

                Panel pnlBetNumber = m_oMainFormObject.Controls.Find("pnlBetNumber", true).FirstOrDefault() as Panel;

                // Resized after the layout has run.
                pnlBetNumber.Size = new System.Drawing.Size(298, 118);



            }


            private void StartLayout(object sender, EventArgs e)
            {
                // Rebuilds for zodiac play: detaches the old Execute, hides all groups, shows the
                // twelve zodiac boxes, shifts the shared controls and installs
                // LHCRandNumberSpecialCodeZodiacPlay.
                ComboBox _cboPlayDenomination_ = sender as ComboBox;
                Button _btnRefreshRandNumber = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;

                if (MainForm.m_I_PlayGameStrategy != null)
                {
                    _btnRefreshRandNumber.Click -= MainForm.m_I_PlayGameStrategy.Execute;
                    m_oMainFormObject.btnSaveProgramSet.Click -= MainForm.m_I_PlayGameStrategy.Execute;
                }

                MarkSixRandNumber.NeedsCloseObject(m_oMainFormObject);

                // With moveY 26, the count label goes to y=121, the preview label to 146, the
                // numeric box to 84, the button to 141 and the preview box to 171.
                int moveY = 26;
                ShowAndHideBar();
                ShowAndModifyLabel(moveY);
                ShowAndHideNumericUpDown(moveY);
                // The zodiac strategy's constructor limits nudRandNumber0 to 1..12, value 1.
                ChoiceStrategy(new MarkSixRandNumber.LHCRandNumberSpecialCodeZodiacPlay(m_oMainFormObject));
                MoveButton(moveY);
                MoveRichtextBox(moveY);
                ClearContent();
                // Subscribes the new Execute to both buttons.
                PlayDenomination();
                //== 修正存檔 event ==
                m_oMainFormObject.btnSaveProgramSet.Click -= m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;
                // Puts the save action after Execute in the save button's handler order.
                m_oMainFormObject.btnSaveProgramSet.Click += new EventHandler(m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click);
            }


            /// <summary>
            /// 顯示及修改Label內部字串
            /// </summary>
            private void ShowAndModifyLabel(int moveY)
            {
                // Same label placement, shifted by moveY 26.
                Label _labNumber = m_oMainFormObject.Controls.Find("labNumber", true).FirstOrDefault() as Label;
                Label _labNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                Label _labPreviewNumber = m_oMainFormObject.Controls.Find("labPreviewNumber", true).FirstOrDefault() as Label;

                _labNumber.Visible = false;
                _labNoteNumberCount.Location = new Point(8, 95 + moveY);
                _labPreviewNumber.Location = new Point(8, 120 + moveY);
            }

            /// <summary>
            /// 顯示及隱藏checkBox
            /// </summary>
            private void ShowAndHideBar()
            {
                // Shows chkZodiacAllSelect at (35,31) and the twelve zodiac boxes; _y is the x
                // coordinate and _x the y coordinate.
                CheckBox _chkChkBox = m_oMainFormObject.Controls.Find("chkZodiacAllSelect", true).FirstOrDefault() as CheckBox;
                _chkChkBox.Location = new Point(35, 31);
                _chkChkBox.Visible = true;

                int _y = 75;
                int _x = 3;
                for (int i = 0; i < 12; i++)
                {
                    _chkChkBox = m_oMainFormObject.Controls.Find("chkZodiac" + i, true).FirstOrDefault() as CheckBox;

                    // Five per row from x=75 in steps of 40, rows at y=31, 59 and 87. The rows
                    // hold 5, 5 and 2 boxes, so box 11 sits at (115,87).
                    if (i % 5 == 0)
                    {
                        _y = 75;
                        _x += 28;
                    }

                    _chkChkBox.Location = new Point(_y, _x);
                    _y += 40;
                    _chkChkBox.Visible = true;
                }
            }

            /// <summary>
            /// 隱藏及顯示下拉選單
            /// </summary>
            private void ShowAndHideNumericUpDown(int moveY)
            {
                // Shows the pick-count box at (7, 84).
                NumericUpDown _nudRandNumber = m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;
                _nudRandNumber.Location = new Point(7, 58 + moveY);
                _nudRandNumber.Visible = true;
            }

            /// <summary>
            /// 移動 Button
            /// </summary>
            private void MoveButton(int moveY)
            {
                Button _btnRefreshRandNumber = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;
                // Places the button at (215, 141).
                _btnRefreshRandNumber.Location = new Point(215, 115 + moveY);
            }

            /// <summary>
            /// 移動 RightTextBox Location
            /// </summary>
            private void MoveRichtextBox(int moveY)
            {
                RichTextBox _rtfPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                // Places the preview box at (8, 171).
                _rtfPreviewNumber.Location = new Point(8, 145 + moveY);
            }

            /// <summary>
            /// 清除內部數值
            /// </summary>
            private void ClearContent()
            {
                // Resets the counter and the preview and unchecks the zodiac select-all box and
                // boxes 0 to 11.
                Label _labNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                RichTextBox _rtfPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                _labNoteNumberCount.Text = "0 注";
                _rtfPreviewNumber.Text = "";

                CheckBox _chkChkBox = m_oMainFormObject.Controls.Find("chkZodiacAllSelect", true).FirstOrDefault() as CheckBox;
                _chkChkBox.Checked = false;

                for (int i = 0; i < 12; i++)
                {
                    _chkChkBox = m_oMainFormObject.Controls.Find("chkZodiac" + i, true).FirstOrDefault() as CheckBox;
                    _chkChkBox.Checked = false;
                }
            }
        }
        #endregion

        #region ==  類別：特碼半波  ==
        public class LHCRandNumberSpecialCodeWave : iPlayClass
        {
            /// <summary>
            /// The form used for every lookup, also passed to LHCRandNumberSpecialCodeWavePlay.
            /// </summary>
            private MainForm m_oMainFormObject;
            /// <summary>
            /// 玩法選項切換時所呼叫 Function
            /// </summary>
            /// <param name="p_oMainFormobject"></param>
            public LHCRandNumberSpecialCodeWave(MainForm p_oMainFormobject)
            {
                // Constructing the object selects cboPlayTypes index 0, which leads to this
                // class's StartLayout when the index changes.
                this.m_oMainFormObject = p_oMainFormobject;
                ComboBox _cboPlayTypes_, _cboPlayHeader_, _cboPlayDenomination_;

                _cboPlayHeader_ = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                _cboPlayTypes_ = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                _cboPlayDenomination_ = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;

                List<string> _LstPlayDenomination_ = new List<string>();

                // The header text must occur in some app_menu title, or Find returns null and the
                // .data access throws.
                for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(_cboPlayHeader_.SelectedItem.ToString())).data.realdata.Count; i++)
                {
                    _LstPlayDenomination_.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(_cboPlayHeader_.SelectedItem.ToString())).data.realdata[i].app_methodname);
                }

                string[] _aryTmp_ = _LstPlayDenomination_.ToArray();

                // Single subscription of this instance's handler.
                _cboPlayTypes_.SelectedIndexChanged -= cboPlayTypes_SelectedIndexChanged;
                _cboPlayTypes_.SelectedIndexChanged += cboPlayTypes_SelectedIndexChanged;
                // An index change raises the handler immediately.
                _cboPlayTypes_.SelectedIndex = 0;
                
            }


            /// <summary>
            /// Attaches the shared strategy's Execute to both buttons; a wave strategy is created
            /// only if the field is empty.
            /// </summary>
            public void PlayDenomination()
            {
                Button _btnRefreshRandNumber = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;

                if (MainForm.m_I_PlayGameStrategy == null)
                {
                    MainForm.m_I_PlayGameStrategy = new LHCRandNumberSpecialCodeWavePlay(m_oMainFormObject);
                }

                _btnRefreshRandNumber.Click += new System.EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
                m_oMainFormObject.btnSaveProgramSet.Click += new System.EventHandler(MainForm.m_I_PlayGameStrategy.Execute);

            }

            /// <summary>
            /// Stores the wave strategy in the static field shared with the other play types.
            /// </summary>
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                MainForm.m_I_PlayGameStrategy = p_I_PlayStrategy;
            }

            /// <summary>
            /// Refills cboPlayDenomination from the matching app_menu entry and selects its first
            /// name, which runs StartLayout.
            /// </summary>
            private void cboPlayTypes_SelectedIndexChanged(object sender, EventArgs e)
            {
                ComboBox _cboPlayTypes_, _cboPlayHeader_, _cboPlayDenomination_;

                _cboPlayHeader_ = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                _cboPlayTypes_ = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                _cboPlayDenomination_ = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
                List<string> _LstPlayDenomination_ = new List<string>();

                // Entry 0 is used when no gtitle contains the play-type text.
                int _nPlayHeaderIndex_ = 0;
                //Get 目前玩法所在的Array

                for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Count; i++)
                {
                    // Ordinal case-insensitive containment; the break keeps the first match.
                    if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[i].data.gtitle.IndexOf(_cboPlayTypes_.SelectedItem.ToString(), StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        _nPlayHeaderIndex_ = i;
                        break;
                    }
                }

                for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[_nPlayHeaderIndex_].data.realdata.Count; i++)
                {
                    _LstPlayDenomination_.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[_nPlayHeaderIndex_].data.realdata[i].app_methodname);
                }

                string[] _aryTmp_ = _LstPlayDenomination_.ToArray();

                _cboPlayDenomination_.Items.Clear();
                _cboPlayDenomination_.Items.AddRange(_aryTmp_);
                _cboPlayDenomination_.SelectedIndexChanged -= StartLayout;
                _cboPlayDenomination_.SelectedIndexChanged += StartLayout;
                // From the cleared list this is an index change, so StartLayout runs now; empty
                // realdata throws ArgumentOutOfRangeException.
                _cboPlayDenomination_.SelectedIndex = 0;

                Panel pnlBetNumber = m_oMainFormObject.Controls.Find("pnlBetNumber", true).FirstOrDefault() as Panel;

                // Size is applied after the layout.
                pnlBetNumber.Size = new System.Drawing.Size(298, 118);



            }


            private void StartLayout(object sender, EventArgs e)
            {
                // Rebuilds for wave play with the nine chkWave boxes and a new
                // LHCRandNumberSpecialCodeWavePlay; the old Execute is detached before the field
                // changes.
                ComboBox _cboPlayDenomination_ = sender as ComboBox;
                Button _btnRefreshRandNumber = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;

                if (MainForm.m_I_PlayGameStrategy != null)
                {
                    _btnRefreshRandNumber.Click -= MainForm.m_I_PlayGameStrategy.Execute;
                    m_oMainFormObject.btnSaveProgramSet.Click -= MainForm.m_I_PlayGameStrategy.Execute;
                }

                MarkSixRandNumber.NeedsCloseObject(m_oMainFormObject);

                // Same offset as the zodiac layout: the count label goes to y=121, the preview
                // label to 146, the numeric box to 84, the button to 141 and the preview box to
                // 171.
                int moveY = 26;
                ShowAndHideBar();
                ShowAndModifyLabel(moveY);
                ShowAndHideNumericUpDown(moveY);
                // Its constructor sets nudRandNumber0 to 1..9, value 1.
                ChoiceStrategy(new MarkSixRandNumber.LHCRandNumberSpecialCodeWavePlay(m_oMainFormObject));
                MoveButton(moveY);
                MoveRichtextBox(moveY);
                ClearContent();
                // Wires the new Execute to the refresh and save buttons.
                PlayDenomination();
                //== 修正存檔 event ==
                m_oMainFormObject.btnSaveProgramSet.Click -= m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;
                // Keeps the save action last in the save button's handler list.
                m_oMainFormObject.btnSaveProgramSet.Click += new EventHandler(m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click);
            }


            /// <summary>
            /// 顯示及修改Label內部字串
            /// </summary>
            private void ShowAndModifyLabel(int moveY)
            {
                Label _labNumber = m_oMainFormObject.Controls.Find("labNumber", true).FirstOrDefault() as Label;
                Label _labNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                Label _labPreviewNumber = m_oMainFormObject.Controls.Find("labPreviewNumber", true).FirstOrDefault() as Label;

                _labNumber.Visible = false;
                // The count label sits 25 px above the preview label, both at x=8.
                _labNoteNumberCount.Location = new Point(8, 95 + moveY);
                _labPreviewNumber.Location = new Point(8, 120 + moveY);
            }

            /// <summary>
            /// 顯示及隱藏checkBox
            /// </summary>
            private void ShowAndHideBar()
            {
                // Shows chkWaveAllSelect at (35,31) and the nine wave boxes; _y holds x and _x
                // holds y.
                CheckBox _chkChkBox = m_oMainFormObject.Controls.Find("chkWaveAllSelect", true).FirstOrDefault() as CheckBox;
                _chkChkBox.Location = new Point(35, 31);
                _chkChkBox.Visible = true;

                int _y = 75;
                int _x = 3;
                for (int i = 0; i < 9; i++)
                {
                    _chkChkBox = m_oMainFormObject.Controls.Find("chkWave" + i, true).FirstOrDefault() as CheckBox;

                    // Three per row at x=75, 135 and 195, rows at y=31, 59 and 87, so box 8 is at
                    // (195,87).
                    if (i % 3 == 0)
                    {
                        _y = 75;
                        _x += 28;
                    }

                    _chkChkBox.Location = new Point(_y, _x);
                    _y += 60;
                    _chkChkBox.Visible = true;
                }
            }

            /// <summary>
            /// 隱藏及顯示下拉選單
            /// </summary>
            private void ShowAndHideNumericUpDown(int moveY)
            {
                NumericUpDown _nudRandNumber = m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;
                // Shows the pick-count box at (7, 84).
                _nudRandNumber.Location = new Point(7, 58 + moveY);
                _nudRandNumber.Visible = true;
            }

            /// <summary>
            /// 移動 Button
            /// </summary>
            private void MoveButton(int moveY)
            {
                Button _btnRefreshRandNumber = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;
                // Places the button at (215, 141).
                _btnRefreshRandNumber.Location = new Point(215, 115 + moveY);
            }

            /// <summary>
            /// 移動 RightTextBox Location
            /// </summary>
            private void MoveRichtextBox(int moveY)
            {
                RichTextBox _rtfPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                // Places the preview box at (8, 171).
                _rtfPreviewNumber.Location = new Point(8, 145 + moveY);
            }

            /// <summary>
            /// 清除內部數值
            /// </summary>
            private void ClearContent()
            {
                // Clears the counter, the preview and the wave checks, select-all included.
                Label _labNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                RichTextBox _rtfPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                _labNoteNumberCount.Text = "0 注";
                _rtfPreviewNumber.Text = "";

                CheckBox _chkChkBox = m_oMainFormObject.Controls.Find("chkWaveAllSelect", true).FirstOrDefault() as CheckBox;
                _chkChkBox.Checked = false;

                for (int i = 0; i < 9; i++)
                {
                    _chkChkBox = m_oMainFormObject.Controls.Find("chkWave" + i, true).FirstOrDefault() as CheckBox;
                    _chkChkBox.Checked = false;
                }
            }
        }
        #endregion

        #region ==  類別：特碼大小單雙  ==
        public class LHCRandNumberSpecialCodeSizeType : iPlayClass
        {
            /// <summary>
            /// The form used for every lookup, also passed to LHCRandNumberSpecialCodeSizeTypePlay.
            /// </summary>
            private MainForm m_oMainFormObject;

            /// <summary>
            /// 玩法選項切換時所呼叫 Function
            /// </summary>
            /// <param name="p_oMainFormobject"></param>
            public LHCRandNumberSpecialCodeSizeType(MainForm p_oMainFormobject)
            {
                // Construction starts the size-type layout through the cboPlayTypes selection
                // cascade.
                this.m_oMainFormObject = p_oMainFormobject;
                ComboBox _cboPlayTypes_, _cboPlayHeader_, _cboPlayDenomination_;

                _cboPlayHeader_ = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                _cboPlayTypes_ = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                _cboPlayDenomination_ = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;

                List<string> _LstPlayDenomination_ = new List<string>();

                // Needs an app_menu title containing the header text; otherwise Find returns null
                // and .data throws.
                for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(_cboPlayHeader_.SelectedItem.ToString())).data.realdata.Count; i++)
                {
                    _LstPlayDenomination_.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(_cboPlayHeader_.SelectedItem.ToString())).data.realdata[i].app_methodname);
                }

                string[] _aryTmp_ = _LstPlayDenomination_.ToArray();

                // Attaches this instance's handler once.
                _cboPlayTypes_.SelectedIndexChanged -= cboPlayTypes_SelectedIndexChanged;
                _cboPlayTypes_.SelectedIndexChanged += cboPlayTypes_SelectedIndexChanged;
                // An index change runs the handler at once.
                _cboPlayTypes_.SelectedIndex = 0;
                
            }


            /// <summary>
            /// Attaches the shared strategy's Execute to both buttons; a size-type strategy is
            /// created only when the field is null.
            /// </summary>
            public void PlayDenomination()
            {
                Button _btnRefreshRandNumber = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;

                if (MainForm.m_I_PlayGameStrategy == null)
                {
                    MainForm.m_I_PlayGameStrategy = new LHCRandNumberSpecialCodeSizeTypePlay(m_oMainFormObject);
                }

                _btnRefreshRandNumber.Click += new System.EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
                m_oMainFormObject.btnSaveProgramSet.Click += new System.EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
            }

            /// <summary>
            /// Static assignment shared by every play type.
            /// </summary>
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                MainForm.m_I_PlayGameStrategy = p_I_PlayStrategy;
            }

            /// <summary>
            /// Loads the denomination names for the selected play type and selects the first, which
            /// runs StartLayout.
            /// </summary>
            private void cboPlayTypes_SelectedIndexChanged(object sender, EventArgs e)
            {
                ComboBox _cboPlayTypes_, _cboPlayHeader_, _cboPlayDenomination_;

                _cboPlayHeader_ = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                _cboPlayTypes_ = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                _cboPlayDenomination_ = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
                List<string> _LstPlayDenomination_ = new List<string>();

                // 0 is kept if nothing matches.
                int _nPlayHeaderIndex_ = 0;
                //Get 目前玩法所在的Array

                for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Count; i++)
                {
                    // The first gtitle containing the play-type text, ignoring case, is chosen.
                    if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[i].data.gtitle.IndexOf(_cboPlayTypes_.SelectedItem.ToString(), StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        _nPlayHeaderIndex_ = i;
                        break;
                    }
                }

                for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[_nPlayHeaderIndex_].data.realdata.Count; i++)
                {
                    _LstPlayDenomination_.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[_nPlayHeaderIndex_].data.realdata[i].app_methodname);
                }

                string[] _aryTmp_ = _LstPlayDenomination_.ToArray();

                _cboPlayDenomination_.Items.Clear();
                _cboPlayDenomination_.Items.AddRange(_aryTmp_);
                _cboPlayDenomination_.SelectedIndexChanged -= StartLayout;
                _cboPlayDenomination_.SelectedIndexChanged += StartLayout;
                // Runs StartLayout when the index changes from the cleared state; empty realdata
                // throws ArgumentOutOfRangeException.
                _cboPlayDenomination_.SelectedIndex = 0;

                Panel pnlBetNumber = m_oMainFormObject.Controls.Find("pnlBetNumber", true).FirstOrDefault() as Panel;

                // Applied once the layout has finished.
                pnlBetNumber.Size = new System.Drawing.Size(298, 118);
            }


            private void StartLayout(object sender, EventArgs e)
            {
                // Rebuilds for size-type play with the four chkSizeType boxes and a new
                // LHCRandNumberSpecialCodeSizeTypePlay, detaching the old Execute first.
                ComboBox _cboPlayDenomination_ = sender as ComboBox;
                Button _btnRefreshRandNumber = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;

                if (MainForm.m_I_PlayGameStrategy != null)
                {
                    _btnRefreshRandNumber.Click -= MainForm.m_I_PlayGameStrategy.Execute;
                    m_oMainFormObject.btnSaveProgramSet.Click -= MainForm.m_I_PlayGameStrategy.Execute;
                }

                MarkSixRandNumber.NeedsCloseObject(m_oMainFormObject);

                // The negative offset moves the shared controls up: count label to y=67, preview
                // label 92, numeric box 30, button 87, preview box 117.
                int moveY = -28;
                ShowAndHideBar();
                ShowAndModifyLabel(moveY);
                ShowAndHideNumericUpDown(moveY);
                // Its constructor sets nudRandNumber0 to 1..4, value 1.
                ChoiceStrategy(new MarkSixRandNumber.LHCRandNumberSpecialCodeSizeTypePlay(m_oMainFormObject));
                MoveButton(moveY);
                MoveRichtextBox(moveY);
                ClearContent();
                // Subscribes the new Execute to both buttons.
                PlayDenomination();
                //== 修正存檔 event ==
                m_oMainFormObject.btnSaveProgramSet.Click -= m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;
                // Orders the save action after Execute on the save button.
                m_oMainFormObject.btnSaveProgramSet.Click += new EventHandler(m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click);
            }


            /// <summary>
            /// 顯示及修改Label內部字串
            /// </summary>
            private void ShowAndModifyLabel(int moveY)
            {
                Label _labNumber = m_oMainFormObject.Controls.Find("labNumber", true).FirstOrDefault() as Label;
                Label _labNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                Label _labPreviewNumber = m_oMainFormObject.Controls.Find("labPreviewNumber", true).FirstOrDefault() as Label;

                _labNumber.Visible = false;
                // With moveY -28, the count label goes to (8,67) and the preview label to (8,92).
                _labNoteNumberCount.Location = new Point(8, 95 + moveY);
                _labPreviewNumber.Location = new Point(8, 120 + moveY);
            }

            /// <summary>
            /// 顯示及隱藏checkBox
            /// </summary>
            private void ShowAndHideBar()
            {
                CheckBox _chkChkBox = m_oMainFormObject.Controls.Find("chkSizeTypeAllSelect", true).FirstOrDefault() as CheckBox;
                // The select-all box is at x=75, not 35 as in the other layouts, and shares the
                // single row at y=31.
                _chkChkBox.Location = new Point(75, 31);
                _chkChkBox.Visible = true;


                // No row breaks: the four boxes go side by side at x=120, 165, 210 and 255, all at
                // y=31.
                int _y = 120;
                int _x = 31;
                for (int i = 0; i < 4; i++)
                {
                    _chkChkBox = m_oMainFormObject.Controls.Find("chkSizeType" + i, true).FirstOrDefault() as CheckBox;

                    _chkChkBox.Location = new Point(_y, _x);
                    _y += 45;
                    _chkChkBox.Visible = true;
                }
            }

            /// <summary>
            /// 隱藏及顯示下拉選單
            /// </summary>
            private void ShowAndHideNumericUpDown(int moveY)
            {
                NumericUpDown _nudRandNumber = m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;
                // Shows the pick-count box at (7, 30).
                _nudRandNumber.Location = new Point(7, 58 + moveY);
                _nudRandNumber.Visible = true;
            }

            /// <summary>
            /// 移動 Button
            /// </summary>
            private void MoveButton(int moveY)
            {
                Button _btnRefreshRandNumber = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;
                // Places the button at (215, 87).
                _btnRefreshRandNumber.Location = new Point(215, 115 + moveY);
            }

            /// <summary>
            /// 移動 RightTextBox Location
            /// </summary>
            private void MoveRichtextBox(int moveY)
            {
                RichTextBox _rtfPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                // Places the preview box at (8, 117).
                _rtfPreviewNumber.Location = new Point(8, 145 + moveY);
            }

            /// <summary>
            /// 清除內部數值
            /// </summary>
            private void ClearContent()
            {
                // Resets the counter and the preview and unchecks the size-type select-all box and
                // boxes 0 to 3.
                Label _labNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                RichTextBox _rtfPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                _labNoteNumberCount.Text = "0 注";
                _rtfPreviewNumber.Text = "";

                CheckBox _chkChkBox = m_oMainFormObject.Controls.Find("chkSizeTypeAllSelect", true).FirstOrDefault() as CheckBox;
                _chkChkBox.Checked = false;

                for (int i = 0; i < 4; i++)
                {
                    _chkChkBox = m_oMainFormObject.Controls.Find("chkSizeType" + i, true).FirstOrDefault() as CheckBox;
                    _chkChkBox.Checked = false;
                }
            }
        }
        #endregion

        #region ==  類別：總和大小玩法  ==
        public class LHCRandNumberSumSizeType : iPlayClass
        {
            /// <summary>
            /// The form used for every lookup and passed to the strategy this layout installs.
            /// </summary>
            private MainForm m_oMainFormObject;

            /// <summary>
            /// 玩法選項切換時所呼叫 Function
            /// </summary>
            /// <param name="p_oMainFormobject"></param>
            public LHCRandNumberSumSizeType(MainForm p_oMainFormobject)
            {
                // Construction starts the layout through the cboPlayTypes selection, like the
                // other layouts.
                this.m_oMainFormObject = p_oMainFormobject;
                ComboBox _cboPlayTypes_, _cboPlayHeader_, _cboPlayDenomination_;

                _cboPlayHeader_ = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                _cboPlayTypes_ = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                _cboPlayDenomination_ = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;

                List<string> _LstPlayDenomination_ = new List<string>();

                // Requires a matching app_menu title for the header text, or Find's null result
                // makes .data throw.
                for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(_cboPlayHeader_.SelectedItem.ToString())).data.realdata.Count; i++)
                {
                    _LstPlayDenomination_.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(_cboPlayHeader_.SelectedItem.ToString())).data.realdata[i].app_methodname);
                }

                string[] _aryTmp_ = _LstPlayDenomination_.ToArray();

                // Single subscription of this instance's handler on cboPlayTypes.
                _cboPlayTypes_.SelectedIndexChanged -= cboPlayTypes_SelectedIndexChanged;
                _cboPlayTypes_.SelectedIndexChanged += cboPlayTypes_SelectedIndexChanged;
                // An index change runs the handler immediately.
                _cboPlayTypes_.SelectedIndex = 0;
               

            }

            /// <summary>
            /// Attaches the shared strategy's Execute to both buttons. Its fallback is
            /// LHCRandNumberSpecialCodeSizeTypePlay, the same type StartLayout installs.
            /// </summary>
            public void PlayDenomination()
            {
                Button _btnRefreshRandNumber = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;

                if (MainForm.m_I_PlayGameStrategy == null)
                {
                    MainForm.m_I_PlayGameStrategy = new LHCRandNumberSpecialCodeSizeTypePlay(m_oMainFormObject);
                }

                _btnRefreshRandNumber.Click += new System.EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
                m_oMainFormObject.btnSaveProgramSet.Click += new System.EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
            }

            /// <summary>
            /// Stores the strategy in the static field read by the button handlers.
            /// </summary>
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                MainForm.m_I_PlayGameStrategy = p_I_PlayStrategy;
            }

            /// <summary>
            /// Refreshes the denomination list from the matching app_menu entry and selects the
            /// first name, running StartLayout.
            /// </summary>
            private void cboPlayTypes_SelectedIndexChanged(object sender, EventArgs e)
            {
                ComboBox _cboPlayTypes_, _cboPlayHeader_, _cboPlayDenomination_;

                _cboPlayHeader_ = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                _cboPlayTypes_ = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                _cboPlayDenomination_ = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
                List<string> _LstPlayDenomination_ = new List<string>();

                // Entry 0 is used if no gtitle matches.
                int _nPlayHeaderIndex_ = 0;
                //Get 目前玩法所在的Array

                for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Count; i++)
                {
                    // First case-insensitive ordinal containment match wins.
                    if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[i].data.gtitle.IndexOf(_cboPlayTypes_.SelectedItem.ToString(), StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        _nPlayHeaderIndex_ = i;
                        break;
                    }
                }

                for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[_nPlayHeaderIndex_].data.realdata.Count; i++)
                {
                    _LstPlayDenomination_.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[_nPlayHeaderIndex_].data.realdata[i].app_methodname);
                }

                string[] _aryTmp_ = _LstPlayDenomination_.ToArray();

                _cboPlayDenomination_.Items.Clear();
                _cboPlayDenomination_.Items.AddRange(_aryTmp_);
                _cboPlayDenomination_.SelectedIndexChanged -= StartLayout;
                _cboPlayDenomination_.SelectedIndexChanged += StartLayout;
                // Selecting 0 after Clear runs StartLayout; an empty list throws
                // ArgumentOutOfRangeException.
                _cboPlayDenomination_.SelectedIndex = 0;

                Panel pnlBetNumber = m_oMainFormObject.Controls.Find("pnlBetNumber", true).FirstOrDefault() as Panel;

                // Set after the layout step.
                pnlBetNumber.Size = new System.Drawing.Size(298, 118);
            }


            private void StartLayout(object sender, EventArgs e)
            {
                // Lays out the same four chkSizeType boxes as the special-code size-type layout
                // and installs LHCRandNumberSpecialCodeSizeTypePlay, after detaching the previous
                // Execute.
                ComboBox _cboPlayDenomination_ = sender as ComboBox;
                Button _btnRefreshRandNumber = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;

                if (MainForm.m_I_PlayGameStrategy != null)
                {
                    _btnRefreshRandNumber.Click -= MainForm.m_I_PlayGameStrategy.Execute;
                    m_oMainFormObject.btnSaveProgramSet.Click -= MainForm.m_I_PlayGameStrategy.Execute;
                }

                MarkSixRandNumber.NeedsCloseObject(m_oMainFormObject);

                // Same offset as the size-type layout, so the controls land at count label y=67,
                // preview label 92, numeric box 30, button 87 and preview box 117.
                int moveY = -28;
                ShowAndHideBar();
                ShowAndModifyLabel(moveY);
                ShowAndHideNumericUpDown(moveY);
                // Sets nudRandNumber0 to 1..4 with value 1 through the strategy's constructor.
                ChoiceStrategy(new LHCRandNumberSpecialCodeSizeTypePlay(m_oMainFormObject));
                MoveButton(moveY);
                MoveRichtextBox(moveY);
                ClearContent();
                // Subscribes the new Execute to both buttons.
                PlayDenomination();
                //== 修正存檔 event ==
                m_oMainFormObject.btnSaveProgramSet.Click -= m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;
                // Keeps the save action after Execute in the save button's handler order.
                m_oMainFormObject.btnSaveProgramSet.Click += new EventHandler(m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click);
            }


            /// <summary>
            /// 顯示及修改Label內部字串
            /// </summary>
            private void ShowAndModifyLabel(int moveY)
            {
                Label _labNumber = m_oMainFormObject.Controls.Find("labNumber", true).FirstOrDefault() as Label;
                Label _labNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                Label _labPreviewNumber = m_oMainFormObject.Controls.Find("labPreviewNumber", true).FirstOrDefault() as Label;

                _labNumber.Visible = false;
                // Places the labels 25 px apart at x=8, shifted by -28.
                _labNoteNumberCount.Location = new Point(8, 95 + moveY);
                _labPreviewNumber.Location = new Point(8, 120 + moveY);
            }

            /// <summary>
            /// 顯示及隱藏checkBox
            /// </summary>
            private void ShowAndHideBar()
            {
                CheckBox _chkChkBox = m_oMainFormObject.Controls.Find("chkSizeTypeAllSelect", true).FirstOrDefault() as CheckBox;
                // Select-all at (75,31), on the same row as the four boxes.
                _chkChkBox.Location = new Point(75, 31);
                _chkChkBox.Visible = true;


                // The four boxes are placed in one row at x=120 to 255 in steps of 45, y=31.
                int _y = 120;
                int _x = 31;
                for (int i = 0; i < 4; i++)
                {
                    _chkChkBox = m_oMainFormObject.Controls.Find("chkSizeType" + i, true).FirstOrDefault() as CheckBox;

                    _chkChkBox.Location = new Point(_y, _x);
                    _y += 45;
                    _chkChkBox.Visible = true;
                }
            }

            /// <summary>
            /// 隱藏及顯示下拉選單
            /// </summary>
            private void ShowAndHideNumericUpDown(int moveY)
            {
                NumericUpDown _nudRandNumber = m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;
                // Shows the pick-count box at (7, 30).
                _nudRandNumber.Location = new Point(7, 58 + moveY);
                _nudRandNumber.Visible = true;
            }

            /// <summary>
            /// 移動 Button
            /// </summary>
            private void MoveButton(int moveY)
            {
                Button _btnRefreshRandNumber = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;
                // Places the button at (215, 87).
                _btnRefreshRandNumber.Location = new Point(215, 115 + moveY);
            }

            /// <summary>
            /// 移動 RightTextBox Location
            /// </summary>
            private void MoveRichtextBox(int moveY)
            {
                RichTextBox _rtfPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                // Places the preview box at (8, 117).
                _rtfPreviewNumber.Location = new Point(8, 145 + moveY);
            }

            /// <summary>
            /// 清除內部數值
            /// </summary>
            private void ClearContent()
            {
                // Clears the counter and the preview and unchecks the size-type boxes and their
                // select-all.
                Label _labNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                RichTextBox _rtfPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                _labNoteNumberCount.Text = "0 注";
                _rtfPreviewNumber.Text = "";

                CheckBox _chkChkBox = m_oMainFormObject.Controls.Find("chkSizeTypeAllSelect", true).FirstOrDefault() as CheckBox;
                _chkChkBox.Checked = false;

                for (int i = 0; i < 4; i++)
                {
                    _chkChkBox = m_oMainFormObject.Controls.Find("chkSizeType" + i, true).FirstOrDefault() as CheckBox;
                    _chkChkBox.Checked = false;
                }
            }
        }
        #endregion

        #region ==  類別：功能玩法按鈕點擊事件Strategy  ==  
        /// <summary>
        /// 玩法賠率選擇切換時所呼叫 Strategy
        /// </summary>
        public class LHCRandNumberSumSizeTypePlay : iPlayGameStrategy
        {
            /// <summary>
            /// The form used to find the numeric box, the chkSizeType boxes, the count label and
            /// the preview on every call.
            /// </summary>
            private MainForm m_oMainFormObject;

            /// <summary>
            /// 播放賠率點擊時所呼叫 Strategy
            /// </summary>
            public LHCRandNumberSumSizeTypePlay(MainForm p_oMainFormObject)
            {
                // Creating the strategy resets the pick count: nudRandNumber0 gets the range 1..4
                // and value 1, matching the four boxes SaveCheckedState reads.
                this.m_oMainFormObject = p_oMainFormObject;
                NumericUpDown _nudRandNumber = m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;

                // Maximum is set before Value. A NumericUpDown pulls its Value down to a lower
                // Maximum, and Value 1 then lies inside the new range.
                _nudRandNumber.Maximum = 4;
                _nudRandNumber.Minimum = 1;
                _nudRandNumber.Value = 1;
            }

            public void Execute(Object sender, EventArgs e)
            {
                // Handler for the refresh and save buttons. It reads the checked texts, requires
                // at least Minimum of them, requires the pick count to be no larger than the
                // checked count, and then draws and displays. Either failed check clears the
                // preview and shows a message through MainForm.Alert.
                List<string[]> _LnAstCheckedState = new List<string[]>();
                List<string[]> _LnAstRandNumber = new List<string[]>();

                _LnAstCheckedState = SaveCheckedState();

                // With no box checked, the array is empty and 0 < Minimum 1, so this fails with
                // the "0注" message.
                if (CheckCheckBoxCount(_LnAstCheckedState))
                {
                    // For example, 3 boxes checked with nudRandNumber0 at 4 fails here, since 4
                    // distinct values cannot be drawn from 3.
                    if (CheckSelectCount(_LnAstCheckedState))
                    {
                        // RandSelectNumber shrinks the arrays inside _LnAstCheckedState while
                        // drawing, so that list no longer holds every checked value afterwards.
                        _LnAstRandNumber = RandSelectNumber(_LnAstCheckedState);
                        PlayCombinations(_LnAstRandNumber);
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
                    m_oMainFormObject.Alert("0注，请至少勾选一个号码。");
                }
            }
            /// <summary>
            /// 存取各collar被勾選的狀態，存放在List<>內，完成後傳回此List。
            /// </summary>
            /// <returns>儲存被選取的號碼</returns>
            private List<string[]> SaveCheckedState()
            {
                // Builds one string array per visible numeric box, holding the Text of each
                // checked chkSizeType box in index order. Only nudRandNumber0 is tested, so the
                // list has zero or one entry.
                List<string[]> _LnAstCheckedState = new List<string[]>();
                List<string> _LstCheckBox = new List<string>();
                NumericUpDown _nudRandNumber;
                CheckBox _chkChkBox;
                int _nRandNumberCount = 0;
                string _strChkChkBox = "";

                _nudRandNumber = m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;
                // Execute relies on this box being visible. If it is hidden, the list comes back
                // empty, the checks have nothing to reject, and PlayCombinations finds no first
                // entry to read.
                if (_nudRandNumber.Visible)
                {
                    _nRandNumberCount++;
                }

                for (int i = 0; i < _nRandNumberCount; i++)
                {

                    // Maps the group index to a checkbox name prefix. Only case 0 exists, so the
                    // prefix inside the loop is "chkSizeType".
                    switch (i)
                    {
                        case 0: _strChkChkBox = "chkSizeType"; break;
                     }
                    // j runs from 0 to 3 over the four boxes. The box's Text, not its name,
                    // becomes the stored value.
                    for (int j = 0; j < 4; j++)
                    {
                        _chkChkBox = m_oMainFormObject.Controls.Find(_strChkChkBox + j, true).FirstOrDefault() as CheckBox;

                        if (_chkChkBox.Checked)
                        {
                            _LstCheckBox.Add(_chkChkBox.Text.ToString());
                        }

                    }
                    // ToArray copies the texts before Clear empties the buffer for the next group.
                    _LnAstCheckedState.Add(_LstCheckBox.ToArray());

                    _LstCheckBox.Clear();
                }
                return _LnAstCheckedState;
            }
            /// <summary>
            /// 檢查每一個collar被勾選的個數是否都大於1，小於1傳回false。
            /// </summary>
            /// <param name="p_nLnAstCheckedState">儲存被選取的號碼 </param>
            /// <returns></returns>
            private bool CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
            {
                // Returns false as soon as a group has fewer checked values than
                // nudRandNumber0.Minimum. The constructor set that minimum to 1, so this is the
                // "at least one box" test.
                NumericUpDown _nudRandNumber = m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    if (p_nLnAstCheckedState[i].Length < _nudRandNumber.Minimum)
                    {
                        return false;
                    }

                }
                return true;
            }
            /// <summary>
            /// 確認每一個collar被勾選的個數是否都大於選取個數，小於選取個數傳回false。
            /// </summary>
            /// <param name="p_nLnAstCheckedState">被勾選的號碼</param>
            /// <returns></returns>
            private bool CheckSelectCount(List<string[]> p_nLnAstCheckedState)
            {
                NumericUpDown _nudRandNumber;

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    // Group i pairs with nudRandNumberi; with a single group that is
                    // nudRandNumber0. Equal counts pass, so 4 picks from 4 checked boxes are
                    // allowed.
                    _nudRandNumber = m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;

                    if (_nudRandNumber.Value > p_nLnAstCheckedState[i].Length)
                    {
                        return false;
                    }
                }
                return true;
            }
            /// <summary>
            /// 由使用者勾選的號碼中，亂數取出號碼。
            /// </summary>
            /// <param name="p_nLnAstCheckedState">使用者勾選的號碼</param>
            /// <returns></returns>
            private List<string[]> RandSelectNumber(List<string[]> p_nLnAstCheckedState)
            {
                List<string[]> _LnAstRandNumber = new List<string[]>();
                // Seeding from a new Guid's hash makes the seed independent of the clock, so rapid
                // clicks do not share a seed.
                Random _ranRandNumber = new Random(Guid.NewGuid().GetHashCode());
                List<NumericUpDown> _LnUdRandNumber = new List<NumericUpDown>();
                List<string> nLstTmpRandnubmer_ = new List<string>();
                int _nArrRandNumber;
                
                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    // Collects the pick-count box for each group; indices must line up with the
                    // groups SaveCheckedState built.
                    _LnUdRandNumber.Add(m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown);
                }

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    // j counts the picks for group i, compared with the decimal Value.
                    // CheckSelectCount has already ensured Value does not exceed the array length.
                    for (int j = 0; j < _LnUdRandNumber[i].Value; j++)
                    {
                        // Next's upper bound is exclusive, so the index falls in 0..Length-1 of
                        // the values still left.
                        _nArrRandNumber = _ranRandNumber.Next(0, p_nLnAstCheckedState[i].Length);
                        nLstTmpRandnubmer_.Add(p_nLnAstCheckedState[i][_nArrRandNumber]);
                        // Drops every entry equal to the pick. ToArray evaluates the filter at
                        // once, while j still indexes the value just added. The caller's list slot
                        // is replaced, so Execute sees the smaller array. For example, {A,B,C,D}
                        // with first pick C leaves {A,B,D} for the next draw.
                        p_nLnAstCheckedState[i] = p_nLnAstCheckedState[i].Where(val => val != nLstTmpRandnubmer_[j]).ToArray();

                    }
                    // One array per group, in draw order, not sorted.
                    _LnAstRandNumber.Add(nLstTmpRandnubmer_.ToArray());
                    nLstTmpRandnubmer_.Clear();
                }

                return _LnAstRandNumber;
            }

            /// <summary>
            /// Sets the counter to the number of space-separated tokens in the first combination
            /// line. PlayCombinations produces one line holding every picked value, so for picks B,
            /// D, A the label reads "3 注".
            /// </summary>
            private void CountNoteAmount(List<string> p_nLstCombinations)
            {
                //計算共幾注號碼
                string[] strAryTmp = p_nLstCombinations[0].Split(' ');
                Label _labNoteNumberCount_ = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                _labNoteNumberCount_.Text = strAryTmp.Length.ToString() + " 注";
            }

            /// <summary>
            /// 排列所有號碼所組成的注數。
            /// </summary>
            /// <param name="p_nLnAstRandNumber"></param>
            private void PlayCombinations(List<string[]> p_nLnAstRandNumber)
            {
                // Enumerates k-element index combinations, in lexicographic order, over the first
                // group's drawn array, and builds one space-separated line per combination. k is
                // nudRandNumber0's Value, and RandSelectNumber has already drawn exactly k values,
                // so the only combination produced is the whole draw.
                List<string> _LstAryRes = new List<string>();
                List<string[]> _LnAstRandNumber = new List<string[]>();
                NumericUpDown _nudSelect = m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;
                // The decimal Value becomes the combination size k.
                int _nSelectCount = Convert.ToInt32(_nudSelect.Value);
                int _nSourceListLength = p_nLnAstRandNumber[0].Length;

                //賦予陣列元素
                int[] _aryNoteNumber = new int[_nSelectCount];
                // Index of the last slot, the one advanced first.
                int _nLoop = _nSelectCount - 1;
                string _strAryTmp = "";


                for (int x = 0; x < _nSelectCount; x++)
                {
                    // Starts from the first combination, indices 0, 1, …, k-1.
                    _aryNoteNumber[x] = x;
                }

                while (true)
                {
                    List<string> _Res = new List<string>();
                    for (int x = 0; x < _nSelectCount; x++)
                    {
                        // Builds the line by reading the drawn values through the current indices,
                        // separated by single spaces with none at the end.
                        _strAryTmp += p_nLnAstRandNumber[0][_aryNoteNumber[x]];
                        if (x < _nSelectCount - 1)
                        {
                            _strAryTmp += " ";
                        }
                    }
                    _LstAryRes.Add(_strAryTmp);
                    _strAryTmp = "";
                    // The last slot grows while it is below the final array index; otherwise the
                    // carry moves to an earlier slot.
                    if (_aryNoteNumber[_nLoop] < _nSourceListLength - 1)
                    {
                        _aryNoteNumber[_nLoop]++;
                    }
                    else
                    {
                        int i = _nLoop;
                        // Walks left past slots packed directly against their right neighbour,
                        // since those cannot grow without colliding.
                        while (i > 0 && _aryNoteNumber[i - 1] == _aryNoteNumber[i] - 1)
                        {
                            i--;
                        }

                        // Reaching slot 0 means all indices are consecutive up to the end, which
                        // is the last combination. With four values and k=2 the sequence would be
                        // 0-1, 0-2, 0-3, 1-2, 1-3, 2-3; with the k-of-k input here the first pass
                        // already stops after one line.
                        if (i == 0)
                        {
                            break;
                        }

                        // Bumps the slot left of the packed run and restacks the slots after it in
                        // consecutive order, for example [1,3] over four values becomes [2,3].
                        _aryNoteNumber[i - 1]++;
                        for (int j = i; j < _nSelectCount; j++)
                        {
                            _aryNoteNumber[j] = _aryNoteNumber[j - 1] + 1;

                        }
                    }
                }

                // The counter and the preview are both taken from the finished list.
                CountNoteAmount(_LstAryRes);
                DisplayPreviewNumber(_LstAryRes);
            }

            /// <summary>
            /// 依照組合列表，顯示出預覽資訊。
            /// </summary>
            /// <param name="p_nLstCombinations">所有組合。</param>

            private void DisplayPreviewNumber(List<string> p_nLstCombinations)
            {
                // Writes one combination per line with no trailing newline. Text is reset first so
                // earlier results do not remain.
                RichTextBox _rtfPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                _rtfPreviewNumber.Text = "";
                for (int i = 0; i < p_nLstCombinations.Count; i++)
                {
                    _rtfPreviewNumber.Text += p_nLstCombinations[i];
                    if (i < p_nLstCombinations.Count - 1)
                    {
                        _rtfPreviewNumber.Text += "\n";
                    }
                }
            }

            private void ClearPreviewNumber()
            {
                // Shared failure path of Execute: resets the counter to "0 注" and empties the
                // preview. The checkboxes are left as they are.
                Label _labNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                RichTextBox _rtfPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                _labNoteNumberCount.Text = "0 注";
                _rtfPreviewNumber.Text = "";
            }
        }

        /// <summary>
        /// 正碼 玩法 Strategy
        /// </summary>
        public class LHCRandNumberNumberCodePlay : iPlayGameStrategy
        {

            /// <summary>
            /// The form that supplies nudRandNumber0, the chkNumber boxes and the preview controls.
            /// </summary>
            private MainForm m_oMainFormObject;

            /// <summary>
            /// 播放賠率點擊時所呼叫 Strategy
            /// </summary>
            public LHCRandNumberNumberCodePlay(MainForm p_oMainFormObject)
            {
                // Creating this strategy limits nudRandNumber0 to 1..49 with value 1, one slot per
                // number box.
                this.m_oMainFormObject = p_oMainFormObject;
                NumericUpDown _nudRandNumber = m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;

                // Maximum first; Value is clamped rather than rejected if it was above 49.
                _nudRandNumber.Maximum = 49;
                _nudRandNumber.Minimum = 1;
                _nudRandNumber.Value = 1;
            }

            public void Execute(Object sender, EventArgs e)
            {

                // Reads, validates, draws and displays in that order. Validation failures clear
                // the preview and raise one of two MainForm.Alert messages.
                List<string[]> _LnAstCheckedState = new List<string[]>();
                List<string[]> _LnAstRandNumber = new List<string[]>();
                _LnAstCheckedState = SaveCheckedState();

                // Fails when no number box is checked, since the only group's length is then 0 and
                // below Minimum 1.
                if (CheckCheckBoxCount(_LnAstCheckedState))
                {
                    // Fails when the requested pick count exceeds the number of checked boxes, for
                    // example 6 picks with 5 boxes checked.
                    if (CheckSelectCount(_LnAstCheckedState))
                    {
                        _LnAstRandNumber = RandSelectNumber(_LnAstCheckedState);
                        PlayCombinations(_LnAstRandNumber);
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
                    m_oMainFormObject.Alert("0注，请至少勾选一个号码。");
                }
            }
            /// <summary>
            /// 存取各collar被勾選的狀態，存放在List<>內，完成後傳回此List。
            /// </summary>
            /// <returns>儲存被選取的號碼</returns>
            private List<string[]> SaveCheckedState()
            {
                // Gathers the Text of each checked chkNumber box, 0 to 48, into a single group.
                List<string[]> _LnAstCheckedState = new List<string[]>();
                List<string> _LstCheckBox = new List<string>();
                NumericUpDown _nudRandNumber;
                CheckBox _chkChkBox;
                int _nRandNumberCount = 0;
                string _strChkChkBox = "";

                _nudRandNumber = m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;
                // The group is read only while nudRandNumber0 is visible; every layout in this
                // file makes it visible in StartLayout.
                if (_nudRandNumber.Visible)
                {
                    _nRandNumberCount++;
                }

                for (int i = 0; i < _nRandNumberCount; i++)
                {

                    switch (i)
                    {

                        // The only prefix is "chkNumber", used for group 0.
                        case 0: _strChkChkBox = "chkNumber"; break;

                    }

                    // Covers all 49 number boxes, adding checked ones in index order.
                    for (int j = 0; j < 49; j++)
                    {
                        _chkChkBox = m_oMainFormObject.Controls.Find(_strChkChkBox + j, true).FirstOrDefault() as CheckBox;

                        if (_chkChkBox.Checked)
                        {
                            _LstCheckBox.Add(_chkChkBox.Text.ToString());
                        }

                    }
                    // Snapshot of this group's checked texts before the buffer is cleared.
                    _LnAstCheckedState.Add(_LstCheckBox.ToArray());

                    _LstCheckBox.Clear();
                }
                return _LnAstCheckedState;
            }
            /// <summary>
            /// 檢查每一個collar被勾選的個數是否都大於1，小於1傳回false。
            /// </summary>
            /// <param name="p_nLnAstCheckedState">儲存被選取的號碼</param>
            /// <returns></returns>
            private bool CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
            {
                // Minimum is 1 here, so any group with no checked box makes this return false.
                NumericUpDown _nudRandNumber = m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    if (p_nLnAstCheckedState[i].Length < _nudRandNumber.Minimum)
                    {
                        return false;
                    }

                }
                return true;
            }
            /// <summary>
            /// 確認每一個collar被勾選的個數是否都大於選取個數，小於選取個數傳回false。
            /// </summary>
            /// <param name="p_nLnAstCheckedState">被勾選的號碼</param>
            /// <returns></returns>
            private bool CheckSelectCount(List<string[]> p_nLnAstCheckedState)
            {
                NumericUpDown _nudRandNumber;

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    // Looks up the pick-count box by group index. A Value equal to the checked
                    // count is accepted.
                    _nudRandNumber = m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;

                    if (_nudRandNumber.Value > p_nLnAstCheckedState[i].Length)
                    {
                        return false;
                    }
                }
                return true;
            }
            /// <summary>
            /// 由使用者勾選的號碼中，亂數取出號碼。
            /// </summary>
            /// <param name="p_nLnAstCheckedState">使用者勾選的號碼</param>
            /// <returns></returns>
            private List<string[]> RandSelectNumber(List<string[]> p_nLnAstCheckedState)
            {
                List<string[]> _LnAstRandNumber = new List<string[]>();
                // A Guid-derived seed, so each call starts from a different clock-independent
                // seed.
                Random _ranRandNumber = new Random(Guid.NewGuid().GetHashCode());
                List<NumericUpDown> _LnUdRandNumber = new List<NumericUpDown>();
                List<string> nLstTmpRandnubmer_ = new List<string>();
                int _nArrRandNumber;

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    _LnUdRandNumber.Add(m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown);
                }

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    // Draws Value picks for group i; each pick comes from the values not yet
                    // drawn.
                    for (int j = 0; j < _LnUdRandNumber[i].Value; j++)
                    {
                        // Index into the remaining values, upper bound exclusive.
                        _nArrRandNumber = _ranRandNumber.Next(0, p_nLnAstCheckedState[i].Length);
                        nLstTmpRandnubmer_.Add(p_nLnAstCheckedState[i][_nArrRandNumber]);
                        // Removes the drawn text from the caller's array. ToArray runs the filter
                        // while j still points at the new pick. Duplicated texts would all be
                        // removed at once.
                        p_nLnAstCheckedState[i] = p_nLnAstCheckedState[i].Where(val => val != nLstTmpRandnubmer_[j]).ToArray();

                    }
                    // Stores this group's picks in draw order and empties the buffer for the next
                    // group.
                    _LnAstRandNumber.Add(nLstTmpRandnubmer_.ToArray());
                    nLstTmpRandnubmer_.Clear();
                }

                return _LnAstRandNumber;
            }

            /// <summary>
            /// Counts tokens in the first line, which holds all picks. Drawing 6 numbers therefore
            /// shows "6 注".
            /// </summary>
            private void CountNoteAmount(List<string> p_nLstCombinations)
            {
                //計算共幾注號碼
                string[] strAryTmp = p_nLstCombinations[0].Split(' ');
                Label _labNoteNumberCount_ = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                _labNoteNumberCount_.Text = strAryTmp.Length.ToString() + " 注";
            }

            /// <summary>
            /// 排列所有號碼所組成的注數。
            /// </summary>
            /// <param name="p_nLnAstRandNumber"></param>
            private void PlayCombinations(List<string[]> p_nLnAstRandNumber)
            {
                // Same k-combination walk as the other strategies. Because the drawn array has
                // exactly k values, one line with all picks is produced.
                List<string> _LstAryRes = new List<string>();
                List<string[]> _LnAstRandNumber = new List<string[]>();
                NumericUpDown _nudSelect = m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;
                // k, the number of values per line, comes from the numeric box.
                int _nSelectCount = Convert.ToInt32(_nudSelect.Value);
                int _nSourceListLength = p_nLnAstRandNumber[0].Length;

                //賦予陣列元素
                int[] _aryNoteNumber = new int[_nSelectCount];
                int _nLoop = _nSelectCount - 1;
                string _strAryTmp = "";


                for (int x = 0; x < _nSelectCount; x++)
                {
                    // Seeds the index array with 0..k-1.
                    _aryNoteNumber[x] = x;
                }

                while (true)
                {
                    List<string> _Res = new List<string>();
                    for (int x = 0; x < _nSelectCount; x++)
                    {
                        // Appends each selected value, separated by single spaces.
                        _strAryTmp += p_nLnAstRandNumber[0][_aryNoteNumber[x]];
                        if (x < _nSelectCount - 1)
                        {
                            _strAryTmp += " ";
                        }
                    }
                    _LstAryRes.Add(_strAryTmp);
                    _strAryTmp = "";
                    // Advances the last slot while it has room; otherwise carries left.
                    if (_aryNoteNumber[_nLoop] < _nSourceListLength - 1)
                    {
                        _aryNoteNumber[_nLoop]++;
                    }
                    else
                    {
                        int i = _nLoop;
                        // Moves i left over a run of consecutive indices.
                        while (i > 0 && _aryNoteNumber[i - 1] == _aryNoteNumber[i] - 1)
                        {
                            i--;
                        }

                        // A fully consecutive run ending at the last index is the final
                        // combination, so the walk stops.
                        if (i == 0)
                        {
                            break;
                        }

                        // Increments the slot before the run and rebuilds the following slots one
                        // above each other.
                        _aryNoteNumber[i - 1]++;
                        for (int j = i; j < _nSelectCount; j++)
                        {
                            _aryNoteNumber[j] = _aryNoteNumber[j - 1] + 1;

                        }
                    }
                }

                // Updates the counter, then the preview.
                CountNoteAmount(_LstAryRes);
                DisplayPreviewNumber(_LstAryRes);
            }

            /// <summary>
            /// 依照組合列表，顯示出預覽資訊。
            /// </summary>
            /// <param name="p_nLstCombinations">所有組合。</param>

            private void DisplayPreviewNumber(List<string> p_nLstCombinations)
            {
                // Rebuilds the preview text, one line per combination, with no newline after the
                // last.
                RichTextBox _rtfPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                _rtfPreviewNumber.Text = "";
                for (int i = 0; i < p_nLstCombinations.Count; i++)
                {
                    _rtfPreviewNumber.Text += p_nLstCombinations[i];
                    if (i < p_nLstCombinations.Count - 1)
                    {
                        _rtfPreviewNumber.Text += "\n";
                    }
                }
            }

            private void ClearPreviewNumber()
            {
                // Used before each Alert, so a rejected click leaves no stale pick on screen.
                Label _labNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                RichTextBox _rtfPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                _labNoteNumberCount.Text = "0 注";
                _rtfPreviewNumber.Text = "";
            }
        }

        /// <summary>
        /// 特碼不帶單雙 玩法 Strategy
        /// </summary>
        public class LHCRandNumberSpecialCodeWeiShuPlay : iPlayGameStrategy
        {
            /// <summary>
            /// The form that supplies nudRandNumber0, the chkWeiShu boxes and the preview controls.
            /// </summary>
            private MainForm m_oMainFormObject;

            /// <summary>
            /// 播放賠率點擊時所呼叫 Strategy
            /// </summary>
            public LHCRandNumberSpecialCodeWeiShuPlay(MainForm p_oMainFormObject)
            {
                // Limits nudRandNumber0 to 1..10 with value 1, matching the ten WeiShu boxes.
                this.m_oMainFormObject = p_oMainFormObject;
                NumericUpDown _nudRandNumber = m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;

                // Setting Maximum first clamps a larger Value down instead of throwing.
                _nudRandNumber.Maximum = 10;
                _nudRandNumber.Minimum = 1;
                _nudRandNumber.Value = 1;
            }

            public void Execute(Object sender, EventArgs e)
            {
                // Validates the checked WeiShu boxes against the pick count and then shows a
                // random pick of that size, or clears the preview and alerts.
                List<string[]> _LnAstCheckedState = new List<string[]>();
                List<string[]> _LnAstRandNumber = new List<string[]>();

                _LnAstCheckedState = SaveCheckedState();

                // No WeiShu box checked gives length 0, which fails the minimum of 1.
                if (CheckCheckBoxCount(_LnAstCheckedState))
                {
                    // Requesting more picks than checked boxes fails here.
                    if (CheckSelectCount(_LnAstCheckedState))
                    {
                        _LnAstRandNumber = RandSelectNumber(_LnAstCheckedState);
                        PlayCombinations(_LnAstRandNumber);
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
                    m_oMainFormObject.Alert("0注，请至少勾选一个号码。");
                }
            }
            /// <summary>
            /// 存取各collar被勾選的狀態，存放在List<>內，完成後傳回此List。
            /// </summary>
            /// <returns>儲存被選取的號碼</returns>
            private List<string[]> SaveCheckedState()
            {
                // Collects the Text of each checked chkWeiShu box, 0 to 9, as the only group.
                List<string[]> _LnAstCheckedState = new List<string[]>();
                List<string> _LstCheckBox = new List<string>();
                NumericUpDown _nudRandNumber;
                CheckBox _chkChkBox;
                int _nRandNumberCount = 0;
                string _strChkChkBox = "";

                _nudRandNumber = m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;
                // The group is read only while the pick-count box is visible.
                if (_nudRandNumber.Visible)
                {
                    _nRandNumberCount++;
                }

                for (int i = 0; i < _nRandNumberCount; i++)
                {

                    switch (i)
                    {

                        // Group 0 reads boxes named chkWeiShu0 to chkWeiShu9.
                        case 0: _strChkChkBox = "chkWeiShu"; break;


                    }
                    // Ten iterations, one per WeiShu box.
                    for (int j = 0; j < 10; j++)
                    {
                        _chkChkBox = m_oMainFormObject.Controls.Find(_strChkChkBox + j, true).FirstOrDefault() as CheckBox;

                        if (_chkChkBox.Checked)
                        {
                            _LstCheckBox.Add(_chkChkBox.Text.ToString());
                        }

                    }
                    // Copies this group's texts into the result before the buffer is cleared.
                    _LnAstCheckedState.Add(_LstCheckBox.ToArray());

                    _LstCheckBox.Clear();
                }
                return _LnAstCheckedState;
            }
            /// <summary>
            /// 檢查每一個collar被勾選的個數是否都大於1，小於1傳回false。
            /// </summary>
            /// <param name="p_nLnAstCheckedState">儲存被選取的號碼</param>
            /// <returns></returns>
            private bool CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
            {
                // Any group with fewer checked texts than Minimum 1 makes Execute alert.
                NumericUpDown _nudRandNumber = m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    if (p_nLnAstCheckedState[i].Length < _nudRandNumber.Minimum)
                    {
                        return false;
                    }

                }
                return true;
            }
            /// <summary>
            /// 確認每一個collar被勾選的個數是否都大於選取個數，小於選取個數傳回false。
            /// </summary>
            /// <param name="p_nLnAstCheckedState">被勾選的號碼</param>
            /// <returns></returns>
            private bool CheckSelectCount(List<string[]> p_nLnAstCheckedState)
            {
                NumericUpDown _nudRandNumber;

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    // Pick count for group i, compared with its checked count; equal passes.
                    _nudRandNumber = m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;

                    if (_nudRandNumber.Value > p_nLnAstCheckedState[i].Length)
                    {
                        return false;
                    }
                }
                return true;
            }
            /// <summary>
            /// 由使用者勾選的號碼中，亂數取出號碼。
            /// </summary>
            /// <param name="p_nLnAstCheckedState">使用者勾選的號碼</param>
            /// <returns></returns>
            private List<string[]> RandSelectNumber(List<string[]> p_nLnAstCheckedState)
            {
                List<string[]> _LnAstRandNumber = new List<string[]>();
                // Clock-independent seed taken from a new Guid.
                Random _ranRandNumber = new Random(Guid.NewGuid().GetHashCode());
                List<NumericUpDown> _LnUdRandNumber = new List<NumericUpDown>();
                List<string> nLstTmpRandnubmer_ = new List<string>();
                int _nArrRandNumber;

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    _LnUdRandNumber.Add(m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown);
                }

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    // One draw per requested pick, each without replacement.
                    for (int j = 0; j < _LnUdRandNumber[i].Value; j++)
                    {
                        // Random index into the values still available.
                        _nArrRandNumber = _ranRandNumber.Next(0, p_nLnAstCheckedState[i].Length);
                        nLstTmpRandnubmer_.Add(p_nLnAstCheckedState[i][_nArrRandNumber]);
                        // Removes the pick from the caller's array, so the next draw cannot repeat
                        // it. For example, {0,3,7} with pick 3 becomes {0,7}.
                        p_nLnAstCheckedState[i] = p_nLnAstCheckedState[i].Where(val => val != nLstTmpRandnubmer_[j]).ToArray();

                    }
                    // Saves the picks in draw order.
                    _LnAstRandNumber.Add(nLstTmpRandnubmer_.ToArray());
                    nLstTmpRandnubmer_.Clear();
                }

                return _LnAstRandNumber;
            }

            /// <summary>
            /// The counter shows how many values the single result line contains.
            /// </summary>
            private void CountNoteAmount(List<string> p_nLstCombinations)
            {
                //計算共幾注號碼
                string[] strAryTmp = p_nLstCombinations[0].Split(' ');
                Label _labNoteNumberCount_ = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                _labNoteNumberCount_.Text = strAryTmp.Length.ToString() + " 注";
            }

            /// <summary>
            /// 排列所有號碼所組成的注數。
            /// </summary>
            /// <param name="p_nLnAstRandNumber"></param>
            private void PlayCombinations(List<string[]> p_nLnAstRandNumber)
            {
                // Combination walk over the drawn WeiShu values. With k values drawn and k per
                // line, the output is exactly one line.
                List<string> _LstAryRes = new List<string>();
                List<string[]> _LnAstRandNumber = new List<string[]>();
                NumericUpDown _nudSelect = m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;
                // Per-line size k taken from nudRandNumber0.
                int _nSelectCount = Convert.ToInt32(_nudSelect.Value);
                int _nSourceListLength = p_nLnAstRandNumber[0].Length;

                //賦予陣列元素
                int[] _aryNoteNumber = new int[_nSelectCount];
                int _nLoop = _nSelectCount - 1;
                string _strAryTmp = "";


                for (int x = 0; x < _nSelectCount; x++)
                {
                    // First index combination 0..k-1.
                    _aryNoteNumber[x] = x;
                }

                while (true)
                {
                    List<string> _Res = new List<string>();
                    for (int x = 0; x < _nSelectCount; x++)
                    {
                        // Joins the indexed values with single spaces.
                        _strAryTmp += p_nLnAstRandNumber[0][_aryNoteNumber[x]];
                        if (x < _nSelectCount - 1)
                        {
                            _strAryTmp += " ";
                        }
                    }
                    _LstAryRes.Add(_strAryTmp);
                    _strAryTmp = "";
                    // The last slot steps forward until it reaches the final index.
                    if (_aryNoteNumber[_nLoop] < _nSourceListLength - 1)
                    {
                        _aryNoteNumber[_nLoop]++;
                    }
                    else
                    {
                        int i = _nLoop;
                        // Finds the leftmost slot of the trailing consecutive run.
                        while (i > 0 && _aryNoteNumber[i - 1] == _aryNoteNumber[i] - 1)
                        {
                            i--;
                        }

                        // Stops when the whole index set is one consecutive run ending at the
                        // array's last index.
                        if (i == 0)
                        {
                            break;
                        }

                        // Steps the earlier slot and resets the slots after it to consecutive
                        // indices.
                        _aryNoteNumber[i - 1]++;
                        for (int j = i; j < _nSelectCount; j++)
                        {
                            _aryNoteNumber[j] = _aryNoteNumber[j - 1] + 1;

                        }
                    }
                }

                // Counter first, then preview, from the same list.
                CountNoteAmount(_LstAryRes);
                DisplayPreviewNumber(_LstAryRes);
            }

            /// <summary>
            /// 依照組合列表，顯示出預覽資訊。
            /// </summary>
            /// <param name="p_nLstCombinations">所有組合。</param>

            private void DisplayPreviewNumber(List<string> p_nLstCombinations)
            {
                // Replaces the preview with the combination lines joined by newlines.
                RichTextBox _rtfPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                _rtfPreviewNumber.Text = "";
                for (int i = 0; i < p_nLstCombinations.Count; i++)
                {
                    _rtfPreviewNumber.Text += p_nLstCombinations[i];
                    if (i < p_nLstCombinations.Count - 1)
                    {
                        _rtfPreviewNumber.Text += "\n";
                    }
                }
            }

            private void ClearPreviewNumber()
            {
                // Clears the counter and the preview on a rejected click.
                Label _labNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                RichTextBox _rtfPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                _labNoteNumberCount.Text = "0 注";
                _rtfPreviewNumber.Text = "";
            }
        }

        /// <summary>
        /// 特碼直選 玩法 Strategy
        /// </summary>
        public class LHCRandNumberSpecialCodeDirectSelectionPlay : iPlayGameStrategy
        {
            /// <summary>
            /// The form that supplies nudRandNumber0, the chkNumber boxes and the preview controls.
            /// </summary>
            private MainForm m_oMainFormObject;

            /// <summary>
            /// 播放賠率點擊時所呼叫 Strategy
            /// </summary>
            public LHCRandNumberSpecialCodeDirectSelectionPlay(MainForm p_oMainFormObject)
            {
                // Sets nudRandNumber0 to the range 1..49 with value 1, one slot per number box.
                this.m_oMainFormObject = p_oMainFormObject;
                NumericUpDown _nudRandNumber = m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;

                // Maximum before Minimum and Value, so a larger old Value is clamped down first.
                _nudRandNumber.Maximum = 49;
                _nudRandNumber.Minimum = 1;
                _nudRandNumber.Value = 1;
            }

            public void Execute(Object sender, EventArgs e)
            {
                // Reads the checked numbers, checks them, draws Value of them at random and
                // previews them; invalid input clears the preview and alerts.
                List<string[]> _LnAstCheckedState = new List<string[]>();
                List<string[]> _LnAstRandNumber = new List<string[]>();

                _LnAstCheckedState = SaveCheckedState();

                // At least one number box must be checked.
                if (CheckCheckBoxCount(_LnAstCheckedState))
                {
                    // The pick count must not exceed the number of checked boxes.
                    if (CheckSelectCount(_LnAstCheckedState))
                    {
                        _LnAstRandNumber = RandSelectNumber(_LnAstCheckedState);
                        PlayCombinations(_LnAstRandNumber);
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
                    m_oMainFormObject.Alert("0注，请至少勾选一个号码。");
                }
            }
            /// <summary>
            /// 存取各collar被勾選的狀態，存放在List<>內，完成後傳回此List。
            /// </summary>
            /// <returns>儲存被選取的號碼</returns>
            private List<string[]> SaveCheckedState()
            {
                // Reads the Text of each checked chkNumber box, 0 to 48, into one group.
                List<string[]> _LnAstCheckedState = new List<string[]>();
                List<string> _LstCheckBox = new List<string>();
                NumericUpDown _nudRandNumber;
                CheckBox _chkChkBox;
                int _nRandNumberCount = 0;
                string _strChkChkBox = "";

                _nudRandNumber = m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;
                // Yields no group at all when nudRandNumber0 is hidden.
                if (_nudRandNumber.Visible)
                {
                    _nRandNumberCount++;
                }

                for (int i = 0; i < _nRandNumberCount; i++)
                {

                    switch (i)
                    {

                        // Group 0 uses the "chkNumber" prefix.
                        case 0: _strChkChkBox = "chkNumber"; break;

                    }

                    // Iterates all 49 number boxes in index order.
                    for (int j = 0; j < 49; j++)
                    {
                        _chkChkBox = m_oMainFormObject.Controls.Find(_strChkChkBox + j, true).FirstOrDefault() as CheckBox;

                        if (_chkChkBox.Checked)
                        {
                            _LstCheckBox.Add(_chkChkBox.Text.ToString());
                        }

                    }
                    // Copies the checked texts for this group.
                    _LnAstCheckedState.Add(_LstCheckBox.ToArray());

                    _LstCheckBox.Clear();
                }
                return _LnAstCheckedState;
            }
            /// <summary>
            /// 檢查每一個collar被勾選的個數是否都大於1，小於1傳回false。
            /// </summary>
            /// <param name="p_nLnAstCheckedState">儲存被選取的號碼</param>
            /// <returns></returns>
            private bool CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
            {
                // Minimum is 1, so this rejects a click with no number checked.
                NumericUpDown _nudRandNumber = m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    if (p_nLnAstCheckedState[i].Length < _nudRandNumber.Minimum)
                    {
                        return false;
                    }

                }
                return true;
            }
            /// <summary>
            /// 確認每一個collar被勾選的個數是否都大於選取個數，小於選取個數傳回false。
            /// </summary>
            /// <param name="p_nLnAstCheckedState">被勾選的號碼</param>
            /// <returns></returns>
            private bool CheckSelectCount(List<string[]> p_nLnAstCheckedState)
            {
                NumericUpDown _nudRandNumber;

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    // Compares group i's pick count with its checked count; 5 checked with Value 5
                    // passes, Value 6 fails.
                    _nudRandNumber = m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;

                    if (_nudRandNumber.Value > p_nLnAstCheckedState[i].Length)
                    {
                        return false;
                    }
                }
                return true;
            }
            /// <summary>
            /// 由使用者勾選的號碼中，亂數取出號碼。
            /// </summary>
            /// <param name="p_nLnAstCheckedState">使用者勾選的號碼</param>
            /// <returns></returns>
            private List<string[]> RandSelectNumber(List<string[]> p_nLnAstCheckedState)
            {
                List<string[]> _LnAstRandNumber = new List<string[]>();
                // Guid-based seed so draws are not tied to the system clock.
                Random _ranRandNumber = new Random(Guid.NewGuid().GetHashCode());
                List<NumericUpDown> _LnUdRandNumber = new List<NumericUpDown>();
                List<string> nLstTmpRandnubmer_ = new List<string>();
                int _nArrRandNumber;

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    _LnUdRandNumber.Add(m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown);
                }

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    // Draws Value numbers without replacement from the checked list.
                    for (int j = 0; j < _LnUdRandNumber[i].Value; j++)
                    {
                        // Upper bound exclusive, so the index is always valid for the shrinking
                        // array.
                        _nArrRandNumber = _ranRandNumber.Next(0, p_nLnAstCheckedState[i].Length);
                        nLstTmpRandnubmer_.Add(p_nLnAstCheckedState[i][_nArrRandNumber]);
                        // Removes the drawn number from the caller's array; ToArray evaluates the
                        // filter immediately, while j still refers to this pick.
                        p_nLnAstCheckedState[i] = p_nLnAstCheckedState[i].Where(val => val != nLstTmpRandnubmer_[j]).ToArray();

                    }
                    // Adds the picks in draw order and resets the buffer.
                    _LnAstRandNumber.Add(nLstTmpRandnubmer_.ToArray());
                    nLstTmpRandnubmer_.Clear();
                }

                return _LnAstRandNumber;
            }

            /// <summary>
            /// Counts space-separated tokens in the first line, which equals the number of numbers
            /// drawn.
            /// </summary>
            private void CountNoteAmount(List<string> p_nLstCombinations)
            {
                //計算共幾注號碼
                string[] strAryTmp = p_nLstCombinations[0].Split(' ');
                Label _labNoteNumberCount_ = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                _labNoteNumberCount_.Text = strAryTmp.Length.ToString() + " 注";
            }

            /// <summary>
            /// 排列所有號碼所組成的注數。
            /// </summary>
            /// <param name="p_nLnAstRandNumber"></param>
            private void PlayCombinations(List<string[]> p_nLnAstRandNumber)
            {
                // Same combination enumerator as the other strategies. Because the drawn array is
                // exactly k long, it yields one line containing every pick.
                List<string> _LstAryRes = new List<string>();
                List<string[]> _LnAstRandNumber = new List<string[]>();
                NumericUpDown _nudSelect = m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;
                // Line length k from the numeric box.
                int _nSelectCount = Convert.ToInt32(_nudSelect.Value);
                int _nSourceListLength = p_nLnAstRandNumber[0].Length;

                //賦予陣列元素
                int[] _aryNoteNumber = new int[_nSelectCount];
                int _nLoop = _nSelectCount - 1;
                string _strAryTmp = "";


                for (int x = 0; x < _nSelectCount; x++)
                {
                    // Initial indices 0..k-1.
                    _aryNoteNumber[x] = x;
                }

                while (true)
                {
                    List<string> _Res = new List<string>();
                    for (int x = 0; x < _nSelectCount; x++)
                    {
                        // Builds the line from the indexed values.
                        _strAryTmp += p_nLnAstRandNumber[0][_aryNoteNumber[x]];
                        if (x < _nSelectCount - 1)
                        {
                            _strAryTmp += " ";
                        }
                    }
                    _LstAryRes.Add(_strAryTmp);
                    _strAryTmp = "";
                    // Steps the last index if it is not yet at the end of the array.
                    if (_aryNoteNumber[_nLoop] < _nSourceListLength - 1)
                    {
                        _aryNoteNumber[_nLoop]++;
                    }
                    else
                    {
                        int i = _nLoop;
                        // Skips left over indices that are consecutive with their right neighbour.
                        while (i > 0 && _aryNoteNumber[i - 1] == _aryNoteNumber[i] - 1)
                        {
                            i--;
                        }

                        // All slots consecutive through the last index, so the enumeration is
                        // complete.
                        if (i == 0)
                        {
                            break;
                        }

                        // Advances the earlier slot and refills the later slots consecutively.
                        _aryNoteNumber[i - 1]++;
                        for (int j = i; j < _nSelectCount; j++)
                        {
                            _aryNoteNumber[j] = _aryNoteNumber[j - 1] + 1;

                        }
                    }
                }

                // Shows the count and the preview lines.
                CountNoteAmount(_LstAryRes);
                DisplayPreviewNumber(_LstAryRes);
            }

            /// <summary>
            /// 依照組合列表，顯示出預覽資訊。
            /// </summary>
            /// <param name="p_nLstCombinations">所有組合。</param>

            private void DisplayPreviewNumber(List<string> p_nLstCombinations)
            {
                // Lines are separated by newlines, with none after the last.
                RichTextBox _rtfPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                _rtfPreviewNumber.Text = "";
                for (int i = 0; i < p_nLstCombinations.Count; i++)
                {
                    _rtfPreviewNumber.Text += p_nLstCombinations[i];
                    if (i < p_nLstCombinations.Count - 1)
                    {
                        _rtfPreviewNumber.Text += "\n";
                    }
                }
            }

            private void ClearPreviewNumber()
            {
                // Empties the counter and the preview after a failed check.
                Label _labNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                RichTextBox _rtfPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                _labNoteNumberCount.Text = "0 注";
                _rtfPreviewNumber.Text = "";
            }
        }

        /// <summary>
        /// 特碼合肖 玩法 Strategy
        /// </summary>
        public class LHCRandNumberSpecialCodeZodiacPlay : iPlayGameStrategy
        {
            /// <summary>
            /// The form that supplies nudRandNumber0, the chkZodiac boxes and the preview controls.
            /// </summary>
            private MainForm m_oMainFormObject;

            /// <summary>
            /// 播放賠率點擊時所呼叫 Strategy
            /// </summary>
            public LHCRandNumberSpecialCodeZodiacPlay(MainForm p_oMainFormObject)
            {
                // Sets nudRandNumber0 to 1..12 with value 1, one per zodiac box.
                this.m_oMainFormObject = p_oMainFormObject;
                NumericUpDown _nudRandNumber = m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;

                // Maximum is set first, so an earlier Value of up to 49 is clamped to 12 rather
                // than rejected.
                _nudRandNumber.Maximum = 12;
                _nudRandNumber.Minimum = 1;
                _nudRandNumber.Value = 1;
            }

            public void Execute(Object sender, EventArgs e)
            {
                // Reads the checked zodiac texts, checks their count against the pick count, and
                // previews a random pick or alerts.
                List<string[]> _LnAstCheckedState = new List<string[]>();
                List<string[]> _LnAstRandNumber = new List<string[]>();

                _LnAstCheckedState = SaveCheckedState();

                // Requires at least one zodiac box checked.
                if (CheckCheckBoxCount(_LnAstCheckedState))
                {
                    // Rejects a pick count larger than the number of checked zodiac boxes.
                    if (CheckSelectCount(_LnAstCheckedState))
                    {
                        _LnAstRandNumber = RandSelectNumber(_LnAstCheckedState);
                        PlayCombinations(_LnAstRandNumber);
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
                    m_oMainFormObject.Alert("0注，请至少勾选一个号码。");
                }
            }
            /// <summary>
            /// 存取各collar被勾選的狀態，存放在List<>內，完成後傳回此List。
            /// </summary>
            /// <returns>儲存被選取的號碼</returns>
            private List<string[]> SaveCheckedState()
            {
                // Collects the Text of each checked chkZodiac box, 0 to 11, as one group.
                List<string[]> _LnAstCheckedState = new List<string[]>();
                List<string> _LstCheckBox = new List<string>();
                NumericUpDown _nudRandNumber;
                CheckBox _chkChkBox;
                int _nRandNumberCount = 0;
                string _strChkChkBox = "";

                _nudRandNumber = m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;
                // Only a visible pick-count box produces a group.
                if (_nudRandNumber.Visible)
                {
                    _nRandNumberCount++;
                }

                for (int i = 0; i < _nRandNumberCount; i++)
                {

                    switch (i)
                    {

                        // Group 0 reads the chkZodiac boxes.
                        case 0: _strChkChkBox = "chkZodiac"; break;


                    }
                    // Twelve iterations, one per zodiac box.
                    for (int j = 0; j < 12; j++)
                    {
                        _chkChkBox = m_oMainFormObject.Controls.Find(_strChkChkBox + j, true).FirstOrDefault() as CheckBox;

                        if (_chkChkBox.Checked)
                        {
                            _LstCheckBox.Add(_chkChkBox.Text.ToString());
                        }

                    }
                    // Stores this group's checked texts.
                    _LnAstCheckedState.Add(_LstCheckBox.ToArray());

                    _LstCheckBox.Clear();
                }
                return _LnAstCheckedState;
            }
            /// <summary>
            /// 檢查每一個collar被勾選的個數是否都大於1，小於1傳回false。
            /// </summary>
            /// <param name="p_nLnAstCheckedState">儲存被選取的號碼</param>
            /// <returns></returns>
            private bool CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
            {
                // Fails if the group has fewer than Minimum 1 entries.
                NumericUpDown _nudRandNumber = m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    if (p_nLnAstCheckedState[i].Length < _nudRandNumber.Minimum)
                    {
                        return false;
                    }

                }
                return true;
            }
            /// <summary>
            /// 確認每一個collar被勾選的個數是否都大於選取個數，小於選取個數傳回false。
            /// </summary>
            /// <param name="p_nLnAstCheckedState">被勾選的號碼</param>
            /// <returns></returns>
            private bool CheckSelectCount(List<string[]> p_nLnAstCheckedState)
            {
                NumericUpDown _nudRandNumber;

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    // Pick count for group i against its checked count; equality passes.
                    _nudRandNumber = m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;

                    if (_nudRandNumber.Value > p_nLnAstCheckedState[i].Length)
                    {
                        return false;
                    }
                }
                return true;
            }
            /// <summary>
            /// 由使用者勾選的號碼中，亂數取出號碼。
            /// </summary>
            /// <param name="p_nLnAstCheckedState">使用者勾選的號碼</param>
            /// <returns></returns>
            private List<string[]> RandSelectNumber(List<string[]> p_nLnAstCheckedState)
            {
                List<string[]> _LnAstRandNumber = new List<string[]>();
                // Each call seeds from a new Guid hash.
                Random _ranRandNumber = new Random(Guid.NewGuid().GetHashCode());
                List<NumericUpDown> _LnUdRandNumber = new List<NumericUpDown>();
                List<string> nLstTmpRandnubmer_ = new List<string>();
                int _nArrRandNumber;

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    _LnUdRandNumber.Add(m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown);
                }

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    // Draws Value zodiac texts without replacement.
                    for (int j = 0; j < _LnUdRandNumber[i].Value; j++)
                    {
                        // Random index among the texts left.
                        _nArrRandNumber = _ranRandNumber.Next(0, p_nLnAstCheckedState[i].Length);
                        nLstTmpRandnubmer_.Add(p_nLnAstCheckedState[i][_nArrRandNumber]);
                        // Removes the drawn text from the caller's array before the next draw;
                        // ToArray fixes the result while j is current.
                        p_nLnAstCheckedState[i] = p_nLnAstCheckedState[i].Where(val => val != nLstTmpRandnubmer_[j]).ToArray();

                    }
                    // The picks, in draw order, become this group's result.
                    _LnAstRandNumber.Add(nLstTmpRandnubmer_.ToArray());
                    nLstTmpRandnubmer_.Clear();
                }

                return _LnAstRandNumber;
            }

            /// <summary>
            /// Token count of the first line, equal to the number of zodiac texts drawn as long as
            /// the texts contain no spaces.
            /// </summary>
            private void CountNoteAmount(List<string> p_nLstCombinations)
            {
                //計算共幾注號碼
                string[] strAryTmp = p_nLstCombinations[0].Split(' ');
                Label _labNoteNumberCount_ = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                _labNoteNumberCount_.Text = strAryTmp.Length.ToString() + " 注";
            }

            /// <summary>
            /// 排列所有號碼所組成的注數。
            /// </summary>
            /// <param name="p_nLnAstRandNumber"></param>
            private void PlayCombinations(List<string[]> p_nLnAstRandNumber)
            {
                // Enumerates index combinations of size k over the drawn zodiac texts. The input
                // has exactly k texts, so one line results.
                List<string> _LstAryRes = new List<string>();
                List<string[]> _LnAstRandNumber = new List<string[]>();
                NumericUpDown _nudSelect = m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;
                // k is read again from the numeric box, matching the draw size.
                int _nSelectCount = Convert.ToInt32(_nudSelect.Value);
                int _nSourceListLength = p_nLnAstRandNumber[0].Length;

                //賦予陣列元素
                int[] _aryNoteNumber = new int[_nSelectCount];
                int _nLoop = _nSelectCount - 1;
                string _strAryTmp = "";


                for (int x = 0; x < _nSelectCount; x++)
                {
                    // Begins at indices 0..k-1.
                    _aryNoteNumber[x] = x;
                }

                while (true)
                {
                    List<string> _Res = new List<string>();
                    for (int x = 0; x < _nSelectCount; x++)
                    {
                        // Appends each indexed text, separated by single spaces.
                        _strAryTmp += p_nLnAstRandNumber[0][_aryNoteNumber[x]];
                        if (x < _nSelectCount - 1)
                        {
                            _strAryTmp += " ";
                        }
                    }
                    _LstAryRes.Add(_strAryTmp);
                    _strAryTmp = "";
                    // Moves the last index forward while possible.
                    if (_aryNoteNumber[_nLoop] < _nSourceListLength - 1)
                    {
                        _aryNoteNumber[_nLoop]++;
                    }
                    else
                    {
                        int i = _nLoop;
                        // Finds where the trailing consecutive run begins.
                        while (i > 0 && _aryNoteNumber[i - 1] == _aryNoteNumber[i] - 1)
                        {
                            i--;
                        }

                        // The run starts at slot 0, so there are no further combinations.
                        if (i == 0)
                        {
                            break;
                        }

                        // Increments the slot before the run and lays out the following slots
                        // consecutively.
                        _aryNoteNumber[i - 1]++;
                        for (int j = i; j < _nSelectCount; j++)
                        {
                            _aryNoteNumber[j] = _aryNoteNumber[j - 1] + 1;

                        }
                    }
                }

                // Writes the counter and the preview.
                CountNoteAmount(_LstAryRes);
                DisplayPreviewNumber(_LstAryRes);
            }

            /// <summary>
            /// 依照組合列表，顯示出預覽資訊。
            /// </summary>
            /// <param name="p_nLstCombinations">所有組合。</param>

            private void DisplayPreviewNumber(List<string> p_nLstCombinations)
            {
                // Rebuilds the preview with newline-separated lines.
                RichTextBox _rtfPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                _rtfPreviewNumber.Text = "";
                for (int i = 0; i < p_nLstCombinations.Count; i++)
                {
                    _rtfPreviewNumber.Text += p_nLstCombinations[i];
                    if (i < p_nLstCombinations.Count - 1)
                    {
                        _rtfPreviewNumber.Text += "\n";
                    }
                }
            }

            private void ClearPreviewNumber()
            {
                // Resets the counter and the preview on the failure path.
                Label _labNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                RichTextBox _rtfPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                _labNoteNumberCount.Text = "0 注";
                _rtfPreviewNumber.Text = "";
            }
        }

        /// <summary>
        /// 特碼半波 玩法 Strategy
        /// </summary>
        public class LHCRandNumberSpecialCodeWavePlay : iPlayGameStrategy
        {
            /// <summary>
            /// The form that supplies nudRandNumber0, the chkWave boxes and the preview controls.
            /// </summary>
            private MainForm m_oMainFormObject;

            /// <summary>
            /// 播放賠率點擊時所呼叫 Strategy
            /// </summary>
            public LHCRandNumberSpecialCodeWavePlay(MainForm p_oMainFormObject)
            {
                // Sets nudRandNumber0 to 1..9 with value 1, one per wave box.
                this.m_oMainFormObject = p_oMainFormObject;
                NumericUpDown _nudRandNumber = m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;

                // Setting Maximum first lets a larger old Value be clamped to 9.
                _nudRandNumber.Maximum = 9;
                _nudRandNumber.Minimum = 1;
                _nudRandNumber.Value = 1;
            }

            public void Execute(Object sender, EventArgs e)
            {
                // Checks the wave selection against the pick count and previews a random pick of
                // that size, or clears the preview and alerts.
                List<string[]> _LnAstCheckedState = new List<string[]>();
                List<string[]> _LnAstRandNumber = new List<string[]>();

                _LnAstCheckedState = SaveCheckedState();

                // At least one wave box must be checked.
                if (CheckCheckBoxCount(_LnAstCheckedState))
                {
                    // The pick count may not exceed the number of checked wave boxes.
                    if (CheckSelectCount(_LnAstCheckedState))
                    {
                        _LnAstRandNumber = RandSelectNumber(_LnAstCheckedState);
                        PlayCombinations(_LnAstRandNumber);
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
                    m_oMainFormObject.Alert("0注，请至少勾选一个号码。");
                }
            }
            /// <summary>
            /// 存取各collar被勾選的狀態，存放在List<>內，完成後傳回此List。
            /// </summary>
            /// <returns>儲存被選取的號碼</returns>
            private List<string[]> SaveCheckedState()
            {
                // Gathers the Text of each checked chkWave box, 0 to 8, as one group.
                List<string[]> _LnAstCheckedState = new List<string[]>();
                List<string> _LstCheckBox = new List<string>();
                NumericUpDown _nudRandNumber;
                CheckBox _chkChkBox;
                int _nRandNumberCount = 0;
                string _strChkChkBox = "";

                _nudRandNumber = m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;
                // The group exists only while nudRandNumber0 is visible.
                if (_nudRandNumber.Visible)
                {
                    _nRandNumberCount++;
                }

                for (int i = 0; i < _nRandNumberCount; i++)
                {

                    switch (i)
                    {

                        // Group 0 reads the chkWave boxes.
                        case 0: _strChkChkBox = "chkWave"; break;


                    }
                    // Nine iterations, one per wave box.
                    for (int j = 0; j < 9; j++)
                    {
                        _chkChkBox = m_oMainFormObject.Controls.Find(_strChkChkBox + j, true).FirstOrDefault() as CheckBox;

                        if (_chkChkBox.Checked)
                        {
                            _LstCheckBox.Add(_chkChkBox.Text.ToString());
                        }

                    }
                    // Copies this group's checked texts.
                    _LnAstCheckedState.Add(_LstCheckBox.ToArray());

                    _LstCheckBox.Clear();
                }
                return _LnAstCheckedState;
            }
            /// <summary>
            /// 檢查每一個collar被勾選的個數是否都大於1，小於1傳回false。
            /// </summary>
            /// <param name="p_nLnAstCheckedState">儲存被選取的號碼</param>
            /// <returns></returns>
            private bool CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
            {
                // Minimum 1 makes an empty selection fail.
                NumericUpDown _nudRandNumber = m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    if (p_nLnAstCheckedState[i].Length < _nudRandNumber.Minimum)
                    {
                        return false;
                    }

                }
                return true;
            }
            /// <summary>
            /// 確認每一個collar被勾選的個數是否都大於選取個數，小於選取個數傳回false。
            /// </summary>
            /// <param name="p_nLnAstCheckedState">被勾選的號碼</param>
            /// <returns></returns>
            private bool CheckSelectCount(List<string[]> p_nLnAstCheckedState)
            {
                NumericUpDown _nudRandNumber;

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    // Group i's pick count must not exceed its checked count.
                    _nudRandNumber = m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;

                    if (_nudRandNumber.Value > p_nLnAstCheckedState[i].Length)
                    {
                        return false;
                    }
                }
                return true;
            }
            /// <summary>
            /// 由使用者勾選的號碼中，亂數取出號碼。
            /// </summary>
            /// <param name="p_nLnAstCheckedState">使用者勾選的號碼</param>
            /// <returns></returns>
            private List<string[]> RandSelectNumber(List<string[]> p_nLnAstCheckedState)
            {
                List<string[]> _LnAstRandNumber = new List<string[]>();
                // Seed derived from a new Guid rather than the clock.
                Random _ranRandNumber = new Random(Guid.NewGuid().GetHashCode());
                List<NumericUpDown> _LnUdRandNumber = new List<NumericUpDown>();
                List<string> nLstTmpRandnubmer_ = new List<string>();
                int _nArrRandNumber;

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    _LnUdRandNumber.Add(m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown);
                }

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    // Draws Value wave texts, each removed once picked.
                    for (int j = 0; j < _LnUdRandNumber[i].Value; j++)
                    {
                        // Chooses among the texts still left, upper bound exclusive.
                        _nArrRandNumber = _ranRandNumber.Next(0, p_nLnAstCheckedState[i].Length);
                        nLstTmpRandnubmer_.Add(p_nLnAstCheckedState[i][_nArrRandNumber]);
                        // Updates the caller's array to exclude the pick, evaluated at once by
                        // ToArray.
                        p_nLnAstCheckedState[i] = p_nLnAstCheckedState[i].Where(val => val != nLstTmpRandnubmer_[j]).ToArray();

                    }
                    // Records the picks in draw order.
                    _LnAstRandNumber.Add(nLstTmpRandnubmer_.ToArray());
                    nLstTmpRandnubmer_.Clear();
                }

                return _LnAstRandNumber;
            }

            /// <summary>
            /// The counter equals the number of space-separated items in the single result line.
            /// </summary>
            private void CountNoteAmount(List<string> p_nLstCombinations)
            {
                //計算共幾注號碼
                string[] strAryTmp = p_nLstCombinations[0].Split(' ');
                Label _labNoteNumberCount_ = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                _labNoteNumberCount_.Text = strAryTmp.Length.ToString() + " 注";
            }

            /// <summary>
            /// 排列所有號碼所組成的注數。
            /// </summary>
            /// <param name="p_nLnAstRandNumber"></param>
            private void PlayCombinations(List<string[]> p_nLnAstRandNumber)
            {
                // Lexicographic k-combination walk over the drawn wave texts. Since exactly k were
                // drawn, the result is one line.
                List<string> _LstAryRes = new List<string>();
                List<string[]> _LnAstRandNumber = new List<string[]>();
                NumericUpDown _nudSelect = m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;
                // k from nudRandNumber0.
                int _nSelectCount = Convert.ToInt32(_nudSelect.Value);
                int _nSourceListLength = p_nLnAstRandNumber[0].Length;

                //賦予陣列元素
                int[] _aryNoteNumber = new int[_nSelectCount];
                int _nLoop = _nSelectCount - 1;
                string _strAryTmp = "";


                for (int x = 0; x < _nSelectCount; x++)
                {
                    // Initial combination 0..k-1.
                    _aryNoteNumber[x] = x;
                }

                while (true)
                {
                    List<string> _Res = new List<string>();
                    for (int x = 0; x < _nSelectCount; x++)
                    {
                        // Adds each indexed value and a space between values.
                        _strAryTmp += p_nLnAstRandNumber[0][_aryNoteNumber[x]];
                        if (x < _nSelectCount - 1)
                        {
                            _strAryTmp += " ";
                        }
                    }
                    _LstAryRes.Add(_strAryTmp);
                    _strAryTmp = "";
                    // Advances the final index while below the last array position.
                    if (_aryNoteNumber[_nLoop] < _nSourceListLength - 1)
                    {
                        _aryNoteNumber[_nLoop]++;
                    }
                    else
                    {
                        int i = _nLoop;
                        // Moves left past a consecutive run.
                        while (i > 0 && _aryNoteNumber[i - 1] == _aryNoteNumber[i] - 1)
                        {
                            i--;
                        }

                        // A run reaching slot 0 marks the last combination.
                        if (i == 0)
                        {
                            break;
                        }

                        // Steps the earlier slot and resets the later ones consecutively.
                        _aryNoteNumber[i - 1]++;
                        for (int j = i; j < _nSelectCount; j++)
                        {
                            _aryNoteNumber[j] = _aryNoteNumber[j - 1] + 1;

                        }
                    }
                }

                // Updates the count and the preview.
                CountNoteAmount(_LstAryRes);
                DisplayPreviewNumber(_LstAryRes);
            }

            /// <summary>
            /// 依照組合列表，顯示出預覽資訊。
            /// </summary>
            /// <param name="p_nLstCombinations">所有組合。</param>

            private void DisplayPreviewNumber(List<string> p_nLstCombinations)
            {
                // Shows each combination on its own line, with no trailing newline.
                RichTextBox _rtfPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                _rtfPreviewNumber.Text = "";
                for (int i = 0; i < p_nLstCombinations.Count; i++)
                {
                    _rtfPreviewNumber.Text += p_nLstCombinations[i];
                    if (i < p_nLstCombinations.Count - 1)
                    {
                        _rtfPreviewNumber.Text += "\n";
                    }
                }
            }

            private void ClearPreviewNumber()
            {
                // Used before each Alert to clear stale output.
                Label _labNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                RichTextBox _rtfPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                _labNoteNumberCount.Text = "0 注";
                _rtfPreviewNumber.Text = "";
            }
        }

        /// <summary>
        /// 特碼大小單雙 玩法 Strategy
        /// </summary>
        public class LHCRandNumberSpecialCodeSizeTypePlay : iPlayGameStrategy
        {
            /// <summary>
            /// The form that supplies nudRandNumber0, the chkSizeType boxes and the preview
            /// controls.
            /// </summary>
            private MainForm m_oMainFormObject;

            /// <summary>
            /// 播放賠率點擊時所呼叫 Strategy
            /// </summary>
            public LHCRandNumberSpecialCodeSizeTypePlay(MainForm p_oMainFormObject)
            {
                // Sets nudRandNumber0 to 1..4 with value 1, matching the four size-type boxes.
                this.m_oMainFormObject = p_oMainFormObject;
                NumericUpDown _nudRandNumber = m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;

                // Maximum first; a Value above 4 is clamped down rather than throwing.
                _nudRandNumber.Maximum = 4;
                _nudRandNumber.Minimum = 1;
                _nudRandNumber.Value = 1;
            }

            public void Execute(Object sender, EventArgs e)
            {
                // Validates the checked size-type texts against the pick count and previews a
                // random pick or alerts.
                List<string[]> _LnAstCheckedState = new List<string[]>();
                List<string[]> _LnAstRandNumber = new List<string[]>();

                _LnAstCheckedState = SaveCheckedState();

                // No size-type box checked gives length 0 and fails.
                if (CheckCheckBoxCount(_LnAstCheckedState))
                {
                    // For example, Value 3 with two boxes checked fails here.
                    if (CheckSelectCount(_LnAstCheckedState))
                    {
                        _LnAstRandNumber = RandSelectNumber(_LnAstCheckedState);
                        PlayCombinations(_LnAstRandNumber);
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
                    m_oMainFormObject.Alert("0注，请至少勾选一个号码。");
                }
            }
            /// <summary>
            /// 存取各collar被勾選的狀態，存放在List<>內，完成後傳回此List。
            /// </summary>
            /// <returns>儲存被選取的號碼</returns>
            private List<string[]> SaveCheckedState()
            {
                // Collects the Text of each checked chkSizeType box, 0 to 3, as one group.
                List<string[]> _LnAstCheckedState = new List<string[]>();
                List<string> _LstCheckBox = new List<string>();
                NumericUpDown _nudRandNumber;
                CheckBox _chkChkBox;
                int _nRandNumberCount = 0;
                string _strChkChkBox = "";

                _nudRandNumber = m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;
                // A hidden pick-count box means no group is read.
                if (_nudRandNumber.Visible)
                {
                    _nRandNumberCount++;
                }

                for (int i = 0; i < _nRandNumberCount; i++)
                {

                    switch (i)
                    {

                        // Group 0 uses the "chkSizeType" prefix.
                        case 0: _strChkChkBox = "chkSizeType"; break;
                    }
                    // Four iterations, one per size-type box.
                    for (int j = 0; j < 4; j++)
                    {
                        _chkChkBox = m_oMainFormObject.Controls.Find(_strChkChkBox + j, true).FirstOrDefault() as CheckBox;

                        if (_chkChkBox.Checked)
                        {
                            _LstCheckBox.Add(_chkChkBox.Text.ToString());
                        }

                    }
                    // Stores the group's checked texts.
                    _LnAstCheckedState.Add(_LstCheckBox.ToArray());

                    _LstCheckBox.Clear();
                }
                return _LnAstCheckedState;
            }
            /// <summary>
            /// 檢查每一個collar被勾選的個數是否都大於1，小於1傳回false。
            /// </summary>
            /// <param name="p_nLnAstCheckedState">儲存被選取的號碼</param>
            /// <returns></returns>
            private bool CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
            {
                // Fails when fewer than Minimum 1 boxes are checked.
                NumericUpDown _nudRandNumber = m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    if (p_nLnAstCheckedState[i].Length < _nudRandNumber.Minimum)
                    {
                        return false;
                    }

                }
                return true;
            }
            /// <summary>
            /// 確認每一個collar被勾選的個數是否都大於選取個數，小於選取個數傳回false。
            /// </summary>
            /// <param name="p_nLnAstCheckedState">被勾選的號碼</param>
            /// <returns></returns>
            private bool CheckSelectCount(List<string[]> p_nLnAstCheckedState)
            {
                NumericUpDown _nudRandNumber;

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    // Pick count against checked count for group i; four of four passes.
                    _nudRandNumber = m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;

                    if (_nudRandNumber.Value > p_nLnAstCheckedState[i].Length)
                    {
                        return false;
                    }
                }
                return true;
            }
            /// <summary>
            /// 由使用者勾選的號碼中，亂數取出號碼。
            /// </summary>
            /// <param name="p_nLnAstCheckedState">使用者勾選的號碼</param>
            /// <returns></returns>
            private List<string[]> RandSelectNumber(List<string[]> p_nLnAstCheckedState)
            {
                List<string[]> _LnAstRandNumber = new List<string[]>();
                // Seeded from a new Guid hash on every call.
                Random _ranRandNumber = new Random(Guid.NewGuid().GetHashCode());
                List<NumericUpDown> _LnUdRandNumber = new List<NumericUpDown>();
                List<string> nLstTmpRandnubmer_ = new List<string>();
                int _nArrRandNumber;

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    _LnUdRandNumber.Add(m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown);
                }

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    // Draws Value texts without replacement.
                    for (int j = 0; j < _LnUdRandNumber[i].Value; j++)
                    {
                        // Index among the remaining texts, upper bound exclusive.
                        _nArrRandNumber = _ranRandNumber.Next(0, p_nLnAstCheckedState[i].Length);
                        nLstTmpRandnubmer_.Add(p_nLnAstCheckedState[i][_nArrRandNumber]);
                        // Removes the drawn text from the caller's array; ToArray evaluates the
                        // filter before j changes.
                        p_nLnAstCheckedState[i] = p_nLnAstCheckedState[i].Where(val => val != nLstTmpRandnubmer_[j]).ToArray();

                    }
                    // Saves the picks in the order drawn.
                    _LnAstRandNumber.Add(nLstTmpRandnubmer_.ToArray());
                    nLstTmpRandnubmer_.Clear();
                }

                return _LnAstRandNumber;
            }

            /// <summary>
            /// Counts the space-separated items in the single result line, so two picks show "2 注".
            /// </summary>
            private void CountNoteAmount(List<string> p_nLstCombinations)
            {
                //計算共幾注號碼
                string[] strAryTmp = p_nLstCombinations[0].Split(' ');
                Label _labNoteNumberCount_ = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                _labNoteNumberCount_.Text = strAryTmp.Length.ToString() + " 注";
            }

            /// <summary>
            /// 排列所有號碼所組成的注數。
            /// </summary>
            /// <param name="p_nLnAstRandNumber"></param>
            private void PlayCombinations(List<string[]> p_nLnAstRandNumber)
            {
                // Index-combination walk over the drawn size-type texts. With k drawn and k per
                // line it yields one line.
                List<string> _LstAryRes = new List<string>();
                List<string[]> _LnAstRandNumber = new List<string[]>();
                NumericUpDown _nudSelect = m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;
                // Line size k from the numeric box.
                int _nSelectCount = Convert.ToInt32(_nudSelect.Value);
                int _nSourceListLength = p_nLnAstRandNumber[0].Length;

                //賦予陣列元素
                int[] _aryNoteNumber = new int[_nSelectCount];
                int _nLoop = _nSelectCount - 1;
                string _strAryTmp = "";


                for (int x = 0; x < _nSelectCount; x++)
                {
                    // Starts with indices 0..k-1.
                    _aryNoteNumber[x] = x;
                }

                while (true)
                {
                    List<string> _Res = new List<string>();
                    for (int x = 0; x < _nSelectCount; x++)
                    {
                        // Concatenates the indexed values with single spaces.
                        _strAryTmp += p_nLnAstRandNumber[0][_aryNoteNumber[x]];
                        if (x < _nSelectCount - 1)
                        {
                            _strAryTmp += " ";
                        }
                    }
                    _LstAryRes.Add(_strAryTmp);
                    _strAryTmp = "";
                    // Steps the last index while it has room.
                    if (_aryNoteNumber[_nLoop] < _nSourceListLength - 1)
                    {
                        _aryNoteNumber[_nLoop]++;
                    }
                    else
                    {
                        int i = _nLoop;
                        // Skips left over consecutive slots.
                        while (i > 0 && _aryNoteNumber[i - 1] == _aryNoteNumber[i] - 1)
                        {
                            i--;
                        }

                        // Ends when the consecutive run covers every slot.
                        if (i == 0)
                        {
                            break;
                        }

                        // Advances the earlier slot and refills the later slots in sequence.
                        _aryNoteNumber[i - 1]++;
                        for (int j = i; j < _nSelectCount; j++)
                        {
                            _aryNoteNumber[j] = _aryNoteNumber[j - 1] + 1;

                        }
                    }
                }

                // Shows the counter and the lines.
                CountNoteAmount(_LstAryRes);
                DisplayPreviewNumber(_LstAryRes);
            }

            /// <summary>
            /// 依照組合列表，顯示出預覽資訊。
            /// </summary>
            /// <param name="p_nLstCombinations">所有組合。</param>

            private void DisplayPreviewNumber(List<string> p_nLstCombinations)
            {
                // Replaces the preview text line by line.
                RichTextBox _rtfPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                _rtfPreviewNumber.Text = "";
                for (int i = 0; i < p_nLstCombinations.Count; i++)
                {
                    _rtfPreviewNumber.Text += p_nLstCombinations[i];
                    if (i < p_nLstCombinations.Count - 1)
                    {
                        _rtfPreviewNumber.Text += "\n";
                    }
                }
            }

            private void ClearPreviewNumber()
            {
                // Clears the counter and the preview on a rejected click.
                Label _labNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                RichTextBox _rtfPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                _labNoteNumberCount.Text = "0 注";
                _rtfPreviewNumber.Text = "";
            }
        }
        #endregion
        /// <summary>
        /// 此類別為 Factory Pattern 中的 Concrete Product
        /// 玩法： 特碼直選
        /// </summary>
        public class LHCRandNumberSpecialCodeDirectSelectionPlayClass : iProducePlayClass
        {
            /// <summary>
            /// Returns a new LHCRandNumberSpecialCodeDirectSelection. Its constructor selects
            /// cboPlayTypes index 0, so producing the object already lays out the panel and
            /// installs the direct-selection strategy when the index changes.
            /// </summary>
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                return new LHCRandNumberSpecialCodeDirectSelection(p_oMainFormobject);
            }
        }
        /// <summary>
        /// 此類別為 Factory Pattern 中的 Concrete Product
        /// 玩法： 特碼合肖
        /// </summary>
        public class LHCRandNumberSpecialCodeZodiacPlayClass : iProducePlayClass
        {
            /// <summary>
            /// Returns a new LHCRandNumberSpecialCodeZodiac; construction runs the zodiac layout
            /// through the combo selection cascade.
            /// </summary>
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                return new LHCRandNumberSpecialCodeZodiac(p_oMainFormobject);
            }
        }
        /// <summary>
        /// 此類別為 Factory Pattern 中的 Concrete Product
        ///  特碼半波
        /// </summary>
        public class LHCRandNumberSpecialCodeWavePlayClass : iProducePlayClass
        {
            /// <summary>
            /// Returns a new LHCRandNumberSpecialCodeWave, whose construction lays out the nine
            /// wave boxes and installs the wave strategy when the index changes.
            /// </summary>
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                return new LHCRandNumberSpecialCodeWave(p_oMainFormobject);
            }
        }
        /// <summary>
        /// 此類別為 Factory Pattern 中的 Concrete Product
        /// 特碼大小單雙
        /// </summary>
        public class LHCRandNumberSpecialCodeSizeTypePlayClass : iProducePlayClass
        {
            /// <summary>
            /// Returns a new LHCRandNumberSpecialCodeSizeType, which lays out the four size-type
            /// boxes when constructed.
            /// </summary>
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                return new LHCRandNumberSpecialCodeSizeType(p_oMainFormobject);
            }

        }
        /// <summary>
        /// 此類別為 Factory Pattern 中的 Concrete Product
        /// 特碼不帶單雙
        /// </summary>
        public class LHCRandNumberSpecialCodeWeiShuPlayClass : iProducePlayClass
        {
            /// <summary>
            /// Returns a new LHCRandNumberSpecialCodeWeiShu, which lays out the ten WeiShu boxes
            /// when constructed.
            /// </summary>
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                return new LHCRandNumberSpecialCodeWeiShu(p_oMainFormobject);
            }

        }
        /// <summary>
        /// 此類別為 Factory Pattern 中的 Concrete Product
        /// 正碼
        /// </summary>
        public class LHCRandNumberNumberCodePlayClass : iProducePlayClass
        {
            /// <summary>
            /// Returns a new LHCRandNumberNumberCode, which lays out the 49-number grid when
            /// constructed.
            /// </summary>
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                return new LHCRandNumberNumberCode(p_oMainFormobject);
            }

        }
        /// <summary>
        /// 此類別為 Factory Pattern 中的 Concrete Product
        /// 玩法： 總和大小單雙
        /// </summary>
        public class LHCRandNumberSumSizeTypePlayClass : iProducePlayClass
        {
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                // Returns a new LHCRandNumberSumSizeType. Its layout shows the size-type boxes and
                // installs LHCRandNumberSpecialCodeSizeTypePlay as the shared strategy.
                return new LHCRandNumberSumSizeType(p_oMainFormobject);
            }
        }
        #endregion
    }
}
