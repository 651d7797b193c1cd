/*
 * Places, shows and hides named controls on the main form for the mid-three play, and resets its
 * selections. It also sets up the two-stars play's type list and its bet strategy. Every control
 * is looked up by name with a recursive Controls.Find, so each method needs the named control to
 * exist; otherwise the first property write throws NullReferenceException. Most positions are
 * offsets from labPlayName's location, so moving that label moves the whole option panel with it.
 * For two stars, the constructor wires cboPlayTypes before choosing its first item, and the
 * handler fills cboPlayDenomination, whose own handler runs StartLayout. PlayDenomination then
 * binds the add and edit buttons to the strategy stored in the static
 * AlwaysColorCodeTransform.m_I_PlayStrategy.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace GameBot
{
  partial class AlwaysColorCodeTransform
  {
    /// <summary>
    /// 中三投注碼轉換
    /// </summary>
    public partial class AlwaysColorCodeTransformMidThree : iPlayClass
    {
      /// <summary>
      /// 顯示百位數
      /// </summary>
      private void ShowAndModifyLabel()
      {
        // Passing true makes Find search nested containers as well. FirstOrDefault takes the first
        // match, and the as-cast yields null if no control has the name or the match is not a
        // Label.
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

        // The three digit-row labels share a fixed x of 3 and step down 60 pixels each, to 155,
        // 215 and 275. They ignore labPlayName's position.
        labMillion.Location = new Point(3, 155);
        labThousand.Location = new Point(3, 215);
        labHundred.Location = new Point(3, 275);
        // These points are offsets from labPlayName. For example, with labPlayName at (10, 20),
        // labTimeVoteSelect lands at (385, 383) and labTimesVoteInfo2 at (460, 418).
        // labTimesVoteInfo and labFreeDoublePrompt are given the same point.
        labTimeVoteSelect.Location = new Point((labPlayName.Location.X + 375), (labPlayName.Location.Y + 363));
        labTimesVoteInfo.Location = new Point((labPlayName.Location.X + 320), (labPlayName.Location.Y + 398));
        labTimesVoteInfo2.Location = new Point((labPlayName.Location.X + 450), (labPlayName.Location.Y + 398));
        labFreeDoublePrompt.Location = new Point((labPlayName.Location.X + 320), (labPlayName.Location.Y + 398));

        // Only the hundred row is switched on here, and the ten and digits rows are switched off.
        // The million and thousand labels keep whatever Visible value they already had.
        labHundred.Visible = true;
        labTen.Visible = false;
        labDigits.Visible = false;

      }

      /// <summary>
      /// 顯示與隱藏選項
      /// </summary>
      private void ShowAndHideBar()
      {
        Label labPlayName = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
        CheckBox chkIsTimesVote = m_oMainFormObject.Controls.Find("chkIsTimesVote", true).FirstOrDefault() as CheckBox;
        CheckBox chkIsRepeatDouble = m_oMainFormObject.Controls.Find("chkIsRepeatDouble", true).FirstOrDefault() as CheckBox;
        CheckBox chkIsFreeMultiple = m_oMainFormObject.Controls.Find("chkIsFreeMultiple", true).FirstOrDefault() as CheckBox;
        CheckBox chkOptionalMillion = m_oMainFormObject.Controls.Find("chkOptionalMillion", true).FirstOrDefault() as CheckBox;
        CheckBox chkOptionalThousand = m_oMainFormObject.Controls.Find("chkOptionalThousand", true).FirstOrDefault() as CheckBox;
        CheckBox chkOptionalHundred = m_oMainFormObject.Controls.Find("chkOptionalHundred", true).FirstOrDefault() as CheckBox;
        CheckBox chkOptionalTen = m_oMainFormObject.Controls.Find("chkOptionalTen", true).FirstOrDefault() as CheckBox;
        CheckBox chkOptionalDigits = m_oMainFormObject.Controls.Find("chkOptionalDigits", true).FirstOrDefault() as CheckBox;
        CheckBox chkTenAllSelect = m_oMainFormObject.Controls.Find("chkTenAllSelect", true).FirstOrDefault() as CheckBox;
        CheckBox chkDigitsAllSelect = m_oMainFormObject.Controls.Find("chkDigitsAllSelect", true).FirstOrDefault() as CheckBox;
        CheckBox chkSizeAllSelect1 = m_oMainFormObject.Controls.Find("chkSizeAllSelect1", true).FirstOrDefault() as CheckBox;
        CheckBox chkSizeAllSelect2 = m_oMainFormObject.Controls.Find("chkSizeAllSelect2", true).FirstOrDefault() as CheckBox;

        // The times-vote and repeat-double boxes share the row at labPlayName.Y + 315, 140 pixels
        // apart. The free-multiple box sits 23 pixels lower in the first column.
        chkIsTimesVote.Location = new Point((labPlayName.Location.X + 320), (labPlayName.Location.Y + 315));
        chkIsRepeatDouble.Location = new Point((labPlayName.Location.X + 460), (labPlayName.Location.Y + 315));
        chkIsFreeMultiple.Location = new Point((labPlayName.Location.X + 320), (labPlayName.Location.Y + 338));
        // Each per-row optional box and each all-select box for the ten, digits and size groups is
        // hidden, so this play offers none of them.
        chkOptionalMillion.Visible = false;
        chkOptionalThousand.Visible = false;
        chkOptionalHundred.Visible = false;
        chkOptionalTen.Visible = false;
        chkOptionalDigits.Visible = false;
        chkTenAllSelect.Visible = false;
        chkDigitsAllSelect.Visible = false;
        chkSizeAllSelect1.Visible = false;
        chkSizeAllSelect2.Visible = false;

        // The ten and digits grids each hold ten boxes with suffixes 0 to 9. A missing suffix
        // throws on the Visible write.
        for (int iCounter = 0; iCounter < 10; iCounter++)
        {
          CheckBox chkControl = m_oMainFormObject.Controls.Find("chkTen" + iCounter, true).FirstOrDefault() as CheckBox;
          chkControl.Visible = false;
        }

        for (int iCounter = 0; iCounter < 10; iCounter++)
        {
          CheckBox chkControl = m_oMainFormObject.Controls.Find("chkDigits" + iCounter, true).FirstOrDefault() as CheckBox;
          chkControl.Visible = false;
        }

        CheckBox chkSizeAllSelect3 = m_oMainFormObject.Controls.Find("chkSizeAllSelect3", true).FirstOrDefault() as CheckBox;
        chkSizeAllSelect3.Visible = false;
        // This group's suffixes run from 1 to 12 inclusive, unlike the zero-based groups around
        // it.
        for (int iCounter = 1; iCounter <= 12; iCounter++)
        {
          CheckBox chkControl = m_oMainFormObject.Controls.Find("chkSizeOrSingleOrDouble" + iCounter, true).FirstOrDefault() as CheckBox;
          chkControl.Visible = false;
        }

        // Added-value boxes use suffixes 0 to 45, which makes 46 controls. ClearContent unchecks
        // the same range.
        for (int iCounter = 0; iCounter < 46; iCounter++)
        {
          CheckBox chkControl = m_oMainFormObject.Controls.Find("chkAddedValue" + iCounter, true).FirstOrDefault() as CheckBox;
          chkControl.Visible = false;
        }

        CheckBox chkSpecialNumberAllSelect = m_oMainFormObject.Controls.Find("chkSpecialNumberAllSelect", true).FirstOrDefault() as CheckBox;
        chkSpecialNumberAllSelect.Visible = false;
        // Special-number boxes use suffixes 0 to 2.
        for (int iCounter = 0; iCounter < 3; iCounter++)
        {
          CheckBox chkControl = m_oMainFormObject.Controls.Find("chkSpecialNumber" + iCounter, true).FirstOrDefault() as CheckBox;
          chkControl.Visible = false;
        }

        CheckBox chkSizeNumberAllSelect = m_oMainFormObject.Controls.Find("chkSizeNumberAllSelect", true).FirstOrDefault() as CheckBox;
        chkSizeNumberAllSelect.Visible = false;

        CheckBox chkSingleDoubleNumberAllSelect = m_oMainFormObject.Controls.Find("chkSingleDoubleNumberAllSelect", true).FirstOrDefault() as CheckBox;
        chkSingleDoubleNumberAllSelect.Visible = false;

        // Size-number and single-double-number boxes share the suffix range 0 to 5, so one loop
        // hides both sets in pairs.
        for (int iCounter = 0; iCounter < 6; iCounter++)
        {
          CheckBox chkControl = m_oMainFormObject.Controls.Find("chkSizeNumber" + iCounter, true).FirstOrDefault() as CheckBox;
          chkControl.Visible = false;
          CheckBox chkSingleDoubleControl = m_oMainFormObject.Controls.Find("chkSingleDoubleNumber" + iCounter, true).FirstOrDefault() as CheckBox;
          chkSingleDoubleControl.Visible = false;
        }
      }

      /// <summary>
      /// 移動加入讀出與刪除按鈕
      /// </summary>
      /// <param name="p_iYPoint"></param>
      private void MoveButton(Int32 p_iYPoint)
      {
        Button btnAddCodeRotationNumber = m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
        Button btnEditCodeRotationNumber = m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
        Button btnDeleteCodeRotationNumber = m_oMainFormObject.Controls.Find("btnDeleteCodeRotationNumber", true).FirstOrDefault() as Button;
        Button btnClearCodeRotationNumber = m_oMainFormObject.Controls.Find("btnClearCodeRotationNumber", true).FirstOrDefault() as Button;

        // Only Y changes. Each button keeps its own X, so the four stay in their columns and line
        // up on the row given by p_iYPoint.
        btnAddCodeRotationNumber.Location = new Point(btnAddCodeRotationNumber.Location.X, p_iYPoint);
        btnEditCodeRotationNumber.Location = new Point(btnEditCodeRotationNumber.Location.X, p_iYPoint);
        btnDeleteCodeRotationNumber.Location = new Point(btnDeleteCodeRotationNumber.Location.X, p_iYPoint);
        btnClearCodeRotationNumber.Location = new Point(btnClearCodeRotationNumber.Location.X, p_iYPoint);
      }

      /// <summary>
      /// 移動ComboBox
      /// </summary>
      /// <param name="p_iXPoint"></param>
      /// <param name="p_iYPoint"></param>
      private void MoveComboBox(Int32 p_iXPoint, Int32 p_iYPoint)
      {
        ComboBox cboBetChangeNumberRule = m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
        ComboBox cboBetDoubleMode = m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;

        // Both combos move 2 pixels right of the given x, and the double-mode combo sits 30 pixels
        // lower. For example, (100, 50) puts them at (102, 50) and (102, 80).
        cboBetChangeNumberRule.Location = new Point((p_iXPoint + 2), p_iYPoint);
        cboBetDoubleMode.Location = new Point((p_iXPoint + 2), (p_iYPoint + 30));
      }

      /// <summary>
      /// 移動NumericUpDown
      /// </summary>
      private void MoveNumericUpDown()
      {
        NumericUpDown nudTimeVote = m_oMainFormObject.Controls.Find("nudTimeVote", true).FirstOrDefault() as NumericUpDown;
        NumericUpDown nudTimeVoteAdditional = m_oMainFormObject.Controls.Find("nudTimeVoteAdditional", true).FirstOrDefault() as NumericUpDown;
        NumericUpDown nudLimitMaxMultiple = m_oMainFormObject.Controls.Find("nudLimitMaxMultiple", true).FirstOrDefault() as NumericUpDown;
        Label labPlayName = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;

        // nudTimeVote and nudTimeVoteAdditional share the row at labPlayName.Y + 362, 95 pixels
        // apart. nudLimitMaxMultiple sits on the +393 row between their x positions.
        nudTimeVote.Location = new Point((labPlayName.Location.X + 320), (labPlayName.Location.Y + 362));
        nudTimeVoteAdditional.Location = new Point((labPlayName.Location.X + 415), (labPlayName.Location.Y + 362));
        nudLimitMaxMultiple.Location = new Point((labPlayName.Location.X + 368), (labPlayName.Location.Y + 393));
      }

      /// <summary>
      /// 移動TextBox
      /// </summary>
      private void MoveTextBox()
      {
        TextBox txtFreeMultiple = m_oMainFormObject.Controls.Find("txtFreeMultiple", true).FirstOrDefault() as TextBox;
        Label labPlayName = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
        txtFreeMultiple.Location = new Point((labPlayName.Location.X + 320), (labPlayName.Location.Y + 363));
      }

      /// <summary>
      /// 清除玩法條件
      /// </summary>
      private void ClearContent()
      {
        CheckBox chkControl;
        ComboBox cboBetChangeNumberRule = m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
        ComboBox cboBetDoubleMode = m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;
        DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

        // Setting SelectedIndex to 0 needs at least one item in each combo. On an empty ComboBox
        // the assignment throws ArgumentOutOfRangeException.
        cboBetChangeNumberRule.SelectedIndex = 0;
        cboBetDoubleMode.SelectedIndex = 0;
        // Every code-rotation row entered so far is dropped from the grid.
        dgvCodeRotationNumberList.Rows.Clear();

        // The all-select boxes are unchecked before the individual boxes. CheckedChanged fires
        // only where the state actually changes, so any handlers wired to these boxes run in this
        // order.
        chkControl = m_oMainFormObject.Controls.Find("chkMillonAllSelect", true).FirstOrDefault() as CheckBox;
        chkControl.Checked = false;
        chkControl = m_oMainFormObject.Controls.Find("chkThousandAllSelect", true).FirstOrDefault() as CheckBox;
        chkControl.Checked = false;
        chkControl = m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault() as CheckBox;
        chkControl.Checked = false;
        chkControl = m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox;
        chkControl.Checked = false;
        chkControl = m_oMainFormObject.Controls.Find("chkSpecialNumberAllSelect", true).FirstOrDefault() as CheckBox;
        chkControl.Checked = false;

        // Each digit grid, million, thousand and hundred, has ten boxes with suffixes 0 to 9. All
        // of them end unchecked whatever the all-select handlers did.
        for (int iCounter = 0; iCounter < 10; iCounter++)
        {
          chkControl = m_oMainFormObject.Controls.Find("chkMillon" + iCounter, true).FirstOrDefault() as CheckBox;
          chkControl.Checked = false;
        }

        for (int iCounter = 0; iCounter < 10; iCounter++)
        {
          chkControl = m_oMainFormObject.Controls.Find("chkThousand" + iCounter, true).FirstOrDefault() as CheckBox;
          chkControl.Checked = false;
        }

        for (int iCounter = 0; iCounter < 10; iCounter++)
        {
          chkControl = m_oMainFormObject.Controls.Find("chkHundred" + iCounter, true).FirstOrDefault() as CheckBox;
          chkControl.Checked = false;
        }

        // Added-value 0 to 45 and special-number 0 to 2 are cleared as well, matching the ranges
        // that ShowAndHideBar hides.
        for (int iCounter = 0; iCounter < 46; iCounter++)
        {
          chkControl = m_oMainFormObject.Controls.Find("chkAddedValue" + iCounter, true).FirstOrDefault() as CheckBox;
          chkControl.Checked = false;
        }

        for (int iCounter = 0; iCounter < 3; iCounter++)
        {
          chkControl = m_oMainFormObject.Controls.Find("chkSpecialNumber" + iCounter, true).FirstOrDefault() as CheckBox;
          chkControl.Checked = false;
        }
      }
    }

    /// <summary>
    /// 二星碼轉換
    /// </summary>
    public partial class AlwaysColorCodeTransformTwoStars : iPlayClass
    {
      /// <summary>
      /// Form whose controls every member of this class finds by name. It is assigned once in the
      /// constructor and must be set before any lookup.
      /// </summary>
      private MainForm m_oMainFormObject;

      /// <summary>
      /// 初始化法
      /// </summary>
      /// <param name="p_oMainFormobject"></param>
      public AlwaysColorCodeTransformTwoStars(MainForm p_oMainFormobject)
      {
        // The form reference must be stored first, because every following step looks controls up
        // through it.
        m_oMainFormObject = p_oMainFormobject;
        ComboBox cboPlayTypes = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
        // The handler is attached before the index is set. If the assignment changes the
        // selection, the handler fills cboPlayDenomination right away, before the layout steps
        // below run. If the index is already 0, the event does not fire.
        cboPlayTypes.SelectedIndexChanged += new EventHandler(cboPlayTypes_SelectedIndexChanged);
        cboPlayTypes.SelectedIndex = 0;
        // The label, option, numeric and text-box layout steps run in this order after the play
        // lists are filled.
        ShowAndModifyLabel();
        ShowAndHideBar();
        MoveNumericUpDown();
        MoveTextBox();
      }

      /// <summary>
      /// 確定彩種組合是否顯示哪些碼輸入框
      /// </summary>
      public void PlayDenomination()
      {
        Button btnAddCodeRotationNumber = m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
        Button btnEditCodeRotationNumber = m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;


        // The strategy is a static field on AlwaysColorCodeTransform, so it is shared by every
        // play class. When none is set yet, an AlwaysColorCodeTransformTheSecondDuplex built on
        // this form becomes the default.
        if (AlwaysColorCodeTransform.m_I_PlayStrategy == null)
        {
          AlwaysColorCodeTransform.m_I_PlayStrategy = new AlwaysColorCodeTransformTheSecondDuplex(m_oMainFormObject);
        }

        // The delegate binds to the strategy object that is current at this moment, so a later
        // ChoiceStrategy does not retarget these handlers. Each call to PlayDenomination adds one
        // more subscription to each button, and a click runs all of them in order.
        btnAddCodeRotationNumber.Click += new EventHandler(AlwaysColorCodeTransform.m_I_PlayStrategy.Execute);
        btnEditCodeRotationNumber.Click += new EventHandler(AlwaysColorCodeTransform.m_I_PlayStrategy.Execute);
      }

      /// <summary>
      /// 選取碼處理策略
      /// </summary>
      /// <param name="p_I_PlayStrategy"></param>
      private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
      {
        // Replacing the shared field affects only delegates created afterwards, such as those
        // added in the next PlayDenomination call. It also affects every other play class reading
        // the field.
        AlwaysColorCodeTransform.m_I_PlayStrategy = p_I_PlayStrategy;
      }

      /// <summary>
      /// 玩法類型,影響到玩法選項
      /// </summary>
      /// <param name="sender"></param>
      /// <param name="e"></param>
      private void cboPlayTypes_SelectedIndexChanged(object sender, EventArgs e)
      {
        ComboBox cboPlayHeader_ = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
        ComboBox cboPlayTypes = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
        ComboBox cboPlayDenomination = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;

        List<String> listLoad = new List<String>();
        String[] sArrayLoad;

        List<String> specialPlay = new List<String>();
        specialPlay.Add("前二直选跨度");
        specialPlay.Add("后二直选跨度");
        specialPlay.Add("前二组选包胆");
        specialPlay.Add("后二组选包胆");
        // For this play type, the method names come from the first app_menu entry whose title
        // contains the selected play-header text. They are not found by matching the play type
        // itself. Both the header and the play type need a selected item, or ToString fails.
        if (cboPlayTypes.SelectedItem.ToString() == "二星直选")
        {
          // The Find lambda runs again on every loop test and every Add, so app_menu is scanned
          // once per step. The loop needs a title containing the header text.
          for (int iCounter = 0; iCounter < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(delegate (LotteryMenuData x)
          { return x.title.Contains(cboPlayHeader_.SelectedItem.ToString()); }).data.realdata.Count; iCounter++)
          {

            listLoad.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(delegate (LotteryMenuData x)
            { return x.title.Contains(cboPlayHeader_.SelectedItem.ToString()); }).data.realdata[iCounter].app_methodname);

          }
        }
        else
        {
          // Other play types match app_menu entries on data.gtitle, ignoring case. The index
          // starts at 0, so with no match the entry at index 0 supplies the names. For example,
          // with three menus where only the third gtitle contains the type, index 2 is used.
          Int32 iGametitleIndex = 0, iPlayTypeIndex = 0;
          for (int iCounter = 0; iCounter < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Count; iCounter++)
          {
            if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[iCounter].data.gtitle.IndexOf(cboPlayTypes.SelectedItem.ToString(), StringComparison.OrdinalIgnoreCase) >= 0)
            {
              iGametitleIndex = iCounter;
              // break keeps the first matching menu entry even if a later gtitle also contains the
              // text.
              break;
            }
          }

          for (int iCounter = 0; iCounter < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[iGametitleIndex].data.realdata.Count; iCounter++)
          {
            listLoad.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[iGametitleIndex].data.realdata[iCounter].app_methodname);
          }
          
        }

        sArrayLoad = listLoad.ToArray();
        // The old method list is replaced wholesale. Clearing the items leaves the combo with no
        // selection.
        cboPlayDenomination.Items.Clear();
        cboPlayDenomination.Items.AddRange(sArrayLoad);
        // Removing StartLayout before adding it keeps exactly one subscription, however often the
        // play type changes. Removing a handler that is not attached does nothing.
        cboPlayDenomination.SelectedIndexChanged -= new EventHandler(this.StartLayout);
        cboPlayDenomination.SelectedIndexChanged += new EventHandler(this.StartLayout);
        // An empty method list makes this assignment throw ArgumentOutOfRangeException. Otherwise
        // the index moves from none to 0, which raises SelectedIndexChanged and runs StartLayout
        // for the first method name.
        cboPlayDenomination.SelectedIndex = 0;
      }
    }
  }
}
