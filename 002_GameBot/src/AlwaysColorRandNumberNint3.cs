/*
 * Holds nested play classes of AlwaysColorRandNumber that drive a WinForms betting form, finding
 * every control by name on MainForm at the point of use. The two strategy classes share one
 * Execute pipeline. It reads the checked digits of each visible position row, checks them against
 * the NumericUpDown spinners, draws random digits without repeats, shows a note count, and lists
 * the picks in the preview box. The positioning class fills the denomination combo box from
 * BetData. When the selection changes, it swaps the static MainForm.m_I_PlayGameStrategy and moves
 * the Execute subscription on the refresh and save buttons to the new instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace GameBot
{
	partial class AlwaysColorRandNumber
	{
		/// <summary>
		/// 任二复式
		/// </summary>
		public partial class AlwaysColorRandNumberTheSecondGroupDuplex : iPlayGameStrategy
		{
			/// <summary>
			/// 顯示預覽號碼選號結果
			/// </summary>
			/// <param name="p_nLstCombinations"></param>
			private void DisplayPreviewNumber(List<string> p_nLstCombinations)
			{
				// Controls.Find with true searches nested containers, so the preview box is found
				// wherever it sits on the form. If no control has that name, FirstOrDefault yields
				// null and the next line throws.
				RichTextBox rtfPreviewNumber_ = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

				rtfPreviewNumber_.Text = "";

				for (int i = 0; i < p_nLstCombinations.Count; i++)
				{
					rtfPreviewNumber_.Text += p_nLstCombinations[i];

					// The separator is added between entries only, never after the last one, so
					// ["12","34"] becomes "12\n34".
					if (i < p_nLstCombinations.Count - 1)
					{
						rtfPreviewNumber_.Text += "\n";
					}
				}
			}

			/// <summary>
			/// 清除預覽號碼。
			/// </summary>
			private void ClearPreviewNumber()
			{
				// Resets both the note count and the preview, so a failed validation leaves no
				// result from an earlier run on screen.
				Label labNoteNumberCount_ = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
				RichTextBox rtfPreviewNumber_ = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

				labNoteNumberCount_.Text = "0 注";
				rtfPreviewNumber_.Text = "";
			}
		}

		/// <summary>
		/// 任二包膽
		/// </summary>
		public class AlwaysColorRandNumberTheSecondPackBile : iPlayGameStrategy
		{
			private MainForm m_oMainFormObject;

			/// <summary>
			/// Narrows the first spinner to the range 1 to 1, so each run draws exactly one digit
			/// per row. CheckCheckBoxCount also reads this Minimum as its threshold.
			/// </summary>
			public AlwaysColorRandNumberTheSecondPackBile(MainForm p_oMainFormObject)
			{
				this.m_oMainFormObject = p_oMainFormObject;

				NumericUpDown nudRandNumber1_ = m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;
				nudRandNumber1_.Maximum = 1;
				nudRandNumber1_.Minimum = 1;
				nudRandNumber1_.Value = 1;
			}

			/// <summary>
			/// Meant as a Click handler. The two checks run in this order because RandSelectNumber
			/// needs every row to be non-empty and to hold at least as many digits as its spinner
			/// asks for.
			/// </summary>
			public void Execute(object sender, EventArgs e)
			{
				List<string[]> nLnAstCheckedState = new List<string[]>();	// 存放所有被勾選的號碼。
				List<string[]> nLnAstNumber = new List<string[]>();			// 存放隨機挑選的號碼。
				int iNoteAmount = 0;										// 下注注數。

				nLnAstCheckedState = SaveCheckedState();

				if (CheckCheckBoxCount(nLnAstCheckedState))
				{
					if (CheckSelectCount(nLnAstCheckedState))
					{
						// RandSelectNumber replaces the arrays inside nLnAstCheckedState, so that
						// list no longer matches the checkboxes after this call.
						nLnAstNumber = RandSelectNumber(nLnAstCheckedState);
						iNoteAmount = CountNoteAmount(nLnAstNumber);
						PlayCombinations(nLnAstNumber, iNoteAmount);
					}
					else
					{
						// Requested more digits than are checked in some row: the preview is
						// cleared before the alert so old picks are not shown.
						ClearPreviewNumber();
						m_oMainFormObject.Alert("选取个数请勿大于勾选个数。");
					}
				}
				else
				{
					// At least one row has no checked digit.
					ClearPreviewNumber();
					m_oMainFormObject.Alert("0注，请至少勾选一个号码。");
				}
			}

			/// <summary>
			/// 儲存號碼勾選狀態。
			/// </summary>
			private List<string[]> SaveCheckedState()
			{
				NumericUpDown nudRandNumber_;							// 素材。
				CheckBox chkPosition_;									// 素材。
				List<string[]> nLnAstCheckedState = new List<string[]>();	// 所有的勾選號碼。
				List<string> lstCheckedState = new List<string>();	// 單一號碼的勾選號碼。
				int iRandNumberCount = 0;								// 需要幾個號碼的個數。
				string sPosition = "";									// 號碼位置。

				// The number of visible spinners, from zero to five, sets how many position rows
				// are read. The rows are not tied to which spinner is visible, only to how many
				// are.
				for (int i = 1; i <= 5; i++)
				{
					nudRandNumber_ = m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;
					if (nudRandNumber_.Visible)
						iRandNumberCount++;
				}

				for (int i = 0; i < iRandNumberCount; i++)
				{
					// Maps the row index to a checkbox name prefix. With three visible spinners,
					// the rows read are chkMillon, chkThousand and chkHundred, in that order.
					switch (i)
					{
						case 0:
							sPosition = "chkMillon";
							break;

						case 1:
							sPosition = "chkThousand";
							break;

						case 2:
							sPosition = "chkHundred";
							break;

						case 3:
							sPosition = "chkTen";
							break;

						case 4:
							sPosition = "chkDigits";
							break;
					}

					// Each row has ten checkboxes with the suffixes 0 to 9, such as chkThousand3.
					// Checking 2 and 7 in a row gives {"2","7"}, in ascending order.
					for (int j = 0; j < 10; j++)
					{
						chkPosition_ = m_oMainFormObject.Controls.Find(sPosition + j, true).FirstOrDefault() as CheckBox;

						if (chkPosition_.Checked)
							lstCheckedState.Add(j.ToString());
					}

					// ToArray takes a copy, so clearing the scratch list for the next row does not
					// empty the row just stored.
					nLnAstCheckedState.Add(lstCheckedState.ToArray());
					lstCheckedState.Clear();
				}

				return nLnAstCheckedState;
			}

			/// <summary>
			/// 確認每個位置是否都至少有一個號碼被勾選。
			/// </summary>
			/// <param name="p_nLnAstCheckedState"></param>
			/// <returns></returns>
			private bool CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
			{
				// Every row is compared with the first spinner's Minimum. Both constructors set it
				// to 1, so this returns false as soon as any row has zero checked digits, and true
				// for an empty list.
				NumericUpDown nudRandNumber1_ = m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;

				for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
				{
					if (p_nLnAstCheckedState[i].Length < nudRandNumber1_.Minimum)
					{
						return false;
					}
				}

				return true;
			}

			/// <summary>
			/// 確認欲選取個數都小於勾選個數。
			/// </summary>
			/// <param name="p_nLnAstCheckedState"></param>
			/// <returns></returns>
			private bool CheckSelectCount(List<string[]> p_nLnAstCheckedState)
			{
				NumericUpDown nudRandNumber_;

				for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
				{
					// Row i is paired with spinner i + 1. A spinner value of 3 against a row with
					// 2 checked digits fails.
					nudRandNumber_ = m_oMainFormObject.Controls.Find("nudRandNumber" + (i + 1), true).FirstOrDefault() as NumericUpDown;

					if (nudRandNumber_.Value > p_nLnAstCheckedState[i].Length)
						return false;
				}

				return true;
			}

			/// <summary>
			/// 依指定個數，隨機挑選出被勾選號碼。
			/// </summary>
			/// <param name="p_nLnAstCheckedState"></param>
			/// <returns></returns>
			private List<string[]> RandSelectNumber(List<string[]> p_nLnAstCheckedState)
			{
				List<string[]> nLnAstRandNumber = new List<string[]>();					// 存放隨機挑選出的號碼。
				// Seeding from a new Guid's hash gives each call its own seed, so generators made
				// in quick succession do not repeat the same sequence.
				Random rd = new Random(Guid.NewGuid().GetHashCode());		// 亂數產生器。
				List<NumericUpDown> nLstRandNumberCount = new List<NumericUpDown>();	// 存放所有NUD物件。
				List<string> nLstTmpRandnubmer_ = new List<string>();					// 暫存每次亂數個數。
				int iRandNO = 0;

				for (int i = 1; i <= p_nLnAstCheckedState.Count; i++)
					nLstRandNumberCount.Add(m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown);

				for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
				{
					// Draws Value digits from the row without replacement, one per pass.
					for (int j = 0; j < nLstRandNumberCount[i].Value; j++)
					{
						// The upper bound is exclusive, so any remaining index can come out. The
						// array is never empty here because CheckSelectCount ensured Value does
						// not exceed the checked count.
						iRandNO = rd.Next(0, p_nLnAstCheckedState[i].Length);
						nLstTmpRandnubmer_.Add(p_nLnAstCheckedState[i][iRandNO]);
						// Removes the drawn digit so later draws cannot repeat it. The lambda
						// reads index j right after the Add, while the scratch list holds only
						// this row's picks, so it is the digit just drawn. Example: {"1","4","8"}
						// with Value 2; index 1 gives "4" and leaves {"1","8"}; index 0 gives "1";
						// the row result is {"4","1"}.
						p_nLnAstCheckedState[i] = p_nLnAstCheckedState[i].Where(val => val != nLstTmpRandnubmer_[j]).ToArray();
					}

					// Copies the picks before the scratch list is cleared for the next row.
					nLnAstRandNumber.Add(nLstTmpRandnubmer_.ToArray());
					nLstTmpRandnubmer_.Clear();
				}

				return nLnAstRandNumber;
			}

			/// <summary>
			/// 計算並回傳總注數。
			/// </summary>
			/// <param name="p_nLnAstRandNumber"></param>
			/// <returns></returns>
			private int CountNoteAmount(List<string[]> p_nLnAstRandNumber)
			{
				int iNoteAmount = 1;
				Label labNoteNumberCount_ = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;

				// The count shown and returned is the fixed value 9, whatever digits were drawn.
				iNoteAmount = 9;

				labNoteNumberCount_.Text = iNoteAmount + " 注";

				return iNoteAmount;
			}

			/// <summary>
			/// 產生所有可能會中獎的組合。
			/// </summary>
			/// <param name="p_nLnAstRandNumber"></param>
			/// <param name="p_iNoteAmount"></param>
			private void PlayCombinations(List<string[]> p_nLnAstRandNumber, int p_iNoteAmount)
			{
				List<string> nLstCombinations = new List<string>();								// 存放所有中獎的可能組合。

				// Only the first row's picks are listed, one preview line per digit.
				for (int j = 0; j < p_nLnAstRandNumber[0].Length; j++)
					nLstCombinations.Add(p_nLnAstRandNumber[0][j]);

				DisplayPreviewNumber(nLstCombinations);
			}

			/// <summary>
			/// 顯示預覽號碼選號結果
			/// </summary>
			/// <param name="p_nLstCombinations"></param>
			private void DisplayPreviewNumber(List<string> p_nLstCombinations)
			{
				// Same output as the other DisplayPreviewNumber: entries joined by newlines with
				// none after the last.
				RichTextBox rtfPreviewNumber_ = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

				rtfPreviewNumber_.Text = "";

				for (int i = 0; i < p_nLstCombinations.Count; i++)
				{
					rtfPreviewNumber_.Text += p_nLstCombinations[i];

					if (i < p_nLstCombinations.Count - 1)
					{
						rtfPreviewNumber_.Text += "\n";
					}
				}
			}

			/// <summary>
			/// 清除預覽號碼。
			/// </summary>
			private void ClearPreviewNumber()
			{
				// Called on either validation failure in Execute to blank the count label and the
				// preview.
				Label labNoteNumberCount_ = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
				RichTextBox rtfPreviewNumber_ = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

				labNoteNumberCount_.Text = "0 注";
				rtfPreviewNumber_.Text = "";
			}
		}

		/// <summary>
		/// 任二跨度
		/// </summary>
		public class AlwaysColorRandNumberTheSecondKuaDu : iPlayGameStrategy
		{
			private MainForm m_oMainFormObject;

			/// <summary>
			/// Lets the first spinner ask for 1 to 10 digits, up to all ten in a row. The Minimum
			/// of 1 is also the empty-row threshold in CheckCheckBoxCount.
			/// </summary>
			public AlwaysColorRandNumberTheSecondKuaDu(MainForm p_oMainFormObject)
			{
				this.m_oMainFormObject = p_oMainFormObject;

				NumericUpDown nudRandNumber1_ = m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;
				nudRandNumber1_.Maximum = 10;
				nudRandNumber1_.Minimum = 1;
				nudRandNumber1_.Value = 1;
			}

			/// <summary>
			/// Same validate, draw, count and preview sequence as the pack class. Only
			/// CountNoteAmount differs.
			/// </summary>
			public void Execute(object sender, EventArgs e)
			{
				List<string[]> nLnAstCheckedState = new List<string[]>();	// 存放所有被勾選的號碼。
				List<string[]> nLnAstNumber = new List<string[]>();			// 存放隨機挑選的號碼。
				int iNoteAmount = 0;										// 下注注數。

				nLnAstCheckedState = SaveCheckedState();

				if (CheckCheckBoxCount(nLnAstCheckedState))
				{
					if (CheckSelectCount(nLnAstCheckedState))
					{
						nLnAstNumber = RandSelectNumber(nLnAstCheckedState);
						iNoteAmount = CountNoteAmount(nLnAstNumber);
						PlayCombinations(nLnAstNumber, iNoteAmount);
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
			/// 儲存號碼勾選狀態。
			/// </summary>
			private List<string[]> SaveCheckedState()
			{
				NumericUpDown nudRandNumber_;							// 素材。
				CheckBox chkPosition_;									// 素材。
				List<string[]> nLnAstCheckedState = new List<string[]>();	// 所有的勾選號碼。
				List<string> lstCheckedState = new List<string>();	// 單一號碼的勾選號碼。
				int iRandNumberCount = 0;								// 需要幾個號碼的個數。
				string sPosition = "";									// 號碼位置。

				// As in the pack class, the count of visible spinners, not which ones are visible,
				// decides how many rows are read.
				for (int i = 1; i <= 5; i++)
				{
					nudRandNumber_ = m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;
					if (nudRandNumber_.Visible)
						iRandNumberCount++;
				}

				for (int i = 0; i < iRandNumberCount; i++)
				{
					switch (i)
					{
						case 0:
							sPosition = "chkMillon";
							break;

						case 1:
							sPosition = "chkThousand";
							break;

						case 2:
							sPosition = "chkHundred";
							break;

						case 3:
							sPosition = "chkTen";
							break;

						case 4:
							sPosition = "chkDigits";
							break;
					}

					for (int j = 0; j < 10; j++)
					{
						chkPosition_ = m_oMainFormObject.Controls.Find(sPosition + j, true).FirstOrDefault() as CheckBox;

						if (chkPosition_.Checked)
							lstCheckedState.Add(j.ToString());
					}

					// Stores a copy of the row before the scratch list is reused.
					nLnAstCheckedState.Add(lstCheckedState.ToArray());
					lstCheckedState.Clear();
				}

				return nLnAstCheckedState;
			}

			/// <summary>
			/// 確認每個位置是否都至少有一個號碼被勾選。
			/// </summary>
			/// <param name="p_nLnAstCheckedState"></param>
			/// <returns></returns>
			private bool CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
			{
				// Fails if any row has fewer checked digits than the first spinner's Minimum,
				// which is 1 here.
				NumericUpDown nudRandNumber1_ = m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;

				for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
				{
					if (p_nLnAstCheckedState[i].Length < nudRandNumber1_.Minimum)
					{
						return false;
					}
				}

				return true;
			}

			/// <summary>
			/// 確認欲選取個數都小於勾選個數。
			/// </summary>
			/// <param name="p_nLnAstCheckedState"></param>
			/// <returns></returns>
			private bool CheckSelectCount(List<string[]> p_nLnAstCheckedState)
			{
				NumericUpDown nudRandNumber_;

				for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
				{
					// Fails when any spinner asks for more digits than its row has checked.
					nudRandNumber_ = m_oMainFormObject.Controls.Find("nudRandNumber" + (i + 1), true).FirstOrDefault() as NumericUpDown;

					if (nudRandNumber_.Value > p_nLnAstCheckedState[i].Length)
						return false;
				}

				return true;
			}

			/// <summary>
			/// 依指定個數，隨機挑選出被勾選號碼。
			/// </summary>
			/// <param name="p_nLnAstCheckedState"></param>
			/// <returns></returns>
			private List<string[]> RandSelectNumber(List<string[]> p_nLnAstCheckedState)
			{
				List<string[]> nLnAstRandNumber = new List<string[]>();					// 存放隨機挑選出的號碼。
				// Fresh Guid-based seed on each call.
				Random rd = new Random(Guid.NewGuid().GetHashCode());		// 亂數產生器。
				List<NumericUpDown> nLstRandNumberCount = new List<NumericUpDown>();	// 存放所有NUD物件。
				List<string> nLstTmpRandnubmer_ = new List<string>();					// 暫存每次亂數個數。
				int iRandNO = 0;

				for (int i = 1; i <= p_nLnAstCheckedState.Count; i++)
					nLstRandNumberCount.Add(m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown);

				for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
				{
					for (int j = 0; j < nLstRandNumberCount[i].Value; j++)
					{
						iRandNO = rd.Next(0, p_nLnAstCheckedState[i].Length);
						nLstTmpRandnubmer_.Add(p_nLnAstCheckedState[i][iRandNO]);
						// Drops the drawn digit from the row array so it cannot be drawn again,
						// and writes the shorter array back into the caller's list.
						p_nLnAstCheckedState[i] = p_nLnAstCheckedState[i].Where(val => val != nLstTmpRandnubmer_[j]).ToArray();
					}

					nLnAstRandNumber.Add(nLstTmpRandnubmer_.ToArray());
					nLstTmpRandnubmer_.Clear();
				}

				return nLnAstRandNumber;
			}

			/// <summary>
			/// 計算並回傳總注數。
			/// </summary>
			/// <param name="p_nLnAstRandNumber"></param>
			/// <returns></returns>
			private int CountNoteAmount(List<string[]> p_nLnAstRandNumber)
			{
				int iNoteAmount = 0;
				// Indexed by the drawn digit's value. SaveCheckedState only produces "0" to "9",
				// so the index stays inside these ten entries.
				int[] iAstNoteCount ={10,18,16,14,12,10,8,6,4,2};
				Label labNoteNumberCount_ = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;

				for (int i = 0; i < p_nLnAstRandNumber[0].Length; i++)
					iNoteAmount += iAstNoteCount[Convert.ToInt32(p_nLnAstRandNumber[0][i])];

				labNoteNumberCount_.Text = iNoteAmount + " 注";

				return iNoteAmount;
			}

			/// <summary>
			/// 產生所有可能會中獎的組合。
			/// </summary>
			/// <param name="p_nLnAstRandNumber"></param>
			/// <param name="p_iNoteAmount"></param>
			private void PlayCombinations(List<string[]> p_nLnAstRandNumber, int p_iNoteAmount)
			{
				List<string> nLstCombinations = new List<string>();								// 存放所有中獎的可能組合。

				// Lists the first row's drawn digits, one per preview line.
				for (int j = 0; j < p_nLnAstRandNumber[0].Length; j++)
					nLstCombinations.Add(p_nLnAstRandNumber[0][j]);

				DisplayPreviewNumber(nLstCombinations);
			}

			/// <summary>
			/// 顯示預覽號碼選號結果
			/// </summary>
			/// <param name="p_nLstCombinations"></param>
			private void DisplayPreviewNumber(List<string> p_nLstCombinations)
			{
				// Rewrites the preview box with the entries joined by newlines.
				RichTextBox rtfPreviewNumber_ = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

				rtfPreviewNumber_.Text = "";

				for (int i = 0; i < p_nLstCombinations.Count; i++)
				{
					rtfPreviewNumber_.Text += p_nLstCombinations[i];

					if (i < p_nLstCombinations.Count - 1)
					{
						rtfPreviewNumber_.Text += "\n";
					}
				}
			}

			/// <summary>
			/// 清除預覽號碼。
			/// </summary>
			private void ClearPreviewNumber()
			{
				// Resets the note count to zero and empties the preview.
				Label labNoteNumberCount_ = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
				RichTextBox rtfPreviewNumber_ = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

				labNoteNumberCount_.Text = "0 注";
				rtfPreviewNumber_.Text = "";
			}
		}

		/// <summary>
		/// 定位膽
		/// </summary>
		public partial class AlwaysColorRandNumberPositioningBile : iPlayClass
		{
			private MainForm m_oMainFormObject;	// 主程式。

			/// <summary>
			/// Builds the denomination list for the selected header, then lays out the form.
			/// StartLayout is subscribed before the index is set so the first selection wires up a
			/// strategy.
			/// </summary>
			public AlwaysColorRandNumberPositioningBile(MainForm p_oMainFormobject)
			{
				#region 作業開始
				{
					m_oMainFormObject = p_oMainFormobject;

					// 素材
					ComboBox cboPlayHeader_ = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
					ComboBox cboPlayTypes_ = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
					ComboBox cboPlayDenomination_ = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;

					List<string> nLstMethodName = new List<string>();								// 存放接收到的玩法類型名稱。

					// 設定方法名稱
					int iAstCount = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata.Count;
					for (int i = 0; i < iAstCount; i++)
					{
						// Find is run again for each element and returns the same entry each time,
						// so names are added in realdata order.
						nLstMethodName.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata[i].app_methodname);
					}
					
					string[] lstMethodNameArray = nLstMethodName.ToArray();					// 玩法類型名稱陣列。

					// 初始設定
					cboPlayTypes_.SelectedIndex = 0;
					// Clearing the items leaves SelectedIndex at -1. Setting it to 0 below is then
					// a change, so SelectedIndexChanged fires and runs StartLayout once. This
					// needs realdata to have at least one entry, or setting index 0 throws.
					cboPlayDenomination_.Items.Clear();
					cboPlayDenomination_.Items.AddRange(lstMethodNameArray);
					cboPlayDenomination_.SelectedIndexChanged += StartLayout;
					cboPlayDenomination_.SelectedIndex = 0;
				}
				#endregion 作業開始

				// These run after the combo box is set, so the layout reflects the selected
				// denomination.
				AlwaysColorRandNumber.NeedsCloseObject(m_oMainFormObject);
				ShowAndHideBar();
				ShowAndModifyLabel();
				ShowAndHideNumericUpDown();
				MoveButton();
				MoveRichtextBox();
				MoveTextBox();
			}  

			/// <summary>
			/// 彩別選號遊戲
			/// </summary>
			public void PlayDenomination()
			{
				#region 素材
				Button btnRefreshRandNumber_ = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;
				#endregion 素材
				// Creates a strategy only if none is set. When called from StartLayout, the static
				// field was just assigned, so this branch is skipped.
				if (MainForm.m_I_PlayGameStrategy == null)
					MainForm.m_I_PlayGameStrategy = new AlwaysColorRandNumber.AlwaysColorRandNumberLocateBravery(m_oMainFormObject);

				// Adds a subscription without removing one, so the caller must first remove the
				// previous strategy's Execute or clicks would run both.
				btnRefreshRandNumber_.Click += MainForm.m_I_PlayGameStrategy.Execute;

				#region 下方執行下注 button
				m_oMainFormObject.btnSaveProgramSet.Click += MainForm.m_I_PlayGameStrategy.Execute;
				#endregion
			}

			/// <summary>
			/// 作業開始之後可能會更改選項，這個方法會把射後不理指派給彩別遊戲方法。
			/// </summary>
			/// <param name="p_I_PlayStrategy"></param>
			private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
			{
				// Replaces the static strategy that both buttons read on the next subscription.
				MainForm.m_I_PlayGameStrategy = p_I_PlayStrategy;
			}

			/// <summary>
			/// 開始前佈局。
			/// </summary>
			/// <param name="sender"></param>
			/// <param name="e"></param>
			private void StartLayout(object sender, EventArgs e)
			{
				#region 素材
				Button btnRefreshRandNumber_ = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;
				#endregion 素材

				// The old handler is removed through the current static instance before it is
				// replaced. Delegate removal matches on target and method, so only that instance's
				// Execute is unsubscribed.
				if (MainForm.m_I_PlayGameStrategy != null)
				{
					btnRefreshRandNumber_.Click -= MainForm.m_I_PlayGameStrategy.Execute;
					#region 下方執行下注 button
					m_oMainFormObject.btnSaveProgramSet.Click -= MainForm.m_I_PlayGameStrategy.Execute;
					#endregion
				}

				// Clears the form content before the new strategy is created and wired.
				ClearContent();

				ChoiceStrategy(new AlwaysColorRandNumber.AlwaysColorRandNumberLocateBravery(m_oMainFormObject));

				PlayDenomination();

				#region 下方執行下注 button

				m_oMainFormObject.btnSaveProgramSet.Click -= m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;
				// Removing first keeps exactly one subscription, since removing an absent handler
				// does nothing. Re-adding also places the save handler after the strategy's
				// Execute, so Execute runs first on each click.
				m_oMainFormObject.btnSaveProgramSet.Click += m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;

				#endregion
			}

			/// <summary>
			/// 顯示標籤，並修改標籤內容。
			/// </summary>
			private void ShowAndModifyLabel()
			{
				#region 素材
				// Positions and labels the five position rows and the lower prompts for this play
				// type.
				Label labPlayName_ = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
				Label labMillion_ = m_oMainFormObject.Controls.Find("labMillion", true).FirstOrDefault() as Label;
				Label labThousand_ = m_oMainFormObject.Controls.Find("labThousand", true).FirstOrDefault() as Label;
				Label labHundred_ = m_oMainFormObject.Controls.Find("labHundred", true).FirstOrDefault() as Label;
				Label labTen_ = m_oMainFormObject.Controls.Find("labTen", true).FirstOrDefault() as Label;
				Label labDigits_ = m_oMainFormObject.Controls.Find("labDigits", true).FirstOrDefault() as Label;
				Label labNoteNumberCount_ = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
				Label labPreviewNumber_ = m_oMainFormObject.Controls.Find("labPreviewNumber", true).FirstOrDefault() as Label;
				Label labTimeVoteSelect_ = m_oMainFormObject.Controls.Find("labTimeVoteSelect", true).FirstOrDefault() as Label;
				Label labTimesVoteInfo_ = m_oMainFormObject.Controls.Find("labTimesVoteInfo", true).FirstOrDefault() as Label;
				Label labTimesVoteInfo2_ = m_oMainFormObject.Controls.Find("labTimesVoteInfo2", true).FirstOrDefault() as Label;
				Label labRandBetDoublePrompt_ = m_oMainFormObject.Controls.Find("labRandBetDoublePrompt", true).FirstOrDefault() as Label;
				Label labFreeDoublePrompt_ = m_oMainFormObject.Controls.Find("labFreeDoublePrompt", true).FirstOrDefault() as Label;
				#endregion 素材

				// 其它
				labMillion_.Location = new Point(3, 33);
				labThousand_.Location = new Point(3, 93);
				labNoteNumberCount_.Location = new Point(5, 333);
				labPreviewNumber_.Location = new Point(5, 358);
				labTimeVoteSelect_.Location = new Point(labPlayName_.Location.X + 375, labPlayName_.Location.Y + 363);
				labTimesVoteInfo_.Location = new Point(labPlayName_.Location.X + 320, labPlayName_.Location.Y + 398);
				labTimesVoteInfo2_.Location = new Point(labPlayName_.Location.X + 450, labPlayName_.Location.Y + 398);
				labRandBetDoublePrompt_.Location = new Point(labPlayName_.Location.X + 390, labPlayName_.Location.Y + 316);
				labFreeDoublePrompt_.Location = new Point(labPlayName_.Location.X + 320, labPlayName_.Location.Y + 398);

				// 位置字串
				labMillion_.Text = "万位 :";
				labThousand_.Text = "千位 :";
				labHundred_.Text = "百位 :";
				labTen_.Text = "十位 :";
				labDigits_.Text = "个位 :";

				// 標籤顯示
				labMillion_.Visible = true;
				labThousand_.Visible = true;
				labHundred_.Visible = true;
				labTen_.Visible = true;
				labDigits_.Visible = true;
			}
		}
	}
}
