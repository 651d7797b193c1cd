/*
 * Reconfigures the main form's betting-number input area for the 后三 family of play types and swaps
 * the code-transform strategy objects to match. The constructor hooks the play-type combo and
 * selects its first entry. That selection fills the denomination combo from the lottery menu in
 * BetData and selects its first entry. That in turn runs StartLayout, which unhooks the current
 * button and grid handlers, shows, hides and moves controls for the chosen denomination, stores
 * new strategy objects, and rehooks them. Every control is located by name with a recursive
 * Controls.Find on the form. ClearCheckBoxValue, in a separate class, unchecks the ten-thousands
 * and thousands digit boxes.
 */
using HtmlAgilityPack;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    partial class AlwaysColorCodeTransform
    {
		//--------------------------------------------------------------------------------
		//Subclass：AlwaysColorCodeTransformFourStarsGroup4
		#region class AlwaysColorCodeTransformFourStarsGroup4
		//////////////////////////////////////////////////////////////////////////////////
		//Subclass：AlwaysColorCodeTransformFourStarsGroup4
		//////////////////////////////////////////////////////////////////////////////////
		public partial class AlwaysColorCodeTransformFourStarsGroup4 : iPlayGameStrategy, iCodeTransformCellClick
		{
			//--------------------------------------------------------------------------------
			/**
			* <summary>清除勾選框的值</summary>
			*/
			private void ClearCheckBoxValue()
			{
				// Only the ten-thousands and thousands columns are reset: the two all-select boxes
				// plus digits 0 to 9 of each, 22 boxes in all. Each name must resolve to a
				// CheckBox on the form, because the as-cast result is used without a null check.
				CheckBox oCheckBoxTemp = null;
				//
				// 全選
				//
				// 萬位
				oCheckBoxTemp = m_oMainFormObject.Controls.Find("chkMillonAllSelect", true).FirstOrDefault() as CheckBox;
				oCheckBoxTemp.Checked = false;
				// 千位
				oCheckBoxTemp = m_oMainFormObject.Controls.Find("chkThousandAllSelect", true).FirstOrDefault() as CheckBox;
				oCheckBoxTemp.Checked = false;
				//
				// 0~9
				//
				// 萬位
				for (int i = 0; i < 10; i++)
				{
					// The name is built by appending the digit, so i = 3 looks up chkMillon3; the
					// bound of 10 covers digits 0 to 9.
					oCheckBoxTemp = m_oMainFormObject.Controls.Find("chkMillon" + i, true).FirstOrDefault() as CheckBox;
					oCheckBoxTemp.Checked = false;
				}
				// 千位
				for (int i = 0; i < 10; i++)
				{
					oCheckBoxTemp = m_oMainFormObject.Controls.Find("chkThousand" + i, true).FirstOrDefault() as CheckBox;
					oCheckBoxTemp.Checked = false;
				}
			}
		}
		#endregion
		//--------------------------------------------------------------------------------
		//Subclass：AlwaysColorCodeTransformTheLastThree
		#region class AlwaysColorCodeTransformTheLastThree
		//////////////////////////////////////////////////////////////////////////////////
		//Subclass：AlwaysColorCodeTransformTheLastThree
		//////////////////////////////////////////////////////////////////////////////////
		public partial class AlwaysColorCodeTransformTheLastThree : iPlayClass
		{
			#region AlwaysColorCodeTransformTheLastThree
			//--------------------------------------------------------------------------------
			private MainForm m_oMainFormObject;
			/// <summary>
			/// <para>建構子</para>
			/// </summary>
			/// <param name="p_oMainFormobject"></param>
			public AlwaysColorCodeTransformTheLastThree(MainForm p_oMainFormobject)
			{
				// Stored first because every later step, including the handlers fired below, looks
				// up controls through this form.
				this.m_oMainFormObject = p_oMainFormobject;
				ComboBox cboPlayTypes_ = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
				// The handler is attached before SelectedIndex is assigned so that the assignment
				// raises it, filling the denomination combo and, through that, running
				// StartLayout. If the combo were already at index 0, no change event would fire
				// and nothing would be filled.
				cboPlayTypes_.SelectedIndexChanged += new System.EventHandler(this.cboPlayTypes_SelectedIndexChanged);
				cboPlayTypes_.SelectedIndex = 0;
				// These helpers run after the selection cascade above, when that cascade fires, so
				// they act on the layout StartLayout has already applied.
				ShowAndModifyLabel();
				ShowAndHideBar();
				MoveNumericUpDown();
				MoveTextBox();
			}
			/// <summary>
			/// <para>將號碼轉換策略掛到新增與修改按鈕</para>
			/// </summary>
			public void PlayDenomination()
			{
				// Called at the end of StartLayout. If no strategy has been chosen yet, it falls
				// back to the 复式 strategy before binding.
				Button btnAddCodeRotationNumber_ = m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
				Button btnEditCodeRotationNumber_ = m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
				//預設號碼轉換的策略
				if (m_I_PlayStrategy == null)
				{
					m_I_PlayStrategy = new AlwaysColorCodeTransformTheThreeDuplex(m_oMainFormObject);
				}
				// Both buttons get the same Execute handler. A delegate built later from the same
				// object and method compares equal to this one, which is what lets StartLayout
				// detach it. Each call adds one more subscription, so it must stay paired with
				// that removal, or one click would run Execute twice.
				btnAddCodeRotationNumber_.Click += new EventHandler(m_I_PlayStrategy.Execute);
				btnEditCodeRotationNumber_.Click += new EventHandler(m_I_PlayStrategy.Execute);
			}
			/// <summary>
			/// <para>選擇號碼轉換策略</para>
			/// </summary>
			/// <param name="p_I_PlayStrategy"></param>
			private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
			{
				// Only the field changes; existing button subscriptions still point at the old
				// object, so this must come after they are removed and before PlayDenomination
				// rebinds.
				m_I_PlayStrategy = p_I_PlayStrategy;
			}
			/// <summary>
			/// <para>選擇玩法種類</para>
			/// <para>選擇新的玩法種類後重新填入該玩法的號碼選擇區選項</para>
			/// </summary>
			/// <param name="sender"></param>
			/// <param name="e"></param>
			private void cboPlayTypes_SelectedIndexChanged(object sender, EventArgs e)
			{
				// Rebuilds the denomination list from the lottery menu for the newly selected play
				// type, then selects its first entry to trigger StartLayout.
				ComboBox cboPlayHeader_ = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
				ComboBox cboPlayTypes_ = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
				ComboBox cboPlayDenomination_ = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
				List<string> numbers = new List<string>();
				// For 后三直选, the menu entry is the first whose title contains the header combo's
				// text. Find is re-run on every pass, and if no title matches it returns null and
				// the .data access throws.
				if (cboPlayTypes_.SelectedItem.ToString() == "后三直选")
				{
					List<string> symptomNameList = new List<string>() { "后三组合", "直选跨度", "跨度" };
					for(int buttonCount = 0; buttonCount < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata.Count; buttonCount++)
					{
						numbers.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata[buttonCount].app_methodname);
					} 
				}
				else
				{
					int symptomNameIndex = 0;
					// Otherwise the first menu entry whose gtitle contains the play-type text,
					// ignoring case, wins; if entries 0 and 2 both match, break keeps 0. If none
					// match, the index stays at 0, so the first menu entry is used.
					for(int symptomListCount = 0; symptomListCount < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Count; symptomListCount++)
					{
						if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[symptomListCount].data.gtitle.IndexOf(cboPlayTypes_.SelectedItem.ToString(), StringComparison.OrdinalIgnoreCase) >= 0)
						{
							symptomNameIndex = symptomListCount;
							break;
						}
					}
					for (int buttonCount = 0; buttonCount < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[symptomNameIndex].data.realdata.Count; buttonCount++)
					{
						numbers.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[symptomNameIndex].data.realdata[buttonCount].app_methodname);
					} 
				}
				// Each realdata item contributes its app_methodname, in menu order, as one
				// denomination entry.
				String[] values = numbers.ToArray();
				cboPlayDenomination_.Items.Clear();
				cboPlayDenomination_.Items.AddRange(values);
				// Removing and then adding keeps exactly one StartLayout subscription no matter
				// how often the play type changes; removing a handler that is not attached does
				// nothing.
				cboPlayDenomination_.SelectedIndexChanged -= new System.EventHandler(this.StartLayout);
				cboPlayDenomination_.SelectedIndexChanged += new System.EventHandler(this.StartLayout);
				// Items.Clear leaves no selection, so assigning 0 is always a change and runs
				// StartLayout for the first denomination. An empty list makes this assignment
				// throw ArgumentOutOfRangeException.
				cboPlayDenomination_.SelectedIndex = 0;
			}
			//--------------------------------------------------------------------------------
			private void StartLayout(object sender, EventArgs e)
			{
				// The sender is the denomination combo, whose selected text chooses the layout
				// below.
				ComboBox cboSelectedIndexChanged_ = sender as ComboBox;
				Button btnAddCodeRotationNumber_ = m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
				Button btnEditCodeRotationNumber_ = m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
				Label labCheckNumberinfo_ = m_oMainFormObject.Controls.Find("labCheckNumberinfo", true).FirstOrDefault() as Label;
				DataGridView dgvCodeRotationNumberList_ = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
				
				labCheckNumberinfo_.Visible = false;
				//
				// 執行號碼轉換的策略結束
				if (m_I_PlayStrategy != null)
				{
					// This must run while m_I_PlayStrategy still holds the object that was bound.
					// Removal matches on the target object, so after ChoiceStrategy replaces it
					// the old handler could no longer be detached.
					btnAddCodeRotationNumber_.Click -= new EventHandler(m_I_PlayStrategy.Execute);
					btnEditCodeRotationNumber_.Click -= new EventHandler(m_I_PlayStrategy.Execute);
				}
				// cell點選系列策略結束
				if (MainForm.m_I_CodeTransformCellClick != null)
				{
					// The cell-click handler lives in a static field on MainForm, and the same
					// removal rule applies. It must be detached before the switch reassigns that
					// field.
					dgvCodeRotationNumberList_.CellClick -= new System.Windows.Forms.DataGridViewCellEventHandler(MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick);
				}
				NeedsCloseObject(m_oMainFormObject);

				// The match is on exact displayed text, so menu names from the lottery data must
				// equal these literals. Each case picks a layout and creates two separate
				// instances of one class: one for grid cell clicks, one for the add and edit
				// buttons. Layouts are shared; for example, 组三, 组六, 包胆, both span names and 和值尾数
				// all use the group duplex layout.
				switch (cboSelectedIndexChanged_.SelectedItem.ToString())
				{
					case "复式":
						this.TheLastThreeDuplexLayout();
						MainForm.m_I_CodeTransformCellClick = new AlwaysColorCodeTransformTheThreeDuplex(m_oMainFormObject);
						this.ChoiceStrategy(new AlwaysColorCodeTransformTheThreeDuplex(m_oMainFormObject));
						break;
					case "直选和值":
						this.TheLastThreeAddesValueLayout();
						MainForm.m_I_CodeTransformCellClick = new AlwaysColorCodeTransformTheThreeDirectElectionAddesValue(m_oMainFormObject);
						this.ChoiceStrategy(new AlwaysColorCodeTransformTheThreeDirectElectionAddesValue(m_oMainFormObject));
						break;
					case "组三":
						this.TheLastThreeGroupDuplexLayout();
						MainForm.m_I_CodeTransformCellClick = new AlwaysColorCodeTransformTheThreeGroupThree(m_oMainFormObject);
						this.ChoiceStrategy(new AlwaysColorCodeTransformTheThreeGroupThree(m_oMainFormObject));
						break;
					case "组六":
						this.TheLastThreeGroupDuplexLayout();
						MainForm.m_I_CodeTransformCellClick = new AlwaysColorCodeTransformTheThreeGroupSix(m_oMainFormObject);
						this.ChoiceStrategy(new AlwaysColorCodeTransformTheThreeGroupSix(m_oMainFormObject));
						break;
					case "组选和值":
						this.TheLastThreeAddesValueLayout();
						MainForm.m_I_CodeTransformCellClick = new AlwaysColorCodeTransformTheThreeGroupAddesValue(m_oMainFormObject);
						this.ChoiceStrategy(new AlwaysColorCodeTransformTheThreeGroupAddesValue(m_oMainFormObject));
						break;
					case "包胆":
						this.TheLastThreeGroupDuplexLayout();
						MainForm.m_I_CodeTransformCellClick = new AlwaysColorCodeTransformTheThreePackBile(m_oMainFormObject);
						this.ChoiceStrategy(new AlwaysColorCodeTransformTheThreePackBile(m_oMainFormObject));
						break;
					case "后三组合":
						this.TheLastThreeDuplexLayout();
						MainForm.m_I_CodeTransformCellClick = new AlwaysColorCodeTransformTheThreeMaTzuHe(m_oMainFormObject);
						this.ChoiceStrategy(new AlwaysColorCodeTransformTheThreeMaTzuHe(m_oMainFormObject));
						break;
					// Both span names fall through to the same layout and the same KuaDu strategy.
					case "直选跨度":
					case "跨度":
						this.TheLastThreeGroupDuplexLayout();
						MainForm.m_I_CodeTransformCellClick = new AlwaysColorCodeTransformTheThreeKuaDu(m_oMainFormObject);
						this.ChoiceStrategy(new AlwaysColorCodeTransformTheThreeKuaDu(m_oMainFormObject));
						break;
					case "和值尾数":
						this.TheLastThreeGroupDuplexLayout();
						MainForm.m_I_CodeTransformCellClick = new AlwaysColorCodeTransformTheThreeHeZhiWeiShu(m_oMainFormObject);
						this.ChoiceStrategy(new AlwaysColorCodeTransformTheThreeHeZhiWeiShu(m_oMainFormObject));
						break;
					case "特殊号":
						this.TheLastThreeSpecialNumberLayout();
						MainForm.m_I_CodeTransformCellClick = new AlwaysColorCodeTransformTheThreeSpecialNumber(m_oMainFormObject);
						this.ChoiceStrategy(new AlwaysColorCodeTransformTheThreeSpecialNumber(m_oMainFormObject));
						break;
					case "和值大小单双":
						this.TheLastThreeHeZhiSizeOrSingleOrDoubleLayout();
						MainForm.m_I_CodeTransformCellClick = new AlwaysColorCodeTransformTheThreeHeZhiSizeOrSingleOrDouble(m_oMainFormObject);
						this.ChoiceStrategy(new AlwaysColorCodeTransformTheThreeHeZhiSizeOrSingleOrDouble(m_oMainFormObject));
						break;
					// An unknown name changes no layout and keeps both previous strategy objects,
					// so the lines below reattach the handlers that were just removed. If the
					// static cell-click field was never set, the reattach fails on null.
					default:
						break;
				}

				// 加入cell點選系列策略
				dgvCodeRotationNumberList_.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick);
				ClearContent();
				// Called last so the buttons bind to the strategy chosen above.
				PlayDenomination();
			}
			//
			////////////////////////////////////////////////////////////////////////////////
			//
			#region TheLastThreeHeZhiSizeOrSingleOrDoubleLayout
			//
			/**
			* <summary>Layout: 後三和值大小單雙</summary>
			*/
			private void TheLastThreeHeZhiSizeOrSingleOrDoubleLayout()
			{
				// Lays out the sum size and odd-even denomination: one all-select box and four
				// option boxes shown, every other number group hidden.
				CheckBox chkTemp = null;
				Label labInputNumber_ = m_oMainFormObject.Controls.Find("labInputNumber", true).FirstOrDefault() as Label;
				Panel pnlBetNumber_ = m_oMainFormObject.Controls.Find("pnlBetNumber", true).FirstOrDefault() as Panel;
				// 移動Button
				Int32 nMoveOffset = 30;
				// With the 30-pixel offset, the buttons move to 190, the combo to labInputNumber
				// Y+249, the label to Y+254, and the panel becomes 280 by 220.
				MoveButton(220 - nMoveOffset);
				MoveComboBox(labInputNumber_.Location.X + 70, labInputNumber_.Location.Y + 279 - nMoveOffset);
				GroupDuplexLabel(labInputNumber_.Location.X, labInputNumber_.Location.Y + 284 - nMoveOffset);
				pnlBetNumber_.Size = new System.Drawing.Size(280, 250 - nMoveOffset);
				// 全選
				chkTemp = m_oMainFormObject.Controls.Find("chkSizeAllSelect1", true).FirstOrDefault() as CheckBox;
				chkTemp.Visible = true;
				for (int i = 1; i <= 4; i++)
				{
					chkTemp = m_oMainFormObject.Controls.Find("chkSizeOrSingleOrDouble" + i, true).FirstOrDefault() as CheckBox;
					chkTemp.Visible = true;
				}
				//
				// 隱藏
				//
				// 全選
				chkTemp = m_oMainFormObject.Controls.Find("chkMillonAllSelect", true).FirstOrDefault() as CheckBox;
				chkTemp.Visible = false;
				chkTemp = m_oMainFormObject.Controls.Find("chkThousandAllSelect", true).FirstOrDefault() as CheckBox;
				chkTemp.Visible = false;
				chkTemp = m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault() as CheckBox;
				chkTemp.Visible = false;
				chkTemp = m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox;
				chkTemp.Visible = false;
				//
				// 0~9
				for (int i = 0; i < 10; i++)
				{
					chkTemp = m_oMainFormObject.Controls.Find("chkMillon" + i, true).FirstOrDefault() as CheckBox;
					chkTemp.Visible = false;
					chkTemp = m_oMainFormObject.Controls.Find("chkThousand" + i, true).FirstOrDefault() as CheckBox;
					chkTemp.Visible = false;
					chkTemp = m_oMainFormObject.Controls.Find("chkHundred" + i, true).FirstOrDefault() as CheckBox;
					chkTemp.Visible = false;
				}
				//
				// 0~45
				for (int nValue = 0; nValue < 46; nValue++)
				{
					// Names run from chkAddedValue0 to chkAddedValue45, 46 boxes in all.
					chkTemp = m_oMainFormObject.Controls.Find("chkAddedValue" + nValue, true).FirstOrDefault() as CheckBox;
					chkTemp.Visible = false;
				}
				//
				// 特殊號
				//
				// 全選
				chkTemp = m_oMainFormObject.Controls.Find("chkSpecialNumberAllSelect", true).FirstOrDefault() as CheckBox;
				chkTemp.Visible = false;
				// 0~2
				for (int i = 0; i < 3; i++)
				{
					// The special-number group has three boxes, 0 to 2.
					chkTemp = m_oMainFormObject.Controls.Find("chkSpecialNumber" + i, true).FirstOrDefault() as CheckBox;
					chkTemp.Visible = false;
				}
				//
				// 和值大小單雙
				//
				// 全選
				chkTemp = m_oMainFormObject.Controls.Find("chkSizeNumberAllSelect", true).FirstOrDefault() as CheckBox;
				chkTemp.Visible = false;
				chkTemp = m_oMainFormObject.Controls.Find("chkSingleDoubleNumberAllSelect", true).FirstOrDefault() as CheckBox;
				chkTemp.Visible = false;
				// 0~5
				for (int i = 0; i < 6; i++)
				{
					// Six boxes per group, indices 0 to 5, hidden for both the size and odd-even
					// number groups.
					chkTemp = m_oMainFormObject.Controls.Find("chkSizeNumber" + i, true).FirstOrDefault() as CheckBox;
					chkTemp.Visible = false;
					chkTemp = m_oMainFormObject.Controls.Find("chkSingleDoubleNumber" + i, true).FirstOrDefault() as CheckBox;
					chkTemp.Visible = false;
				}
			}
			#endregion
			#region TheLastThreeDuplexLayout
			//
			//
			/**
			* <summary>Layout: 後三複式, 後三組合</summary>
			*/
			private void TheLastThreeDuplexLayout()
			{
				// Used for 复式 and 后三组合: the three digit columns are shown with fixed positions of
				// buttons at 350, combo at Y+411, label at Y+416 and a 280 by 365 panel.
				CheckBox chkTemp = null;
				Label labInputNumber_ = m_oMainFormObject.Controls.Find("labInputNumber", true).FirstOrDefault() as Label;
				Panel pnlBetNumber_ = m_oMainFormObject.Controls.Find("pnlBetNumber", true).FirstOrDefault() as Panel;
				MoveButton(350);
				MoveComboBox(labInputNumber_.Location.X + 70, labInputNumber_.Location.Y + 411);
				DuplexLabel(labInputNumber_.Location.X, labInputNumber_.Location.Y + 416);
				pnlBetNumber_.Size = new System.Drawing.Size(280, 365);
				//
				// 顯示
				//
				// 全選
				chkTemp = m_oMainFormObject.Controls.Find("chkMillonAllSelect", true).FirstOrDefault() as CheckBox;
				// The hundreds, thousands and ten-thousands all-select boxes are shown; the sum
				// all-select stays hidden.
				chkTemp.Visible = true;
				chkTemp = m_oMainFormObject.Controls.Find("chkThousandAllSelect", true).FirstOrDefault() as CheckBox;
				chkTemp.Visible = true;
				chkTemp = m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault() as CheckBox;
				chkTemp.Visible = true;
				chkTemp = m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox;
				chkTemp.Visible = false;
				//
				// 0~9
				for (int i = 0; i < 10; i++)
				{
					// Thirty digit boxes in total become visible, ten per column.
					chkTemp = m_oMainFormObject.Controls.Find("chkMillon" + i, true).FirstOrDefault() as CheckBox;
					chkTemp.Visible = true;
				}
				for (int i = 0; i < 10; i++)
				{
					chkTemp = m_oMainFormObject.Controls.Find("chkThousand" + i, true).FirstOrDefault() as CheckBox;
					chkTemp.Visible = true;
				}
				for (int i = 0; i < 10; i++)
				{
					chkTemp = m_oMainFormObject.Controls.Find("chkHundred" + i, true).FirstOrDefault() as CheckBox;
					chkTemp.Visible = true;
				}
				for (int nValue = 0; nValue < 46; nValue++) // 0~45
				{
					// The 46 sum boxes stay hidden because this layout picks per-digit values
					// only.
					chkTemp = m_oMainFormObject.Controls.Find("chkAddedValue" + nValue, true).FirstOrDefault() as CheckBox;
					chkTemp.Visible = false;
				}
				//
				// 隱藏
				//
				// 全選
				chkTemp = m_oMainFormObject.Controls.Find("chkSizeAllSelect1", true).FirstOrDefault() as CheckBox;
				// The size and odd-even option group is hidden: its three all-select boxes and
				// options 1 to 12.
				chkTemp.Visible = false;
				chkTemp = m_oMainFormObject.Controls.Find("chkSizeAllSelect2", true).FirstOrDefault() as CheckBox;
				chkTemp.Visible = false;
				chkTemp = m_oMainFormObject.Controls.Find("chkSizeAllSelect3", true).FirstOrDefault() as CheckBox;
				chkTemp.Visible = false;
				for (int i = 1; i <= 12; i++)
				{
					chkTemp = m_oMainFormObject.Controls.Find("chkSizeOrSingleOrDouble" + i, true).FirstOrDefault() as CheckBox;
					chkTemp.Visible = false;
				}
				// 特殊號
				chkTemp = m_oMainFormObject.Controls.Find("chkSpecialNumberAllSelect", true).FirstOrDefault() as CheckBox;
				chkTemp.Visible = false;
				for (int i = 0; i < 3; i++)
				{
					chkTemp = m_oMainFormObject.Controls.Find("chkSpecialNumber" + i, true).FirstOrDefault() as CheckBox;
					chkTemp.Visible = false;
				}
				// 和值大小單雙
				chkTemp = m_oMainFormObject.Controls.Find("chkSizeNumberAllSelect", true).FirstOrDefault() as CheckBox;
				chkTemp.Visible = false;
				chkTemp = m_oMainFormObject.Controls.Find("chkSingleDoubleNumberAllSelect", true).FirstOrDefault() as CheckBox;
				chkTemp.Visible = false;
				for (int i = 0; i < 6; i++)
				{
					chkTemp = m_oMainFormObject.Controls.Find("chkSizeNumber" + i, true).FirstOrDefault() as CheckBox;
					chkTemp.Visible = false;
					chkTemp = m_oMainFormObject.Controls.Find("chkSingleDoubleNumber" + i, true).FirstOrDefault() as CheckBox;
					chkTemp.Visible = false;
				}
				// 全選
				chkTemp = m_oMainFormObject.Controls.Find("chkSizeAllSelect1", true).FirstOrDefault() as CheckBox;
				chkTemp.Visible = false;
				chkTemp = m_oMainFormObject.Controls.Find("chkSizeAllSelect2", true).FirstOrDefault() as CheckBox;
				chkTemp.Visible = false;
				chkTemp = m_oMainFormObject.Controls.Find("chkSizeAllSelect3", true).FirstOrDefault() as CheckBox;
				chkTemp.Visible = false;
				for (int i = 1; i <= 12; i++)
				{
					chkTemp = m_oMainFormObject.Controls.Find("chkSizeOrSingleOrDouble" + i, true).FirstOrDefault() as CheckBox;
					chkTemp.Visible = false;
				}
			}
			#endregion
            #endregion
        }
        #endregion
    }
}
