/*
 * Builds the bet-entry area of the main form for three table games and turns its checkboxes and
 * number spinners into bet texts stored in a grid. Each layout class, created through the small
 * factory classes at the end, fills cboPlayDenomination. Selecting an entry runs StartLayout,
 * which moves and relabels the shared controls, picks the matching play class and wires it up. A
 * play class has two roles: as the grid's CellClick handler it loads a stored row back into the
 * slots, and as the strategy behind the Add and Edit buttons its Execute joins the checked slots
 * into a text such as "龙5&和2" and writes it with a count into the grid. One strategy is held at a
 * time, in the static field below and in MainForm.m_I_CodeTransformCellClick, so old handlers are
 * detached before those fields are replaced. Every control is found by name on each use, so the
 * form needs these exact names, including chkNumber0..2 and nudNumber0..2.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    /// <summary>
    /// Container for the nested layout, play and factory classes; it has no instance members and
    /// only supplies the shared strategy field that all of them read and write.
    /// </summary>
    internal class CGCodeTransform
    {
        /// <summary>
        /// Strategy whose Execute is hooked to the Add and Edit buttons. It is static and reached
        /// from every nested class, so choosing a denomination in any game replaces it for the
        /// whole form. StartLayout relies on it still holding the previous instance at the moment
        /// the old button handlers are removed.
        /// </summary>
        static iPlayGameStrategy m_I_PlayStrategy;

        #region 万牛骰子

        /// <summary>
        /// Layout for the 万牛骰子 section with two selectable slots captioned "庄" and "闲". Unlike the
        /// other two layouts, its denomination names are written in code rather than read from
        /// BetData.
        /// </summary>
        public class CGCodeTransformWanNiu : iPlayClass
        {
            /// <summary>
            /// Form whose controls are located and changed; set once in the constructor and used by
            /// every helper below.
            /// </summary>
            MainForm m_oMainFormObject;

            /// <summary>
            /// Fills the denomination box with three fixed names, resets the play-type box, and
            /// causes the first layout pass through the index change described below, then sizes
            /// the bet panel.
            /// </summary>
            public CGCodeTransformWanNiu(MainForm p_oMainFormobject)
            {
                m_oMainFormObject = p_oMainFormobject;

                ComboBox cboPlayHeader = (m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault()) as ComboBox;
                ComboBox cboPlayTypes = (m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault()) as ComboBox;
                ComboBox cboPlayDenomination = (m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault()) as ComboBox;

                // All three names reach the same case in StartLayout, so they differ only in the
                // text shown in the box.
                List<string> ltAstrDenomination = new List<string>();

                ltAstrDenomination.Add("庄对闲1");

                ltAstrDenomination.Add("庄对闲2");

                ltAstrDenomination.Add("庄对闲3");

                #region 无差异打法功能代码

                // The list is turned into an array because Items.AddRange takes an array of items.
                string[] stAryAstPlayDerivativeName = ltAstrDenomination.ToArray();

                // Resets the play-type box to its first entry; this assignment throws if that box
                // holds no entries.
                cboPlayTypes.SelectedIndex = 0;

                // Clearing first keeps names from an earlier game out of the box when a layout is
                // built again on the same form.
                cboPlayDenomination.Items.Clear();
                cboPlayDenomination.Items.AddRange(stAryAstPlayDerivativeName);
                // The handler is attached before SelectedIndex is set. Items.Clear leaves the
                // index at -1, so setting it to 0 is a real change and raises
                // SelectedIndexChanged, running StartLayout once for "庄对闲1" right here. Swapping
                // these two lines would leave the section without layout, grid handler or button
                // strategy until the user picked another entry.
                cboPlayDenomination.SelectedIndexChanged += new EventHandler(StartLayout);
                cboPlayDenomination.SelectedIndex = 0;
                #endregion

                // Runs after the first layout pass from the index change and gives the bet panel
                // its fixed 280 by 150 size.
                ChangePanelSize();
            }

            /// <summary>
            /// Hooks the current strategy's Execute to the Add and Edit buttons. StartLayout calls
            /// this last, after ChoiceStrategy stored the new play class, so the buttons reach the
            /// class matching the chosen denomination. Only when no strategy was stored yet is a
            /// CGCodeTransformLongHuDouPlay created for the field.
            /// </summary>
            public void PlayDenomination()
            {

                Button btnAddCodeRotationNumber = (m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault()) as Button;
                Button btnEditCodeRotationNumber = (m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault()) as Button;

                if (m_I_PlayStrategy == null)
                {
                    m_I_PlayStrategy = new CGCodeTransformLongHuDouPlay(m_oMainFormObject);
                }
                // Each call adds one more subscription per button; StartLayout removes these two
                // before it calls this method again, so a button runs one Execute per click.
                btnAddCodeRotationNumber.Click += new EventHandler(m_I_PlayStrategy.Execute);
                btnEditCodeRotationNumber.Click += new EventHandler(m_I_PlayStrategy.Execute);
            }

            /// <summary>
            /// 切换策略机制
            /// </summary>
            /// <param name="p_I_PlayStrategy">玩法策略接口</param>
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                // Writes the outer class's static field, so the choice is seen by every layout
                // class; the next PlayDenomination call is what connects it to the buttons.
                CGCodeTransform.m_I_PlayStrategy = p_I_PlayStrategy;
            }

            /// <summary>
            /// 切换玩法
            /// </summary>
            private void StartLayout(object sender, EventArgs e)
            {
                // The constructor attaches this handler to cboPlayDenomination's
                // SelectedIndexChanged, so sender is that box.
                ComboBox cboPlayDenomination = sender as ComboBox;

                Button btnAddCodeRotationNumber = (m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault()) as Button;
                Button btnEditCodeRotationNumber = (m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault()) as Button;
                DataGridView dgvCodeRotationNumberList = (m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault()) as DataGridView;

                #region 无差异打法功能代码

                // Removal has to happen while the static field still holds the old strategy. A
                // delegate built for the same method on the same instance compares equal and is
                // removed; one built after ChoiceStrategy would target the new instance, remove
                // nothing, and leave the old Execute running beside the new one.
                if (CGCodeTransform.m_I_PlayStrategy != null)
                {
                    btnAddCodeRotationNumber.Click -= new EventHandler(m_I_PlayStrategy.Execute);
                    btnEditCodeRotationNumber.Click -= new EventHandler(m_I_PlayStrategy.Execute);
                }

                // The grid follows the same rule: its stored cell-click object is detached before
                // the switch replaces MainForm.m_I_CodeTransformCellClick.
                if (MainForm.m_I_CodeTransformCellClick != null)
                {
                    dgvCodeRotationNumberList.CellClick -= new DataGridViewCellEventHandler(MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick);
                }

                // 实体化各玩法的策略操作机制。
                switch (cboPlayDenomination.SelectedItem.ToString())
                {
                    // All three names share one layout and the two-slot play class. A name not
                    // listed here leaves the layout and both stored objects as they were, so the
                    // lines after the switch re-attach the previous handlers.
                    case "庄对闲1":
                    case "庄对闲2":
                    case "庄对闲3":
                        {
                            // With offset 15 the all-select box and the two slot rows land at y
                            // 168 and 198, and the button row at y 235, 37 pixels under the second
                            // row.
                            ShowAndHideBar(15);
                            ShowAndHideNumericUpDown(15);
                            MoveButton(15);
                            MoveComboBox(15);
                            ShowAndModifyLabel(15);

                            // Separate instances serve the cell-click and strategy roles; the play
                            // class holds only the form reference, so the two share no other
                            // state.
                            MainForm.m_I_CodeTransformCellClick = new CGCodeTransformWanNiuPlay(m_oMainFormObject);
                            ChoiceStrategy(new CGCodeTransformWanNiuPlay(m_oMainFormObject));
                            break;
                        }
                }

                // Attached after the switch so it uses the object just stored rather than the one
                // detached above.
                dgvCodeRotationNumberList.CellClick += new DataGridViewCellEventHandler(MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick);
                // Runs before PlayDenomination: resets the rule and doubling boxes to their first
                // entries, empties the grid and returns both slots to unchecked and 2, so rows
                // built under the previous denomination are dropped.
                ClearContent();
                // Connects the newly chosen strategy to the Add and Edit buttons, completing the
                // switch.
                PlayDenomination();
                #endregion
            }

            #region 自定义处理函式

            /// <summary>
            /// Hides labNumber and places labChangeNumberRule 4 pixels right of labPlayName and 308
            /// + moveY_ below it. That is 5 pixels under the top of cboBetChangeNumberRule set by
            /// MoveComboBox, so both must get the same moveY_ to stay level; with 15 the label is
            /// 323 pixels below labPlayName.
            /// </summary>
            private void ShowAndModifyLabel(int moveY_)
            {
                Label labNumber = (m_oMainFormObject.Controls.Find("labNumber", true).FirstOrDefault()) as Label;
                labNumber.Visible = false;

                // 已投注区显示固定不移动
                Label labTimesVoteInfo = (m_oMainFormObject.Controls.Find("labTimesVoteInfo", true).FirstOrDefault()) as Label;

                Label labPlayHeader = (m_oMainFormObject.Controls.Find("labPlayHeader", true).FirstOrDefault()) as Label;
                Label labPlayName = (m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault()) as Label;
                Label labChangeNumberRule = (m_oMainFormObject.Controls.Find("labChangeNumberRule", true).FirstOrDefault()) as Label;

                labChangeNumberRule.Location = new System.Drawing.Point(labPlayName.Location.X + 4, labPlayName.Location.Y + 308 + moveY_);
            }

            /// <summary>
            /// 显示并位移各基本元素
            /// </summary>
            /// <param name="moveY_"></param>
            private void ShowAndHideBar(int moveY_)
            {
                ComboBox cboPlayDenomination = (m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault()) as ComboBox;

                // The all-select box starts the first slot row at x 28; with moveY_ 15 it sits at
                // (28, 168).
                CheckBox chkNumberAllSelect = (m_oMainFormObject.Controls.Find("chkNumberAllSelect", true).FirstOrDefault()) as CheckBox;
                chkNumberAllSelect.Location = new System.Drawing.Point(28, 153 + moveY_);
                chkNumberAllSelect.Visible = true;

                // Slot rows start on the all-select row and step down 30 pixels each: with moveY_
                // 15 the boxes go to (68, 168) and (68, 198).
                int iPointX = 68;
                int iPointY = 153 + moveY_;
                // 图像号码边框
                for (int i = 0; i < 2; i++)
                {
                    // The variable is reused for each numbered box, so after the loop it refers to
                    // chkNumber1, not the all-select box.
                    chkNumberAllSelect = (m_oMainFormObject.Controls.Find("chkNumber" + i, true).FirstOrDefault()) as CheckBox;
                    // Slot 0 gets "庄" and slot 1 gets "闲". SaveCheckedState copies these captions
                    // into the bet text and the cell-click parser matches them, so a caption
                    // change here must be mirrored in CGCodeTransformWanNiuPlay or stored rows
                    // will reload into the wrong slot.
                    switch (i+1)
                    {
                        case 1:
                            chkNumberAllSelect.Text = "庄";
                            break;
                        case 2:
                            chkNumberAllSelect.Text = "闲";
                            break;
                    }
                    chkNumberAllSelect.Location = new System.Drawing.Point(iPointX, iPointY);
                    iPointY = iPointY + 30;
                    chkNumberAllSelect.Visible = true;
                }

                // The third slot, used by the three-slot games, is hidden because this game offers
                // two choices.
                chkNumberAllSelect = (m_oMainFormObject.Controls.Find("chkNumber2", true).FirstOrDefault()) as CheckBox;
                chkNumberAllSelect.Visible = false;
            }

            /// <summary>
            /// Places the spinners for slots 0 and 1 at x 108, 40 pixels right of their checkboxes,
            /// on the same 30-pixel rows starting at 153 + moveY_, then hides the third spinner.
            /// </summary>
            private void ShowAndHideNumericUpDown(int moveY_)
            {
                // 图像号码边框
                NumericUpDown nudNumber;
                int iPointX = 108;
                int iPointY = 153 + moveY_;
                for (int i = 0; i < 2; i++)
                {
                    nudNumber = (m_oMainFormObject.Controls.Find("nudNumber" + i, true).FirstOrDefault()) as NumericUpDown;
                    nudNumber.Location = new System.Drawing.Point(iPointX, iPointY);
                    iPointY = iPointY + 30;
                    nudNumber.Visible = true;
                }

                nudNumber = (m_oMainFormObject.Controls.Find("nudNumber2", true).FirstOrDefault()) as NumericUpDown;
                nudNumber.Visible = false;
            }

            /// <summary>
            /// Lays the Add, Edit, Delete and Clear buttons in one row at y 220 + moveY_, 65 pixels
            /// apart from x 10; with offset 15 the row is at y 235.
            /// </summary>
            private void MoveButton(int moveY_)
            {
                Button button;
                button = (m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault()) as Button;
                button.Location = new System.Drawing.Point(10, 220 + moveY_);

                button = (m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault()) as Button;
                button.Location = new System.Drawing.Point(75, 220 + moveY_);

                button = (m_oMainFormObject.Controls.Find("btnDeleteCodeRotationNumber", true).FirstOrDefault()) as Button;
                button.Location = new System.Drawing.Point(140, 220 + moveY_);

                button = (m_oMainFormObject.Controls.Find("btnClearCodeRotationNumber", true).FirstOrDefault()) as Button;
                button.Location = new System.Drawing.Point(205, 220 + moveY_);
            }

            /// <summary>
            /// Places the number-rule box and the doubling-mode box 70 pixels right of labPlayName,
            /// at 303 and 333 plus moveY_ below it, so the second sits 30 pixels under the first.
            /// </summary>
            private void MoveComboBox(int moveY_)
            {
                Label labPlayName = (m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault()) as Label;
                ComboBox cboBetChangeNumberRule = (m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault()) as ComboBox;
                cboBetChangeNumberRule.Location = new System.Drawing.Point(labPlayName.Location.X + 70, labPlayName.Location.Y + 303 + moveY_);
                ComboBox cboBetDoubleMode = (m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault()) as ComboBox;
                cboBetDoubleMode.Location = new System.Drawing.Point(labPlayName.Location.X + 70, labPlayName.Location.Y + 333 + moveY_);
            }

            /// <summary>
            /// Sets the same fixed panel size used by all three layouts.
            /// </summary>
            private void ChangePanelSize()
            {
                Panel pnlBetNumber = (m_oMainFormObject.Controls.Find("pnlBetNumber", true).FirstOrDefault()) as Panel;
                pnlBetNumber.Size = new Size(280, 150);
            }

            /// <summary>
            /// 清除所有容器的值
            /// </summary>
            private void ClearContent()
            {
                ComboBox cboBetChangeNumberRule = (m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault()) as ComboBox;
                ComboBox cboBetDoubleMode = (m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault()) as ComboBox;
                DataGridView dgvCodeRotationNumberList = (m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault()) as DataGridView;
                // Setting index 0 throws if either box has no entries.
                cboBetChangeNumberRule.SelectedIndex = 0;
                cboBetDoubleMode.SelectedIndex = 0;
                // Removes every stored bet row, so the grid starts empty for the newly chosen
                // denomination.
                dgvCodeRotationNumberList.Rows.Clear();

                CheckBox chkNumberAllSelect = (m_oMainFormObject.Controls.Find("chkNumberAllSelect", true).FirstOrDefault()) as CheckBox;
                chkNumberAllSelect.Checked = false;

                CheckBox chkNumber;
                NumericUpDown nudNumber;
                // Only slots 0 and 1 are reset; the hidden third slot keeps whatever it held.
                for (int i = 0; i < 2; i++)
                {
                    chkNumber = (m_oMainFormObject.Controls.Find("chkNumber" + i, true).FirstOrDefault()) as CheckBox;
                    chkNumber.Checked = false;

                    nudNumber = (m_oMainFormObject.Controls.Find("nudNumber" + i, true).FirstOrDefault()) as NumericUpDown;
                    // 2 is the starting spinner value, the same one ClearCheckBoxValue uses; it
                    // must lie inside each spinner's Minimum and Maximum or the assignment throws.
                    nudNumber.Value = 2;
                }
            }

            #endregion
        }

        #endregion

        #region 红黑大战

        /// <summary>
        /// Layout for the 红黑大战 section with three slots captioned "黑", "红" and "幸". Its
        /// denomination names come from BetData: the menu entry whose title contains the text
        /// selected in cboPlayHeader.
        /// </summary>
        public class CGCodeTransformRedBlack : iPlayClass
        {
            MainForm m_oMainFormObject;

            public CGCodeTransformRedBlack(MainForm p_oMainFormobject)
            {
                m_oMainFormObject = p_oMainFormobject;

                ComboBox cboPlayHeader = (m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault()) as ComboBox;
                ComboBox cboPlayTypes = (m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault()) as ComboBox;
                ComboBox cboPlayDenomination = (m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault()) as ComboBox;

                List<string> ltAstrDenomination = new List<string>();
                string[] stAryAstPlayDerivativeName;

                // Looks up the menu entry for the selected header text and adds the app_methodname
                // of each item in its realdata list, in order. The lookup runs again for the loop
                // bound and for each item, and each time it calls ToString on
                // cboPlayHeader.SelectedItem, which throws when no header is selected.
                for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader.SelectedItem.ToString())).data.realdata.Count; i++)
                {
                    ltAstrDenomination.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader.SelectedItem.ToString())).data.realdata[i].app_methodname);
                }

                #region 无差异打法功能代码

                // Array form for Items.AddRange, as in the other layouts.
                stAryAstPlayDerivativeName = ltAstrDenomination.ToArray();

                cboPlayTypes.SelectedIndex = 0;

                cboPlayDenomination.Items.Clear();
                cboPlayDenomination.Items.AddRange(stAryAstPlayDerivativeName);
                // Attached before the index is set so StartLayout runs at once for the first name.
                // If that first name is neither "棋牌红黑" nor "万人红黑大战", no layout or play class is
                // chosen for it.
                cboPlayDenomination.SelectedIndexChanged += new EventHandler(StartLayout);
                cboPlayDenomination.SelectedIndex = 0;
                #endregion

                // Panel sizing follows the first layout pass, as in the two-slot layout.
                ChangePanelSize();
            }

            /// <summary>
            /// Same button wiring as the other layouts. When the static strategy is still null, the
            /// field gets a CGCodeTransformLongHuDouPlay rather than the red-black play class.
            /// </summary>
            public void PlayDenomination()
            {

                Button btnAddCodeRotationNumber = (m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault()) as Button;
                Button btnEditCodeRotationNumber = (m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault()) as Button;

                if (m_I_PlayStrategy == null)
                {
                    m_I_PlayStrategy = new CGCodeTransformLongHuDouPlay(m_oMainFormObject);
                }
                // One subscription per call; StartLayout detaches these before calling again.
                btnAddCodeRotationNumber.Click += new EventHandler(m_I_PlayStrategy.Execute);
                btnEditCodeRotationNumber.Click += new EventHandler(m_I_PlayStrategy.Execute);

            }

            /// <summary>
            /// 切换策略机制
            /// </summary>
            /// <param name="p_I_PlayStrategy">玩法策略接口</param>
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                // Stores the strategy in the shared field; the next PlayDenomination call hooks it
                // to the buttons.
                CGCodeTransform.m_I_PlayStrategy = p_I_PlayStrategy;
            }

            /// <summary>
            /// 切换玩法
            /// </summary>
            private void StartLayout(object sender, EventArgs e)
            {
                // sender is cboPlayDenomination, the box the constructor attached this handler to.
                ComboBox cboPlayDenomination = sender as ComboBox;

                Button btnAddCodeRotationNumber = (m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault()) as Button;
                Button btnEditCodeRotationNumber = (m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault()) as Button;
                DataGridView dgvCodeRotationNumberList = (m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault()) as DataGridView;

                #region 无差异打法功能代码

                // Detaches Execute of whatever strategy is stored, which may belong to another
                // game's layout since the field is shared across all of them.
                if (CGCodeTransform.m_I_PlayStrategy != null)
                {
                    btnAddCodeRotationNumber.Click -= new EventHandler(m_I_PlayStrategy.Execute);
                    btnEditCodeRotationNumber.Click -= new EventHandler(m_I_PlayStrategy.Execute);
                }

                // The stored grid handler is likewise detached before the switch can overwrite the
                // field it comes from.
                if (MainForm.m_I_CodeTransformCellClick != null)
                {
                    dgvCodeRotationNumberList.CellClick -= new DataGridViewCellEventHandler(MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick);
                }

                // 实体化各玩法的策略操作机制。
                switch (cboPlayDenomination.SelectedItem.ToString())
                {
                    // Both names use three slot rows at offset 15, giving rows at y 168, 198 and
                    // 228. Buttons, combo boxes and the rule label get 15 + 25 = 40, 25 pixels
                    // lower than in the two-slot layout, so the buttons land at y 260, below the
                    // third row.
                    case "棋牌红黑":
                    case "万人红黑大战":
                        {
                            ShowAndHideBar(15);
                            ShowAndHideNumericUpDown(15);
                            MoveButton(15 + 25);
                            MoveComboBox(15 + 25);
                            ShowAndModifyLabel(15 + 25);

                            // This play class parses and builds texts with the captions "黑", "红"
                            // and "幸" set by ShowAndHideBar below.
                            MainForm.m_I_CodeTransformCellClick = new CGCodeTransformRedBlackPlay(m_oMainFormObject);
                            ChoiceStrategy(new CGCodeTransformRedBlackPlay(m_oMainFormObject));
                            break;
                        }
                }

                // Uses the object just stored; with an unlisted name it re-attaches the previous
                // one.
                dgvCodeRotationNumberList.CellClick += new DataGridViewCellEventHandler(MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick);
                // Resets the boxes, empties the grid and returns all three slots to unchecked and
                // 2 before the new strategy is connected.
                ClearContent();
                // Connects the chosen red-black strategy to the Add and Edit buttons.
                PlayDenomination();
                #endregion
            }

            #region 自定义处理函式

            /// <summary>
            /// With moveY_ 40 the rule label lands 348 pixels below labPlayName, 5 below the rule
            /// box placed by MoveComboBox(40).
            /// </summary>
            private void ShowAndModifyLabel(int moveY_)
            {
                Label labNumber = (m_oMainFormObject.Controls.Find("labNumber", true).FirstOrDefault()) as Label;
                labNumber.Visible = false;

                // 已投注区显示固定不移动
                Label labTimesVoteInfo = (m_oMainFormObject.Controls.Find("labTimesVoteInfo", true).FirstOrDefault()) as Label;

                Label labPlayHeader = (m_oMainFormObject.Controls.Find("labPlayHeader", true).FirstOrDefault()) as Label;
                Label labPlayName = (m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault()) as Label;
                Label labChangeNumberRule = (m_oMainFormObject.Controls.Find("labChangeNumberRule", true).FirstOrDefault()) as Label;

                labChangeNumberRule.Location = new System.Drawing.Point(labPlayName.Location.X + 4, labPlayName.Location.Y + 308 + moveY_);
            }

            /// <summary>
            /// 显示并位移各基本元素
            /// </summary>
            /// <param name="moveY_"></param>
            private void ShowAndHideBar(int moveY_)
            {
                ComboBox cboPlayDenomination = (m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault()) as ComboBox;

                CheckBox chkNumberAllSelect = (m_oMainFormObject.Controls.Find("chkNumberAllSelect", true).FirstOrDefault()) as CheckBox;
                // Placed on the first slot row; with offset 15 at (28, 168).
                chkNumberAllSelect.Location = new System.Drawing.Point(28, 153 + moveY_);
                chkNumberAllSelect.Visible = true;

                int iPointX = 68;
                int iPointY = 153 + moveY_;
                // 图像号码边框
                for (int i = 0; i < 3; i++)
                {
                    // Three rows at x 68 and y 168, 198 and 228 for offset 15; each box is also
                    // made visible, undoing the two-slot layout's hiding of the third.
                    chkNumberAllSelect = (m_oMainFormObject.Controls.Find("chkNumber" + i, true).FirstOrDefault()) as CheckBox;
                    // Captions by slot: 0 "黑", 1 "红", 2 "幸". CGCodeTransformRedBlackPlay maps the
                    // same first characters back to these indexes when a row is clicked.
                    switch (i)
                    {
                        case 0:
                            chkNumberAllSelect.Text = "黑";
                            break;
                        case 1:
                            chkNumberAllSelect.Text = "红";
                            break;
                        case 2:
                            chkNumberAllSelect.Text = "幸";
                            break;
                    }
                    chkNumberAllSelect.Location = new System.Drawing.Point(iPointX, iPointY);
                    iPointY = iPointY + 30;
                    chkNumberAllSelect.Visible = true;
                }
            }

            /// <summary>
            /// Shows all three spinners at x 108 on the slot rows, which also makes the third
            /// spinner visible again after the two-slot layout hid it.
            /// </summary>
            private void ShowAndHideNumericUpDown(int moveY_)
            {
                // 图像号码边框
                NumericUpDown nudNumber;
                int iPointX = 108;
                int iPointY = 153 + moveY_;
                for (int i = 0; i < 3; i++)
                {
                    nudNumber = (m_oMainFormObject.Controls.Find("nudNumber" + i, true).FirstOrDefault()) as NumericUpDown;
                    nudNumber.Location = new System.Drawing.Point(iPointX, iPointY);
                    iPointY = iPointY + 30;
                    nudNumber.Visible = true;
                }
            }

            /// <summary>
            /// With moveY_ 40 the four buttons sit at y 260 and x 10, 75, 140 and 205.
            /// </summary>
            private void MoveButton(int moveY_)
            {
                Button button;
                button = (m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault()) as Button;
                button.Location = new System.Drawing.Point(10, 220 + moveY_);

                button = (m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault()) as Button;
                button.Location = new System.Drawing.Point(75, 220 + moveY_);

                button = (m_oMainFormObject.Controls.Find("btnDeleteCodeRotationNumber", true).FirstOrDefault()) as Button;
                button.Location = new System.Drawing.Point(140, 220 + moveY_);

                button = (m_oMainFormObject.Controls.Find("btnClearCodeRotationNumber", true).FirstOrDefault()) as Button;
                button.Location = new System.Drawing.Point(205, 220 + moveY_);
            }

            /// <summary>
            /// With moveY_ 40 the rule box is 343 and the doubling box 373 pixels below
            /// labPlayName.
            /// </summary>
            private void MoveComboBox(int moveY_)
            {
                Label labPlayName = (m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault()) as Label;
                ComboBox cboBetChangeNumberRule = (m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault()) as ComboBox;
                cboBetChangeNumberRule.Location = new System.Drawing.Point(labPlayName.Location.X + 70, labPlayName.Location.Y + 303 + moveY_);
                ComboBox cboBetDoubleMode = (m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault()) as ComboBox;
                cboBetDoubleMode.Location = new System.Drawing.Point(labPlayName.Location.X + 70, labPlayName.Location.Y + 333 + moveY_);
            }

            /// <summary>
            /// Same 280 by 150 size as the two-slot layout, although one more row is shown.
            /// </summary>
            private void ChangePanelSize()
            {
                Panel pnlBetNumber = (m_oMainFormObject.Controls.Find("pnlBetNumber", true).FirstOrDefault()) as Panel;
                pnlBetNumber.Size = new Size(280, 150);
            }

            /// <summary>
            /// 清除所有容器的值
            /// </summary>
            private void ClearContent()
            {
                ComboBox cboBetChangeNumberRule = (m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault()) as ComboBox;
                ComboBox cboBetDoubleMode = (m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault()) as ComboBox;
                DataGridView dgvCodeRotationNumberList = (m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault()) as DataGridView;
                // Index 0 requires each box to hold at least one entry.
                cboBetChangeNumberRule.SelectedIndex = 0;
                cboBetDoubleMode.SelectedIndex = 0;
                // Drops all rows entered under the previous denomination.
                dgvCodeRotationNumberList.Rows.Clear();

                CheckBox chkNumberAllSelect = (m_oMainFormObject.Controls.Find("chkNumberAllSelect", true).FirstOrDefault()) as CheckBox;
                chkNumberAllSelect.Checked = false;

                CheckBox chkNumber;
                NumericUpDown nudNumber;
                // Resets all three slots, the third included, to unchecked and 2.
                for (int i = 0; i < 3; i++)
                {
                    chkNumber = (m_oMainFormObject.Controls.Find("chkNumber" + i, true).FirstOrDefault()) as CheckBox;
                    chkNumber.Checked = false;

                    nudNumber = (m_oMainFormObject.Controls.Find("nudNumber" + i, true).FirstOrDefault()) as NumericUpDown;
                    nudNumber.Value = 2;
                }
            }

            #endregion
        }

        #endregion

        #region 龙虎斗

        /// <summary>
        /// Layout for 龙虎斗 with slots captioned "龙", "虎" and "和". Names come from BetData as in the
        /// red-black layout, and controls get the same three-row positions.
        /// </summary>
        public class CGCodeTransformLongHuDou : iPlayClass
        {
            MainForm m_oMainFormObject;

            public CGCodeTransformLongHuDou(MainForm p_oMainFormobject)
            {
                m_oMainFormObject = p_oMainFormobject;

                ComboBox cboPlayHeader = (m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault()) as ComboBox;
                ComboBox cboPlayTypes = (m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault()) as ComboBox;
                ComboBox cboPlayDenomination = (m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault()) as ComboBox;

                List<string> ltAstrDenomination = new List<string>();
                string[] stAryAstPlayDerivativeName;

                // Collects the app_methodname of each realdata item under the menu entry matched
                // by the selected header text; the entry is looked up again on every pass, and
                // each lookup throws if no header is selected.
                for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader.SelectedItem.ToString())).data.realdata.Count; i++)
                {
                    ltAstrDenomination.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader.SelectedItem.ToString())).data.realdata[i].app_methodname);
                }

                #region 无差异打法功能代码

                stAryAstPlayDerivativeName = ltAstrDenomination.ToArray();

                // Resets the play-type box to its first entry, which must exist.
                cboPlayTypes.SelectedIndex = 0;

                cboPlayDenomination.Items.Clear();
                cboPlayDenomination.Items.AddRange(stAryAstPlayDerivativeName);
                // Attached before the index is set, so StartLayout runs at once for the first name
                // from the menu; a name other than "龙虎斗" or "万人龙虎" chooses no layout.
                cboPlayDenomination.SelectedIndexChanged += new EventHandler(StartLayout);
                cboPlayDenomination.SelectedIndex = 0;
                #endregion

                // Sizing comes after the first layout pass.
                ChangePanelSize();
            }

            /// <summary>
            /// Hooks the stored strategy to the Add and Edit buttons. The fallback applies only
            /// when nothing was stored yet, which happens if the first name matched no case and no
            /// other game stored a strategy before.
            /// </summary>
            public void PlayDenomination()
            {

                Button btnAddCodeRotationNumber = (m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault()) as Button;
                Button btnEditCodeRotationNumber = (m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault()) as Button;

                if (m_I_PlayStrategy == null)
                {
                    m_I_PlayStrategy = new CGCodeTransformLongHuDouPlay(m_oMainFormObject);
                }
                // Adds one subscription per button per call, balanced by the removal in
                // StartLayout.
                btnAddCodeRotationNumber.Click += new EventHandler(m_I_PlayStrategy.Execute);
                btnEditCodeRotationNumber.Click += new EventHandler(m_I_PlayStrategy.Execute);

            }

            /// <summary>
            /// 切换策略机制
            /// </summary>
            /// <param name="p_I_PlayStrategy">玩法策略接口</param>
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                // The shared field written here is the one every layout class reads in
                // PlayDenomination.
                CGCodeTransform.m_I_PlayStrategy = p_I_PlayStrategy;
            }

            /// <summary>
            /// 切换玩法
            /// </summary>
            private void StartLayout(object sender, EventArgs e)
            {
                // The handler is attached only by the constructor, to cboPlayDenomination.
                ComboBox cboPlayDenomination = sender as ComboBox;

                Button btnAddCodeRotationNumber = (m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault()) as Button;
                Button btnEditCodeRotationNumber = (m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault()) as Button;
                DataGridView dgvCodeRotationNumberList = (m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault()) as DataGridView;

                #region 无差异打法功能代码

                // Must run before ChoiceStrategy replaces the field, so the delegate built here
                // targets the same instance that was subscribed and is actually removed.
                if (CGCodeTransform.m_I_PlayStrategy != null)
                {
                    btnAddCodeRotationNumber.Click -= new EventHandler(m_I_PlayStrategy.Execute);
                    btnEditCodeRotationNumber.Click -= new EventHandler(m_I_PlayStrategy.Execute);
                }

                // Detaches the stored grid handler, which may come from another game's play class.
                if (MainForm.m_I_CodeTransformCellClick != null)
                {
                    dgvCodeRotationNumberList.CellClick -= new DataGridViewCellEventHandler(MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick);
                }

                // 实体化各玩法的策略操作机制。
                switch (cboPlayDenomination.SelectedItem.ToString())
                {
                    // Both names share one layout: slots at offset 15 and, to clear the third row
                    // at y 228, the controls below them at 40.
                    case "龙虎斗":
                    case "万人龙虎":
                        {
                            ShowAndHideBar(15);
                            ShowAndHideNumericUpDown(15);
                            MoveButton(15 + 25);
                            MoveComboBox(15 + 25);
                            ShowAndModifyLabel(15 + 25);

                            // Two separate play objects, one for the grid clicks and one for the
                            // buttons; each holds only the form reference.
                            MainForm.m_I_CodeTransformCellClick = new CGCodeTransformLongHuDouPlay(m_oMainFormObject);
                            ChoiceStrategy(new CGCodeTransformLongHuDouPlay(m_oMainFormObject));
                            break;
                        }
                }

                // Attached after the switch, so it is the newly stored object that handles clicks.
                dgvCodeRotationNumberList.CellClick += new DataGridViewCellEventHandler(MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick);
                // Clears boxes, grid and slots before the new strategy is connected.
                ClearContent();
                // Connects CGCodeTransformLongHuDouPlay's Execute to the Add and Edit buttons.
                PlayDenomination();
                #endregion
            }

            #region 自定义处理函式

            /// <summary>
            /// Hides labNumber and keeps the rule label 5 pixels under the rule box's top, both
            /// offset by the same moveY_.
            /// </summary>
            private void ShowAndModifyLabel(int moveY_)
            {
                Label labNumber = (m_oMainFormObject.Controls.Find("labNumber", true).FirstOrDefault()) as Label;
                labNumber.Visible = false;

                // 已投注区显示固定不移动
                Label labTimesVoteInfo = (m_oMainFormObject.Controls.Find("labTimesVoteInfo", true).FirstOrDefault()) as Label;

                Label labPlayHeader = (m_oMainFormObject.Controls.Find("labPlayHeader", true).FirstOrDefault()) as Label;
                Label labPlayName = (m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault()) as Label;
                Label labChangeNumberRule = (m_oMainFormObject.Controls.Find("labChangeNumberRule", true).FirstOrDefault()) as Label;

                labChangeNumberRule.Location = new System.Drawing.Point(labPlayName.Location.X + 4, labPlayName.Location.Y + 308 + moveY_);
            }

            /// <summary>
            /// 显示并位移各基本元素
            /// </summary>
            /// <param name="moveY_"></param>
            private void ShowAndHideBar(int moveY_)
            {
                ComboBox cboPlayDenomination = (m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault()) as ComboBox;

                CheckBox chkNumberAllSelect = (m_oMainFormObject.Controls.Find("chkNumberAllSelect", true).FirstOrDefault()) as CheckBox;
                // With offset 15 the all-select box sits at (28, 168), on the first slot row.
                chkNumberAllSelect.Location = new System.Drawing.Point(28, 153 + moveY_);
                chkNumberAllSelect.Visible = true;

                int iPointX = 68;
                int iPointY = 153 + moveY_;
                // 图像号码边框
                for (int i = 0; i < 3; i++)
                {
                    // Rows step down 30 pixels from 153 + moveY_; each box is made visible, so
                    // slot 2 shows even if a two-slot layout hid it.
                    chkNumberAllSelect = (m_oMainFormObject.Controls.Find("chkNumber" + i, true).FirstOrDefault()) as CheckBox;
                    // Slot 0 "龙", slot 1 "虎", slot 2 "和"; the cell-click parser in
                    // CGCodeTransformLongHuDouPlay maps these characters back to the same indexes.
                    switch (i)
                    {
                        case 0:
                            chkNumberAllSelect.Text = "龙";
                            break;
                        case 1:
                            chkNumberAllSelect.Text = "虎";
                            break;
                        case 2:
                            chkNumberAllSelect.Text = "和";
                            break;
                    }
                    chkNumberAllSelect.Location = new System.Drawing.Point(iPointX, iPointY);
                    iPointY = iPointY + 30;
                    chkNumberAllSelect.Visible = true;
                }
            }

            /// <summary>
            /// All three spinners at x 108 on the slot rows, made visible again after any two-slot
            /// layout.
            /// </summary>
            private void ShowAndHideNumericUpDown(int moveY_)
            {
                // 图像号码边框
                NumericUpDown nudNumber;
                int iPointX = 108;
                int iPointY = 153 + moveY_;
                for (int i = 0; i < 3; i++)
                {
                    nudNumber = (m_oMainFormObject.Controls.Find("nudNumber" + i, true).FirstOrDefault()) as NumericUpDown;
                    nudNumber.Location = new System.Drawing.Point(iPointX, iPointY);
                    iPointY = iPointY + 30;
                    nudNumber.Visible = true;
                }
            }

            /// <summary>
            /// With moveY_ 40 the buttons form a row at y 260, 65 pixels apart from x 10.
            /// </summary>
            private void MoveButton(int moveY_)
            {
                Button button;
                button = (m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault()) as Button;
                button.Location = new System.Drawing.Point(10, 220 + moveY_);

                button = (m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault()) as Button;
                button.Location = new System.Drawing.Point(75, 220 + moveY_);

                button = (m_oMainFormObject.Controls.Find("btnDeleteCodeRotationNumber", true).FirstOrDefault()) as Button;
                button.Location = new System.Drawing.Point(140, 220 + moveY_);

                button = (m_oMainFormObject.Controls.Find("btnClearCodeRotationNumber", true).FirstOrDefault()) as Button;
                button.Location = new System.Drawing.Point(205, 220 + moveY_);
            }

            /// <summary>
            /// Rule box and doubling box 70 pixels right of labPlayName, 30 pixels apart
            /// vertically, both shifted by moveY_.
            /// </summary>
            private void MoveComboBox(int moveY_)
            {
                Label labPlayName = (m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault()) as Label;
                ComboBox cboBetChangeNumberRule = (m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault()) as ComboBox;
                cboBetChangeNumberRule.Location = new System.Drawing.Point(labPlayName.Location.X + 70, labPlayName.Location.Y + 303 + moveY_);
                ComboBox cboBetDoubleMode = (m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault()) as ComboBox;
                cboBetDoubleMode.Location = new System.Drawing.Point(labPlayName.Location.X + 70, labPlayName.Location.Y + 333 + moveY_);
            }

            /// <summary>
            /// Same fixed panel size as the other two layouts.
            /// </summary>
            private void ChangePanelSize()
            {
                Panel pnlBetNumber = (m_oMainFormObject.Controls.Find("pnlBetNumber", true).FirstOrDefault()) as Panel;
                pnlBetNumber.Size = new Size(280, 150);
            }

            /// <summary>
            /// 清除所有容器的值
            /// </summary>
            private void ClearContent()
            {
                ComboBox cboBetChangeNumberRule = (m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault()) as ComboBox;
                ComboBox cboBetDoubleMode = (m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault()) as ComboBox;
                DataGridView dgvCodeRotationNumberList = (m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault()) as DataGridView;
                // Setting index 0 throws on a box with no entries.
                cboBetChangeNumberRule.SelectedIndex = 0;
                cboBetDoubleMode.SelectedIndex = 0;
                // Empties the grid so no row from the previous denomination remains.
                dgvCodeRotationNumberList.Rows.Clear();

                CheckBox chkNumberAllSelect = (m_oMainFormObject.Controls.Find("chkNumberAllSelect", true).FirstOrDefault()) as CheckBox;
                chkNumberAllSelect.Checked = false;

                CheckBox chkNumber;
                NumericUpDown nudNumber;
                // All three slots are returned to unchecked and 2.
                for (int i = 0; i < 3; i++)
                {
                    chkNumber = (m_oMainFormObject.Controls.Find("chkNumber" + i, true).FirstOrDefault()) as CheckBox;
                    chkNumber.Checked = false;

                    nudNumber = (m_oMainFormObject.Controls.Find("nudNumber" + i, true).FirstOrDefault()) as NumericUpDown;
                    nudNumber.Value = 2;
                }
            }

            #endregion
        }

        #endregion

        #region 代码转换功能区

        #region 万牛骰子

        /// <summary>
        /// Play logic for the two-slot 万牛 game. dgvCodeRotationNumberList_CellClick loads a stored
        /// row back into the slots, and Execute turns the checked slots into a row. A stored text
        /// is each checked slot's caption followed by its spinner value, joined with '&amp;', with
        /// the count of checked slots in column 2.
        /// </summary>
        public class CGCodeTransformWanNiuPlay : iPlayGameStrategy, iCodeTransformCellClick
        {
            MainForm m_oMainFormObject;

            public CGCodeTransformWanNiuPlay(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
            }

            /// <summary>
            /// 投注号码dgv的cell_click事件
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                DataGridView dgvCodeRotationNumberList = sender as DataGridView;
                // RowIndex -1 is the column header row, which loads nothing.
                if (!e.RowIndex.Equals(-1))
                {
                    // With no rows in the list the form is cleared, not loaded from a row.
                    if (dgvCodeRotationNumberList.RowCount > 0)
                    {
                        CheckBox chkNumber;
                        NumericUpDown nudNumber;
                        string strBetnumber = "";
                        List<string[]> ltAryBetNumber = new List<string[]>();

                        // Reads column 1 of the grid's current row, not the row given by
                        // e.RowIndex. Splitting on '|' yields the whole text as element 0 when it
                        // has no '|', so only the part before the first '|' is parsed below.
                        strBetnumber = dgvCodeRotationNumberList.CurrentRow.Cells[1].Value.ToString();
                        ltAryBetNumber.Add(strBetnumber.Split('|'));

                        // Slots are cleared before parsing, so a slot missing from the text ends
                        // unchecked at 2 instead of keeping an earlier value.
                        ClearCheckBoxValue();

                        // 若投注资料不为空转换成对应的图示勾选状态
                        if (!string.IsNullOrEmpty(ltAryBetNumber[0][0]))
                        {
                            // Example: "庄5&闲3" splits into "庄5" and "闲3"; the first character
                            // picks the slot and the rest is the spinner value, giving slot 0
                            // checked at 5 and slot 1 checked at 3.
                            string[] stAryPart = ltAryBetNumber[0][0].Split('&');

                            for (int i = 0; i < stAryPart.Length; i++)
                            {
                                int iNumber = 0;
                                // A first character other than "庄" or "闲" leaves iNumber at 0, so
                                // that part is written into slot 0.
                                switch (stAryPart[i].Substring(0, 1).ToString())
                                {
                                    case "庄":
                                        iNumber = 0;
                                        break;
                                    case "闲":
                                        iNumber = 1;
                                        break;
                                    default:
                                        break;
                                }

                                chkNumber = (m_oMainFormObject.Controls.Find("chkNumber" + iNumber, true).FirstOrDefault()) as CheckBox;
                                nudNumber = (m_oMainFormObject.Controls.Find("nudNumber" + iNumber, true).FirstOrDefault()) as NumericUpDown;
                                chkNumber.Checked = true;
                                // Convert.ToInt32 throws a FormatException when the text after the
                                // caption is not a whole number, and the spinner throws when the
                                // number is outside its range.
                                nudNumber.Value = Convert.ToInt32(stAryPart[i].Substring(1));
                            }
                        }
                    }
                    else
                    {
                        ClearCheckBoxValue();
                    }
                }
            }
            /// <summary>
            /// 投注功能
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public void Execute(object sender, EventArgs e)
            {
                // sender is the clicked button; its Text, "添加" or "修改", chooses between adding and
                // editing, so the captions on those buttons decide what happens.
                Button btnActionTyle = sender as Button;
                List<string[]> ltAryBetNumber;
                string strBetnumber = "";
                int iNoteAmount = 0;
                DataGridView dgvCodeRotationNumberList = (m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault()) as DataGridView;

                // Reads the slots before any branch, so the empty check below sees the current
                // selection.
                ltAryBetNumber = SaveCheckedState();

                // Length is 0 when no slot is checked; then only the alert is shown and the grid
                // is untouched.
                if (ltAryBetNumber[0].Length != 0)
                {
                    // Editing needs an existing row; adding to an empty grid is allowed.
                    if (dgvCodeRotationNumberList.RowCount < 1 && btnActionTyle.Text == "修改")
                    {
                        m_oMainFormObject.Alert("请先添加一组号码。");
                    }
                    else
                    {
                        // With "庄5" and "闲3" checked this builds "庄5&闲3" and a count of 2.
                        strBetnumber = BetNumber(ltAryBetNumber);
                        iNoteAmount = CountNoteAmount(ltAryBetNumber);
                        switch (btnActionTyle.Text)
                        {
                            case "添加":
                                // At most 30 rows: with 29 rows one more is added, with 30 the
                                // alert is shown instead.
                                if (dgvCodeRotationNumberList.RowCount < 30)
                                {
                                    AddBetNumber(strBetnumber, iNoteAmount);
                                }
                                else
                                {
                                    m_oMainFormObject.Alert("投注号码不能超过30笔。");
                                }
                                break;
                            case "修改":
                                // Overwrites the grid's current row.
                                EditBetNumber(strBetnumber, iNoteAmount);
                                break;
                            // A button with any other caption does nothing after the checks.
                            default:
                                break;
                        }
                    }
                }
                else
                {
                    m_oMainFormObject.Alert("请至少选择一个号码。");
                }
            }
            /// <summary>
            /// 投注号码添加功能
            /// </summary>
            /// <param name="p_stBetnumber">投注号码</param>
            /// <param name="p_iNoteCount">笔数</param>
            private void AddBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dgvCodeRotationNumberList = (m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault()) as DataGridView;

                // Column 0 gets RowCount + 1, read before the add: with 2 rows the new row is
                // numbered 3. Columns 1 and 2 hold the bet text and the count.
                dgvCodeRotationNumberList.Rows.Add(new object[] { dgvCodeRotationNumberList.RowCount + 1, p_stBetnumber, p_iNoteCount });
                // The new last row is selected and made current, so a following Edit changes this
                // row.
                dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.RowCount - 1].Selected = true;

                dgvCodeRotationNumberList.CurrentCell = dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.RowCount - 1].Cells[1];
                // Slots go back to unchecked and 2 after each add, ready for the next entry.
                ClearCheckBoxValue();
            }
            /// <summary>
            /// 投注号码编辑功能
            /// </summary>
            /// <param name="p_stBetnumber">投注号码</param>
            /// <param name="p_iNoteCount">笔数</param>
            private void EditBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dgvCodeRotationNumberList = (m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault()) as DataGridView;

                // Execute already refuses an edit on an empty grid; this check also keeps
                // CurrentRow from being read when there are no rows.
                if (dgvCodeRotationNumberList.RowCount > 0)
                {
                    // Writes the text and count into columns 1 and 2 of the current row; the
                    // sequence number in column 0 stays.
                    dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.CurrentRow.Index].Cells[2].Value = p_iNoteCount;
                    ClearCheckBoxValue();
                }
            }
            /// <summary>
            /// 保存勾选的值
            /// </summary>
            /// <returns>下注资料</returns>
            private List<string[]> SaveCheckedState()
            {
                // Returns a list with one array holding one caption-plus-value string per checked
                // slot, in slot order. Example: slot 0 unchecked and slot 1 checked at 3 gives
                // [["闲3"]]; nothing checked gives [[]].
                List<string[]> ltAryBetNumber = new List<string[]>();
                List<string> ltStrBetNumber = new List<string>();
                CheckBox chkNumber;
                NumericUpDown nudNumber;

                for (int i = 0; i < 2; i++)
                {
                    chkNumber = (m_oMainFormObject.Controls.Find("chkNumber" + i, true).FirstOrDefault()) as CheckBox;
                    nudNumber = (m_oMainFormObject.Controls.Find("nudNumber" + i, true).FirstOrDefault()) as NumericUpDown;
                    if (chkNumber.Checked)
                    {
                        // The caption set by the layout becomes the first character the cell-click
                        // parser matches, so layout captions and this class's cases must agree.
                        ltStrBetNumber.Add(chkNumber.Text.ToString() + nudNumber.Value.ToString());
                    }
                }
                // Callers read only element 0; the outer list gets exactly this one element.
                ltAryBetNumber.Add(ltStrBetNumber.ToArray());
                ltStrBetNumber.Clear();

                return ltAryBetNumber;
            }
            /// <summary>
            /// 下注
            /// </summary>
            /// <param name="p_nLnAstSelectedNumber">试算资料</param>
            /// <returns>下注信息</returns>
            private string BetNumber(List<string[]> p_nLnAstSelectedNumber)
            {
                string stBetNumber = "";

                // Joins the parts of element 0 with '&' and no trailing separator: ["庄5","闲3"]
                // becomes "庄5&闲3", a single part stays as it is, and an empty array gives an empty
                // text.
                for (int i = 0; i < p_nLnAstSelectedNumber[0].Length; i++)
                {
                    stBetNumber += p_nLnAstSelectedNumber[0][i];
                    if (i < p_nLnAstSelectedNumber[0].Length - 1)
                    {
                        stBetNumber += "&";
                    }
                }

                return stBetNumber;
            }

            /// <summary>
            /// 清除图像选中值
            /// </summary>
            private void ClearCheckBoxValue()
            {
                // Unchecks the all-select box as well, so it does not show as checked after an
                // add, edit or reload.
                CheckBox chkNumberAllSelect = (m_oMainFormObject.Controls.Find("chkNumberAllSelect", true).FirstOrDefault()) as CheckBox;
                chkNumberAllSelect.Checked = false;

                CheckBox chkNumber;
                NumericUpDown nudNumber;
                // Resets only slots 0 and 1; this class never reads or writes the third slot.
                for (int i = 0; i < 2; i++)
                {
                    chkNumber = (m_oMainFormObject.Controls.Find("chkNumber" + i, true).FirstOrDefault()) as CheckBox;
                    nudNumber = (m_oMainFormObject.Controls.Find("nudNumber" + i, true).FirstOrDefault()) as NumericUpDown;
                    chkNumber.Checked = false;
                    // Same starting value of 2 as the layout's ClearContent.
                    nudNumber.Value = 2;
                }
            }

            /// <summary>
            /// 计算笔数
            /// </summary>
            /// <param name="p_nLnAstBetNumber">下注资料</param>
            /// <returns>笔数</returns>
            private int CountNoteAmount(List<string[]> p_nLnAstBetNumber)
            {
                int iTotalNote = 0;

                // The count is the number of checked slots, not the spinner values: ["庄5","闲3"]
                // counts 2 however large the values are.
                iTotalNote += p_nLnAstBetNumber[0].Length;

                return iTotalNote;
            }
        }

        #endregion

        #region 红黑大战

        /// <summary>
        /// Play logic for 红黑大战 over three slots captioned "黑", "红" and "幸", built and parsed in the
        /// same text format; a stored "黑2&amp;幸4" reloads into slots 0 and 2.
        /// </summary>
        public class CGCodeTransformRedBlackPlay : iPlayGameStrategy, iCodeTransformCellClick
        {
            MainForm m_oMainFormObject;

            public CGCodeTransformRedBlackPlay(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
            }

            /// <summary>
            /// 投注号码dgv的cell_click事件
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                DataGridView dgvCodeRotationNumberList = sender as DataGridView;
                // Header clicks carry RowIndex -1 and are skipped.
                if (!e.RowIndex.Equals(-1))
                {
                    // With no rows the form is cleared, not loaded. A header click (RowIndex
                    // -1) is ignored.
                    if (dgvCodeRotationNumberList.RowCount > 0)
                    {
                        CheckBox chkNumber;
                        NumericUpDown nudNumber;
                        string strBetnumber = "";
                        List<string[]> ltAryBetNumber = new List<string[]>();

                        // Takes column 1 of the current row; only the part before any '|' is
                        // parsed.
                        strBetnumber = dgvCodeRotationNumberList.CurrentRow.Cells[1].Value.ToString();
                        ltAryBetNumber.Add(strBetnumber.Split('|'));

                        // Clearing first means a slot absent from the text ends unchecked at 2.
                        ClearCheckBoxValue();

                        // 若投注资料不为空转换成对应的图示勾选状态
                        if (!string.IsNullOrEmpty(ltAryBetNumber[0][0]))
                        {
                            // Example: "红4&幸2" gives "红4" and "幸2", which set slot 1 to 4 and slot
                            // 2 to 2, both checked.
                            string[] stAryPart = ltAryBetNumber[0][0].Split('&');

                            for (int i = 0; i < stAryPart.Length; i++)
                            {
                                int iNumber = 0;
                                // Only the first character is matched; any character other than
                                // the three captions leaves iNumber at 0 and fills slot 0.
                                switch (stAryPart[i].Substring(0, 1).ToString())
                                {
                                    case "黑":
                                        iNumber = 0;
                                        break;
                                    case "红":
                                        iNumber = 1;
                                        break;
                                    case "幸":
                                        iNumber = 2;
                                        break;
                                    default:
                                        break;
                                }

                                chkNumber = (m_oMainFormObject.Controls.Find("chkNumber" + iNumber, true).FirstOrDefault()) as CheckBox;
                                nudNumber = (m_oMainFormObject.Controls.Find("nudNumber" + iNumber, true).FirstOrDefault()) as NumericUpDown;
                                chkNumber.Checked = true;
                                // The remainder after the caption must be a whole number within
                                // the spinner's range, or this line throws.
                                nudNumber.Value = Convert.ToInt32(stAryPart[i].Substring(1));
                            }
                        }
                    }
                    else
                    {
                        ClearCheckBoxValue();
                    }
                }
            }
            /// <summary>
            /// 投注功能
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public void Execute(object sender, EventArgs e)
            {
                // The button caption, "添加" or "修改", decides the action taken below.
                Button btnActionTyle = sender as Button;
                List<string[]> ltAryBetNumber;
                string strBetnumber = "";
                int iNoteAmount = 0;
                DataGridView dgvCodeRotationNumberList = (m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault()) as DataGridView;

                // Collects checked slots 0 to 2 as caption-plus-value strings.
                ltAryBetNumber = SaveCheckedState();

                // With no slot checked, only the alert is shown.
                if (ltAryBetNumber[0].Length != 0)
                {
                    // An edit needs at least one row; an add on an empty grid proceeds.
                    if (dgvCodeRotationNumberList.RowCount < 1 && btnActionTyle.Text == "修改")
                    {
                        m_oMainFormObject.Alert("请先添加一组号码。");
                    }
                    else
                    {
                        // With "黑2" and "幸4" checked this builds "黑2&幸4" and a count of 2.
                        strBetnumber = BetNumber(ltAryBetNumber);
                        iNoteAmount = CountNoteAmount(ltAryBetNumber);
                        switch (btnActionTyle.Text)
                        {
                            case "添加":
                                // Adds only while fewer than 30 rows exist, so the grid holds at
                                // most 30.
                                if (dgvCodeRotationNumberList.RowCount < 30)
                                {
                                    AddBetNumber(strBetnumber, iNoteAmount);
                                }
                                else
                                {
                                    m_oMainFormObject.Alert("投注号码不能超过30笔。");
                                }
                                break;
                            case "修改":
                                // Replaces the text and count of the current row.
                                EditBetNumber(strBetnumber, iNoteAmount);
                                break;
                            default:
                                break;
                        }
                    }
                }
                else
                {
                    m_oMainFormObject.Alert("请至少选择一个号码。");
                }
            }
            /// <summary>
            /// 投注号码添加功能
            /// </summary>
            /// <param name="p_stBetnumber">投注号码</param>
            /// <param name="p_iNoteCount">笔数</param>
            private void AddBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dgvCodeRotationNumberList = (m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault()) as DataGridView;

                // The sequence number is RowCount + 1 taken before adding, so rows are numbered 1,
                // 2, 3 in entry order as long as none is removed.
                dgvCodeRotationNumberList.Rows.Add(new object[] { dgvCodeRotationNumberList.RowCount + 1, p_stBetnumber, p_iNoteCount });
                dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.RowCount - 1].Selected = true;

                // Making the new row current points later edits and reloads at it.
                dgvCodeRotationNumberList.CurrentCell = dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.RowCount - 1].Cells[1];
                // Resets all three slots after the add.
                ClearCheckBoxValue();
            }
            /// <summary>
            /// 投注号码编辑功能
            /// </summary>
            /// <param name="p_stBetnumber">投注号码</param>
            /// <param name="p_iNoteCount">笔数</param>
            private void EditBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dgvCodeRotationNumberList = (m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault()) as DataGridView;

                // Guards CurrentRow, which does not exist on an empty grid.
                if (dgvCodeRotationNumberList.RowCount > 0)
                {
                    // Only columns 1 and 2 change; the row keeps its number.
                    dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.CurrentRow.Index].Cells[2].Value = p_iNoteCount;
                    ClearCheckBoxValue();
                }
            }
            /// <summary>
            /// 保存勾选的值
            /// </summary>
            /// <returns>下注资料</returns>
            private List<string[]> SaveCheckedState()
            {
                List<string[]> ltAryBetNumber = new List<string[]>();
                List<string> ltStrBetNumber = new List<string>();
                CheckBox chkNumber;
                NumericUpDown nudNumber;

                // Walks slots 0, 1 and 2 in order, so the text lists checked slots in that order:
                // "黑" before "红" before "幸".
                for (int i = 0; i < 3; i++)
                {
                    chkNumber = (m_oMainFormObject.Controls.Find("chkNumber" + i, true).FirstOrDefault()) as CheckBox;
                    nudNumber = (m_oMainFormObject.Controls.Find("nudNumber" + i, true).FirstOrDefault()) as NumericUpDown;
                    if (chkNumber.Checked)
                    {
                        ltStrBetNumber.Add(chkNumber.Text.ToString() + nudNumber.Value.ToString());
                    }
                }
                // Exactly one array goes into the returned list; callers index element 0.
                ltAryBetNumber.Add(ltStrBetNumber.ToArray());
                ltStrBetNumber.Clear();

                return ltAryBetNumber;
            }
            /// <summary>
            /// 下注
            /// </summary>
            /// <param name="p_nLnAstSelectedNumber">试算资料</param>
            /// <returns>下注信息</returns>
            private string BetNumber(List<string[]> p_nLnAstSelectedNumber)
            {
                string stBetNumber = "";

                // '&' goes between parts only: three parts give two separators, as in "黑2&红3&幸4".
                for (int i = 0; i < p_nLnAstSelectedNumber[0].Length; i++)
                {
                    stBetNumber += p_nLnAstSelectedNumber[0][i];
                    if (i < p_nLnAstSelectedNumber[0].Length - 1)
                    {
                        stBetNumber += "&";
                    }
                }

                return stBetNumber;
            }

            /// <summary>
            /// 清除图像选中值
            /// </summary>
            private void ClearCheckBoxValue()
            {
                CheckBox chkNumberAllSelect = (m_oMainFormObject.Controls.Find("chkNumberAllSelect", true).FirstOrDefault()) as CheckBox;
                chkNumberAllSelect.Checked = false;

                CheckBox chkNumber;
                NumericUpDown nudNumber;
                // Resets all three slots to unchecked and 2.
                for (int i = 0; i < 3; i++)
                {
                    chkNumber = (m_oMainFormObject.Controls.Find("chkNumber" + i, true).FirstOrDefault()) as CheckBox;
                    nudNumber = (m_oMainFormObject.Controls.Find("nudNumber" + i, true).FirstOrDefault()) as NumericUpDown;
                    chkNumber.Checked = false;
                    nudNumber.Value = 2;
                }
            }

            /// <summary>
            /// 计算笔数
            /// </summary>
            /// <param name="p_nLnAstBetNumber">下注资料</param>
            /// <returns>笔数</returns>
            private int CountNoteAmount(List<string[]> p_nLnAstBetNumber)
            {
                int iTotalNote = 0;

                // Counts checked slots: three checked slots count 3.
                iTotalNote += p_nLnAstBetNumber[0].Length;

                return iTotalNote;
            }
        }

        #endregion

        #region 龙虎斗

        /// <summary>
        /// Play logic for 龙虎斗 over three slots captioned "龙", "虎" and "和"; its texts use the same
        /// caption-value-'&amp;' format as the other play classes, and a stored "龙5&amp;和2" reloads
        /// into slots 0 and 2.
        /// </summary>
        public class CGCodeTransformLongHuDouPlay : iPlayGameStrategy, iCodeTransformCellClick
        {
            MainForm m_oMainFormObject;

            public CGCodeTransformLongHuDouPlay(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
            }

            /// <summary>
            /// 投注号码dgv的cell_click事件
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                DataGridView dgvCodeRotationNumberList = sender as DataGridView;
                // The header row, RowIndex -1, loads nothing.
                if (!e.RowIndex.Equals(-1))
                {
                    // With no rows the form is cleared, not loaded. A header click (RowIndex
                    // -1) is ignored.
                    if (dgvCodeRotationNumberList.RowCount > 0)
                    {
                        CheckBox chkNumber;
                        NumericUpDown nudNumber;
                        string strBetnumber = "";
                        List<string[]> ltAryBetNumber = new List<string[]>();

                        // The text comes from column 1 of the current row; text after a first '|'
                        // is ignored.
                        strBetnumber = dgvCodeRotationNumberList.CurrentRow.Cells[1].Value.ToString();
                        ltAryBetNumber.Add(strBetnumber.Split('|'));

                        // All three slots are cleared before the row's parts are applied.
                        ClearCheckBoxValue();

                        // 若投注资料不为空转换成对应的图示勾选状态
                        if (!string.IsNullOrEmpty(ltAryBetNumber[0][0]))
                        {
                            // Example: "龙5&和2" gives "龙5" and "和2", which check slot 0 at 5 and
                            // slot 2 at 2, leaving slot 1 unchecked at 2.
                            string[] stAryPart = ltAryBetNumber[0][0].Split('&');

                            for (int i = 0; i < stAryPart.Length; i++)
                            {
                                int iNumber = 0;
                                // A first character that is not "龙", "虎" or "和" leaves iNumber at
                                // 0 and fills slot 0.
                                switch (stAryPart[i].Substring(0, 1).ToString())
                                {
                                    case "龙":
                                        iNumber = 0;
                                        break;
                                    case "虎":
                                        iNumber = 1;
                                        break;
                                    case "和":
                                        iNumber = 2;
                                        break;
                                    default:
                                        break;
                                }

                                chkNumber = (m_oMainFormObject.Controls.Find("chkNumber" + iNumber, true).FirstOrDefault()) as CheckBox;
                                nudNumber = (m_oMainFormObject.Controls.Find("nudNumber" + iNumber, true).FirstOrDefault()) as NumericUpDown;
                                chkNumber.Checked = true;
                                // Throws when the value after the caption is not a whole number or
                                // lies outside the spinner's range.
                                nudNumber.Value = Convert.ToInt32(stAryPart[i].Substring(1));
                            }
                        }
                    }
                    else
                    {
                        ClearCheckBoxValue();
                    }
                }
            }
            /// <summary>
            /// 投注功能
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public void Execute(object sender, EventArgs e)
            {
                // The clicked button's caption selects adding or editing.
                Button btnActionTyle = sender as Button;
                List<string[]> ltAryBetNumber;
                string strBetnumber = "";
                int iNoteAmount = 0;
                DataGridView dgvCodeRotationNumberList = (m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault()) as DataGridView;

                // Reads the current slot state before deciding.
                ltAryBetNumber = SaveCheckedState();

                // Nothing is written unless at least one slot is checked.
                if (ltAryBetNumber[0].Length != 0)
                {
                    // Edit is refused on an empty grid; add is not.
                    if (dgvCodeRotationNumberList.RowCount < 1 && btnActionTyle.Text == "修改")
                    {
                        m_oMainFormObject.Alert("请先添加一组号码。");
                    }
                    else
                    {
                        // With "龙5" and "和2" checked this builds "龙5&和2" and a count of 2.
                        strBetnumber = BetNumber(ltAryBetNumber);
                        iNoteAmount = CountNoteAmount(ltAryBetNumber);
                        switch (btnActionTyle.Text)
                        {
                            case "添加":
                                // The 30-row limit applies only to adding; editing a row never
                                // changes the row count.
                                if (dgvCodeRotationNumberList.RowCount < 30)
                                {
                                    AddBetNumber(strBetnumber, iNoteAmount);
                                }
                                else
                                {
                                    m_oMainFormObject.Alert("投注号码不能超过30笔。");
                                }
                                break;
                            case "修改":
                                // Writes into whichever row is current, for example the one added
                                // last or the one last clicked.
                                EditBetNumber(strBetnumber, iNoteAmount);
                                break;
                            default:
                                break;
                        }
                    }
                }
                else
                {
                    m_oMainFormObject.Alert("请至少选择一个号码。");
                }
            }
            /// <summary>
            /// 投注号码添加功能
            /// </summary>
            /// <param name="p_stBetnumber">投注号码</param>
            /// <param name="p_iNoteCount">笔数</param>
            private void AddBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dgvCodeRotationNumberList = (m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault()) as DataGridView;

                // Column 0 gets RowCount + 1 read before the add; columns 1 and 2 get the text and
                // count.
                dgvCodeRotationNumberList.Rows.Add(new object[] { dgvCodeRotationNumberList.RowCount + 1, p_stBetnumber, p_iNoteCount });
                dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.RowCount - 1].Selected = true;

                // The new row becomes current, so an Edit right after an Add changes it.
                dgvCodeRotationNumberList.CurrentCell = dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.RowCount - 1].Cells[1];
                // Slots are reset after adding.
                ClearCheckBoxValue();
            }
            /// <summary>
            /// 投注号码编辑功能
            /// </summary>
            /// <param name="p_stBetnumber">投注号码</param>
            /// <param name="p_iNoteCount">笔数</param>
            private void EditBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dgvCodeRotationNumberList = (m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault()) as DataGridView;

                // Skips the write when the grid has no rows, as CurrentRow would then be missing.
                if (dgvCodeRotationNumberList.RowCount > 0)
                {
                    // Column 0's sequence number is left as it was.
                    dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.CurrentRow.Index].Cells[2].Value = p_iNoteCount;
                    ClearCheckBoxValue();
                }
            }
            /// <summary>
            /// 保存勾选的值
            /// </summary>
            /// <returns>下注资料</returns>
            private List<string[]> SaveCheckedState()
            {
                List<string[]> ltAryBetNumber = new List<string[]>();
                List<string> ltStrBetNumber = new List<string>();
                CheckBox chkNumber;
                NumericUpDown nudNumber;

                // Slots are read in index order 0, 1, 2, fixing the order of parts in the text.
                for (int i = 0; i < 3; i++)
                {
                    chkNumber = (m_oMainFormObject.Controls.Find("chkNumber" + i, true).FirstOrDefault()) as CheckBox;
                    nudNumber = (m_oMainFormObject.Controls.Find("nudNumber" + i, true).FirstOrDefault()) as NumericUpDown;
                    if (chkNumber.Checked)
                    {
                        // Caption plus spinner value, for example "虎3".
                        ltStrBetNumber.Add(chkNumber.Text.ToString() + nudNumber.Value.ToString());
                    }
                }
                // The returned list always has this single array.
                ltAryBetNumber.Add(ltStrBetNumber.ToArray());
                ltStrBetNumber.Clear();

                return ltAryBetNumber;
            }
            /// <summary>
            /// 下注
            /// </summary>
            /// <param name="p_nLnAstSelectedNumber">试算资料</param>
            /// <returns>下注信息</returns>
            private string BetNumber(List<string[]> p_nLnAstSelectedNumber)
            {
                string stBetNumber = "";

                // Joins with '&' between parts and none at the end; one part gives the part alone.
                for (int i = 0; i < p_nLnAstSelectedNumber[0].Length; i++)
                {
                    stBetNumber += p_nLnAstSelectedNumber[0][i];
                    if (i < p_nLnAstSelectedNumber[0].Length - 1)
                    {
                        stBetNumber += "&";
                    }
                }

                return stBetNumber;
            }

            /// <summary>
            /// 清除图像选中值
            /// </summary>
            private void ClearCheckBoxValue()
            {
                CheckBox chkNumberAllSelect = (m_oMainFormObject.Controls.Find("chkNumberAllSelect", true).FirstOrDefault()) as CheckBox;
                chkNumberAllSelect.Checked = false;

                CheckBox chkNumber;
                NumericUpDown nudNumber;
                // Resets all three slots to unchecked and 2.
                for (int i = 0; i < 3; i++)
                {
                    chkNumber = (m_oMainFormObject.Controls.Find("chkNumber" + i, true).FirstOrDefault()) as CheckBox;
                    nudNumber = (m_oMainFormObject.Controls.Find("nudNumber" + i, true).FirstOrDefault()) as NumericUpDown;
                    chkNumber.Checked = false;
                    nudNumber.Value = 2;
                }
            }

            /// <summary>
            /// 计算笔数
            /// </summary>
            /// <param name="p_nLnAstBetNumber">下注资料</param>
            /// <returns>笔数</returns>
            private int CountNoteAmount(List<string[]> p_nLnAstBetNumber)
            {
                int iTotalNote = 0;

                // The count equals the number of checked slots, so it ranges from 1 to 3 for a row
                // that Execute writes.
                iTotalNote += p_nLnAstBetNumber[0].Length;

                return iTotalNote;
            }
        }

        #endregion

        #region 工厂模式

        /// <summary>
        /// 工厂实现玩法版型
        /// </summary>
        public class CGCodeTransformLongHuDouPlayClass : iProducePlayClass
        {
            /// <summary>
            /// Creating the layout object is what builds the section: its constructor fills the
            /// denomination box from BetData and, through the index change, applies the first
            /// layout and strategy.
            /// </summary>
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                return new CGCodeTransformLongHuDou(p_oMainFormobject);
            }
        }

        /// <summary>
        /// 工厂实现玩法版型
        /// </summary>
        public class CGCodeTransformRedBlackPlayClass : iProducePlayClass
        {
            /// <summary>
            /// Returns the red-black layout; its constructor reads BetData using the current
            /// cboPlayHeader selection, so a header must be selected before this is called.
            /// </summary>
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                return new CGCodeTransformRedBlack(p_oMainFormobject);
            }
        }

        /// <summary>
        /// 工厂实现玩法版型
        /// </summary>
        public class CGCodeTransformWanNiuPlayClass : iProducePlayClass
        {
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                // Returns the 万牛 layout, whose constructor uses its fixed list of three names and
                // does not read BetData.
                return new CGCodeTransformWanNiu(p_oMainFormobject);
            }
        }

        #endregion 工厂模式

        #endregion 代码转换功能
    }
}
