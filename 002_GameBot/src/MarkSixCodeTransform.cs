/*
 * Builds and rewires the betting controls of MainForm for seven play types, and turns checked
 * boxes into rows of a bet list. Each factory class returns a layout class. The layout constructor
 * fills the cboPlayDenomination list from the BetData menus and, by setting its index, runs
 * StartLayout. StartLayout hides every checkbox group, shows and positions one group, moves the
 * shared buttons and combos, and attaches a matching strategy class. The strategy's Execute,
 * hooked to the add and edit buttons, joins the checked box texts with '&' into column 1 of the
 * grid, and its CellClick handler reads a row back into checkboxes. Two statics tie this together,
 * m_I_PlayStrategy here and MainForm.m_I_CodeTransformCellClick, and each old handler must be
 * detached before its field is replaced.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    /// <summary>
    /// Holds the static m_I_PlayStrategy field and the static NeedsCloseObject helper, and nests
    /// the layout, strategy and factory classes. Because they are nested, every layout class reads
    /// and writes the same private static strategy field, so the play laid out last owns the add
    /// and edit buttons.
    /// </summary>
    class MarkSixCodeTransform
    {
        /// <summary>
        /// 可依照需求個別實體
        /// </summary>
        private static iPlayGameStrategy m_I_PlayStrategy;
        /// <summary>
        /// 這個Method是執行轉碼机制時所需隱藏畫面元件，但不能使用重新命名的方式或是使用建制成生成的Designer.cs
        /// 故先用這個Method做集合
        /// </summary>
        /// <param name="p_oMainFormobject"></param>
        protected static void NeedsCloseObject(MainForm p_oMainFormobject)
        {
            // Controls.Find with searchAllChildren true also finds boxes inside nested panels, and
            // FirstOrDefault takes the first match. Every name used below must exist on the form
            // as a CheckBox; otherwise the as-cast yields null and the Visible assignment throws.
            MainForm oMainFormObject = p_oMainFormobject;
            CheckBox oVariety;

            // The AllSelect box of each group is hidden along with its members, so no group header
            // stays on screen when StartLayout later shows only one group.
            oVariety = oMainFormObject.Controls.Find("chkNumberAllSelect", true).FirstOrDefault() as CheckBox;
            oVariety.Visible = false;
            // Covers chkNumber0 to chkNumber48, the same 49 boxes that the number plays lay out in
            // rows of six.
            for (int i = 0; i < 49; i++)
            {
                oVariety = oMainFormObject.Controls.Find("chkNumber" + i, true).FirstOrDefault() as CheckBox;
                oVariety.Visible = false;
            }

            // Covers chkZodiac0 to chkZodiac11, the twelve boxes the zodiac play shows in two
            // rows.
            oVariety = oMainFormObject.Controls.Find("chkZodiacAllSelect", true).FirstOrDefault() as CheckBox;
            oVariety.Visible = false;
            for (int i = 0; i < 12; i++)
            {
                oVariety = oMainFormObject.Controls.Find("chkZodiac" + i, true).FirstOrDefault() as CheckBox;
                oVariety.Visible = false;
            }

            // Covers chkWave0 to chkWave8, the nine boxes the wave play shows in rows of four.
            oVariety = oMainFormObject.Controls.Find("chkWaveAllSelect", true).FirstOrDefault() as CheckBox;
            oVariety.Visible = false;
            for (int i = 0; i < 9; i++)
            {
                oVariety = oMainFormObject.Controls.Find("chkWave" + i, true).FirstOrDefault() as CheckBox;
                oVariety.Visible = false;
            }

            // Covers chkSizeType0 to chkSizeType3. Both size-type layouts share these four boxes,
            // so hiding them once serves both plays.
            oVariety = oMainFormObject.Controls.Find("chkSizeTypeAllSelect", true).FirstOrDefault() as CheckBox;
            oVariety.Visible = false;
            for (int i = 0; i < 4; i++)
            {
                oVariety = oMainFormObject.Controls.Find("chkSizeType" + i, true).FirstOrDefault() as CheckBox;
                oVariety.Visible = false;
            }

            // Covers chkWeiShu0 to chkWeiShu9, the ten boxes the WeiShu play shows in rows of
            // four. After this group every checkbox group is hidden, whatever play was active
            // before.
            oVariety = oMainFormObject.Controls.Find("chkWeiShuAllSelect", true).FirstOrDefault() as CheckBox;
            oVariety.Visible = false;
            for (int i = 0; i < 10; i++)
            {
                oVariety = oMainFormObject.Controls.Find("chkWeiShu" + i, true).FirstOrDefault() as CheckBox;
                oVariety.Visible = false;
            }
        }

        // ---------------------------------------------------下注機制---------------------------------------------------
        /// <summary>
        /// 建構玩法框架 並且注入細項功能機制
        /// 執行順序6
        /// </summary>
        public class LHCCodeTransformNumberCode : iPlayClass
        {
            /// <summary>
            /// The form whose controls every method looks up by name. It is set once in the
            /// constructor and never replaced, so one instance always drives one form.
            /// </summary>
            MainForm m_oMainFormObject;

            public LHCCodeTransformNumberCode(MainForm p_oMainFormobject)
            {
                #region 變數宣告
                // Stored first because every helper called later in this constructor, including
                // StartLayout through the SelectedIndex change below, reads the controls through
                // this field.
                m_oMainFormObject = p_oMainFormobject;//執行時只能使用主窗體的元件 故建構時順便把他保存起來
                // The selected text of cboPlayHeader picks which BetData menu entry supplies the
                // names for the third-level combo.
                ComboBox oVariety = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                ComboBox oPlayVariety = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                // Subscribed before the index is set, so the assignment on the next line can
                // already run cboPlayTypes_SelectedIndexChanged if it changes the selection.
                oPlayVariety.SelectedIndexChanged += this.cboPlayTypes_SelectedIndexChanged;

                // If the index was not already 0, the handler runs now: it refills
                // cboPlayDenomination and attaches StartLayout. If it was already 0, no event is
                // raised and the constructor does that work itself below.
                oPlayVariety.SelectedIndex = 0;
                ComboBox oChildVariety = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;

                //這邊使用Find函式找尋新增的select 並讀取選項方塊可為第二層下拉選單提供的選擇值
                List<String> cboBaseLayout = new List<String>();

                // List.Find returns the first app_menu entry whose title contains the header text
                // (a case-sensitive substring test). It is evaluated again for the loop bound and
                // for every element. For an entry whose realdata holds three items, the combo
                // receives those three app_methodname values in list order.
                for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(oVariety.SelectedItem.ToString())).data.realdata.Count; i++)
                {
                    cboBaseLayout.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(oVariety.SelectedItem.ToString())).data.realdata[i].app_methodname);
                }

                String[] item = cboBaseLayout.ToArray();

                // A second assignment of the same value raises no SelectedIndexChanged, so this
                // line changes nothing when the index is already 0.
                oPlayVariety.SelectedIndex = 0;
                // Clearing the items drops the selection to -1. That is what makes the assignment
                // of 0 below count as a change.
                oChildVariety.Items.Clear();
                oChildVariety.Items.AddRange(item);
                // StartLayout runs on every change of the third-level combo. This is the point
                // where the layout and the strategy are switched.
                oChildVariety.SelectedIndexChanged += this.StartLayout;
                // Moving from -1 to 0 raises SelectedIndexChanged, so StartLayout runs right here,
                // before the constructor returns. The filled list must hold at least one name,
                // since index 0 on an empty ComboBox throws ArgumentOutOfRangeException.
                oChildVariety.SelectedIndex = 0;
                #endregion

                //設定框架大小
                ChangePanelSize();
            }

            /// <summary>
            /// 玩法介面上的下拉選單初始化方法
            /// 執行順序9
            /// 玩法選單有更動時也會執行此Method
            /// 執行順序10
            /// </summary>
            public void PlayDenomination()
            {
                // The two buttons whose Click events carry the current strategy's Execute. The
                // delete and clear buttons are only moved by MoveButton and are never wired here.
                Button btnAdd = m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                Button btnModify = m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;

                //注入執行方式
                if (m_I_PlayStrategy == null)
                {
                    // Only reached when no layout has set the shared field yet. StartLayout always
                    // calls ChoiceStrategy with a new instance before calling this method, so on
                    // that path the existing field is used.
                    m_I_PlayStrategy = new LHCCodeTransformNumberCodePlay(m_oMainFormObject);
                }

                // Both buttons get the same handler; Execute tells add from edit by the button's
                // Text. Each call adds one more subscription, so every call must be balanced by
                // the removal at the top of StartLayout, or one click would run Execute twice.
                btnAdd.Click += m_I_PlayStrategy.Execute;
                btnModify.Click += m_I_PlayStrategy.Execute;
            }

            /// <summary>
            /// 非策略模式 選用的執行順序7
            /// 會取代執行順序3的機制
            /// 通常會配置著策略模式進行
            /// 執行順序8
            /// </summary>
            /// <param name="p_I_PlayStrategy"></param>
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                // Overwrites the static field shared by all layout classes. The instance assigned
                // here is the one StartLayout will detach on the next switch.
                m_I_PlayStrategy = p_I_PlayStrategy;
            }

            /// <summary>
            /// 這個部分是介面的整體配置方式
            /// 執行順序4
            /// 到目前為止找到樓上一個Method的事件來源是大類型的下拉選單
            /// 而其中此處是六合彩的機制
            /// 而且修改後不建議再下方調整參數--除非更動玩法方式--不然改到其他機制會導致編製玩法錯亂
            /// 執行順序5
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            private void StartLayout(object sender, EventArgs e)
            {
                //設定一個觸發事件的元件
                ComboBox oVariety = sender as ComboBox;
                //---在玩法下拉選單改變時--移除上個玩法方式的增刪改實作方法---
                #region 只要下拉選單發生改變時執行
                Button btnAdd = m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                // Looked up again on each run rather than cached, so the lookup always follows the
                // live control tree of m_oMainFormObject.
                Button btnModify = m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
                // The bet list grid. Column 0 holds the row number, column 1 the '&'-joined bet
                // text and column 2 the count, as AddBetNumber writes them.
                DataGridView dgvList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                // Detaching must happen while the static field still holds the instance that was
                // attached. Delegate removal matches the target object and method, so once
                // ChoiceStrategy replaces the field, the old handler could no longer be removed
                // and would keep firing.
                if (m_I_PlayStrategy != null)
                {
                    btnAdd.Click -= m_I_PlayStrategy.Execute;
                    btnModify.Click -= m_I_PlayStrategy.Execute;
                }
                //在轉換玩法子選單的時點 ---移除上個玩法所保留在介面中的Object---
                if (MainForm.m_I_CodeTransformCellClick != null)
                {
                    // The same rule applies to the static CellClick holder on MainForm: its old
                    // handler is removed before a new instance is assigned, so only one play
                    // reacts to row clicks.
                    dgvList.CellClick -= MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick;
                }
                // Resets every group to hidden, so whichever play was shown before leaves nothing
                // on screen.
                MarkSixCodeTransform.NeedsCloseObject(m_oMainFormObject);
                #endregion
                // Shows only the 49 number boxes plus their AllSelect box, in rows of six.
                ShowAndHideBar();
                // Offset 200 places the button row at y = 220 + 200 = 420, below the nine rows of
                // number boxes, which end at y = 393.
                MoveButton(200);
                // Same offset as the buttons, so the two bet combos move down with them.
                MoveComboBox(200);
                // Uses the same offset as MoveComboBox, so each label stays 5 pixels below its
                // combo.
                ShowAndModifyLabel(200);

                //條件改變投注框回傳值得方式
                MainForm.m_I_CodeTransformCellClick = new LHCCodeTransformNumberCodePlay(m_oMainFormObject);
                //策略選擇
                ChoiceStrategy(new LHCCodeTransformNumberCodePlay(m_oMainFormObject));
                // Attached only after the old handler was removed above, so the grid has exactly
                // one row-click handler.
                dgvList.CellClick += MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick;

                // Empties the grid and resets the combos. Rows built by a previous play use
                // another bet text format and would be read back into the wrong boxes by the new
                // CellClick handler.
                ClearContent();
                // Runs last, after ChoiceStrategy has set the field, so the buttons are wired to
                // the instance created just above.
                PlayDenomination();
            }

            private void cboPlayTypes_SelectedIndexChanged(object sender, EventArgs e)
            {
                ComboBox cboPlayHeader_ = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                // The second-level combo whose selection names the menu group to search for.
                ComboBox cboPlayTypes_ = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                // The third-level combo that this handler refills with the method names of the
                // matched group.
                ComboBox childVariety_ = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;

                //這邊使用Find函式找尋新增的select 並讀取選項方塊可為第二層下拉選單提供的選擇值
                List<String> cboBaseLayout = new List<String>();
                // Stays 0 when no gtitle contains the selected text, so the first menu entry is
                // used in that case.
                int iIndex = 0;

                // Linear scan that stops at the first match. With entries whose gtitle values are
                // A, B and AB, selecting "b" matches B at index 1 and stops there; AB at index 2
                // is never reached.
                for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Count; i++)
                {
                    // IndexOf with OrdinalIgnoreCase returning 0 or more means the selected text
                    // occurs anywhere in gtitle, ignoring case.
                    if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[i].data.gtitle.IndexOf(cboPlayTypes_.SelectedItem.ToString(), StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        iIndex = i;
                        break;
                    }
                }

                // Copies every app_methodname of the chosen group in order; these become the
                // third-level choices.
                for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[iIndex].data.realdata.Count; i++)
                {
                    cboBaseLayout.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[iIndex].data.realdata[i].app_methodname);
                }

                String[] item = cboBaseLayout.ToArray();

                // Clearing first sets the selection to -1, so the assignment of 0 below always
                // raises the change event.
                childVariety_.Items.Clear();
                childVariety_.Items.AddRange(item);
                // Removing before adding keeps this handler from stacking extra StartLayout
                // subscriptions when the play type changes more than once.
                childVariety_.SelectedIndexChanged -= this.StartLayout;
                childVariety_.SelectedIndexChanged += this.StartLayout;
                // Raises SelectedIndexChanged, which runs StartLayout and rebuilds the layout for
                // the first method name.
                childVariety_.SelectedIndex = 0;
            }

            private void ShowAndModifyLabel(int moveY_)
            {
                //注入數字顯示轉換成中文
                Label nLab_Number = m_oMainFormObject.Controls.Find("labNumber", true).FirstOrDefault() as Label;
                // labNumber is hidden for every layout in this class and is not shown again here.
                nLab_Number.Visible = false;

                Label labTimesVote = m_oMainFormObject.Controls.Find("labTimesVoteInfo", true).FirstOrDefault() as Label;
                Label labPlayHeader = m_oMainFormObject.Controls.Find("labPlayHeader", true).FirstOrDefault() as Label;
                Label labPlayName = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
                Label labChangeNumberRule = m_oMainFormObject.Controls.Find("labChangeNumberRule", true).FirstOrDefault() as Label;
                Label labDoubleMode = m_oMainFormObject.Controls.Find("labDoubleMode", true).FirstOrDefault() as Label;
                // Placed relative to labPlayName, not at fixed coordinates. With offset 200 and
                // labPlayName at (X, Y), this label lands at (X + 3, Y + 508), 5 pixels below the
                // combo that MoveComboBox puts at Y + 503.
                labChangeNumberRule.Location = new Point(labPlayName.Location.X + 3, labPlayName.Location.Y + 308 + moveY_);
                // 30 pixels below the first label (338 against 308), matching the 30-pixel gap
                // between the two combos.
                labDoubleMode.Location = new Point(labPlayName.Location.X + 3, labPlayName.Location.Y + 338 + moveY_);
            }

            /// <summary>
            /// 在下拉選單出變化時執行--用來做整體顯示框架的方法
            /// 執行順序6
            /// </summary>
            private void ShowAndHideBar()
            {
                //要做的方式為
                //在初始化時，把不能顯示的Check全部進行有或是沒有顯示的代名
                CheckBox oVariety = m_oMainFormObject.Controls.Find("chkNumberAllSelect", true).FirstOrDefault() as CheckBox;
                // The AllSelect box sits left of the grid at y 153, on the same line as the first
                // row of numbers.
                oVariety.Location = new Point(25, 153);
                oVariety.Visible = true;

                // x restarts at 65 for every row. y starts at 123 because the first pass (i = 0)
                // already counts as a new row and adds 30, giving 153.
                int moveX = 65;
                int moveY = 123;
                for (int i = 0; i < 49; i++)
                {
                    // Every sixth box starts a new row. i = 0 to 5 fill y 153 at x 65, 105, ...,
                    // 265; i = 6 opens y 183. The 49th box, i = 48, opens a ninth row alone at
                    // (65, 393).
                    if (i % 6 == 0)
                    {
                        moveX = 65;
                        moveY += 30;
                    }
                    oVariety = m_oMainFormObject.Controls.Find("chkNumber" + i, true).FirstOrDefault() as CheckBox;
                    oVariety.Location = new Point(moveX, moveY);
                    oVariety.Visible = true;
                    // 40 pixels between columns, so six boxes span x 65 to 265.
                    moveX += 40;
                }
            }
            /// <summary>
            /// 按鈕移至框內(玩法開啟)
            /// </summary>
            private void MoveButton(int moveY_)
            {
                Button btnMenberCount = m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                // The four buttons sit on one row, 65 pixels apart at x 10, 75, 140 and 205, all
                // at y = 220 + moveY_.
                btnMenberCount.Location = new Point(10, 220 + moveY_);
                btnMenberCount = m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
                btnMenberCount.Location = new Point(75, 220 + moveY_);
                btnMenberCount = m_oMainFormObject.Controls.Find("btnDeleteCodeRotationNumber", true).FirstOrDefault() as Button;
                btnMenberCount.Location = new Point(140, 220 + moveY_);
                btnMenberCount = m_oMainFormObject.Controls.Find("btnClearCodeRotationNumber", true).FirstOrDefault() as Button;
                btnMenberCount.Location = new Point(205, 220 + moveY_);
            }

            /// <summary>
            /// 選單移至框內(玩法開啟)
            /// </summary>
            private void MoveComboBox(int moveY_)
            {
                // Both combos are placed relative to labPlayName, so they follow that label if the
                // form design moves it.
                Label labPlayName_ = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;

                ComboBox oVariety = m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
                // At labPlayName.X + 70; y = labPlayName.Y + 303 + moveY_. With offset 200 that is
                // Y + 503.
                oVariety.Location = new Point(labPlayName_.Location.X + 70, labPlayName_.Location.Y + 303 + moveY_);
                oVariety = m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;
                // 30 pixels below the first combo, at Y + 333 + moveY_.
                oVariety.Location = new Point(labPlayName_.Location.X + 70, labPlayName_.Location.Y + 333 + moveY_);
            }

            /// <summary>
            /// 更改框架大小
            /// </summary>
            private void ChangePanelSize()
            {
                Panel pnl = m_oMainFormObject.Controls.Find("pnlBetNumber", true).FirstOrDefault() as Panel;
                // A fixed size of 280 by 150 for pnlBetNumber, applied once when the layout object
                // is built.
                pnl.Size = new Size(280, 150);
            }

            /// <summary>
            /// 清除內容器中的明細，並且將返水設定反初始化
            /// </summary>
            private void ClearContent()
            {
                // Both bet combos must hold at least one item, since index 0 on an empty ComboBox
                // throws.
                ComboBox cboBetChangeNumberRule_ = m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
                ComboBox cboBetDoubleMode_ = m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;

                DataGridView dgvList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                // Resetting to the first entry puts both settings back to their first choice
                // whenever the play changes.
                cboBetChangeNumberRule_.SelectedIndex = 0;
                cboBetDoubleMode_.SelectedIndex = 0;

                // Removes every bet row of the previous play. AddBetNumber then numbers new rows
                // from 1 again, since it uses RowCount + 1.
                dgvList.Rows.Clear();

                // The AllSelect box is unchecked together with all 49 number boxes, so no
                // selection carries over to the new play.
                CheckBox oVariety = m_oMainFormObject.Controls.Find("chkNumberAllSelect", true).FirstOrDefault() as CheckBox;
                oVariety.Checked = false;
                for (int i = 0; i < 49; i++)
                {
                    oVariety = m_oMainFormObject.Controls.Find("chkNumber" + i, true).FirstOrDefault() as CheckBox;
                    oVariety.Checked = false;
                }
            }
        }

        /// <summary>
        /// 創造號碼投注玩法
        /// 執行順序8
        /// </summary>
        public class LHCCodeTransformSpecialCodeDirectSelection : iPlayClass
        {
            /// <summary>
            /// The form this layout drives. Every control is looked up in it by name at the moment
            /// of use.
            /// </summary>
            MainForm m_oMainFormObject;

            /// <summary>
            /// Same wiring sequence as the other layouts, but StartLayout here attaches the
            /// direct-selection play class to the 49 number boxes.
            /// </summary>
            public LHCCodeTransformSpecialCodeDirectSelection(MainForm p_oMainFormobject)
            {
                #region 變數宣告
                // Stored before any lookup, because StartLayout can run from inside this
                // constructor.
                m_oMainFormObject = p_oMainFormobject;//執行時只能使用主窗體的元件 故建構時順便把他保存起來
                ComboBox oVariety = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                // The second-level combo. Its handler refills the third level and attaches
                // StartLayout.
                ComboBox oPlayVariety = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                // Attached before the index is set, so a changed selection refills the third-level
                // list at once.
                oPlayVariety.SelectedIndexChanged += this.cboPlayTypes_SelectedIndexChanged;

                oPlayVariety.SelectedIndex = 0;
                ComboBox oChildVariety = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;

                //這邊使用Find函式找尋新增的select 並讀取選項方塊可為第二層下拉選單提供的選擇值
                List<String> cboBaseLayout = new List<String>();

                // Finds the menu entry whose title contains the header text, once for the bound
                // and once per element, and collects its app_methodname values.
                for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(oVariety.SelectedItem.ToString())).data.realdata.Count; i++)
                {
                    cboBaseLayout.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(oVariety.SelectedItem.ToString())).data.realdata[i].app_methodname);
                }

                String[] item = cboBaseLayout.ToArray();

                // Repeats the earlier assignment; no event fires when the index is already 0.
                oPlayVariety.SelectedIndex = 0;
                // Clearing sets the third-level selection to -1.
                oChildVariety.Items.Clear();
                oChildVariety.Items.AddRange(item);
                // StartLayout is attached here before the index is set, so the next line builds
                // the layout.
                oChildVariety.SelectedIndexChanged += this.StartLayout;
                // The change from -1 to 0 runs StartLayout immediately; realdata must supply at
                // least one name.
                oChildVariety.SelectedIndex = 0;
                #endregion
                // Runs after StartLayout, so the panel size of 280 by 150 is set after the
                // checkbox layout.
                ChangePanelSize();
            }

            /// <summary>
            /// 玩法介面上的下拉選單初始化方法
            /// 執行順序13
            /// 玩法選單有更動時也會執行此Method
            /// </summary>
            public void PlayDenomination()
            {
                // The add button; Execute later reads its Text to choose between adding and
                // editing.
                Button btnAdd = m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                Button btnModify = m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;

                //注入執行方式
                if (m_I_PlayStrategy == null)
                {
                    // A default direct-selection strategy, created only while the shared field is
                    // still null.
                    m_I_PlayStrategy = new LHCCodeTransformSpecialCodeDirectSelectionPlay(m_oMainFormObject);
                }

                // Adds one subscription per call. StartLayout removes the previous one first, so
                // each button keeps a single Execute.
                btnAdd.Click += m_I_PlayStrategy.Execute;
                btnModify.Click += m_I_PlayStrategy.Execute;
            }

            /// <summary>
            /// 非策略模式 選用的執行順序10
            /// 會取代執行順序3的機制
            /// 通常會配置著策略模式進行
            /// </summary>
            /// <param name="p_I_PlayStrategy"></param>
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                // Replaces the shared field. From then on, the add and edit buttons of every
                // layout route to this instance once PlayDenomination wires it.
                m_I_PlayStrategy = p_I_PlayStrategy;
            }

            /// <summary>
            /// 這個部分是介面的整體配置方式
            /// 到目前為止找到樓上一個Method的事件來源是大類型的下拉選單
            /// 而其中此處是六合彩的機制
            /// 而且修改後不建議再下方調整參數--除非更動玩法方式--不然改到其他機制會導致編製玩法錯亂
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            private void StartLayout(object sender, EventArgs e)
            {
                //設定一個觸發事件的元件
                ComboBox oVariety = sender as ComboBox;
                //---在玩法下拉選單改變時--移除上個玩法方式的增刪改實作方法---
                #region 只要下拉選單發生改變時執行
                Button btnAdd = m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                // The edit button; it shares the Execute handler with the add button.
                Button btnModify = m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
                DataGridView dgvList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                // Detaches the previous play's Execute while the field still points to it.
                // Delegate removal needs that same instance.
                if (m_I_PlayStrategy != null)
                {
                    btnAdd.Click -= m_I_PlayStrategy.Execute;
                    // Detaching both buttons keeps add and edit in step; a leftover handler on one
                    // of them would still run the old play.
                    btnModify.Click -= m_I_PlayStrategy.Execute;
                }
                //在轉換玩法子選單的時點 ---移除上個玩法所保留在介面中的Object---
                if (MainForm.m_I_CodeTransformCellClick != null)
                {
                    // Removes the previous row-click handler before it is replaced below.
                    dgvList.CellClick -= MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick;
                }
                // Hides all five checkbox groups before the number group is shown again.
                MarkSixCodeTransform.NeedsCloseObject(m_oMainFormObject);
                #endregion
                // Places and shows the 49 number boxes in nine rows of up to six.
                ShowAndHideBar();
                // Offset 200 puts the buttons at y 420, clear of the number grid, which ends at y
                // 393.
                MoveButton(200);
                MoveComboBox(200);
                // Moves both bet labels with the same 200-pixel offset as their combos.
                ShowAndModifyLabel(200);

                //條件改變投注框回傳值得方式
                MainForm.m_I_CodeTransformCellClick = new LHCCodeTransformSpecialCodeDirectSelectionPlay(m_oMainFormObject);
                //策略選擇
                ChoiceStrategy(new LHCCodeTransformSpecialCodeDirectSelectionPlay(m_oMainFormObject));
                // The new row-click handler, attached after the old one was removed, so clicks
                // reload rows as '&'-joined numbers.
                dgvList.CellClick += MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick;

                // Empties the grid so rows from another play are not read as number lists.
                ClearContent();
                // Wires the buttons to the strategy set just above by ChoiceStrategy.
                PlayDenomination();
            }

            private void cboPlayTypes_SelectedIndexChanged(object sender, EventArgs e)
            {
                ComboBox cboPlayHeader_ = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                // The second-level combo; its selected text is searched for in each gtitle.
                ComboBox cboPlayTypes_ = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                ComboBox childVariety_ = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;

                //這邊使用Find函式找尋新增的select 並讀取選項方塊可為第二層下拉選單提供的選擇值
                List<String> cboBaseLayout = new List<String>();
                // Falls back to the first menu entry when no gtitle matches.
                int iIndex = 0;

                for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Count; i++)
                {
                    // Substring test that ignores case; the first matching entry wins because of
                    // the break below.
                    if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[i].data.gtitle.IndexOf(cboPlayTypes_.SelectedItem.ToString(), StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        iIndex = i;
                        break;
                    }
                }

                // Lists the method names of the chosen entry in order; they become the third-level
                // items.
                for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[iIndex].data.realdata.Count; i++)
                {
                    cboBaseLayout.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[iIndex].data.realdata[i].app_methodname);
                }

                String[] item = cboBaseLayout.ToArray();

                // Clear and AddRange replace the whole list; clearing also sets the selection to
                // -1.
                childVariety_.Items.Clear();
                childVariety_.Items.AddRange(item);
                // Removing and then adding leaves one StartLayout subscription from this handler,
                // however often it runs.
                childVariety_.SelectedIndexChanged -= this.StartLayout;
                childVariety_.SelectedIndexChanged += this.StartLayout;
                // Runs StartLayout for the first method name of the newly chosen group.
                childVariety_.SelectedIndex = 0;
            }

            private void ShowAndModifyLabel(int moveY_)
            {
                //注入數字顯示轉換成中文
                Label nLab_Number = m_oMainFormObject.Controls.Find("labNumber", true).FirstOrDefault() as Label;
                // The number label stays hidden while a direct-selection play is shown.
                nLab_Number.Visible = false;

                Label labTimesVote = m_oMainFormObject.Controls.Find("labTimesVoteInfo", true).FirstOrDefault() as Label;
                Label labPlayHeader = m_oMainFormObject.Controls.Find("labPlayHeader", true).FirstOrDefault() as Label;
                Label labPlayName = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
                Label labChangeNumberRule = m_oMainFormObject.Controls.Find("labChangeNumberRule", true).FirstOrDefault() as Label;
                Label labDoubleMode = m_oMainFormObject.Controls.Find("labDoubleMode", true).FirstOrDefault() as Label;
                // Five pixels below cboBetChangeNumberRule, which sits at labPlayName.Y + 303 +
                // moveY_.
                labChangeNumberRule.Location = new Point(labPlayName.Location.X + 3, labPlayName.Location.Y + 308 + moveY_);
                // Thirty pixels below the first label, level with cboBetDoubleMode.
                labDoubleMode.Location = new Point(labPlayName.Location.X + 3, labPlayName.Location.Y + 338 + moveY_);
            }

            /// <summary>
            /// 在下拉選單出變化時執行--用來做整體顯示框架的方法
            /// </summary>
            private void ShowAndHideBar()
            {
                //要做的方式為
                //在初始化時，把不能顯示的Check全部進行有或是沒有顯示的代名
                CheckBox oVariety = m_oMainFormObject.Controls.Find("chkNumberAllSelect", true).FirstOrDefault() as CheckBox;
                // AllSelect at (25, 153), on the line of the first number row.
                oVariety.Location = new Point(25, 153);
                oVariety.Visible = true;

                // Columns start at x 65 and step by 40 pixels.
                int moveX = 65;
                // Starts 30 above the first row, because i = 0 triggers a row break and adds 30
                // before the first box is placed.
                int moveY = 123;
                for (int i = 0; i < 49; i++)
                {
                    // Rows of six: box i sits in row i / 6 + 1 and column i % 6. Box 13 lands in
                    // row 3, column 1, at (105, 213).
                    if (i % 6 == 0)
                    {
                        moveX = 65;
                        moveY += 30;
                    }
                    oVariety = m_oMainFormObject.Controls.Find("chkNumber" + i, true).FirstOrDefault() as CheckBox;
                    oVariety.Location = new Point(moveX, moveY);
                    oVariety.Visible = true;
                    // Advances x by 40 within a row. The row break above resets it to 65.
                    moveX += 40;
                }
            }

            /// <summary>
            /// 按鈕移至框內(玩法開啟)
            /// </summary>
            private void MoveButton(int moveY_)
            {
                Button btnMenberCount = m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                // Add button at (10, 220 + moveY_); with offset 200 that is (10, 420).
                btnMenberCount.Location = new Point(10, 220 + moveY_);
                btnMenberCount = m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
                // Edit button, 65 pixels right of add.
                btnMenberCount.Location = new Point(75, 220 + moveY_);
                btnMenberCount = m_oMainFormObject.Controls.Find("btnDeleteCodeRotationNumber", true).FirstOrDefault() as Button;
                // Delete button; only its position is set here.
                btnMenberCount.Location = new Point(140, 220 + moveY_);
                btnMenberCount = m_oMainFormObject.Controls.Find("btnClearCodeRotationNumber", true).FirstOrDefault() as Button;
                // Clear button, the last of the row at x 205.
                btnMenberCount.Location = new Point(205, 220 + moveY_);
            }

            /// <summary>
            /// 選單移至框內(玩法開啟)
            /// </summary>
            private void MoveComboBox(int moveY_)
            {
                Label labPlayName_ = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;

                ComboBox oVariety = m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
                // Bet rule combo at labPlayName.Y + 303 + moveY_; the labels follow 5 pixels
                // lower.
                oVariety.Location = new Point(labPlayName_.Location.X + 70, labPlayName_.Location.Y + 303 + moveY_);
                oVariety = m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;
                // Double-mode combo, 30 pixels below the bet rule combo.
                oVariety.Location = new Point(labPlayName_.Location.X + 70, labPlayName_.Location.Y + 333 + moveY_);
            }

            /// <summary>
            /// 更改框架大小
            /// </summary>
            private void ChangePanelSize()
            {
                Panel pnl = m_oMainFormObject.Controls.Find("pnlBetNumber", true).FirstOrDefault() as Panel;
                // The same 280 by 150 panel size as the other layouts.
                pnl.Size = new Size(280, 150);
            }

            /// <summary>
            /// 清除內容器中的明細，並且將返水設定反初始化
            /// </summary>
            private void ClearContent()
            {
                ComboBox cboBetChangeNumberRule_ = m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
                ComboBox cboBetDoubleMode_ = m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;

                DataGridView dgvList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                // Index 0 resets the bet rule; the combo must not be empty.
                cboBetChangeNumberRule_.SelectedIndex = 0;
                cboBetDoubleMode_.SelectedIndex = 0;

                // Removes every row. The next row added is numbered 1, because AddBetNumber uses
                // RowCount + 1.
                dgvList.Rows.Clear();

                CheckBox oVariety = m_oMainFormObject.Controls.Find("chkNumberAllSelect", true).FirstOrDefault() as CheckBox;
                // Unchecks AllSelect as well as the 49 number boxes.
                oVariety.Checked = false;
                for (int i = 0; i < 49; i++)
                {
                    oVariety = m_oMainFormObject.Controls.Find("chkNumber" + i, true).FirstOrDefault() as CheckBox;
                    oVariety.Checked = false;
                }
            }
        }

        /// <summary>
        /// Layout for the twelve zodiac boxes. It pairs with LHCCodeTransformSpecialCodeZodiacPlay,
        /// whose CellClick maps zodiac names back to chkZodiac0 to 11.
        /// </summary>
        public class LHCCodeTransformSpecialCodeZodiac : iPlayClass
        {
            /// <summary>
            /// The form whose controls this layout positions and clears.
            /// </summary>
            MainForm m_oMainFormObject;

            /// <summary>
            /// Runs the shared wiring sequence. Its StartLayout differs from the number layouts in
            /// the checkbox group it shows and in the offset of -5.
            /// </summary>
            public LHCCodeTransformSpecialCodeZodiac(MainForm p_oMainFormobject)
            {
                #region 變數宣告
                // Stored first, because the index change below can run StartLayout before the
                // constructor ends.
                m_oMainFormObject = p_oMainFormobject;//執行時只能使用主窗體的元件 故建構時順便把他保存起來
                ComboBox oVariety = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                ComboBox oPlayVariety = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                // Makes changes of the second-level combo refill the third level and re-attach
                // StartLayout.
                oPlayVariety.SelectedIndexChanged += this.cboPlayTypes_SelectedIndexChanged;

                // Runs the handler now only if the index was not already 0.
                oPlayVariety.SelectedIndex = 0;
                ComboBox oChildVariety = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;

                //這邊使用Find函式找尋新增的select 並讀取選項方塊可為第二層下拉選單提供的選擇值
                List<String> cboBaseLayout = new List<String>();

                // The matching title entry supplies the third-level names in its realdata order.
                for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(oVariety.SelectedItem.ToString())).data.realdata.Count; i++)
                {
                    cboBaseLayout.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(oVariety.SelectedItem.ToString())).data.realdata[i].app_methodname);
                }

                String[] item = cboBaseLayout.ToArray();

                oPlayVariety.SelectedIndex = 0;
                // Clears the third-level list, leaving it with no selection.
                oChildVariety.Items.Clear();
                oChildVariety.Items.AddRange(item);
                // StartLayout is attached so the assignment on the next line builds the zodiac
                // layout.
                oChildVariety.SelectedIndexChanged += this.StartLayout;
                // -1 to 0 is a change, so StartLayout runs; at least one name must have been
                // added.
                oChildVariety.SelectedIndex = 0;
                #endregion
                // Sets pnlBetNumber to 280 by 150 after the layout is built.
                ChangePanelSize();
            }

            /// <summary>
            /// 玩法介面上的下拉選單初始化方法
            /// 執行順序13
            /// 玩法選單有更動時也會執行此Method
            /// </summary>
            public void PlayDenomination()
            {
                // Looked up on each call, like every control in this class.
                Button btnAdd = m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                Button btnModify = m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;

                //注入執行方式
                if (m_I_PlayStrategy == null)
                {
                    // A default zodiac strategy, used only when no layout has assigned one yet.
                    m_I_PlayStrategy = new LHCCodeTransformSpecialCodeZodiacPlay(m_oMainFormObject);
                }

                // Each call adds one Execute subscription. The removal at the top of StartLayout
                // keeps the buttons at one handler each.
                btnAdd.Click += m_I_PlayStrategy.Execute;
                btnModify.Click += m_I_PlayStrategy.Execute;
            }

            /// <summary>
            /// 非策略模式 選用的執行順序10
            /// 會取代執行順序3的機制
            /// 通常會配置著策略模式進行
            /// </summary>
            /// <param name="p_I_PlayStrategy"></param>
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                // Sets the strategy that the next PlayDenomination call wires to the buttons.
                m_I_PlayStrategy = p_I_PlayStrategy;
            }

            /// <summary>
            /// 這個部分是介面的整體配置方式
            /// 到目前為止找到樓上一個Method的事件來源是大類型的下拉選單
            /// 而其中此處是六合彩的機制
            /// 而且修改後不建議再下方調整參數--除非更動玩法方式--不然改到其他機制會導致編製玩法錯亂
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            private void StartLayout(object sender, EventArgs e)
            {
                //設定一個觸發事件的元件
                ComboBox oVariety = sender as ComboBox;
                //---在玩法下拉選單改變時--移除上個玩法方式的增刪改實作方法---
                #region 只要下拉選單發生改變時執行
                Button btnAdd = m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                Button btnModify = m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
                DataGridView dgvList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                // The field still holds the previously attached strategy here, so removing its
                // Execute succeeds.
                if (m_I_PlayStrategy != null)
                {
                    btnAdd.Click -= m_I_PlayStrategy.Execute;
                    btnModify.Click -= m_I_PlayStrategy.Execute;
                }
                //在轉換玩法子選單的時點 ---移除上個玩法所保留在介面中的Object---
                if (MainForm.m_I_CodeTransformCellClick != null)
                {
                    // Detaches the previous play's row-click handler from the grid.
                    dgvList.CellClick -= MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick;
                }
                // Hides all groups; the next line reveals only the zodiac boxes.
                MarkSixCodeTransform.NeedsCloseObject(m_oMainFormObject);
                #endregion
                // Twelve zodiac boxes in two rows of six at y 153 and 183.
                ShowAndHideBar();
                // Offset -5 puts the buttons at y 215, just below the second zodiac row at y 183.
                MoveButton(-5);
                // Combos at labPlayName.Y + 298 and + 328 with this offset.
                MoveComboBox(-5);
                // Labels at labPlayName.Y + 303 and + 333, keeping the 5-pixel drop below each
                // combo.
                ShowAndModifyLabel(-5);

                //條件改變投注框回傳值得方式
                MainForm.m_I_CodeTransformCellClick = new LHCCodeTransformSpecialCodeZodiacPlay(m_oMainFormObject);
                //策略選擇
                ChoiceStrategy(new LHCCodeTransformSpecialCodeZodiacPlay(m_oMainFormObject));
                // Grid clicks now reload zodiac names into chkZodiac boxes.
                dgvList.CellClick += MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick;

                // Clears rows and unchecks the zodiac group.
                ClearContent();
                // Wires the add and edit buttons to the zodiac strategy chosen above.
                PlayDenomination();
            }

            private void cboPlayTypes_SelectedIndexChanged(object sender, EventArgs e)
            {
                ComboBox cboPlayHeader_ = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                // The second-level combo that chooses the menu group.
                ComboBox cboPlayTypes_ = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                ComboBox childVariety_ = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;

                //這邊使用Find函式找尋新增的select 並讀取選項方塊可為第二層下拉選單提供的選擇值
                List<String> cboBaseLayout = new List<String>();
                // Default index 0 is used when no group title matches.
                int iIndex = 0;

                for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Count; i++)
                {
                    // Case-insensitive substring match on gtitle; the scan stops at the first hit.
                    if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[i].data.gtitle.IndexOf(cboPlayTypes_.SelectedItem.ToString(), StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        iIndex = i;
                        break;
                    }
                }

                // Collects the method names of the chosen group.
                for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[iIndex].data.realdata.Count; i++)
                {
                    cboBaseLayout.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[iIndex].data.realdata[i].app_methodname);
                }

                String[] item = cboBaseLayout.ToArray();

                // Clearing drops the selection to -1, so index 0 below is a change.
                childVariety_.Items.Clear();
                childVariety_.Items.AddRange(item);
                // Prevents a second StartLayout subscription from this handler.
                childVariety_.SelectedIndexChanged -= this.StartLayout;
                childVariety_.SelectedIndexChanged += this.StartLayout;
                // Triggers StartLayout for the refreshed list.
                childVariety_.SelectedIndex = 0;
            }

            private void ShowAndModifyLabel(int moveY_)
            {
                //注入數字顯示轉換成中文
                Label nLab_Number = m_oMainFormObject.Controls.Find("labNumber", true).FirstOrDefault() as Label;
                // The number label is hidden in this layout too.
                nLab_Number.Visible = false;

                Label labTimesVote = m_oMainFormObject.Controls.Find("labTimesVoteInfo", true).FirstOrDefault() as Label;
                Label labPlayHeader = m_oMainFormObject.Controls.Find("labPlayHeader", true).FirstOrDefault() as Label;
                Label labPlayName = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
                Label labChangeNumberRule = m_oMainFormObject.Controls.Find("labChangeNumberRule", true).FirstOrDefault() as Label;
                Label labDoubleMode = m_oMainFormObject.Controls.Find("labDoubleMode", true).FirstOrDefault() as Label;
                // With offset -5, the bet rule label lands at labPlayName.Y + 303.
                labChangeNumberRule.Location = new Point(labPlayName.Location.X + 3, labPlayName.Location.Y + 308 + moveY_);
                // Double-mode label at labPlayName.Y + 333, 30 below the bet rule label.
                labDoubleMode.Location = new Point(labPlayName.Location.X + 3, labPlayName.Location.Y + 338 + moveY_);
            }

            /// <summary>
            /// 在下拉選單出變化時執行--用來做整體顯示框架的方法
            /// </summary>
            private void ShowAndHideBar()
            {
                //要做的方式為
                //在初始化時，把不能顯示的Check全部進行有或是沒有顯示的代名
                CheckBox oVariety = m_oMainFormObject.Controls.Find("chkZodiacAllSelect", true).FirstOrDefault() as CheckBox;
                // The zodiac AllSelect takes the spot at (25, 153) used by the number AllSelect in
                // other layouts.
                oVariety.Location = new Point(25, 153);
                oVariety.Visible = true;

                // Starts each row at x 65.
                int moveX = 65;
                // Starts at 123 so the row break at i = 0 puts the first row at 153.
                int moveY = 123;
                for (int i = 0; i < 12; i++)
                {
                    // Breaks at i = 0 and i = 6, so chkZodiac0 to 5 sit at y 153 and chkZodiac6 to
                    // 11 at y 183.
                    if (i % 6 == 0)
                    {
                        moveX = 65;
                        moveY += 30;
                    }
                    oVariety = m_oMainFormObject.Controls.Find("chkZodiac" + i, true).FirstOrDefault() as CheckBox;
                    oVariety.Location = new Point(moveX, moveY);
                    oVariety.Visible = true;
                    // 40-pixel columns: x runs 65, 105, 145, 185, 225, 265 in each row.
                    moveX += 40;
                }
            }
            /// <summary>
            /// 按鈕移至框內(玩法開啟)
            /// </summary>
            private void MoveButton(int moveY_)
            {
                Button btnMenberCount = m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                // With offset -5, add sits at (10, 215).
                btnMenberCount.Location = new Point(10, 220 + moveY_);
                btnMenberCount = m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
                // Edit at (75, 215).
                btnMenberCount.Location = new Point(75, 220 + moveY_);
                btnMenberCount = m_oMainFormObject.Controls.Find("btnDeleteCodeRotationNumber", true).FirstOrDefault() as Button;
                // Delete at (140, 215); only moved, never wired here.
                btnMenberCount.Location = new Point(140, 220 + moveY_);
                btnMenberCount = m_oMainFormObject.Controls.Find("btnClearCodeRotationNumber", true).FirstOrDefault() as Button;
                // Clear at (205, 215).
                btnMenberCount.Location = new Point(205, 220 + moveY_);
            }

            /// <summary>
            /// 選單移至框內(玩法開啟)
            /// </summary>
            private void MoveComboBox(int moveY_)
            {
                Label labPlayName_ = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
                ComboBox oVariety = m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
                // With offset -5: labPlayName.X + 70, labPlayName.Y + 298.
                oVariety.Location = new Point(labPlayName_.Location.X + 70, labPlayName_.Location.Y + 303 + moveY_);
                oVariety = m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;
                // labPlayName.Y + 328 for the double-mode combo.
                oVariety.Location = new Point(labPlayName_.Location.X + 70, labPlayName_.Location.Y + 333 + moveY_);
            }

            /// <summary>
            /// 更改框架大小
            /// </summary>
            private void ChangePanelSize()
            {
                Panel pnl = m_oMainFormObject.Controls.Find("pnlBetNumber", true).FirstOrDefault() as Panel;
                // Panel fixed at 280 by 150.
                pnl.Size = new Size(280, 150);
            }

            /// <summary>
            /// 清除內容器中的明細，並且將返水設定反初始化
            /// </summary>
            private void ClearContent()
            {
                ComboBox cboBetChangeNumberRule_ = m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
                ComboBox cboBetDoubleMode_ = m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;
                DataGridView dgvList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                // Both combos go back to their first item; each needs at least one item.
                cboBetChangeNumberRule_.SelectedIndex = 0;
                cboBetDoubleMode_.SelectedIndex = 0;

                // Empties the bet list when the zodiac play is entered.
                dgvList.Rows.Clear();

                // The zodiac AllSelect and all twelve boxes are unchecked.
                CheckBox oVariety = m_oMainFormObject.Controls.Find("chkZodiacAllSelect", true).FirstOrDefault() as CheckBox;
                oVariety.Checked = false;
                for (int i = 0; i < 12; i++)
                {
                    oVariety = m_oMainFormObject.Controls.Find("chkZodiac" + i, true).FirstOrDefault() as CheckBox;
                    oVariety.Checked = false;
                }
            }
        }

        /// <summary>
        /// Layout for the nine wave boxes, arranged four to a row. It pairs with
        /// LHCCodeTransformSpecialCodeWavePlay.
        /// </summary>
        public class LHCCodeTransformSpecialCodeWave : iPlayClass
        {
            /// <summary>
            /// The form whose controls this wave layout works on.
            /// </summary>
            MainForm m_oMainFormObject;

            /// <summary>
            /// Wiring runs in the shared order; its StartLayout uses offset 25 and the wave group.
            /// </summary>
            public LHCCodeTransformSpecialCodeWave(MainForm p_oMainFormobject)
            {
                #region 變數宣告
                // Stored before the lookups below and before StartLayout can run from this
                // constructor.
                m_oMainFormObject = p_oMainFormobject;//執行時只能使用主窗體的元件 故建構時順便把他保存起來
                ComboBox oVariety = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                ComboBox oPlayVariety = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                // Second-level changes refill the third-level list through this handler.
                oPlayVariety.SelectedIndexChanged += this.cboPlayTypes_SelectedIndexChanged;

                // Raises the handler only if the selection changes.
                oPlayVariety.SelectedIndex = 0;
                ComboBox oChildVariety = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;

                //這邊使用Find函式找尋新增的select 並讀取選項方塊可為第二層下拉選單提供的選擇值
                List<String> cboBaseLayout = new List<String>();

                // Title lookup on the header text; the realdata names become the third-level list.
                for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(oVariety.SelectedItem.ToString())).data.realdata.Count; i++)
                {
                    cboBaseLayout.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(oVariety.SelectedItem.ToString())).data.realdata[i].app_methodname);
                }

                String[] item = cboBaseLayout.ToArray();

                oPlayVariety.SelectedIndex = 0;
                // Clears the old names and sets the selection to -1.
                oChildVariety.Items.Clear();
                oChildVariety.Items.AddRange(item);
                // StartLayout is attached before the index is set so the layout is built at once.
                oChildVariety.SelectedIndexChanged += this.StartLayout;
                // Raises StartLayout; needs at least one name in the list.
                oChildVariety.SelectedIndex = 0;
                #endregion
                // Applies the 280 by 150 panel size last.
                ChangePanelSize();
            }

            /// <summary>
            /// 玩法介面上的下拉選單初始化方法
            /// 執行順序13
            /// 玩法選單有更動時也會執行此Method
            /// </summary>
            public void PlayDenomination()
            {
                // The add button, found by name in the whole control tree.
                Button btnAdd = m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                Button btnModify = m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;

                //注入執行方式
                if (m_I_PlayStrategy == null)
                {
                    // Fallback wave strategy, used only when none is set yet.
                    m_I_PlayStrategy = new LHCCodeTransformSpecialCodeWavePlay(m_oMainFormObject);
                }

                // Adds the shared strategy's Execute to both buttons.
                btnAdd.Click += m_I_PlayStrategy.Execute;
                btnModify.Click += m_I_PlayStrategy.Execute;
            }

            /// <summary>
            /// 非策略模式 選用的執行順序10
            /// 會取代執行順序3的機制
            /// 通常會配置著策略模式進行
            /// </summary>
            /// <param name="p_I_PlayStrategy"></param>
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                // Hands the wave strategy to the shared static field.
                m_I_PlayStrategy = p_I_PlayStrategy;
            }

            /// <summary>
            /// 這個部分是介面的整體配置方式
            /// 到目前為止找到樓上一個Method的事件來源是大類型的下拉選單
            /// 而其中此處是六合彩的機制
            /// 而且修改後不建議再下方調整參數--除非更動玩法方式--不然改到其他機制會導致編製玩法錯亂
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            private void StartLayout(object sender, EventArgs e)
            {
                //設定一個觸發事件的元件
                ComboBox oVariety = sender as ComboBox;
                //---在玩法下拉選單改變時--移除上個玩法方式的增刪改實作方法---
                #region 只要下拉選單發生改變時執行
                Button btnAdd = m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                Button btnModify = m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
                DataGridView dgvList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                // Removes the old Execute before ChoiceStrategy swaps the instance.
                if (m_I_PlayStrategy != null)
                {
                    btnAdd.Click -= m_I_PlayStrategy.Execute;
                    btnModify.Click -= m_I_PlayStrategy.Execute;
                }
                //在轉換玩法子選單的時點 ---移除上個玩法所保留在介面中的Object---
                if (MainForm.m_I_CodeTransformCellClick != null)
                {
                    // Removes the old grid click handler before a new one is stored.
                    dgvList.CellClick -= MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick;
                }
                // Hides every group so only the wave boxes reappear.
                MarkSixCodeTransform.NeedsCloseObject(m_oMainFormObject);
                #endregion
                // Three rows of wave boxes at y 153, 183 and 213.
                ShowAndHideBar();
                // Offset 25 puts the buttons at y 245, below the third wave row at 213.
                MoveButton(25);
                // Combos at labPlayName.Y + 328 and + 358.
                MoveComboBox(25);
                // Labels at labPlayName.Y + 333 and + 363.
                ShowAndModifyLabel(25);

                //條件改變投注框回傳值得方式
                MainForm.m_I_CodeTransformCellClick = new LHCCodeTransformSpecialCodeWavePlay(m_oMainFormObject);
                //策略選擇
                ChoiceStrategy(new LHCCodeTransformSpecialCodeWavePlay(m_oMainFormObject));
                // Grid clicks now map wave names back to chkWave0 to 8.
                dgvList.CellClick += MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick;

                // Clears rows from the previous play.
                ClearContent();
                // Attaches the wave strategy to the add and edit buttons.
                PlayDenomination();
            }

            private void cboPlayTypes_SelectedIndexChanged(object sender, EventArgs e)
            {
                ComboBox cboPlayHeader_ = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                // The combo whose text picks the menu group.
                ComboBox cboPlayTypes_ = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                ComboBox childVariety_ = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;

                //這邊使用Find函式找尋新增的select 並讀取選項方塊可為第二層下拉選單提供的選擇值
                List<String> cboBaseLayout = new List<String>();
                // Index 0 when no gtitle contains the selection.
                int iIndex = 0;

                for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Count; i++)
                {
                    // First gtitle containing the selected text, ignoring case.
                    if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[i].data.gtitle.IndexOf(cboPlayTypes_.SelectedItem.ToString(), StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        iIndex = i;
                        break;
                    }
                }

                // Fills the list from the chosen group's realdata.
                for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[iIndex].data.realdata.Count; i++)
                {
                    cboBaseLayout.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[iIndex].data.realdata[i].app_methodname);
                }

                String[] item = cboBaseLayout.ToArray();

                // Replacing the items sets the selection to -1.
                childVariety_.Items.Clear();
                childVariety_.Items.AddRange(item);
                // Keeps StartLayout attached only once from this handler.
                childVariety_.SelectedIndexChanged -= this.StartLayout;
                childVariety_.SelectedIndexChanged += this.StartLayout;
                // Starts the layout for the first wave method.
                childVariety_.SelectedIndex = 0;
            }

            private void ShowAndModifyLabel(int moveY_)
            {
                //注入數字顯示轉換成中文
                Label nLab_Number = m_oMainFormObject.Controls.Find("labNumber", true).FirstOrDefault() as Label;
                // labNumber stays hidden for the wave play.
                nLab_Number.Visible = false;

                Label labTimesVote = m_oMainFormObject.Controls.Find("labTimesVoteInfo", true).FirstOrDefault() as Label;
                Label labPlayHeader = m_oMainFormObject.Controls.Find("labPlayHeader", true).FirstOrDefault() as Label;
                Label labPlayName = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
                Label labChangeNumberRule = m_oMainFormObject.Controls.Find("labChangeNumberRule", true).FirstOrDefault() as Label;
                Label labDoubleMode = m_oMainFormObject.Controls.Find("labDoubleMode", true).FirstOrDefault() as Label;
                // Offset 25: the bet rule label lands at labPlayName.Y + 333.
                labChangeNumberRule.Location = new Point(labPlayName.Location.X + 3, labPlayName.Location.Y + 308 + moveY_);
                // The double-mode label lands at labPlayName.Y + 363.
                labDoubleMode.Location = new Point(labPlayName.Location.X + 3, labPlayName.Location.Y + 338 + moveY_);
            }

            /// <summary>
            /// 在下拉選單出變化時執行--用來做整體顯示框架的方法
            /// 執行順序6
            /// </summary>
            private void ShowAndHideBar()
            {
                //要做的方式為
                //在初始化時，把不能顯示的Check全部進行有或是沒有顯示的代名
                CheckBox oVariety = m_oMainFormObject.Controls.Find("chkWaveAllSelect", true).FirstOrDefault() as CheckBox;
                // Wave AllSelect at (25, 153).
                oVariety.Location = new Point(25, 153);
                oVariety.Visible = true;

                // Rows start at x 65.
                int moveX = 65;
                // First row break adds 30, so the first row is at 153.
                int moveY = 123;
                for (int i = 0; i < 9; i++)
                {
                    // Rows of four: chkWave0 to 3 at y 153, 4 to 7 at y 183, and chkWave8 alone at
                    // (65, 213).
                    if (i % 4 == 0)
                    {
                        moveX = 65;
                        moveY += 30;
                    }
                    oVariety = m_oMainFormObject.Controls.Find("chkWave" + i, true).FirstOrDefault() as CheckBox;
                    oVariety.Location = new Point(moveX, moveY);
                    oVariety.Visible = true;
                    // 60-pixel columns give x 65, 125, 185 and 245.
                    moveX += 60;
                }
            }

            /// <summary>
            /// 按鈕移至框內(玩法開啟)
            /// </summary>
            private void MoveButton(int moveY_)
            {
                Button btnMenberCount = m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                // Add button at (10, 245) with offset 25.
                btnMenberCount.Location = new Point(10, 220 + moveY_);
                btnMenberCount = m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
                // Edit button at (75, 245).
                btnMenberCount.Location = new Point(75, 220 + moveY_);
                btnMenberCount = m_oMainFormObject.Controls.Find("btnDeleteCodeRotationNumber", true).FirstOrDefault() as Button;
                // Delete button at (140, 245).
                btnMenberCount.Location = new Point(140, 220 + moveY_);
                btnMenberCount = m_oMainFormObject.Controls.Find("btnClearCodeRotationNumber", true).FirstOrDefault() as Button;
                // Clear button at (205, 245).
                btnMenberCount.Location = new Point(205, 220 + moveY_);
            }

            /// <summary>
            /// 選單移至框內(玩法開啟)
            /// </summary>
            private void MoveComboBox(int moveY_)
            {
                Label labPlayName_ = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;

                ComboBox oVariety = m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
                // labPlayName.Y + 328 with offset 25.
                oVariety.Location = new Point(labPlayName_.Location.X + 70, labPlayName_.Location.Y + 303 + moveY_);
                oVariety = m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;
                // labPlayName.Y + 358 for the second combo.
                oVariety.Location = new Point(labPlayName_.Location.X + 70, labPlayName_.Location.Y + 333 + moveY_);
            }

            /// <summary>
            /// 更改框架大小
            /// </summary>
            private void ChangePanelSize()
            {
                Panel pnl = m_oMainFormObject.Controls.Find("pnlBetNumber", true).FirstOrDefault() as Panel;
                // 280 by 150, as in every layout here.
                pnl.Size = new Size(280, 150);
            }

            /// <summary>
            /// 清除內容器中的明細，並且將返水設定反初始化
            /// </summary>
            private void ClearContent()
            {
                ComboBox cboBetChangeNumberRule_ = m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
                ComboBox cboBetDoubleMode_ = m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;
                DataGridView dgvList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                // Index 0 on both combos; each must have items.
                cboBetChangeNumberRule_.SelectedIndex = 0;
                cboBetDoubleMode_.SelectedIndex = 0;

                // Removes all rows so numbering restarts at 1.
                dgvList.Rows.Clear();

                // Unchecks the wave AllSelect and boxes 0 to 8.
                CheckBox oVariety = m_oMainFormObject.Controls.Find("chkWaveAllSelect", true).FirstOrDefault() as CheckBox;
                oVariety.Checked = false;
                for (int i = 0; i < 9; i++)
                {
                    oVariety = m_oMainFormObject.Controls.Find("chkWave" + i, true).FirstOrDefault() as CheckBox;
                    oVariety.Checked = false;
                }
            }
        }

        /// <summary>
        /// Layout for the ten WeiShu boxes in rows of four. It pairs with
        /// LHCCodeTransformSpecialCodeWeiShuPlay.
        /// </summary>
        public class LHCCodeTransformSpecialCodeWeiShu : iPlayClass
        {
            /// <summary>
            /// The form this WeiShu layout positions controls on.
            /// </summary>
            MainForm m_oMainFormObject;

            /// <summary>
            /// Shared wiring order; StartLayout here shows the WeiShu group with offset 25.
            /// </summary>
            public LHCCodeTransformSpecialCodeWeiShu(MainForm p_oMainFormobject)
            {
                #region 變數宣告
                // Needed before the index change below can reach StartLayout.
                m_oMainFormObject = p_oMainFormobject;//執行時只能使用主窗體的元件 故建構時順便把他保存起來
                ComboBox oVariety = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                ComboBox oPlayVariety = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                // Attached before the index is set, so a change refills the third level right
                // away.
                oPlayVariety.SelectedIndexChanged += this.cboPlayTypes_SelectedIndexChanged;

                // Raises the handler only if the index actually changes.
                oPlayVariety.SelectedIndex = 0;
                ComboBox oChildVariety = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;

                //這邊使用Find函式找尋新增的select 並讀取選項方塊可為第二層下拉選單提供的選擇值
                List<String> cboBaseLayout = new List<String>();

                // Title contains the header text; its realdata names are collected in order.
                for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(oVariety.SelectedItem.ToString())).data.realdata.Count; i++)
                {
                    cboBaseLayout.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(oVariety.SelectedItem.ToString())).data.realdata[i].app_methodname);
                }

                String[] item = cboBaseLayout.ToArray();

                oPlayVariety.SelectedIndex = 0;
                // Clearing leaves no selection, so the next assignment of 0 counts as a change.
                oChildVariety.Items.Clear();
                oChildVariety.Items.AddRange(item);
                // Attached here so StartLayout runs on the next line.
                oChildVariety.SelectedIndexChanged += this.StartLayout;
                // Runs StartLayout; requires at least one method name.
                oChildVariety.SelectedIndex = 0;
                #endregion
                // Sets the panel to 280 by 150 after layout.
                ChangePanelSize();
            }

            /// <summary>
            /// 玩法介面上的下拉選單初始化方法
            /// 執行順序13
            /// 玩法選單有更動時也會執行此Method
            /// </summary>
            public void PlayDenomination()
            {
                // The add button, wired below to the shared strategy.
                Button btnAdd = m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                Button btnModify = m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;

                //注入執行方式
                if (m_I_PlayStrategy == null)
                {
                    // A WeiShu strategy, created only if the shared field is null.
                    m_I_PlayStrategy = new LHCCodeTransformSpecialCodeWeiShuPlay(m_oMainFormObject);
                }

                // One added subscription per call; StartLayout removes the previous one.
                btnAdd.Click += m_I_PlayStrategy.Execute;
                btnModify.Click += m_I_PlayStrategy.Execute;
            }

            /// <summary>
            /// 非策略模式 選用的執行順序10
            /// 會取代執行順序3的機制
            /// 通常會配置著策略模式進行
            /// </summary>
            /// <param name="p_I_PlayStrategy"></param>
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                // Stores the WeiShu strategy in the static field used by PlayDenomination.
                m_I_PlayStrategy = p_I_PlayStrategy;
            }

            /// <summary>
            /// 這個部分是介面的整體配置方式
            /// 到目前為止找到樓上一個Method的事件來源是大類型的下拉選單
            /// 而其中此處是六合彩的機制
            /// 而且修改後不建議再下方調整參數--除非更動玩法方式--不然改到其他機制會導致編製玩法錯亂
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            private void StartLayout(object sender, EventArgs e)
            {
                //設定一個觸發事件的元件
                ComboBox oVariety = sender as ComboBox;
                //---在玩法下拉選單改變時--移除上個玩法方式的增刪改實作方法---
                #region 只要下拉選單發生改變時執行
                Button btnAdd = m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                Button btnModify = m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
                DataGridView dgvList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                // Detaches the outgoing strategy's Execute from both buttons while it is still
                // reachable.
                if (m_I_PlayStrategy != null)
                {
                    btnAdd.Click -= m_I_PlayStrategy.Execute;
                    btnModify.Click -= m_I_PlayStrategy.Execute;
                }
                //在轉換玩法子選單的時點 ---移除上個玩法所保留在介面中的Object---
                if (MainForm.m_I_CodeTransformCellClick != null)
                {
                    // Detaches the outgoing row-click handler.
                    dgvList.CellClick -= MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick;
                }
                // Hides all groups before showing the WeiShu boxes.
                MarkSixCodeTransform.NeedsCloseObject(m_oMainFormObject);
                #endregion
                // Ten boxes in three rows: four, four and two.
                ShowAndHideBar();
                // Offset 25: buttons at y 245, below the last row at 213.
                MoveButton(25);
                // Combos move 25 pixels from their base offsets.
                MoveComboBox(25);
                // Labels follow the combos with the same offset.
                ShowAndModifyLabel(25);

                //條件改變投注框回傳值得方式
                MainForm.m_I_CodeTransformCellClick = new LHCCodeTransformSpecialCodeWeiShuPlay(m_oMainFormObject);
                //策略選擇
                ChoiceStrategy(new LHCCodeTransformSpecialCodeWeiShuPlay(m_oMainFormObject));
                // Row clicks now reload WeiShu tokens into chkWeiShu0 to 9.
                dgvList.CellClick += MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick;

                // Clears old rows and the WeiShu checks.
                ClearContent();
                // Attaches the WeiShu strategy to the buttons.
                PlayDenomination();
            }

            private void cboPlayTypes_SelectedIndexChanged(object sender, EventArgs e)
            {
                ComboBox cboPlayHeader_ = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                // Supplies the text searched for in each gtitle.
                ComboBox cboPlayTypes_ = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                ComboBox childVariety_ = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;

                //這邊使用Find函式找尋新增的select 並讀取選項方塊可為第二層下拉選單提供的選擇值
                List<String> cboBaseLayout = new List<String>();
                // Menu entry 0 is used if nothing matches.
                int iIndex = 0;

                for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Count; i++)
                {
                    // Case-insensitive substring test; the loop exits on the first match.
                    if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[i].data.gtitle.IndexOf(cboPlayTypes_.SelectedItem.ToString(), StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        iIndex = i;
                        break;
                    }
                }

                // Method names of the chosen group, in realdata order.
                for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[iIndex].data.realdata.Count; i++)
                {
                    cboBaseLayout.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[iIndex].data.realdata[i].app_methodname);
                }

                String[] item = cboBaseLayout.ToArray();

                // Replaces the third-level items; the selection becomes -1.
                childVariety_.Items.Clear();
                childVariety_.Items.AddRange(item);
                // Avoids stacking StartLayout subscriptions from this handler.
                childVariety_.SelectedIndexChanged -= this.StartLayout;
                childVariety_.SelectedIndexChanged += this.StartLayout;
                // Builds the layout for the first listed method.
                childVariety_.SelectedIndex = 0;
            }

            private void ShowAndModifyLabel(int moveY_)
            {
                //注入數字顯示轉換成中文
                Label nLab_Number = m_oMainFormObject.Controls.Find("labNumber", true).FirstOrDefault() as Label;
                // Hides labNumber for this play.
                nLab_Number.Visible = false;

                Label labTimesVote = m_oMainFormObject.Controls.Find("labTimesVoteInfo", true).FirstOrDefault() as Label;
                Label labPlayHeader = m_oMainFormObject.Controls.Find("labPlayHeader", true).FirstOrDefault() as Label;
                Label labPlayName = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
                Label labChangeNumberRule = m_oMainFormObject.Controls.Find("labChangeNumberRule", true).FirstOrDefault() as Label;
                Label labDoubleMode = m_oMainFormObject.Controls.Find("labDoubleMode", true).FirstOrDefault() as Label;
                // Bet rule label at labPlayName.Y + 333 with offset 25.
                labChangeNumberRule.Location = new Point(labPlayName.Location.X + 3, labPlayName.Location.Y + 308 + moveY_);
                // Double-mode label at labPlayName.Y + 363.
                labDoubleMode.Location = new Point(labPlayName.Location.X + 3, labPlayName.Location.Y + 338 + moveY_);
            }

            /// <summary>
            /// 在下拉選單出變化時執行--用來做整體顯示框架的方法
            /// 執行順序6
            /// </summary>
            private void ShowAndHideBar()
            {
                //要做的方式為
                //在初始化時，把不能顯示的Check全部進行有或是沒有顯示的代名
                CheckBox oVariety = m_oMainFormObject.Controls.Find("chkWeiShuAllSelect", true).FirstOrDefault() as CheckBox;
                // WeiShu AllSelect at (25, 153).
                oVariety.Location = new Point(25, 153);
                oVariety.Visible = true;

                // Each row starts at x 65.
                int moveX = 65;
                // The row break at i = 0 moves y from 123 to 153.
                int moveY = 123;
                for (int i = 0; i < 10; i++)
                {
                    // Rows of four: chkWeiShu0 to 3 at y 153, 4 to 7 at 183, and 8 and 9 at y 213,
                    // x 65 and 125.
                    if (i % 4 == 0)
                    {
                        moveX = 65;
                        moveY += 30;
                    }
                    oVariety = m_oMainFormObject.Controls.Find("chkWeiShu" + i, true).FirstOrDefault() as CheckBox;
                    oVariety.Location = new Point(moveX, moveY);
                    oVariety.Visible = true;
                    // 60 pixels between columns.
                    moveX += 60;
                }
            }

            /// <summary>
            /// 按鈕移至框內(玩法開啟)
            /// </summary>
            private void MoveButton(int moveY_)
            {
                Button btnMenberCount = m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                // Add button at (10, 245).
                btnMenberCount.Location = new Point(10, 220 + moveY_);
                btnMenberCount = m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
                // Edit button at (75, 245).
                btnMenberCount.Location = new Point(75, 220 + moveY_);
                btnMenberCount = m_oMainFormObject.Controls.Find("btnDeleteCodeRotationNumber", true).FirstOrDefault() as Button;
                // Delete button at (140, 245).
                btnMenberCount.Location = new Point(140, 220 + moveY_);
                btnMenberCount = m_oMainFormObject.Controls.Find("btnClearCodeRotationNumber", true).FirstOrDefault() as Button;
                // Clear button at (205, 245).
                btnMenberCount.Location = new Point(205, 220 + moveY_);
            }

            /// <summary>
            /// 選單移至框內(玩法開啟)
            /// </summary>
            private void MoveComboBox(int moveY_)
            {
                Label labPlayName_ = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;

                ComboBox oVariety = m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
                // Bet rule combo at labPlayName.Y + 328.
                oVariety.Location = new Point(labPlayName_.Location.X + 70, labPlayName_.Location.Y + 303 + moveY_);
                oVariety = m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;
                // Double-mode combo at labPlayName.Y + 358.
                oVariety.Location = new Point(labPlayName_.Location.X + 70, labPlayName_.Location.Y + 333 + moveY_);
            }

            /// <summary>
            /// 更改框架大小
            /// </summary>
            private void ChangePanelSize()
            {
                Panel pnl = m_oMainFormObject.Controls.Find("pnlBetNumber", true).FirstOrDefault() as Panel;
                // 280 by 150 panel.
                pnl.Size = new Size(280, 150);
            }

            /// <summary>
            /// 清除內容器中的明細，並且將返水設定反初始化
            /// </summary>
            private void ClearContent()
            {
                ComboBox cboBetChangeNumberRule_ = m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
                ComboBox cboBetDoubleMode_ = m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;
                DataGridView dgvList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                // Resets the bet rule to its first item.
                cboBetChangeNumberRule_.SelectedIndex = 0;
                cboBetDoubleMode_.SelectedIndex = 0;

                // Empties the bet list grid.
                dgvList.Rows.Clear();

                // Unchecks the WeiShu AllSelect and all ten boxes.
                CheckBox oVariety = m_oMainFormObject.Controls.Find("chkWeiShuAllSelect", true).FirstOrDefault() as CheckBox;
                oVariety.Checked = false;
                for (int i = 0; i < 10; i++)
                {
                    oVariety = m_oMainFormObject.Controls.Find("chkWeiShu" + i, true).FirstOrDefault() as CheckBox;
                    oVariety.Checked = false;
                }
            }
        }

        /// <summary>
        /// Strategy for the WeiShu play. Execute turns the checked chkWeiShu boxes into an
        /// '&amp;'-joined row; the CellClick handler maps each token back to a box by a fixed
        /// table.
        /// </summary>
        public class LHCCodeTransformSpecialCodeWeiShuPlay : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// The only state this class keeps. The checkboxes and the grid rows carry everything
            /// else, so separate instances behave identically.
            /// </summary>
            MainForm m_oMainFormObject;

            /// <summary>
            /// Takes the form whose controls Execute and the CellClick handler read and change.
            /// </summary>
            public LHCCodeTransformSpecialCodeWeiShuPlay(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
            }
            /// <summary>
            /// 取得投注歷史紀錄方法
            /// 在切換下注明細或是取得明細內容時執行
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                // The grid that raised the event; its current row is read below.
                DataGridView dgvBetHistoryList = sender as DataGridView;

                //若存在清單，並且目前所點擊的內容必須大於0進入投注內容
                if (e.RowIndex.Equals(-1) == false)
                {
                    // Header clicks (RowIndex -1) are ignored by the test above; this branch
                    // handles a grid with rows.
                    if (dgvBetHistoryList.RowCount > 0)  //表格長度 > 0 兩種情況
                    {
                        //在下注的玩法中選擇你要的投注號碼所佔據的Object---
                        CheckBox oVariety;
                        String stIterator = "";
                        String stUIiterator = "";
                        List<String[]> arrayList = new List<String[]>();
                        //依照清單中所點擊到的項目Index顯示號碼，並且下注
                        stIterator = dgvBetHistoryList.CurrentRow.Cells[1].Value.ToString();
                        // BetNumber never writes '|', so for rows written by this class the first
                        // part is the whole cell text.
                        arrayList.Add(stIterator.Split('|'));

                        // Unchecks all boxes first, so only the tokens of the clicked row end up
                        // checked.
                        ClearCheckBoxValue();
                        stUIiterator = "chkWeiShu";

                        // An empty cell checks nothing and leaves every box cleared.
                        if (String.IsNullOrEmpty(arrayList[0][0]) == false)
                        {
                            // Each '&'-separated token names one box. "1尾&3尾" becomes two tokens.
                            String[] NoteVoteItem = arrayList[0][0].Split('&');
                            for (int j = 0; j < NoteVoteItem.Length; j++)
                            {
                                int nIndex = 0;
                                // Maps the digit before 尾 to the box index: "1尾" gives 1 and "3尾"
                                // gives 3, checking chkWeiShu1 and chkWeiShu3. This only
                                // round-trips if box i shows the text "i尾", since SaveCheckedState
                                // stores the box Text.
                                switch (NoteVoteItem[j])
                                {
                                    case "0尾": { nIndex = 0; } break;
                                    case "1尾": { nIndex = 1; } break;
                                    case "2尾": { nIndex = 2; } break;
                                    case "3尾": { nIndex = 3; } break;
                                    case "4尾": { nIndex = 4; } break;
                                    case "5尾": { nIndex = 5; } break;
                                    case "6尾": { nIndex = 6; } break;
                                    case "7尾": { nIndex = 7; } break;
                                    case "8尾": { nIndex = 8; } break;
                                    case "9尾": { nIndex = 9; } break;
                                    default: { nIndex = 0; } break;
                                }
                                // The name is built from the prefix and the index, for example
                                // "chkWeiShu3".
                                oVariety = m_oMainFormObject.Controls.Find(stUIiterator + nIndex, true).FirstOrDefault() as CheckBox;  //依照點到的Item取得點到的號碼
                                oVariety.Checked = true;
                            }
                        }
                    }
                    else
                    {
                        //在下注的玩法中選擇你要的號碼所佔據的Object
                        ClearCheckBoxValue();
                    }
                }
            }

            /// <summary>
            /// 執行下注方法
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public void Execute(object sender, EventArgs e)
            {
                // The clicked button; its Text decides between adding and editing.
                Button btnVariety = sender as Button;

                List<String[]> lstValue;
                String p_stBetnumber = "";
                int p_iNoteCount = 0;
                // The bet list that receives new or edited rows.
                DataGridView dgvBetHistoryList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                //取得所選擇的號碼
                lstValue = SaveCheckedState();
                //在選擇號碼至少要大於0碼或是選擇時不超過30碼
                if (lstValue[0].Length != 0)
                {
                    //若按下修改，但是明細內並沒有數值時，跳出提示
                    if (dgvBetHistoryList.RowCount < 1 && btnVariety.Text == "修改")
                    {
                        // Editing needs an existing row, so an empty grid with 修改 (edit) only
                        // shows this message.
                        m_oMainFormObject.Alert("请先添加一组号码。");
                    }
                    else
                    {
                        //整理號碼為投注明細
                        p_stBetnumber = BetNumber(lstValue);
                        // The count is simply how many boxes were checked. For two checked boxes
                        // the row gets 2.
                        p_iNoteCount = CountNoteAmount(lstValue);
                        //依照添加或要編輯行為建立/取代投注紀錄
                        switch (btnVariety.Text)
                        {
                            case "添加":
                                // At most 30 rows: with 29 rows a new row is added, and with 30
                                // the message below is shown instead.
                                if (dgvBetHistoryList.RowCount < 30)
                                {
                                    AddBetNumber(p_stBetnumber, p_iNoteCount); break;
                                }
                                else
                                {
                                    m_oMainFormObject.Alert("投注号码不能超过30笔。"); break;
                                }
                            case "修改":
                                {
                                    // Overwrites the current row. Button texts other than 添加 and
                                    // 修改 reach neither case and change nothing.
                                    EditBetNumber(p_stBetnumber, p_iNoteCount); break;
                                }
                        }
                    }
                }
                else
                {
                    // Shown when no box is checked, for either button.
                    m_oMainFormObject.Alert("请至少选择一个号码。");
                }
            }
            /// <summary>
            /// 投注明細(數字)
            /// </summary>
            /// <param name="p_stBetnumber"></param>
            private void AddBetNumber(String p_stBetnumber, int p_iNoteCount)
            {
                //1. 舊投注紀錄是否有數值，＋1則記錄，並清除欄位(or 信號輸入)
                DataGridView dgvBetHistoryList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                // Column 0 gets RowCount + 1, so with 2 rows the new row is numbered 3. Columns 1
                // and 2 get the bet text and count.
                dgvBetHistoryList.Rows.Add(dgvBetHistoryList.RowCount + 1, p_stBetnumber, p_iNoteCount);
                // The new row is the last one, at index RowCount - 1 after the add.
                dgvBetHistoryList.Rows[dgvBetHistoryList.RowCount - 1].Selected = true;
                // Making it current also makes it the row that EditBetNumber changes next.
                dgvBetHistoryList.CurrentCell = dgvBetHistoryList.Rows[dgvBetHistoryList.RowCount - 1].Cells[1];
                // Clears the checks, ready for the next selection.
                ClearCheckBoxValue();
            }
            //----------------------編輯已存在投注紀錄
            /// <summary>
            /// 編輯已存在投注紀錄(數字)
            /// </summary>
            private void EditBetNumber(String p_stBetnumber, int p_iNoteCount)
            {
                //2. 舊投注確認後
                DataGridView dgvBetHistoryList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                // Guards the CurrentRow access when the grid is empty.
                if (dgvBetHistoryList.RowCount > 0)
                {
                    // Only columns 1 and 2 change; the row number in column 0 stays.
                    dgvBetHistoryList.Rows[dgvBetHistoryList.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    dgvBetHistoryList.Rows[dgvBetHistoryList.CurrentRow.Index].Cells[2].Value = p_iNoteCount;
                    // Clears the checks after the edit is written.
                    ClearCheckBoxValue();
                }
            }
            //----------------------應用
            /// <summary>
            /// 取得開出值
            /// 將號碼整理成好讓後端分析的格式
            /// 這邊會把已經選好的號碼放入清單
            /// 這些清單會利用「&」號做陣列分割
            /// 其分割將會符合投注明細的格式
            /// 
            /// 好處：可以統一投注明細中的格式，並且順利分析輸出
            /// </summary>
            /// <returns></returns>
            private List<String[]> SaveCheckedState()
            {
                //先建立一個大間的陣列清單，因為這個用來存放所點選的號碼
                List<String[]> arrlstCodeInformation = new List<String[]>();
                //建立一個存放陣列元素的清單
                List<String> lstValue = new List<String>();

                //依照參數10來定義迴圈次數
                String stUIiterator = "";

                //讀取玩法ChkBox來選擇檢查項目
                stUIiterator = "chkWeiShu";

                //開始迴圈...不另外做函式是因為此做法要省略判斷式多次
                //依照迴圈，分別取得選擇狀態名為chkWeiShu0~9的CheckBox是否有選擇
                //新增一個object代表CheckBox

                CheckBox oVariety;
                // Scans chkWeiShu0 to 9 in index order, so the bet text follows box order, not
                // click order.
                for (int i = 0; i < 10; i++)
                {
                    oVariety = m_oMainFormObject.Controls.Find(stUIiterator + i, true).FirstOrDefault() as CheckBox;
                    if (oVariety.Checked == true)
                    {
                        // Stores the box caption itself; CellClick relies on that caption to find
                        // the box again.
                        lstValue.Add(oVariety.Text.ToString());
                    }
                }
                // Wrapped as the single element of the list; callers read only element 0.
                arrlstCodeInformation.Add(lstValue.ToArray());
                //清除清單值
                lstValue.Clear();

                // Always holds exactly one array, which may be empty.
                return arrlstCodeInformation;
            }
            /// <summary>
            /// Joins the texts of element 0 with '&amp;' between them and none at the end. The
            /// texts "2尾" and "7尾" give "2尾&amp;7尾"; one text stays unchanged.
            /// </summary>
            private String BetNumber(List<String[]> p_nLnAstSelectedNumber)
            {
                String p_stBetnumber = "";

                for (int i = 0; i < p_nLnAstSelectedNumber[0].Length; i++)
                {
                    p_stBetnumber += p_nLnAstSelectedNumber[0][i];

                    // Appends '&' after every text except the last.
                    if (i < p_nLnAstSelectedNumber[0].Length - 1)
                    {
                        p_stBetnumber += "&";
                    }
                }
                // An empty array gives an empty string, but Execute never calls this with one.
                return p_stBetnumber;
            }

            /// <summary>
            /// Unchecks the WeiShu AllSelect and all ten boxes.
            /// </summary>
            private void ClearCheckBoxValue()
            {
                CheckBox oVariety = m_oMainFormObject.Controls.Find("chkWeiShuAllSelect", true).FirstOrDefault() as CheckBox;
                oVariety.Checked = false;
                // Loops over chkWeiShu0 to chkWeiShu9.
                for (int i = 0; i < 10; i++)
                {
                    oVariety = m_oMainFormObject.Controls.Find("chkWeiShu" + i, true).FirstOrDefault() as CheckBox;
                    oVariety.Checked = false;
                }
            }

            /// <summary>
            /// The count is the length of the single selection array; for three selected tails it
            /// returns 3.
            /// </summary>
            private int CountNoteAmount(List<String[]> p_nLnAstBetNumber)
            {

                int p_iNoteCount = 0;

                // Only element 0 is counted, because SaveCheckedState builds a one-element list.
                p_iNoteCount += p_nLnAstBetNumber[0].Length;

                return p_iNoteCount;
            }

        }

        /// <summary>
        /// Layout for the four size-type boxes, shown in one row. It pairs with
        /// LHCCodeTransformSpecialCodeSizeTypePlay.
        /// </summary>
        public class LHCCodeTransformSpecialCodeSizeType : iPlayClass
        {
            /// <summary>
            /// The form this size-type layout updates.
            /// </summary>
            MainForm m_oMainFormObject;

            /// <summary>
            /// Shared wiring order; StartLayout here shows one row of four boxes and uses offset
            /// -35.
            /// </summary>
            public LHCCodeTransformSpecialCodeSizeType(MainForm p_oMainFormobject)
            {
                #region 變數宣告
                // Stored first, because StartLayout can run from inside this constructor.
                m_oMainFormObject = p_oMainFormobject;//執行時只能使用主窗體的元件 故建構時順便把他保存起來
                ComboBox oVariety = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                ComboBox oPlayVariety = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                // Lets second-level changes refill the third level.
                oPlayVariety.SelectedIndexChanged += this.cboPlayTypes_SelectedIndexChanged;

                // May run the handler at once if the index changes.
                oPlayVariety.SelectedIndex = 0;
                ComboBox oChildVariety = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;

                //這邊使用Find函式找尋新增的select 並讀取選項方塊可為第二層下拉選單提供的選擇值
                List<String> cboBaseLayout = new List<String>();

                // Gathers the method names of the first menu entry whose title contains the header
                // text.
                for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(oVariety.SelectedItem.ToString())).data.realdata.Count; i++)
                {
                    cboBaseLayout.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(oVariety.SelectedItem.ToString())).data.realdata[i].app_methodname);
                }

                String[] item = cboBaseLayout.ToArray();

                oPlayVariety.SelectedIndex = 0;
                // Empties the third-level list, setting its selection to -1.
                oChildVariety.Items.Clear();
                oChildVariety.Items.AddRange(item);
                // Attached so the next assignment builds the size-type layout.
                oChildVariety.SelectedIndexChanged += this.StartLayout;
                // Runs StartLayout; the list must not be empty.
                oChildVariety.SelectedIndex = 0;
                #endregion
                // The panel is sized after StartLayout has run.
                ChangePanelSize();
            }

            /// <summary>
            /// 玩法介面上的下拉選單初始化方法
            /// 執行順序13
            /// 玩法選單有更動時也會執行此Method
            /// </summary>
            public void PlayDenomination()
            {
                // Add button, wired below.
                Button btnAdd = m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                Button btnModify = m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;

                //注入執行方式
                if (m_I_PlayStrategy == null)
                {
                    // A size-type strategy, created only if none is set.
                    m_I_PlayStrategy = new LHCCodeTransformSpecialCodeSizeTypePlay(m_oMainFormObject);
                }

                // Adds Execute once per call; StartLayout removes the prior subscription.
                btnAdd.Click += m_I_PlayStrategy.Execute;
                btnModify.Click += m_I_PlayStrategy.Execute;
            }

            /// <summary>
            /// 非策略模式 選用的執行順序10
            /// 會取代執行順序3的機制
            /// 通常會配置著策略模式進行
            /// </summary>
            /// <param name="p_I_PlayStrategy"></param>
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                // Stores the size-type strategy in the shared static.
                m_I_PlayStrategy = p_I_PlayStrategy;
            }

            /// <summary>
            /// 這個部分是介面的整體配置方式
            /// 到目前為止找到樓上一個Method的事件來源是大類型的下拉選單
            /// 而其中此處是六合彩的機制
            /// 而且修改後不建議再下方調整參數--除非更動玩法方式--不然改到其他機制會導致編製玩法錯亂
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            private void StartLayout(object sender, EventArgs e)
            {
                //設定一個觸發事件的元件
                ComboBox oVariety = sender as ComboBox;
                //---在玩法下拉選單改變時--移除上個玩法方式的增刪改實作方法---
                #region 只要下拉選單發生改變時執行
                Button btnAdd = m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                Button btnModify = m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
                DataGridView dgvList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                // Detaches the previous Execute from both buttons before the swap.
                if (m_I_PlayStrategy != null)
                {
                    btnAdd.Click -= m_I_PlayStrategy.Execute;
                    btnModify.Click -= m_I_PlayStrategy.Execute;
                }
                //在轉換玩法子選單的時點 ---移除上個玩法所保留在介面中的Object---
                if (MainForm.m_I_CodeTransformCellClick != null)
                {
                    // Detaches the previous row-click handler.
                    dgvList.CellClick -= MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick;
                }
                // Hides every group before the four size-type boxes are shown.
                MarkSixCodeTransform.NeedsCloseObject(m_oMainFormObject);
                #endregion
                // One row of four boxes at y 153.
                ShowAndHideBar();
                // Offset -35 puts the buttons at y 185, just below the single box row at 153.
                MoveButton(-35);
                // Combos at labPlayName.Y + 268 and + 298.
                MoveComboBox(-35);
                // Labels at labPlayName.Y + 273 and + 303.
                ShowAndModifyLabel(-35);

                //條件改變投注框回傳值得方式
                MainForm.m_I_CodeTransformCellClick = new LHCCodeTransformSpecialCodeSizeTypePlay(m_oMainFormObject);
                //策略選擇
                ChoiceStrategy(new LHCCodeTransformSpecialCodeSizeTypePlay(m_oMainFormObject));
                // Grid clicks now map size-type tokens to chkSizeType0 to 3.
                dgvList.CellClick += MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick;

                // Removes rows from the previous play.
                ClearContent();
                // Wires the size-type strategy to add and edit.
                PlayDenomination();
            }

            private void cboPlayTypes_SelectedIndexChanged(object sender, EventArgs e)
            {
                ComboBox cboPlayHeader_ = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                // Its selected text is matched against each gtitle.
                ComboBox cboPlayTypes_ = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                ComboBox childVariety_ = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;

                //這邊使用Find函式找尋新增的select 並讀取選項方塊可為第二層下拉選單提供的選擇值
                List<String> cboBaseLayout = new List<String>();
                // Entry 0 is used when nothing matches.
                int iIndex = 0;

                for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Count; i++)
                {
                    // First case-insensitive substring match wins.
                    if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[i].data.gtitle.IndexOf(cboPlayTypes_.SelectedItem.ToString(), StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        iIndex = i;
                        break;
                    }
                }

                // Method names of the matched group.
                for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[iIndex].data.realdata.Count; i++)
                {
                    cboBaseLayout.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[iIndex].data.realdata[i].app_methodname);
                }

                String[] item = cboBaseLayout.ToArray();

                // Replaces the items; the selection becomes -1.
                childVariety_.Items.Clear();
                childVariety_.Items.AddRange(item);
                // Keeps one StartLayout subscription from this handler.
                childVariety_.SelectedIndexChanged -= this.StartLayout;
                childVariety_.SelectedIndexChanged += this.StartLayout;
                // Builds the layout for the first method.
                childVariety_.SelectedIndex = 0;
            }

            private void ShowAndModifyLabel(int moveY_)
            {
                //注入數字顯示轉換成中文
                Label nLab_Number = m_oMainFormObject.Controls.Find("labNumber", true).FirstOrDefault() as Label;
                // labNumber hidden.
                nLab_Number.Visible = false;

                Label labTimesVote = m_oMainFormObject.Controls.Find("labTimesVoteInfo", true).FirstOrDefault() as Label;
                Label labPlayHeader = m_oMainFormObject.Controls.Find("labPlayHeader", true).FirstOrDefault() as Label;
                Label labPlayName = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
                Label labChangeNumberRule = m_oMainFormObject.Controls.Find("labChangeNumberRule", true).FirstOrDefault() as Label;
                Label labDoubleMode = m_oMainFormObject.Controls.Find("labDoubleMode", true).FirstOrDefault() as Label;
                // With offset -35 this label sits at labPlayName.Y + 273.
                labChangeNumberRule.Location = new Point(labPlayName.Location.X + 3, labPlayName.Location.Y + 308 + moveY_);
                // And this one at labPlayName.Y + 303.
                labDoubleMode.Location = new Point(labPlayName.Location.X + 3, labPlayName.Location.Y + 338 + moveY_);
            }

            /// <summary>
            /// 在下拉選單出變化時執行--用來做整體顯示框架的方法
            /// 執行順序6
            /// </summary>
            private void ShowAndHideBar()
            {
                //要做的方式為
                //在初始化時，把不能顯示的Check全部進行有或是沒有顯示的代名
                CheckBox oVariety = m_oMainFormObject.Controls.Find("chkSizeTypeAllSelect", true).FirstOrDefault() as CheckBox;
                // Size-type AllSelect at (25, 153), level with the four boxes.
                oVariety.Location = new Point(25, 153);
                oVariety.Visible = true;

                // Starts at x 85, 20 pixels further right than the grid layouts, since all boxes
                // share a single row.
                int moveX = 85;
                // Fixed at 153; this loop has no row break.
                int moveY = 153;
                for (int i = 0; i < 4; i++)
                {
                    oVariety = m_oMainFormObject.Controls.Find("chkSizeType" + i, true).FirstOrDefault() as CheckBox;
                    oVariety.Location = new Point(moveX, moveY);
                    oVariety.Visible = true;
                    // 60-pixel steps give x 85, 145, 205 and 265 for chkSizeType0 to 3.
                    moveX += 60;
                }
            }

            /// <summary>
            /// 按鈕移至框內(玩法開啟)
            /// </summary>
            private void MoveButton(int moveY_)
            {
                Button btnMenberCount = m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                // Add button at (10, 185) with offset -35.
                btnMenberCount.Location = new Point(10, 220 + moveY_);
                btnMenberCount = m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
                // Edit button at (75, 185).
                btnMenberCount.Location = new Point(75, 220 + moveY_);
                btnMenberCount = m_oMainFormObject.Controls.Find("btnDeleteCodeRotationNumber", true).FirstOrDefault() as Button;
                // Delete button at (140, 185).
                btnMenberCount.Location = new Point(140, 220 + moveY_);
                btnMenberCount = m_oMainFormObject.Controls.Find("btnClearCodeRotationNumber", true).FirstOrDefault() as Button;
                // Clear button at (205, 185).
                btnMenberCount.Location = new Point(205, 220 + moveY_);
            }

            /// <summary>
            /// 選單移至框內(玩法開啟)
            /// </summary>
            private void MoveComboBox(int moveY_)
            {
                Label labPlayName_ = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;

                ComboBox oVariety = m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
                // labPlayName.Y + 268 with offset -35.
                oVariety.Location = new Point(labPlayName_.Location.X + 70, labPlayName_.Location.Y + 303 + moveY_);
                oVariety = m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;
                // labPlayName.Y + 298 for the double-mode combo.
                oVariety.Location = new Point(labPlayName_.Location.X + 70, labPlayName_.Location.Y + 333 + moveY_);
            }

            /// <summary>
            /// 更改框架大小
            /// </summary>
            private void ChangePanelSize()
            {
                Panel pnl = m_oMainFormObject.Controls.Find("pnlBetNumber", true).FirstOrDefault() as Panel;
                // 280 by 150 panel.
                pnl.Size = new Size(280, 150);
            }

            /// <summary>
            /// 清除內容器中的明細，並且將返水設定反初始化
            /// </summary>
            private void ClearContent()
            {
                ComboBox cboBetChangeNumberRule_ = m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
                ComboBox cboBetDoubleMode_ = m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;
                DataGridView dgvList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                // First item of the bet rule combo.
                cboBetChangeNumberRule_.SelectedIndex = 0;
                cboBetDoubleMode_.SelectedIndex = 0;

                // Clears the bet list.
                dgvList.Rows.Clear();

                // Unchecks the size-type AllSelect and its four boxes.
                CheckBox oVariety = m_oMainFormObject.Controls.Find("chkSizeTypeAllSelect", true).FirstOrDefault() as CheckBox;
                oVariety.Checked = false;
                for (int i = 0; i < 4; i++)
                {
                    oVariety = m_oMainFormObject.Controls.Find("chkSizeType" + i, true).FirstOrDefault() as CheckBox;
                    oVariety.Checked = false;
                }
            }
        }

        /// <summary>
        /// Second layout over the same four chkSizeType boxes. It differs from the previous one
        /// only in attaching LHCCodeTransformSumSizeTypePlay.
        /// </summary>
        public class LHCCodeTransformSumSizeType : iPlayClass
        {
            /// <summary>
            /// The form this layout drives.
            /// </summary>
            MainForm m_oMainFormObject;

            /// <summary>
            /// Same wiring order as the size-type layout, with the same positions and offset -35.
            /// </summary>
            public LHCCodeTransformSumSizeType(MainForm p_oMainFormobject)
            {
                #region 變數宣告
                // Stored before StartLayout can run from this constructor.
                m_oMainFormObject = p_oMainFormobject;//執行時只能使用主窗體的元件 故建構時順便把他保存起來
                ComboBox oVariety = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                ComboBox oPlayVariety = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                // Refills the third level on second-level changes.
                oPlayVariety.SelectedIndexChanged += this.cboPlayTypes_SelectedIndexChanged;

                // Runs that handler now if the index changes.
                oPlayVariety.SelectedIndex = 0;
                ComboBox oChildVariety = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;

                //這邊使用Find函式找尋新增的select 並讀取選項方塊可為第二層下拉選單提供的選擇值
                List<String> cboBaseLayout = new List<String>();

                // Names from the menu entry whose title contains the header text.
                for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(oVariety.SelectedItem.ToString())).data.realdata.Count; i++)
                {
                    cboBaseLayout.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(oVariety.SelectedItem.ToString())).data.realdata[i].app_methodname);
                }

                String[] item = cboBaseLayout.ToArray();

                oPlayVariety.SelectedIndex = 0;
                // Clears the third-level list and its selection.
                oChildVariety.Items.Clear();
                oChildVariety.Items.AddRange(item);
                // Attached before the index is set so the next line builds the layout.
                oChildVariety.SelectedIndexChanged += this.StartLayout;
                // Raises StartLayout; needs at least one name.
                oChildVariety.SelectedIndex = 0;
                #endregion
                // Applies the panel size after layout.
                ChangePanelSize();
            }

            /// <summary>
            /// 玩法介面上的下拉選單初始化方法
            /// 執行順序13
            /// 玩法選單有更動時也會執行此Method
            /// </summary>
            public void PlayDenomination()
            {
                // Add button, wired below.
                Button btnAdd = m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                Button btnModify = m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;

                //注入執行方式
                if (m_I_PlayStrategy == null)
                {
                    // A default strategy of the SumSizeType kind, used only if the field is null.
                    m_I_PlayStrategy = new LHCCodeTransformSumSizeTypePlay(m_oMainFormObject);
                }

                // Subscribes Execute once per call.
                btnAdd.Click += m_I_PlayStrategy.Execute;
                btnModify.Click += m_I_PlayStrategy.Execute;
            }

            /// <summary>
            /// 非策略模式 選用的執行順序10
            /// 會取代執行順序3的機制
            /// 通常會配置著策略模式進行
            /// </summary>
            /// <param name="p_I_PlayStrategy"></param>
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                // Replaces the shared strategy.
                m_I_PlayStrategy = p_I_PlayStrategy;
            }

            /// <summary>
            /// 這個部分是介面的整體配置方式
            /// 到目前為止找到樓上一個Method的事件來源是大類型的下拉選單
            /// 而其中此處是六合彩的機制
            /// 而且修改後不建議再下方調整參數--除非更動玩法方式--不然改到其他機制會導致編製玩法錯亂
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            private void StartLayout(object sender, EventArgs e)
            {
                //設定一個觸發事件的元件
                ComboBox oVariety = sender as ComboBox;
                //---在玩法下拉選單改變時--移除上個玩法方式的增刪改實作方法---
                #region 只要下拉選單發生改變時執行
                Button btnAdd = m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                Button btnModify = m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
                DataGridView dgvList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                // Removes the outgoing Execute before the swap.
                if (m_I_PlayStrategy != null)
                {
                    btnAdd.Click -= m_I_PlayStrategy.Execute;
                    btnModify.Click -= m_I_PlayStrategy.Execute;
                }
                //在轉換玩法子選單的時點 ---移除上個玩法所保留在介面中的Object---
                if (MainForm.m_I_CodeTransformCellClick != null)
                {
                    // Removes the outgoing row-click handler.
                    dgvList.CellClick -= MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick;
                }
                // Hides every checkbox group.
                MarkSixCodeTransform.NeedsCloseObject(m_oMainFormObject);
                #endregion
                // Reuses the single row of four chkSizeType boxes.
                ShowAndHideBar();
                // Buttons at y 185.
                MoveButton(-35);
                // Combos at labPlayName.Y + 268 and + 298.
                MoveComboBox(-35);
                // Labels 5 pixels below each combo.
                ShowAndModifyLabel(-35);

                //條件改變投注框回傳值得方式
                MainForm.m_I_CodeTransformCellClick = new LHCCodeTransformSumSizeTypePlay(m_oMainFormObject);
                //策略選擇
                ChoiceStrategy(new LHCCodeTransformSumSizeTypePlay(m_oMainFormObject));
                // Row clicks are now handled by the SumSizeType strategy.
                dgvList.CellClick += MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick;

                // Clears rows and the size-type checks.
                ClearContent();
                // Attaches the SumSizeType strategy to the buttons.
                PlayDenomination();
            }

            private void cboPlayTypes_SelectedIndexChanged(object sender, EventArgs e)
            {
                ComboBox cboPlayHeader_ = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                // The combo whose text selects the menu group.
                ComboBox cboPlayTypes_ = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                ComboBox childVariety_ = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;

                //這邊使用Find函式找尋新增的select 並讀取選項方塊可為第二層下拉選單提供的選擇值
                List<String> cboBaseLayout = new List<String>();
                // Index 0 when nothing matches.
                int iIndex = 0;

                for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Count; i++)
                {
                    // Case-insensitive substring search; stops at the first hit.
                    if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[i].data.gtitle.IndexOf(cboPlayTypes_.SelectedItem.ToString(), StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        iIndex = i;
                        break;
                    }
                }

                // Method names of the chosen group.
                for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[iIndex].data.realdata.Count; i++)
                {
                    cboBaseLayout.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[iIndex].data.realdata[i].app_methodname);
                }

                String[] item = cboBaseLayout.ToArray();

                // Replaces the list; the selection becomes -1.
                childVariety_.Items.Clear();
                childVariety_.Items.AddRange(item);
                // At most one StartLayout subscription from this handler.
                childVariety_.SelectedIndexChanged -= this.StartLayout;
                childVariety_.SelectedIndexChanged += this.StartLayout;
                // Rebuilds the layout for the first method name.
                childVariety_.SelectedIndex = 0;
            }

            private void ShowAndModifyLabel(int moveY_)
            {
                //注入數字顯示轉換成中文
                Label nLab_Number = m_oMainFormObject.Controls.Find("labNumber", true).FirstOrDefault() as Label;
                // labNumber hidden.
                nLab_Number.Visible = false;

                Label labTimesVote = m_oMainFormObject.Controls.Find("labTimesVoteInfo", true).FirstOrDefault() as Label;
                Label labPlayHeader = m_oMainFormObject.Controls.Find("labPlayHeader", true).FirstOrDefault() as Label;
                Label labPlayName = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
                Label labChangeNumberRule = m_oMainFormObject.Controls.Find("labChangeNumberRule", true).FirstOrDefault() as Label;
                Label labDoubleMode = m_oMainFormObject.Controls.Find("labDoubleMode", true).FirstOrDefault() as Label;
                // Bet rule label at labPlayName.Y + 273.
                labChangeNumberRule.Location = new Point(labPlayName.Location.X + 3, labPlayName.Location.Y + 308 + moveY_);
                // Double-mode label at labPlayName.Y + 303.
                labDoubleMode.Location = new Point(labPlayName.Location.X + 3, labPlayName.Location.Y + 338 + moveY_);
            }

            /// <summary>
            /// 在下拉選單出變化時執行--用來做整體顯示框架的方法
            /// 執行順序6
            /// </summary>
            private void ShowAndHideBar()
            {
                //要做的方式為
                //在初始化時，把不能顯示的Check全部進行有或是沒有顯示的代名
                CheckBox oVariety = m_oMainFormObject.Controls.Find("chkSizeTypeAllSelect", true).FirstOrDefault() as CheckBox;
                // AllSelect at (25, 153).
                oVariety.Location = new Point(25, 153);
                oVariety.Visible = true;

                // First box at x 85.
                int moveX = 85;
                // Single row at y 153.
                int moveY = 153;
                for (int i = 0; i < 4; i++)
                {
                    oVariety = m_oMainFormObject.Controls.Find("chkSizeType" + i, true).FirstOrDefault() as CheckBox;
                    oVariety.Location = new Point(moveX, moveY);
                    oVariety.Visible = true;
                    // x steps 85, 145, 205, 265.
                    moveX += 60;
                }
            }

            /// <summary>
            /// 按鈕移至框內(玩法開啟)
            /// </summary>
            private void MoveButton(int moveY_)
            {
                Button btnMenberCount = m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                // Add button at (10, 185).
                btnMenberCount.Location = new Point(10, 220 + moveY_);
                btnMenberCount = m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
                // Edit button at (75, 185).
                btnMenberCount.Location = new Point(75, 220 + moveY_);
                btnMenberCount = m_oMainFormObject.Controls.Find("btnDeleteCodeRotationNumber", true).FirstOrDefault() as Button;
                // Delete button at (140, 185).
                btnMenberCount.Location = new Point(140, 220 + moveY_);
                btnMenberCount = m_oMainFormObject.Controls.Find("btnClearCodeRotationNumber", true).FirstOrDefault() as Button;
                // Clear button at (205, 185).
                btnMenberCount.Location = new Point(205, 220 + moveY_);
            }

            /// <summary>
            /// 選單移至框內(玩法開啟)
            /// </summary>
            private void MoveComboBox(int moveY_)
            {
                Label labPlayName_ = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;

                ComboBox oVariety = m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
                // labPlayName.Y + 268.
                oVariety.Location = new Point(labPlayName_.Location.X + 70, labPlayName_.Location.Y + 303 + moveY_);
                oVariety = m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;
                // labPlayName.Y + 298.
                oVariety.Location = new Point(labPlayName_.Location.X + 70, labPlayName_.Location.Y + 333 + moveY_);
            }

            /// <summary>
            /// 更改框架大小
            /// </summary>
            private void ChangePanelSize()
            {
                Panel pnl = m_oMainFormObject.Controls.Find("pnlBetNumber", true).FirstOrDefault() as Panel;
                // 280 by 150.
                pnl.Size = new Size(280, 150);
            }

            /// <summary>
            /// 清除內容器中的明細，並且將返水設定反初始化
            /// </summary>
            private void ClearContent()
            {
                ComboBox cboBetChangeNumberRule_ = m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
                ComboBox cboBetDoubleMode_ = m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;
                DataGridView dgvList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                // Bet rule back to its first item.
                cboBetChangeNumberRule_.SelectedIndex = 0;
                cboBetDoubleMode_.SelectedIndex = 0;

                // Clears all rows.
                dgvList.Rows.Clear();

                // Unchecks the size-type group.
                CheckBox oVariety = m_oMainFormObject.Controls.Find("chkSizeTypeAllSelect", true).FirstOrDefault() as CheckBox;
                oVariety.Checked = false;
                for (int i = 0; i < 4; i++)
                {
                    oVariety = m_oMainFormObject.Controls.Find("chkSizeType" + i, true).FirstOrDefault() as CheckBox;
                    oVariety.Checked = false;
                }
            }

        }

        /// <summary>
        /// Strategy for the SumSizeType play, working on the four chkSizeType boxes. Row text uses
        /// the captions of those boxes joined with '&amp;'.
        /// </summary>
        public class LHCCodeTransformSumSizeTypePlay : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// The form whose size-type boxes and grid this strategy uses.
            /// </summary>
            MainForm m_oMainFormObject;

            /// <summary>
            /// Keeps only the form reference.
            /// </summary>
            public LHCCodeTransformSumSizeTypePlay(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
            }
            /// <summary>
            /// 取得投注歷史紀錄方法
            /// 在切換下注明細或是取得明細內容時執行
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                // The grid whose current row is reloaded.
                DataGridView dgvBetHistoryList = sender as DataGridView;

                //若存在清單，並且目前所點擊的內容必須大於0進入投注內容
                if (e.RowIndex.Equals(-1) == false)
                {
                    // Runs only when the grid has rows and a data row was clicked.
                    if (dgvBetHistoryList.RowCount > 0)  //表格長度 > 0 兩種情況
                    {
                        //在下注的玩法中選擇你要的投注號碼所佔據的Object---
                        CheckBox oVariety;
                        String stIterator = "";
                        String stUIiterator = "";
                        List<String[]> arrayList = new List<String[]>();
                        //依照清單中所點擊到的項目Index顯示號碼，並且下注
                        stIterator = dgvBetHistoryList.CurrentRow.Cells[1].Value.ToString();
                        // The first '|' part is the whole cell text for rows built by BetNumber.
                        arrayList.Add(stIterator.Split('|'));

                        // Clears previous checks before applying the row.
                        ClearCheckBoxValue();
                        stUIiterator = "chkSizeType";

                        // An empty bet text leaves all boxes unchecked.
                        if (String.IsNullOrEmpty(arrayList[0][0]) == false)
                        {
                            // Splits the row into its selected captions.
                            String[] NoteVoteItem = arrayList[0][0].Split('&');
                            for (int j = 0; j < NoteVoteItem.Length; j++)
                            {
                                int nIndex = 0;
                                // Table order matches box order: 大 is 0, 小 is 1, 单 is 2 and 双 is
                                // 3. The row "小&双" checks chkSizeType1 and chkSizeType3, provided
                                // the boxes carry these captions.
                                switch (NoteVoteItem[j])
                                {
                                    case "大": { nIndex = 0; } break;
                                    case "小": { nIndex = 1; } break;
                                    case "单": { nIndex = 2; } break;
                                    case "双": { nIndex = 3; } break;
                                    default: { nIndex = 0; } break;
                                }
                                // Builds a name such as "chkSizeType3" from prefix and index.
                                oVariety = m_oMainFormObject.Controls.Find(stUIiterator + nIndex, true).FirstOrDefault() as CheckBox;  //依照點到的Item取得點到的號碼
                                oVariety.Checked = true;
                            }
                        }
                    }
                    else
                    {
                        //在下注的玩法中選擇你要的號碼所佔據的Object
                        ClearCheckBoxValue();
                    }
                }
            }

            /// <summary>
            /// 執行下注方法
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public void Execute(object sender, EventArgs e)
            {
                // The button clicked, add or edit.
                Button btnVariety = sender as Button;

                List<String[]> lstValue;
                String p_stBetnumber = "";
                int p_iNoteCount = 0;
                // The bet list grid.
                DataGridView dgvBetHistoryList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                //取得所選擇的號碼
                lstValue = SaveCheckedState();
                //在選擇號碼至少要大於0碼或是選擇時不超過30碼
                if (lstValue[0].Length != 0)
                {
                    //若按下修改，但是明細內並沒有數值時，跳出提示
                    if (dgvBetHistoryList.RowCount < 1 && btnVariety.Text == "修改")
                    {
                        // Shown when 修改 (edit) is pressed with no rows.
                        m_oMainFormObject.Alert("请先添加一组号码。");
                    }
                    else
                    {
                        //整理號碼為投注明細
                        p_stBetnumber = BetNumber(lstValue);
                        // One unit per checked box: three boxes give 3.
                        p_iNoteCount = CountNoteAmount(lstValue);
                        //依照添加或要編輯行為建立/取代投注紀錄
                        switch (btnVariety.Text)
                        {
                            case "添加":
                                // The grid holds at most 30 rows.
                                if (dgvBetHistoryList.RowCount < 30)
                                {
                                    AddBetNumber(p_stBetnumber, p_iNoteCount); break;
                                }
                                else
                                {
                                    m_oMainFormObject.Alert("投注号码不能超过30笔。"); break;
                                }
                            case "修改":
                                {
                                    // Rewrites the current row.
                                    EditBetNumber(p_stBetnumber, p_iNoteCount); break;
                                }
                        }
                    }
                }
                else
                {
                    // No box checked.
                    m_oMainFormObject.Alert("请至少选择一个号码。");
                }
            }
            /// <summary>
            /// 投注明細(數字)
            /// </summary>
            /// <param name="p_stBetnumber"></param>
            private void AddBetNumber(String p_stBetnumber, int p_iNoteCount)
            {
                //1. 舊投注紀錄是否有數值，＋1則記錄，並清除欄位(or 信號輸入)
                DataGridView dgvBetHistoryList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                // Row number RowCount + 1, then text and count.
                dgvBetHistoryList.Rows.Add(dgvBetHistoryList.RowCount + 1, p_stBetnumber, p_iNoteCount);
                dgvBetHistoryList.Rows[dgvBetHistoryList.RowCount - 1].Selected = true;
                // The new row becomes current, so it is the one the next edit targets.
                dgvBetHistoryList.CurrentCell = dgvBetHistoryList.Rows[dgvBetHistoryList.RowCount - 1].Cells[1];
                // Resets the checks.
                ClearCheckBoxValue();
            }
            //----------------------編輯已存在投注紀錄
            /// <summary>
            /// 編輯已存在投注紀錄(數字)
            /// </summary>
            /// <param name="p_stBetnumber"></param>
            private void EditBetNumber(String p_stBetnumber, int p_iNoteCount)
            {
                //2. 舊投注確認後
                DataGridView dgvBetHistoryList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                // Nothing to edit in an empty grid.
                if (dgvBetHistoryList.RowCount > 0)
                {
                    // Replaces the bet text of the current row.
                    dgvBetHistoryList.Rows[dgvBetHistoryList.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    // Replaces its count.
                    dgvBetHistoryList.Rows[dgvBetHistoryList.CurrentRow.Index].Cells[2].Value = p_iNoteCount;
                    // Clears the checks after editing.
                    ClearCheckBoxValue();
                }
            }
            //----------------------應用
            /// <summary>
            /// 取得開出值
            /// 將號碼整理成好讓後端分析的格式
            /// 這邊會把已經選好的號碼放入清單
            /// 這些清單會利用「&」號做陣列分割
            /// 其分割將會符合投注明細的格式
            /// 
            /// 好處：可以統一投注明細中的格式，並且順利分析輸出
            /// </summary>
            /// <returns></returns>
            private List<String[]> SaveCheckedState()
            {
                //先建立一個大間的陣列清單，因為這個用來存放所點選的號碼
                List<String[]> arrlstCodeInformation = new List<String[]>();
                //建立一個存放陣列元素的清單
                List<String> lstValue = new List<String>();

                //依照參數4來定義迴圈次數
                String stUIiterator = "";

                //讀取玩法ChkBox來選擇檢查項目
                stUIiterator = "chkSizeType";

                //開始迴圈...不另外做函式是因為此做法要省略判斷式多次
                //依照迴圈，分別取得選擇狀態名為chkSizeType0~3的CheckBox是否有選擇
                //新增一個object代表CheckBox

                CheckBox oVariety;
                // Reads chkSizeType0 to 3 in order.
                for (int i = 0; i < 4; i++)
                {
                    oVariety = m_oMainFormObject.Controls.Find(stUIiterator + i, true).FirstOrDefault() as CheckBox;
                    if (oVariety.Checked == true)
                    {
                        // Stores the caption that CellClick later matches.
                        lstValue.Add(oVariety.Text.ToString());
                    }
                }
                // One-element list holding the selection.
                arrlstCodeInformation.Add(lstValue.ToArray());
                //清除清單值
                lstValue.Clear();

                // Always one array, possibly empty.
                return arrlstCodeInformation;
            }
            /// <summary>
            /// Joins with '&amp;': captions 大 and 单 give "大&amp;单".
            /// </summary>
            private String BetNumber(List<String[]> p_nLnAstSelectedNumber)
            {
                String p_stBetnumber = "";

                for (int i = 0; i < p_nLnAstSelectedNumber[0].Length; i++)
                {
                    p_stBetnumber += p_nLnAstSelectedNumber[0][i];

                    // '&' goes between texts, not after the last one.
                    if (i < p_nLnAstSelectedNumber[0].Length - 1)
                    {
                        p_stBetnumber += "&";
                    }
                }
                // Returns the joined text.
                return p_stBetnumber;
            }

            /// <summary>
            /// Unchecks AllSelect and the four boxes.
            /// </summary>
            private void ClearCheckBoxValue()
            {
                CheckBox oVariety = m_oMainFormObject.Controls.Find("chkSizeTypeAllSelect", true).FirstOrDefault() as CheckBox;
                oVariety.Checked = false;
                // chkSizeType0 to 3.
                for (int i = 0; i < 4; i++)
                {
                    oVariety = m_oMainFormObject.Controls.Find("chkSizeType" + i, true).FirstOrDefault() as CheckBox;
                    oVariety.Checked = false;
                }
            }

            /// <summary>
            /// Count equals the number of checked boxes.
            /// </summary>
            private int CountNoteAmount(List<String[]> p_nLnAstBetNumber)
            {

                int p_iNoteCount = 0;

                // Only element 0 exists.
                p_iNoteCount += p_nLnAstBetNumber[0].Length;

                return p_iNoteCount;
            }

        }

        /// <summary>
        /// Strategy for the special-code size-type play, over the same four chkSizeType boxes and
        /// the same caption table as the SumSizeType strategy.
        /// </summary>
        public class LHCCodeTransformSpecialCodeSizeTypePlay : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// The form this strategy works on.
            /// </summary>
            MainForm m_oMainFormObject;

            /// <summary>
            /// Stores the form; nothing else is kept.
            /// </summary>
            public LHCCodeTransformSpecialCodeSizeTypePlay(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
            }
            /// <summary>
            /// 取得投注歷史紀錄方法
            /// 在切換下注明細或是取得明細內容時執行
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                // The grid that raised CellClick.
                DataGridView dgvBetHistoryList = sender as DataGridView;

                //若存在清單，並且目前所點擊的內容必須大於0進入投注內容
                if (e.RowIndex.Equals(-1) == false)
                {
                    // Reloads only when rows exist.
                    if (dgvBetHistoryList.RowCount > 0)  //表格長度 > 0 兩種情況
                    {
                        //在下注的玩法中選擇你要的投注號碼所佔據的Object---
                        CheckBox oVariety;
                        String stIterator = "";
                        String stUIiterator = "";
                        List<String[]> arrayList = new List<String[]>();
                        //依照清單中所點擊到的項目Index顯示號碼，並且下注
                        stIterator = dgvBetHistoryList.CurrentRow.Cells[1].Value.ToString();
                        // No '|' occurs in text built by BetNumber, so part 0 is the full text.
                        arrayList.Add(stIterator.Split('|'));

                        // Clears checks before applying the row.
                        ClearCheckBoxValue();
                        stUIiterator = "chkSizeType";

                        // Skips empty bet text.
                        if (String.IsNullOrEmpty(arrayList[0][0]) == false)
                        {
                            // Splits into captions.
                            String[] NoteVoteItem = arrayList[0][0].Split('&');
                            for (int j = 0; j < NoteVoteItem.Length; j++)
                            {
                                int nIndex = 0;
                                // 大, 小, 单, 双 map to 0, 1, 2, 3; "大&单" checks boxes 0 and 2.
                                switch (NoteVoteItem[j])
                                {
                                    case "大": { nIndex = 0; } break;
                                    case "小": { nIndex = 1; } break;
                                    case "单": { nIndex = 2; } break;
                                    case "双": { nIndex = 3; } break;
                                    default: { nIndex = 0; } break;
                                }
                                // Looks up the box by its composed name.
                                oVariety = m_oMainFormObject.Controls.Find(stUIiterator + nIndex, true).FirstOrDefault() as CheckBox;  //依照點到的Item取得點到的號碼
                                oVariety.Checked = true;
                            }
                        }
                    }
                    else
                    {
                        //在下注的玩法中選擇你要的號碼所佔據的Object
                        ClearCheckBoxValue();
                    }
                }
            }

            /// <summary>
            /// 執行下注方法
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public void Execute(object sender, EventArgs e)
            {
                // Button whose Text selects add or edit.
                Button btnVariety = sender as Button;

                List<String[]> lstValue;
                String p_stBetnumber = "";
                int p_iNoteCount = 0;
                // The bet list grid.
                DataGridView dgvBetHistoryList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                //取得所選擇的號碼
                lstValue = SaveCheckedState();
                //在選擇號碼至少要大於0碼或是選擇時不超過30碼
                if (lstValue[0].Length != 0)
                {
                    //若按下修改，但是明細內並沒有數值時，跳出提示
                    if (dgvBetHistoryList.RowCount < 1 && btnVariety.Text == "修改")
                    {
                        // Edit pressed with nothing to edit.
                        m_oMainFormObject.Alert("请先添加一组号码。");
                    }
                    else
                    {
                        //整理號碼為投注明細
                        p_stBetnumber = BetNumber(lstValue);
                        // Count is the number of captions.
                        p_iNoteCount = CountNoteAmount(lstValue);
                        //依照添加或要編輯行為建立/取代投注紀錄
                        switch (btnVariety.Text)
                        {
                            case "添加":
                                // Adds only while fewer than 30 rows exist.
                                if (dgvBetHistoryList.RowCount < 30)
                                {
                                    AddBetNumber(p_stBetnumber, p_iNoteCount); break;
                                }
                                else
                                {
                                    m_oMainFormObject.Alert("投注号码不能超过30笔。"); break;
                                }
                            case "修改":
                                {
                                    // Edits the current row.
                                    EditBetNumber(p_stBetnumber, p_iNoteCount); break;
                                }
                        }
                    }
                }
                else
                {
                    // Nothing selected.
                    m_oMainFormObject.Alert("请至少选择一个号码。");
                }
            }
            /// <summary>
            /// 投注明細(數字)
            /// </summary>
            /// <param name="p_stBetnumber"></param>
            private void AddBetNumber(String p_stBetnumber, int p_iNoteCount)
            {
                //1. 舊投注紀錄是否有數值，＋1則記錄，並清除欄位(or 信號輸入)
                DataGridView dgvBetHistoryList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                // The new row gets number RowCount + 1.
                dgvBetHistoryList.Rows.Add(dgvBetHistoryList.RowCount + 1, p_stBetnumber, p_iNoteCount);
                dgvBetHistoryList.Rows[dgvBetHistoryList.RowCount - 1].Selected = true;
                // The added row becomes current for later edits.
                dgvBetHistoryList.CurrentCell = dgvBetHistoryList.Rows[dgvBetHistoryList.RowCount - 1].Cells[1];
                // Clears the checks.
                ClearCheckBoxValue();
            }
            //----------------------編輯已存在投注紀錄
            /// <summary>
            /// 編輯已存在投注紀錄(數字)
            /// </summary>
            /// <param name="p_stBetnumber"></param>
            private void EditBetNumber(String p_stBetnumber, int p_iNoteCount)
            {
                //2. 舊投注確認後
                DataGridView dgvBetHistoryList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                // Guard for an empty grid.
                if (dgvBetHistoryList.RowCount > 0)
                {
                    // New bet text in column 1.
                    dgvBetHistoryList.Rows[dgvBetHistoryList.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    // New count in column 2.
                    dgvBetHistoryList.Rows[dgvBetHistoryList.CurrentRow.Index].Cells[2].Value = p_iNoteCount;
                    // Clears the checks.
                    ClearCheckBoxValue();
                }
            }
            //----------------------應用
            /// <summary>
            /// 取得開出值
            /// 將號碼整理成好讓後端分析的格式
            /// 這邊會把已經選好的號碼放入清單
            /// 這些清單會利用「&」號做陣列分割
            /// 其分割將會符合投注明細的格式
            /// 
            /// 好處：可以統一投注明細中的格式，並且順利分析輸出
            /// </summary>
            /// <returns></returns>
            private List<String[]> SaveCheckedState()
            {
                //先建立一個大間的陣列清單，因為這個用來存放所點選的號碼
                List<String[]> arrlstCodeInformation = new List<String[]>();
                //建立一個存放陣列元素的清單
                List<String> lstValue = new List<String>();

                //依照參數4來定義迴圈次數
                String stUIiterator = "";

                //讀取玩法ChkBox來選擇檢查項目
                stUIiterator = "chkSizeType";

                //開始迴圈...不另外做函式是因為此做法要省略判斷式多次
                //依照迴圈，分別取得選擇狀態名為chkSizeType0~3的CheckBox是否有選擇
                //新增一個object代表CheckBox

                CheckBox oVariety;
                // Scans the four boxes in order.
                for (int i = 0; i < 4; i++)
                {
                    oVariety = m_oMainFormObject.Controls.Find(stUIiterator + i, true).FirstOrDefault() as CheckBox;
                    if (oVariety.Checked == true)
                    {
                        // Caption text becomes the bet token.
                        lstValue.Add(oVariety.Text.ToString());
                    }
                }
                // Single-element list.
                arrlstCodeInformation.Add(lstValue.ToArray());
                //清除清單值
                lstValue.Clear();

                // Returned to Execute.
                return arrlstCodeInformation;
            }
            /// <summary>
            /// Joins captions with '&amp;'.
            /// </summary>
            private String BetNumber(List<String[]> p_nLnAstSelectedNumber)
            {
                String p_stBetnumber = "";

                for (int i = 0; i < p_nLnAstSelectedNumber[0].Length; i++)
                {
                    p_stBetnumber += p_nLnAstSelectedNumber[0][i];

                    // No trailing separator.
                    if (i < p_nLnAstSelectedNumber[0].Length - 1)
                    {
                        p_stBetnumber += "&";
                    }
                }
                // Returns the joined text.
                return p_stBetnumber;
            }

            /// <summary>
            /// Resets AllSelect and the four boxes.
            /// </summary>
            private void ClearCheckBoxValue()
            {
                CheckBox oVariety = m_oMainFormObject.Controls.Find("chkSizeTypeAllSelect", true).FirstOrDefault() as CheckBox;
                oVariety.Checked = false;
                // Boxes 0 to 3.
                for (int i = 0; i < 4; i++)
                {
                    oVariety = m_oMainFormObject.Controls.Find("chkSizeType" + i, true).FirstOrDefault() as CheckBox;
                    oVariety.Checked = false;
                }
            }

            /// <summary>
            /// Number of selected captions.
            /// </summary>
            private int CountNoteAmount(List<String[]> p_nLnAstBetNumber)
            {

                int p_iNoteCount = 0;

                // Length of the single array.
                p_iNoteCount += p_nLnAstBetNumber[0].Length;

                return p_iNoteCount;
            }

        }


        /// <summary>
        /// Strategy for the wave play. It reads the nine chkWave boxes and maps wave captions back
        /// to them by a nine-entry table.
        /// </summary>
        public class LHCCodeTransformSpecialCodeWavePlay : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// The form of the wave boxes and grid.
            /// </summary>
            MainForm m_oMainFormObject;

            /// <summary>
            /// Keeps only the form.
            /// </summary>
            public LHCCodeTransformSpecialCodeWavePlay(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
            }
            /// <summary>
            /// 取得投注歷史紀錄方法
            /// 在切換下注明細或是取得明細內容時執行
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                // The clicked grid.
                DataGridView dgvBetHistoryList = sender as DataGridView;

                //若存在清單，並且目前所點擊的內容必須大於0進入投注內容
                if (e.RowIndex.Equals(-1) == false)
                {
                    // Runs only when rows exist.
                    if (dgvBetHistoryList.RowCount > 0)  //表格長度 > 0 兩種情況
                    {
                        //在下注的玩法中選擇你要的投注號碼所佔據的Object---
                        CheckBox oVariety;
                        String stIterator = "";
                        String stUIiterator = "";
                        List<String[]> arrayList = new List<String[]>();
                        //依照清單中所點擊到的項目Index顯示號碼，並且下注
                        stIterator = dgvBetHistoryList.CurrentRow.Cells[1].Value.ToString();
                        // The whole cell text for rows written by this class.
                        arrayList.Add(stIterator.Split('|'));

                        // Clears previous checks.
                        ClearCheckBoxValue();
                        stUIiterator = "chkWave";

                        // Empty text leaves all boxes clear.
                        if (String.IsNullOrEmpty(arrayList[0][0]) == false)
                        {
                            // Splits the row into wave captions.
                            String[] NoteVoteItem = arrayList[0][0].Split('&');
                            for (int j = 0; j < NoteVoteItem.Length; j++)
                            {
                                int nIndex = 0;
                                // Three colours first (0 to 2), then colour-and-size pairs (3 to
                                // 8). "蓝波&绿小" checks chkWave1 and chkWave8, provided box i carries
                                // the caption at position i of this table.
                                switch (NoteVoteItem[j])
                                {
                                    case "红波": { nIndex = 0; } break;
                                    case "蓝波": { nIndex = 1; } break;
                                    case "绿波": { nIndex = 2; } break;
                                    case "红大": { nIndex = 3; } break;
                                    case "红小": { nIndex = 4; } break;
                                    case "蓝大": { nIndex = 5; } break;
                                    case "蓝小": { nIndex = 6; } break;
                                    case "绿大": { nIndex = 7; } break;
                                    case "绿小": { nIndex = 8; } break;
                                    default: { nIndex = 0; } break;
                                }
                                // Composes "chkWave" plus the index.
                                oVariety = m_oMainFormObject.Controls.Find(stUIiterator + nIndex, true).FirstOrDefault() as CheckBox;  //依照點到的Item取得點到的號碼
                                oVariety.Checked = true;
                            }
                        }
                    }
                    else
                    {
                        //在下注的玩法中選擇你要的號碼所佔據的Object
                        ClearCheckBoxValue();
                    }
                }
            }

            /// <summary>
            /// 執行下注方法
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public void Execute(object sender, EventArgs e)
            {
                // Add or edit button.
                Button btnVariety = sender as Button;

                List<String[]> lstValue;
                String p_stBetnumber = "";
                int p_iNoteCount = 0;
                // The bet list grid.
                DataGridView dgvBetHistoryList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                //取得所選擇的號碼
                lstValue = SaveCheckedState();
                //在選擇號碼至少要大於0碼或是選擇時不超過30碼
                if (lstValue[0].Length != 0)
                {
                    //若按下修改，但是明細內並沒有數值時，跳出提示
                    if (dgvBetHistoryList.RowCount < 1 && btnVariety.Text == "修改")
                    {
                        // Edit without rows.
                        m_oMainFormObject.Alert("请先添加一组号码。");
                    }
                    else
                    {
                        //整理號碼為投注明細
                        p_stBetnumber = BetNumber(lstValue);
                        // One unit per checked wave box.
                        p_iNoteCount = CountNoteAmount(lstValue);
                        //依照添加或要編輯行為建立/取代投注紀錄
                        switch (btnVariety.Text)
                        {
                            case "添加":
                                // Enforces the 30-row limit on adds.
                                if (dgvBetHistoryList.RowCount < 30)
                                {
                                    AddBetNumber(p_stBetnumber, p_iNoteCount); break;
                                }
                                else
                                {
                                    m_oMainFormObject.Alert("投注号码不能超过30笔。"); break;
                                }
                            case "修改":
                                {
                                    // Overwrites the current row.
                                    EditBetNumber(p_stBetnumber, p_iNoteCount); break;
                                }
                        }
                    }
                }
                else
                {
                    // No wave box checked.
                    m_oMainFormObject.Alert("请至少选择一个号码。");
                }
            }
            /// <summary>
            /// 投注明細(數字)
            /// </summary>
            /// <param name="p_stBetnumber"></param>
            private void AddBetNumber(String p_stBetnumber, int p_iNoteCount)
            {
                //1. 舊投注紀錄是否有數值，＋1則記錄，並清除欄位(or 信號輸入)
                DataGridView dgvBetHistoryList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                // Appends a numbered row.
                dgvBetHistoryList.Rows.Add(dgvBetHistoryList.RowCount + 1, p_stBetnumber, p_iNoteCount);
                dgvBetHistoryList.Rows[dgvBetHistoryList.RowCount - 1].Selected = true;
                // Makes the new row current.
                dgvBetHistoryList.CurrentCell = dgvBetHistoryList.Rows[dgvBetHistoryList.RowCount - 1].Cells[1];
                // Clears the checks.
                ClearCheckBoxValue();
            }
            //----------------------編輯已存在投注紀錄
            /// <summary>
            /// 編輯已存在投注紀錄(數字)
            /// </summary>
            /// <param name="p_stBetnumber"></param>
            private void EditBetNumber(String p_stBetnumber, int p_iNoteCount)
            {
                //2. 舊投注確認後
                DataGridView dgvBetHistoryList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                // Requires an existing row.
                if (dgvBetHistoryList.RowCount > 0)
                {
                    // Writes the bet text.
                    dgvBetHistoryList.Rows[dgvBetHistoryList.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    // Writes the count.
                    dgvBetHistoryList.Rows[dgvBetHistoryList.CurrentRow.Index].Cells[2].Value = p_iNoteCount;
                    // Clears the checks.
                    ClearCheckBoxValue();
                }
            }
            //----------------------應用
            /// <summary>
            /// 取得開出值
            /// 將號碼整理成好讓後端分析的格式
            /// 這邊會把已經選好的號碼放入清單
            /// 這些清單會利用「&」號做陣列分割
            /// 其分割將會符合投注明細的格式
            /// 
            /// 好處：可以統一投注明細中的格式，並且順利分析輸出
            /// </summary>
            /// <returns></returns>
            private List<String[]> SaveCheckedState()
            {
                //先建立一個大間的陣列清單，因為這個用來存放所點選的號碼
                List<String[]> arrlstCodeInformation = new List<String[]>();
                //建立一個存放陣列元素的清單
                List<String> lstValue = new List<String>();

                //依照參數9來定義迴圈次數
                String stUIiterator = "";

                //讀取玩法ChkBox來選擇檢查項目
                stUIiterator = "chkWave";

                //開始迴圈...不另外做函式是因為此做法要省略判斷式多次
                //依照迴圈，分別取得選擇狀態名為chkWave0~8的CheckBox是否有選擇
                //新增一個object代表CheckBox

                CheckBox oVariety;
                // Scans chkWave0 to 8.
                for (int i = 0; i < 9; i++)
                {
                    oVariety = m_oMainFormObject.Controls.Find(stUIiterator + i, true).FirstOrDefault() as CheckBox;
                    if (oVariety.Checked == true)
                    {
                        // Keeps the caption as the token.
                        lstValue.Add(oVariety.Text.ToString());
                    }
                }
                // Packs the selection into a one-element list.
                arrlstCodeInformation.Add(lstValue.ToArray());
                //清除清單值
                lstValue.Clear();

                // Returned to Execute.
                return arrlstCodeInformation;
            }
            /// <summary>
            /// '&amp;' join: 红波 and 红大 give "红波&amp;红大".
            /// </summary>
            private String BetNumber(List<String[]> p_nLnAstSelectedNumber)
            {
                String p_stBetnumber = "";

                for (int i = 0; i < p_nLnAstSelectedNumber[0].Length; i++)
                {
                    p_stBetnumber += p_nLnAstSelectedNumber[0][i];

                    // Separator between items only.
                    if (i < p_nLnAstSelectedNumber[0].Length - 1)
                    {
                        p_stBetnumber += "&";
                    }
                }
                // Returns the joined text.
                return p_stBetnumber;
            }

            /// <summary>
            /// Unchecks the wave AllSelect and all nine boxes.
            /// </summary>
            private void ClearCheckBoxValue()
            {
                CheckBox oVariety = m_oMainFormObject.Controls.Find("chkWaveAllSelect", true).FirstOrDefault() as CheckBox;
                oVariety.Checked = false;
                // Boxes 0 to 8.
                for (int i = 0; i < 9; i++)
                {
                    oVariety = m_oMainFormObject.Controls.Find("chkWave" + i, true).FirstOrDefault() as CheckBox;
                    oVariety.Checked = false;
                }
            }

            /// <summary>
            /// Count of checked wave boxes.
            /// </summary>
            private int CountNoteAmount(List<String[]> p_nLnAstBetNumber)
            {

                int p_iNoteCount = 0;

                // Length of element 0.
                p_iNoteCount += p_nLnAstBetNumber[0].Length;

                return p_iNoteCount;
            }

        }

        /// <summary>
        /// Strategy for the zodiac play. It reads chkZodiac0 to 11 and maps the twelve zodiac
        /// captions back to box indexes.
        /// </summary>
        public class LHCCodeTransformSpecialCodeZodiacPlay : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// The form of the zodiac boxes and grid.
            /// </summary>
            MainForm m_oMainFormObject;

            /// <summary>
            /// Stores the form only.
            /// </summary>
            public LHCCodeTransformSpecialCodeZodiacPlay(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
            }
            /// <summary>
            /// 取得投注歷史紀錄方法
            /// 在切換下注明細或是取得明細內容時執行
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                // The clicked grid.
                DataGridView dgvBetHistoryList = sender as DataGridView;

                //若存在清單，並且目前所點擊的內容必須大於0進入投注內容
                if (e.RowIndex.Equals(-1) == false)
                {
                    // Only acts when rows exist.
                    if (dgvBetHistoryList.RowCount > 0)  //表格長度 > 0 兩種情況
                    {
                        //在下注的玩法中選擇你要的投注號碼所佔據的Object---
                        CheckBox oVariety;
                        String stIterator = "";
                        String stUIiterator = "";
                        List<String[]> arrayList = new List<String[]>();
                        //依照清單中所點擊到的項目Index顯示號碼，並且下注
                        stIterator = dgvBetHistoryList.CurrentRow.Cells[1].Value.ToString();
                        // Part 0 is the entire text for rows built here.
                        arrayList.Add(stIterator.Split('|'));

                        // Clears existing checks.
                        ClearCheckBoxValue();
                        stUIiterator = "chkZodiac";

                        // Nothing to check for empty text.
                        if (String.IsNullOrEmpty(arrayList[0][0]) == false)
                        {
                            // One token per selected zodiac.
                            String[] NoteVoteItem = arrayList[0][0].Split('&');
                            for (int j = 0; j < NoteVoteItem.Length; j++)
                            {
                                int nIndex = 0;
                                // Indexes follow the cycle order from 鼠 at 0 to 猪 at 11. "虎&猪"
                                // checks chkZodiac2 and chkZodiac11, provided the boxes carry
                                // these captions in that order.
                                switch (NoteVoteItem[j])
                                {
                                    case "鼠": { nIndex = 0; } break;
                                    case "牛": { nIndex = 1; } break;
                                    case "虎": { nIndex = 2; } break;
                                    case "兔": { nIndex = 3; } break;
                                    case "龙": { nIndex = 4; } break;
                                    case "蛇": { nIndex = 5; } break;
                                    case "马": { nIndex = 6; } break;
                                    case "羊": { nIndex = 7; } break;
                                    case "猴": { nIndex = 8; } break;
                                    case "鸡": { nIndex = 9; } break;
                                    case "狗": { nIndex = 10; } break;
                                    case "猪": { nIndex = 11; } break;
                                }
                                // Builds "chkZodiac" plus the index.
                                oVariety = m_oMainFormObject.Controls.Find(stUIiterator + nIndex, true).FirstOrDefault() as CheckBox;  //依照點到的Item取得點到的號碼
                                oVariety.Checked = true;
                            }
                        }
                    }
                    else
                    {
                        //在下注的玩法中選擇你要的號碼所佔據的Object
                        ClearCheckBoxValue();
                    }
                }
            }

            /// <summary>
            /// 執行下注方法
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public void Execute(object sender, EventArgs e)
            {
                // Add or edit button.
                Button btnVariety = sender as Button;

                List<String[]> lstValue;
                String p_stBetnumber = "";
                int p_iNoteCount = 0;
                // Bet list grid.
                DataGridView dgvBetHistoryList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                //取得所選擇的號碼
                lstValue = SaveCheckedState();
                //在選擇號碼至少要大於0碼或是選擇時不超過30碼
                if (lstValue[0].Length != 0)
                {
                    //若按下修改，但是明細內並沒有數值時，跳出提示
                    if (dgvBetHistoryList.RowCount < 1 && btnVariety.Text == "修改")
                    {
                        // Edit without rows.
                        m_oMainFormObject.Alert("请先添加一组号码。");
                    }
                    else
                    {
                        //整理號碼為投注明細
                        p_stBetnumber = BetNumber(lstValue);
                        // Count equals the number of zodiacs checked.
                        p_iNoteCount = CountNoteAmount(lstValue);
                        //依照添加或要編輯行為建立/取代投注紀錄
                        switch (btnVariety.Text)
                        {
                            case "添加":
                                // Adds only while fewer than 30 rows exist.
                                if (dgvBetHistoryList.RowCount < 30)
                                {
                                    AddBetNumber(p_stBetnumber, p_iNoteCount); break;
                                }
                                else
                                {
                                    m_oMainFormObject.Alert("投注号码不能超过30笔。"); break;
                                }
                            case "修改":
                                {
                                    // Overwrites the current row.
                                    EditBetNumber(p_stBetnumber, p_iNoteCount); break;
                                }
                        }
                    }
                }
                else
                {
                    // No zodiac checked.
                    m_oMainFormObject.Alert("请至少选择一个号码。");
                }
            }
            /// <summary>
            /// 投注明細(數字)
            /// </summary>
            /// <param name="p_stBetnumber"></param>
            private void AddBetNumber(String p_stBetnumber, int p_iNoteCount)
            {
                //1. 舊投注紀錄是否有數值，＋1則記錄，並清除欄位(or 信號輸入)
                DataGridView dgvBetHistoryList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                // New row numbered RowCount + 1.
                dgvBetHistoryList.Rows.Add(dgvBetHistoryList.RowCount + 1, p_stBetnumber, p_iNoteCount);
                dgvBetHistoryList.Rows[dgvBetHistoryList.RowCount - 1].Selected = true;
                // Makes the new row current.
                dgvBetHistoryList.CurrentCell = dgvBetHistoryList.Rows[dgvBetHistoryList.RowCount - 1].Cells[1];
                // Clears the checks.
                ClearCheckBoxValue();
            }
            //----------------------編輯已存在投注紀錄
            /// <summary>
            /// 編輯已存在投注紀錄(數字)
            /// </summary>
            /// <param name="p_stBetnumber"></param>
            private void EditBetNumber(String p_stBetnumber, int p_iNoteCount)
            {
                //2. 舊投注確認後
                DataGridView dgvBetHistoryList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                // Requires an existing row.
                if (dgvBetHistoryList.RowCount > 0)
                {
                    // New bet text.
                    dgvBetHistoryList.Rows[dgvBetHistoryList.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    // New count.
                    dgvBetHistoryList.Rows[dgvBetHistoryList.CurrentRow.Index].Cells[2].Value = p_iNoteCount;
                    // Clears the checks.
                    ClearCheckBoxValue();
                }
            }
            //----------------------應用
            /// <summary>
            /// 取得開出值
            /// 將號碼整理成好讓後端分析的格式
            /// 這邊會把已經選好的號碼放入清單
            /// 這些清單會利用「&」號做陣列分割
            /// 其分割將會符合投注明細的格式
            /// 
            /// 好處：可以統一投注明細中的格式，並且順利分析輸出
            /// </summary>
            /// <returns></returns>
            private List<String[]> SaveCheckedState()
            {
                //先建立一個大間的陣列清單，因為這個用來存放所點選的號碼
                List<String[]> arrlstCodeInformation = new List<String[]>();
                //建立一個存放陣列元素的清單
                List<String> lstValue = new List<String>();

                //依照參數12來定義迴圈次數
                String stUIiterator = "";

                //讀取玩法ChkBox來選擇檢查項目
                stUIiterator = "chkZodiac";

                //開始迴圈...不另外做函式是因為此做法要省略判斷式多次
                //依照迴圈，分別取得選擇狀態名為chkZodiac0~11的CheckBox是否有選擇
                //新增一個object代表CheckBox

                CheckBox oVariety;
                // Scans all twelve boxes.
                for (int i = 0; i < 12; i++)
                {
                    oVariety = m_oMainFormObject.Controls.Find(stUIiterator + i, true).FirstOrDefault() as CheckBox;
                    if (oVariety.Checked == true)
                    {
                        // Caption stored as the token.
                        lstValue.Add(oVariety.Text.ToString());
                    }
                }
                // One-element list.
                arrlstCodeInformation.Add(lstValue.ToArray());
                //清除清單值
                lstValue.Clear();

                // Returned to Execute.
                return arrlstCodeInformation;
            }
            /// <summary>
            /// '&amp;' join of the captions.
            /// </summary>
            private String BetNumber(List<String[]> p_nLnAstSelectedNumber)
            {
                String p_stBetnumber = "";

                for (int i = 0; i < p_nLnAstSelectedNumber[0].Length; i++)
                {
                    p_stBetnumber += p_nLnAstSelectedNumber[0][i];

                    // Separator only between items.
                    if (i < p_nLnAstSelectedNumber[0].Length - 1)
                    {
                        p_stBetnumber += "&";
                    }
                }
                // Returns the joined text.
                return p_stBetnumber;
            }

            /// <summary>
            /// Unchecks the zodiac AllSelect and all twelve boxes.
            /// </summary>
            private void ClearCheckBoxValue()
            {
                CheckBox oVariety = m_oMainFormObject.Controls.Find("chkZodiacAllSelect", true).FirstOrDefault() as CheckBox;
                oVariety.Checked = false;
                // Boxes 0 to 11.
                for (int i = 0; i < 12; i++)
                {
                    oVariety = m_oMainFormObject.Controls.Find("chkZodiac" + i, true).FirstOrDefault() as CheckBox;
                    oVariety.Checked = false;
                }
            }

            /// <summary>
            /// Number of checked zodiacs.
            /// </summary>
            private int CountNoteAmount(List<String[]> p_nLnAstBetNumber)
            {

                int p_iNoteCount = 0;

                // Length of element 0.
                p_iNoteCount += p_nLnAstBetNumber[0].Length;

                return p_iNoteCount;
            }

        }

        /// <summary>
        /// Strategy for the direct-selection play over the 49 number boxes. Unlike the
        /// caption-table strategies, it parses each token as an integer and subtracts one to get
        /// the box index.
        /// </summary>
        public class LHCCodeTransformSpecialCodeDirectSelectionPlay : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// The form of the number boxes and grid.
            /// </summary>
            MainForm m_oMainFormObject;

            /// <summary>
            /// Stores the form only.
            /// </summary>
            public LHCCodeTransformSpecialCodeDirectSelectionPlay(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
            }

            /// <summary>
            /// 取得投注歷史紀錄方法
            /// 在切換下注明細或是取得明細內容時執行
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                // The grid that raised the event.
                DataGridView dgvBetHistoryList = sender as DataGridView;

                //若存在清單，並且目前所點擊的內容必須大於0進入投注內容
                if (e.RowIndex.Equals(-1) == false)
                {
                    // Acts only when rows exist.
                    if (dgvBetHistoryList.RowCount > 0)  //表格長度 > 0 兩種情況
                    {
                        //在下注的玩法中選擇你要的投注號碼所佔據的Object---
                        CheckBox oVariety;
                        String stIterator = "";
                        String stUIiterator = "";
                        List<String[]> arrayList = new List<String[]>();
                        //依照清單中所點擊到的項目Index顯示號碼，並且下注
                        stIterator = dgvBetHistoryList.CurrentRow.Cells[1].Value.ToString();
                        // The full cell text for rows built by BetNumber.
                        arrayList.Add(stIterator.Split('|'));

                        // Clears all 49 boxes first.
                        ClearCheckBoxValue();
                        stUIiterator = "chkNumber";

                        // Empty text checks nothing.
                        if (String.IsNullOrEmpty(arrayList[0][0]) == false)
                        {
                            // One token per chosen number.
                            String[] NoteVoteItem = arrayList[0][0].Split('&');
                            for (int j = 0; j < NoteVoteItem.Length; j++)
                            {
                                int iNumber = 0;
                                // The token is read as a 1-based number.
                                int.TryParse(NoteVoteItem[j], out iNumber);
                                // Subtracting one turns number 12 into chkNumber11. This
                                // round-trips only if box i shows the text i + 1, since
                                // SaveCheckedState stores the box Text.
                                oVariety = m_oMainFormObject.Controls.Find(stUIiterator + (iNumber - 1).ToString(), true).FirstOrDefault() as CheckBox;  //依照點到的Item取得點到的號碼
                                oVariety.Checked = true;
                            }
                        }
                    }
                    else
                    {
                        //在下注的玩法中選擇你要的號碼所佔據的Object
                        ClearCheckBoxValue();
                    }
                }
            }

            /// <summary>
            /// 執行下注方法
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public void Execute(object sender, EventArgs e)
            {
                // Add or edit button.
                Button btnVariety = sender as Button;

                List<String[]> lstValue;
                String p_stBetnumber = "";
                int p_iNoteCount = 0;
                // Bet list grid.
                DataGridView dgvBetHistoryList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                //取得所選擇的號碼
                lstValue = SaveCheckedState();
                //在選擇號碼至少要大於0碼或是選擇時不超過30碼
                if (lstValue[0].Length != 0)
                {
                    //若按下修改，但是明細內並沒有數值時，跳出提示
                    if (dgvBetHistoryList.RowCount < 1 && btnVariety.Text == "修改")
                    {
                        // Edit without rows.
                        m_oMainFormObject.Alert("请先添加一组号码。");
                    }
                    else
                    {
                        //整理號碼為投注明細
                        p_stBetnumber = BetNumber(lstValue);
                        // One unit per selected number; five numbers give 5.
                        p_iNoteCount = CountNoteAmount(lstValue);
                        //依照添加或要編輯行為建立/取代投注紀錄
                        switch (btnVariety.Text)
                        {
                            case "添加":
                                // The 30-row limit applies to rows, not to how many numbers one
                                // row holds.
                                if (dgvBetHistoryList.RowCount < 30)
                                {
                                    AddBetNumber(p_stBetnumber, p_iNoteCount); break;
                                }
                                else
                                {
                                    m_oMainFormObject.Alert("投注号码不能超过30笔。"); break;
                                }
                            case "修改":
                                {
                                    // Rewrites the current row.
                                    EditBetNumber(p_stBetnumber, p_iNoteCount); break;
                                }
                        }
                    }
                }
                else
                {
                    // No number selected.
                    m_oMainFormObject.Alert("请至少选择一个号码。");
                }
            }
            /// <summary>
            /// 投注明細(數字)
            /// </summary>
            /// <param name="p_stBetnumber"></param>
            private void AddBetNumber(String p_stBetnumber, int p_iNoteCount)
            {
                //1. 舊投注紀錄是否有數值，＋1則記錄，並清除欄位(or 信號輸入)
                DataGridView dgvBetHistoryList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                // Numbered row with text and count.
                dgvBetHistoryList.Rows.Add(dgvBetHistoryList.RowCount + 1, p_stBetnumber, p_iNoteCount);
                dgvBetHistoryList.Rows[dgvBetHistoryList.RowCount - 1].Selected = true;
                // The new row becomes current.
                dgvBetHistoryList.CurrentCell = dgvBetHistoryList.Rows[dgvBetHistoryList.RowCount - 1].Cells[1];
                // Clears the checks.
                ClearCheckBoxValue();
            }
            //----------------------編輯已存在投注紀錄
            /// <summary>
            /// 編輯已存在投注紀錄(數字)
            /// </summary>
            /// <param name="p_stBetnumber"></param>
            private void EditBetNumber(String p_stBetnumber, int p_iNoteCount)
            {
                //2. 舊投注確認後
                DataGridView dgvBetHistoryList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                // Requires a row to edit.
                if (dgvBetHistoryList.RowCount > 0)
                {
                    // Replaces the number list.
                    dgvBetHistoryList.Rows[dgvBetHistoryList.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    // Replaces the count.
                    dgvBetHistoryList.Rows[dgvBetHistoryList.CurrentRow.Index].Cells[2].Value = p_iNoteCount;
                    // Clears the checks.
                    ClearCheckBoxValue();
                }
            }
            //----------------------應用
            /// <summary>
            /// 取得開出值
            /// 將號碼整理成好讓後端分析的格式
            /// 這邊會把已經選好的號碼放入清單
            /// 這些清單會利用「&」號做陣列分割
            /// 其分割將會符合投注明細的格式
            /// 
            /// 好處：可以統一投注明細中的格式，並且順利分析輸出
            /// </summary>
            /// <returns></returns>
            private List<String[]> SaveCheckedState()
            {
                //先建立一個大間的陣列清單，因為這個用來存放所點選的號碼
                List<String[]> arrlstCodeInformation = new List<String[]>();
                //建立一個存放陣列元素的清單
                List<String> lstValue = new List<String>();

                //依照參數49來定義迴圈次數
                String stUIiterator = "";

                //讀取玩法ChkBox來選擇檢查項目
                stUIiterator = "chkNumber";

                //開始迴圈...不另外做函式是因為此做法要省略判斷式多次
                //下面迴圈舉例(總計是49個號碼)
                //依照迴圈，分別取得選擇狀態名為chkNumber0~48的CheckBox是否有選擇
                //新增一個object代表CheckBox

                CheckBox oVariety;
                // Scans chkNumber0 to 48 in order, so the numbers come out ascending if the
                // captions rise with the index.
                for (int i = 0; i < 49; i++)
                {
                    oVariety = m_oMainFormObject.Controls.Find(stUIiterator + i, true).FirstOrDefault() as CheckBox;
                    if (oVariety.Checked == true)
                    {
                        // Stores the caption, which CellClick parses back.
                        lstValue.Add(oVariety.Text.ToString());
                    }
                }
                // One-element list.
                arrlstCodeInformation.Add(lstValue.ToArray());
                //清除清單值
                lstValue.Clear();

                // Returned to Execute.
                return arrlstCodeInformation;
            }
            /// <summary>
            /// Joins numbers with '&amp;': captions 3, 18 and 40 give "3&amp;18&amp;40".
            /// </summary>
            private String BetNumber(List<String[]> p_nLnAstSelectedNumber)
            {
                String p_stBetnumber = "";

                for (int i = 0; i < p_nLnAstSelectedNumber[0].Length; i++)
                {
                    p_stBetnumber += p_nLnAstSelectedNumber[0][i];

                    // No '&' after the last number.
                    if (i < p_nLnAstSelectedNumber[0].Length - 1)
                    {
                        p_stBetnumber += "&";
                    }
                }
                // Returns the joined text.
                return p_stBetnumber;
            }

            /// <summary>
            /// Unchecks AllSelect and all 49 number boxes.
            /// </summary>
            private void ClearCheckBoxValue()
            {
                CheckBox oVariety = m_oMainFormObject.Controls.Find("chkNumberAllSelect", true).FirstOrDefault() as CheckBox;
                oVariety.Checked = false;
                // Boxes 0 to 48.
                for (int i = 0; i < 49; i++)
                {
                    oVariety = m_oMainFormObject.Controls.Find("chkNumber" + i, true).FirstOrDefault() as CheckBox;
                    oVariety.Checked = false;
                }
            }

            /// <summary>
            /// Count equals the amount of numbers selected.
            /// </summary>
            private int CountNoteAmount(List<String[]> p_nLnAstBetNumber)
            {

                int p_iNoteCount = 0;

                // Length of element 0.
                p_iNoteCount += p_nLnAstBetNumber[0].Length;

                return p_iNoteCount;
            }

        }

        /// <summary>
        /// Strategy for the number-code play. Like the direct-selection strategy, it maps 1-based
        /// number tokens to the 0-based chkNumber boxes.
        /// </summary>
        public class LHCCodeTransformNumberCodePlay : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// The form this strategy reads and writes.
            /// </summary>
            MainForm m_oMainFormObject;

            /// <summary>
            /// Keeps only the form reference.
            /// </summary>
            public LHCCodeTransformNumberCodePlay(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
            }
            /// <summary>
            /// 取得投注歷史紀錄方法
            /// 在切換下注明細或是取得明細內容時執行
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                // The grid whose current row is reloaded.
                DataGridView dgvBetHistoryList = sender as DataGridView;

                //若存在清單，並且目前所點擊的內容必須大於0進入投注內容
                if (e.RowIndex.Equals(-1) == false)
                {
                    // Only when rows exist.
                    if (dgvBetHistoryList.RowCount > 0)  //表格長度 > 0 兩種情況
                    {
                        //在下注的玩法中選擇你要的投注號碼所佔據的Object---
                        CheckBox oVariety;
                        String stIterator = "";
                        String stUIiterator = "";
                        List<String[]> arrayList = new List<String[]>();
                        //依照清單中所點擊到的項目Index顯示號碼，並且下注
                        stIterator = dgvBetHistoryList.CurrentRow.Cells[1].Value.ToString();
                        // Part 0 covers the whole cell text here.
                        arrayList.Add(stIterator.Split('|'));

                        // Clears the 49 boxes first.
                        ClearCheckBoxValue();
                        stUIiterator = "chkNumber";

                        // Skips empty text.
                        if (String.IsNullOrEmpty(arrayList[0][0]) == false)
                        {
                            // Splits the row into number tokens.
                            String[] NoteVoteItem = arrayList[0][0].Split('&');
                            for (int j = 0; j < NoteVoteItem.Length; j++)
                            {
                                int iNumber = 0;
                                // Parses the token as a 1-based number.
                                int.TryParse(NoteVoteItem[j], out iNumber);
                                // Number n selects chkNumber(n - 1); the token "1" checks
                                // chkNumber0.
                                oVariety = m_oMainFormObject.Controls.Find(stUIiterator + (iNumber - 1).ToString(), true).FirstOrDefault() as CheckBox;  //依照點到的Item取得點到的號碼
                                oVariety.Checked = true;
                            }
                        }
                    }
                    else
                    {
                        //在下注的玩法中選擇你要的號碼所佔據的Object
                        ClearCheckBoxValue();
                    }
                }
            }

            /// <summary>
            /// 執行下注方法
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public void Execute(object sender, EventArgs e)
            {
                // Add or edit button.
                Button btnVariety = sender as Button;

                List<String[]> lstValue;
                String p_stBetnumber = "";
                int p_iNoteCount = 0;
                // Bet list grid.
                DataGridView dgvBetHistoryList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                //取得所選擇的號碼
                lstValue = SaveCheckedState();
                //在選擇號碼至少要大於0碼或是選擇時不超過30碼
                if (lstValue[0].Length != 0)
                {
                    //若按下修改，但是明細內並沒有數值時，跳出提示
                    if (dgvBetHistoryList.RowCount < 1 && btnVariety.Text == "修改")
                    {
                        // Edit with an empty grid.
                        m_oMainFormObject.Alert("请先添加一组号码。");
                    }
                    else
                    {
                        //整理號碼為投注明細
                        p_stBetnumber = BetNumber(lstValue);
                        // Number of checked boxes.
                        p_iNoteCount = CountNoteAmount(lstValue);
                        //依照添加或要編輯行為建立/取代投注紀錄
                        switch (btnVariety.Text)
                        {
                            case "添加":
                                // Fewer than 30 rows are required to add.
                                if (dgvBetHistoryList.RowCount < 30)
                                {
                                    AddBetNumber(p_stBetnumber, p_iNoteCount); break;
                                }
                                else
                                {
                                    m_oMainFormObject.Alert("投注号码不能超过30笔。"); break;
                                }
                            case "修改":
                                {
                                    // Edits the current row.
                                    EditBetNumber(p_stBetnumber, p_iNoteCount); break;
                                }
                        }
                    }
                }
                else
                {
                    // Nothing checked.
                    m_oMainFormObject.Alert("请至少选择一个号码。");
                }
            }
            /// <summary>
            /// 投注明細(數字)
            /// </summary>
            /// <param name="p_stBetnumber"></param>
            private void AddBetNumber(String p_stBetnumber, int p_iNoteCount)
            {
                //1. 舊投注紀錄是否有數值，＋1則記錄，並清除欄位(or 信號輸入)
                DataGridView dgvBetHistoryList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                // Appends a row numbered RowCount + 1.
                dgvBetHistoryList.Rows.Add(dgvBetHistoryList.RowCount + 1, p_stBetnumber, p_iNoteCount);
                dgvBetHistoryList.Rows[dgvBetHistoryList.RowCount - 1].Selected = true;
                // The new row becomes current for the next edit.
                dgvBetHistoryList.CurrentCell = dgvBetHistoryList.Rows[dgvBetHistoryList.RowCount - 1].Cells[1];
                // Clears the checks.
                ClearCheckBoxValue();
            }
            //----------------------編輯已存在投注紀錄
            /// <summary>
            /// 編輯已存在投注紀錄(數字)
            /// </summary>
            /// <param name="p_stBetnumber"></param>
            private void EditBetNumber(String p_stBetnumber, int p_iNoteCount)
            {
                //2. 舊投注確認後
                DataGridView dgvBetHistoryList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                // Guards against an empty grid.
                if (dgvBetHistoryList.RowCount > 0)
                {
                    // New number list in column 1.
                    dgvBetHistoryList.Rows[dgvBetHistoryList.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    // New count in column 2.
                    dgvBetHistoryList.Rows[dgvBetHistoryList.CurrentRow.Index].Cells[2].Value = p_iNoteCount;
                    // Clears the checks.
                    ClearCheckBoxValue();
                }
            }
            //----------------------應用
            /// <summary>
            /// 取得開出值
            /// 將號碼整理成好讓後端分析的格式
            /// 這邊會把已經選好的號碼放入清單
            /// 這些清單會利用「&」號做陣列分割
            /// 其分割將會符合投注明細的格式
            /// 
            /// 好處：可以統一投注明細中的格式，並且順利分析輸出
            /// </summary>
            /// <returns></returns>
            private List<String[]> SaveCheckedState()
            {
                //先建立一個大間的陣列清單，因為這個用來存放所點選的號碼
                List<String[]> arrlstCodeInformation = new List<String[]>();
                //建立一個存放陣列元素的清單
                List<String> lstValue = new List<String>();

                //依照參數49來定義迴圈次數
                String stUIiterator = "";

                //讀取玩法ChkBox來選擇檢查項目
                stUIiterator = "chkNumber";

                //開始迴圈...不另外做函式是因為此做法要省略判斷式多次
                //下面迴圈舉例(總計是49個號碼)
                //依照迴圈，分別取得選擇狀態名為chkNumber0~48的CheckBox是否有選擇
                //新增一個object代表CheckBox

                CheckBox oVariety;
                // Scans all 49 boxes.
                for (int i = 0; i < 49; i++)
                {
                    oVariety = m_oMainFormObject.Controls.Find(stUIiterator + i, true).FirstOrDefault() as CheckBox;
                    if (oVariety.Checked == true)
                    {
                        // Caption stored for later parsing.
                        lstValue.Add(oVariety.Text.ToString());
                    }
                }
                // Single-element list.
                arrlstCodeInformation.Add(lstValue.ToArray());
                //清除清單值
                lstValue.Clear();

                // Returned to Execute.
                return arrlstCodeInformation;
            }
            /// <summary>
            /// '&amp;' join of the number captions.
            /// </summary>
            private String BetNumber(List<String[]> p_nLnAstSelectedNumber)
            {
                String p_stBetnumber = "";

                for (int i = 0; i < p_nLnAstSelectedNumber[0].Length; i++)
                {
                    p_stBetnumber += p_nLnAstSelectedNumber[0][i];

                    // Separator between numbers only.
                    if (i < p_nLnAstSelectedNumber[0].Length - 1)
                    {
                        p_stBetnumber += "&";
                    }
                }
                // Returns the joined text.
                return p_stBetnumber;
            }

            /// <summary>
            /// Unchecks AllSelect and the 49 boxes.
            /// </summary>
            private void ClearCheckBoxValue()
            {
                CheckBox oVariety = m_oMainFormObject.Controls.Find("chkNumberAllSelect", true).FirstOrDefault() as CheckBox;
                oVariety.Checked = false;
                // Boxes 0 to 48.
                for (int i = 0; i < 49; i++)
                {
                    oVariety = m_oMainFormObject.Controls.Find("chkNumber" + i, true).FirstOrDefault() as CheckBox;
                    oVariety.Checked = false;
                }
            }

            /// <summary>
            /// Returns how many numbers are checked.
            /// </summary>
            private int CountNoteAmount(List<String[]> p_nLnAstBetNumber)
            {

                int p_iNoteCount = 0;

                // Length of the only array.
                p_iNoteCount += p_nLnAstBetNumber[0].Length;

                return p_iNoteCount;
            }

        }


        /// <summary>
        /// 創造號碼投注玩法 策略名稱
        /// 執行順序2
        /// </summary>
        public class LHCCodeTransformSpecialCodeDirectSelectionPlayClass : iProducePlayClass
        {
            /// <summary>
            /// Constructing the layout wires the controls at once, through its constructor and
            /// StartLayout, so calling this has visible effects on the form.
            /// </summary>
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                // The returned object is the direct-selection layout, built on the 49 number
                // boxes.
                return new LHCCodeTransformSpecialCodeDirectSelection(p_oMainFormobject);
            }
        }

        /// <summary>
        /// 創造號碼投注玩法 策略名稱
        /// 執行順序2
        /// </summary>
        public class LHCCodeTransformSpecialCodeZodiacPlayClass : iProducePlayClass
        {
            /// <summary>
            /// Building the zodiac layout immediately hides the other groups and shows the twelve
            /// zodiac boxes.
            /// </summary>
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                // Returns the zodiac layout.
                return new LHCCodeTransformSpecialCodeZodiac(p_oMainFormobject);
            }
        }

        /// <summary>
        /// 創造號碼投注玩法 策略名稱
        /// 執行順序2
        /// </summary>
        public class LHCCodeTransformSpecialCodeWavePlayClass : iProducePlayClass
        {
            /// <summary>
            /// The wave layout is wired as a side effect of construction.
            /// </summary>
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                // Returns the wave layout.
                return new LHCCodeTransformSpecialCodeWave(p_oMainFormobject);
            }
        }

        /// <summary>
        /// 創造號碼投注玩法 策略名稱
        /// 執行順序2
        /// </summary>
        public class LHCCodeTransformSpecialCodeSizeTypePlayClass : iProducePlayClass
        {
            /// <summary>
            /// Construction shows the four size-type boxes and attaches the special-code size-type
            /// strategy.
            /// </summary>
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                // Returns the size-type layout.
                return new LHCCodeTransformSpecialCodeSizeType(p_oMainFormobject);
            }
        }

        /// <summary>
        /// 創造號碼投注玩法 策略名稱
        /// 執行順序2
        /// </summary>
        public class LHCCodeTransformSpecialCodeWeiShuPlayClass : iProducePlayClass
        {
            /// <summary>
            /// Construction shows the ten WeiShu boxes and wires their strategy.
            /// </summary>
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                // Returns the WeiShu layout.
                return new LHCCodeTransformSpecialCodeWeiShu(p_oMainFormobject);
            }
        }

        /// <summary>
        /// 創造號碼投注玩法 策略名稱
        /// 執行順序2
        /// </summary>
        public class LHCCodeTransformNumberCodePlayClass : iProducePlayClass
        {
            /// <summary>
            /// Construction lays out the 49 number boxes with the number-code strategy.
            /// </summary>
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                // Returns the number-code layout.
                return new LHCCodeTransformNumberCode(p_oMainFormobject);
            }
        }
        /// <summary>
        /// 創造號碼投注玩法 策略名稱
        /// 執行順序2
        /// </summary>
        public class LHCCodeTransformSumSizeTypePlayClass : iProducePlayClass
        {
            /// <summary>
            /// Reuses the size-type boxes but wires the SumSizeType strategy.
            /// </summary>
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                // Returns the SumSizeType layout.
                return new LHCCodeTransformSumSizeType(p_oMainFormobject);
            }
        }
    }
}
