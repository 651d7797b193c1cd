/*
 * Handles the server's replies for account balance, bet cancellation and lottery issue results,
 * and rebuilds the bet-history list from ini files stored per account and lottery. Each callback
 * gets the raw reply text as its first argument, checks that it is non-empty JSON, decodes it into
 * a typed object, and acts only when app_status is 1; otherwise it alerts the user or logs. Shared
 * state lives in the UserData and BetData singletons and in the m_is* flags. When
 * m_isUpdateBetHistory is set, the issue callback triggers a history refresh.
 * UpdateBetHistoryCount then reloads the saved records, marks bets older than the latest drawn
 * issue as expired, writes that state back, and calls IssueCheckWin.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using System.Management;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using LitJson;

namespace GameBot
{
	public partial class MainMgr : BaseMgr
	{
		//要求余额
		void F2RequestCash_CallBack(params object[] nAstVal) 
		{
			// An empty session id means there is no login, so the reply is dropped without any
			// message.
			if (UserData.Instance.P_RW_ST_SESSION_ID != "") 
			{
				string stMessage = nAstVal[0].ToString();
				if (stMessage != "" && JsonSplit.IsJson(stMessage)) 
				{
					RequestCash ovRequestCash = JsonSplit.DeCodeJSON<RequestCash>(stMessage);
					if (ovRequestCash.app_status == 1) 
					{
						if (ovRequestCash.app_availablebalance != null && ovRequestCash.app_availablebalance != "")
						{
							// The raw server string is stored as it arrived, so the stored value
							// keeps the server's precision. Only the displayed copy is rounded.
							UserData.Instance.P_RW_ST_AVAILABLE_BALANCE = ovRequestCash.app_availablebalance;
							double dCash = Convert.ToDouble(ovRequestCash.app_availablebalance);
							// N4 adds group separators and four decimals, so 1234.5 is shown as
							// "1,234.5000" under an en-US culture.
							string stCash = string.Format("{0:N4}", dCash);
							m_ovMainForm.Set(eMainForm_Set.RefreshCash, stCash);
							m_ovMainForm.Alert("帐户余额更新成功，目前您的帐户余额为：" + stCash);
						}
						else
						{
							m_ovMainForm.Alert("要求余额错误,余额為空");
						}
					}
					else 
					{
						m_ovMainForm.Alert("要求余额错误:" + ovRequestCash.app_message);
					}
				}
				else 
				{
					// Empty or non-JSON replies give the user a generic alert, and the raw text
					// goes only to the log.
					m_ovMainForm.Alert("要求余额错误");
					Debug.Log("要求余额错误:" + stMessage);
				}
			}
		}
		//要求撤单
		void F2CancelBet_CallBack(params object[] nAstVal) 
		{
			if (UserData.Instance.P_RW_ST_SESSION_ID != "") 
			{
				string stMessage = nAstVal[0].ToString();
				if (stMessage != "" && JsonSplit.IsJson(stMessage)) 
				{
					CancelBet ovCancelBet = JsonSplit.DeCodeJSON<CancelBet>(stMessage);
					if (ovCancelBet.app_status == 1) 
					{
						// app_betlistindex is the row position in P_RW_NL_ST_BET_RECORD_LIST. It
						// is used both as the list index and as the grid row passed to
						// UpdateBetCancel.
						if (ovCancelBet.app_betlistindex != "") 
						{
							int iListIndex = Convert.ToInt32(ovCancelBet.app_betlistindex);
							// Steps run in this order: update the in-memory record, rewrite its
							// ini section, then refresh the grid row.
							BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iListIndex].iBetState = Convert.ToInt32(eBetState.Cancel);
							// The record's lottery name is mapped to a lottery id, because the ini
							// folder under betrecord is named by id.
							string stLotteryID = BetData.Instance.P_RW_ND_ST_LOTTERYID_BY_NAME[BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iListIndex].stLotteryName];
							// Every result field is overwritten with the cancel text, and BetState
							// is stored as an integer. A later UpdateBetHistoryCount reload
							// therefore parses it and shows the row as cancelled.
							Dictionary<string, string> ovContent = new Dictionary<string, string>();
							ovContent.Add("WinAmount", "撤单");
							ovContent.Add("ProjectWinAmount", "撤单");
							ovContent.Add("ReLose", "撤单");
							ovContent.Add("ReWin", "撤单");
							ovContent.Add("PrizeCode", "撤单");
							ovContent.Add("WinOrLose", "撤单");
							ovContent.Add("BetState", ((int)eBetState.Cancel).ToString());
							// The file is .\resource\<account>\betrecord\<lotteryId>\<stFileName>,
							// and the section is the record's stDateTime. This matches how
							// UpdateBetHistoryCount reads and deletes sections.
							m_oExtenFileExec.Exec(Convert.ToUInt16(eExec_ExtenFile.SetIniFileContent), 
								@".\resource\" + UserData.Instance.P_RW_ST_LOGIN_ACCOUNT + @"\betrecord\" + stLotteryID + @"\", 
								BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iListIndex].stFileName, 
								BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iListIndex].stDateTime, ovContent);
							m_ovMainForm.Set(eMainForm_Set.UpdateBetCancel, iListIndex);
							m_ovMainForm.Alert("撤单成功：注单编号【" + BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iListIndex].stBetProjectID + "】");
						}
						else 
						{
							// The server confirmed the cancel but sent no index, so neither the
							// local list nor the file is changed.
							m_ovMainForm.Alert("撤单成功，但要求撤单索引错误，投注纪录显示异常");
						}
					}
					else 
					{
						m_ovMainForm.Alert("要求撤单错误,请至平台网站撤单:" + ovCancelBet.app_message);
					}
				}
				else 
				{
					m_ovMainForm.Alert("要求撤单错误");
					Debug.Log("要求撤单错误:" + stMessage);
				}
			}
			// The flag is cleared on every path, including when there is no session, so another
			// cancel request can be issued.
			m_isRequestCancelBet = false;
		}
		//目前获奖讯息
		void F2IssueInfo_CallBack(params object[] nAstVal) 
		{
			// Busy-waits on this thread until another thread clears m_isNowCheckWin, so the tables
			// below are not cleared while a win check is still reading them.
			while (m_isNowCheckWin) {
				;
			}

			// Both tables are emptied before parsing, so they stay empty after a failed or
			// non-JSON reply.
			BetData.Instance.P_RW_ISSUE_INFO.Clear();
			BetData.Instance.P_RW_NL_O_PREVIOUS_ISSUE_INFO.Clear();
			string stMessage = nAstVal[0].ToString();
			if (stMessage != "" && JsonSplit.IsJson(stMessage)) 
			{
				IssueInfo ovIssueInfo = JsonSplit.DeCodeJSON<IssueInfo>(stMessage);
				if (ovIssueInfo.app_status == 1) 
				{
					// The reversal works on a copy, which leaves app_data in server order for
					// P_RW_ISSUE_INFO. For server data [A,B,C] the loop sees C,B,A, so FIRST ends
					// as C and LAST as A.
					List<BeforeIssue> oReverseRecordList = ovIssueInfo.app_data.ToList();
					oReverseRecordList.Reverse();
					bool isFirst = true;
					foreach (BeforeIssue ovIssueInfoitem in oReverseRecordList) 
					{
						// When an issue appears twice, the code met first in reversed order is
						// kept.
						if (!BetData.Instance.P_RW_NL_O_PREVIOUS_ISSUE_INFO.ContainsKey(ovIssueInfoitem.issue)) 
						{
							BetData.Instance.P_RW_NL_O_PREVIOUS_ISSUE_INFO.Add(ovIssueInfoitem.issue, ovIssueInfoitem.code);
						}
						// With an empty app_data the loop never runs, so FIRST and LAST keep their
						// values from the previous reply.
						if (isFirst) 
						{
							BetData.Instance.P_RW_NL_O_PREVIOUS_ISSUE_INFO_FIRST.issue = ovIssueInfoitem.issue;
							BetData.Instance.P_RW_NL_O_PREVIOUS_ISSUE_INFO_FIRST.code = ovIssueInfoitem.code;
							isFirst = false;
						}
						BetData.Instance.P_RW_NL_O_PREVIOUS_ISSUE_INFO_LAST.issue = ovIssueInfoitem.issue;
						BetData.Instance.P_RW_NL_O_PREVIOUS_ISSUE_INFO_LAST.code = ovIssueInfoitem.code;
					}
					ovIssueInfo.app_data.ForEach(i => BetData.Instance.P_RW_ISSUE_INFO.Add(i));
					if (ovIssueInfo.app_data.Count == 0) 
					{
						Debug.Log("该彩种奖期未开，请重新选择");
					}
					else 
					{
						Debug.Log("取得彩種獎期資訊");
						// On the K-line or histogram tab, that view's click handler is re-run so
						// it redraws from the new issue data. The basic chart tab needs nothing
						// here.
						switch (m_ovMainForm.m_stTrendCurrentSelected) 
						{
						case "基本走势图":
							break;
						case "K线图":
							m_ovMainForm.labKTrendFirst.InvokeIfRequired(m_ovMainForm.labKTrendFirst_Click);
							break;
						case "直方图":
							m_ovMainForm.labHistogramBaseNumber.InvokeIfRequired(m_ovMainForm.labHistogramBaseNumber_Click);
							break;
						}
						// Lottery type "5" gets no basic trend page. Every other type loads the
						// bonus-code page for the current lottery id with the last 30 issues.
						if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype != "5") 
						{
							m_ovMainForm.Set(eMainForm_Set.SetBasicTrendBrowser, UserData.Instance.P_RW_ST_NOW_LINK_WEB_URL + @"newgame_bonuscode.shtml?lotteryid=" + BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid + @"&issuecount=30");
						}
					}
				}
				else 
				{
					Debug.Log("要求目前彩種獎期資訊错误:" + ovIssueInfo.app_message);
				}
			}
			else 
			{
				Debug.Log("要求目前彩種獎期資訊错误:" + stMessage);
				// Only the non-JSON path alerts the user. A status other than 1 is just logged.
				m_ovMainForm.Alert("伺服器目前忙碌中,請稍後在試");
			}
			// This runs whatever the reply was, so a pending history refresh is consumed even when
			// the issue data failed to load.
			if(m_isUpdateBetHistory)
			{
				m_ovMainForm.Set(eMainForm_Set.SetIssuePrize);
				BetData.Instance.P_RW_WAIT_ADD_PREISSUE = true;
				CheckIfDelayUpdateBetHistoryCount();
				m_isUpdateBetHistory = false;
			}
			m_ovMainForm.Set(eMainForm_Set.OpenPnlTrend);
			// Clearing this flag marks the awaited issue reply as handled.
			m_isWaitNextIssueResponse = false;
		}
		/// <summary>
		/// Rebuilds P_RW_NL_ST_BET_RECORD_LIST and the bet grid from the current lottery's ini
		/// files. It reads at most three files, treating names as "&lt;10-char
		/// date&gt;_&lt;issue&gt;" and the last entries returned as the newest.
		/// </summary>
		void UpdateBetHistoryCount()
		{
			BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST.Clear();
			dynamic ovAllFileNameList;
			// Asks for ini file names longer than 14 characters in the folder; the result exposes
			// them through AllFileName.
			ovAllFileNameList = m_oExtenFileExec.Exec(Convert.ToUInt16(eExec_ExtenFile.GetFolderContainFileName), 
				eGetFolderContain.LengthMoreThen14, @"ini", @".\resource\" + UserData.Instance.P_RW_ST_LOGIN_ACCOUNT + @"\betrecord\" + BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid + @"\");
			List<string> oBetHistoryDataFileNameList = new List<string>();
			oBetHistoryDataFileNameList.AddRange(ovAllFileNameList.AllFileName);
			// With no files the list stays cleared, nothing is added to the grid, and
			// IssueCheckWin is not called.
			if (oBetHistoryDataFileNameList.Count == 0) 
			{ }
			else 
			{
				string[] aFileName = null;
				if (oBetHistoryDataFileNameList.Count == 1) //只有一个档案
				{
					aFileName = new string[] {oBetHistoryDataFileNameList[0]};
				}
				else 
				{
					int iCount = oBetHistoryDataFileNameList.Count();
					// When the last two names share a date, the two highest issue numbers for that
					// date are loaded. For D_5, D_7, D_6 the loop gives big 5 then 7 with small 5,
					// and then 6 raises small, so the result is D_7 and D_6.
					if (oBetHistoryDataFileNameList[iCount - 1].Substring(0, 10) == oBetHistoryDataFileNameList[iCount - 2].Substring(0, 10)) 
					{
						aFileName = new string[] { "", "" };
						//获取目前歷史投注資料下上一期的所有歷史資料
						string stDate = oBetHistoryDataFileNameList[iCount - 1].Substring(0, 10);
						int iIssueBig = 0;	
						int iIssueSmall = 0;
						for (int i = 0; i < oBetHistoryDataFileNameList.Count; i++) 
						{
							// In this branch, names whose part after the underscore is missing or
							// not a number are skipped.
							try 
							{
							string[] aInnerValue = oBetHistoryDataFileNameList[i].Split('_');
							if (aInnerValue[0] == stDate) 
							{
								if (Convert.ToInt32(aInnerValue[1]) > iIssueBig) 
								{
									iIssueSmall = iIssueBig;
									iIssueBig = Convert.ToInt32(aInnerValue[1]);
								}
								if (Convert.ToInt32(aInnerValue[1]) < iIssueBig && Convert.ToInt32(aInnerValue[1]) > iIssueSmall) 
								{
									iIssueSmall = Convert.ToInt32(aInnerValue[1]);
								}
							}
							} catch {
							}
						}
						// If only one name matched the date, iIssueSmall stays 0 and the second
						// name becomes "<date>_0".
						aFileName[0] = stDate + @"_" + iIssueBig.ToString();
						aFileName[1] = stDate + @"_" + iIssueSmall.ToString();
					}
					else 
					{
						// When the dates differ, the newest file is taken as it is, plus the two
						// highest issues from the previous file's date, for three files in all.
						aFileName = new string[] { "", "", "" };
						aFileName[0] = oBetHistoryDataFileNameList[iCount - 1];   //直接取最後一期的
						string stDate = oBetHistoryDataFileNameList[iCount - 2].Substring(0, 10);
						int iIssueBig = 0;
						int iIssueSmall = 0;
						for (int i = 0; i < oBetHistoryDataFileNameList.Count; i++) 
						{
							string[] aInnerValue = oBetHistoryDataFileNameList[i].Split('_');
							if (aInnerValue[0] == stDate) 
							{
								if (Convert.ToInt32(aInnerValue[1]) > iIssueBig) 
								{
									iIssueSmall = iIssueBig;
									iIssueBig = Convert.ToInt32(aInnerValue[1]);
								}
								if (Convert.ToInt32(aInnerValue[1]) < iIssueBig && Convert.ToInt32(aInnerValue[1]) > iIssueSmall) 
								{
									iIssueSmall = Convert.ToInt32(aInnerValue[1]);
								}
							}
						}
						aFileName[1] = stDate + @"_" + iIssueBig.ToString();
						aFileName[2] = stDate + @"_" + iIssueSmall.ToString();
					}
				}
				Dictionary<string, Dictionary<string, string>> ovOldBetHistory = new Dictionary<string, Dictionary<string, string>>();
				for (int i = 0; i < aFileName.Length; i++)
				{
					// The first 10 characters of the name are its date. The key array asks for
					// records of that single day, from 00:00:00 to 23:59:59.
					string stDate = aFileName[i].ToString().Substring(0, 10);
					string[] aKeyValue = new string[] {stDate, stDate, @"00:00:00", @"23:59:59"};
					dynamic ovAllFileContent;
					ovAllFileContent = m_oExtenFileExec.Exec(Convert.ToUInt16(eExec_ExtenFile.GetIniFileContentByRecord), 
						@".\resource\" + UserData.Instance.P_RW_ST_LOGIN_ACCOUNT + @"\betrecord\" + BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid + @"\", 
						aKeyValue, aFileName[i]);
					// When isResult is true, AllFileName holds a map from section name to that
					// section's key/value pairs.
					if(ovAllFileContent.isResult == true){
						Dictionary<string, Dictionary<string, string>> ovInnerHistory = new Dictionary<string, Dictionary<string, string>>();
						ovInnerHistory = ovAllFileContent.AllFileName as Dictionary<string, Dictionary<string,string>>;
						List<string> oFileName = new List<string>();
						List<Dictionary<string, string>> oFileContent = new List<Dictionary<string, string>>();
						foreach (string stKey in ovInnerHistory.Keys) 
						{
							oFileName.Add(stKey);
							// Each record is tagged with its source file, so later cancel, expire
							// or delete writes go back to the same file.
							ovInnerHistory[stKey].Add("stFileName", aFileName[i]);
							oFileContent.Add(ovInnerHistory[stKey]);
						}
						// Sections are merged in reverse order. A section name already taken by an
						// earlier file in aFileName, the newest first, is not replaced.
						for (int i2 = oFileName.Count - 1; i2 >= 0; i2--) 
						{
						 if (!ovOldBetHistory.ContainsKey(oFileName[i2])) 
						 {
							 ovOldBetHistory.Add(oFileName[i2], oFileContent[i2]);
						 }
						}
					}
				}
				// iBetCount counts the rows shown, and it matches the list index because the list
				// and the grid are appended together.
				int iBetCount = 0;
				foreach (KeyValuePair<string, Dictionary<string, string>> kvp in ovOldBetHistory) 
				{
					BetResponseHistory ovNowBetHistory = new BetResponseHistory();
					// Grid columns: 0 bet type, 1 time, 2 lottery, 3 issue, 4 project, 5 method,
					// 6–9 counts and amount, 10–17 results, 18 status text.
					string[] aArrayObject = new string[30];
					bool isExpired = false;
					string stMaxRoundTimes = "";
					foreach (KeyValuePair<string,string> kvpInner in kvp.Value) {
						switch (kvpInner.Key) {
						case "Time":
							aArrayObject[1] = kvpInner.Value;
							ovNowBetHistory.stDateTime = kvpInner.Value;
							break;
						case "GameID":
							aArrayObject[2] = kvpInner.Value;
							ovNowBetHistory.stLotteryName = kvpInner.Value;
							break;
						case "Issue":
							aArrayObject[3] = kvpInner.Value;
							ovNowBetHistory.stIssue = kvpInner.Value;
							// Expiry is checked only when issue data is loaded and the record is
							// for the selected lottery. Dashes are removed before the numeric
							// compare, e.g. "123-045" becomes 123045, and the bet expires when the
							// latest drawn issue is greater. It relies on GameID having been read
							// before Issue in this loop.
							if (BetData.Instance.P_RW_NL_O_PREVIOUS_ISSUE_INFO.Count > 0 && ovNowBetHistory.stLotteryName == BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryname) 
							{
								UInt64 iLastPreIssue = Convert.ToUInt64(BetData.Instance.P_RW_NL_O_PREVIOUS_ISSUE_INFO_LAST.issue.Replace(@"-", ""));
								if (ovNowBetHistory.stIssue != "" && ovNowBetHistory.stIssue != @"--") 
								{
									UInt64 iNowProject = Convert.ToUInt64(ovNowBetHistory.stIssue.Replace(@"-", ""));
									if (iLastPreIssue > iNowProject)    //目前注单期号 小于 最新之前期号
									{
										isExpired = true;
									}
								}
							}
							break;
						case "ProjectName":
							aArrayObject[4] = kvpInner.Value;
							ovNowBetHistory.stProject = kvpInner.Value;
							break;
						case "MethodID":
							ovNowBetHistory.stMethodID = kvpInner.Value;
							break;
						case "MethodTitle":
							ovNowBetHistory.stMethodTitle = kvpInner.Value;
							break;
						case "MethodType":
							ovNowBetHistory.stMethodType = kvpInner.Value;
							break;
						case "MethodName":
							ovNowBetHistory.stMethodName = kvpInner.Value;
							string stInnerWay = ovNowBetHistory.stMethodType;
							if (String.Compare(stInnerWay, kvpInner.Value.ToString(), true) != 0) {
								stInnerWay += @"-";
								stInnerWay += kvpInner.Value;
							}
							aArrayObject[5] = stInnerWay;
							break;
						case "TotalNum":
							aArrayObject[6] = kvpInner.Value;
							if(m_ovMainForm.IsNumeric(kvpInner.Value)) ovNowBetHistory.iTotalNum = Convert.ToInt32(kvpInner.Value);
							else ovNowBetHistory.iTotalNum =0;
							break;
						case "DoubleTimes":
							aArrayObject[7] = kvpInner.Value;
							if (m_ovMainForm.IsNumeric(kvpInner.Value)) ovNowBetHistory.iDoubleTimes = Convert.ToDouble(kvpInner.Value);
							else ovNowBetHistory.iDoubleTimes = 0;
							
							break;
						case "RoundTimes":
							aArrayObject[8] = kvpInner.Value;
							if (m_ovMainForm.IsNumeric(kvpInner.Value)) ovNowBetHistory.iRoundTimes = Convert.ToInt32(kvpInner.Value);
							else ovNowBetHistory.iRoundTimes = 0;
							break;
						case "TotalAmount":
							aArrayObject[9] = kvpInner.Value;
							ovNowBetHistory.stTotalAmount = kvpInner.Value;
							break;
						case "WinAmount":
							// Any WinAmount other than the not-drawn text clears expiry, so a
							// settled bet keeps its real results.
							if (kvpInner.Value != @"未开") isExpired = false;
							aArrayObject[11] = isExpired? @"过期": kvpInner.Value;
							if (m_ovMainForm.IsNumeric(kvpInner.Value)) ovNowBetHistory.dWinAmount = Convert.ToDouble(kvpInner.Value);
							else ovNowBetHistory.dWinAmount = 0;
							// Column 10 holds the expired text, or a copy of a non-numeric win
							// value, or TotalAmount plus WinAmount to four decimals, e.g. 10 and
							// -4.5 give "5.5000".
							if(isExpired) aArrayObject[10] = "过期";
							else if(!m_ovMainForm.IsNumeric(aArrayObject[11]))aArrayObject[10] = aArrayObject[11];
							else aArrayObject[10] = (Convert.ToDouble(aArrayObject[9]) + Convert.ToDouble(aArrayObject[11])).ToString("0.0000");
							break;
						case "ProjectWinAmount":
							aArrayObject[12] = isExpired? @"过期": kvpInner.Value;
							if (m_ovMainForm.IsNumeric(kvpInner.Value)) ovNowBetHistory.dProjectWinAmount = Convert.ToDouble(kvpInner.Value);
							else ovNowBetHistory.dProjectWinAmount = 0;
							break;
						case "ReLose":
							aArrayObject[13] = isExpired? @"过期": kvpInner.Value;
							if (m_ovMainForm.IsNumeric(kvpInner.Value)) ovNowBetHistory.iReLose = Convert.ToInt32(kvpInner.Value);
							else ovNowBetHistory.iReLose = 0;
							break;
						case "ReWin":
							aArrayObject[14] = isExpired? @"过期": kvpInner.Value;
							if (m_ovMainForm.IsNumeric(kvpInner.Value)) ovNowBetHistory.iReWin = Convert.ToInt32(kvpInner.Value);
							else ovNowBetHistory.iReWin = 0;
							break;
						case "MaxRoundTimes":
							stMaxRoundTimes = kvpInner.Value;
							if(m_ovMainForm.IsNumeric(kvpInner.Value)) ovNowBetHistory.iMaxRoundTimes = Convert.ToInt32(kvpInner.Value);
							else ovNowBetHistory.iMaxRoundTimes = 0;
							break;
						case "MyCode":
							aArrayObject[15] = kvpInner.Value;
							ovNowBetHistory.stMyCode = kvpInner.Value;
							break;
						case "PrizeCode":
							aArrayObject[16] = isExpired? @"过期": kvpInner.Value;
							ovNowBetHistory.stPrizeCode = kvpInner.Value;
							break;
						case "WinOrLose":
							aArrayObject[17] = isExpired? @"过期": kvpInner.Value;
							ovNowBetHistory.stWinOrLose = aArrayObject[17];
							break;
						case "BetType":
							aArrayObject[0] = kvpInner.Value;
							ovNowBetHistory.stBetType = kvpInner.Value;
							break;
						case "BetState":
							// An expired record takes the Expired state whatever the file stored.
							ovNowBetHistory.iBetState = isExpired? Convert.ToInt32(eBetState.Expired): Convert.ToInt32(kvpInner.Value);
							break;
						case "stFileName":
							ovNowBetHistory.stFileName = kvpInner.Value.ToString();
							break;
						case "stBetProjectID":
							ovNowBetHistory.stBetProjectID = kvpInner.Value.ToString();
							break;
						case "BetUnit":
							ovNowBetHistory.stBetUnit = kvpInner.Value.ToString();
							break;
						case "ExpBackCheck":
							if(!bool.TryParse(kvpInner.Value.ToString(), out ovNowBetHistory.isExpBackCheck)) ovNowBetHistory.isExpBackCheck = false;
							break;
						case "MethodFlag":
							ovNowBetHistory.stMethodFlag = kvpInner.Value.ToString();
							break;
						}
					} 

					// Records still in WaitBet state are deleted from their file, keyed by time,
					// and are neither shown nor counted.
					if (ovNowBetHistory.iBetState == Convert.ToInt32(eBetState.WaitBet))
					{
						m_oExtenFileExec.Exec(Convert.ToUInt16(eExec_ExtenFile.DelIniFileSection), 
							@".\resource\" + UserData.Instance.P_RW_ST_LOGIN_ACCOUNT + @"\betrecord\" + BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid.ToString() + @"\", 
							ovNowBetHistory.stFileName, ovNowBetHistory.stDateTime);
					}
					else 
					{
						if(ovNowBetHistory.iBetState == Convert.ToInt32(eBetState.Success))
						{
							// Successful bets show these two counts as "value/max", using
							// MaxRoundTimes.
							aArrayObject[13] = aArrayObject[13] + "/" + stMaxRoundTimes;
							aArrayObject[14] = aArrayObject[14] + "/" + stMaxRoundTimes;
						}
						BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST.Add(ovNowBetHistory);
						aArrayObject[18] = @"等待";
						m_ovMainForm.Set(eMainForm_Set.AddBetResponseToList, aArrayObject);
						if (ovNowBetHistory.iBetState == Convert.ToInt32(eBetState.Cancel)) 
						{
							m_ovMainForm.Set(eMainForm_Set.UpdateBetCancel, iBetCount);
						}
						// The expired state and texts are written back to the file, under the
						// record's time section, so the row stays expired on later reloads.
						if (isExpired == true)
						{
							Dictionary<string, string> ovHashSet = new Dictionary<string, string>();
							string[] aHashSet = aArrayObject[1].ToString().Split(' ');
							ovHashSet.Add(@"WinAmount", Convert.ToString(aArrayObject[11]));
							ovHashSet.Add(@"ProjectWinAmount", Convert.ToString(aArrayObject[12]));
							ovHashSet.Add(@"ReLose", Convert.ToString(aArrayObject[13]));
							ovHashSet.Add(@"ReWin", Convert.ToString(aArrayObject[14]));
							ovHashSet.Add(@"PrizeCode", Convert.ToString(aArrayObject[16]));
							ovHashSet.Add(@"WinOrLose", Convert.ToString(aArrayObject[17]));
							ovHashSet.Add(@"BetState", ((int)eBetState.Expired).ToString());
							m_oExtenFileExec.Exec(Convert.ToUInt16(eExec_ExtenFile.SetIniFileContent), 
								@".\resource\" + UserData.Instance.P_RW_ST_LOGIN_ACCOUNT + @"\betrecord\" + BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid.ToString() + @"\", 
								ovNowBetHistory.stFileName, aArrayObject[1], ovHashSet);
						}
						iBetCount++;
						// Loading stops once the configured maximum number of rows has been shown.
						if(iBetCount >= BetData.Instance.P_RW_I_MAX_BET_RECORD_COUNT) break;
					}
				}
				// Once the list is rebuilt, win checking runs for the current lottery.
				IssueCheckWin(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid, false);
			}
		}
	}
}
