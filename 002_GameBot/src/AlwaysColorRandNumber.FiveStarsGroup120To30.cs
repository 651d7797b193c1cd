/*
 * Generates random bet lines for five-position group plays. The 120, 60 and 30 strategies each
 * work the same way through Execute. Execute finds the main form's checkbox rows and NumericUpDown
 * counters by control name and checks the counts. It then draws that many distinct digits per row
 * at random, expands the draw into bet lines, and writes the line count to labNoteNumberCount and
 * at most 50 lines to rtfPreviewNumber. These classes hold only the MainForm reference and look up
 * controls on every call. Their constructors reset counter ranges, so constructing one changes the
 * form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Instrumentation;
using System.Windows.Forms;

namespace GameBot
{
	partial class AlwaysColorRandNumber
	{
		#region 五星彩隨機單號玩法
		/// <summary>
		/// 五星彩百千万十个每一位都隨機數字1次產生1註號碼
		/// </summary>
		public partial class AlwaysColorRandNumberFiveMaTzuHe : iPlayGameStrategy
		{
			/// <summary>
			/// 於預覽號碼欄位產生預覽號碼，每個號碼一行
			/// </summary>
			/// <param name="p_nLstCombinations"></param>
			private void DisplayPreviewNumber(List<string> p_nLstCombinations)
			{
				// Controls.Find searches child controls recursively. The as cast yields null when
				// no RichTextBox has this name, and the next line would then throw.
				RichTextBox rtfPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
				rtfPreviewNumber.Text = "";

				//在預覽號碼欄位最多只顯示前50筆預覽號碼
				int iCount = 50;

				// Caps the preview at 50 lines: 73 combinations show only the first 50, 12 show
				// all 12, and an empty list leaves the box blank.
				if (p_nLstCombinations.Count <= 50)
				{
					iCount = p_nLstCombinations.Count;
				}

				for (int i = 0; i < iCount; i++)
				{
					rtfPreviewNumber.Text += p_nLstCombinations[i];
					// Adds a newline only between lines, so the box never ends with a blank line.
					if (i < (iCount - 1)) { rtfPreviewNumber.Text += "\n"; }
				}
			}

			/// <summary>
			/// 清空所有預覽區
			/// </summary>
			private void ClearPreviewNumber()
			{
				// Resets the count label and the preview together, so no earlier result stays
				// visible.
				Label labNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
				RichTextBox rtfPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
				labNoteNumberCount.Text = "0 注";
				rtfPreviewNumber.Text = "";
			}
		}
		#endregion

		#region 五星單筆 號碼公式 120玩法
		/// <summary>
		/// Single-row play on the chkMillon boxes. nudRandNumber1 (5 to 10) sets how many checked
		/// digits are drawn, and every 5-digit combination of the drawn digits becomes one line, so
		/// drawing 7 digits yields C(7,5) = 21 lines.
		/// </summary>
		public class AlwaysColorRandNumberFiveStarsGroup120 : iPlayGameStrategy
		{
			private MainForm m_oMainFormObject;

            /// <summary>
            /// Each construction resets nudRandNumber1 to 5..10 with value 5. The minimum also
            /// serves as the required number of checked boxes in CheckCheckBoxCount and in the
            /// alert text.
            /// </summary>
            public AlwaysColorRandNumberFiveStarsGroup120(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;

                NumericUpDown nudRandNumber1 = m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;
                nudRandNumber1.Maximum = 10;
                nudRandNumber1.Minimum = 5;
                nudRandNumber1.Value = 5;
            }

            /// <summary>
			/// BTN_隨機按下後執行動作
			/// </summary>
			/// <param name="sender"></param>
			/// <param name="e"></param>
			public void Execute(object sender, EventArgs e)
			{
				List<string[]> nLnAstCheckedState = new List<string[]>();
				List<string[]> nLnAstTmpCheckedState_ = new List<string[]>();

				NumericUpDown nudRandNumber1 = m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;

                //儲存使用者選取的號碼
                nLnAstCheckedState = SaveCheckedState();

                // Under either UserData flag the draw is capped at 8. The counter is lowered
                // before validation, so the later checks and the draw both use 8.
                if ( (UserData.Instance.P_UH_ONLY || UserData.Instance.P_M8_ONLY) && nudRandNumber1.Value > 8)
                {
                    m_oMainFormObject.Alert("五星组选120玩法号码不可多于8位数字，为您直接选取8位。");
                    nudRandNumber1.Value = 8;
                }

                //檢查NumericUpDown跟CheckBox的數量是否符合選號條件。
                if (CheckCheckBoxCount(nLnAstCheckedState))
				{
					//檢查選號數量是否大於勾選數量。
					if (CheckSelectCount(nLnAstCheckedState))
					{
						//進行選號。
						nLnAstTmpCheckedState_ = RandSelectNumber(nLnAstCheckedState);

						//進行投注號碼組合。
						PlayCombinations(nLnAstTmpCheckedState_, 5);
					}
					else
					{
						// Any failed check clears label and preview before alerting, so no stale
						// lines remain from an earlier draw.
						ClearPreviewNumber();
						m_oMainFormObject.Alert("选取个数请勿大于勾选个数。");
					}
				}
				else
				{
					ClearPreviewNumber();
					// The minimum is read from the counter, so the message follows whatever the
					// constructor set.
					m_oMainFormObject.Alert("0注，请至少勾选" + nudRandNumber1.Minimum + "个号码。");
				}
			}

			/// <summary>
			/// 儲存使用者選取的號碼。
			/// </summary>
			/// <returns></returns>
			private List<string[]> SaveCheckedState()
			{
				// Returns a list holding one array: the checked digits of chkMillon0..9 as strings
				// in ascending order, e.g. boxes 1, 4 and 9 give {"1","4","9"}. The other methods
				// loop over this list row by row, so here they run once.
				List<string[]> nLnAstReturnValue_ = new List<string[]>();
				List<string> nLstTemp_ = new List<string>();

				CheckBox chkbox;

				for (int i = 0; i < 10; i++)
				{
                    chkbox = m_oMainFormObject.Controls.Find("chkMillon" + i, true).FirstOrDefault() as CheckBox;

					if (chkbox.Checked)
					{
						nLstTemp_.Add(i.ToString());
					}
				}
				nLnAstReturnValue_.Add(nLstTemp_.ToArray());

				return nLnAstReturnValue_;
			}

			/// <summary>
			/// 檢查NumericUpDown跟CheckBox的數量是否符合選號條件
			/// </summary>
			/// <param name="p_nLnAstCheckedState"></param>
			/// <returns></returns>
			private bool CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
			{
				NumericUpDown nudRandNumber1 = m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;

				// Compares the checked count with the counter's Minimum, not its current Value;
				// the Value is compared in CheckSelectCount.
				for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
				{
					if (p_nLnAstCheckedState[i].Length < nudRandNumber1.Minimum) { return false; }
				}
				return true;

			}

			/// <summary>
			/// 檢查選號數量是否大於勾選數量。
			/// </summary>
			/// <param name="p_nLnAstCheckedState"></param>
			/// <returns></returns>
			private bool CheckSelectCount(List<string[]> p_nLnAstCheckedState)
			{
				NumericUpDown nudRandNumber;

				for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
				{
					nudRandNumber = m_oMainFormObject.Controls.Find("nudRandNumber" + (i + 1), true).FirstOrDefault() as NumericUpDown;
					// Row i is paired with nudRandNumber(i+1). Drawing more digits than were
					// checked fails, e.g. a counter of 7 with 6 boxes checked.
					if (nudRandNumber.Value > p_nLnAstCheckedState[i].Length)
					{
						return false;
					}
				}
				return true;
			}

			/// <summary>
			/// 進行選號。
			/// </summary>
			/// <param name="p_nLnAstCheckedState"></param>
			/// <returns></returns>
			private List<string[]> RandSelectNumber(List<string[]> p_nLnAstCheckedState)
			{
				//亂數變數
				Random random_ = new Random(Guid.NewGuid().GetHashCode());

				//隨機數字數量
				List<NumericUpDown> nLstNumericUpDownList_ = new List<NumericUpDown>();

				//回傳值，儲存輸如號碼內容
				List<string[]> nLnAstReturnValue_ = new List<string[]>();

				//暫時變數
				List<string> nLstTmpRandnubmer_ = new List<string>();

				//亂數座標
				int iCoordinate = 0;

				//取得NumericUpDown
				for (int i = 1; i <= p_nLnAstCheckedState.Count; i++)
				{
					// One counter per row in row order, so nLstNumericUpDownList_[i] gives the
					// draw size for row i.
					nLstNumericUpDownList_.Add(m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown);
				}

				//投注號碼選取
				for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
				{
					// Draws without replacement. Each pass picks a random index into the remaining
					// digits, records that digit, then rebuilds the row without it, so 3 draws
					// from 6 digits pick from 6, 5, then 4 candidates. Digits within a row are
					// distinct, so filtering by value removes exactly one entry. The caller's list
					// slot is replaced with the shorter array.
					for (int j = 0; j < nLstNumericUpDownList_[i].Value; j++)
					{
                        //產生亂數 取得隨機號碼 - 在p_nLnAstCheckedState陣列裡 - 陣列座標。
                        iCoordinate = random_.Next(0, p_nLnAstCheckedState[i].Length);
						//p_nLnAstCheckedState的座標iCoordinate取得號碼，存入nLstTmpRandnubmer_中。
						nLstTmpRandnubmer_.Add(p_nLnAstCheckedState[i][iCoordinate]);
						//移除p_nLnAstCheckedState中的號碼。
						p_nLnAstCheckedState[i] = p_nLnAstCheckedState[i].Where(val => val != nLstTmpRandnubmer_[j]).ToArray();
					}

					//將號碼存至nLnAstReturnValue_裡。
					nLnAstReturnValue_.Add(nLstTmpRandnubmer_.ToArray());
					// Cleared per row, so index j in the loop always addresses the digit drawn in
					// that pass.
					nLstTmpRandnubmer_.Clear();
				}
				// One array per row, with the digits in draw order, not sorted.
				return nLnAstReturnValue_;
			}

			/// <summary>
			/// 投注號碼排列組合
			/// 最大可用組合數 - 5星12個號碼。
			/// </summary>
			/// <param name="p_nLnAstRandNumber"></param>
			/// <param name="p_iSelectCount"></param>
			private void PlayCombinations(List<string[]> p_nLnAstRandNumber, int p_iSelectCount)
			{
				List<string> nLstCombinations = new List<string>();
				List<string[]> nLnAstCheckedState = new List<string[]>();

				// 先選後排排列組合
				int n = p_nLnAstRandNumber[0].Length;
				// coords holds k ascending indices into the drawn digits, starting at 0..k-1. Each
				// pass emits the digits at those indices, then advances to the next index set in
				// lexicographic order.
				int[] coords = new int[p_iSelectCount];
				int last = p_iSelectCount - 1;

				string strTmp = "";

				for (int i = 0; i < p_iSelectCount; i++)
				{
					coords[i] = i;
				}
				while (true)
				{
					List<string> nLstTmpNumber = new List<string>();

					for (int i = 0; i < p_iSelectCount; i++)
					{
						// Lines keep draw order, e.g. drawn {7,2,9,0,4} with k = 5 gives "7 2 9 0
						// 4".
						strTmp += p_nLnAstRandNumber[0][coords[i]];
						if (i < (p_iSelectCount - 1))
						{
							strTmp += " ";
						}
					}
					nLstCombinations.Add(strTmp);
					strTmp = "";

					// Trace with n = 6, k = 5: 01234 becomes 01235. Then the last index sits at
					// n-1, so the earlier index is bumped and the tail refilled: 01245, 01345,
					// 02345, 12345. That is 6 = C(6,5) lines.
					if (coords[last] < (n - 1))
					{
						coords[last]++;
					}
					else
					{
						int which = last;
						// Walks left across the run of consecutive indices that ends at n-1; none
						// of them can grow further.
						while (which > 0 && coords[which - 1] == coords[which] - 1)
						{
							which--;
						}
						// which reaching 0 means the indices fill the last k positions, so every
						// combination has been emitted. Execute ensures n is at least 5; with n =
						// 5 the first line is also the last.
						if (which == 0)
						{
							break;
						}
						coords[which - 1]++;
						// Refills the tail with consecutive values after the bumped index, e.g.
						// 0,1,2,4 is followed by 5.
						for (int i = which; i < p_iSelectCount; i++)
						{
							coords[i] = coords[i - 1] + 1;
						}
					}
				}

				//計算投注註數，於labNoteNumberCount。
				CountNoteAmount(nLstCombinations);

				//於預覽號碼欄位顯示號碼
				DisplayPreviewNumber(nLstCombinations);
			}

			/// <summary>
			/// 計算投注註數
			/// </summary>
			/// <param name="p_nLstCombinations"></param>
			private void CountNoteAmount(List<string> p_nLstCombinations)
			{
				Label labNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;

				// Shows the full line count, even when the preview holds only 50 lines.
				labNoteNumberCount.Text = p_nLstCombinations.Count + " 注";
			}

			/// <summary>
			/// 個數字為一行，於預覽號碼欄位顯示號碼
			/// </summary>
			/// <param name="p_nLstCombinations"></param>
			private void DisplayPreviewNumber(List<string> p_nLstCombinations)
			{
				RichTextBox rtfPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

				int iCount = 50;

				rtfPreviewNumber.Text = "";

				// Uses < 50 here and <= 50 in the other helper; both show min(count, 50) lines.
				if (p_nLstCombinations.Count < 50)
				{
					iCount = p_nLstCombinations.Count;
				}

				for (int i = 0; i < iCount; i++)
				{
					rtfPreviewNumber.Text += p_nLstCombinations[i];
					if (i < (iCount - 1)) { rtfPreviewNumber.Text += "\n"; }

				}
			}

			/// <summary>
			/// 清空所有預覽區
			/// </summary>
			private void ClearPreviewNumber()
			{
				Label labNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
				RichTextBox rtfPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
				labNoteNumberCount.Text = "0 注";
				rtfPreviewNumber.Text = "";
			}
		}
		#endregion

		#region 五星單筆 號碼公式 60玩法
		/// <summary>
		/// Play drawing from two rows: row 0 from chkMillon with nudRandNumber1 (1..10) and row 1
		/// from chkThousand with nudRandNumber2 (3..10). Each drawn row-0 digit is joined with
		/// every 3-digit combination of drawn row-1 digits that does not contain it.
		/// </summary>
		public class AlwaysColorRandNumberFiveStarsGroup60 : iPlayGameStrategy
		{
			private MainForm m_oMainFormObject;

			public AlwaysColorRandNumberFiveStarsGroup60(MainForm p_oMainFormObject)
			{
				m_oMainFormObject = p_oMainFormObject;

				NumericUpDown nudRandNumber1 = m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;
				nudRandNumber1.Maximum = 10;
				// Minimums 1 and 3 match the checked-box minimums in CheckCheckBoxCount.
				nudRandNumber1.Minimum = 1;
				nudRandNumber1.Value = 1;

				NumericUpDown nudRandNumber2 = m_oMainFormObject.Controls.Find("nudRandNumber2", true).FirstOrDefault() as NumericUpDown;
				nudRandNumber2.Maximum = 10;
				nudRandNumber2.Minimum = 3;
				nudRandNumber2.Value = 3;

			}

			public void Execute(object sender, EventArgs e)
			{
				//儲存使用者選取的號碼。
				List<string[]> nLnAstCheckedState = new List<string[]>();
				// Later filled with a ToList copy of the checked rows, taken before
				// RandSelectNumber runs. RandSelectNumber assigns new arrays into list slots
				// instead of editing them, so this copy keeps the full checked sets for the second
				// combination pass.
				List<string[]> nLnAstTmpCheckedState_ = new List<string[]>();

				//選號。
				List<string[]> nLnAstRandNumber_ = new List<string[]>();
				List<string[]> nLnAstTmpRandNumber_ = new List<string[]>();
				List<string[]> nLnAstTmpCheckedCombinations_ = new List<string[]>();

				//取得出所有排列組合。
				List<string> nLstCombinations_ = new List<string>();
				List<string> nLstTmpCombinations_ = new List<string>();

				//儲存使用者選取的號碼。
				nLnAstCheckedState = SaveCheckedState();

				//檢查NumericUpDown跟CheckBox的數量是否符合是否選號條件            
				if (CheckCheckBoxCount(nLnAstCheckedState))
				{
					//檢查選號數量是否大於勾選數量
					if (CheckSelectCount(nLnAstCheckedState))
					{
						//將使用者勾選的號碼塞值
						nLnAstTmpCheckedState_ = nLnAstCheckedState.ToList();

						//進行選號116
						nLnAstRandNumber_ = RandSelectNumber(nLnAstCheckedState);

						//隨機出來的投注號碼交組合
						nLnAstTmpRandNumber_ = UnitCombinations(nLnAstRandNumber_, 3);

						//進行投注號碼組合
						nLstCombinations_ = PlayCombinations(nLnAstRandNumber_, nLnAstTmpRandNumber_);

						//用使用者的號碼，交排列組合
						nLnAstTmpCheckedCombinations_ = UnitCombinations(nLnAstTmpCheckedState_, 3);

						//使用者的號碼交排列組合
						nLstTmpCombinations_ = PlayCombinations(nLnAstTmpCheckedState_, nLnAstTmpCheckedCombinations_);

						// The branch depends on either list being non-empty, but the label and
						// preview use only the random-draw lines. The random list is empty when
						// every triple holds each drawn row-0 digit, e.g. row 0 {3} and row 1
						// drawn {1,2,3}.
						if (nLstCombinations_.Count > 0 || nLstTmpCombinations_.Count > 0)
						{
							//有產生號碼
							m_oMainFormObject.m_isSaveAlwaysColorGroup = true;

							//計算投注註數-alwayscolor
							CountNoteAmount(nLstCombinations_);

							//於預覽號碼欄位顯示號碼
							DisplayPreviewNumber(nLstCombinations_);
						}
						else
						{
							// When both lists are empty, the flag is cleared along with the
							// preview.
							m_oMainFormObject.m_isSaveAlwaysColorGroup = false;
							ClearPreviewNumber();
							m_oMainFormObject.Alert("0注，随机产生重复的号码。");
						}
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
					m_oMainFormObject.Alert("0注，请二重号位至少勾选一个号码，而单号位至少勾选三个号码。");
				}
			}

			/// <summary>
			/// 儲存使用者選取的號碼
			/// </summary>
			/// <returns></returns>
			private List<string[]> SaveCheckedState()
			{
				// Returns two arrays: row 0 from chkMillon0..9 and row 1 from chkThousand0..9,
				// each with checked digits in ascending order.
				List<string[]> nLnAstReturnValue_ = new List<string[]>();
				List<string> nLstTemp_ = new List<string>();

				CheckBox chkbox;
				string strCheckBox_ = "";

				for (int i = 0; i < 2; i++)
				{
					switch (i)
					{
						case 0:
							strCheckBox_ = "chkMillon";
							break;
						case 1:
							strCheckBox_ = "chkThousand";
							break;
					}

					for (int j = 0; j < 10; j++)
					{
						chkbox = m_oMainFormObject.Controls.Find(strCheckBox_ + j, true).FirstOrDefault() as CheckBox;

						if (chkbox.Checked)
						{
							nLstTemp_.Add(j.ToString());
						}
					}

					nLnAstReturnValue_.Add(nLstTemp_.ToArray());
					// ToArray has already copied the values, so clearing starts the next row
					// empty.
					nLstTemp_.Clear();
				}
				return nLnAstReturnValue_;
			}

			/// <summary>
			/// 檢查NumericUpDown跟CheckBox的數量是否符合選號條件
			/// </summary>
			/// <param name="p_nLnAstCheckedState"></param>
			/// <returns></returns>
			private bool CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
			{
				// Row 0 needs at least 1 checked digit and row 1 at least 3.
				if (p_nLnAstCheckedState[0].Length < 1) return false;
				if (p_nLnAstCheckedState[1].Length < 3) return false;

				return true;
			}

			/// <summary>
			/// 檢查選號數量是否大於勾選數量。
			/// </summary>
			/// <param name="p_nLnAstCheckedState"></param>
			/// <returns></returns>
			private bool CheckSelectCount(List<string[]> p_nLnAstCheckedState)
			{
				NumericUpDown nudRandNumber;

				for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
				{
					nudRandNumber = m_oMainFormObject.Controls.Find("nudRandNumber" + (i + 1), true).FirstOrDefault() as NumericUpDown;
					if (nudRandNumber.Value > p_nLnAstCheckedState[i].Length)
					{
						return false;
					}
				}
				return true;
			}

			/// <summary>
			/// 進行選號。
			/// </summary>
			/// <param name="p_nLnAstCheckedState"></param>
			/// <returns></returns>
			private List<string[]> RandSelectNumber(List<string[]> p_nLnAstCheckedState)
			{
				//回傳值
				List<string[]> nLnAstReturnValue_ = new List<string[]>();

				//亂數變數
				Random random_ = new Random(Guid.NewGuid().GetHashCode());

				//選號陣列，儲存使用者所選號碼。
				List<NumericUpDown> nLstNumericUpDownList_ = new List<NumericUpDown>();

				//暫時陣列
				List<string> nLstTmpRandnubmer_ = new List<string>();

				//亂數座標
				int iCoordinate = 0;

				for (int i = 1; i <= p_nLnAstCheckedState.Count; i++)
				{
					nLstNumericUpDownList_.Add(m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown);
				}

				//投注號碼選取
				for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
				{
					// Same draw without replacement as the 120 play, run once per row with that
					// row's own counter.
					for (int j = 0; j < nLstNumericUpDownList_[i].Value; j++)
					{
						// 產生亂數 取得隨機號碼 - 在p_nLnAstCheckedState陣列裡 - 陣列座標。
						iCoordinate = random_.Next(0, p_nLnAstCheckedState[i].Length);
						// 記錄隨機號碼至陣列裡
						nLstTmpRandnubmer_.Add(p_nLnAstCheckedState[i][iCoordinate]);
						// 移除p_nLnAstCheckedState中的號碼
						p_nLnAstCheckedState[i] = p_nLnAstCheckedState[i].Where(val => val != nLstTmpRandnubmer_[j]).ToArray();
					}
					nLnAstReturnValue_.Add(nLstTmpRandnubmer_.ToArray());
					nLstTmpRandnubmer_.Clear();
				}


				return nLnAstReturnValue_;
			}

			/// <summary>
			/// 選中號碼排列組合
			/// </summary>
			/// <param name="p_nLnAstRandNumber"></param>
			/// <param name="p_iSelectCount"></param>
			/// <returns></returns>
			private List<string[]> UnitCombinations(List<string[]> p_nLnAstRandNumber, int p_iSelectCount)
			{
				//回傳值
				List<string[]> nLnAstReturnValue_ = new List<string[]>();

				// 先選後排排列組合
				int n = p_nLnAstRandNumber[1].Length;
				// Builds every p_iSelectCount-combination of row 1 only; row 0 is ignored. Row 1
				// {1,3,5,8} with 3 picks gives 135, 138, 158, 358. The earlier checks guarantee
				// row 1 has at least 3 digits.
				int[] coords = new int[p_iSelectCount];
				int last = p_iSelectCount - 1;

				for (int i = 0; i < p_iSelectCount; i++)
				{
					coords[i] = i;
				}

				while (true)
				{
					//儲存此次選的組合。
					List<string> nLstTmpNumber = new List<string>();

					for (int i = 0; i < p_iSelectCount; i++)
					{
						// Digits keep their order within row 1.
						nLstTmpNumber.Add(p_nLnAstRandNumber[1][coords[i]]);
					}

					nLnAstReturnValue_.Add(nLstTmpNumber.ToArray());

					if (coords[last] < (n - 1))
					{
						coords[last]++;
					}
					else
					{
						int which = last;
						while (which > 0 && coords[which - 1] == coords[which] - 1)
						{
							which--;
						}
						if (which == 0)
						{
							break;
						}
						coords[which - 1]++;
						for (int i = which; i < p_iSelectCount; i++)
						{
							coords[i] = coords[i - 1] + 1;
						}
					}
				}
				return nLnAstReturnValue_;
			}

			/// <summary>
			/// 投注號碼組合
			/// </summary>
			/// <param name="p_nLnAstRandNumber"></param>
			/// <param name="p_nLstList"></param>
			private List<string> PlayCombinations(List<string[]> p_nLnAstRandNumber, List<string[]> p_nLstList)
			{
				List<string> nLstCombinations = new List<string>();

				string strTmp = "";

				for (int i = 0; i < p_nLnAstRandNumber[0].Length; i++)
				{
					for (int j = 0; j < p_nLstList.Count; j++)
					{
						// The where clause tests the whole triple, not x, so it yields all three
						// digits or none, and a triple containing the row-0 digit is skipped
						// whole. Row-0 digit 2 with triples 134 and 123 gives only "2,134".
						var teams = from x in p_nLstList[j] where !p_nLstList[j].Contains(p_nLnAstRandNumber[0][i]) select x;

						foreach (var team in teams)
						{
							if (team != "")
								strTmp += team;
						}
						// An empty strTmp means this triple was skipped.
						if (strTmp != "")
						{
							strTmp = p_nLnAstRandNumber[0][i] + "," + strTmp;
							nLstCombinations.Add(strTmp);
						}
						// Reset per triple so lines do not run together.
						strTmp = "";
					}
				}

				return nLstCombinations;
			}

			/// <summary>
			/// 計算投注註數
			/// </summary>
			/// <param name="p_nLstCombinations"></param>
			private void CountNoteAmount(List<string> p_nLstCombinations)
			{
				Label labNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;

				labNoteNumberCount.Text = p_nLstCombinations.Count + " 注";
			}

			/// <summary>
			/// 個數字為一行，於預覽號碼欄位顯示號碼
			/// </summary>
			/// <param name="p_nLstCombinations"></param>
			private void DisplayPreviewNumber(List<string> p_nLstCombinations)
			{
				RichTextBox rtfPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

				int iCount = 50;

				if (p_nLstCombinations.Count < 50)
				{
					iCount = p_nLstCombinations.Count;
				}

				rtfPreviewNumber.Text = "";

				for (int i = 0; i < iCount; i++)
				{
					rtfPreviewNumber.Text += p_nLstCombinations[i];
					if (i < (iCount - 1)) { rtfPreviewNumber.Text += "\n"; }
				}
			}

			/// <summary>
			/// 清空所有預覽區
			/// </summary>
			private void ClearPreviewNumber()
			{
				Label labNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
				RichTextBox rtfPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
				labNoteNumberCount.Text = "0 注";
				rtfPreviewNumber.Text = "";
			}
		}
		#endregion

		#region 五星單筆 號碼公式 30玩法
		public partial class AlwaysColorRandNumberFiveStarsGroup30 : iPlayGameStrategy
		{
			private MainForm m_oMainFormObject;

			/// <summary>
			/// Play drawing two or more digits from row 0 (chkMillon, nudRandNumber1 2..10) and one
			/// or more from row 1 (chkThousand, nudRandNumber2 1..10). Every pair of drawn row-0
			/// digits is joined with each drawn row-1 digit that is not in the pair.
			/// </summary>
			public AlwaysColorRandNumberFiveStarsGroup30(MainForm p_oMainFormObject)
			{
				m_oMainFormObject = p_oMainFormObject;

				NumericUpDown nudRandNumber1 = m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;
				nudRandNumber1.Maximum = 10;
				nudRandNumber1.Minimum = 2;
				nudRandNumber1.Value = 2;

				NumericUpDown nudRandNumber2 = m_oMainFormObject.Controls.Find("nudRandNumber2", true).FirstOrDefault() as NumericUpDown;
				nudRandNumber2.Maximum = 10;
				nudRandNumber2.Minimum = 1;
				nudRandNumber2.Value = 1;

			}

			/// <summary>
			/// BTN_隨機按下後執行動作
			/// </summary>
			/// <param name="sender"></param>
			/// <param name="e"></param>
			public void Execute(object sender, EventArgs e)
			{
				//儲存使用者選取的號碼
				List<string[]> nLnAstCheckedState = new List<string[]>();
				// Receives a ToList copy taken before RandSelectNumber replaces the list's slots,
				// so it keeps the full checked rows for the second pass.
				List<string[]> nLnAstTmpCheckedState_ = new List<string[]>();

				//選號
				List<string[]> nLnAstRandNumber_ = new List<string[]>();
				List<string[]> nLnAstTmpRandNumber_ = new List<string[]>();
				List<string[]> nLnAstTmpCheckedCombinations_ = new List<string[]>();

				//取得出所有排列組合
				List<string> nLstCombinations_ = new List<string>();
				List<string> nLstTmpCombinations_ = new List<string>();

				//儲存使用者選取的號碼
				nLnAstCheckedState = SaveCheckedState();

				//檢查NumericUpDown跟CheckBox的數量是否符合是否選號條件。
				if (CheckCheckBoxCount(nLnAstCheckedState))
				{
					//檢查選號數量是否大於勾選數量
					if (CheckSelectCount(nLnAstCheckedState))
					{
						//將使用者勾選的號碼塞值
						nLnAstTmpCheckedState_ = nLnAstCheckedState.ToList();

						//進行選號116
						nLnAstRandNumber_ = RandSelectNumber(nLnAstCheckedState);

						//隨機出來的投注號碼交組合
						nLnAstTmpRandNumber_ = RepeatCombinations(nLnAstRandNumber_, 2);

						//進行投注號碼組合
						nLstCombinations_ = PlayCombinations(nLnAstRandNumber_, nLnAstTmpRandNumber_);

						//用使用者的號碼，交排列組合
						nLnAstTmpCheckedCombinations_ = RepeatCombinations(nLnAstTmpCheckedState_, 2);

						//使用者的號碼交排列組合
						nLstTmpCombinations_ = PlayCombinations(nLnAstTmpCheckedState_, nLnAstTmpCheckedCombinations_);

						// Either list being non-empty selects this branch, but only the
						// random-draw lines are counted and shown.
						if (nLstCombinations_.Count > 0 || nLstTmpCombinations_.Count > 0)
						{
							//有產生號碼
							m_oMainFormObject.m_isSaveAlwaysColorGroup = true;

							//計算投注註數
							CountNoteAmount(nLstCombinations_);

							//於預覽號碼欄位顯示號碼
							DisplayPreviewNumber(nLstCombinations_);
						}
						else
						{
							m_oMainFormObject.m_isSaveAlwaysColorGroup = false;
							ClearPreviewNumber();
							m_oMainFormObject.Alert("0注，随机产生重复的号码。");
						}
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
					m_oMainFormObject.Alert("0注，请二重号位至少勾选二个号码，而单号位至少勾选一个号码。");
				}
			}

			/// <summary>
			/// 儲存使用者選取的號碼
			/// </summary>
			/// <returns></returns>
			private List<string[]> SaveCheckedState()
			{
				List<string[]> nLnAstReturnValue_ = new List<string[]>();
				List<string> nLstTemp_ = new List<string>();

				CheckBox chkbox;
				string strCheckBox = "";

				// Row 0 reads the chkMillon boxes and row 1 the chkThousand boxes, each in
				// ascending digit order.
				for (int i = 0; i < 2; i++)
				{
					switch (i)
					{
						case 0:
							strCheckBox = "chkMillon";
							break;
						case 1:
							strCheckBox = "chkThousand";
							break;
					}

					for (int j = 0; j < 10; j++)
					{
						chkbox = m_oMainFormObject.Controls.Find(strCheckBox + j, true).FirstOrDefault() as CheckBox;

						if (chkbox.Checked)
						{
							nLstTemp_.Add(j.ToString());
						}
					}

					nLnAstReturnValue_.Add(nLstTemp_.ToArray());
					nLstTemp_.Clear();
				}
				return nLnAstReturnValue_;
			}

			/// <summary>
			/// 檢查NumericUpDown跟CheckBox的數量是否符合選號條件
			/// </summary>
			/// <param name="p_nLnAstCheckedState"></param>
			/// <returns></returns>
			private bool CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
			{
				if (p_nLnAstCheckedState[0].Length < 2) return false;//百万位必需大於兩個值
				if (p_nLnAstCheckedState[1].Length < 1) return false;//千位必需大於一個值

				return true;
			}

			/// <summary>
			/// 檢查選號數量是否大於勾選數量。
			/// </summary>
			/// <param name="p_nLnAstCheckedState"></param>
			/// <returns></returns>
			private bool CheckSelectCount(List<string[]> p_nLnAstCheckedState)
			{
				NumericUpDown nudRandNumber;

				for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
				{
					// A row-0 counter of 3 with 2 boxes checked fails here.
					nudRandNumber = m_oMainFormObject.Controls.Find("nudRandNumber" + (i + 1), true).FirstOrDefault() as NumericUpDown;
					if (nudRandNumber.Value > p_nLnAstCheckedState[i].Length)
					{
						return false;
					}
				}
				return true;
			}

			/// <summary>
			/// 進行選號。
			/// </summary>
			/// <param name="p_nLnAstCheckedState"></param>
			/// <returns></returns>
			private List<string[]> RandSelectNumber(List<string[]> p_nLnAstCheckedState)
			{
				//回傳值，儲存輸如號碼內容
				List<string[]> nLnAstReturnValue_ = new List<string[]>();

				//亂數變數
				Random random_ = new Random(Guid.NewGuid().GetHashCode());

				//取得生成的隨機數字數量
				List<NumericUpDown> nLstNumericUpDownList_ = new List<NumericUpDown>();

				//暫時變數
				List<string> nLstTmpRandnubmer_ = new List<string>();

				//亂數座標
				int iCoordinate = 0;

				for (int i = 1; i <= p_nLnAstCheckedState.Count; i++)
				{
					nLstNumericUpDownList_.Add(m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown);
				}

				for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
				{
					// Draws without replacement, picking from a shrinking row array as in the 120
					// play.
					for (int j = 0; j < nLstNumericUpDownList_[i].Value; j++)
					{
						//產生亂數 取得隨機號碼 - 在p_nLnAstCheckedState陣列裡 - 陣列座標。
						iCoordinate = random_.Next(0, p_nLnAstCheckedState[i].Length);

						//將號碼記錄於nLstTmpRandnubmer_。
						nLstTmpRandnubmer_.Add(p_nLnAstCheckedState[i][iCoordinate]);

						//移除隨機選取到的號碼。
						p_nLnAstCheckedState[i] = p_nLnAstCheckedState[i].Where(val => val != nLstTmpRandnubmer_[j]).ToArray();//剔除已選取號碼
					}
					nLnAstReturnValue_.Add(nLstTmpRandnubmer_.ToArray());
					nLstTmpRandnubmer_.Clear();
				}
				return nLnAstReturnValue_;
			}

			/// <summary>
			/// 選中號碼排列組合
			/// </summary>
			/// <param name="p_nLnAstRandNumber"></param>
			/// <param name="p_iSelectCount"></param>
			/// <returns></returns>
			private List<string[]> RepeatCombinations(List<string[]> p_nLnAstRandNumber, int p_iSelectCount)
			{
				//回傳值
				List<string[]> nLnAstReturnValue_ = new List<string[]>();

				// 先選後排排列組合
				int n = p_nLnAstRandNumber[0].Length;
				// Pairs up row 0, unlike the 60 play, which combines row 1. Row 0 drawn {4,1,7}
				// with 2 picks gives 41, 47, 17. The earlier checks guarantee at least 2 digits.
				int[] coords = new int[p_iSelectCount];
				int last = p_iSelectCount - 1;

				for (int i = 0; i < p_iSelectCount; i++)
				{
					coords[i] = i;
				}
				while (true)
				{
					//儲存此次選的組合。
					List<string> nLstTmpNumber = new List<string>();

					for (int i = 0; i < p_iSelectCount; i++)
					{
						nLstTmpNumber.Add(p_nLnAstRandNumber[0][coords[i]]);
					}

					nLnAstReturnValue_.Add(nLstTmpNumber.ToArray());

					if (coords[last] < (n - 1))
					{
						coords[last]++;
					}
					else
					{
						int which = last;
						while (which > 0 && coords[which - 1] == coords[which] - 1)
						{
							which--;
						}
						if (which == 0)
						{
							break;
						}
						coords[which - 1]++;
						for (int i = which; i < p_iSelectCount; i++)
						{
							coords[i] = coords[i - 1] + 1;
						}
					}
				}
				return nLnAstReturnValue_;
			}

			/// <summary>
			/// 投注號碼組合
			/// </summary>
			/// <param name="p_nLnAstRandNumber"></param>
			/// <param name="p_nLstList"></param>
			private List<string> PlayCombinations(List<string[]> p_nLnAstRandNumber, List<string[]> p_nLstList)
			{
				List<string> nLstCombinations = new List<string>();
				string strTmp = "";

				// Loops over each row-1 digit; every pair not containing it becomes one line.
				for (int i = 0; i < p_nLnAstRandNumber[1].Length; i++)
				{
					for (int j = 0; j < p_nLstList.Count; j++)
					{
						// Pairs that contain the row-1 digit are dropped. Pairs 41, 47, 17 with
						// row-1 digit 7 give only "41,7".
						if (!p_nLstList[j].Contains(p_nLnAstRandNumber[1][i]))
						{
							// Reads exactly two elements per combination, matching
							// RepeatCombinations being called with 2. The pair digits are joined
							// with no separator.
							strTmp = strTmp + p_nLstList[j][0] + p_nLstList[j][1] + "," + p_nLnAstRandNumber[1][i];
							nLstCombinations.Add(strTmp);
							strTmp = "";
						}
					}
				}

				return nLstCombinations;
			}
		}
		#endregion
	}
}
