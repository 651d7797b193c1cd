/*
 * Lays out and resets the shared WinForms betting controls for two play classes nested in
 * K3CodeTransform. Every control is found by name with a recursive Controls.Find on the main form.
 * The BanShun constructor fills cboPlayDenomination from the lottery menu data and hooks
 * StartLayout. Picking a denomination then hides unused checkbox groups, relabels the
 * chkRadioButton pool, shifts buttons, combo boxes and labels by one Y offset, and swaps the play
 * strategy. The active strategy sits in the static K3CodeTransform.m_I_PlayStrategy and the grid
 * handler in MainForm.m_I_CodeTransformCellClick. Each layout change detaches the old handlers
 * before replacing them and attaching the new ones.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace GameBot
{
    internal partial class K3CodeTransform
    {
        #region 手选
        public partial class K3CodeTransformZaLiu : iPlayClass
        {

          #region Methods

          #region ShowAndHideBarMethod
          // 0
          private void ShowAndHideBar(int flag)
          {
              //預設值
              ComboBox tempComboBox = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
              // Every lookup below needs the named control to exist on the form; otherwise
              // FirstOrDefault yields null, the as-cast keeps it null and the next property access
              // throws.
              CheckBox tempCheckBox;
              tempCheckBox = m_oMainFormObject.Controls.Find("chkNumberAllSelect", true).FirstOrDefault() as CheckBox;
              tempCheckBox.Visible = false;
              tempCheckBox = m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox;
              tempCheckBox.Visible = false;
              tempCheckBox = m_oMainFormObject.Controls.Find("chkRadioButtonAllSelect", true).FirstOrDefault() as CheckBox;
              tempCheckBox.Visible = true;
              // Hides the number checkboxes chkNumber0 to chkNumber5, so the form must hold at
              // least these six indices.
              for (int i = 0; i < 6; i++)
              {
                  tempCheckBox = m_oMainFormObject.Controls.Find("chkNumber" + i, true).FirstOrDefault() as CheckBox;
                  tempCheckBox.Visible = false;
              }
              // The twenty add-value boxes, indices 0 to 19, are hidden the same way because this
              // layout picks from the chkRadioButton pool instead.
              for (int i = 0; i < 20; i++)
              {
                  tempCheckBox = m_oMainFormObject.Controls.Find("chkAddedValue" + i, true).FirstOrDefault() as CheckBox;
                  tempCheckBox.Visible = false;
              }

              tempCheckBox = m_oMainFormObject.Controls.Find("chkDareFirstAllSelect", true).FirstOrDefault() as CheckBox;
              tempCheckBox.Checked = false;
              tempCheckBox = m_oMainFormObject.Controls.Find("chkDareSecondAllSelect", true).FirstOrDefault() as CheckBox;
              tempCheckBox.Visible = false;
              // The first and second Dare rows share indices 0 to 5, so one loop hides both rows
              // together.
              for (int i = 0; i < 6; i++)
              {
                  tempCheckBox = m_oMainFormObject.Controls.Find("chkDareFirst" + i, true).FirstOrDefault() as CheckBox;
                  tempCheckBox.Visible = false;
                  tempCheckBox = m_oMainFormObject.Controls.Find("chkDareSecond" + i, true).FirstOrDefault() as CheckBox;
                  tempCheckBox.Visible = false;
              }


              tempCheckBox = m_oMainFormObject.Controls.Find("chkRadioButtonAllSelect", true).FirstOrDefault() as CheckBox;
              tempCheckBox.Visible = true;
              // Only flags 0 and 1 relabel the pool; any other value leaves the chkRadioButton
              // boxes as they were and runs only the common hiding above.
              switch (flag)
              {
                  case 0:
                      // Flag 0 gives each combination its own box: boxes 0 to 3 get the four
                      // labels, and the loop below hides 4 to 29, so all 30 boxes in the pool are
                      // set.
                      for (int i = 0; i < 4; i++)
                      {
                          tempCheckBox = m_oMainFormObject.Controls.Find("chkRadioButton" + i, true).FirstOrDefault() as CheckBox;
                          //preset
                          switch (i)
                          {
                              case 0:
                                  tempCheckBox.Text = "135";
                                  break;
                              case 1:
                                  tempCheckBox.Text = "136";
                                  break;
                              case 2:
                                  tempCheckBox.Text = "146";
                                  break;
                              case 3:
                                  tempCheckBox.Text = "246";
                                  break;
                          }
                          tempCheckBox.Visible = true;
                      }
                      for (int i = 4; i < 30; i++)
                      {
                          tempCheckBox = m_oMainFormObject.Controls.Find("chkRadioButton" + i, true).FirstOrDefault() as CheckBox;
                          tempCheckBox.Visible = false;
                      }
                      break;
                  case 1:
                      // Flag 1 folds all four combinations into box 0's text as a comma list and
                      // hides boxes 1 to 29, so one tick covers the whole group.
                      for (int i = 0; i < 1; i++)
                      {
                          tempCheckBox = m_oMainFormObject.Controls.Find("chkRadioButton" + i, true).FirstOrDefault() as CheckBox;
                          switch (i)
                          {
                              case 0:
                                  tempCheckBox.Text = "135,136,146,246";
                                  break;
                          }
                          tempCheckBox.Visible = true;
                      }
                      for (int i = 1; i < 30; i++)
                      {
                          tempCheckBox = m_oMainFormObject.Controls.Find("chkRadioButton" + i, true).FirstOrDefault() as CheckBox;
                          tempCheckBox.Visible = false;
                      }
                      break;
              }
              #endregion

          }

          #region 移動按鈕方法
          /// <summary>
          /// Places the four grid buttons in one row 65 px apart at x 10, 75, 140 and 205; the row
          /// sits at y 220 plus the offset, for example 250 for +30 or 190 for -30.
          /// </summary>
          private void MoveButton(int moveY_)
          {
              //btnAddCodeRotationNumber
              Button tempButton = m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
              tempButton.Location = new Point(10, 220 + moveY_);
              //btnEditCodeRotationNumber
              tempButton = m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
              tempButton.Location = new Point(75, 220 + moveY_);
              //btnDeleteCodeRotationNumber
              tempButton = m_oMainFormObject.Controls.Find("btnDeleteCodeRotationNumber", true).FirstOrDefault() as Button;
              tempButton.Location = new Point(140, 220 + moveY_);
              //btnClearCodeRotationNumber
              tempButton = m_oMainFormObject.Controls.Find("btnClearCodeRotationNumber", true).FirstOrDefault() as Button;
              tempButton.Location = new Point(205, 220 + moveY_);
          }
          /// <summary>
          /// Positions both combo boxes relative to labPlayName, not at fixed points, so they
          /// follow that label; with the label at Y 10 and offset 30 the rule box lands at 343 and
          /// the double-mode box 30 px lower at 373.
          /// </summary>
          private void MoveComboBox(int moveY_)
          {
              //cboBetChangeNumberRule
              ComboBox tempComboBox;
              Label tempLabel = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
              tempComboBox = m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
              tempComboBox.Location = new Point(tempLabel.Location.X + 70, tempLabel.Location.Y + 303 + moveY_);
              //cboBetDoubleMode
              tempComboBox = m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;
              tempComboBox.Location = new Point(tempLabel.Location.X + 70, tempLabel.Location.Y + 333 + moveY_);

          }
          #endregion

          #region 改變預設長寬
          /// <summary>
          /// Fixes pnlBetNumber at 280 by 150 whatever layout is shown.
          /// </summary>
          private void ChangePanelSize()
          {
              Panel tempPanel = m_oMainFormObject.Controls.Find("pnlBetNumber", true).FirstOrDefault() as Panel;
              tempPanel.Size = new Size(280, 150);
          }
          #endregion
          #endregion

          #region 清除內容
          /// <summary>
          /// Returns the selection controls to a starting state; both rule combos go back to their
          /// first item, so each needs at least one item or setting SelectedIndex 0 throws.
          /// </summary>
          private void ClearContent()
          {
              CheckBox tempCheckBox;
              ComboBox tempComboBox = m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
              tempComboBox.SelectedIndex = 0;
              tempComboBox = m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;
              tempComboBox.SelectedIndex = 0;

              DataGridView tempDataGridView = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
              // Drops every row of the rotation list, so entries built under the previous layout
              // do not carry over.
              tempDataGridView.Rows.Clear();

              tempCheckBox = m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox;
              tempCheckBox.Checked = false;
              for (int i = 0; i < 20; i++)
              {
                  tempCheckBox = m_oMainFormObject.Controls.Find("chkAddedValue" + i, true).FirstOrDefault() as CheckBox;
                  tempCheckBox.Checked = false;
              }
              tempCheckBox = m_oMainFormObject.Controls.Find("chkRadioButtonAllSelect", true).FirstOrDefault() as CheckBox;
              tempCheckBox.Checked = false;

              // Covers the whole 30-box pool, hidden boxes included, so a box hidden by this
              // layout cannot keep a tick into the next one.
              for (int i = 0; i < 30; i++)
              {
                  tempCheckBox = m_oMainFormObject.Controls.Find("chkRadioButton" + i, true).FirstOrDefault() as CheckBox;
                  tempCheckBox.Checked = false;
              }

          }
          #endregion
        }
        #endregion

        #region 奇
        public partial class K3CodeTransformBanShun : iPlayClass
        {

          #region Fields

          /// <summary>
          /// Main form whose control tree every lookup in this class searches; it is set once in
          /// the constructor.
          /// </summary>
          private MainForm m_oMainFormObject;

          #endregion

          #region Constructors

          /// <summary>
          /// Order matters here: the form reference is stored first because every later lookup uses
          /// it, the denomination list is filled next, and only then is StartLayout hooked and
          /// triggered.
          /// </summary>
          public K3CodeTransformBanShun(MainForm p_oMainFormobject)
          {
              #region 預設值
              m_oMainFormObject = p_oMainFormobject;
              ComboBox tempComboBoxHeader = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
              ComboBox tempComboxBoxCategory = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
              ComboBox tempComboBox = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
              List<string> tempList = new List<string>();

              // Finds the menu entry whose title contains the header combo's selected text and
              // reads app_methodname from each realdata element in order. The Find is repeated on
              // each pass, and a header with no matching entry makes Find return null.
              for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(tempComboBoxHeader.SelectedItem.ToString()))
                  .data.realdata.Count; i++)
              {

                  tempList.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(
                              tempComboBoxHeader.SelectedItem.ToString()))
                              .data.realdata[i].app_methodname);
              }
              String[] tempNumberList =
              tempList.ToArray();
              // Puts cboPlayTypes on its first item, so it needs at least one item already.
              tempComboxBoxCategory.SelectedIndex = 0;
              //提供的內容
              tempComboBox.Items.Clear();
              // After Items.Clear the index is -1, so the list added here starts with nothing
              // selected.
              tempComboBox.Items.AddRange(tempNumberList);
              // StartLayout is attached before the index is set, so assigning 0 on the next line
              // moves the index from -1 and raises SelectedIndexChanged, laying out the first
              // denomination at once; with an empty list that assignment throws
              // ArgumentOutOfRangeException instead.
              tempComboBox.SelectedIndexChanged += new System.EventHandler(StartLayout);
              tempComboBox.SelectedIndex = 0;
              #endregion
              #region 預設長寬
              ChangePanelSize();
              #endregion
          }

          #endregion

          #region Methods

          /// <summary>
          /// Attaches the current strategy's Execute to both Add and Edit, first installing a
          /// SinglePlay strategy if none exists; each call adds one more subscription, so it must
          /// be balanced by the removal in StartLayout.
          /// </summary>
          public void PlayDenomination()
          {
              Button tempAddButton = m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
              Button tempEditButton = m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;

              //預設方法
              if (K3CodeTransform.m_I_PlayStrategy == null)
              {
                  //預設
                  K3CodeTransform.m_I_PlayStrategy = new K3CodeTransformBanShunSinglePlay(m_oMainFormObject);
              }
              // Binds the delegate to the strategy object current at this moment; a later change
              // to the static slot does not move this subscription.
              tempAddButton.Click += new System.EventHandler(K3CodeTransform.m_I_PlayStrategy.Execute);
              tempEditButton.Click += new System.EventHandler(K3CodeTransform.m_I_PlayStrategy.Execute);
          }
          //覆蓋掉

          private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
          {
              // Writes the static slot shared by the nested K3CodeTransform classes, so the choice
              // outlives this instance and is what PlayDenomination and the next StartLayout read.
              K3CodeTransform.m_I_PlayStrategy = p_I_PlayStrategy;
          }
          //方法

          private void StartLayout(object sender, EventArgs e)
          {
              // Runs on every cboPlayDenomination change, including the one the constructor
              // triggers.
              ComboBox currentComboBox = sender as ComboBox;
              Button btnAdd = m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
              Button btnEdit = m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
              DataGridView tempDataGridView = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
              // Removal must come before the static fields are overwritten below. A new delegate
              // on the same instance and method equals the one added earlier, so this detaches it;
              // after replacement the old handlers would stay on the buttons and grid and fire
              // alongside the new ones.
              if (K3CodeTransform.m_I_PlayStrategy != null)
              {
                  btnAdd.Click -= new System.EventHandler(K3CodeTransform.m_I_PlayStrategy.Execute);
                  btnEdit.Click -= new System.EventHandler(K3CodeTransform.m_I_PlayStrategy.Execute);

              }
              // The grid handler is detached the same way, by building an equal delegate from the
              // current static instance.
              if (MainForm.m_I_CodeTransformCellClick != null)
              {
                  tempDataGridView.CellClick -= new DataGridViewCellEventHandler(MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick);

              }
              // Matching is on the exact item text, so a menu name that differs even slightly
              // falls through to default.
              switch (currentComboBox.SelectedItem.ToString())
              {
                  case "单选":
                      ShowAndHideBar(0);
                      MoveButton(30);
                      MoveComboBox(30);
                      ShowAndModifyLabel(30);
                      //活的 可以隨時變換內部邏輯 但是外部
                      MainForm.m_I_CodeTransformCellClick = new K3CodeTransformBanShunSinglePlay(m_oMainFormObject);
                      ChoiceStrategy(new K3CodeTransformBanShunSinglePlay(m_oMainFormObject));
                      break;
                  case "通选":
                      // The general layout uses a single combined box, so everything below it
                      // moves up: an offset of -30 puts it 60 px higher than the single layout.
                      ShowAndHideBar(1);
                      MoveButton(-30);
                      MoveComboBox(-30);
                      ShowAndModifyLabel(-30);
                      MainForm.m_I_CodeTransformCellClick = new K3CodeTransformBanShunGeneralPlay(m_oMainFormObject);
                      ChoiceStrategy(new K3CodeTransformBanShunGeneralPlay(m_oMainFormObject));
                      break;
                  // Any other item leaves both static fields unchanged, so the handlers detached
                  // above are simply attached again below.
                  default:
                      break;

              }
              // Uses whichever handler the switch left in place, then ClearContent runs and
              // PlayDenomination adds the strategy's Execute back to the buttons.
              tempDataGridView.CellClick += new DataGridViewCellEventHandler(MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick);
              ClearContent();
              PlayDenomination();
          }


          #region 隱藏固定東西()
          /// <summary>
          /// Hides labNumber and both Dare labels and moves the rule and double-mode labels to
          /// labPlayName's X plus 4 and Y plus 308 or 338 plus the offset. That is 5 px below the
          /// combo boxes MoveComboBox places with the same offset, so each label stays beside its
          /// box.
          /// </summary>
          private void ShowAndModifyLabel(int moveY_)
          {
              Label tempNumberLabel = m_oMainFormObject.Controls.Find("labNumber", true).FirstOrDefault() as Label;
              Label tempTimesVoteInfoLabel = m_oMainFormObject.Controls.Find("labTimesVoteInfo", true).FirstOrDefault() as Label;
              Label tempPlayHeaderLabel = m_oMainFormObject.Controls.Find("labPlayHeader", true).FirstOrDefault() as Label;
              Label tempLabel = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
              Label tempChangeNumberRuleLabel = m_oMainFormObject.Controls.Find("labChangeNumberRule", true).FirstOrDefault() as Label;
              Label tempDoubleModeLabel = m_oMainFormObject.Controls.Find("labDoubleMode", true).FirstOrDefault() as Label;

              tempNumberLabel.Visible = false;


              tempChangeNumberRuleLabel.Location = new Point(tempLabel.Location.X + 4, tempLabel.Location.Y + 308 + moveY_);
              tempDoubleModeLabel.Location = new Point(tempLabel.Location.X + 4, tempLabel.Location.Y + 338 + moveY_);

              Label tempDareFirstLabel = m_oMainFormObject.Controls.Find("labDareFirst", true).FirstOrDefault() as Label;
              Label tempDareSecondLabel = m_oMainFormObject.Controls.Find("labDareSecond", true).FirstOrDefault() as Label;

              tempDareFirstLabel.Visible = false;
              tempDareSecondLabel.Visible = false;
          }
          #endregion

          #region ShowAndHideBarMethod
          // 0
          private void ShowAndHideBar(int flag)
          {
              //預設值
              ComboBox tempComboBox = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
              // Same common hiding as in the other layout; each named control must exist on the
              // form or the access after the cast throws.
              CheckBox tempCheckBox;
              tempCheckBox = m_oMainFormObject.Controls.Find("chkNumberAllSelect", true).FirstOrDefault() as CheckBox;
              tempCheckBox.Visible = false;
              tempCheckBox = m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox;
              tempCheckBox.Visible = false;
              tempCheckBox = m_oMainFormObject.Controls.Find("chkRadioButtonAllSelect", true).FirstOrDefault() as CheckBox;
              tempCheckBox.Visible = true;
              for (int i = 0; i < 6; i++)
              {
                  tempCheckBox = m_oMainFormObject.Controls.Find("chkNumber" + i, true).FirstOrDefault() as CheckBox;
                  tempCheckBox.Visible = false;
              }
              for (int i = 0; i < 20; i++)
              {
                  tempCheckBox = m_oMainFormObject.Controls.Find("chkAddedValue" + i, true).FirstOrDefault() as CheckBox;
                  tempCheckBox.Visible = false;
              }

              tempCheckBox = m_oMainFormObject.Controls.Find("chkDareFirstAllSelect", true).FirstOrDefault() as CheckBox;
              tempCheckBox.Checked = false;
              tempCheckBox = m_oMainFormObject.Controls.Find("chkDareSecondAllSelect", true).FirstOrDefault() as CheckBox;
              tempCheckBox.Visible = false;
              for (int i = 0; i < 6; i++)
              {
                  tempCheckBox = m_oMainFormObject.Controls.Find("chkDareFirst" + i, true).FirstOrDefault() as CheckBox;
                  tempCheckBox.Visible = false;
                  tempCheckBox = m_oMainFormObject.Controls.Find("chkDareSecond" + i, true).FirstOrDefault() as CheckBox;
                  tempCheckBox.Visible = false;
              }


              tempCheckBox = m_oMainFormObject.Controls.Find("chkRadioButtonAllSelect", true).FirstOrDefault() as CheckBox;
              tempCheckBox.Visible = true;
              // Only flags 0 and 1 change the pool; other values stop after the common hiding.
              switch (flag)
              {
                  case 0:
                      // Flag 0 gives twelve combinations one box each in boxes 0 to 11; the loop
                      // further down hides boxes 12 to 29.
                      for (int i = 0; i < 12; i++)
                      {
                          tempCheckBox = m_oMainFormObject.Controls.Find("chkRadioButton" + i, true).FirstOrDefault() as CheckBox;
                          //preset
                          switch (i)
                          {
                              case 0:
                                  // Box 0 gets a fixed position here, which undoes the Y of 147
                                  // set by flag 1, so switching back to flag 0 restores where the
                                  // list starts.
                                  tempCheckBox.Location = new Point(80, 155);
                                  tempCheckBox.Text = "124";
                                  break;
                              case 1:
                                  tempCheckBox.Text = "125";
                                  break;
                              case 2:
                                  tempCheckBox.Text = "126";
                                  break;
                              case 3:
                                  tempCheckBox.Text = "134";
                                  break;
                              case 4:
                                  tempCheckBox.Text = "145";
                                  break;
                              case 5:
                                  tempCheckBox.Text = "156";
                                  break;
                              case 6:
                                  tempCheckBox.Text = "235";
                                  break;
                              case 7:
                                  tempCheckBox.Text = "236";
                                  break;
                              case 8:
                                  tempCheckBox.Text = "245";
                                  break;
                              case 9:
                                  tempCheckBox.Text = "256";
                                  break;
                              case 10:
                                  tempCheckBox.Text = "346";
                                  break;
                              case 11:
                                  tempCheckBox.Text = "356";
                                  break;


                          }
                          tempCheckBox.Visible = true;
                      }
                      for (int i = 12; i < 30; i++)
                      {
                          tempCheckBox = m_oMainFormObject.Controls.Find("chkRadioButton" + i, true).FirstOrDefault() as CheckBox;
                          tempCheckBox.Visible = false;
                      }
                      break;
                  case 1:
                      for (int i = 0; i < 1; i++)
                      {
                          tempCheckBox = m_oMainFormObject.Controls.Find("chkRadioButton" + i, true).FirstOrDefault() as CheckBox;
                          // Keeps box 0's current X and lifts it to Y 147; the "\n" in the text
                          // below splits the twelve combinations into two lines of six.
                          tempCheckBox.Location = new Point(tempCheckBox.Location.X, 147);
                          switch (i)
                          {
                              case 0:
                                  tempCheckBox.Text = "124,125,126,134,145,156,\n235,236,245,256,346,356";
                                  break;
                          }
                          tempCheckBox.Visible = true;
                      }
                      // Hides boxes 1 to 29 so only the combined box is left showing.
                      for (int i = 1; i < 30; i++)
                      {
                          tempCheckBox = m_oMainFormObject.Controls.Find("chkRadioButton" + i, true).FirstOrDefault() as CheckBox;
                          tempCheckBox.Visible = false;
                      }
                      break;
              }
          }
          #endregion

          #region 移動按鈕方法
          /// <summary>
          /// Same button row as in the other class: x 10, 75, 140 and 205, y 220 plus the offset,
          /// so +30 gives 250 and -30 gives 190.
          /// </summary>
          private void MoveButton(int moveY_)
          {
              //btnAddCodeRotationNumber
              Button tempButton = m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
              tempButton.Location = new Point(10, 220 + moveY_);
              //btnEditCodeRotationNumber
              tempButton = m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
              tempButton.Location = new Point(75, 220 + moveY_);
              //btnDeleteCodeRotationNumber
              tempButton = m_oMainFormObject.Controls.Find("btnDeleteCodeRotationNumber", true).FirstOrDefault() as Button;
              tempButton.Location = new Point(140, 220 + moveY_);
              //btnClearCodeRotationNumber
              tempButton = m_oMainFormObject.Controls.Find("btnClearCodeRotationNumber", true).FirstOrDefault() as Button;
              tempButton.Location = new Point(205, 220 + moveY_);
          }
          /// <summary>
          /// The combo boxes track labPlayName plus 303 or 333 and the offset, matching the labels
          /// that ShowAndModifyLabel puts 5 px lower.
          /// </summary>
          private void MoveComboBox(int moveY_)
          {
              //cboBetChangeNumberRule
              ComboBox tempComboBox;
              Label tempLabel = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
              tempComboBox = m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
              tempComboBox.Location = new Point(tempLabel.Location.X + 70, tempLabel.Location.Y + 303 + moveY_);
              //cboBetDoubleMode
              tempComboBox = m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;
              tempComboBox.Location = new Point(tempLabel.Location.X + 70, tempLabel.Location.Y + 333 + moveY_);

          }
          #endregion

          #region 改變預設長寬
          /// <summary>
          /// The constructor calls this once, so the panel keeps 280 by 150 across later layout
          /// switches unless something else resizes it.
          /// </summary>
          private void ChangePanelSize()
          {
              Panel tempPanel = m_oMainFormObject.Controls.Find("pnlBetNumber", true).FirstOrDefault() as Panel;
              tempPanel.Size = new Size(280, 150);


          }
          #endregion
        }
        #endregion

        #endregion
    }
}
