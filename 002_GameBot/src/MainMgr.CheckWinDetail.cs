/*
 * Settles one bet record once its draw is known, then pushes the outcome everywhere it is tracked.
 * First it finds the method code and configured prize for the record's lottery and method, and
 * scales them by the bet multiple. It then asks m_oCheckWinExec, chosen by lottery type, for the
 * payout and turns that into a net win. From there it updates the fake and real totals, the
 * per-day counters and the Rate, the win/lose counters and the per-project bet multiplier. It
 * reports everything to m_ovMainForm and writes INI files. All shared state lives in
 * BetData.Instance and MainMgr fields, and the record at iIndex is read and changed throughout.
 */
using System;
using System.Collections.Generic;

namespace GameBot
{
    public partial class MainMgr : BaseMgr
    {
        /// <summary>
        /// iIndex is a position in P_RW_NL_ST_BET_RECORD_LIST. p_stLotteryID keys the per-lottery
        /// method table and the lottery-type map, and names the output folders and files. Nothing
        /// is returned: results reach the caller only through the record's fields, the main form's
        /// CheckPrize call and the INI writes. When the issue has a draw,
        /// P_RW_ND_ST_LOTTERYTYPE_BY_ID is indexed directly with p_stLotteryID, so that id must be
        /// present there.
        /// </summary>
        private void CheckWinDetail(int iIndex,String p_stLotteryID)
        {
            Debug.Log("stIssue : "+ BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].stIssue +","+BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].stBetProjectID);
			// These defaults are what the win check receives when either table lookup below fails:
			// an empty code, a prize of 0, and a single "0" prize level, so the scaling loop still
			// has one entry to convert.
			String stCode = "";
			Double dWinPrize = 0;
			String[] stWinPrizeLevel = { "0" };
			// The method-id map has priority for stCode. The per-lottery method table fills stCode
			// only when this lookup left it empty.
			if (BetData.Instance.P_RW_ND_ST_METHODID_TO_METHODCODE.ContainsKey(BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].stMethodID))
			{
				stCode = BetData.Instance.P_RW_ND_ST_METHODID_TO_METHODCODE[BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].stMethodID];
			}
			if (BetData.Instance.P_RW_ND_ST_PROJECT_LOTTERY_METHOD.ContainsKey(p_stLotteryID))
			{
				// stNowMethodName starts as the record's own method name and is rewritten below,
				// so the composite key matches how the per-lottery table groups methods.
				String stNowMethodName = BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].stMethodName;
				if (BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].stMethodTitle == "定位胆")
				{
					if (BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].stMethodName == "万" ||
						BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].stMethodName == "千" ||
						BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].stMethodName == "百" ||
						BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].stMethodName == "十" ||
						BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].stMethodName == "个" ||
						BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].stMethodName == "第一位" ||
						BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].stMethodName == "第二位" ||
						BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].stMethodName == "第三位" ||
						BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].stMethodName == "第四位" ||
						BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].stMethodName == "第五位"
					)
					{
						stNowMethodName = "定位胆";
					}
				}
				// This switch tests the record's original stMethodName, not stNowMethodName. None
				// of its cases overlap the position names above, so at most one of the two
				// rewrites applies. For example, "亚军" becomes "冠军~第5名" and "第七名" becomes "第6~10名".
				switch (BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].stMethodName)
				{
					case "冠军":
					case "亚军":
					case "第三名":
					case "第四名":
					case "第五名":
						stNowMethodName = "冠军~第5名";
						break;
					case "第六名":
					case "第七名":
					case "第八名":
					case "第九名":
					case "第十名":
						stNowMethodName = "第6~10名";
						break;
					case "庄对闲1":
					case "庄对闲2":
					case "庄对闲3":
						stNowMethodName = "万人牛牛";
						break;
				}
				// The key is title + type + normalized name, joined with no separator. For
				// example, title "定位胆" with name "千" gives "定位胆" + stMethodType + "定位胆".
				String stNowKeyAll = BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].stMethodTitle + BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].stMethodType + stNowMethodName;
				if (BetData.Instance.P_RW_ND_ST_PROJECT_LOTTERY_METHOD[p_stLotteryID].ContainsKey(stNowKeyAll))
				{
					if (stCode == "")
					{
						stCode = BetData.Instance.P_RW_ND_ST_PROJECT_LOTTERY_METHOD[p_stLotteryID][stNowKeyAll].oSelectMethodData.stMethodCode;
					}
					dWinPrize = BetData.Instance.P_RW_ND_ST_PROJECT_LOTTERY_METHOD[p_stLotteryID][stNowKeyAll].dPrize;
					// The levels are copied into a new array. The in-place scaling further down
					// then writes only to this copy, and the strings stored in the method table
					// are left as they are.
					if(BetData.Instance.P_RW_ND_ST_PROJECT_LOTTERY_METHOD[ p_stLotteryID][ stNowKeyAll].stPrizeLevel != null)
					{
						stWinPrizeLevel = new String[BetData.Instance.P_RW_ND_ST_PROJECT_LOTTERY_METHOD[p_stLotteryID][stNowKeyAll].stPrizeLevel.Length];
						Array.Copy(BetData.Instance.P_RW_ND_ST_PROJECT_LOTTERY_METHOD[p_stLotteryID][stNowKeyAll].stPrizeLevel, stWinPrizeLevel, stWinPrizeLevel.Length);
					}
				}
				else
				{
					// With the composite key missing, settlement still goes on with a prize of 0
					// and levels {"0"}. stCode is whatever the method-id map gave, possibly "".
					Debug.Log("ERROR!!!!! no key 2 ");
				}
			}
			else
			{
				Debug.Log("ERROR!!!!! no key 1 ");
			}
			
			// These two arrays are parallel: entry i of the names pairs with entry i of the codes.
			// A record is flagged only when its name and its code match the same pair, and the
			// loop stops at the first match.
			String[] stSpecialMethodID = new String[] {"HBDW1","HBDW2","ZXHZ2","ZU2BD","ZUHZ2","ZXKD2" };
			String[] stSpecialMethodName = new String[] { "后三一码不定位", "后三二码不定位", "后二直选和值", "后二组选包胆", "后二组选和值", "后二直选跨度" };


			for (int iI = 0; iI < stSpecialMethodName.Length; iI++)
			{
				if(BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].stMethodName == stSpecialMethodName[iI]
				   && BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].stMethodCode == stSpecialMethodID[iI]
					)
				{
					BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].isExpBackCheck = true;
					break;
				}
			}

			// This is a separate rule from the table above. Any record of type "后三组选" with code
			// ZU3BD is flagged, whatever its method name.
			if (BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].stMethodType == "后三组选" &&
				BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].stMethodCode == "ZU3BD")
			{
				BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].isExpBackCheck = true;
			}

			// The same codes HBDW1/HBDW2 with "中三" names get the "M" flag instead of
			// isExpBackCheck. stMethodFlag is passed to the checker only for lottery type "0".
			if ((BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].stMethodCode == "HBDW1" && BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].stMethodName == "中三一码不定位")
				|| (BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].stMethodCode == "HBDW2" && BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].stMethodName == "中三二码不定位")
			)
			{
				BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].stMethodFlag = "M";
			}

			// These defaults stand for an expired record: the multiple stays 1 and both amounts
			// stay 0. Expired bets therefore add nothing to any total below.
			Double dMultiple = 1;
			Double dWinAmount = 0;
			Double dGetWinPrize = 0;

			// An issue with no entry in P_RW_NL_O_PREVIOUS_ISSUE_INFO has no draw to compare
			// against. The record is marked Expired and the win check is skipped entirely.
			if (!BetData.Instance.P_RW_NL_O_PREVIOUS_ISSUE_INFO.ContainsKey(BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].stIssue))
			{
				BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].iBetState = Convert.ToInt32(eBetState.Expired);
			}
			else
			{
				// The multiple is total amount / bet count / 2; for example, stTotalAmount "20"
				// with iTotalNum 5 gives 20 / 5 / 2 = 2. A count of 0 or less leaves the multiple
				// at 1.
				if (BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].iTotalNum > 0)
				{
					dMultiple = Convert.ToDouble(BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].stTotalAmount) / BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].iTotalNum / 2;
				}
				
				// The prize is scaled and rounded to 4 decimals, with midpoints going away from
				// zero; for example, a base prize 19.5 with multiple 2 gives 39.
				dWinPrize = Math.Round(dWinPrize * dMultiple, 4, MidpointRounding.AwayFromZero);
				int iStWinPrizeLevelIndex = 0;
				// Each level string is replaced in place by its scaled, rounded value, so every
				// entry must parse as a number. The checker receives the scaled strings.
				foreach(String stNowWinPrizeLevel in stWinPrizeLevel)
				{
					stWinPrizeLevel[iStWinPrizeLevelIndex] = Math.Round(Convert.ToDouble(stNowWinPrizeLevel) * dMultiple, 4, MidpointRounding.AwayFromZero).ToString();
					iStWinPrizeLevelIndex++;
				}

				// Every branch passes the same leading arguments in the same order: method code,
				// player's code, draw code, scaled prize, scaled levels, isExpBackCheck, bet unit,
				// title and name. Type "0" alone appends stMethodFlag. Exec's result is dynamic
				// and must expose GetWin.
				dynamic oObj;//比对结果:中X个/挂X个
				switch (BetData.Instance.P_RW_ND_ST_LOTTERYTYPE_BY_ID[p_stLotteryID])
				{
					case "0"://号码数比对_不循环
						oObj = m_oCheckWinExec.Exec(Convert.ToUInt16(eExec_CheckWin.CheckWinType_0),
							new Object[] {
								stCode, BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].stMyCode,
								BetData.Instance.P_RW_NL_O_PREVIOUS_ISSUE_INFO[BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].stIssue],
								dWinPrize, stWinPrizeLevel, BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].isExpBackCheck,
								BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].stBetUnit, BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].stMethodTitle,
								BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].stMethodName, BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].stMethodFlag
							}
						);
						break;
					case "1"://字母数比对_不循环
						oObj = m_oCheckWinExec.Exec(Convert.ToUInt16(eExec_CheckWin.CheckWinType_1),
							new Object[] {
								stCode, BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].stMyCode,
								BetData.Instance.P_RW_NL_O_PREVIOUS_ISSUE_INFO[BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].stIssue],
								dWinPrize, stWinPrizeLevel, BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].isExpBackCheck,
								BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].stBetUnit, BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].stMethodTitle,
								BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].stMethodName
							}
						);
						break;
					case "2"://尾数大小_不循环(加拿大)
						oObj = m_oCheckWinExec.Exec(Convert.ToUInt16(eExec_CheckWin.CheckWinType_2),
							new Object[] {
								stCode, BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].stMyCode,
								BetData.Instance.P_RW_NL_O_PREVIOUS_ISSUE_INFO[BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].stIssue],
								dWinPrize, stWinPrizeLevel, BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].isExpBackCheck,
								BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].stBetUnit, BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].stMethodTitle,
								BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].stMethodName
							}
						);
						break;
					case "3"://连续大小_不循环(德国, 重庆时彩)
						oObj = m_oCheckWinExec.Exec(Convert.ToUInt16(eExec_CheckWin.CheckWinType_3),
							new Object[] {
								stCode, BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].stMyCode,
								BetData.Instance.P_RW_NL_O_PREVIOUS_ISSUE_INFO[BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].stIssue],
								dWinPrize, stWinPrizeLevel, BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].isExpBackCheck,
								BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].stBetUnit, BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].stMethodTitle,
								BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].stMethodName
							}
						);
						break;
					case "4"://万人牛牛_循环(十分赛车)
						oObj = m_oCheckWinExec.Exec(Convert.ToUInt16(eExec_CheckWin.CheckWinType_4),
							new Object[] {
								stCode, BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].stMyCode,
								BetData.Instance.P_RW_NL_O_PREVIOUS_ISSUE_INFO[BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].stIssue],
								dWinPrize, stWinPrizeLevel, BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].isExpBackCheck,
								BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].stBetUnit, BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].stMethodTitle,
								BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].stMethodName
							}

						);
						break;
					case "5"://尾数大小_不循环2(重庆秒秒彩)
						oObj = m_oCheckWinExec.Exec(Convert.ToUInt16(eExec_CheckWin.CheckWinType_5),
							new Object[] {
								stCode, BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].stMyCode,
								BetData.Instance.P_RW_NL_O_PREVIOUS_ISSUE_INFO[BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].stIssue],
								dWinPrize, stWinPrizeLevel, BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].isExpBackCheck,
								BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].stBetUnit, BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].stMethodTitle,
								BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].stMethodName
							}

						);
						break;
					case "6"://PK拾(极速赛车)
						oObj = m_oCheckWinExec.Exec(Convert.ToUInt16(eExec_CheckWin.CheckWinType_6),
							new Object[] {
								stCode, BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].stMyCode,
								BetData.Instance.P_RW_NL_O_PREVIOUS_ISSUE_INFO[BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].stIssue],
								dWinPrize, stWinPrizeLevel, BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].isExpBackCheck,
								BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].stBetUnit, BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].stMethodTitle,
								BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].stMethodName
							}

						);
						break;
					// An unrecognised lottery type falls back to check type 0, but without the
					// stMethodFlag argument that case "0" passes.
					default:
						oObj = m_oCheckWinExec.Exec(Convert.ToUInt16(eExec_CheckWin.CheckWinType_0),
							new Object[] {
								stCode, BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].stMyCode,
								BetData.Instance.P_RW_NL_O_PREVIOUS_ISSUE_INFO[BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].stIssue],
								dWinPrize, stWinPrizeLevel, BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].isExpBackCheck,
								BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].stBetUnit, BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].stMethodTitle,
								BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].stMethodName
							}
						);
						break;
				}
				
				// GetWin is the payout, and the net win subtracts the whole stake. For example, a
				// payout of 39 on a stake of 20 gives +19, and no payout gives -20.
				dGetWinPrize = oObj.GetWin;//装載中獎金額
				Double dTotalAmount = Convert.ToDouble(BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].stTotalAmount);
				dWinAmount = dGetWinPrize - dTotalAmount;
			}

			// This snapshot is taken after the possible Expired marking above, and every later
			// branch tests it. The record's own iBetState is overwritten with Success at the end
			// of the method.
			int iBetState= Convert.ToInt32(BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].iBetState);

			// The first 10 characters of stDateTime form the day key. The same key picks the daily
			// counters and names the INI section they are written to.
			String stNowDate = BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].stDateTime.Substring(0, 10);
			// If no stored entry has this date, the freshly constructed record starts with default
			// counters and is added under the date further down. Dictionary keys are unique, so at
			// most one entry matches.
			BetDailyCountRecord oNowDailyRecord = new BetDailyCountRecord();
			foreach (KeyValuePair<String, BetDailyCountRecord> kvpNowDailyCountRecord in BetData.Instance.P_RW_ND_ST_DAILY_RECORD_TOTAL_BET)
			{
				if (kvpNowDailyCountRecord.Key == stNowDate)
					oNowDailyRecord = kvpNowDailyCountRecord.Value;
			}

			// Only bet type "真实" counts as real here. Any other value is treated as fake for the
			// on-time comparison.
			Boolean isNowFakeBet = true;
			if (BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].stBetType == "真实")
			{
				isNowFakeBet = false;
			}

			// The net win is added to the on-time change only while auto-bet runs, and only for
			// the issue currently being run whose real/fake kind matches the current mode.
			if (m_isRunAutoBet && m_stRunIssueOnTime == BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].stIssue && m_isFakeBetOnTime == isNowFakeBet)
			{
				m_dFakeRealChangeCash += dWinAmount;
				m_ovMainForm.Set(eMainForm_Set.UpdateFakeRealChangeCash, new Object[] { m_dFakeRealChangeCash });
			}

            // Totals, daily counters and the Rate change only when this record's lottery is the
            // one currently loaded in P_RW_T_LOTTERY_DETAIL.
            if (p_stLotteryID == BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid)
            {
				// This branch tests for "模拟" and sends every other bet type to the real branch. A
				// type that is neither value therefore counts as fake above but as real here.
				if (BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].stBetType == "模拟")
                {
					BetData.Instance.P_RW_O_TOTAL_BET.FakeWinAmount += dWinAmount;
					m_dOnTimeFakeWin += dWinAmount;
					// A bet counts as prized when payout × multiple is positive. GetMaxAmount
					// keeps the largest net win of the day and LoseMaxAmount the smallest, most
					// negative one. Error and NoneCheck states both count as errors.
					m_ovMainForm.Set(eMainForm_Set.UpdateOnTimeFakeWin, new Object[] { m_dOnTimeFakeWin });
					//獲得獎金的次數
					if (dGetWinPrize * dMultiple > 0)
						oNowDailyRecord.FakeGetPrizeTimes++;
					else//沒有獲得獎金的次數
						oNowDailyRecord.FakeNoPrizeTimes++;
					//最大獲得獎金
					if (oNowDailyRecord.FakeGetMaxAmount < dWinAmount)
						oNowDailyRecord.FakeGetMaxAmount = dWinAmount;
					//最大減少獎金
					if (oNowDailyRecord.FakeLoseMaxAmount > dWinAmount)
						oNowDailyRecord.FakeLoseMaxAmount = dWinAmount;
					//當天獎金
					oNowDailyRecord.FakeFinalAmount += dWinAmount;
					//訂單出錯次數
					if (iBetState == Convert.ToInt32(eBetState.Error) ||
						iBetState == Convert.ToInt32(eBetState.NoneCheck))
						oNowDailyRecord.FakeErrorTimes++;
					//訂單過期次數
					if (iBetState == Convert.ToInt32(eBetState.Expired))
						oNowDailyRecord.FakeExpiredTimes++;
				}
                else
                {
					// This mirrors the fake branch field by field, writing to the Real counters
					// and the real on-time total.
					BetData.Instance.P_RW_O_TOTAL_BET.RealWinAmount += dWinAmount;
					m_dOnTimeRealWin += dWinAmount;
					m_ovMainForm.Set(eMainForm_Set.UpdateOnTimeRealWin, new Object[] { m_dOnTimeRealWin });
					//獲得獎金的次數
					if (dGetWinPrize * dMultiple > 0)
						oNowDailyRecord.RealGetPrizeTimes++;
					else//沒有獲得獎金的次數
						oNowDailyRecord.RealNoPrizeTimes++;
					//最大獲得獎金
					if (oNowDailyRecord.RealGetMaxAmount < dWinAmount)
						oNowDailyRecord.RealGetMaxAmount = dWinAmount;
					//最大減少獎金
					if (oNowDailyRecord.RealLoseMaxAmount > dWinAmount)
						oNowDailyRecord.RealLoseMaxAmount = dWinAmount;
					//當天獎金
					oNowDailyRecord.RealFinalAmount += dWinAmount;
					//訂單出錯次數
					if (iBetState == Convert.ToInt32(eBetState.Error)||
						iBetState == Convert.ToInt32(eBetState.NoneCheck))
						oNowDailyRecord.RealErrorTimes++;
					//訂單過期次數
					if (iBetState == Convert.ToInt32(eBetState.Expired))
						oNowDailyRecord.RealExpiredTimes++;
				}
				//更新與寫下Daily
				Dictionary<String, String> stPraitseInfo = new Dictionary<String, String>();
				// All fourteen counters are written, whichever branch ran, so the day's INI
				// section always holds both fake and real values. Amounts use four decimals.
				stPraitseInfo.Add("FakeGetPrizeTimes", oNowDailyRecord.FakeGetPrizeTimes.ToString());
				stPraitseInfo.Add("FakeNoPrizeTimes", oNowDailyRecord.FakeNoPrizeTimes.ToString());
				stPraitseInfo.Add("FakeGetMaxAmount", oNowDailyRecord.FakeGetMaxAmount.ToString("0.0000"));
				stPraitseInfo.Add("FakeLoseMaxAmount", oNowDailyRecord.FakeLoseMaxAmount.ToString("0.0000"));
				stPraitseInfo.Add("FakeFinalAmount", oNowDailyRecord.FakeFinalAmount.ToString("0.0000"));
				stPraitseInfo.Add("FakeErrorTimes",oNowDailyRecord.FakeErrorTimes.ToString());
				stPraitseInfo.Add("FakeExpiredTimes", oNowDailyRecord.FakeExpiredTimes.ToString());
				stPraitseInfo.Add("RealGetPrizeTimes", oNowDailyRecord.RealGetPrizeTimes.ToString());
				stPraitseInfo.Add("RealNoPrizeTimes", oNowDailyRecord.RealNoPrizeTimes.ToString());
				stPraitseInfo.Add("RealGetMaxAmount", oNowDailyRecord.RealGetMaxAmount.ToString("0.0000"));
				stPraitseInfo.Add("RealLoseMaxAmount", oNowDailyRecord.RealLoseMaxAmount.ToString("0.0000"));
				stPraitseInfo.Add("RealFinalAmount", oNowDailyRecord.RealFinalAmount.ToString("0.0000"));
				stPraitseInfo.Add("RealErrorTimes", oNowDailyRecord.RealErrorTimes.ToString());
				stPraitseInfo.Add("RealExpiredTimes", oNowDailyRecord.RealExpiredTimes.ToString());
				// The arguments are folder, file name, section and content: the account's
				// betcountrecord folder, a file named by lottery id, and the day as the section.
				m_oExtenFileExec.Exec(Convert.ToUInt16(eExec_ExtenFile.SetIniFileContent), new Object[] { @".\resource\" + UserData.Instance.P_RW_ST_LOGIN_ACCOUNT + @"\betcountrecord\", p_stLotteryID, stNowDate, stPraitseInfo });

				// Writing the record back under its date stores a newly created record and keeps
				// the updated counters under that date.
				if (BetData.Instance.P_RW_ND_ST_DAILY_RECORD_TOTAL_BET.ContainsKey(stNowDate))
					BetData.Instance.P_RW_ND_ST_DAILY_RECORD_TOTAL_BET[stNowDate] = oNowDailyRecord;
				else
					BetData.Instance.P_RW_ND_ST_DAILY_RECORD_TOTAL_BET.Add(stNowDate, oNowDailyRecord);

				//更新與寫下統計
				Dictionary<String, String> stTotalInfo = new Dictionary<String, string>();
				stTotalInfo.Add("FakeWinAmount", BetData.Instance.P_RW_O_TOTAL_BET.FakeWinAmount.ToString("0.0000"));
				stTotalInfo.Add("RealWinAmount", BetData.Instance.P_RW_O_TOTAL_BET.RealWinAmount.ToString("0.0000"));

				//結算%
				Double dRealRyo = BetData.Instance.P_RW_O_TOTAL_BET.RealWinAmount;
				Double dRealAmount = BetData.Instance.P_RW_O_TOTAL_BET.RealBetAmount;
				Double dFakeRyo = BetData.Instance.P_RW_O_TOTAL_BET.FakeWinAmount;
				Double dFakeAmount = BetData.Instance.P_RW_O_TOTAL_BET.FakeBetAmount;
				Double dTmpError = 0;
				if (dRealAmount == 0 || dFakeAmount == 0) dTmpError = 0;//排除除數為0的狀況
				else
				{
					Double dRealAmountPerCent = dRealRyo / dRealAmount;
					Double dFakeAmountPerCent = dFakeRyo / dFakeAmount;
					//計算方法符合 => 總額最高下降%
					if (dRealAmountPerCent >= 0 && dFakeAmountPerCent >= 0 ||
						dRealAmountPerCent < 0 && dFakeAmountPerCent < 0)
					{//兩個同號的% => 小數除大數*100
						if (Math.Abs(dRealAmountPerCent) >= Math.Abs(dFakeAmountPerCent))
						{
							if (Math.Abs(dRealAmountPerCent) == 0)
								dTmpError = 0;
							else
								dTmpError = Math.Abs(dFakeAmountPerCent) / Math.Abs(dRealAmountPerCent) * 100;
						}
						else
						{
							if (Math.Abs(dFakeAmountPerCent) == 0)
								dTmpError = 0;
							else
								dTmpError = Math.Abs(dRealAmountPerCent) / Math.Abs(dFakeAmountPerCent) * 100;
						}
					}
					//計算方法符合 => 手氣不佳程度
					else if (dRealAmountPerCent >= 0 && dFakeAmountPerCent < 0 ||
						dFakeAmountPerCent >= 0 && dRealAmountPerCent < 0)
					{
						if ((Math.Abs(dRealAmountPerCent) + Math.Abs(dFakeAmountPerCent)) == 0)
							dTmpError = 0;
						else if (Math.Abs(dRealAmountPerCent) >= Math.Abs(dFakeAmountPerCent))
							dTmpError = Math.Abs(dFakeAmountPerCent) / (Math.Abs(dRealAmountPerCent) + Math.Abs(dFakeAmountPerCent)) * 100;
						else
							dTmpError = Math.Abs(dRealAmountPerCent) / (Math.Abs(dRealAmountPerCent) + Math.Abs(dFakeAmountPerCent)) * 100;
					}
				}	
				// The Rate is rounded to two decimals by formatting and parsing back, so the
				// stored value and the INI string agree.
				BetData.Instance.P_RW_O_TOTAL_BET.Rate = Convert.ToDouble(dTmpError.ToString("0.00"));
				stTotalInfo.Add("Rate", dTmpError.ToString("0.00"));

				String stDate = BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].stDateTime.Substring(0, 10);
				// The lifetime totals and the Rate go to the betcount folder, again in a file per
				// lottery id with the day as the section.
				m_oExtenFileExec.Exec(Convert.ToUInt16(eExec_ExtenFile.SetIniFileContent), new Object[] { @".\resource\" + UserData.Instance.P_RW_ST_LOGIN_ACCOUNT + @"\betcount\", p_stLotteryID, stDate, stTotalInfo });
			}

			// -1 means the record's stProject is not a known project. All per-project updates
			// below are then skipped.
			int iStProjectIndex = -1;
			if (BetData.Instance.P_RW_ST_PROJECT_INDEX_BY_NAME.ContainsKey(BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].stProject))
			{
				iStProjectIndex = BetData.Instance.P_RW_ST_PROJECT_INDEX_BY_NAME[BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].stProject];
			}

			// Expired records leave the win and lose counters and the multipliers untouched.
			if (iBetState != Convert.ToInt32(eBetState.Expired))
			{
				if (dGetWinPrize > 0)
				{
					if (iStProjectIndex > -1)
					{
						// A project already in m_nLiAlreadyCheckWinOrLoseProject does not get its
						// iReWinCount raised again.
						if (!m_nLiAlreadyCheckWinOrLoseProject.Contains(iStProjectIndex))
						{
							m_nLAllBetProject[iStProjectIndex].iReWinCount++;
							m_nLiAlreadyCheckWinOrLoseProject.Add(iStProjectIndex);
						}
						// m_iReWinCount is shared by the whole manager, not kept per project. It
						// rises only for records tied to a known project, and its value is stamped
						// on the record.
						m_iReWinCount++;
						BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].iReWin = m_iReWinCount;
						//連續X次中獎後 重新設定倍數
						if (m_nLAllBetProject[iStProjectIndex].isContiuneDouble && m_nLAllBetProject[iStProjectIndex].iAutoBetBtnPressIndex == m_iAutoBetBtnPressIndex)
						{
							Double dBetDouble = Math.Round(m_nLAllBetProject[iStProjectIndex].iBetDouble, 0, MidpointRounding.AwayFromZero);
							Double dMaxBetDouble = Math.Round(m_nLAllBetProject[iStProjectIndex].dNowMaxBetDouble, 0, MidpointRounding.AwayFromZero);
							Double dContiuneDoubleNum = Math.Round(m_nLAllBetProject[iStProjectIndex].iContiuneDoubleNum, 0, MidpointRounding.AwayFromZero);
							Double dContiuneAddNum = Math.Round(m_nLAllBetProject[iStProjectIndex].iContiuneAddNum, 0, MidpointRounding.AwayFromZero);
							String[] stSplitSelfFreeDouble = m_nLAllBetProject[iStProjectIndex].stNowFreeDouble.Split(new Char[] { ',' });
							// Projects with a non-zero id and iDoubleType 1 step their multiplier
							// forward on a win. Every other project resets it in the else branch.
							if (m_nLAllBetProject[iStProjectIndex].iProjectID != 0 &&
								  m_nLAllBetProject[iStProjectIndex].iDoubleType == 1)
							{
								if (!m_nLAllBetProject[iStProjectIndex].isFreeDouble)
								{
									//每次繼續追倍數
									m_nLAllBetProject[iStProjectIndex].iNowIndexFreeDouble = 0;
									//模組二:設定
									if (m_nLAllBetProject[iStProjectIndex].iNowBetDouble == dMaxBetDouble)
									{
										m_nLAllBetProject[iStProjectIndex].iNowBetDouble = dBetDouble;
									}
									else
									{
										m_nLAllBetProject[iStProjectIndex].iNowBetDouble = m_nLAllBetProject[iStProjectIndex].iNowBetDouble * dContiuneDoubleNum + dContiuneAddNum;
										if (m_nLAllBetProject[iStProjectIndex].iNowBetDouble > dMaxBetDouble)
										{
											if (m_nLAllBetProject[iStProjectIndex].isRepeatDouble)
											{
												m_nLAllBetProject[iStProjectIndex].iNowBetDouble = dBetDouble;
											}
											else
											{
												m_nLAllBetProject[iStProjectIndex].iNowBetDouble = dMaxBetDouble;
											}
										}
									}
								}
								else
								{
									// This steps through the comma list stNowFreeDouble. At the
									// last entry it wraps to 0 with isRepeatDouble, or otherwise
									// stays put; for example, with "1,2,4" at index 2 and no
									// repeat, it stays at 4.
									if (m_nLAllBetProject[iStProjectIndex].iNowIndexFreeDouble < (stSplitSelfFreeDouble.Length - 1))
									{
										m_nLAllBetProject[iStProjectIndex].iNowIndexFreeDouble++;
									}
									else//前面判斷都沒過
									{
										if (m_nLAllBetProject[iStProjectIndex].isRepeatDouble)
										{
											m_nLAllBetProject[iStProjectIndex].iNowIndexFreeDouble = 0;
										}
									}
									m_nLAllBetProject[iStProjectIndex].iNowBetDouble = Convert.ToDouble(stSplitSelfFreeDouble[m_nLAllBetProject[iStProjectIndex].iNowIndexFreeDouble]);
								}
							}
							else
							{
								//方案中獎一定要將投注倍數重置
								m_nLAllBetProject[iStProjectIndex].iNowIndexFreeDouble = 0;
								if (!m_nLAllBetProject[iStProjectIndex].isFreeDouble)
								{
									m_nLAllBetProject[iStProjectIndex].iNowBetDouble = dBetDouble;
								}
								else
								{
									m_nLAllBetProject[iStProjectIndex].iNowBetDouble = Convert.ToDouble(stSplitSelfFreeDouble[0]);
								}
							}
						}
					}
				}
				else
				{
					// A loss adds the project to the checked list without raising any per-project
					// counter. The shared lose counter rises, and its value is stamped on the
					// record.
					if (iStProjectIndex > -1)
					{
						if (!m_nLiAlreadyCheckWinOrLoseProject.Contains(iStProjectIndex))
						{
							m_nLiAlreadyCheckWinOrLoseProject.Add(iStProjectIndex);
						}
						m_iReLoseCount++;
						BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].iReLose = m_iReLoseCount;
					}
					//================================方案:改變倍率=================================
					CheckDouble(iStProjectIndex,iIndex);
				}
			}

			// These build "wins/total" and "losses/total" from the shared counters; for example, 3
			// wins and 2 losses give "3/5" and "2/5".
			String stReWinReLose = m_iReWinCount + "/" + (m_iReWinCount + m_iReLoseCount);
			String stReLoseReWin = m_iReLoseCount + "/" + (m_iReWinCount + m_iReLoseCount);

			if (iStProjectIndex > -1)
			{
				// The project's running net win accumulates every record of that project; an
				// expired record adds its 0.
				m_nLAllBetProject[iStProjectIndex].dProjectWin += dWinAmount;
			}

			CheckWinUpdateGridStruct oReturnData = new CheckWinUpdateGridStruct();
			oReturnData.iIndex = iIndex;//现在条数
			PreviousIssue oPreviousIssue = new PreviousIssue();
			oPreviousIssue.issue = BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].stIssue;
			// Only a record with a draw gets its draw code, amounts and win/lose ratios. An
			// expired record shows the placeholder text "网域问题无法判断" in every text field and 0 in
			// the amounts.
			if (iBetState != Convert.ToInt32(eBetState.Expired))
			{
				oPreviousIssue.code = BetData.Instance.P_RW_NL_O_PREVIOUS_ISSUE_INFO[BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].stIssue];
				oReturnData.oPreviousIssue = oPreviousIssue;//期號
				oReturnData.dWinAmount = dWinAmount;//获奖金额
				oReturnData.dGetWinPrize = dGetWinPrize;//中奖奖金
				oReturnData.stWin = stReWinReLose;//连胜次数
				oReturnData.stLose = stReLoseReWin;//连输次数
				BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].stPrizeCode = BetData.Instance.P_RW_NL_O_PREVIOUS_ISSUE_INFO[BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].stIssue];
			}
			else
			{
				oPreviousIssue.code = "网域问题无法判断";
				oReturnData.oPreviousIssue = oPreviousIssue;//期号
				oReturnData.dWinAmount = 0;//获奖金额
				oReturnData.dGetWinPrize = 0;//中奖奖金
				oReturnData.stWin = "网域问题无法判断";//连胜次数
				oReturnData.stLose = "网域问题无法判断";//连输次数
				BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].stPrizeCode = "网域问题无法判断";
			}
			if (iStProjectIndex > -1)
			{
				oReturnData.dProjectWin = m_nLAllBetProject[iStProjectIndex].dProjectWin;
			}
			else
			{
				oReturnData.dProjectWin = 0;
			}
			//更新當下投注紀錄
			BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].dWinAmount = dWinAmount;
			// The record keeps the project's running total as it stands after this bet.
			BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].dProjectWinAmount = oReturnData.dProjectWin;
			
			// The grid data is sent together with the current fake and real totals and the Rate.
			// These totals include this bet only when the lottery matched further up.
			m_ovMainForm.Set(eMainForm_Set.CheckPrize, new Object[] { oReturnData,
				BetData.Instance.P_RW_O_TOTAL_BET.FakeWinAmount,
				BetData.Instance.P_RW_O_TOTAL_BET.RealWinAmount,
				BetData.Instance.P_RW_O_TOTAL_BET.Rate});

			//check win detail
			Dictionary<String, String> stUpdateInfo = new Dictionary<String, String>();
			String stWriteTime = BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].stDateTime;
			stUpdateInfo.Add("ProjectName", BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].stProject);
			stUpdateInfo.Add("Issue", BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].stIssue);

			if (iBetState != Convert.ToInt32(eBetState.Expired))
			{
				stUpdateInfo.Add("PrizeCode", BetData.Instance.P_RW_NL_O_PREVIOUS_ISSUE_INFO[BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].stIssue]);
				// The detail file records Success for every non-expired bet; the record's own
				// field gets the same value at the end of the method.
				stUpdateInfo.Add("BetState", Convert.ToInt32(eBetState.Success).ToString("d"));
				if (dGetWinPrize > 0)
				{
					stUpdateInfo.Add("WinOrLose", "中");
					BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].stWinOrLose = "中";
					//================================中獎(方案或專案):改變倍率=================================
					if (iStProjectIndex > -1)
					{
						// CheckChangeRule receives WinChange here and LoseChange otherwise.
						// Expired bets also trigger LoseChange below.
						CheckChangeRule(eChangeNumberRule.WinChange, iStProjectIndex);
					}
				}
				else
				{
					stUpdateInfo.Add("WinOrLose", "挂");
					BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].stWinOrLose = "挂";
					//================================沒中獎(方案或專案):改變倍率=================================
					if (iStProjectIndex > -1)
					{
						CheckChangeRule(eChangeNumberRule.LoseChange, iStProjectIndex);
					}
				}
				// For these three lottery ids, both shared counters are stamped on the record
				// after every settled bet. Other lotteries get only the one counter matching the
				// outcome, and only when the project is known.
				switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid)
				{
					case "75"://龙虎斗
					case "76"://红黑大战
					case "77"://北京5d
						BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].iReWin = m_iReWinCount;
						BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].iReLose = m_iReLoseCount;
						break;
				}
			}
			else
			{
				// An expired record writes "过期" in the text fields together with Expired's numeric
				// state.
				stUpdateInfo.Add("PrizeCode","过期");
				stUpdateInfo.Add("BetState", Convert.ToInt32(eBetState.Expired).ToString("d"));//过期
				stUpdateInfo.Add("WinOrLose", "过期");
				BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].stWinOrLose = "过期";
				//================================過期(方案或專案):改變倍率=================================
				if (iStProjectIndex > -1)
				{
					CheckChangeRule(eChangeNumberRule.LoseChange, iStProjectIndex);
				}
			}
			
			// These fields are written for every outcome; MaxRoundTimes is wins plus losses from
			// the shared counters.
			stUpdateInfo.Add("WinAmount", dWinAmount.ToString("0.0000"));
			stUpdateInfo.Add("ProjectWinAmount", BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].dProjectWinAmount.ToString("0.0000"));
			stUpdateInfo.Add("ReLose", m_iReLoseCount.ToString());
			stUpdateInfo.Add("ReWin", m_iReWinCount.ToString());
			stUpdateInfo.Add("MaxRoundTimes", (m_iReWinCount + m_iReLoseCount).ToString());

			//看要存在哪
			if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid == "75")//龙虎斗
			{
				String stNowMyCode = BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].stMyCode;
				String stUseCodeToFile = null;
				switch (stNowMyCode)
				{
					case "龙": stUseCodeToFile = "L"; break;
					case "虎": stUseCodeToFile = "H"; break;
					case "和": stUseCodeToFile = "D"; break;
				}
				m_oExtenFileExec.Exec(Convert.ToUInt16(eExec_ExtenFile.SetIniFileContent), new Object[] {
					@".\resource\" + UserData.Instance.P_RW_ST_LOGIN_ACCOUNT + @"\betrecord\" + p_stLotteryID + @"\",//生成資料夾
					BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].stFileName,//:生成檔案名
					//區域
					stWriteTime + stUseCodeToFile,
					//生成內容
					stUpdateInfo
				});
			}
			else if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid == "76")//红黑大战
			{
				String stNowMyCode = BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].stMyCode;
				String stUseCodeToFile = null;
				switch (stNowMyCode)
				{
					case "黑": stUseCodeToFile = "B"; break;
					case "红": stUseCodeToFile = "R"; break;
					case "幸": stUseCodeToFile = "L"; break;
				}
				m_oExtenFileExec.Exec(Convert.ToUInt16(eExec_ExtenFile.SetIniFileContent), new Object[] {
					@".\resource\" + UserData.Instance.P_RW_ST_LOGIN_ACCOUNT + @"\betrecord\" + p_stLotteryID + @"\",//生成資料夾
					BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].stFileName,//:生成檔案名
					//區域
					stWriteTime + stUseCodeToFile,
					//生成內容
					stUpdateInfo
				});
			}
			else if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid == "77")//北京5d
			{
				// The suffix joins a letter from the method code with "B" or "P" from the player's
				// code; for example, WRNNB with "闲" gives "BP".
				String stNowMethodCode = BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].stMethodCode;
				String stUseCodeToFile = null;
				switch (stNowMethodCode)
				{
					case "WRNNA": stUseCodeToFile = "A"; break;
					case "WRNNB": stUseCodeToFile = "B"; break;
					case "WRNNC": stUseCodeToFile = "C"; break;
				}
				switch (BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].stMyCode)
				{
					case "庄": stUseCodeToFile += "B"; break;
					case "闲": stUseCodeToFile += "P"; break;
				}
				m_oExtenFileExec.Exec(Convert.ToUInt16(eExec_ExtenFile.SetIniFileContent), new Object[] {
					@".\resource\" + UserData.Instance.P_RW_ST_LOGIN_ACCOUNT + @"\betrecord\" + p_stLotteryID + @"\",//生成資料夾
					BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].stFileName,//:生成檔案名
					//區域名
					stWriteTime + stUseCodeToFile,
					//生成內容
					stUpdateInfo
				});
			}
			else//預設
			{
				// Any other lottery uses stDateTime alone as the section, so each bet gets its own
				// section in the record's file.
				m_oExtenFileExec.Exec(Convert.ToUInt16(eExec_ExtenFile.SetIniFileContent), new Object[] {
					@".\resource\" + UserData.Instance.P_RW_ST_LOGIN_ACCOUNT + @"\betrecord\" + p_stLotteryID + @"\",//生成資料夾
					BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].stFileName,//:生成檔案名
					//地區名
					stWriteTime,
					//生成內容
					stUpdateInfo
				});
			}


			// The record ends as Success even when it was marked Expired above. From here on, the
			// expired outcome survives in stWinOrLose, stPrizeCode and the written files.
			BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[iIndex].iBetState = Convert.ToInt32(eBetState.Success);
		}
    }
}
