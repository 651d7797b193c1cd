/*
 * Records a placed bet in three places: a record file for each account and lottery, written
 * through the extension executor; the shared bet-record list in BetData, capped at 100 entries;
 * and the main form's bet list. Both methods read the current project from m_nLAllBetProject at
 * m_iProjectIndex, so that index must point at the project just bet before either runs. RecodeBet
 * writes one record for the whole bet. RecodeBetCardGameWanNiu splits the selection and writes one
 * record per part, with its own count, multiple, amount and code. A result string equal to the
 * failure marker sets the state to Error and puts the error message into the prize code.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace GameBot
{
	public partial class MainMgr : BaseMgr
	{
		/// <summary>
		/// Builds one BetResponseHistory from the arguments and the current project, mirrors its
		/// fields into a key/value dictionary for the record file, then publishes the record to the
		/// shared list and the main form.
		/// </summary>
		private void RecodeBet(string stShowResult_, string stErrorMsg_, string stLotteryID_, string stProjectName_, int totalnum, string totalamount, string stSelectCode, string stBetUnit)
		{
			// A single timestamp serves as the record time, the "Time" field and the entry key
			// passed to the file writer, so all three agree.
			string stNowDateTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
			// The first ten characters of the "yyyy-MM-dd HH:mm:ss" string are the date part,
			// which is passed to the file writer alongside the full timestamp.
			string stShowDate = stNowDateTime.Substring(0, 10);
			BetResponseHistory betResponseHistory = new BetResponseHistory();
			betResponseHistory.stDateTime = stNowDateTime;
			betResponseHistory.stLotteryName = this.m_nLAllBetProject[this.m_iProjectIndex].stlottery;
			// An issue of "0" is shown as "--" in the record.
			if (this.m_nLAllBetProject[this.m_iProjectIndex].stBetIssue == "0")
			{
				betResponseHistory.stIssue = "--";
			}
			else
			{
				betResponseHistory.stIssue = this.m_nLAllBetProject[this.m_iProjectIndex].stBetIssue;
			}
			betResponseHistory.stProject = stProjectName_;
			betResponseHistory.stMethodID = this.m_nLAllBetProject[this.m_iProjectIndex].stMethodID;
			betResponseHistory.stMethodCode = this.m_nLAllBetProject[this.m_iProjectIndex].stMethodCode;
			betResponseHistory.stMethodTitle = this.m_nLAllBetProject[this.m_iProjectIndex].stMethodTitle;
			betResponseHistory.stMethodType = this.m_nLAllBetProject[this.m_iProjectIndex].stMethodType;
			betResponseHistory.stMethodName = this.m_nLAllBetProject[this.m_iProjectIndex].stMethodName;
			betResponseHistory.iTotalNum = totalnum;
			betResponseHistory.iDoubleTimes = (double)this.m_nLAllBetProject[this.m_iProjectIndex].iNowBetDouble;
			betResponseHistory.iRoundTimes = this.m_nLAllBetProject[this.m_iProjectIndex].iBetCount;
			betResponseHistory.stTotalAmount = totalamount;
			betResponseHistory.dWinAmount = 0.0;
			betResponseHistory.dProjectWinAmount = 0.0;
			// The maximum round count is the sum of the current losing-streak and winning-streak
			// counters.
			betResponseHistory.iMaxRoundTimes = this.m_iReLoseCount + this.m_iReWinCount;
			betResponseHistory.iReLose = this.m_iReLoseCount;
			betResponseHistory.iReWin = this.m_iReWinCount;
			betResponseHistory.stMyCode = stSelectCode;
			betResponseHistory.stBetUnit = stBetUnit;
			betResponseHistory.stWinOrLose = stShowResult_;
			betResponseHistory.isExpBackCheck = false;
			// aExpBackMethodCode and aExpBackMethodName are parallel arrays, so a match needs the
			// code and the name at the same index.
			string[] aExpBackMethodCode = new string[]
			{
				"HBDW1",
				"HBDW2",
				"ZXHZ2",
				"ZU2BD",
				"ZUHZ2",
				"ZXKD2"
			};
			string[] aExpBackMethodName = new string[]
			{
				"后三一码不定位",
				"后三二码不定位",
				"后二直选和值",
				"后二组选包胆",
				"后二组选和值",
				"后二直选跨度"
			};
			for (int i = 0; i < aExpBackMethodName.Length; i++)
			{
				// For example, method code "ZXHZ2" flags the record only if the method name equals
				// the third name entry. The same code with any other name leaves the flag false.
				if (betResponseHistory.stMethodName == aExpBackMethodName[i] && betResponseHistory.stMethodCode == aExpBackMethodCode[i])
				{
					betResponseHistory.isExpBackCheck = true;
					break;
				}
			}
			// A second way to set the flag: code "ZU3BD" under the given method type, whatever the
			// method name.
			if (betResponseHistory.stMethodType == "后三组选" && betResponseHistory.stMethodCode == "ZU3BD")
			{
				betResponseHistory.isExpBackCheck = true;
			}
			// The "M" flag is set only for these two code/name pairs. Otherwise stMethodFlag keeps
			// its default and the "MethodFlag" field is left out further down.
			if ((betResponseHistory.stMethodCode == "HBDW1" && betResponseHistory.stMethodName == "中三一码不定位") || (betResponseHistory.stMethodCode == "HBDW2" && betResponseHistory.stMethodName == "中三二码不定位"))
			{
				betResponseHistory.stMethodFlag = "M";
			}
			// Only the exact failure marker counts as failure. Any other result string is stored
			// as the prize code, and the bet waits with state WaitBet.
			if (stShowResult_ == "失败")
			{
				betResponseHistory.iBetState = Convert.ToInt32(eBetState.Error);
				betResponseHistory.stPrizeCode = "失败:" + stErrorMsg_;
			}
			else
			{
				betResponseHistory.iBetState = Convert.ToInt32(eBetState.WaitBet);
				betResponseHistory.stPrizeCode = stShowResult_;
			}
			// m_isFakeBet chooses the simulated or the real bet-type label.
			if (this.m_isFakeBet)
			{
				betResponseHistory.stBetType = "模拟";
			}
			else
			{
				betResponseHistory.stBetType = "真实";
			}
			// Every key is a distinct literal, so none of the Add calls can throw for a duplicate
			// key.
			Dictionary<string, string> nDstFieldValues = new Dictionary<string, string>();
			nDstFieldValues.Add("Time", stNowDateTime);
			nDstFieldValues.Add("GameID", betResponseHistory.stLotteryName);
			nDstFieldValues.Add("Issue", betResponseHistory.stIssue);
			nDstFieldValues.Add("ProjectName", betResponseHistory.stProject);
			nDstFieldValues.Add("MethodID", betResponseHistory.stMethodID);
			nDstFieldValues.Add("MethodCode", betResponseHistory.stMethodCode);
			nDstFieldValues.Add("MethodTitle", betResponseHistory.stMethodTitle);
			nDstFieldValues.Add("MethodType", betResponseHistory.stMethodType);
			nDstFieldValues.Add("MethodName", betResponseHistory.stMethodName);
			nDstFieldValues.Add("TotalNum", betResponseHistory.iTotalNum.ToString());
			nDstFieldValues.Add("DoubleTimes", betResponseHistory.iDoubleTimes.ToString());
			nDstFieldValues.Add("RoundTimes", betResponseHistory.iRoundTimes.ToString());
			nDstFieldValues.Add("MaxRoundTimes", betResponseHistory.iMaxRoundTimes.ToString());
			nDstFieldValues.Add("TotalAmount", betResponseHistory.stTotalAmount);
			nDstFieldValues.Add("WinAmount", stShowResult_);
			nDstFieldValues.Add("ProjectWinAmount", stShowResult_);
			nDstFieldValues.Add("ReLose", stShowResult_);
			nDstFieldValues.Add("ReWin", stShowResult_);
			nDstFieldValues.Add("MyCode", betResponseHistory.stMyCode);
			nDstFieldValues.Add("BetUnit", betResponseHistory.stBetUnit);
			nDstFieldValues.Add("PrizeCode", betResponseHistory.stPrizeCode);
			nDstFieldValues.Add("WinOrLose", betResponseHistory.stWinOrLose);
			nDstFieldValues.Add("BetType", betResponseHistory.stBetType);
			if (stShowResult_ == "失败")
			{
				// ToString("d") writes the enum's numeric value, matching the integer stored in
				// iBetState.
				nDstFieldValues.Add("BetState", eBetState.Error.ToString("d"));
			}
			else
			{
				nDstFieldValues.Add("BetState", eBetState.WaitBet.ToString("d"));
			}
			nDstFieldValues.Add("ExpBackCheck", betResponseHistory.isExpBackCheck.ToString());
			// This null check is what leaves "MethodFlag" out for records that did not get the "M"
			// flag.
			if (betResponseHistory.stMethodFlag != null)
			{
				nDstFieldValues.Add("MethodFlag", betResponseHistory.stMethodFlag.ToString());
			}
			// The target folder is .\resource\<login account>\betrecord\<lottery id>\. The date
			// and the full timestamp go along with the field dictionary.
			dynamic execResult = this.m_oExtenFileExec.Exec((ushort)eExec_ExtenFile.SetIniFileContent100, new object[]
			{
				".\\resource\\" + UserData.Instance.P_RW_ST_LOGIN_ACCOUNT + "\\betrecord\\" + stLotteryID_ + "\\",
				stShowDate,
				stNowDateTime,
				nDstFieldValues
			});
			// stFileName is set only when the writer reports success. On failure the record is
			// still listed, just without a file name.
			if (Convert.ToBoolean(execResult.isResult) == true)
			{
				betResponseHistory.stFileName = execResult.stFileName.ToString();
			}
			// Newest records go to the front. Because one record is added per insert, removing the
			// last entry once the count passes 100 keeps the list at no more than 100.
			BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST.Insert(0, betResponseHistory);
			int iCount = BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST.Count<BetResponseHistory>();
			if (iCount > 100)
			{
				BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST.RemoveAt(iCount - 1);
			}
			// The form receives the record object together with the raw result string.
			this.m_ovMainForm.Set(eMainForm_Set.AddBetList, new object[]
			{
				betResponseHistory,
				stShowResult_
			});
		}
		/// <summary>
		/// Writes one record per '&amp;'-separated part of stSelectCode. Each part must be
		/// "code;amount", because a part without ';' makes aCodeAndAmount[1] throw.
		/// </summary>
		private void RecodeBetCardGameWanNiu(string stShowResult_, string stErrorMsg_, string stLotteryID_, string stProjectName_, int totalnum, string totalamount, string stSelectCode, string stBetUnit)
		{
			string stNowDateTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
			// Each '&'-separated part becomes its own record, file entry and form row, and all of
			// them share one timestamp.
			string[] aSelectCodePart = stSelectCode.Split(new char[]
			{
				'&'
			});
			for (int i = 0; i < aSelectCodePart.Length; i++)
			{
				string stSelectCodePart = aSelectCodePart[i];
				string[] aCodeAndAmount = stSelectCodePart.Split(new char[]
				{
					';'
				});
				string stMyCode = aCodeAndAmount[0];
				string stAmount = aCodeAndAmount[1];
				if (stAmount == "")
				{
					stAmount = "0";
				}
				string stShowDate = stNowDateTime.Substring(0, 10);
				BetResponseHistory betResponseHistory = new BetResponseHistory();
				betResponseHistory.stDateTime = stNowDateTime;
				betResponseHistory.stLotteryName = this.m_nLAllBetProject[this.m_iProjectIndex].stlottery;
				if (this.m_nLAllBetProject[this.m_iProjectIndex].stBetIssue == "0")
				{
					betResponseHistory.stIssue = "--";
				}
				else
				{
					betResponseHistory.stIssue = this.m_nLAllBetProject[this.m_iProjectIndex].stBetIssue;
				}
				betResponseHistory.stProject = stProjectName_;
				betResponseHistory.stMethodID = this.m_nLAllBetProject[this.m_iProjectIndex].stMethodID;
				betResponseHistory.stMethodCode = this.m_nLAllBetProject[this.m_iProjectIndex].stMethodCode;
				betResponseHistory.stMethodTitle = this.m_nLAllBetProject[this.m_iProjectIndex].stMethodTitle;
				betResponseHistory.stMethodType = this.m_nLAllBetProject[this.m_iProjectIndex].stMethodType;
				betResponseHistory.stMethodName = this.m_nLAllBetProject[this.m_iProjectIndex].stMethodName;
				betResponseHistory.iTotalNum = totalnum;
				betResponseHistory.iDoubleTimes = (double)this.m_nLAllBetProject[this.m_iProjectIndex].iNowBetDouble;
				betResponseHistory.iRoundTimes = this.m_nLAllBetProject[this.m_iProjectIndex].iBetCount;
				betResponseHistory.stTotalAmount = totalamount;
				betResponseHistory.dWinAmount = 0.0;
				betResponseHistory.dProjectWinAmount = 0.0;
				betResponseHistory.iMaxRoundTimes = this.m_iReLoseCount + this.m_iReWinCount;
				betResponseHistory.iReLose = this.m_iReLoseCount;
				betResponseHistory.iReWin = this.m_iReWinCount;
				// This is the whole selection string. It is replaced with the mapped code of this
				// part further down, before the record is stored.
				betResponseHistory.stMyCode = stSelectCode;
				betResponseHistory.stBetUnit = stBetUnit;
				betResponseHistory.stWinOrLose = stShowResult_;
				betResponseHistory.isExpBackCheck = false;
				// An empty flag, unlike null in RecodeBet, means "MethodFlag" is always written
				// for these records.
				betResponseHistory.stMethodFlag = "";
				if (stShowResult_ == "失败")
				{
					betResponseHistory.iBetState = Convert.ToInt32(eBetState.Error);
					betResponseHistory.stPrizeCode = "失败:" + stErrorMsg_;
				}
				else
				{
					betResponseHistory.iBetState = Convert.ToInt32(eBetState.WaitBet);
					betResponseHistory.stPrizeCode = stShowResult_;
				}
				if (this.m_isFakeBet)
				{
					betResponseHistory.stBetType = "模拟";
				}
				else
				{
					betResponseHistory.stBetType = "真实";
				}
				Dictionary<string, string> nDstFieldValues = new Dictionary<string, string>();
				nDstFieldValues.Add("Time", stNowDateTime);
				nDstFieldValues.Add("GameID", betResponseHistory.stLotteryName);
				nDstFieldValues.Add("Issue", betResponseHistory.stIssue);
				nDstFieldValues.Add("ProjectName", betResponseHistory.stProject);
				nDstFieldValues.Add("MethodID", betResponseHistory.stMethodID);
				nDstFieldValues.Add("MethodCode", betResponseHistory.stMethodCode);
				nDstFieldValues.Add("MethodTitle", betResponseHistory.stMethodTitle);
				nDstFieldValues.Add("MethodType", betResponseHistory.stMethodType);
				nDstFieldValues.Add("MethodName", betResponseHistory.stMethodName);
				// Each part counts as one bet, overriding the totalnum argument in both the file
				// and the record.
				nDstFieldValues.Add("TotalNum", "1");
				betResponseHistory.iTotalNum = 1;
				// The multiple is half the part's amount, for example amount "10" gives 5.
				nDstFieldValues.Add("DoubleTimes", (Convert.ToDouble(stAmount) / 2.0).ToString());
				betResponseHistory.iDoubleTimes = Convert.ToDouble(stAmount) / 2.0;
				nDstFieldValues.Add("RoundTimes", betResponseHistory.iRoundTimes.ToString());
				nDstFieldValues.Add("MaxRoundTimes", betResponseHistory.iMaxRoundTimes.ToString());
				// The part's amount replaces totalamount and is formatted to four decimals, for
				// example "10" becomes "10.0000".
				nDstFieldValues.Add("TotalAmount", Convert.ToDouble(stAmount).ToString("0.0000"));
				betResponseHistory.stTotalAmount = Convert.ToDouble(stAmount).ToString("0.0000");
				nDstFieldValues.Add("WinAmount", stShowResult_);
				nDstFieldValues.Add("ProjectWinAmount", stShowResult_);
				nDstFieldValues.Add("ReLose", stShowResult_);
				nDstFieldValues.Add("ReWin", stShowResult_);
				// The three banker codes collapse to one label and the three player codes to
				// another. Any other code is kept as sent.
				switch (stMyCode)
				{
				case "banker1":
				case "banker2":
				case "banker3":
					stMyCode = "庄";
					break;
				case "player1":
				case "player2":
				case "player3":
					stMyCode = "闲";
					break;
				}
				nDstFieldValues.Add("MyCode", stMyCode);
				betResponseHistory.stMyCode = stMyCode;
				nDstFieldValues.Add("BetUnit", betResponseHistory.stBetUnit);
				nDstFieldValues.Add("PrizeCode", betResponseHistory.stPrizeCode);
				nDstFieldValues.Add("WinOrLose", betResponseHistory.stWinOrLose);
				nDstFieldValues.Add("BetType", betResponseHistory.stBetType);
				if (stShowResult_ == "失败")
				{
					nDstFieldValues.Add("BetState", eBetState.Error.ToString("d"));
				}
				else
				{
					nDstFieldValues.Add("BetState", eBetState.WaitBet.ToString("d"));
				}
				nDstFieldValues.Add("ExpBackCheck", betResponseHistory.isExpBackCheck.ToString());
				nDstFieldValues.Add("MethodFlag", betResponseHistory.stMethodFlag.ToString());
				dynamic execResult = this.m_oExtenFileExec.Exec((ushort)eExec_ExtenFile.SetIniFileContent100, new object[]
				{
					".\\resource\\" + UserData.Instance.P_RW_ST_LOGIN_ACCOUNT + "\\betrecord\\" + stLotteryID_ + "\\",
					stShowDate,
					stNowDateTime,
					nDstFieldValues
				});
				if (Convert.ToBoolean(execResult.isResult) == true)
				{
					betResponseHistory.stFileName = execResult.stFileName.ToString();
				}
				// The same front insertion and 100-entry cap as RecodeBet apply, once for each
				// part.
				BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST.Insert(0, betResponseHistory);
				int iCount = BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST.Count<BetResponseHistory>();
				if (iCount > 100)
				{
					BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST.RemoveAt(iCount - 1);
				}
				this.m_ovMainForm.Set(eMainForm_Set.AddBetList, new object[]
				{
					betResponseHistory,
					stShowResult_
				});
			}
		}
	}
}
