/*
 * Runs the five-star random-number play screen on the main form. It fills the play-type and
 * denomination combo boxes from BetData menu data. On each denomination choice it hides every
 * selection control, lays out the controls that play needs, and stores a matching
 * iPlayGameStrategy in the static MainForm.m_I_PlayGameStrategy. Setting SelectedIndex to 0 in the
 * constructor and in the play-type handler chains the events, so building the object runs play
 * type, then denomination, then StartLayout. StartLayout unhooks the old strategy's Execute from
 * the refresh and save buttons before PlayDenomination hooks up the new one.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    partial class AlwaysColorRandNumber
    {
        /// <summary>
        /// Hides every selection check box of every play family so each layout starts from an empty
        /// panel and shows only its own controls. This covers each all-select box, the five digit
        /// positions 0 to 9, size/odd-even boxes 1 to 12, sum boxes 0 to 45, and the special, size,
        /// odd-even, sum-size, chkStud, chkBaccarat, chkNiuNiu and chkLongHu groups. Find searches
        /// child controls recursively. A missing name makes FirstOrDefault return null, and the
        /// Visible assignment then throws, so every name and range here must match a control on the
        /// form.
        /// </summary>
        protected static void NeedsCloseObject(MainForm p_oMainFormobject)
        {
            // The as-cast of an argument already typed MainForm returns the same reference; it
            // serves only as the form whose controls are searched.
            MainForm MainFormObject = p_oMainFormobject as MainForm;
            CheckBox cbItems;
            cbItems = (CheckBox)MainFormObject.Controls.Find("chkOptionalMillion", true).FirstOrDefault(); cbItems.Visible = false;     //先清空,避免错乱
            cbItems = (CheckBox)MainFormObject.Controls.Find("chkOptionalThousand", true).FirstOrDefault(); cbItems.Visible = false;
            cbItems = (CheckBox)MainFormObject.Controls.Find("chkOptionalHundred", true).FirstOrDefault(); cbItems.Visible = false;
            cbItems = (CheckBox)MainFormObject.Controls.Find("chkOptionalTen", true).FirstOrDefault(); cbItems.Visible = false;
            cbItems = (CheckBox)MainFormObject.Controls.Find("chkOptionalDigits", true).FirstOrDefault(); cbItems.Visible = false;
            cbItems = (CheckBox)MainFormObject.Controls.Find("chkMillonAllSelect", true).FirstOrDefault(); cbItems.Visible = false;
            cbItems = (CheckBox)MainFormObject.Controls.Find("chkThousandAllSelect", true).FirstOrDefault(); cbItems.Visible = false;
            cbItems = (CheckBox)MainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault(); cbItems.Visible = false;
            cbItems = (CheckBox)MainFormObject.Controls.Find("chkTenAllSelect", true).FirstOrDefault(); cbItems.Visible = false;
            cbItems = (CheckBox)MainFormObject.Controls.Find("chkDigitsAllSelect", true).FirstOrDefault(); cbItems.Visible = false;
            cbItems = (CheckBox)MainFormObject.Controls.Find("chkSizeAllSelect1", true).FirstOrDefault(); cbItems.Visible = false;
            cbItems = (CheckBox)MainFormObject.Controls.Find("chkSizeAllSelect2", true).FirstOrDefault(); cbItems.Visible = false;
            cbItems = (CheckBox)MainFormObject.Controls.Find("chkSizeAllSelect3", true).FirstOrDefault(); cbItems.Visible = false;
            cbItems = (CheckBox)MainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault(); cbItems.Visible = false;
            // Loop bounds are exclusive, so each digit-position family needs boxes suffixed 0
            // through 9.
            for (Int32 I = 0; I < 10; I++)
            {
                cbItems = (CheckBox)MainFormObject.Controls.Find("chkMillon" + I, true).FirstOrDefault(); cbItems.Visible = false;
            }
            for (Int32 I = 0; I < 10; I++)
            {
                cbItems = (CheckBox)MainFormObject.Controls.Find("chkThousand" + I, true).FirstOrDefault(); cbItems.Visible = false;
            }
            for (Int32 I = 0; I < 10; I++)
            {
                cbItems = (CheckBox)MainFormObject.Controls.Find("chkHundred" + I, true).FirstOrDefault(); cbItems.Visible = false;
            }
            for (Int32 I = 0; I < 10; I++)
            {
                cbItems = (CheckBox)MainFormObject.Controls.Find("chkTen" + I, true).FirstOrDefault(); cbItems.Visible = false;
            }
            for (Int32 I = 0; I < 10; I++)
            {
                cbItems = (CheckBox)MainFormObject.Controls.Find("chkDigits" + I, true).FirstOrDefault(); cbItems.Visible = false;
            }
            // The size/odd-even family is numbered from 1, so this loop runs 1 to 12 rather than
            // starting at 0.
            for (Int32 I = 1; I < 13; I++)
            {
                cbItems = (CheckBox)MainFormObject.Controls.Find("chkSizeOrSingleOrDouble" + I, true).FirstOrDefault(); cbItems.Visible = false;
            }
            // Sum boxes run 0 to 45, the same 46 boxes that FiveStarsDuplexAddesValueLayout makes
            // visible again.
            for (Int32 I = 0; I < 46; I++)
            {
                cbItems = (CheckBox)MainFormObject.Controls.Find("chkAddedValue" + I, true).FirstOrDefault(); cbItems.Visible = false;
            }
            cbItems = (CheckBox)MainFormObject.Controls.Find("chkSpecialNumberAllSelect", true).FirstOrDefault(); cbItems.Visible = false;
            for (Int32 I = 0; I < 3; I++)
            {
                cbItems = (CheckBox)MainFormObject.Controls.Find("chkSpecialNumber" + I, true).FirstOrDefault(); cbItems.Visible = false;
            }
            cbItems = (CheckBox)MainFormObject.Controls.Find("chkSizeNumberAllSelect", true).FirstOrDefault(); cbItems.Visible = false;
            cbItems = (CheckBox)MainFormObject.Controls.Find("chkSingleDoubleNumberAllSelect", true).FirstOrDefault(); cbItems.Visible = false;
            // Size and odd-even number boxes share the index range 0 to 5, so one loop hides both.
            for (Int32 I = 0; I < 6; I++)
            {
                cbItems = (CheckBox)MainFormObject.Controls.Find("chkSizeNumber" + I, true).FirstOrDefault(); cbItems.Visible = false;
                cbItems = (CheckBox)MainFormObject.Controls.Find("chkSingleDoubleNumber" + I, true).FirstOrDefault(); cbItems.Visible = false;
            }
            cbItems = (CheckBox)MainFormObject.Controls.Find("chkSumSizeAllSelect", true).FirstOrDefault(); cbItems.Visible = false;
            // Sum-size boxes are numbered 1 to 8. Below, chkStud and chkBaccarat run 1 to 5,
            // chkNiuNiu 0 to 14 and chkLongHu 0 to 2.
            for (Int32 I = 1; I < 9; I++)
            {
                cbItems = (CheckBox)MainFormObject.Controls.Find("chkSumSizeOrSingleOrDouble" + I, true).FirstOrDefault(); cbItems.Visible = false;
            }
            cbItems = (CheckBox)MainFormObject.Controls.Find("chkStudAllSelect", true).FirstOrDefault(); cbItems.Visible = false;
            for (Int32 I = 1; I < 6; I++)
            {
                cbItems = (CheckBox)MainFormObject.Controls.Find("chkStud" + I, true).FirstOrDefault(); cbItems.Visible = false;
            }
            cbItems = (CheckBox)MainFormObject.Controls.Find("chkBaccaratAllSelect", true).FirstOrDefault(); cbItems.Visible = false;
            for (Int32 I = 1; I < 6; I++)
            {
                cbItems = (CheckBox)MainFormObject.Controls.Find("chkBaccarat" + I, true).FirstOrDefault(); cbItems.Visible = false;
            }
            cbItems = (CheckBox)MainFormObject.Controls.Find("chkNiuNiuAllSelect", true).FirstOrDefault(); cbItems.Visible = false;
            for (Int32 I = 0; I < 15; I++)
            {
                cbItems = (CheckBox)MainFormObject.Controls.Find("chkNiuNiu" + I, true).FirstOrDefault(); cbItems.Visible = false;
            }
            cbItems = (CheckBox)MainFormObject.Controls.Find("chkLongHuAllSelect", true).FirstOrDefault(); cbItems.Visible = false;
            for (Int32 I = 0; I < 3; I++)
            {
                cbItems = (CheckBox)MainFormObject.Controls.Find("chkLongHu" + I, true).FirstOrDefault(); cbItems.Visible = false;
            }
        }
        /// <summary>
        /// 常色随机号码五星玩法
        /// </summary>
        public partial class AlwaysColorRandNumberFiveStars : iPlayClass
        {
            /// <summary>
            /// The form whose controls every method here looks up by name; the constructor sets it
            /// once.
            /// </summary>
            private MainForm m_oMainFormObject;
            /// <summary>
            /// Adjusts the play-type list for the current lottery/project pair, attaches the
            /// play-type handler, and selects the first play type, which cascades into the
            /// denomination list and StartLayout.
            /// </summary>
            public AlwaysColorRandNumberFiveStars(MainForm p_oMainFormobject)
            {
                m_oMainFormObject = p_oMainFormobject as MainForm;
                ComboBox cboPlayTypes_ = (ComboBox)m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault();
                // Both combo boxes must have a selected value, because SelectedValue.ToString() is
                // called on it directly. With lottery not "1" and project "1", the group play type
                // is removed. With lottery "1" and project not "1", it is added once. Any other
                // pairing leaves the list unchanged.
                if (m_oMainFormObject.comboSelectLottery.SelectedValue.ToString() != "1" 
                    && m_oMainFormObject.comboProjectLottery.SelectedValue.ToString() == "1")
                {
                    if (cboPlayTypes_.Items.Contains("五星组选"))
                    { cboPlayTypes_.Items.Remove("五星组选"); }
                }
                if (m_oMainFormObject.comboSelectLottery.SelectedValue.ToString() == "1" 
                    && m_oMainFormObject.comboProjectLottery.SelectedValue.ToString() != "1")
                {
                    if (cboPlayTypes_.Items.Contains("五星组选") == false)
                    { cboPlayTypes_.Items.Add("五星组选"); }
                }
                // The "五星不定位" entry is always taken out for this play; Remove does nothing if the
                // entry is absent.
                cboPlayTypes_.Items.Remove("五星不定位");
                // Detaching before attaching keeps this instance's handler from being added twice.
                // A handler attached by an earlier instance is a different delegate, so this line
                // does not remove it.
                cboPlayTypes_.SelectedIndexChanged -= cboPlayTypes_SelectedIndexChanged;
                cboPlayTypes_.SelectedIndexChanged += cboPlayTypes_SelectedIndexChanged;
                // Selecting index 0 raises SelectedIndexChanged when the selection changes. That
                // fills the denomination box and runs StartLayout before the move and show/hide
                // calls below run. The list must hold at least one item.
                cboPlayTypes_.SelectedIndex = 0;
                MoveLabel();
                ShowAndHideBar();
                MoveNumericUpDown();
                MoveTextBox();
            }
            /// <summary>
            /// Wires the shared strategy's Execute to the refresh and save buttons, creating the
            /// duplex strategy first if no strategy exists yet.
            /// </summary>
            public void PlayDenomination()
            {
                Button btnRefreshRandNumber_ = (Button)m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault();
                // The shared strategy is null only if none has been chosen yet; in that case it
                // defaults to the duplex strategy.
                if (MainForm.m_I_PlayGameStrategy == null)
                {
                    MainForm.m_I_PlayGameStrategy = new AlwaysColorRandNumber.AlwaysColorRandNumberFiveStarsDuplex(m_oMainFormObject);
                }
                // Each call adds one more subscription to both buttons. StartLayout removes the
                // previous strategy's Execute first, so a denomination change does not stack
                // calls.
                btnRefreshRandNumber_.Click += new EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
                m_oMainFormObject.btnSaveProgramSet.Click += new EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
            }
            /// <summary>
            /// Only replaces the shared strategy. Wiring it to the buttons is left to
            /// PlayDenomination, which StartLayout calls after its switch.
            /// </summary>
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                MainForm.m_I_PlayGameStrategy = p_I_PlayStrategy;
            }
            /// <summary>
            /// Rebuilds the denomination list for the chosen play type, then selects its first
            /// entry so StartLayout applies the matching layout and strategy.
            /// </summary>
            private void cboPlayTypes_SelectedIndexChanged(object sender, EventArgs e)
            {
                ComboBox cboPlayHeader_ = (ComboBox)m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault();
                ComboBox cboPlayTypes_ = (ComboBox)m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault();
                ComboBox cboPlayDenomination_ = (ComboBox)m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault();
                List<string> lstPlayDenomination = new List<string>();
                // For "五星直选", the names come from the first menu entry whose title contains the
                // selected header text, in menu order. If none matches, Find returns null. The
                // Find runs again on every loop check and on every added item.
                if (cboPlayTypes_.SelectedItem.ToString() == "五星直选")
                {
                    for (Int32 I = 0; I < BetData.Instance.P_RW_T_LOTTERY_DETAIL
                        .app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString()))
                        .data.realdata.Count; I++)
                    {
                        lstPlayDenomination.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL
                            .app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString()))
                            .data.realdata[I].app_methodname);
                    }
                }
                else
                {
                    // The fixed group list "组选120" down to "组选5" is used only under the same
                    // lottery/project pairing that makes the constructor add the group play type.
                    if (m_oMainFormObject.comboSelectLottery.SelectedValue.ToString() == "1" 
                        && m_oMainFormObject.comboProjectLottery.SelectedValue.ToString() != "1")
                    {
                        lstPlayDenomination.Add("组选120");
                        lstPlayDenomination.Add("组选60");
                        lstPlayDenomination.Add("组选30");
                        lstPlayDenomination.Add("组选20");
                        lstPlayDenomination.Add("组选10");
                        lstPlayDenomination.Add("组选5");
                    }
                    else
                    {
                        // Otherwise the first menu entry whose gtitle contains the play-type text,
                        // ignoring case, supplies the names. If none matches, playHeaderIndex
                        // stays 0 and the first entry is used. For example, a match at entry 3
                        // lists entry 3's app_methodname values.
                        int playHeaderIndex = 0;
                        for (Int32 i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Count; i++)
                        {
                            if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[i].data.gtitle.IndexOf(cboPlayTypes_.SelectedItem.ToString(),
                                StringComparison.OrdinalIgnoreCase) >= 0)
                            {
                                playHeaderIndex = i;
                                break;
                            }
                        }
                        for (Int32 I = 0; I < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[playHeaderIndex].data.realdata.Count; I++)
                        {
                            lstPlayDenomination.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[playHeaderIndex].data.realdata[I].app_methodname);
                        }
                    }
                }
                string[] arrPlayDenomination = lstPlayDenomination.ToArray();
                // Clearing first replaces the previous play type's names instead of appending to
                // them.
                cboPlayDenomination_.Items.Clear();
                cboPlayDenomination_.Items.AddRange(arrPlayDenomination);
                // These two names are dropped after loading; Remove ignores names that are not in
                // the list.
                cboPlayDenomination_.Items.Remove("百家乐");
                cboPlayDenomination_.Items.Remove("五星梭哈");
                cboPlayDenomination_.SelectedIndexChanged -= StartLayout;     //避免多次接收事件
                cboPlayDenomination_.SelectedIndexChanged += StartLayout;     //避免多次接收事件
                // Selecting the first remaining entry triggers StartLayout for it. If the list is
                // empty, setting index 0 throws.
                cboPlayDenomination_.SelectedIndex = 0;
            }
            /// <summary>
            /// Switches the screen to the selected denomination. It unhooks the old strategy, hides
            /// all selection boxes, applies a layout, installs a strategy, clears content, and
            /// rewires the buttons.
            /// </summary>
            private void StartLayout(object sender, EventArgs e)
            {
                // The sender is the denomination combo box, the only control this handler is
                // attached to here.
                ComboBox cboPlayDenomination = sender as ComboBox;
                Button btnRefreshRandNumber_ = (Button)m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault();
                if (MainForm.m_I_PlayGameStrategy != null)
                {
                    // Removal with a new EventHandler still matches, because delegate equality
                    // compares target and method. This unhooks the outgoing strategy before
                    // ChoiceStrategy replaces it.
                    btnRefreshRandNumber_.Click -= new EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
                    m_oMainFormObject.btnSaveProgramSet.Click -= new EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
                }
                // Hiding everything first means each layout method only has to show its own
                // controls.
                NeedsCloseObject(m_oMainFormObject);
                // Each known denomination pairs a layout with a strategy. "复式" and "五码组合" use the
                // digit-position layout, the six group choices share the group layout, and "直选和值"
                // uses the sum layout. An unlisted name leaves the strategy unchanged, and
                // PlayDenomination then hooks that same strategy back up.
                switch (cboPlayDenomination.SelectedItem.ToString())
                {
                    case "复式":
                        FiveStarsDuplexLayout();
                        ChoiceStrategy(new AlwaysColorRandNumber.AlwaysColorRandNumberFiveStarsDuplex(m_oMainFormObject));
                        break;
                    case "组选120":
                        FiveStarsGroupDuplexLayout();
                        ChoiceStrategy(new AlwaysColorRandNumber.AlwaysColorRandNumberFiveStarsGroup120(m_oMainFormObject));
                        break;
                    case "组选60":
                        FiveStarsGroupDuplexLayout();
                        ChoiceStrategy(new AlwaysColorRandNumber.AlwaysColorRandNumberFiveStarsGroup60(m_oMainFormObject));
                        break;
                    case "组选30":
                        FiveStarsGroupDuplexLayout();
                        ChoiceStrategy(new AlwaysColorRandNumber.AlwaysColorRandNumberFiveStarsGroup30(m_oMainFormObject));
                        break;
                    case "组选20":
                        FiveStarsGroupDuplexLayout();
                        ChoiceStrategy(new AlwaysColorRandNumber.AlwaysColorRandNumberFiveStarsGroup20(m_oMainFormObject));
                        break;
                    case "组选10":
                        FiveStarsGroupDuplexLayout();
                        ChoiceStrategy(new AlwaysColorRandNumber.AlwaysColorRandNumberFiveStarsGroup10(m_oMainFormObject));
                        break;
                    case "组选5":
                        FiveStarsGroupDuplexLayout();
                        ChoiceStrategy(new AlwaysColorRandNumber.AlwaysColorRandNumberFiveStarsGroup5(m_oMainFormObject));
                        break;
                    case "五码组合":
                        FiveStarsDuplexLayout();
                        ChoiceStrategy(new AlwaysColorRandNumber.AlwaysColorRandNumberFiveMaTzuHe(m_oMainFormObject));
                        break;
                    case "直选和值":
                        FiveStarsDuplexAddesValueLayout();
                        ChoiceStrategy(new AlwaysColorRandNumber.AlwaysColorRandNumberFiveAddesValue(m_oMainFormObject));
                        break;
                }
                // Content is cleared before the new strategy is wired, so the buttons do not act
                // on output from the previous layout.
                ClearContent();
                PlayDenomination();
                //btnSaveProgramSet事件訂閱
                m_oMainFormObject.btnSaveProgramSet.Click -= m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;
                m_oMainFormObject.btnSaveProgramSet.Click += m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;
            }
            /// <summary>
            /// Lays out the sum play: the digit-position labels and boxes are hidden, the sum boxes
            /// are shown, and a single counter is used.
            /// </summary>
            private void FiveStarsDuplexAddesValueLayout()
            {
                Button btnRefreshRandNumber_ = (Button)m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault();
                RichTextBox rtfPreviewNumber_ = (RichTextBox)m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault();
                // The refresh button and preview box get the same positions as in
                // FiveStarsDuplexLayout.
                btnRefreshRandNumber_.Location = new Point(215, 350);
                rtfPreviewNumber_.Location = new Point(8, 383);

                Label labMillion_ = (Label)m_oMainFormObject.Controls.Find("labMillion", true).FirstOrDefault();
                Label labThousand_ = (Label)m_oMainFormObject.Controls.Find("labThousand", true).FirstOrDefault();
                Label labHundred_ = (Label)m_oMainFormObject.Controls.Find("labHundred", true).FirstOrDefault();
                Label labTen_ = (Label)m_oMainFormObject.Controls.Find("labTen", true).FirstOrDefault();
                Label labDigits_ = (Label)m_oMainFormObject.Controls.Find("labDigits", true).FirstOrDefault();
                Label labNoteNumberCount_ = (Label)m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault();
                Label labPreviewNumber_ = (Label)m_oMainFormObject.Controls.Find("labPreviewNumber", true).FirstOrDefault();
                // Position labels are hidden because this play selects sums rather than one digit
                // per position.
                labMillion_.Visible = false;
                labThousand_.Visible = false;
                labHundred_.Visible = false;
                labTen_.Visible = false;
                labDigits_.Visible = false;

                CheckBox cbItems;
                cbItems = (CheckBox)m_oMainFormObject.Controls.Find("chkMillonAllSelect", true).FirstOrDefault(); cbItems.Visible = false;
                cbItems = (CheckBox)m_oMainFormObject.Controls.Find("chkThousandAllSelect", true).FirstOrDefault(); cbItems.Visible = false;
                cbItems = (CheckBox)m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault(); cbItems.Visible = false;
                cbItems = (CheckBox)m_oMainFormObject.Controls.Find("chkTenAllSelect", true).FirstOrDefault(); cbItems.Visible = false;
                cbItems = (CheckBox)m_oMainFormObject.Controls.Find("chkDigitsAllSelect", true).FirstOrDefault(); cbItems.Visible = false;
                for (Int32 I = 0; I < 10; I++)
                {
                    cbItems = (CheckBox)m_oMainFormObject.Controls.Find("chkMillon" + I, true).FirstOrDefault(); cbItems.Visible = false;
                    cbItems = (CheckBox)m_oMainFormObject.Controls.Find("chkThousand" + I, true).FirstOrDefault(); cbItems.Visible = false;
                    cbItems = (CheckBox)m_oMainFormObject.Controls.Find("chkHundred" + I, true).FirstOrDefault(); cbItems.Visible = false;
                    cbItems = (CheckBox)m_oMainFormObject.Controls.Find("chkTen" + I, true).FirstOrDefault(); cbItems.Visible = false;
                    cbItems = (CheckBox)m_oMainFormObject.Controls.Find("chkDigits" + I, true).FirstOrDefault(); cbItems.Visible = false;
                }
                // Shows the all-select box and sum boxes 0 to 45 that NeedsCloseObject hid.
                cbItems = (CheckBox)m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault(); cbItems.Visible = true;
                for (Int32 I = 0; I < 46; I++)
                {
                    cbItems = (CheckBox)m_oMainFormObject.Controls.Find("chkAddedValue" + I, true).FirstOrDefault(); cbItems.Visible = true;
                }
                NumericUpDown nudNumberCounter;
                // Only nudRandNumber1 stays visible and is moved to (7, 305); counters 2 to 5 are
                // hidden.
                for (Int32 I = 1; I <= 5; I++)
                {
                    nudNumberCounter = (NumericUpDown)m_oMainFormObject.Controls.Find("nudRandNumber" + I, true).FirstOrDefault();
                    if (I == 1)
                    {
                        nudNumberCounter.Location = new Point(7, 305);
                        nudNumberCounter.Visible = true;
                    }
                    else
                    {
                        nudNumberCounter.Visible = false;
                    }
                }
            }
            /// <summary>
            /// Places the refresh button and preview box, then sets up the digit-position labels,
            /// check boxes and counters, in that order.
            /// </summary>
            private void FiveStarsDuplexLayout()
            {
                Button btnRefreshRandNumber_ = (Button)m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault();
                RichTextBox rtfPreviewNumber_ = (RichTextBox)m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault();
                btnRefreshRandNumber_.Location = new Point(215, 350);
                rtfPreviewNumber_.Location = new Point(8, 383);

                FiveStarsDuplexLabel();
                FiveStarsDuplexCheckBox();
                FiveStarsDuplexNumericUpDown();
            }
        }
    }
}
