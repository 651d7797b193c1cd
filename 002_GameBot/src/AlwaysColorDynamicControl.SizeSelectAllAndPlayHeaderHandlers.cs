/*
 * Event handlers for the dynamically built betting-setup panel of the main form; every handler
 * finds its controls by name through m_oMainFormObject.Controls.Find, with the second argument set
 * so nested containers are searched too. Paired checkbox handlers keep each group in step with its
 * all-select box: one copies the all-select state onto every member, and the other clears the
 * all-select box when any member is unchecked. A free-multiple toggle swaps which multiple-entry
 * controls are visible and places the free-entry text box according to the current header and
 * denomination. Three play-header handlers react to a new cboPlayHeader selection the same way:
 * AlwaysColorPlayTypeContent first rebuilds the cboPlayTypes and cboPlayDenomination combo boxes,
 * and then a producer object, picked by the header text, is handed the main form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CefSharp.WinForms;
using System.Windows.Forms;
using System.Drawing;

namespace GameBot
{
    /// <summary>
    /// 动态控件
    /// </summary>
    public partial class AlwaysColorDynamicControl
    {

        /// <summary>
        /// 是否全选该组 创建的 复选框组 值改变响应事件
        /// 全选第一组[大小]号码
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void chkSizeAllSelectOne_CheckedChanged(object sender, EventArgs e)
        {
            // The all-select box is looked up by name on every call rather than held in a field,
            // so the lookup always gets whichever instance is on the form now. The box must exist,
            // because its Checked value is read at once.
            CheckBox chkSizeAllSelect = m_oMainFormObject.Controls.Find("chkSizeAllSelect1", true).FirstOrDefault() as CheckBox;
            // Both branches copy the all-select state onto the group: checking the box ticks every
            // member, and clearing it unticks them all.
            if (chkSizeAllSelect.Checked)
            {
                // Group one covers chkSizeOrSingleOrDouble1 to chkSizeOrSingleOrDouble4. i takes
                // the values 1, 2, 3 and 4 and stops before 5, which is where group two starts.
                for (int i = 1; i < 5; i++)
                {
                    CheckBox chkSizeOrSingleOrDouble = m_oMainFormObject.Controls.Find("chkSizeOrSingleOrDouble" + i, true).FirstOrDefault() as CheckBox;
                    // Setting Checked to a new value raises the member's own CheckedChanged. If
                    // the cancel handler is attached there, it sees a checked box and does
                    // nothing, so the change does not feed back into the all-select box.
                    chkSizeOrSingleOrDouble.Checked = true;
                }
            }
            else
            {
                // Unchecking members here may run the cancel handler for each of them, which sets
                // the all-select box to false. The box is already false, so no further event is
                // raised.
                for (int i = 1; i < 5; i++)
                {
                    CheckBox chkSizeOrSingleOrDouble = m_oMainFormObject.Controls.Find("chkSizeOrSingleOrDouble" + i, true).FirstOrDefault() as CheckBox;
                    chkSizeOrSingleOrDouble.Checked = false;
                }
            }
        }
        /// <summary>
        /// 不全选该组 创建的 复选框组 值改变响应事件
        /// 不全选第一组[大小]号码
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void chkSizeCancelAllSelectOne_CheckedChanged(object sender, EventArgs e)
        {
            // The lookup is the same as in the all-select handler, but here the sender is the
            // member that changed, not the all-select box.
            CheckBox chkSizeAllSelect = m_oMainFormObject.Controls.Find("chkSizeAllSelect1", true).FirstOrDefault() as CheckBox;
            CheckBox obj = sender as CheckBox;
            // Only an uncheck is passed on. Ticking the last unticked member of a group leaves the
            // all-select box as it is.
            if (!obj.Checked)
            {
                // Clearing the all-select box raises its CheckedChanged. If
                // chkSizeAllSelectOne_CheckedChanged is attached to that box, its else branch then
                // unchecks all four members of group one, not just this one.
                chkSizeAllSelect.Checked = false;
            }
        }
        /// <summary>
        /// 是否全选该组 创建的 复选框组 值改变响应事件
        /// 全选第二组[大小]号码
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void chkSizeAllSelectTwo_CheckedChanged(object sender, EventArgs e)
        {
            // Follows the same pattern as group one, but works on chkSizeAllSelect2.
            CheckBox chkSizeAllSelect = m_oMainFormObject.Controls.Find("chkSizeAllSelect2", true).FirstOrDefault() as CheckBox;
            if (chkSizeAllSelect.Checked)
            {
                // Group two holds members 5 to 8 (i = 5, 6, 7, 8), the four boxes that follow
                // group one.
                for (int i = 5; i < 9; i++)
                {
                    CheckBox chkSizeOrSingleOrDouble = m_oMainFormObject.Controls.Find("chkSizeOrSingleOrDouble" + i, true).FirstOrDefault() as CheckBox;
                    chkSizeOrSingleOrDouble.Checked = true;
                }
            }
            else
            {
                for (int i = 5; i < 9; i++)
                {
                    CheckBox chkSizeOrSingleOrDouble = m_oMainFormObject.Controls.Find("chkSizeOrSingleOrDouble" + i, true).FirstOrDefault() as CheckBox;
                    chkSizeOrSingleOrDouble.Checked = false;
                }
            }
        }
        /// <summary>
        /// 是否全选该组 创建的 复选框组 值改变响应事件
        /// 全选第三组[大小]号码
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void chkSizeAllSelectThree_CheckedChanged(object sender, EventArgs e)
        {
            // Group three is driven by chkSizeAllSelect3.
            CheckBox chkSizeAllSelect = m_oMainFormObject.Controls.Find("chkSizeAllSelect3", true).FirstOrDefault() as CheckBox;
            if (chkSizeAllSelect.Checked)
            {
                // Group three holds members 9 to 12. Together the three groups cover boxes 1 to
                // 12, and no box belongs to two groups.
                for (int i = 9; i < 13; i++)
                {
                    CheckBox chkSizeOrSingleOrDouble = m_oMainFormObject.Controls.Find("chkSizeOrSingleOrDouble" + i, true).FirstOrDefault() as CheckBox;
                    chkSizeOrSingleOrDouble.Checked = true;
                }
            }
            else
            {
                for (int i = 9; i < 13; i++)
                {
                    CheckBox chkSizeOrSingleOrDouble = m_oMainFormObject.Controls.Find("chkSizeOrSingleOrDouble" + i, true).FirstOrDefault() as CheckBox;
                    chkSizeOrSingleOrDouble.Checked = false;
                }
            }
        }
        /// <summary>
        /// 不全选该组 创建的 复选框组 值改变响应事件
        /// 不全选第二组[大小]号码
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void chkSizeCancelAllSelectTwo_CheckedChanged(object sender, EventArgs e)
        {
            // Pairs with chkSizeAllSelectTwo_CheckedChanged. Unchecking any member from 5 to 8
            // clears chkSizeAllSelect2, and that can clear the whole group if that handler is
            // attached to the box.
            CheckBox chkSizeAllSelect = m_oMainFormObject.Controls.Find("chkSizeAllSelect2", true).FirstOrDefault() as CheckBox;
            CheckBox obj = sender as CheckBox;
            if (!obj.Checked)
            {
                chkSizeAllSelect.Checked = false;
            }
        }
        /// <summary>
        /// 不全选该组 创建的 复选框组 值改变响应事件
        /// 不全选第三组[大小]号码
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void chkSizeCancelAllSelectThree_CheckedChanged(object sender, EventArgs e)
        {
            // Applies the same rule to group three and chkSizeAllSelect3.
            CheckBox chkSizeAllSelect = m_oMainFormObject.Controls.Find("chkSizeAllSelect3", true).FirstOrDefault() as CheckBox;
            CheckBox obj = sender as CheckBox;
            if (!obj.Checked)
            {
                chkSizeAllSelect.Checked = false;
            }
        }
        /// <summary>
        /// 是否全选该组 创建的 复选框组 值改变响应事件
        /// 全选附加值
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void chkAddedValueAllSelect_CheckedChanged(object sender, EventArgs e)
        {
            // The added-value set has no sub-groups, so a single all-select box drives every
            // member.
            CheckBox chkAddedValueAllSelect = m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox;
            if (chkAddedValueAllSelect.Checked)
            {
                // There are 46 boxes, chkAddedValue0 to chkAddedValue45. The index starts at 0
                // here, unlike the size groups, which start at 1.
                for (int i = 0; i < 46; i++)
                {
                    CheckBox chkAddedValue = m_oMainFormObject.Controls.Find("chkAddedValue" + i, true).FirstOrDefault() as CheckBox;
                    chkAddedValue.Checked = true;
                }
            }
            else
            {
                for (int i = 0; i < 46; i++)
                {
                    CheckBox chkAddedValue = m_oMainFormObject.Controls.Find("chkAddedValue" + i, true).FirstOrDefault() as CheckBox;
                    chkAddedValue.Checked = false;
                }
            }
        }
        /// <summary>
        /// 不全选该组 创建的 复选框组 值改变响应事件
        /// 不全选附加值
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void chkCancelAddedValueAllSelect_CheckedChanged(object sender, EventArgs e)
        {
            // Clears chkAddedValueAllSelect when any added-value box is unchecked. Checking a box
            // leaves the all-select box alone.
            CheckBox chkAddedValueAllSelect = m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox;
            CheckBox obj = sender as CheckBox;
            if (!obj.Checked)
            {
                chkAddedValueAllSelect.Checked = false;
            }
        }
        /// <summary>
        /// 是否全选该组 创建的 复选框组 值改变响应事件
        /// 全选牛牛投注内容
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void chkNiuNiuAllSelect_CheckedChanged(object sender, EventArgs e)
        {
            // The local name is carried over from the added-value handler, but this lookup finds
            // chkNiuNiuAllSelect, and the loop works on the chkNiuNiu boxes.
            CheckBox chkAddedValueAllSelect = m_oMainFormObject.Controls.Find("chkNiuNiuAllSelect", true).FirstOrDefault() as CheckBox;
            if (chkAddedValueAllSelect.Checked)
            {
                // There are 15 boxes, chkNiuNiu0 to chkNiuNiu14.
                for (int i = 0; i < 15; i++)
                {
                    CheckBox chkAddedValue = m_oMainFormObject.Controls.Find("chkNiuNiu" + i, true).FirstOrDefault() as CheckBox;
                    chkAddedValue.Checked = true;
                }
            }
            else
            {
                for (int i = 0; i < 15; i++)
                {
                    CheckBox chkAddedValue = m_oMainFormObject.Controls.Find("chkNiuNiu" + i, true).FirstOrDefault() as CheckBox;
                    chkAddedValue.Checked = false;
                }
            }
        }
        /// <summary>
        /// 不全选该组 创建的 复选框组 值改变响应事件
        /// 不全选牛牛投注内容
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void chkCancelNiuNiuAllSelect_CheckedChanged(object sender, EventArgs e)
        {
            // Clears chkNiuNiuAllSelect when any NiuNiu member is unchecked.
            CheckBox chkNiuNiuAllSelect = m_oMainFormObject.Controls.Find("chkNiuNiuAllSelect", true).FirstOrDefault() as CheckBox;
            CheckBox obj = sender as CheckBox;
            if (!obj.Checked)
            {
                chkNiuNiuAllSelect.Checked = false;
            }
        }
        /// <summary>
        /// 是否全选该组 创建的 复选框组 值改变响应事件
        /// 全选龙虎投注内容
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void chkLongHuAllSelect_CheckedChanged(object sender, EventArgs e)
        {
            // Applies the same all-or-none toggle to the LongHu group.
            CheckBox chkLongHuAllSelect = m_oMainFormObject.Controls.Find("chkLongHuAllSelect", true).FirstOrDefault() as CheckBox;
            if (chkLongHuAllSelect.Checked)
            {
                // There are three boxes, chkLongHu0 to chkLongHu2.
                for (int i = 0; i < 3; i++)
                {
                    CheckBox chkLongHu = m_oMainFormObject.Controls.Find("chkLongHu" + i, true).FirstOrDefault() as CheckBox;
                    chkLongHu.Checked = true;
                }
            }
            else
            {
                for (int i = 0; i < 3; i++)
                {
                    CheckBox chkLongHu = m_oMainFormObject.Controls.Find("chkLongHu" + i, true).FirstOrDefault() as CheckBox;
                    chkLongHu.Checked = false;
                }
            }
        }
        /// <summary>
        /// 不全选该组 创建的 复选框组 值改变响应事件
        /// 不全选龙虎投注内容
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void chkCancelLongHuAllSelect_CheckedChanged(object sender, EventArgs e)
        {
            // Clears chkLongHuAllSelect when a LongHu member is unchecked.
            CheckBox chkLongHuAllSelect = m_oMainFormObject.Controls.Find("chkLongHuAllSelect", true).FirstOrDefault() as CheckBox;
            CheckBox obj = sender as CheckBox;
            if (!obj.Checked)
            {
                chkLongHuAllSelect.Checked = false;
            }
        }

        /// <summary>
        /// 自由选号是否已经选号 创建的 复选框组 值改变响应事件
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void chkIsFreeMultiple_CheckedChanged(object sender, EventArgs e)
        {
            // The sender is the toggle itself, so it needs no lookup. Every other control is found
            // by name and must exist, because each one is used in the checked branch.
            CheckBox chkIsFreeMultiple = sender as CheckBox;
            TextBox txtFreeMultiple = m_oMainFormObject.Controls.Find("txtFreeMultiple", true).FirstOrDefault() as TextBox;
            Label labMultiple = m_oMainFormObject.Controls.Find("labMultiple", true).FirstOrDefault() as Label;
            Label labTimesVoteInfo = m_oMainFormObject.Controls.Find("labTimesVoteInfo", true).FirstOrDefault() as Label;
            Label labTimesVoteInfo2 = m_oMainFormObject.Controls.Find("labTimesVoteInfo2", true).FirstOrDefault() as Label;
            Label labTimeVoteSelect = m_oMainFormObject.Controls.Find("labTimeVoteSelect", true).FirstOrDefault() as Label;
            Label labFreeDoublePrompt = m_oMainFormObject.Controls.Find("labFreeDoublePrompt", true).FirstOrDefault() as Label;
            NumericUpDown nudMultiple = m_oMainFormObject.Controls.Find("nudMultiple", true).FirstOrDefault() as NumericUpDown;
            NumericUpDown nudTimeVote = m_oMainFormObject.Controls.Find("nudTimeVote", true).FirstOrDefault() as NumericUpDown;
            NumericUpDown nudTimeVoteAdditional = m_oMainFormObject.Controls.Find("nudTimeVoteAdditional", true).FirstOrDefault() as NumericUpDown;
            NumericUpDown nudLimitMaxMultiple = m_oMainFormObject.Controls.Find("nudLimitMaxMultiple", true).FirstOrDefault() as NumericUpDown;
            Label labPlayName = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
            ComboBox cboPlayHeader = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
            ComboBox cboPlayDenomination = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
            // These are the denominations of the 任选 header that move the free-multiple text box
            // lower. The match is exact, against the selected item's text.
            string[] array = new string[] { "任选二组选复式", "组三", "组六" };//任选二满足条件名单
            // Each branch sets the same ten controls to opposite visibility, so after either
            // branch the free-entry set and the formula set are not shown together.
            if (chkIsFreeMultiple.Checked) //自由选号
            {
                // Both combo boxes need a selected item at this point, because
                // SelectedItem.ToString() is called on each of them.
                if (cboPlayHeader.SelectedItem.ToString() == "任选" && array.Contains(cboPlayDenomination.SelectedItem.ToString()))
                {
                    // Example: with labPlayName at (20, 40), the box goes to (340, 423) for 任选
                    // with 组三, and to (340, 403) otherwise. The special case sits 20 pixels lower.
                    txtFreeMultiple.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 383);
                }
                else
                {
                    txtFreeMultiple.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 363);
                }
                // In free mode only the text box and labFreeDoublePrompt stay visible; the
                // multiple and timed-bet spinners and their labels are hidden.
                txtFreeMultiple.Visible = true;
                labMultiple.Visible = false;
                labTimesVoteInfo.Visible = false;
                labTimesVoteInfo2.Visible = false;
                labTimeVoteSelect.Visible = false;
                labFreeDoublePrompt.Visible = true;
                nudTimeVote.Visible = false;
                nudTimeVoteAdditional.Visible = false;
                nudLimitMaxMultiple.Visible = false;
                nudMultiple.Visible = false;
            }
            else //公式选号
            {
                // Reverses every visibility set in the checked branch. The text box keeps its last
                // location, which is worked out again the next time free mode is entered.
                txtFreeMultiple.Visible = false;
                labMultiple.Visible = true;
                labTimesVoteInfo.Visible = true;
                labTimesVoteInfo2.Visible = true;
                labTimeVoteSelect.Visible = true;
                labFreeDoublePrompt.Visible = false;
                nudTimeVote.Visible = true;
                nudTimeVoteAdditional.Visible = true;
                nudLimitMaxMultiple.Visible = true;
                nudMultiple.Visible = true;
            }
        }

        /// <summary>
        /// cboPlayHeader投注类型头部 创建的 下拉框组 选项改变响应事件
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void AlwaysColorCodeTransformPlayHeaderChanged(object sender, EventArgs e)
        {
            // The sender is the header combo box, and its selected text decides which producer
            // runs.
            ComboBox cboPlayHeader = sender as ComboBox;
            // Detaches the strategy's Execute from the save button when a strategy object exists.
            // Removing a delegate that was never subscribed has no effect.
            if (MainForm.m_I_PlayGameStrategy != null) { m_oMainFormObject.btnSaveProgramSet.Click -= new EventHandler(MainForm.m_I_PlayGameStrategy.Execute); }
            // Removing and then re-adding the program-action handler means that repeated header
            // changes do not add it to the button again and again.
            m_oMainFormObject.btnSaveProgramSet.Click -= new EventHandler(m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click);
            m_oMainFormObject.btnSaveProgramSet.Click += new EventHandler(m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click);
            // Runs before the switch, so the producer below finds a cboPlayTypes already refilled
            // for the new header and a newly created cboPlayDenomination.
            AlwaysColorPlayTypeContent();
            // Matching is on the exact item text. A header that is not listed here gets only the
            // rebuilt lists and no producer.
            switch (cboPlayHeader.SelectedItem.ToString())
            {
                case "五星":                    
                    // Each case builds the producer for one header and calls ProducePlayClass with
                    // the main form. Supporting another header means adding a case here and in
                    // each sibling handler that should offer it.
                    iProducePlayClass iProduceFiveStarsPlayClassObject = new AlwaysColorCodeTransform.AlwaysColorCodeTransformFiveStarsPlayClass();
                    iPlayClass iFiveStarsPlayClassObject = iProduceFiveStarsPlayClassObject.ProducePlayClass(m_oMainFormObject);
                    break;
                case "四星":
                    iProducePlayClass iProduceFourStarsPlayClassObject = new AlwaysColorCodeTransform.AlwaysColorCodeTransformFourStarsPlayClass();
                    iPlayClass iFourStarsPlayClassObject = iProduceFourStarsPlayClassObject.ProducePlayClass(m_oMainFormObject);
                    break;
                case "后三":
                    iProducePlayClass iProduceTheLastThreePlayClassObject = new AlwaysColorCodeTransform.AlwaysColorCodeTransformTheLastThreePlayClass();
                    iPlayClass iTheLastThreePlayClassObject = iProduceTheLastThreePlayClassObject.ProducePlayClass(m_oMainFormObject);
                    break;
                case "前三":
                    iProducePlayClass iProduceTheFirstThreePlayClassObject = new AlwaysColorCodeTransform.AlwaysColorCodeTransformTheFirstThreePlayClass();
                    iPlayClass iTheFirstThreePlayClassObject = iProduceTheFirstThreePlayClassObject.ProducePlayClass(m_oMainFormObject);
                    break;
                case "中三":
                    iProducePlayClass iProduceMidThreePlayClassObject = new AlwaysColorCodeTransform.AlwaysColorCodeTransformMidThreePlayClass();
                    iPlayClass iMidThreePlayClassObject = iProduceMidThreePlayClassObject.ProducePlayClass(m_oMainFormObject);
                    break;
                case "二星":
                    iProducePlayClass iProduceTwoStarsPlayClassObject = new AlwaysColorCodeTransform.AlwaysColorCodeTransformTwoStarsPlayClass();
                    iPlayClass iTwoStarsPlayClassObject = iProduceTwoStarsPlayClassObject.ProducePlayClass(m_oMainFormObject);
                    break;
                case "定位胆":
                    iProducePlayClass iProducePositioningBilePlayClassObject = new AlwaysColorCodeTransform.AlwaysColorCodeTransformPositioningBilePlayClass();
                    iPlayClass iPositioningBilePlayClassObject = iProducePositioningBilePlayClassObject.ProducePlayClass(m_oMainFormObject);
                    break;
                case "不定位":
                    iProducePlayClass iProduceNotPositioningPlayClassObject = new AlwaysColorCodeTransform.AlwaysColorCodeTransformNotPositioningPlayClass();
                    iPlayClass iNotPositioningPlayClassObject = iProduceNotPositioningPlayClassObject.ProducePlayClass(m_oMainFormObject);
                    break;
                case "大小单双":
                    iProducePlayClass iProduceSizeOrSingleOrDoublePlayClassObject = new AlwaysColorCodeTransform.AlwaysColorCodeTransformSizeOrSingleOrDoublePlayClass();
                    iPlayClass iSizeOrSingleOrDoublePlayClassObject = iProduceSizeOrSingleOrDoublePlayClassObject.ProducePlayClass(m_oMainFormObject);
                    break;
                case "任选":
                    iProducePlayClass iProduceOptionalPlayClassObject = new AlwaysColorCodeTransform.AlwaysColorCodeTransformOptionalPlayClass();
                    iPlayClass iOptionalPlayClassObject = iProduceOptionalPlayClassObject.ProducePlayClass(m_oMainFormObject);
                    break;
                case "趣味":
                    iProducePlayClass iProduceTastePlayClassObject = new AlwaysColorCodeTransform.AlwaysColorCodeTransformTastePlayClass();
                    iPlayClass iTastePlayClassObject = iProduceTastePlayClassObject.ProducePlayClass(m_oMainFormObject);
                    break;
                case "牛牛":
                    iProducePlayClass iProduceNiuNiuPlayClassObject = new AlwaysColorCodeTransform.AlwaysColorCodeTransformNiuNiuPlayClass();
                    iPlayClass iNiuNiuPlayClassObject = iProduceNiuNiuPlayClassObject.ProducePlayClass(m_oMainFormObject);
                    break;
                case "龙虎斗":
                    iProducePlayClass iProduceLongHuPlayClassObject = new AlwaysColorCodeTransform.AlwaysColorCodeTransformLongHuPlayClass();
                    iPlayClass iLongHuPlayClassObject = iProduceLongHuPlayClassObject.ProducePlayClass(m_oMainFormObject);
                    break;
            }
        }

        /// <summary>
        /// cboPlayHeader投注类型头部 创建的 下拉框组 选项改变响应事件
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void AlwaysColorRandNumberPlayHeaderChanged(object sender, EventArgs e)
        {
            // This variant uses the random-number producers. Unlike the other two header handlers,
            // it leaves the save button's click handlers untouched.
            ComboBox cboPlayHeader = sender as ComboBox;
            // Rebuilds the two dependent combo boxes before the producer runs, as the
            // code-transform handler does.
            AlwaysColorPlayTypeContent();
            // Covers the same thirteen headers as the code-transform handler, mapped to the
            // classes under AlwaysColorRandNumber. Any text not listed falls through without a
            // producer.
            switch (cboPlayHeader.SelectedItem.ToString())
            {
                case "五星":
                    iProducePlayClass iProduceFiveStarsPlayClassObject = new AlwaysColorRandNumber.AlwaysColorRandNumberFiveStarsPlayClass();
                    iPlayClass iFiveStarsPlayClassObject = iProduceFiveStarsPlayClassObject.ProducePlayClass(m_oMainFormObject);
                    break;
                case "四星":
                    iProducePlayClass iProduceFourStarsPlayClassObject = new AlwaysColorRandNumber.AlwaysColorRandNumberFourStarsPlayClass();
                    iPlayClass iFourStarsPlayClassObject = iProduceFourStarsPlayClassObject.ProducePlayClass(m_oMainFormObject);
                    break;
                case "后三":
                    iProducePlayClass iProduceTheLastThreePlayClassObject = new AlwaysColorRandNumber.AlwaysColorRandNumberTheLastThreePlayClass();
                    iPlayClass iTheLastThreePlayClassObject = iProduceTheLastThreePlayClassObject.ProducePlayClass(m_oMainFormObject);
                    break;
                case "前三":
                    iProducePlayClass iProduceTheFirstThreePlayClassObject = new AlwaysColorRandNumber.AlwaysColorRandNumberTheFirstThreePlayClass();
                    iPlayClass iTheFirstThreePlayClassObject = iProduceTheFirstThreePlayClassObject.ProducePlayClass(m_oMainFormObject);
                    break;
                case "中三":
                    iProducePlayClass iProduceMidThreePlayClassObject = new AlwaysColorRandNumber.AlwaysColorRandNumberMidThreePlayClass();
                    iPlayClass iMidThreePlayClassObject = iProduceMidThreePlayClassObject.ProducePlayClass(m_oMainFormObject);
                    break;
                case "二星":
                    iProducePlayClass iProduceTwoStarsPlayClassObject = new AlwaysColorRandNumber.AlwaysColorRandNumberTwoStarsPlayClass();
                    iPlayClass iTwoStarsPlayClassObject = iProduceTwoStarsPlayClassObject.ProducePlayClass(m_oMainFormObject);
                    break;
                case "定位胆":
                    iProducePlayClass iProducePositioningBilePlayClassObject = new AlwaysColorRandNumber.AlwaysColorRandNumberPositioningBilePlayClass();
                    iPlayClass iPositioningBilePlayClassObject = iProducePositioningBilePlayClassObject.ProducePlayClass(m_oMainFormObject);
                    break;
                case "不定位":
                    iProducePlayClass iProduceNotPositioningPlayClassObject = new AlwaysColorRandNumber.AlwaysColorRandNumberNotPositioningPlayClass();
                    iPlayClass iNotPositioningPlayClassObject = iProduceNotPositioningPlayClassObject.ProducePlayClass(m_oMainFormObject);
                    break;
                case "大小单双":
                    iProducePlayClass iProduceSizeOrSingleOrDoublePlayClassObject = new AlwaysColorRandNumber.AlwaysColorRandNumberSizeOrSingleOrDoublePlayClass();
                    iPlayClass iSizeOrSingleOrDoublePlayClassObject = iProduceSizeOrSingleOrDoublePlayClassObject.ProducePlayClass(m_oMainFormObject);
                    break;
                case "任选":
                    iProducePlayClass iProduceOptionalPlayClassObject = new AlwaysColorRandNumber.AlwaysColorRandNumberOptionalPlayClass();
                    iPlayClass iOptionalPlayClassObject = iProduceOptionalPlayClassObject.ProducePlayClass(m_oMainFormObject);
                    break;
                case "趣味":
                    iProducePlayClass iProduceTastePlayClassObject = new AlwaysColorRandNumber.AlwaysColorRandNumberTastePlayClass();
                    iPlayClass iTastePlayClassObject = iProduceTastePlayClassObject.ProducePlayClass(m_oMainFormObject);
                    break;
                case "牛牛":
                    iProducePlayClass iProduceNiuNiuPlayClassObject = new AlwaysColorRandNumber.AlwaysColorRandNumberNiuNiuPlayClass();
                    iPlayClass iNiuNiuPlayClassObject = iProduceNiuNiuPlayClassObject.ProducePlayClass(m_oMainFormObject);
                    break;
                case "龙虎斗":
                    iProducePlayClass iProduceLongHuPlayClassObject = new AlwaysColorRandNumber.AlwaysColorRandNumberLongHuPlayClass();
                    iPlayClass iLongHuPlayClassObject = iProduceLongHuPlayClassObject.ProducePlayClass(m_oMainFormObject);
                    break;
            }
        }

        /// <summary>
        /// cboPlayHeader投注类型头部 创建的 下拉框组 选项改变响应事件
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void AlwaysColorOpenVotePlayHeaderChanged(object sender, EventArgs e)
        {
            // This variant builds a panel only for 定位胆.
            // Any other header just gets the rebuilt play-type lists.
            ComboBox cboPlayHeader = sender as ComboBox;
            // Rewires the save button the same way as the code-transform handler, before the lists
            // are rebuilt.
            if (MainForm.m_I_PlayGameStrategy != null) { m_oMainFormObject.btnSaveProgramSet.Click -= new EventHandler(MainForm.m_I_PlayGameStrategy.Execute); }
            m_oMainFormObject.btnSaveProgramSet.Click -= new EventHandler(m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click);
            m_oMainFormObject.btnSaveProgramSet.Click += new EventHandler(m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click);
            AlwaysColorPlayTypeContent();
            switch (cboPlayHeader.SelectedItem.ToString())
            {
                case "定位胆":
                    // The single producer here comes from AlwaysColorOpenVoteOnCertain.
                    iProducePlayClass iProducePlayClassObject = new AlwaysColorOpenVoteOnCertain.AlwaysColorOpenVotePositioningBilePlayClass();
                    iPlayClass iPlayClassObject = iProducePlayClassObject.ProducePlayClass(m_oMainFormObject);
                    break;
            }
        }

        /// <summary>
        /// 动态绑定具体每个玩法类型的玩法种类内容
        /// </summary>
        private void AlwaysColorPlayTypeContent()
        {
            // The label's position anchors the new combo boxes. The header's selected text filters
            // the list built below, so a header must be selected before this runs.
            Label labPlayName = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
            ComboBox cboPlayHeader = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
            //玩法种类
            ComboBox cboPlayTypes = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
            // Destroys the previous cboPlayTypes before a new box with the same name is created.
            // Otherwise the Find that follows the creation could return the old box instead of the
            // new one.
            if (cboPlayTypes != null) //销毁
            {
                cboPlayTypes.Dispose();
                m_oMainFormObject.pnlProgramDetail.Controls.Remove(cboPlayTypes);
            }
            //玩法
            cboPlayTypes = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
            // The variable is reused for cboPlayDenomination, which is destroyed the same way so
            // that both lists start afresh on every header change.
            if (cboPlayTypes != null) //销毁
            {
                cboPlayTypes.Dispose();
                m_oMainFormObject.pnlProgramDetail.Controls.Remove(cboPlayTypes);
            }
            //玩法种类
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.ComboBox), new object[] { 10f, labPlayName.Location.X + 320, labPlayName.Location.Y + 109, "cboPlayTypes",
                110, 27, 8, ComboBoxStyle.DropDownList, -1, m_oMainFormObject.pnlProgramDetail });
            //玩法
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.ComboBox), new object[] { 10f, labPlayName.Location.X + 320, labPlayName.Location.Y + 168, "cboPlayDenomination",
                110, 27, 9, ComboBoxStyle.DropDownList, -1, m_oMainFormObject.pnlProgramDetail });
            //填充玩法种类的项值
            ComboBox cboPlayTypesContent = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
            // The two Exec calls above create both boxes on pnlProgramDetail, 320 to the right of
            // labPlayName and 109 and 168 below it. This Find therefore returns the fresh
            // cboPlayTypes, and its items are cleared before it is filled.
            cboPlayTypesContent.Items.Clear();
            // Walks the lottery menu in its stored order, so the items appear in that order. Every
            // matching entry is added, so two entries with the same gtitle would both appear.
            for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Count; i++)
            {
                // This is a substring test that ignores case: header 后三 matches any title that
                // contains 后三. Example for header 趣味: the title 五星趣味 contains it and is added
                // here, while 五星其它 does not and is picked up by the 趣味 branch below.
                if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[i].data.gtitle.IndexOf(cboPlayHeader.SelectedItem.ToString(), StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    //过滤五星包含在字符串为链接的名称
                    if (cboPlayHeader.SelectedItem.ToString() == "五星")
                    {
                        // Under 五星, titles containing 五星 are added, except 五星趣味 and 五星其它, which
                        // appear under the 趣味 header instead.
                        if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[i].data.gtitle != "五星趣味" && BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[i].data.gtitle != "五星其它")
                        {
                            cboPlayTypesContent.Items.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[i].data.gtitle);
                        }                        
                    }
                    else
                    {
                        cboPlayTypesContent.Items.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[i].data.gtitle);
                    }
                }
                else if(cboPlayHeader.SelectedItem.ToString() == "大小单双") //大小单双
                {
                    // Reached only when the title does not contain 大小单双. Of those titles, only
                    // 大小个数 and 单双个数 are added; any other title is skipped.
                    if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[i].data.gtitle == "大小个数")
                    {
                        cboPlayTypesContent.Items.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[i].data.gtitle);
                    }
                    else if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[i].data.gtitle == "单双个数")
                    {
                        cboPlayTypesContent.Items.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[i].data.gtitle);
                    }
                }
                else if (cboPlayHeader.SelectedItem.ToString() == "趣味" || cboPlayHeader.SelectedItem.ToString() == "猜不出") //趣味
                {
                    // For 趣味 or 猜不出, the exact titles 五星其它 and 猜不出 are added even though they fail
                    // the substring test. Under header 猜不出, the title 猜不出 already passed that
                    // test, so this path adds only 五星其它 there.
                    if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[i].data.gtitle == "五星其它")
                    {
                        cboPlayTypesContent.Items.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[i].data.gtitle);
                    }
                    else if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[i].data.gtitle == "猜不出")
                    {
                        cboPlayTypesContent.Items.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[i].data.gtitle);
                    }
                }
            }
        }
    }
}
