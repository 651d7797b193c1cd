/*
 * Encodes two selected digit groups as a bet string, lists fixed-size subsets of the second group,
 * and builds one play code per first-group digit and subset that excludes that digit. It can also
 * check whether a bet string is already in the dgvCodeRotationNumberList grid and reset the check
 * boxes. All grid and check-box access goes through controls found by name on m_oMainFormObject.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using HtmlAgilityPack;
using System.Web;
using CefSharp;
using CefSharp.WinForms;
using System.Security.Policy;
using LitJson;

namespace GameBot
{
	internal partial class AlwaysColorCodeTransform
	{
		/// <summary>
		/// 五星玩法 4码组6
		/// </summary>
		public partial class AlwaysColorCodeTransformFiveStarsGroup60 : iPlayGameStrategy, iCodeTransformCellClick
		{
			/// <summary>
			/// 下注号码
			/// </summary>
			/// <param name="p_nLnAstSelectedNumber"></param>
			/// <returns></returns>
			private string BetNumber(List<string[]> p_nLnAstSelectedNumber)
			{
				// Digits within a group are joined by '&' and the two groups by '|'; {1,3} and
				// {0,7} give "1&3|0&7".
				string stCodeData = "";
				for (int i = 0; i < 2; i++)
				{
					for (int j = 0; j < p_nLnAstSelectedNumber[i].Length; j++)
					{
						stCodeData += p_nLnAstSelectedNumber[i][j];
						if (j < p_nLnAstSelectedNumber[i].Length - 1)
						{
							stCodeData += "&";
						}
					}
					if (i < 1)
					{
						stCodeData += "|";
					}
				}
				return stCodeData;
			}

			/// <summary>
			/// 二重号位不复选(抽取指定的个数)
			/// 例：有一个清单为{"A","B","C","D"}，n为从清单中选取几个(抽样选取，但位置不可对调)
			/// 当n=2，油AB、AC、AD、BC、BD、CD六种排列方式
			/// 当n=3，油ABC、ABD、ACD、BCD四种排列方式
			/// 当n=4，油ABCD一种排列方式
			/// </summary>
			/// <param name="p_nLnAstSelectedNumber"></param>
			/// <param name="p_iSelectCount">抽取个数</param>
			/// <returns></returns>
			private List<string[]> UnitCombinations(List<string[]> p_nLnAstSelectedNumber, int p_iSelectCount)
			{
				List<string[]> lstList = new List<string[]>();
				// Subsets are taken from group [1] only; the index walk yields C(n, size) results
				// in ascending order, e.g. 3 for n=3 with size 2.
				int iTotalCount = p_nLnAstSelectedNumber[1].Length;

				int[] iTempArray = new int[p_iSelectCount]; //暂存每次的排列方式
				int k = p_iSelectCount - 1;    //k从最后一位开始向左进位

				for (int i = 0; i < p_iSelectCount; i++)   //初始化iTempArray
				{
					iTempArray[i] = i;    //在iTempArray中，对应nLnAstSelectedNumber最左边的几个数，也即ABCD C能选的数目：C(A,B) A：总选号数 B：每注数量
				}

				while (true)
				{
					List<string> ListReturnArray = new List<string>();

					for (int c = 0; c < p_iSelectCount; c++)
						ListReturnArray.Add(p_nLnAstSelectedNumber[1][iTempArray[c]]);  //将此时iTempArray中的对应在nLnAstSelectedNumber内的字母组合返回出去
					lstList.Add(ListReturnArray.ToArray());//每次输出一个排列方式，ListReturnArray储存着此列字母。

					if (iTempArray[k] < iTotalCount - 1)
						iTempArray[k]++;
					else
					{
						int j = k;
						while ((j > 0) && (iTempArray[j - 1] == iTempArray[j] - 1))
							j--;
						if (j == 0) //如果已经扫到清单的最左边，则结束。
							break;

						iTempArray[j - 1]++;//否则向左进位
						for (int l = j; l < p_iSelectCount; l++)
							iTempArray[l] = iTempArray[l - 1] + 1;
					}
				}

				return lstList;
			}          

			/// <summary>
			/// 检查投注号码是否重复
			/// </summary>
			/// <param name="p_stBetnumber">投注号码</param>
			/// <returns></returns>
			private bool IsNotRepeatNumber(string p_stBetnumber)
			{
				// Compares the candidate with column 1 of every row and returns false at the first
				// exact match; an empty grid returns true.
				DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
				for (int i = 0; i < dgvCodeRotationNumberList.RowCount; i++)
				{
					// Plain string equality, so two bets match only when their encoded text is
					// identical, character for character.
					if (dgvCodeRotationNumberList.Rows[i].Cells[1].Value.ToString() == p_stBetnumber)
					{
						return false;
					}
				}
				return true;
			}

			/// <summary>
			/// 组合出来的是有几种票
			/// </summary>
			/// <param name="p_nLnAstSelectedNumber"></param>
			/// <param name="p_nLstList"></param>
			/// <returns></returns>
			private List<string> PlayCombinations(List<string[]> p_nLnAstSelectedNumber, List<string[]> p_nLstList)
			{
				List<string> PlayCode = new List<string>();
				string stPlayCode = "";
				for (int i = 0; i < p_nLnAstSelectedNumber[0].Length; i++)//万位类固定要选中的数量
				{
					for (int j = 0; j < p_nLstList.Count; j++)//队列
					{
						// The predicate ignores x, so a subset containing the first-group digit
						// yields nothing and is dropped; otherwise all its digits are
						// concatenated.
						IEnumerable<string> query = (p_nLstList[j]).Where(x => !(p_nLstList[j]).Contains(p_nLnAstSelectedNumber[0][i]));
						foreach (string k in query)
						{
							if (k != "")
								stPlayCode += k;
						}
						if (stPlayCode != "")
						{
							// Code format is digit, comma, subset digits; digit 3 with subset
							// {1,5} gives "3,15", while subset {3,5} yields no code.
							stPlayCode = p_nLnAstSelectedNumber[0][i] + "," + stPlayCode;
							PlayCode.Add(stPlayCode);
						}
						stPlayCode = "";
					}
				}
				return PlayCode;
			}

			/// <summary>
			/// 清空投注号码
			/// </summary>
			private void ClearCheckBoxValue()
			{
				// Unchecks both AllSelect boxes and digits 0–9 of the chkMillon and chkThousand
				// groups.
				CheckBox chkBox = m_oMainFormObject.Controls.Find("chkMillonAllSelect", true).FirstOrDefault() as CheckBox;
				chkBox.Checked = false;

				chkBox = m_oMainFormObject.Controls.Find("chkThousandAllSelect", true).FirstOrDefault() as CheckBox;
				chkBox.Checked = false;

				for (int i = 0; i < 10; i++)
				{
					chkBox = m_oMainFormObject.Controls.Find("chkMillon" + i, true).FirstOrDefault() as CheckBox;
					chkBox.Checked = false;
				}

				for (int i = 0; i < 10; i++)
				{
					chkBox = m_oMainFormObject.Controls.Find("chkThousand" + i, true).FirstOrDefault() as CheckBox;
					chkBox.Checked = false;
				}
			}
		}
	}
}
