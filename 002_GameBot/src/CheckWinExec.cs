namespace GameBot
{
    using LitJson;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Dynamic;
    using System.Linq;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Keeps no fields of its own. Each call works only on its arguments, the separator members
    /// spCharAnd, spCharOri and spCharS inherited from BaseExecutor, and BetData, so nothing
    /// carries over from one check to the next.
    /// </summary>
    public class CheckWinExec : BaseExecutor
    {
        /// <summary>
        /// Mode selector handed to the checkers, and the same value means different things in
        /// different checkers. FrontDirectSelect is the first three positions in the sum and size
        /// checkers but an exact ordered match in CheckType2_FrontTree. One to Six are a draw index
        /// in CheckType_Number, a count of undrawn codes in CheckType_GuessNoshown, and a hand
        /// choice in CheckByWanNiu. Only the names are compared in this class.
        /// </summary>
        public enum eCheckType
        {
            None = 0,
            FrontTeamSelect = 1,
            FrontDirectSelect = 2,
            MiddleDirectSelect = 3,
            BackDirectSelect = 4,
            FourStarSelect = 5,
            FrontEachCheck = 6,
            MiddleCheck = 7,
            CheckDoubleOne = 8,
            CheckDoubleTwo = 9,
            CheckDoubleThree = 10,
            CheckDoubleFour = 11,
            DirectSelectThreeMaTuzHe = 12,
            DirectSelectFourMaTuzHe = 13,
            DirectSelectFiveMaTuzHe = 14,
            DirectSelectThreeKuaDu = 15,
            DirectSelectFrontTwoKuaDu = 16,
            DirectSelectLastTwoKuaDu = 17,
            DirectSelectThreeTesHuHao = 18,
            CaiOneBuChu = 19,
            CaiTwoBuChu = 20,
            CaiThreeBuChu = 21,
            SingleSelection = 22,
            GeneralSelection = 23,
            ComplexSelection = 24,
            DareSelection = 25,
            Red = 26,
            Black = 27,
            DuplexSelection = 28,
            One = 29,
            Two = 30,
            Three = 31,
            Four = 32,
            Five = 33,
            Six = 34,
            SpecialCode = 35,
        }

        /// <summary>
        /// Nothing to prepare, because every Exec call builds and discards its own working data.
        /// </summary>
        public override void Init()
        {
        }

        /// <summary>
        /// Dispatches on p_usCmd, compared with eExec_CheckWin values, and reads p_oVal by
        /// position: [0] play code, [1] bet string, [2] draw, [3] single prize or null, [4] prize
        /// level array, [5] a flag for Convert.ToBoolean, [6] a type string forwarded as p_stUnit.
        /// Later slots differ per command. An unknown command leaves the returned object empty, so
        /// callers must allow for "GetWin" being absent.
        /// </summary>
        public override object Exec(ushort p_usCmd, params object[] p_oVal)
        {
            // ExpandoObject implements IDictionary<string, object>, so this cast always succeeds,
            // and keys added through dic become dynamic members of returnVal.
            object returnVal = new ExpandoObject();
            IDictionary<string, object> dic = returnVal as IDictionary<string, object>;
            dic.Clear();
            switch (p_usCmd)
            {
                // These three commands share one argument layout. In it the draw arrives in
                // p_oVal[2] as a run of single characters and must be spaced out before any
                // checker can split it.
                case (ushort)eExec_CheckWin.CheckWinType_0:
                case (ushort)eExec_CheckWin.CheckWinType_1:
                case (ushort)eExec_CheckWin.CheckWinType_4:
                    // Only slot 3 is null-checked. A null in slot 0, 1, 2, 6 or 7 makes ToString
                    // throw NullReferenceException before any checking starts.
                    string methodCode = p_oVal[0].ToString();
                    string myCodes = p_oVal[1].ToString();
                    string unit = p_oVal[2].ToString();
                    // Falls back to "0", so checkers that convert p_stWinPrize still get a number.
                    // Plays priced from the level array in slot 4 are unaffected by this default.
                    string winPrize = "0";
                    if (p_oVal[3] != null)
                    {
                        winPrize = p_oVal[3].ToString();
                    }
                    else
                    {
                        Debug.Log("沒有該玩法獎金:" + methodCode);
                    }
                    // The as-cast gives null instead of throwing when slot 4 holds anything other
                    // than a string array. Checkers that index the level array then fail, while
                    // checkers that read only the single prize never touch it.
                    string[] prizeCodes = p_oVal[4] as string[];
                    // Becomes p_isExpBack. CheckWin uses it to choose the back-position variant of
                    // ZXKD2, ZU3BD, ZXHZ2, ZUHZ2, ZU2BD, HBDW1 and HBDW2.
                    bool isExpBack = Convert.ToBoolean(p_oVal[5]);
                    string methodType = p_oVal[6].ToString();

                    // LHD過濾用
                    string METHODFLAG = "";
                    // Slot 9 is used when the array has at least ten entries and that slot is
                    // non-null. Otherwise an LHD play reads its flag from slot 8, which must then
                    // exist. The flag is consumed by the LHD checker, which turns it into two draw
                    // positions, and by HBDW1 and HBDW2, where "M" selects the middle three codes.
                    if (p_oVal.Length > 0x9 && p_oVal[9] != null)
                    {
                        METHODFLAG = p_oVal[9].ToString();
                    }
                    else if (methodCode == "LHD" && METHODFLAG == "")                    
                    {
                        METHODFLAG = p_oVal[8].ToString();
                    }

                    // Joins the characters of p_oVal[2] with single spaces, so "40718" becomes "4
                    // 0 7 1 8". Each draw code must therefore be a single character here; a
                    // two-digit code would be split into two codes.
                    char[] strPrizeCodes = unit.ToCharArray();
                    string prizeCodeStr = "";
                    for (int i = 0; i < strPrizeCodes.Length; ++i)
                    {
                        prizeCodeStr += strPrizeCodes[i].ToString();
                        if (i < strPrizeCodes.Length - 1)
                        {
                            prizeCodeStr += " ";
                        }
                    }
					// Names the three-position window kept for ZH3, ZXKD and TSH3 below. For every
					// other play code it is read but has no effect.
					string netFlagdata = p_oVal[7].ToString();
                        

                    // Cuts the five spaced codes down to three: "前三" keeps indices 0–2, "中三" keeps
                    // 1–3 and "后三" keeps 2–4, so "4 0 7 1 8" with "中三" becomes "0 7 1". Any other
                    // window string leaves prizeCodeStr empty, and the checker then sees no codes.
                    // "后三" needs all five codes, or the loop indexes past the array.
                    if (methodCode == "ZH3")
                    {
                        prizeCodeStr = prizeCodeStr.Trim();
                        string[] narySourcePrizeCode = prizeCodeStr.Split(' ');
                        prizeCodeStr = "";
                        switch (netFlagdata)
                        {
                            case "后三":  //2,3,4
                                    // Each window loop adds a space only before the last kept
                                    // index. The result has no trailing separator and splits back
                                    // into exactly three codes.
                                    int n = 2;
                                    int count = 5;
                                    for ( ;n < count; ++n)
                                    {
                                        prizeCodeStr += narySourcePrizeCode[n];
                                        if (n != count - 1)
                                        {
                                            prizeCodeStr += " ";
                                        }
                                    }                                    
                                break;
                            case "前三": //0,1,2
                                    int n0 = 0;
                                    int count0 = 3;
                                    for (; n0 < count0; ++n0)
                                    {
                                        prizeCodeStr += narySourcePrizeCode[n0];
                                        if (n0 != count0 - 1)
                                        {
                                            prizeCodeStr += " ";
                                        }
                                    }                                    
                                break;
                            case "中三": //1,2,3
                                    int n1 = 1;
                                    int count1 = 4;
                                    for (; n1 < count1; ++n1)
                                    {
                                        prizeCodeStr += narySourcePrizeCode[n1];
                                        if (n1 != count1 - 1)
                                        {
                                            prizeCodeStr += " ";
                                        }
                                    }                                    
                                break;
                        }
                    }
                    else if (methodCode == "ZXKD")
                    {
                        // Same three-position window as the ZH3 branch. CheckByKuaDu with
                        // DirectSelectThreeKuaDu then sorts these three codes and takes their
                        // span, so the window decides which digits the span covers.
                        prizeCodeStr = prizeCodeStr.Trim();
                        string[] narySourcePrizeCode = prizeCodeStr.Split(' ');
                        prizeCodeStr = "";
                        switch (netFlagdata)
                        {
                            case "后三":  //2,3,4
                                int n = 2;
                                int count = 5;
                                for (; n < count; ++n)
                                {
                                    prizeCodeStr += narySourcePrizeCode[n];
                                    if (n != count - 1)
                                    {
                                        prizeCodeStr += " ";
                                    }
                                }
                                break;
                            case "前三": //0,1,2
                                int n0 = 0;
                                int count0 = 3;
                                for (; n0 < count0; ++n0)
                                {
                                    prizeCodeStr += narySourcePrizeCode[n0];
                                    if (n0 != count0 - 1)
                                    {
                                        prizeCodeStr += " ";
                                    }
                                }
                                break;
                            case "中三": //1,2,3
                                int n1 = 1;
                                int count1 = 4;
                                for (; n1 < count1; ++n1)
                                {
                                    prizeCodeStr += narySourcePrizeCode[n1];
                                    if (n1 != count1 - 1)
                                    {
                                        prizeCodeStr += " ";
                                    }
                                }
                                break;
                        }
                    }
                    else if (methodCode == "TSH3")
                    {
                        // Same window again. CheckByTesHuHao sorts the three kept codes and labels
                        // them triple, run or pair, so only these positions are judged.
                        prizeCodeStr = prizeCodeStr.Trim();
                        string[] narySourcePrizeCode = prizeCodeStr.Split(' ');
                        prizeCodeStr = "";
                        switch (netFlagdata)
                        {
                            case "后三":  //2,3,4
                                int n = 2;
                                int count = 5;
                                for (; n < count; ++n)
                                {
                                    prizeCodeStr += narySourcePrizeCode[n];
                                    if (n != count - 1)
                                    {
                                        prizeCodeStr += " ";
                                    }
                                }                                
                                break;
                            case "前三": //0,1,2
                                int n0 = 0;
                                int count0 = 3;
                                for (; n0 < count0; ++n0)
                                {
                                    prizeCodeStr += narySourcePrizeCode[n0];
                                    if (n0 != count0 - 1)
                                    {
                                        prizeCodeStr += " ";
                                    }
                                }                                
                                break;
                            case "中三": //1,2,3
                                int n1 = 1;
                                int count1 = 4;
                                for (; n1 < count1; ++n1)
                                {
                                    prizeCodeStr += narySourcePrizeCode[n1];
                                    if (n1 != count1 - 1)
                                    {
                                        prizeCodeStr += " ";
                                    }
                                }                                
                                break;
                        }
                    }


                    // All three commands call CheckWin with identical arguments; the command value
                    // only decided how the arguments above were unpacked.
                    double win = 0.0;
                    switch (p_usCmd)
                    {
                        case (ushort)eExec_CheckWin.CheckWinType_0:
                            win = CheckWin(methodCode, myCodes, methodType, prizeCodeStr, winPrize, prizeCodes, isExpBack, METHODFLAG);
                            break;
                        case (ushort)eExec_CheckWin.CheckWinType_1:
                            win = CheckWin(methodCode, myCodes, methodType, prizeCodeStr, winPrize, prizeCodes, isExpBack, METHODFLAG);
                            break;
                        case (ushort)eExec_CheckWin.CheckWinType_4:						
                            win = CheckWin(methodCode, myCodes, methodType, prizeCodeStr, winPrize, prizeCodes, isExpBack, METHODFLAG);
                            break;
                    }
                    // Clearing first leaves the dictionary holding just the single "GetWin" entry
                    // that callers read.
                    dic.Clear();
                    dic.Add("GetWin", win);



                    break;
                // Here the draw in slot 2 is already space-separated and is passed through
                // unchanged. No positional window or method flag is applied.
                case (ushort)eExec_CheckWin.CheckWinType_2:
                case (ushort)eExec_CheckWin.CheckWinType_3:
                    string methodCode2 = p_oVal[0].ToString();
                    string myCodes2 = p_oVal[1].ToString();
                    string prizeCodes2_ = p_oVal[2].ToString();
                    string winPrize2 = "0";
                    if (p_oVal[3] != null)
                    {
                        winPrize2 = p_oVal[3].ToString();
                    }
                    else
                    {
                        Debug.Log("沒有該玩法獎金:" + methodCode2);
                    }
                    string[] prizeCodes2 = p_oVal[4] as string[];
                    bool isExpBack2 = Convert.ToBoolean(p_oVal[5]);
                    string methodType2 = p_oVal[6].ToString();

                    // Calls CheckWin without a method flag. HBDW1 and HBDW2 then choose their
                    // window from p_isExpBack alone.
                    double win2 = CheckWin(methodCode2, myCodes2, methodType2, prizeCodes2_, winPrize2, prizeCodes2, isExpBack2);
                    dic.Clear();
                    dic.Add("GetWin", win2);
                    break;
                case (ushort)eExec_CheckWin.CheckWinType_5:
                    // Same layout as commands 2 and 3, with the draw in slot 2 used as is, plus
                    // extra strings in slots 7 and 8.
                    string methodCode3 = p_oVal[0].ToString();
                    string myCodes3 = p_oVal[1].ToString();
                    string prizeCodes3 = p_oVal[2].ToString();
                    string winPrize3 = "0";
                    if (p_oVal[3] != null)
                    {
                        winPrize3 = p_oVal[3].ToString();
                    }
                    else
                    {
                        Debug.Log("沒有該玩法獎金:" + methodCode3);
                    }
                    string[] prizeCodes3_ = p_oVal[4] as string[];
                    bool isExpBack3 = Convert.ToBoolean(p_oVal[5]);
                    string methodType3 = p_oVal[6].ToString();

                    // LHD過濾用
                    string METHODFLAG_3 = p_oVal[7].ToString();

                    // For lottery id "77" the value in slot 8 appends a suffix to the play code:
                    // "庄对闲1" adds "A", "庄对闲2" adds "B" and "庄对闲3" adds "C". The only CheckWin
                    // cases ending in those letters are WRNNA, WRNNB and WRNNC, which pick the
                    // first, second or third comparison hand in CheckByWanNiu.
                    string javaGameId = p_oVal[8].ToString();
                    if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid == "77")
                    {
                        switch (javaGameId)
                        {
                            case "庄对闲1":
                                methodCode3 += "A";
                                break;
                            case "庄对闲2":
                                methodCode3 += "B";
                                break;
                            case "庄对闲3":
                                methodCode3 += "C";
                                break;
                        }
                    }


                    double win3 = CheckWin(methodCode3, myCodes3, methodType3, prizeCodes3, winPrize3, prizeCodes3_, isExpBack3, "");
                    dic.Clear();
                    dic.Add("GetWin", win3);
                    break;

                // 快三
                case (ushort)eExec_CheckWin.CheckWinType_6:


                    // Dice plays use the same positional layout as command 5, with the draw in
                    // slot 2 passed unchanged.
                    string methodCode_K = p_oVal[0].ToString();
                    string myCodes_K = p_oVal[1].ToString();
                    string prizeCodes_K = p_oVal[2].ToString();
                    string winPrize_K = "0";
                    if (p_oVal[3] != null)
                    {
                        winPrize_K = p_oVal[3].ToString();
                    }
                    else
                    {
                        Debug.Log("沒有該玩法獎金:" + methodCode_K);
                    }
                    string[] prizeCodes_K1 = p_oVal[4] as string[];
                    bool isExpBack_K = Convert.ToBoolean(p_oVal[5]);
                    string methodType_K = p_oVal[6].ToString();

                    // 過濾用
                    string METHODFLAG_K = p_oVal[7].ToString();

                    double win_K = CheckWin(methodCode_K, myCodes_K, methodType_K, prizeCodes_K, winPrize_K, prizeCodes_K1, isExpBack_K);
                    dic.Clear();
                    dic.Add("GetWin", win_K);
                    break;
            }

            // Returned as object, so callers see a dynamic object whose "GetWin" member is a
            // double, or no member at all for an unknown command.
            return returnVal;
        }

        /// <summary>
        /// Routes one bet by play code. p_stUnit reaches only CheckTTeamAnySelectPrize, p_isExpBack
        /// switches several plays to their back-position variant, and p_stMethodFlag matters only
        /// to LHD, HBDW1 and HBDW2. Codes with no case fall through to 0.0, which is also what
        /// every checker returns when nothing matches.
        /// </summary>
        public double CheckWin(string p_stMethodCode, string p_stMyCodes, string p_stUnit, string p_stPrizeCodes, string p_stWinPrize, string[] p_stPrizeLevel, bool p_isExpBack = false, string p_stMethodFlag = "")
        {
            switch (p_stMethodCode)
            {
                #region 龙虎玩法
                // The flag names the two compared positions; CheckType_LongHuType maps it to draw
                // indices.
                case "LHD":
                    return CheckType_LongHuType(p_stMyCodes, p_stPrizeCodes, p_stWinPrize, p_stPrizeLevel, p_stMethodFlag);
                #endregion

                #region 牛牛玩法
                case "WXNIUNIU":
                    return CheckType_NiuNiuType(p_stMyCodes, p_stPrizeCodes, p_stWinPrize, p_stPrizeLevel);
                #endregion

                #region 百家乐玩法
                case "NUBJL":
                    return CheckType_BaccaratType(p_stMyCodes, p_stPrizeCodes, p_stWinPrize, p_stPrizeLevel);
                #endregion

                #region 德州扑克玩法
                case "WXSH":
                    return CheckType_StudType(p_stMyCodes, p_stPrizeCodes, p_stWinPrize, p_stPrizeLevel);
                #endregion

                #region 总和大小玩法
                case "WXDXDS":
                    return CheckType_SumSizeType(p_stMyCodes, p_stPrizeCodes, p_stWinPrize, p_stPrizeLevel);
                #endregion

                #region 猜不出玩法
                // The digit in each code sets how many undrawn bet codes form one winning unit,
                // from one to five.
                case "WXNOOP1":
                    return CheckType_GuessNoshown(p_stMyCodes, p_stPrizeCodes, p_stWinPrize, p_stPrizeLevel, eCheckType.One);
                case "WXNOOP2":
                    return CheckType_GuessNoshown(p_stMyCodes, p_stPrizeCodes, p_stWinPrize, p_stPrizeLevel, eCheckType.Two);
                case "WXNOOP3":
                    return CheckType_GuessNoshown(p_stMyCodes, p_stPrizeCodes, p_stWinPrize, p_stPrizeLevel, eCheckType.Three);
                case "WXNOOP4":
                    return CheckType_GuessNoshown(p_stMyCodes, p_stPrizeCodes, p_stWinPrize, p_stPrizeLevel, eCheckType.Four);
                case "WXNOOP5":
                    return CheckType_GuessNoshown(p_stMyCodes, p_stPrizeCodes, p_stWinPrize, p_stPrizeLevel, eCheckType.Five);
                #endregion

                #region 六合彩计算类型

                // Size and parity of the sum of every draw code, with 175 as the last small total.
                case "LHCZHDXDS":
                    return CheckType_LHCSumSizeType(p_stMyCodes, p_stPrizeCodes, p_stWinPrize, p_stPrizeLevel, eCheckType.None);
                // LHCZ1 to LHCZ6 test the single draw code at index 0 to 5, and LHCTMZX tests the
                // code at index 6, as mapped in CheckType_Number.
                case "LHCZ1":
                    return CheckType_Number(p_stMyCodes, p_stPrizeCodes, p_stWinPrize, p_stPrizeLevel, eCheckType.One);
                case "LHCZ2":
                    return CheckType_Number(p_stMyCodes, p_stPrizeCodes, p_stWinPrize, p_stPrizeLevel, eCheckType.Two);
                case "LHCZ3":
                    return CheckType_Number(p_stMyCodes, p_stPrizeCodes, p_stWinPrize, p_stPrizeLevel, eCheckType.Three);
                case "LHCZ4":
                    return CheckType_Number(p_stMyCodes, p_stPrizeCodes, p_stWinPrize, p_stPrizeLevel, eCheckType.Four);
                case "LHCZ5":
                    return CheckType_Number(p_stMyCodes, p_stPrizeCodes, p_stWinPrize, p_stPrizeLevel, eCheckType.Five);
                case "LHCZ6":
                    return CheckType_Number(p_stMyCodes, p_stPrizeCodes, p_stWinPrize, p_stPrizeLevel, eCheckType.Six);
                // LHCTMWS, LHCTMDXDS, LHCTMSB and LHCTMSX classify only draw index 6, so these
                // draws need at least seven codes.
                case "LHCTMWS":
                    return CheckType_WeiShu(p_stMyCodes, p_stPrizeCodes, p_stWinPrize, p_stPrizeLevel);
                case "LHCTMDXDS":
                    return CheckType_LHCSizeType(p_stMyCodes, p_stPrizeCodes, p_stWinPrize, p_stPrizeLevel, eCheckType.SpecialCode);
                case "LHCTMSB":
                    return CheckType_Wave(p_stMyCodes, p_stPrizeCodes, p_stWinPrize, p_stPrizeLevel);
                case "LHCTMSX":
                    return CheckType_Zodiac(p_stMyCodes, p_stPrizeCodes, p_stWinPrize, p_stPrizeLevel);
                case "LHCTMZX":
                    return CheckType_Number(p_stMyCodes, p_stPrizeCodes, p_stWinPrize, p_stPrizeLevel, eCheckType.SpecialCode);
                #endregion

                #region 大小单双计算类型
                // Window per mode for the size counters: None covers positions 0–4, FourStarSelect
                // 1–4, FrontDirectSelect 0–2, MiddleDirectSelect 1–3 and BackDirectSelect 2–4. The
                // parity counters below use the same windows.
                case "WXDXGS":
                    return CheckType_SizeNumber(p_stMyCodes, p_stPrizeCodes, p_stWinPrize, p_stPrizeLevel, eCheckType.None);
                case "SXDXGS":
                    return CheckType_SizeNumber(p_stMyCodes, p_stPrizeCodes, p_stWinPrize, p_stPrizeLevel, eCheckType.FourStarSelect);
                case "QDXGS3":
                    return CheckType_SizeNumber(p_stMyCodes, p_stPrizeCodes, p_stWinPrize, p_stPrizeLevel, eCheckType.FrontDirectSelect);
                case "ZDXGS3":
                    return CheckType_SizeNumber(p_stMyCodes, p_stPrizeCodes, p_stWinPrize, p_stPrizeLevel, eCheckType.MiddleDirectSelect);
                case "HDXGS3":
                    return CheckType_SizeNumber(p_stMyCodes, p_stPrizeCodes, p_stWinPrize, p_stPrizeLevel, eCheckType.BackDirectSelect);
                case "WXDSGS":
                    return CheckType_SingleDoubleNumber(p_stMyCodes, p_stPrizeCodes, p_stWinPrize, p_stPrizeLevel, eCheckType.None);
                case "SXDSGS":
                    return CheckType_SingleDoubleNumber(p_stMyCodes, p_stPrizeCodes, p_stWinPrize, p_stPrizeLevel, eCheckType.FourStarSelect);
                case "QDSGS3":
                    return CheckType_SingleDoubleNumber(p_stMyCodes, p_stPrizeCodes, p_stWinPrize, p_stPrizeLevel, eCheckType.FrontDirectSelect);
                case "ZDSGS3":
                    return CheckType_SingleDoubleNumber(p_stMyCodes, p_stPrizeCodes, p_stWinPrize, p_stPrizeLevel, eCheckType.MiddleDirectSelect);
                case "HDSGS3":
                    return CheckType_SingleDoubleNumber(p_stMyCodes, p_stPrizeCodes, p_stWinPrize, p_stPrizeLevel, eCheckType.BackDirectSelect);
                #endregion

                #region 五星系列计算类型
                // Sum of the first five codes. No level array is passed, so a hit pays
                // p_stWinPrize once.
                case "ZXHZ5":
                    return CheckPrizeSum(5, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, null, eCheckType.None);
                // Expands the five per-position choice lists into every ordered combination and
                // matches each combination, in order, against the first five codes.
                case "ZX5":
                    return CheckByMethodType(5, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, p_stPrizeLevel, 5, eCheckType.FrontDirectSelect);
                case "ZH5":
                    return CheckByMaTuzHe(5, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, p_stPrizeLevel, 5, eCheckType.DirectSelectFiveMaTuzHe);
                case "WXZU5":
                    // The two arrays give the shape of a unit for CheckType_TwiceSelect: element 0
                    // is how often each chosen code repeats, element 1 how many codes are chosen
                    // from that group. {4,1} with {1,1} is one code four times plus one other;
                    // {3,1}/{2,1} is a triple plus a pair; {3,1}/{1,2} is a triple plus two
                    // singles; {2,2}/{1,1} is two pairs plus a single; {2,1}/{1,3} is a pair plus
                    // three singles.
                    return CheckType_TwiceSelect(5, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, new int[] { 4, 1 }, new int[] { 1, 1 }, eCheckType.None);
                case "WXZU10":
                    return CheckType_TwiceSelect(5, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, new int[] { 3, 1 }, new int[] { 2, 1 }, eCheckType.None);
                case "WXZU20":
                    return CheckType_TwiceSelect(5, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, new int[] { 3, 1 }, new int[] { 1, 2 }, eCheckType.None);
                case "WXZU30":
                    return CheckType_TwiceSelect(5, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, new int[] { 2, 2 }, new int[] { 1, 1 }, eCheckType.None);
                case "WXZU60":
                    return CheckType_TwiceSelect(5, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, new int[] { 2, 1 }, new int[] { 1, 3 }, eCheckType.None);
                // Five different codes: every five-code subset of the bet is tested against the
                // first five draw codes. A draw whose five codes are all identical returns 0
                // before any subset pays.
                case "WXZU120":
                    return CheckType_Select(5, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, null, 5, eCheckType.None);

                #endregion
                #region 四星系列计算类型
                // Keeps the first five draw codes and compares each four-position unit with the
                // last four of them.
                case "ZX4":
                    return CheckByMethodType(5, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, p_stPrizeLevel, 4, eCheckType.BackDirectSelect);
                // Four-position variant: CheckType0_MaTuzHe skips draw index 0 and walks positions
                // 3 down to 0.
                case "ZH4":
                    return CheckByMaTuzHe(4, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, p_stPrizeLevel, 4, eCheckType.DirectSelectFourMaTuzHe);
                // Same unit shapes as the five-code group plays, measured on the last four codes:
                // a triple plus a single here, a pair plus two singles below. The two-pair case
                // has its own checker.
                case "SXZU4":
                    return CheckType_TwiceSelect(4, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, new int[] { 3, 1 }, new int[] { 1, 1 }, eCheckType.BackDirectSelect);
                case "SXZU6":
                    return CheckType_ExpTwiceSelect(p_stMyCodes, p_stPrizeCodes, p_stWinPrize);
                case "SXZU12":
                    return CheckType_TwiceSelect(4, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, new int[] { 2, 1 }, new int[] { 1, 2 }, eCheckType.BackDirectSelect);
                // All four codes different, taken from the last four draw codes.
                case "SXZU24":
                    return CheckType_Select(4, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, null, 4, eCheckType.BackDirectSelect);
                #endregion
                #region 三星系列计算类型
                case "ZH3":
                    return CheckByMaTuzHe(3, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, p_stPrizeLevel, 3, eCheckType.DirectSelectThreeMaTuzHe);
                // Exec has already cut the draw to the three-code window, so the span is taken
                // over those three codes.
                case "ZXKD":
                    return CheckByKuaDu(1, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, p_stPrizeLevel, 1, eCheckType.DirectSelectThreeKuaDu);
                // p_isExpBack chooses between the span of codes 3 and 4 and the span of codes 0
                // and 1.
                case "ZXKD2":
                    if (p_isExpBack)
                    {
                        return CheckByKuaDu(1, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, p_stPrizeLevel, 1, eCheckType.DirectSelectLastTwoKuaDu);
                    }
                    return CheckByKuaDu(1, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, p_stPrizeLevel, 1, eCheckType.DirectSelectFrontTwoKuaDu);
                case "HZX3":
                    return CheckByMethodType(5, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, p_stPrizeLevel, 3, eCheckType.BackDirectSelect);
                // Lottery type "1" keeps only three draw codes before the last two are compared;
                // other types keep five.
                case "HZX2":
                    if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype == "1") {
                        return CheckByMethodType(3, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, p_stPrizeLevel, 2, eCheckType.BackDirectSelect);
                    }
                    return CheckByMethodType(5, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, p_stPrizeLevel, 2, eCheckType.BackDirectSelect);
                case "TSH3":
                    return CheckByTesHuHao(3, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, p_stPrizeLevel, 3, eCheckType.DirectSelectThreeTesHuHao);
                // Last digit of the sum of positions 0–2, 1–3 or 2–4 respectively.
                case "QHZWS":
                    return CheckByHeZhiWeiShu(3, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, p_stPrizeLevel, 1, eCheckType.FrontDirectSelect);
                case "ZHZWS":
                    return CheckByHeZhiWeiShu(3, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, p_stPrizeLevel, 1, eCheckType.MiddleDirectSelect);
                case "HHZWS":
                    return CheckByHeZhiWeiShu(3, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, p_stPrizeLevel, 1, eCheckType.BackDirectSelect);
                // Without a level array a matching sum pays p_stWinPrize. With one, the payout
                // depends on whether the three codes repeat, as worked out in CheckPrizeSum.
                case "HZXHZ":
                    return CheckPrizeSum(3, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, null, eCheckType.BackDirectSelect);
                case "HZUHZ":
                    return CheckPrizeSum(3, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, p_stPrizeLevel, eCheckType.BackDirectSelect);
                // A pair plus one other code over the last three positions.
                case "HZUS":
                    return CheckType_TwiceSelect(3, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, new int[] { 2, 1 }, new int[] { 1, 1 }, eCheckType.BackDirectSelect);
                case "HZUL":
                    return CheckType_Select(3, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, null, 3, eCheckType.BackDirectSelect);
                // One bet code must be among the first or last three codes. The level array prices
                // the hit by whether those three codes repeat.
                case "ZU3BD":
                    if (p_isExpBack)
                    {
                        return CheckType_Select(3, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, p_stPrizeLevel, 1, eCheckType.BackDirectSelect);
                    }
                    return CheckType_Select(3, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, p_stPrizeLevel, 1, eCheckType.None);
                case "QZX3":
                    return CheckByMethodType(3, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, p_stPrizeLevel, 3, eCheckType.FrontDirectSelect);
                case "QZXHZ":
                    return CheckPrizeSum(3, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, null, eCheckType.FrontDirectSelect);
                case "QZUHZ":
                    return CheckPrizeSum(3, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, p_stPrizeLevel, eCheckType.FrontDirectSelect);
                // Front variants pass None, which CheckType_Select and CheckType_TwiceSelect read
                // as the first p_iCheckNum codes.
                case "QZUS":
                    return CheckType_TwiceSelect(3, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, new int[] { 2, 1 }, new int[] { 1, 1 }, eCheckType.None);
                case "QZUL":
                    return CheckType_Select(3, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, null, 3, eCheckType.None);
                case "ZZX3":
                    return CheckByMethodType(5, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, p_stPrizeLevel, 3, eCheckType.MiddleDirectSelect);
                case "ZZXHZ":
                    return CheckPrizeSum(3, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, null, eCheckType.MiddleDirectSelect);
                case "ZZUHZ":
                    return CheckPrizeSum(3, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, p_stPrizeLevel, eCheckType.MiddleDirectSelect);
                case "ZZUS":
                    return CheckType_TwiceSelect(3, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, new int[] { 2, 1 }, new int[] { 1, 1 }, eCheckType.MiddleDirectSelect);
                case "ZZUL":
                    return CheckType_Select(3, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, null, 3, eCheckType.MiddleDirectSelect);
                #endregion
                #region 二星系列计算类型
                // Sum of the last two or the first two codes, chosen by p_isExpBack.
                case "ZXHZ2":
                    if (p_isExpBack)
                    {
                        return CheckPrizeSum(2, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, null, eCheckType.BackDirectSelect);
                    }
                    return CheckPrizeSum(2, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, null, eCheckType.FrontDirectSelect);
                case "QZX2":
                    return CheckByMethodType(2, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, p_stPrizeLevel, 2, eCheckType.FrontDirectSelect);
                // An unordered pair from the last two codes. Two identical last codes pay nothing.
                case "HZU2":
                    return CheckType_Select(2, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, null, 2, eCheckType.BackDirectSelect);
                case "ZUHZ2":
                    if (p_isExpBack)
                    {
                        return CheckPrizeSum(2, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, p_stPrizeLevel, eCheckType.BackDirectSelect);
                    }
                    return CheckPrizeSum(2, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, p_stPrizeLevel, eCheckType.None);
                case "ZU2BD":
                    if (p_isExpBack)
                    {
                        return CheckType_Select(2, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, null, 1, eCheckType.BackDirectSelect);
                    }
                    return CheckType_Select(2, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, null, 1, eCheckType.None);
                case "QZU2":
                    return CheckType_Select(2, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, null, 2, eCheckType.None);
                #endregion
                #region 一星系列计算类型
                // Position by position: each bet segment is compared with the draw code at the
                // same index, over three or five positions depending on the lottery type.
                case "DWD":
                    if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype == "1") {
                        return CheckType2_FrontTree(3, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, p_stPrizeLevel, eCheckType.FrontEachCheck);
                    }
                    return CheckType2_FrontTree(5, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, p_stPrizeLevel, eCheckType.FrontEachCheck);
                #endregion
                #region 不定位计算类型
                // Flag "M" takes precedence over p_isExpBack. The trailing true lets a draw with
                // repeated codes still pay, so a matched bet code pays once however often it was
                // drawn.
                case "HBDW1":
                    if (p_stMethodFlag == "M")
                    {
                        return CheckType_Select(3, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, null, 1, eCheckType.MiddleDirectSelect, true);
                    }
                    else if (p_isExpBack)
                    {
                        return CheckType_Select(3, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, null, 1, eCheckType.BackDirectSelect, true);
                    }
                    return CheckType_Select(3, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, null, 1, eCheckType.None, true);

                case "HBDW2":
                    if (p_stMethodFlag == "M")
                    {
                        return CheckType_Select(3, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, null, 2, eCheckType.MiddleDirectSelect, true);
                    }
                    else if (p_isExpBack)
                    {
                        return CheckType_Select(3, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, null, 2, eCheckType.BackDirectSelect, true);
                    }
                    return CheckType_Select(3, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, null, 2, eCheckType.None, true);
                // Bet codes anywhere among the last four draw codes, in units of one, two or three
                // codes.
                case "SXBDW1":
                    return CheckType_Select(4, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, null, 1, eCheckType.FourStarSelect, true);
                case "SXBDW2":
                    return CheckType_Select(4, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, null, 2, eCheckType.FourStarSelect, true);
                case "SXBDW3":
                    return CheckType_Select(4, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, null, 3, eCheckType.FourStarSelect, true);
                // Bet codes anywhere among all five draw codes, in units of one, two or three.
                case "WXBDW1":
                    return CheckType_Select(5, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, null, 1, eCheckType.None, true);
                case "WXBDW2":
                    return CheckType_Select(5, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, null, 2, eCheckType.None, true);
                case "WXBDW3":
                    return CheckType_Select(5, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, null, 3, eCheckType.None, true);
                #endregion
                #region 总和大小计算类型
                // Size and parity of a three-code sum, where 14 is the first big total.
                case "QHZDXDS3":
                    return CheckType_HeZhiBigOtSmall(p_stMyCodes, p_stPrizeCodes, p_stWinPrize, eCheckType.FrontDirectSelect);
                case "ZHZDXDS3":
                    return CheckType_HeZhiBigOtSmall(p_stMyCodes, p_stPrizeCodes, p_stWinPrize, eCheckType.MiddleDirectSelect);
                case "HHZDXDS3":
                    return CheckType_HeZhiBigOtSmall(p_stMyCodes, p_stPrizeCodes, p_stWinPrize, eCheckType.BackDirectSelect);
                #endregion
                #region 大小单双计算类型
                // One choice list per position. CheckType_BigOtSmallForThree multiplies the
                // satisfied choices across positions.
                case "QDXDS3":
                    return CheckType_BigOtSmallForThree(p_stMyCodes, p_stPrizeCodes, p_stWinPrize, eCheckType.FrontDirectSelect);
                case "ZDXDS3":
                    return CheckType_BigOtSmallForThree(p_stMyCodes, p_stPrizeCodes, p_stWinPrize, eCheckType.MiddleDirectSelect);
                case "HDXDS3":
                    return CheckType_BigOtSmallForThree(p_stMyCodes, p_stPrizeCodes, p_stWinPrize, eCheckType.BackDirectSelect);
                case "QDXDS":
                    return CheckType_BigOtSmall(p_stMyCodes, p_stPrizeCodes, p_stWinPrize, eCheckType.FrontDirectSelect);
                case "HDXDS":
                    return CheckType_BigOtSmall(p_stMyCodes, p_stPrizeCodes, p_stWinPrize, eCheckType.BackDirectSelect);
                #endregion

                #region 任选二计算類型
                // Direct any-position plays: the bet is split into per-position groups, and every
                // choice of 2, 3 or 4 positions is matched in place.
                case "SSCRX2ZXDS":
                case "SSCRX2ZXFS":
                    return CheckAnySelectPrize(p_stMyCodes, p_stPrizeCodes, p_stWinPrize, 2);
                // Group any-position plays use the position letters in p_stUnit. The last three
                // arguments give positions chosen, codes per unit, and whether a unit contains a
                // doubled code.
                case "SSCRX2ZUDS":
                case "SSCRX2ZUFS":
                    return CheckTTeamAnySelectPrize(p_stMyCodes, p_stUnit, p_stPrizeCodes, p_stWinPrize, 2, 2, false);
                #endregion

                #region 任选三计算類型
                case "SSCRX3ZXDS":
                case "SSCRX3ZXFS":
                    return CheckAnySelectPrize(p_stMyCodes, p_stPrizeCodes, p_stWinPrize, 3);
                case "SSCRX3ZS":
                    return CheckTTeamAnySelectPrize(p_stMyCodes, p_stUnit, p_stPrizeCodes, p_stWinPrize, 3, 2, true);
                case "SSCRX3ZL":
                    return CheckTTeamAnySelectPrize(p_stMyCodes, p_stUnit, p_stPrizeCodes, p_stWinPrize, 3, 3, false);
                #endregion

                #region 任选四计算類型
                case "SSCRX4ZXDS":
                case "SSCRX4ZXFS":
                    return CheckAnySelectPrize(p_stMyCodes, p_stPrizeCodes, p_stWinPrize, 4);
                #endregion

                #region 北京赛车\赛车\赛车冠军|侧的计算方式
                // Counts per bet code over the first five draw codes. BDW1 pays for every bet code
                // drawn at all. HSCS, SXBX and SJFC pay only for codes drawn at least two, three
                // or four times.
                case "BDW1":
                    return CheckType2_FrontTree(5, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, p_stPrizeLevel, eCheckType.CheckDoubleOne);
                case "HSCS":
                    return CheckType2_FrontTree(5, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, p_stPrizeLevel, eCheckType.CheckDoubleTwo);
                case "SXBX":
                    return CheckType2_FrontTree(5, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, p_stPrizeLevel, eCheckType.CheckDoubleThree);

                case "SJFC":
                    return CheckType2_FrontTree(5, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, p_stPrizeLevel, eCheckType.CheckDoubleFour);
                #endregion

                #region 三炮
                // Ordered first three or first two codes, with unordered variants below.
                case "SDZX3":
                    return CheckByMethodType(3, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, p_stPrizeLevel, 3, eCheckType.FrontDirectSelect);
                case "SDZU3":
                    return CheckType_Select(3, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, null, 3, eCheckType.None);
                #endregion

                #region 二炮
                case "SDZX2":
                    return CheckByMethodType(2, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, p_stPrizeLevel, 2, eCheckType.FrontDirectSelect);
                case "SDZU2":
                    return CheckType_Select(2, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, null, 2, eCheckType.None);
                #endregion

                #region 不定位
                case "SDBDW":
                    return CheckType_Select(3, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, null, 1, eCheckType.None, true);
                #endregion

                #region 三炮一字定位
                // Two play codes share the three-position check.
                case "DWD3":
                case "SDDWD":
                    return CheckType2_FrontTree(3, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, p_stPrizeLevel, eCheckType.FrontEachCheck);
                #endregion

                #region 三炮单双
                // Pays on the count of even draw codes named in each bet token.
                case "SDDDS":
                    return CheckSingleOrDouble(p_stMyCodes, p_stPrizeCodes, p_stWinPrize, p_stPrizeLevel);
                #endregion

                #region 三炮翘尾巴
                // Compares each bet number with the middle code of the sorted draw.
                case "SDCZW":
                    return CheckType2_FrontTree(5, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, p_stPrizeLevel, eCheckType.MiddleCheck);
                #endregion
                #region 三炮任选
                // Any-select plays: every k-code subset of the bet wins if all of its codes are
                // among the first five draw codes.
                case "SDRX1": // 任選一
                    return CheckType_Select(5, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, null, 1, eCheckType.None, true);
                case "SDRX2": // 任選二
                    return CheckType_Select(5, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, null, 2, eCheckType.None, true);
                case "SDRX3": // 任選三
                    return CheckType_Select(5, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, null, 3, eCheckType.None, true);
                case "SDRX4": // 任選四
                    return CheckType_Select(5, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, null, 4, eCheckType.None, true);
                case "SDRX5": // 任選五
                    return CheckType_Select(5, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, null, 5, eCheckType.None, true);
                // A unit holds six bet codes. When the five drawn codes are all in the bet,
                // exactly one five-code subset wins, and the number of six-code units containing
                // it equals the count of other bet codes. For example, eight codes give 8 − 5 = 3
                // winning units.
                case "SDRX6":
                    {
                        string[] nAstMyBetCodes_s6 = p_stMyCodes.Split(spCharAnd);

                        int nBetCount_s6 = nAstMyBetCodes_s6.Length - 5;

                        double dbWinPrize_s6 = CheckType_Select(5, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, null, 5, eCheckType.None, true);

                        dbWinPrize_s6 *= nBetCount_s6;

                        return dbWinPrize_s6;
                    }
                // Seven-code units: the multiplier is the number of pairs among a copy of the
                // first n − 5 bet codes. Eight codes give three copied codes and three pairs. The
                // bet needs at least seven codes for a pair to form.
                case "SDRX7":
                    {
                        string[] nAstMyBetCodes_s7 = p_stMyCodes.Split(spCharAnd);

                        int nBetCount_s7 = nAstMyBetCodes_s7.Length - 5;

                        string[] nAstMyBetCodesCopy_s7 = new string[nBetCount_s7];

                        Array.Copy(nAstMyBetCodes_s7, nAstMyBetCodesCopy_s7, nBetCount_s7);

                        List<string[]> nArrangeList_s7 = GetAllArrange(nAstMyBetCodesCopy_s7, 2);

                        double dbWinPrize_s7 = CheckType_Select(5, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, null, 5, eCheckType.None, true);

                        dbWinPrize_s7 *= nArrangeList_s7.Count;

                        return dbWinPrize_s7;
                    }
                // Eight-code units: the same scheme with triples of the copied codes. Nine codes
                // give four copied codes and four triples, and at least eight codes are needed.
                case "SDRX8":
                    {
                        string[] nAstMyBetCodes_s8 = p_stMyCodes.Split(spCharAnd);

                        int nBetCount_s8 = nAstMyBetCodes_s8.Length - 5;

                        string[] nAstMyBetCodesCopy_s8 = new string[nBetCount_s8];

                        Array.Copy(nAstMyBetCodes_s8, nAstMyBetCodesCopy_s8, nBetCount_s8);

                        List<string[]> nArrangeList_s8 = GetAllArrange(nAstMyBetCodesCopy_s8, 3);

                        double dbWinPrize_s8 = CheckType_Select(5, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, null, 5, eCheckType.None, true);

                        dbWinPrize_s8 *= nArrangeList_s8.Count;

                        return dbWinPrize_s8;
                    }

                #endregion

                #region 两面盘 {單獨判定}
                // Fixed-plus-pool plays with two to eight codes per unit; see CheckType_Dare.
                case "LTRXDT2":
                    return CheckType_Dare(p_stMyCodes, p_stPrizeCodes, p_stWinPrize, 2);
                case "LTRXDT3":
                    return CheckType_Dare(p_stMyCodes, p_stPrizeCodes, p_stWinPrize, 3);
                case "LTRXDT4":
                    return CheckType_Dare(p_stMyCodes, p_stPrizeCodes, p_stWinPrize, 4);
                case "LTRXDT5":
                    return CheckType_Dare(p_stMyCodes, p_stPrizeCodes, p_stWinPrize, 5);
                case "LTRXDT6":
                    return CheckType_Dare(p_stMyCodes, p_stPrizeCodes, p_stWinPrize, 6);
                case "LTRXDT7":
                    return CheckType_Dare(p_stMyCodes, p_stPrizeCodes, p_stWinPrize, 7);
                case "LTRXDT8":
                    return CheckType_Dare(p_stMyCodes, p_stPrizeCodes, p_stWinPrize, 8);
                #endregion

                #region PK10系列的計算方式（新三星系列計算，採用混合模式判斷）
                // Draws for these codes arrive comma-separated, so commas become spaces before the
                // ordinary checkers split on spaces.
                case "LT106_QS3":
                case "LT107_QS3":
                    string prizeCodesTmp108_4 = p_stPrizeCodes.Replace(",", " ");

                    return CheckByMethodType(3, p_stMyCodes, prizeCodesTmp108_4, p_stWinPrize, p_stPrizeLevel, 3, eCheckType.FrontDirectSelect);
                case "LT106_QE2":
                case "LT107_QE2":
                    string prizeCodesTmp108_QE2 = p_stPrizeCodes.Replace(",", " ");

                    return CheckByMethodType(2, p_stMyCodes, prizeCodesTmp108_QE2, p_stWinPrize, p_stPrizeLevel, 2, eCheckType.FrontDirectSelect);
                case "LT106_QY":
                case "LT107_QY":
                    string prizeCodesTmp108_QY = p_stPrizeCodes.Replace(",", " ");

                    return CheckByMethodType(1, p_stMyCodes, prizeCodesTmp108_QY, p_stWinPrize, p_stPrizeLevel, 1, eCheckType.FrontDirectSelect);
                // When the bet splits into ten parts on spCharS, its last five characters are
                // dropped before the per-position check over the first five codes.
                case "LT106_OTF":
                case "LT107_OTF":
                    string prizeCodesTmp108_2 = p_stPrizeCodes.Replace(",", " ");
                    string myCodeTmp108_2 = p_stMyCodes;
                    if (p_stMyCodes.Split(spCharS).Length == 0xa)
                    {
                        myCodeTmp108_2 = p_stMyCodes.Substring(0, p_stMyCodes.Length - 5);
                    }
                    return CheckType2_FrontTree(5, myCodeTmp108_2, prizeCodesTmp108_2, p_stWinPrize, p_stPrizeLevel, eCheckType.FrontEachCheck);
                case "LT106_STT":
                case "LT107_STT":

                    // Keeps the last fifteen characters of the comma-separated draw, e.g.
                    // ",06,07,08,09,10" from a ten-code draw of two-digit codes. After commas
                    // become spaces and the checker trims, five codes remain.
                    string prizeCodesTmp108_3 = p_stPrizeCodes.Substring(p_stPrizeCodes.Length - 15, 15);
                    prizeCodesTmp108_3 = prizeCodesTmp108_3.Replace(",", " ");
                    string myCodeTmp108_3 = p_stMyCodes;
                    // A ten-part bet loses its first five characters, matching the cut made on the
                    // draw.
                    if (p_stMyCodes.Split(spCharS).Length == 0xa)
                    {
                        myCodeTmp108_3 = p_stMyCodes.Substring(5);
                    }
                    return CheckType2_FrontTree(5, myCodeTmp108_3, prizeCodesTmp108_3, p_stWinPrize, p_stPrizeLevel, eCheckType.FrontEachCheck);
                case "LT106_DXDS":
                case "LT107_DXDS":
                    string prizeCodesTmp108_5 = p_stPrizeCodes.Replace(",", " ");

                    return CheckType_BigOtSmallPK10(p_stMyCodes, prizeCodesTmp108_5, p_stWinPrize);

                #endregion


                #region 快三系列
                // 猜大小
                case "K3CYM":
                    // Any one bet code among the three dice. A die drawn twice still pays once per
                    // matching bet code.
                    return CheckType_Select(3, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, null, 1, eCheckType.None, true);
                // 跨度
                case "K3KD":
                    // Dice span with a prize level per span value; see CheckType4_KuaDu.
                    return CheckByKuaDuMultiLevelPrice(1, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, p_stPrizeLevel, 1, eCheckType.DirectSelectThreeKuaDu);
                // 猜不出
                case "K3CBC1":
                    // The argument pairs set the unit size, and the matching rule follows from
                    // p_eCheckType.
                    return CheckByCaiBuChu(1, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, p_stPrizeLevel, 1, eCheckType.CaiOneBuChu);
                case "K3CBC2":
                    return CheckByCaiBuChu(2, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, p_stPrizeLevel, 2, eCheckType.CaiTwoBuChu);
                case "K3CBC3":
                    return CheckByCaiBuChu(3, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, p_stPrizeLevel, 3, eCheckType.CaiThreeBuChu);
                // 和值
                case "K3HZ":
                    // Sum, size and parity of all dice; see CheckType4_HeZhi.
                    return CheckByHeZhi(1, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, p_stPrizeLevel, 1, eCheckType.None);
                // 三童号
                case "K3STHTX":
                    // Three-identical plays. The general form ignores the bet codes; the single
                    // form needs the exact three-character string.
                    return CheckBySanTong(1, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, p_stPrizeLevel, 3, eCheckType.GeneralSelection);
                case "K3STHDX":
                    return CheckBySanTong(1, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, p_stPrizeLevel, 3, eCheckType.SingleSelection);
                // 三不同号
                case "K3SBTHDX":
                    return CheckBySanBuTong(1, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, p_stPrizeLevel, 3, eCheckType.SingleSelection);
                case "K3SBTHFX":
                    return CheckBySanBuTong(3, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, p_stPrizeLevel, 3, eCheckType.ComplexSelection);
                case "K3SBTHDT":
                    return CheckBySanBuTong(3, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, p_stPrizeLevel, 3, eCheckType.DareSelection);
                // 三连号
                case "K3SLHDX":
                    // Run, two-different and fixed-combination plays all use the same substring
                    // test in CheckByK3Check. They differ only in the bet strings and prizes they
                    // are called with.
                    return CheckByK3Check(1, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, p_stPrizeLevel, 3, eCheckType.SingleSelection);
                case "K3SLHTX":
                    return CheckByK3Check(1, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, p_stPrizeLevel, 3, eCheckType.GeneralSelection);
                // 二不同号
                case "K3BSDX":
                    return CheckByK3Check(1, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, p_stPrizeLevel, 3, eCheckType.SingleSelection);
                case "K3BSTX":
                    return CheckByK3Check(1, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, p_stPrizeLevel, 3, eCheckType.GeneralSelection);
                // 三不同號
                case "K3ZLDX":
                    return CheckByK3Check(1, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, p_stPrizeLevel, 3, eCheckType.SingleSelection);
                case "K3ZLTX":
                    return CheckByK3Check(1, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, p_stPrizeLevel, 3, eCheckType.GeneralSelection);
                // 開出點數為紅色(1,4)或黑色(2,3,5,6)
                case "K3RED":
                    return CheckByK3Check(1, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, p_stPrizeLevel, 3, eCheckType.Red);
                case "K3BLACK":
                    return CheckByK3Check(1, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, p_stPrizeLevel, 3, eCheckType.Black);





                // 二不同號
                case "K3EBTHDX":
                    // Two-different plays: CheckType4_ErBuTong needs the dice to show exactly two
                    // distinct values.
                    return CheckByErBuTong(1, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, p_stPrizeLevel, 1, eCheckType.SingleSelection);
                case "K3EBTHFX":
                    return CheckByErBuTong(1, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, p_stPrizeLevel, 2, eCheckType.ComplexSelection);
                case "K3EBTHDT":
                    return CheckByErBuTong(1, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, p_stPrizeLevel, 2, eCheckType.DareSelection);
                // 二连號
                case "K3ETTHDXDS":
                    // Pair plays: CheckType4_ErTong needs exactly one pair among the three dice.
                    return CheckByErTong(1, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, p_stPrizeLevel, 1, eCheckType.SingleSelection);
                case "K3ETHDXFS":
                    return CheckByErTong(1, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, p_stPrizeLevel, 2, eCheckType.DuplexSelection);
                case "K3ETHFX":
                    return CheckByErTong(1, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, p_stPrizeLevel, 2, eCheckType.ComplexSelection);

                #endregion

                #region 龙虎和計算

                // Two draw codes, each reduced modulo 13, are compared.
                case "CLHD":
                    return CheckByLongHu(1, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, p_stPrizeLevel, 2, eCheckType.None);

                #region 紅黑大戰
                // Two three-card hands, ranked through CardGameIdentify.
                case "CHHDZ":
                    return CheckByRedBlack(1, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, p_stPrizeLevel, 2, eCheckType.None);
                #endregion

                #region 万人牛牛
                // Suffix A, B or C, added in Exec, selects which five-code hand is compared with
                // the first five codes.
                case "WRNNA":
                    return CheckByWanNiu(1, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, p_stPrizeLevel, 2, eCheckType.One);
                case "WRNNB":
                    return CheckByWanNiu(1, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, p_stPrizeLevel, 2, eCheckType.Two);
                case "WRNNC":
                    return CheckByWanNiu(1, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, p_stPrizeLevel, 2, eCheckType.Three);

                    #endregion
                    #endregion
            }
            // Unknown play codes pay nothing rather than raising an error.
            return 0.0;
        }

        #region 万人牛牛相關邏輯判斷
        /// <summary>
        /// Splits the draw on spaces. Codes 0–4 form one hand, and codes 5–9, 10–14 or 15–19 form
        /// the other, chosen by p_eCheckType. The draw therefore needs ten, fifteen or twenty
        /// codes. CardGameIdentify.getWhoWin decides the result: bet "庄" pays p_stWinPrize only on
        /// "Z", bet "闲" only on "X". Any other result or bet string pays 0.
        /// </summary>
        private double CheckByWanNiu(int p_iCheckNum, string p_stMyCodes, string p_stPrizeCodes, string p_stWinPrize, string[] p_stPrizeLevel, int p_iSelectCodeNum, eCheckType p_eCheckType)
        {
            double winMoeny = 0;

            string[] prize = p_stPrizeCodes.Split(' ');

            // A new CardGameIdentify is made on every call, so no card state is kept between
            // checks.
            CardGameIdentify card = new CardGameIdentify();

            string sA = prize[0] + " " + prize[1] + " " + prize[2] + " " + prize[3] + " " + prize[4];

            string sSUM = string.Empty;

            string sWho = string.Empty;

            switch (p_eCheckType)
            {
                case eCheckType.One:
                    sSUM = prize[5] + " " + prize[6] + " " + prize[7] + " " + prize[8] + " " + prize[9];
                    break;
                case eCheckType.Two:
                    sSUM = prize[10] + " "+ prize[11] + " "+ prize[12] + " "+ prize[13] + " "+ prize[14];
                    break;
                case eCheckType.Three:
                    sSUM = prize[15] + " "+ prize[16] + " "+ prize[17] + " "+ prize[18] + " "+ prize[19];
                    break;
            }

            // Both hands go to getWhoWin as space-joined strings, and only the results "Z" and "X"
            // are acted on below.
            sWho = card.getWhoWin(sA, sSUM);

            switch (p_stMyCodes)
            {
                case "庄":
                    if (sWho == "Z")
                    {
                        winMoeny = Convert.ToDouble(p_stWinPrize);
                    }
                    break;
                case "闲":
                    if (sWho == "X")
                    {
                        winMoeny = Convert.ToDouble(p_stWinPrize);
                    }
                    break;
            }

            

            return winMoeny;
        }

        #endregion

        #region 紅黑大戰相關判斷邏輯

        /// <summary>
        /// 紅黑大戰邏輯確認
        /// </summary>
        private double CheckByRedBlack(int p_iCheckNum, string p_stMyCodes, string p_stPrizeCodes, string p_stWinPrize, string[] p_stPrizeLevel, int p_iSelectCodeNum, eCheckType p_eCheckType)
        {
            // Compares two three-card hands built from draw codes 0–2 and 3–5. A larger first
            // ranking entry for the hand from codes 0–2 gives "黑", a smaller one "红". Equal first
            // entries fall to the second entry, where a value of 1 beats any other. Equal second
            // entries fall to the third, where an exact tie goes to "红".
            double winMoeny = 0;

            // 把球切出來
            string[] prize = p_stPrizeCodes.Split(' ');

            CardGameIdentify card = new CardGameIdentify();

            string sA = prize[0] + " " + prize[1] + " " + prize[2];
            string sB = prize[3] + " " + prize[4] + " " + prize[5];

            string[] aryA = card.PokerHandsRanking(sA);
            string[] aryB = card.PokerHandsRanking(sB);

            // Only the first three entries of each ranking are used, so PokerHandsRanking must
            // return at least three numeric strings.
            int[] iary1 = new int[3] { Convert.ToInt32(aryA[0]), Convert.ToInt32(aryA[1]), Convert.ToInt32(aryA[2])};
            int[] iary2 = new int[3] { Convert.ToInt32(aryB[0]), Convert.ToInt32(aryB[1]), Convert.ToInt32(aryB[2])};

            string[] whoWins = new string[2];

            if (iary1[0] == iary2[0])
            {
                if (iary1[1] == iary2[1])
                {
                    if (iary1[2] > iary2[2])
                    {
                        whoWins[0] = "黑";
                    }
                    else
                    {
                        whoWins[0] = "红";
                    }

                }
                else
                {
                    if (iary1[1] > iary2[1])
                    {
                        if (iary2[1] == 1)
                        {
                            whoWins[0] = "红";
                        }
                        else
                        {
                            whoWins[0] = "黑";
                        }
                    }
                    else
                    {
                        if (iary1[1] == 1)
                        {
                            whoWins[0] = "黑";
                        }
                        else
                        {
                            whoWins[0] = "红";
                        }
                    }
                }
            }
            else
            {
                if (iary1[0] > Convert.ToInt32(aryB[0]))
                {
                    whoWins[0] = "黑";
                }
                else
                {
                    whoWins[0] = "红";
                }
            }

            // Holds, per hand, the level index for a "幸" bet, or -1 when that hand does not
            // qualify.
            int[] iWhoWinLucky = new int[2] { -1, -1 };

            //開始判斷幸運玩法
            for (int i = 1; i < 6; i++)
            {
                // On each pass i from 1 to 5: a first entry of 1 with a second entry above 8, or
                // equal to 1, takes level 6. Otherwise a first entry equal to i takes level 7 − i,
                // so 2 gives level 5 and 5 gives level 2. First entries above 5, and a first entry
                // of 1 with a second entry from 2 to 8, leave -1.
                if (iary1[0] == 1 && (iary1[1] > 8 || iary1[1] == 1))
                {
                    whoWins[1] = "幸";
                    iWhoWinLucky[0] = 6;
                }
                else if (iary1[0] > 1 && iary1[0] == i)
                {
                    whoWins[1] = "幸";
                    iWhoWinLucky[0] = 6 - i + 1;
                }

                if (iary2[0] == 1 && (iary2[1] > 8 || iary2[1] == 1))
                {
                    whoWins[1] = "幸";
                    iWhoWinLucky[1] = 6;
                }
                else if (iary2[0] > 1 && iary2[0] == i)
                {
                    whoWins[1] = "幸";
                    iWhoWinLucky[1] = 6 - i + 1;
                }
            }


            // 開始分類下注的項目
            if (p_stMyCodes == whoWins[0])
            {
                // A colour bet equal to the winner pays level 0. With the lucky indices, the level
                // array needs at least seven entries.
                switch (whoWins[0])
                {
                    case "黑":
                    case "红":
                        winMoeny = Convert.ToDouble(p_stPrizeLevel[0]);
                        break;
                }
            }


            // A "幸" bet pays the lucky level of the winning hand only: the first hand's level when
            // "黑" won, the second's when "红" won. A colour bet and a lucky bet cannot both match
            // one token, so at most one of the two payouts applies.
            if (p_stMyCodes == whoWins[1])
            {
                switch (whoWins[1])
                {
                    case "幸":                        
                        if (iWhoWinLucky[0] != -1)
                        {
                            if (whoWins[0] == "黑")
                            {
                                winMoeny += Convert.ToDouble(p_stPrizeLevel[iWhoWinLucky[0]]);
                            }                            
                        }

						//兩個會跳錯誤藉此跳過
						if ( iWhoWinLucky[1] != -1 && whoWins[0] == "红" ) 
						{	
                            winMoeny += Convert.ToDouble(p_stPrizeLevel[iWhoWinLucky[1]]);
                        }
                        break;
                }
            }


            return winMoeny;
        }

        #endregion

        #region 龙虎玩法
        /// <summary>
        /// Reduces the first two codes modulo 13 with 0 mapped to 13, so 26 becomes 13 and 14
        /// becomes 1, then compares them: a higher first value gives "龙", a lower one "虎", equal
        /// values "和". A matching bet pays level 0 for "龙" or "虎" and level 1 for "和"; p_stWinPrize
        /// is not consulted.
        /// </summary>
        private double CheckByLongHu(int p_iCheckNum, string p_stMyCodes, string p_stPrizeCodes, string p_stWinPrize, string[] p_stPrizeLevel, int p_iSelectCodeNum, eCheckType p_eCheckType)
        {
            double winMoeny = 0;

            string[] prize = p_stPrizeCodes.Split(' ');

            int dragon = Convert.ToInt32(prize[0]) % 13 == 0 ? 13 : Convert.ToInt32(prize[0]) % 13;

            int tiger = Convert.ToInt32(prize[1]) % 13 == 0 ? 13 : Convert.ToInt32(prize[1]) % 13;

            string whoWins = "";

            if (dragon > tiger)
                whoWins = "龙";
            else if (dragon < tiger)
                whoWins = "虎";
            else
                whoWins = "和";
            if (p_stMyCodes == whoWins)
            {
                switch (whoWins)
                {
                    case "龙":
                    case "虎":
                        winMoeny = Convert.ToDouble(p_stPrizeLevel[0]);
                        break;
                    case "和":
                        winMoeny = Convert.ToDouble(p_stPrizeLevel[1]);
                        break;
                }
            }

            return winMoeny;
        }
        #endregion

        #region 快三计算类型
        /// <summary>
        /// Single and complex forms split the bet into one string per code with
        /// OneBetToSomeBetK3CaiBuChu, since CheckWin passes 1 as p_iCheckNum, and join them with
        /// "|". The dare form keeps the raw two-group bet. CheckType4_ErBuTong does the matching.
        /// </summary>
        private double CheckByErBuTong(int p_iCheckNum, string p_stMyCodes, string p_stPrizeCodes, string p_stWinPrize, string[] p_stPrizeLevel, int p_iSelectCodeNum, eCheckType p_eCheckType)
        {
            double winMoeny = 0;
            string betCode = "";
            List<string> winCodeList = new List<string>();
            switch (p_eCheckType)
            {
                case eCheckType.SingleSelection:
                case eCheckType.ComplexSelection:
                    winCodeList = OneBetToSomeBetK3CaiBuChu(p_stMyCodes, p_iCheckNum);
                    for (int i = 0; i < winCodeList.Count; i++)
                    {
                        betCode += winCodeList[i];
                        if (i < winCodeList.Count - 1)
                        {
                            betCode += "|";
                        }
                    }
                    break;
                case eCheckType.DareSelection:
                    betCode = p_stMyCodes;
                    break;
            }
            winMoeny = CheckType4_ErBuTong(p_iCheckNum, betCode, p_stPrizeCodes, p_stWinPrize, p_stPrizeLevel, p_eCheckType);
            return winMoeny;
        }

        /// <summary>
        /// Same expansion as CheckByErBuTong. The duplex form keeps the raw bet with its pair group
        /// and single group.
        /// </summary>
        private double CheckByErTong(int p_iCheckNum, string p_stMyCodes, string p_stPrizeCodes, string p_stWinPrize, string[] p_stPrizeLevel, int p_iSelectCodeNum, eCheckType p_eCheckType)
        {
            double winMoeny = 0;
            string betCode = "";
            List<string> winCodeList = new List<string>();
            switch (p_eCheckType)
            {
                case eCheckType.SingleSelection:
                case eCheckType.ComplexSelection:
                    winCodeList = OneBetToSomeBetK3CaiBuChu(p_stMyCodes, p_iCheckNum);
                    for (int i = 0; i < winCodeList.Count; i++)
                    {
                        betCode += winCodeList[i];
                        if (i < winCodeList.Count - 1)
                        {
                            betCode += "|";
                        }
                    }
                    break;
                case eCheckType.DuplexSelection:
                    betCode = p_stMyCodes;
                    break;
            }
            winMoeny = CheckType4_ErTong(p_iCheckNum, betCode, p_stPrizeCodes, p_stWinPrize, p_stPrizeLevel, p_eCheckType);
            return winMoeny;
        }
        /// <summary>
        /// Removes spaces from the draw, so "1 2 3" becomes "123". Single and general forms pay
        /// p_stWinPrize when that string occurs anywhere in the bet, so order matters. Red and
        /// Black delete the allowed digits and pay only if nothing remains.
        /// </summary>
        private double CheckByK3Check(int p_iCheckNum, string p_stMyCodes, string p_stPrizeCodes, string p_stWinPrize, string[] p_stPrizeLevel, int p_iSelectCodeNum, eCheckType p_eCheckType)
        {
            double winMoeny = 0;
            string prizeCodeStr = p_stPrizeCodes.Replace(" ", "");
            switch (p_eCheckType)
            {
                case eCheckType.SingleSelection:
                case eCheckType.GeneralSelection:
                    if (p_stMyCodes.IndexOf(prizeCodeStr) >= 0)
                    {
                        winMoeny = Convert.ToDouble(p_stWinPrize);
                    }
                    break;
                case eCheckType.Red:
                    prizeCodeStr = prizeCodeStr.Replace("1", "");
                    prizeCodeStr = prizeCodeStr.Replace("4", "");
                    if (prizeCodeStr == "")
                    {
                        winMoeny = Convert.ToDouble(p_stWinPrize);
                    }
                    break;
                case eCheckType.Black:
                    prizeCodeStr = prizeCodeStr.Replace("2", "");
                    prizeCodeStr = prizeCodeStr.Replace("3", "");
                    prizeCodeStr = prizeCodeStr.Replace("5", "");
                    prizeCodeStr = prizeCodeStr.Replace("6", "");
                    if (prizeCodeStr == "")
                    {
                        winMoeny = Convert.ToDouble(p_stWinPrize);
                    }
                    break;

            }
            return winMoeny;
        }
        /// <summary>
        /// Single and complex forms expand the bet into units of p_iCheckNum codes (1 for single, 3
        /// for complex) joined by "|". The dare form passes its fixed group and pool unchanged.
        /// </summary>
        private double CheckBySanBuTong(int p_iCheckNum, string p_stMyCodes, string p_stPrizeCodes, string p_stWinPrize, string[] p_stPrizeLevel, int p_iSelectCodeNum, eCheckType p_eCheckType)
        {
            double winMoeny = 0;
            string betCode = "";
            List<string> winCodeList = new List<string>();
            switch (p_eCheckType)
            {
                case eCheckType.SingleSelection:
                case eCheckType.ComplexSelection:
                    winCodeList = OneBetToSomeBetK3CaiBuChu(p_stMyCodes, p_iCheckNum);
                    for (int i = 0; i < winCodeList.Count; i++)
                    {
                        betCode += winCodeList[i];
                        if (i < winCodeList.Count - 1)
                        {
                            betCode += "|";
                        }
                    }
                    break;
                case eCheckType.DareSelection:
                    betCode = p_stMyCodes;
                    break;
            }
            winMoeny = CheckType4_SanBuTong(p_iCheckNum, betCode, p_stPrizeCodes, p_stWinPrize, p_stPrizeLevel, p_eCheckType);
            return winMoeny;
        }
        /// <summary>
        /// OneBetToSomeBet with one position flattens the first bet segment into single codes
        /// joined by "|". CheckType4_SanTong then matches them.
        /// </summary>
        private double CheckBySanTong(int p_iCheckNum, string p_stMyCodes, string p_stPrizeCodes, string p_stWinPrize, string[] p_stPrizeLevel, int p_iSelectCodeNum, eCheckType p_eCheckType)
        {
            double winMoeny = 0;
            List<string> winCodeList = OneBetToSomeBet(p_stMyCodes, p_iCheckNum);
            string betCode = "";

            for (int i = 0; i < winCodeList.Count; i++)
            {
                betCode += winCodeList[i];
                if (i < winCodeList.Count - 1)
                {
                    betCode += "|";
                }
            }
            winMoeny = CheckType4_SanTong(p_iCheckNum, betCode, p_stPrizeCodes, p_stWinPrize, p_stPrizeLevel, p_eCheckType);

            return winMoeny;
        }
        /// <summary>
        /// Each bet code becomes its own unit, so sums, sizes and parities named in one bet are
        /// judged independently.
        /// </summary>
        private double CheckByHeZhi(int p_iCheckNum, string p_stMyCodes, string p_stPrizeCodes, string p_stWinPrize, string[] p_stPrizeLevel, int p_iSelectCodeNum, eCheckType p_eCheckType)
        {
            double winMoeny = 0;
            List<string> betCodeList = OneBetToSomeBetK3CaiBuChu(p_stMyCodes, p_iSelectCodeNum);

            string betCode = "";

            for (int i = 0; i < betCodeList.Count; i++)
            {
                betCode += betCodeList[i];
                if (i < betCodeList.Count - 1)
                {
                    betCode += "|";
                }
            }
            winMoeny = CheckType4_HeZhi(p_iCheckNum, betCode, p_stPrizeCodes, p_stWinPrize, p_stPrizeLevel, p_eCheckType);
            return winMoeny;
        }
        /// <summary>
        /// Sorts the three codes as strings and concatenates them for the wrap-around test. Draw "9
        /// 0 8" sorts to "0 8 9"; it does not rise by one at each step, but it equals "089", so it
        /// counts as a run. Each token "豹子", "顺子" or "对子" adds level 0, 1 or 2 when its pattern
        /// holds, so a bet naming several patterns can collect more than once.
        /// </summary>
        private double CheckByTesHuHao(int p_iCheckNum, string p_stMyCodes, string p_stPrizeCodes, string p_stWinPrize, string[] p_stPrizeLevel, int p_iSelectCodeNum, eCheckType p_eCheckType)
        {
            double winMoeny = 0;
            p_stMyCodes = p_stMyCodes.Trim();
            string[] myBetCodeByAnd = p_stMyCodes.Split(spCharAnd);
            p_stPrizeCodes = p_stPrizeCodes.Trim();
            string[] prizeCode = p_stPrizeCodes.Split(' ');

            // String sorting matches numeric order only because each code is one character.
            Array.Sort(prizeCode);

            string prNum = "";
            for (int i = 0; i < prizeCode.Length; i++)
            {
                prNum += prizeCode[i];              
            }

            int[] specialCodeResult = new int[3];
            switch (p_eCheckType)
            {
                case eCheckType.DirectSelectThreeTesHuHao:
                    if (prizeCode[0] == prizeCode[1] && prizeCode[1] == prizeCode[2])
                    {
                        specialCodeResult[0] = 1;
                    }
                    // Runs are three consecutive values, or the sorted sets 0 8 9 and 0 1 9.
                    if ((Convert.ToInt32(prizeCode[0]) + 1 == Convert.ToInt32(prizeCode[1]) && Convert.ToInt32(prizeCode[1]) + 1 == Convert.ToInt32(prizeCode[2])) || prNum == "089" || prNum == "019")
                    {
                        specialCodeResult[1] = 1;
                    }
                    // Exactly two equal codes. In sorted order the pair sits either at the front
                    // or at the back, and the inequality excludes a triple.
                    if ((prizeCode[0] == prizeCode[1] && prizeCode[1] != prizeCode[2]) || (prizeCode[0] != prizeCode[1] && prizeCode[1] == prizeCode[2]))
                    {
                        specialCodeResult[2] = 1;
                    }
                    break;                
            }

            for (int i = 0; i < myBetCodeByAnd.Length; i++)
            {
                switch (myBetCodeByAnd[i])
                {
                    case "豹子":
                        if (specialCodeResult[0] == 1)
                            winMoeny += Convert.ToDouble(p_stPrizeLevel[0]);
                        break;
                    case "顺子":
                        if (specialCodeResult[1] == 1)
                            winMoeny += Convert.ToDouble(p_stPrizeLevel[1]);
                        break;
                    case "对子":
                        if (specialCodeResult[2] == 1)
                            winMoeny += Convert.ToDouble(p_stPrizeLevel[2]);
                        break;
                }                
            }
            return winMoeny;
        }
        /// <summary>
        /// Sums the codes in the chosen window and keeps the last digit, e.g. 5 + 8 + 9 = 22 gives
        /// 2. A token "2" then pays p_stWinPrize, and the break stops a duplicated token from
        /// paying twice.
        /// </summary>
        private double CheckByHeZhiWeiShu(int p_iCheckNum, string p_stMyCodes, string p_stPrizeCodes, string p_stWinPrize, string[] p_stPrizeLevel, int p_iSelectCodeNum, eCheckType p_eCheckType)
        {
            double winMoeny = 0;
            p_stMyCodes = p_stMyCodes.Trim();
            string[] myBetCodeByAnd = p_stMyCodes.Split(spCharAnd);
            p_stPrizeCodes = p_stPrizeCodes.Trim();
            string[] prizeCode = p_stPrizeCodes.Split(' ');

            // The window is half-open: selcectEnd is one past the last summed index.
            int hezhiNum = 0; int selcectStart = 0; int selcectEnd = 0;

            switch (p_eCheckType)
            {
                case eCheckType.FrontDirectSelect:
                    selcectStart = 0;
                    selcectEnd = 3;
                    break;
                case eCheckType.MiddleDirectSelect:
                    selcectStart = 1;
                    selcectEnd = 4;
                    break;
                case eCheckType.BackDirectSelect:
                    selcectStart = 2;
                    selcectEnd = 5;
                    break;
            }

            for (int i = selcectStart; i < selcectEnd; i++)
            {
                hezhiNum += Convert.ToInt32(prizeCode[i]);
            }

            hezhiNum = hezhiNum % 10;

            for (int j = 0; j < myBetCodeByAnd.Length; j++)
            {
                if (myBetCodeByAnd[j] == hezhiNum.ToString())
                {
                    winMoeny += Convert.ToDouble(p_stWinPrize);
                    break;
                }
            }
            return winMoeny;
        }
        /// <summary>
        /// Expands the bet into every unordered unit of p_iSelectCodeNum codes, each unit
        /// space-joined and the units joined by "|". CheckType4_CaiBuChu then checks which units
        /// avoid the draw.
        /// </summary>
        private double CheckByCaiBuChu(int p_iCheckNum, string p_stMyCodes, string p_stPrizeCodes, string p_stWinPrize, string[] p_stPrizeLevel, int p_iSelectCodeNum, eCheckType p_eCheckType)
        {
            double winMoeny = 0;
            // 因為新添加的猜不出的列表確認選號方式與舊的不通，所以要先轉成新格式
            List<string> winCodeList = OneBetToSomeBetK3CaiBuChu(p_stMyCodes, p_iSelectCodeNum);

            string betCode = "";

            for (int i = 0; i < winCodeList.Count; i++)
            {
                betCode += winCodeList[i];
                if (i < winCodeList.Count - 1)
                {
                    betCode += "|";
                }
            }
            winMoeny = CheckType4_CaiBuChu(p_iCheckNum, betCode, p_stPrizeCodes, p_stWinPrize, p_stPrizeLevel, p_eCheckType);
            return winMoeny;
        }
        /// <summary>
        /// Flattens the first bet segment into single codes and defers to CheckType4_KuaDu, which
        /// pays a level chosen by the span.
        /// </summary>
        private double CheckByKuaDuMultiLevelPrice(int p_iCheckNum, string p_stMyCodes, string p_stPrizeCodes, string p_stWinPrize, string[] p_stPrizeLevel, int p_iSelectCodeNum, eCheckType p_eCheckType)
        {
            double winMoeny = 0;
            List<string> winCodeList = OneBetToSomeBet(p_stMyCodes, p_iSelectCodeNum);

            string betCode = "";

            for (int i = 0; i < winCodeList.Count; i++)
            {
                betCode += winCodeList[i];
                if (i < winCodeList.Count - 1)
                {
                    betCode += "|";
                }
            }
            winMoeny = CheckType4_KuaDu(p_iCheckNum, betCode, p_stPrizeCodes, p_stWinPrize, p_stPrizeLevel, p_eCheckType);
            return winMoeny;
        }
        /// <summary>
        /// Same flattening, but CheckType0_KuaDu pays level 0 for any matching span.
        /// </summary>
        private double CheckByKuaDu(int p_iCheckNum, string p_stMyCodes, string p_stPrizeCodes, string p_stWinPrize, string[] p_stPrizeLevel, int p_iSelectCodeNum, eCheckType p_eCheckType)
        {
            double winMoeny = 0;
            List<string> winCodeList = OneBetToSomeBet(p_stMyCodes, p_iSelectCodeNum);

            string betCode = "";

            for (int i = 0; i < winCodeList.Count; i++)
            {
                betCode += winCodeList[i];
                if (i < winCodeList.Count - 1)
                {
                    betCode += "|";
                }
            }
            winMoeny = CheckType0_KuaDu(p_iCheckNum, betCode, p_stPrizeCodes, p_stWinPrize, p_stPrizeLevel, p_eCheckType);
            return winMoeny;
        }
        /// <summary>
        /// Passes the raw bet, whose segments are per-position choice lists, straight to
        /// CheckType0_MaTuzHe.
        /// </summary>
        private double CheckByMaTuzHe(int p_iCheckNum, string p_stMyCodes, string p_stPrizeCodes, string p_stWinPrize, string[] p_stPrizeLevel, int p_iSelectCodeNum, eCheckType p_eCheckType)
        {
            double winMoeny = 0;
            winMoeny = CheckType0_MaTuzHe(p_iCheckNum, p_stMyCodes, p_stPrizeCodes, p_stWinPrize, p_stPrizeLevel, p_eCheckType);
            return winMoeny;
        }

        /// <summary>
        /// Turns a bet of per-position choice lists into one unit per ordered combination via
        /// OneBetToSomeBet and joins the units with "|". CheckType2_FrontTree then matches each
        /// unit against the first p_iCheckNum draw codes under p_eCheckType.
        /// </summary>
        private double CheckByMethodType(int p_iCheckNum, string p_stMyCodes, string p_stPrizeCodes, string p_stWinPrize, string[] p_stPrizeLevel, int p_iSelectCodeNum, eCheckType p_eCheckType)
        {
            double winMoeny = 0;
            List<string> winCodeList = OneBetToSomeBet(p_stMyCodes, p_iSelectCodeNum);
            string betCode = "";
            for (int i = 0; i < winCodeList.Count; i++)
            {
                betCode += winCodeList[i];
                if (i < winCodeList.Count - 1)
                {
                    betCode += "|";
                }
            }
            winMoeny = CheckType2_FrontTree(p_iCheckNum, betCode, p_stPrizeCodes, p_stWinPrize, p_stPrizeLevel, p_eCheckType);
            return winMoeny;
        }

        /// <summary>
        /// Builds every unordered combination of p_iSelectCodeNum bet codes, keeping input order
        /// inside each. For each code it adds the code alone and appends it to every earlier
        /// partial list still shorter than the target, then keeps only full-length lists. For codes
        /// 1, 2, 3 and target 2 that gives [1], [2], [1,2], [3], [1,3], [2,3], and finally "1 2",
        /// "1 3" and "2 3". Repeated input codes give repeated units, and a target above the code
        /// count gives an empty list.
        /// </summary>
        public List<string> OneBetToSomeBetK3CaiBuChu(string p_stMyCodes, int p_iSelectCodeNum)
        {
            string[] myCodeSeleted = p_stMyCodes.Split(spCharAnd);
            int selectCount = p_iSelectCodeNum;
            // 如果用多層for，會得出重複下注組合，所以考慮重複可能性並刪除
            List<string[]> allWinList = new List<string[]>();  //對應新的唯一贏法

            foreach (var codeItem in myCodeSeleted)
            {
                // The snapshot is taken before the current code is added, so a code is never
                // combined with itself.
                List<string[]> addList = allWinList.Where(p => p.Length < selectCount).ToList();
                string[] myBet = new string[] { codeItem };

                allWinList.Add(myBet);

                // 次數<猜不出數量，則跟前面已有的結果連接
                foreach (string[] addListItem in addList)
                {
                    // 連接後再轉回唯一陣列
                    allWinList.Add((addListItem.Concat(myBet)).ToArray<string>());
                }
            }

            // The list also holds shorter partial combinations, so only lists of exactly the
            // target length are kept.
            List<string[]> eliminateResult = allWinList.Where(p => p.Length == selectCount).ToList();

            List<string> stringResult = new List<string>();

            // Each unit is joined with spaces, the form that CheckType4_CaiBuChu and the other
            // dice checkers split again.
            for (int i = 0; i < eliminateResult.Count; i++)
            {
                string arrayToPK10 = "";
                for (int j = 0; j < eliminateResult[i].Length; j++)
                {
                    arrayToPK10 += eliminateResult[i][j].ToString();
                    if (j < eliminateResult[i].Length - 1)
                        arrayToPK10 += " ";
                }
                stringResult.Add(arrayToPK10);
            }
            

            return stringResult;
        }

        /// <summary>
        /// Takes the first p_iSelectCodeNum segments of the bet, each the choice list for one
        /// position, and returns their Cartesian product with positions joined by "&amp;". The bet
        /// must have at least that many segments, or the indexing throws.
        /// </summary>
        public List<string> OneBetToSomeBet(string p_stMyCodes, int p_iSelectCodeNum)
        {
            string[] myBetSlice = p_stMyCodes.Split(spCharOri);
            List<string[]> myCodeSelectedList = new List<string[]>();

            for (int i = 0; i < p_iSelectCodeNum; i++)
            {
                myBetSlice[i] = myBetSlice[i].Trim();
                myCodeSelectedList.Add(myBetSlice[i].Split(spCharAnd));
            }

            List<string[]> myCodeConvertList = new List<string[]>();
            // runs is the product of the list lengths, i.e. the number of units. A list is never
            // empty, because Split always returns at least one element.
            int runs = 1;

            foreach (string[] myBet in myCodeSelectedList)
            {
                myCodeConvertList.Add(myBet);
                runs *= myBet.Length;
            }

            List<string> returnStringBet = new List<string>();

            for (int i = 0; i < runs; i++)
            {
                string addStringItem = "";
                for (int j = 0; j < p_iSelectCodeNum; j++)
                {
                    // Mixed-radix counter with the first position varying slowest. The index for
                    // position j is i × (product of lengths 0..j) / runs, modulo its own length.
                    // For lengths 2 and 3, runs is 6: position 0 gives 0,0,0,1,1,1 and position 1
                    // gives 0,1,2,0,1,2, so the units are A0B0, A0B1, A0B2, A1B0, A1B1, A1B2.
                    int indexConvert = (i * GetConvertIndex(myCodeConvertList, j) / runs) % myCodeConvertList[j].Length;
                    addStringItem += myCodeConvertList[j][indexConvert];

                    if (j < p_iSelectCodeNum - 1)
                    {
                        addStringItem += "&";
                    }
                }
                returnStringBet.Add(addStringItem);
            }
            return returnStringBet;
        }

        /// <summary>
        /// Product of the lengths of lists 0 through p_iIndex inclusive; for p_iIndex 0 it is the
        /// first list's length alone.
        /// </summary>
        private int GetConvertIndex(List<string[]> p_nLnAstList, int p_iIndex)
        {
            int result = 1;
            for (int i = 0; i < p_nLnAstList.Count; i++)
            {
                if (i <= p_iIndex)
                {
                    result = result * p_nLnAstList[i].Length;
                }
                else
                {
                    break;
                }
            }
            return result;
        }
        #endregion
        #region CheckType4

        /// <summary>
        /// Reduces the three dice to their distinct values in first-seen order and requires exactly
        /// two, meaning one pair plus one other value: "2 5 2" becomes "25". The single form pays
        /// once if a unit equals that string exactly, so order matters. The complex form counts
        /// units found inside it and needs two. The dare form counts at most one hit from the fixed
        /// group plus every pool hit, and also needs two.
        /// </summary>
        private double CheckType4_ErBuTong(int p_iCheckNum, string p_stMyCodes, string p_stPrizeCodes, string p_stWinPrize, string[] p_stPrizeLevel, eCheckType p_eCheckType)
        {
            if (p_iCheckNum <= 0) return 0;
            double winPrize = 0;
            //多選或膽拖要撈list
            int selectedBallCount = 0;
            p_stPrizeCodes = p_stPrizeCodes.Trim();
            string[] prizeCode = p_stPrizeCodes.Split(' ');

            string prizeCodeStr = string.Join("", prizeCode.Distinct());

            // 長度只會為2
            if (prizeCodeStr.Length != 2) return 0;

            string[] myBetCode = new string[0];

            switch (p_eCheckType)
            {
                case eCheckType.SingleSelection:
                    myBetCode = p_stMyCodes.Split(spCharOri);
                    for (int i = 0; i < myBetCode.Length; i++)
                    {
                        if (myBetCode[i] == prizeCodeStr)
                        {
                            winPrize += Convert.ToDouble(p_stWinPrize);
                            break;
                        }
                    }
                    break;
                case eCheckType.ComplexSelection:
                    myBetCode = p_stMyCodes.Split(spCharOri);
                    foreach (string myBetCodeItem in myBetCode)
                    {
                        // 有符合就加1球
                        if (prizeCodeStr.IndexOf(myBetCodeItem) >= 0)
                        {
                            selectedBallCount++;
                        }
                    }
                    // 兩球都被選到才有高獎
                    winPrize = (selectedBallCount == 2) ? Convert.ToDouble(p_stWinPrize) : 0;
                    break;
                case eCheckType.DareSelection:
                    selectedBallCount = 0;
                    myBetCode = p_stMyCodes.Split(spCharOri);
                    string[] myBetCode_ar1 = myBetCode[0].Split(spCharAnd);
                    string[] myBetCode_ar2 = myBetCode[1].Split(spCharAnd);
                    for (int i = 0; i < myBetCode_ar1.Length; i++)
                    {
                        if (prizeCodeStr.IndexOf(myBetCode_ar1[i]) >= 0)
                        {
                            selectedBallCount++;
                            break;
                        }
                    }
                    for (int i = 0; i < myBetCode_ar2.Length; i++)
                    {
                        if (prizeCodeStr.IndexOf(myBetCode_ar2[i]) >= 0)
                        {
                            selectedBallCount++;
                        }
                    }
                    // 兩球都被選到才有高獎
                    winPrize = (selectedBallCount == 2) ? Convert.ToDouble(p_stWinPrize) : 0;
                    break;
            }

            return winPrize;
        }

        private double CheckType4_ErTong(int p_iCheckNum, string p_stMyCodes, string p_stPrizeCodes, string p_stWinPrize, string[] p_stPrizeLevel, eCheckType p_eCheckType)
        {
            if (p_iCheckNum <= 0) return 0;
            double winPrize = 0;
            // 多選或膽拖要撈list
            int selectedBallCount = 0;
            p_stPrizeCodes = p_stPrizeCodes.Trim();
            string prizeCodeStr = p_stPrizeCodes.Replace(" ", "");
            // Three equal dice, or three different ones, leave no single pair and end the check
            // with 0.
            if (prizeCodeStr[0] == prizeCodeStr[1] && prizeCodeStr[1] == prizeCodeStr[2] && prizeCodeStr[0] == prizeCodeStr[2])
                return 0;
            if (prizeCodeStr[0] != prizeCodeStr[1] && prizeCodeStr[1] != prizeCodeStr[2] && prizeCodeStr[0] != prizeCodeStr[2])
                return 0;

            string num2double = "";
            string numSingle = "";
            // Finds the pair and the odd value, e.g. "3 5 3" gives "33" and "5". The three
            // branches cover the pair at positions 0–1, 1–2 and, by elimination, 0–2.
            if (prizeCodeStr[0] == prizeCodeStr[1])
            {
                num2double = prizeCodeStr[0].ToString() + prizeCodeStr[0].ToString();
                numSingle = prizeCodeStr[2].ToString();
            }
            else if (prizeCodeStr[1] == prizeCodeStr[2])
            {
                num2double = prizeCodeStr[1].ToString() + prizeCodeStr[1].ToString();
                numSingle = prizeCodeStr[0].ToString();
            }
            else
            {
                num2double = prizeCodeStr[0].ToString() + prizeCodeStr[0].ToString();
                numSingle = prizeCodeStr[1].ToString();
            }

            string[] myBetCode = new string[0];

            switch (p_eCheckType)
            {
                // Single units must contain both the pair string and the single value. Complex
                // units must equal the pair string. The duplex form needs the pair in its first
                // group and the single value in its second.
                case eCheckType.SingleSelection:
                    myBetCode = p_stMyCodes.Split(spCharOri);
                    for (int i = 0; i < myBetCode.Length; i++)
                    {
                        if (myBetCode[i].IndexOf(num2double) >= 0 && myBetCode[i].IndexOf(numSingle) >= 0)
                        {
                            winPrize += Convert.ToDouble(p_stWinPrize);
                            break;
                        }
                    }
                    break;
                case eCheckType.ComplexSelection:
                    myBetCode = p_stMyCodes.Split(spCharOri);
                    for (int i = 0; i < myBetCode.Length; i++)
                    {
                        if (myBetCode[i] == num2double)
                        {
                            winPrize += Convert.ToDouble(p_stWinPrize);
                            break;
                        }
                    }
                    break;
                case eCheckType.DuplexSelection:
                    selectedBallCount = 0;
                    myBetCode = p_stMyCodes.Split(spCharOri);
                    string[] myBetCode_ar1 = myBetCode[0].Split(spCharAnd);
                    string[] myBetCode_ar2 = myBetCode[1].Split(spCharAnd);
                    for (int i = 0; i < myBetCode_ar1.Length; i++)
                    {
                        if (myBetCode_ar1[i] == num2double)
                        {
                            selectedBallCount++;
                            break;
                        }
                    }
                    for (int i = 0; i < myBetCode_ar2.Length; i++)
                    {
                        if (myBetCode_ar2[i] == numSingle)
                        {
                            selectedBallCount++;
                            break;
                        }
                    }
                    // 兩球都被選到才有高獎
                    winPrize = (selectedBallCount == 2) ? Convert.ToDouble(p_stWinPrize) : 0;
                    break;
            }

            return winPrize;
        }

        /// <summary>
        /// Copies the draw into p_iCheckNum slots: the four-position form skips draw index 0, the
        /// others start at index 0. Starting from the last position and moving left, each position
        /// whose choice list contains the drawn code adds its level times the product of the choice
        /// counts of the positions to its left. The test is a substring search, so "1" is found in
        /// a list containing "10". The first miss ends the walk.
        /// </summary>
        private double CheckType0_MaTuzHe(int p_iCheckNum, string p_stMyCodes, string p_stPrizeCodes, string p_stWinPrize, string[] p_stPrizeLevel, eCheckType p_eCheckType)
        {
            if (p_iCheckNum <= 0) return 0;
            // 開獎落球
            p_stPrizeCodes = p_stPrizeCodes.Trim();
            string[] prizeCode = p_stPrizeCodes.Split(' ');

            // 不同模式對應到開獎號碼欄位以及貫通玩法一到三星後再五、四星的判斷
            string[] prizeCodes = new string[p_iCheckNum];
            switch (p_eCheckType)
            {
                case eCheckType.DirectSelectFourMaTuzHe:
                    // The four-position form needs exactly five draw codes; more would write past
                    // prizeCodes. The three- and five-position forms accept at most p_iCheckNum
                    // codes, which Exec ensures for ZH3.
                    for (int i = 1; i < prizeCode.Length; i++)
                    {
                        prizeCodes[i - 1] = prizeCode[i];
                    }
                    break;

                case eCheckType.DirectSelectThreeMaTuzHe:
                case eCheckType.DirectSelectFiveMaTuzHe:
                    for (int i = 0; i < prizeCode.Length; i++)
                    {
                        prizeCodes[i] = prizeCode[i];
                    }
                    break;



            }
            // 玩家下注號碼
            string[] bitNumber = p_stMyCodes.Split(spCharOri);

            double winPrize = 0;

            // 前置作業：先去掉頭尾空格
            for (int i = 0; i < bitNumber.Length; i++)
            {
                bitNumber[i] = bitNumber[i].Trim();
            }

            switch (p_eCheckType)
            {
                case eCheckType.DirectSelectThreeMaTuzHe:
                    // 從後往前判斷，前面的贏才有後面的獎金，右->左
                    for (int i = 2; i >= 0; --i)
                    {
                        // 有贏通過，沒贏代表不可能再有贏，跳出
                        if (bitNumber[i].IndexOf(prizeCodes[i]) != -1)
                        {
                            // For choice lists {1,2}, {3} and {4,5,6} with draw 2 3 5: position 2
                            // hits and adds level[2] × 2 × 1, position 1 adds level[1] × 2, and
                            // position 0 adds level[0] × 1.
                            winPrize += (Convert.ToDouble(p_stPrizeLevel[i]) * Count_MaTuzHe(i, bitNumber));
                        }
                        else
                        {
                            break;
                        }
                    }
                    break;
                case eCheckType.DirectSelectFourMaTuzHe:
                    // 從後往前判斷，前面的贏才有後面的獎金，右->左
                    for (int i = 3; i >= 0; --i)
                    {
                        // 有贏通過，沒贏代表不可能再有贏，跳出
                        if (bitNumber[i].IndexOf(prizeCodes[i]) != -1)
                        {
                            winPrize += (Convert.ToDouble(p_stPrizeLevel[i]) * Count_MaTuzHe(i, bitNumber));
                        }
                        else
                        {
                            break;
                        }
                    }
                    break;
                case eCheckType.DirectSelectFiveMaTuzHe:
                    // 從後往前判斷，前面的贏才有後面的獎金，右->左
                    for (int i = 4; i >= 0; --i)
                    {
                        // 有贏通過，沒贏代表不可能再有贏，跳出
                        if (bitNumber[i].IndexOf(prizeCodes[i]) != -1)
                        {
                            winPrize += (Convert.ToDouble(p_stPrizeLevel[i]) * Count_MaTuzHe(i, bitNumber));
                        }
                        else
                        {
                            break;
                        }
                    }

                    break;
            }
            
            return winPrize;
        }

        /// <summary>
        /// Multiplies the choice counts of positions p_iCheckNum − 1 down to 0. For position 0 the
        /// loop never runs and the result is 1.
        /// </summary>
        private int Count_MaTuzHe(int p_iCheckNum, string[] nAstMyBetCount)
        {
            int result = 1;

            for (int i = p_iCheckNum - 1; i >= 0; --i)
            {
                string[] aryBetNum = nAstMyBetCount[i].Split(spCharAnd);
                result *= aryBetNum.Length;
            }

            return result;
        }

        /// <summary>
        /// Sums every die: above 10 is "大", otherwise "小", and odd is "单". A token naming the size
        /// or parity adds level 1; a token equal to the numeric sum adds level 0. Dice 3 4 6 sum to
        /// 13, so tokens "大", "单" and "13" each pay.
        /// </summary>
        private double CheckType4_HeZhi(int p_iCheckNum, string p_stMyCodes, string p_stPrizeCodes, string p_stWinPrize, string[] p_stPrizeLevel, eCheckType p_eCheckType)
        {
            if (p_iCheckNum <= 0) return 0;
            // 開獎落球
            p_stPrizeCodes = p_stPrizeCodes.Trim();
            string[] prizeCode = p_stPrizeCodes.Split(' ');

            // 大小單雙
            string[] prAns = new string[2] { "0", "0" };

            int treeSum = 0;

            // 獎號加總
            for (int i = 0; i < prizeCode.Length; i++)
            {
                treeSum += Convert.ToInt32(prizeCode[i]);
            }

            // 計算大小單雙數量
            if (treeSum > 10)
                prAns[0] = "大";
            else
                prAns[0] = "小";

            if (treeSum % 2 == 1)
                prAns[1] = "单";
            else
                prAns[1] = "双";

            // 讀取玩家下注獎號
            string[] myBetCode = p_stMyCodes.Split(spCharOri);

            double winPrize = 0;

            for (int i = 0; i < myBetCode.Length; i++)
            {
                myBetCode[i] = myBetCode[i].Trim();
                // The else-if means a token that names a size or parity is never also tested as a
                // sum.
                if (myBetCode[i] == prAns[0] || myBetCode[i] == prAns[1])
                {
                    winPrize += Convert.ToDouble(p_stPrizeLevel[1]);
                }
                else if (myBetCode[i] == Convert.ToString(treeSum))
                {
                    winPrize += Convert.ToDouble(p_stPrizeLevel[0]);
                }
            }


            return winPrize;
        }

        /// <summary>
        /// Single and complex units are compared with the draw after spaces are removed, so "1 2 3"
        /// matches only a unit written in the same order. The dare form first rejects any draw with
        /// a repeated die, then counts at most one hit from the fixed group plus every pool hit,
        /// and pays when the count reaches three.
        /// </summary>
        private double CheckType4_SanBuTong(int p_iCheckNum, string p_stMyCodes, string p_stPrizeCodes, string p_stWinPrize, string[] p_stPrizeLevel, eCheckType p_eCheckType)
        {
            if (p_iCheckNum <= 0) return 0;
            // 多選或膽拖要撈list
            int selectedBallCount = 0;
            double winPrize = 0;
            p_stPrizeCodes = p_stPrizeCodes.Trim();
            string[] prizeCode = p_stPrizeCodes.Split(' ');

            string prizeCodeStr = p_stPrizeCodes.Replace(" ", "");

            string[] myBetCode = new string[0];

            switch (p_eCheckType)
            {
                case eCheckType.SingleSelection:
                case eCheckType.ComplexSelection:
                    myBetCode = p_stMyCodes.Split(spCharOri);
                    for (int i = 0; i < myBetCode.Length; i++)
                    {
                        myBetCode[i] = myBetCode[i].Replace(" ", "");
                        if (myBetCode[i] == prizeCodeStr)
                        {
                            winPrize += Convert.ToDouble(p_stWinPrize);
                            break;
                        }
                    }
                    break;
                case eCheckType.DareSelection:
                    if (prizeCode[0] == prizeCode[1] || prizeCode[1] == prizeCode[2] || prizeCode[0] == prizeCode[2])
                    {
                        return 0;
                    }
                    selectedBallCount = 0;
                    myBetCode = p_stMyCodes.Split(spCharOri);
                    string[] myBetCode_ar1 = myBetCode[0].Split(spCharAnd);
                    string[] myBetCode_ar2 = myBetCode[1].Split(spCharAnd);
                    for (int i = 0; i < myBetCode_ar1.Length; i++)
                    {
                        if (prizeCodeStr.IndexOf(myBetCode_ar1[i]) >= 0)
                        {
                            selectedBallCount++;
                            break;
                        }
                    }
                    for (int i = 0; i < myBetCode_ar2.Length; i++)
                    {
                        if (prizeCodeStr.IndexOf(myBetCode_ar2[i]) >= 0)
                        {
                            selectedBallCount++;
                        }
                    }
                    winPrize = (selectedBallCount == 3) ? Convert.ToDouble(p_stWinPrize) : 0;
                    break;
            }

            return winPrize;
        }

        /// <summary>
        /// The general form pays whenever all three dice are equal, whatever was bet. The single
        /// form pays once when a unit equals the three dice written together, such as "555".
        /// </summary>
        private double CheckType4_SanTong(int p_iCheckNum, string p_stMyCodes, string p_stPrizeCodes, string p_stWinPrize, string[] p_stPrizeLevel, eCheckType p_eCheckType)
        {
            if (p_iCheckNum <= 0) return 0;
            // 開獎落球
            double winPrize = 0;
            p_stPrizeCodes = p_stPrizeCodes.Trim();
            string[] prizeCode = p_stPrizeCodes.Split(' ');

            string prizeCodeStr = p_stPrizeCodes.Replace(" ", "");

            switch (p_eCheckType)
            {
                case eCheckType.GeneralSelection:
                    if (prizeCode[0] == prizeCode[1] && prizeCode[1] == prizeCode[2])
                        winPrize += Convert.ToDouble(p_stWinPrize);
                    break;
                case eCheckType.SingleSelection:
                    string[] myBetCode = p_stMyCodes.Split(spCharOri);
                    for (int i = 0; i < myBetCode.Length; i++)
                    {
                        if (myBetCode[i] == prizeCodeStr)
                        {
                            winPrize += Convert.ToDouble(p_stWinPrize);
                            break;
                        }
                    }
                    break;
            }

            return winPrize;
        }

        /// <summary>
        /// Finds the values 1–6 missing from the draw, then judges each space-separated unit. The
        /// one-code form pays for every missing code in the unit; the two-code form needs at least
        /// two missing codes, the three-code form at least three. Draw 1 2 2 leaves 3, 4, 5 and 6
        /// missing; of the two-code units "1 3", "1 4" and "3 4" from bet 1, 3, 4, only "3 4" pays.
        /// </summary>
        private double CheckType4_CaiBuChu(int p_iCheckNum, string p_stMyCodes, string p_stPrizeCodes, string p_stWinPrize, string[] p_stPrizeLevel, eCheckType p_eCheckType)
        {
            if (p_iCheckNum <= 0) return 0;
            // 開獎落球陣列
            p_stPrizeCodes = p_stPrizeCodes.Trim();
            string[] prizeCode = p_stPrizeCodes.Split(' ');

            // 可猜號碼
            string[] allCode = new string[6] { "1", "2", "3", "4", "5", "6" };

            //取得不開出的號碼
            IEnumerable<string> enu = allCode.Except(prizeCode);
            // Except yields distinct values, so a repeated die removes its value only once, and
            // codes outside 1–6 have no effect.
            List<string> nAstNotArray = enu.ToList<string>();

            // 玩家下注號碼
            string[] myBetCode = p_stMyCodes.Split(spCharOri);

            string[] l_iMyWin = new string[6];

            double winPrize = 0;

            for (int i = 0; i < myBetCode.Length; i++)
            {
                // 前置作業：先去掉頭尾空格
                myBetCode[i] = myBetCode[i].Trim();

                string[] bitNumber = myBetCode[i].Split(' ');

                // 玩家每組猜不出的下注數量
                switch (p_eCheckType)
                {
                    case eCheckType.CaiOneBuChu:
                        for (int j = 0; j < bitNumber.Length; j++)
                        {
                            if (nAstNotArray.Contains(bitNumber[j]))
                            {
                                winPrize += Convert.ToDouble(p_stWinPrize);
                            }
                        }

                        break;
                    case eCheckType.CaiTwoBuChu:
                        int tmpTwo = 0;

                        for (int j = 0; j < bitNumber.Length; j++)
                        {
                            if (nAstNotArray.Contains(bitNumber[j]))
                            {
                                tmpTwo++;
                            }
                        }

                        if (tmpTwo > 1)
                        {
                            winPrize += Convert.ToDouble(p_stWinPrize);
                        }

                        break;
                    case eCheckType.CaiThreeBuChu:
                        int tmpThree = 0;

                        for (int j = 0; j < bitNumber.Length; j++)
                        {
                            if (nAstNotArray.Contains(bitNumber[j]))
                            {
                                tmpThree++;
                            }
                        }

                        if (tmpThree > 2)
                        {
                            winPrize += Convert.ToDouble(p_stWinPrize);
                        }

                        break;
                }
            }

            return winPrize;
        }

        /// <summary>
        /// Takes the span of the three sorted dice and maps it to a level through changeMyWinPrize:
        /// spans 0–3 use levels 0–3, span 4 uses level 2 and span 5 uses level 1, so the level
        /// array needs four entries. Each unit pays that level when its code equals the span; the
        /// inner loop stops at the first non-matching code.
        /// </summary>
        private double CheckType4_KuaDu(int p_iCheckNum, string p_stMyCodes, string p_stPrizeCodes, string p_stWinPrize, string[] p_stPrizeLevel, eCheckType p_eCheckType)
        {
            if (p_iCheckNum <= 0) return 0;
            // 開獎落球
            p_stPrizeCodes = p_stPrizeCodes.Trim();
            string[] prizeCode = p_stPrizeCodes.Split(' ');
            string[] prizeCodes = new string[p_iCheckNum];

            switch (p_eCheckType)
            {
                case eCheckType.DirectSelectThreeKuaDu:
                    Array.Sort(prizeCode);
                    // 因為是由小到大的落號排序，所以大減小，大是陣列最後一個，小是陣列第一個
                    prizeCodes[0] = Math.Abs(Convert.ToInt32(prizeCode[0]) - Convert.ToInt32(prizeCode[2])).ToString();
                    break;
            }

            // 玩家下注號碼
            string[] myBetCodeByAnd = p_stMyCodes.Split(spCharOri);
            string[] changeMyWinPrize = new string[6];
            int j = 0;
            // j mirrors the indices above 3 back down: i = 4 gives 6 − 4 = 2, and i = 5 gives 1.
            for (int i = 0; i < 6; i++)
            {
                if (i > 3)
                {
                    j = 6 - i;
                }
                else
                {
                    j = i;
                }
                changeMyWinPrize[i] = p_stPrizeLevel[j];
            }
            double winPrize = 0;
            // 前置作業：先去掉頭尾空格
            for (int i = 0; i < myBetCodeByAnd.Length; i++)
            {
                myBetCodeByAnd[i] = myBetCodeByAnd[i].Trim();
                string[] myCodeByAnd = myBetCodeByAnd[i].Split(spCharAnd);
                switch (p_eCheckType)
                {
                    case eCheckType.DirectSelectThreeKuaDu:
                        // 是否符合返獎
                        for (int j1 = 0; j1 < myCodeByAnd.Length; j1++)
                        {
                            if (myCodeByAnd[j1] == prizeCodes[0])
                            {
                                // The span is at most 5 for dice and indexes changeMyWinPrize
                                // directly.
                                winPrize += Convert.ToDouble(changeMyWinPrize[Convert.ToInt32(prizeCodes[0])]);
                            }
                            else
                            {
                                break;
                            }
                        }
                        break;
                }
            }

            return winPrize;
        }

        /// <summary>
        /// The three-code span sorts the draw and uses its first and third codes. The two-code
        /// spans use indices 0 and 1 or 3 and 4 unsorted, through Math.Abs. Every unit whose first
        /// code equals the span adds level 0, so two identical units pay twice.
        /// </summary>
        private double CheckType0_KuaDu(int p_iCheckNum, string p_stMyCodes, string p_stPrizeCodes, string p_stWinPrize, string[] p_stPrizeLevel, eCheckType p_eCheckType)
        {
            if (p_iCheckNum <= 0) return 0;
            // 開獎落球
            p_stPrizeCodes = p_stPrizeCodes.Trim();
            string[] prizeCode = p_stPrizeCodes.Split(' ');
            string[] prizeCodes = new string[p_iCheckNum];

            switch (p_eCheckType)
            {
                case eCheckType.DirectSelectThreeKuaDu:
                    Array.Sort(prizeCode);
                    // 因為是由小到大的落號排序，所以大減小，大是陣列最後一個，小是陣列第一個
                    prizeCodes[0] = Math.Abs(Convert.ToInt32(prizeCode[0]) - Convert.ToInt32(prizeCode[2])).ToString();
                    break;
                case eCheckType.DirectSelectFrontTwoKuaDu:
                    prizeCodes[0] = Math.Abs(Convert.ToInt32(prizeCode[0]) - Convert.ToInt32(prizeCode[1])).ToString();
                    break;
                case eCheckType.DirectSelectLastTwoKuaDu:
                    prizeCodes[0] = Math.Abs(Convert.ToInt32(prizeCode[3]) - Convert.ToInt32(prizeCode[4])).ToString();
                    break;
            }

            // 玩家下注號碼
            string[] myBetCodeByAnd = p_stMyCodes.Split(spCharOri);

            double winPrize = 0;

            // 前置作業：先去掉頭尾空格
            for (int i = 0; i < myBetCodeByAnd.Length; i++)
            {
                myBetCodeByAnd[i] = myBetCodeByAnd[i].Trim();
                string[] myCodeByAnd = myBetCodeByAnd[i].Split(spCharAnd);
                switch (p_eCheckType)
                {
                    case eCheckType.DirectSelectThreeKuaDu:
                    case eCheckType.DirectSelectFrontTwoKuaDu:
                    case eCheckType.DirectSelectLastTwoKuaDu:
                        // 是否符合返獎
                        if (myCodeByAnd[0] == prizeCodes[0])
                        {
                            winPrize += Convert.ToDouble(p_stPrizeLevel[0]);
                        }
                        else
                        {
                            continue;
                        }
                        break;
                }
            }

            return winPrize;
        }
        #endregion

        #region CheckType2

        /// <summary>
        /// Keeps the first p_iCheckNum draw codes and judges every unit of the bet (segments split
        /// by spCharOri, each split by spCharAnd) under p_eCheckType, adding the price once per
        /// hit. Ordered modes compare sequences, FrontTeamSelect asks for inclusion, the
        /// CheckDouble modes count how often a code was drawn, FrontEachCheck treats segment i as
        /// the choices for position i, and MiddleCheck looks at the median of the sorted draw with
        /// its own prize levels.
        /// </summary>
        private double CheckType2_FrontTree(int p_iCheckNum, string p_stMyCodes, string p_stPrizeCodes, string p_stWinPrize, string[] p_stPrizeLevel, eCheckType p_eCheckType)
        {
            if (p_iCheckNum <= 0) return 0;
            // 開獎落球
            p_stPrizeCodes = p_stPrizeCodes.Trim();
            string[] prizeCode = p_stPrizeCodes.Split(' ');

            string[] prizeCodes = new string[p_iCheckNum];

            // The draw must hold at least p_iCheckNum codes.
            for (int i = 0; i < p_iCheckNum; i++)
            {
                prizeCodes[i] = prizeCode[i];
            }



            // 玩家下注號碼
            string[] myBetCodeByAnd = p_stMyCodes.Split(spCharOri);

            // Fixed per-hit price; only MiddleCheck replaces it.
            double winPrize = Convert.ToDouble(p_stWinPrize);

            // Counts codes drawn more than once: the first repeat stores 2 and each later one adds
            // 1, so the value is the total number of occurrences. "3 5 3 3 1" gives {"3": 3}, and
            // codes drawn once are absent.
            Dictionary<string, int> hashCode = new Dictionary<string, int>();
            int index = -1;
            for (int i = 0; i < prizeCodes.Length; i++)
            {
                index = Array.IndexOf(prizeCodes, prizeCodes[i]);
                if (index != i)
                {
                    if (hashCode.ContainsKey(prizeCodes[i]))
                    {
                        int repeatCount = hashCode[prizeCodes[i]];
                        repeatCount += 1;
                        hashCode[prizeCodes[i]] = repeatCount;
                    }
                    else
                    {
                        hashCode.Add(prizeCodes[i], 2);
                    }                   
                }
            }

            double winMoeny = 0;

            // 前置作業：先去掉頭尾空格
            for (int i = 0; i < myBetCodeByAnd.Length; i++)
            {
                myBetCodeByAnd[i] = myBetCodeByAnd[i].Trim();
                string[] myCodeByAnd = myBetCodeByAnd[i].Split(spCharAnd);
                switch (p_eCheckType)
                {
                    case eCheckType.FrontDirectSelect:
                        // Exact ordered match, length included.
                        if (myCodeByAnd.SequenceEqual(prizeCodes))
                        {
                            winMoeny += winPrize;
                        }
                        break;
                    case eCheckType.MiddleDirectSelect:
                        // Needs more than three kept codes and at least three codes in the unit.
                        // Only the unit's first three codes are compared, against draw positions
                        // 1–3.
                        if (prizeCodes.Length <= 3)
                        {
                            continue;
                        }
                        if (myCodeByAnd.Length < 3)
                        {
                            continue;
                        }
                        if (myCodeByAnd[0] == prizeCodes[1] && myCodeByAnd[1] == prizeCodes[2] && myCodeByAnd[2] == prizeCodes[3])
                        {
                            winMoeny += winPrize;
                        }
                        break;
                    case eCheckType.BackDirectSelect:
                        // A unit of length L is compared with the last L kept codes; a unit longer
                        // than the draw is skipped.
                        int k = prizeCodes.Length - myCodeByAnd.Length;
                        if (k < 0)
                        {
                            continue;
                        }
                        string[] prizeCodesCopy = new string[myCodeByAnd.Length];
                        for (int j = 0; j < prizeCodesCopy.Length; j++)
                        {
                            prizeCodesCopy[j] = prizeCodes[k + j];
                        }
                        if (myCodeByAnd.SequenceEqual(prizeCodesCopy))
                        {
                            winMoeny += winPrize;
                        }
                        break;
                    case eCheckType.FrontTeamSelect:
                        // Every code in the unit must be among the kept codes. Except works on
                        // distinct values, so repeating a code in the unit does not require it to
                        // be drawn twice.
                        if (myCodeByAnd.Except(prizeCodes).Count() == 0)
                        {
                            winMoeny += winPrize;
                        }
                        break;
                    case eCheckType.CheckDoubleOne:
                        // Each bet code present anywhere pays once, however often it was drawn.
                        for (int j = 0; j < myCodeByAnd.Length; j++)
                        {
                            if (prizeCodes.Contains(myCodeByAnd[j]))
                            {
                                winMoeny += winPrize;
                            }
                        }
                        break;
                    case eCheckType.CheckDoubleTwo:
                        // Only codes drawn at least twice qualify; the Three and Four cases repeat
                        // this with thresholds 3 and 4.
                        List<string> hashCodeKeyList = new List<string>();

                        foreach (KeyValuePair<string, int> item in hashCode)
                        {
                            if (item.Value >= 2)
                            {
                                hashCodeKeyList.Add(item.Key);
                            }
                        }

                        for (int j = 0; j < myCodeByAnd.Length; j++)
                        {
                            if (hashCodeKeyList.Contains(myCodeByAnd[j]))
                            {
                                winMoeny += winPrize;
                            }
                        }
                        break;
                    case eCheckType.CheckDoubleThree:
                        List<string> hashCodeKeyList2 = new List<string>();

                        foreach (KeyValuePair<string, int> item in hashCode)
                        {
                            if (item.Value >= 3)
                            {
                                hashCodeKeyList2.Add(item.Key);
                            }
                        }

                        for (int j = 0; j < myCodeByAnd.Length; j++)
                        {
                            if (hashCodeKeyList2.Contains(myCodeByAnd[j]))
                            {
                                winMoeny += winPrize;
                            }
                        }
                        break;
                    case eCheckType.CheckDoubleFour:
                        List<string> hashCodeKeyList3 = new List<string>();

                        foreach (KeyValuePair<string, int> item in hashCode)
                        {
                            if (item.Value >= 4)
                            {
                                hashCodeKeyList3.Add(item.Key);
                            }
                        }

                        for (int j = 0; j < myCodeByAnd.Length; j++)
                        {
                            if (hashCodeKeyList3.Contains(myCodeByAnd[j]))
                            {
                                winMoeny += winPrize;
                            }
                        }

                        break;
                    case eCheckType.FrontEachCheck:
                        // Segment i is the choice list for position i, so a bet with more segments
                        // than kept codes indexes past prizeCodes. Every choice equal to the code
                        // at that position pays.
                        for (int j = 0; j < myCodeByAnd.Length; j++)
                        {
                            if (myCodeByAnd[j] == prizeCodes[i])
                            {
                                winMoeny += winPrize;
                            }
                        }
                        break;
                    case eCheckType.MiddleCheck:
                        {
                            // Sorts the full draw, not the kept copy, and compares against index
                            // 2, the middle of a five-code draw. Bet numbers are formatted with
                            // "00", so draw codes must be two-digit strings; that same-width
                            // format is also what makes the string sort numeric.
                            Array.Sort(prizeCode);

                            // With more than three levels the price follows the bet number: 3 or 9
                            // take level 0, 4 or 8 level 1, 5 or 7 level 2, and 6 level 3.
                            // winPrize keeps its last value, so a number outside 3–9 pays whatever
                            // the previous token set, starting from p_stWinPrize.
                            if (p_stPrizeLevel.Length > 3)
                            {
                                for (int j = 0; j < myCodeByAnd.Length; ++j)
                                {
                                    int iBall = Convert.ToInt32(myCodeByAnd[j]);
                                    switch(iBall)
                                    {
                                        case 3:
                                        case 9:
                                            winPrize = Convert.ToDouble(p_stPrizeLevel[0]);
                                            break;
                                        case 4:
                                        case 8:
                                            winPrize = Convert.ToDouble(p_stPrizeLevel[1]);
                                            break;
                                        case 5:
                                        case 7:
                                            winPrize = Convert.ToDouble(p_stPrizeLevel[2]);
                                            break;
                                        case 6:
                                            winPrize = Convert.ToDouble(p_stPrizeLevel[3]);
                                            break;
                                    }

                                    if (iBall.ToString("00") == prizeCode[2])
                                    {                                        
                                        winMoeny += winPrize;
                                    }
                                }
                            }
                            else
                            {
                                for (int j = 0; j < myCodeByAnd.Length; ++j)
                                {
                                    if (Convert.ToInt32(myCodeByAnd[j]).ToString("00") == prizeCode[2])
                                    {                                        
                                        winMoeny += winPrize;
                                    }
                                }
                            }
                            break;
                        }
                }
            }

            return winMoeny;
        }

        /// <summary>
        /// Sums all codes, above 22 is "大" and odd is "单", and the two combine into an outcome such
        /// as "大单". Size or parity alone pays level 0; "大单" and "小双" pay level 2; "大双" and "小单" pay
        /// level 1. Draw 9 8 7 1 0 sums to 25, so "大", "单" and "大单" all pay. The level array needs
        /// three entries.
        /// </summary>
        private double CheckType_SumSizeType(string p_stMyCodes, string p_stPrizeCodes, string p_stWinPrize, string[] p_stPrizeLevel)
        {
            double winMoeny = 0;

            // 把球切出來
            p_stPrizeCodes = p_stPrizeCodes.Trim();
            string[] prizeCode = p_stPrizeCodes.Split(' ');

            // 獎金帶入
            double[] winPrize = new double[p_stPrizeLevel.Length];
            // Blank or null levels are logged and become 0, so one missing price does not stop the
            // others from being read.
            for (int i = 0; i < p_stPrizeLevel.Length; i++)
            {
                if (p_stPrizeLevel[i] != null && p_stPrizeLevel[i] != "")
                {
                    winPrize[i] = Convert.ToDouble(p_stPrizeLevel[i]);
                }
                else
                {
                    Debug.Log("錯誤!!!!SumSizeType獎金為空!!!!p_stPrizeCodes:" + p_stPrizeCodes);

                    winPrize[i] = 0.0;
                }
            }

            // 分類開獎號碼
            string[] prAns = new string[3];
            int treeSum = 0;
            int treeNum = 0;

            // 撈開獎號碼
            foreach (var codeItem in prizeCode)
            {
                // TryParse leaves 0 for a code that is not a number, so such a code adds nothing
                // to the sum.
                Int32.TryParse(codeItem, out treeNum);
                treeSum += treeNum;
            }

            // 計算大小數量
            if (treeSum > 22)
                prAns[0] = "大";
            else
                prAns[0] = "小";

            // 計算單雙數量
            if (treeSum % 2 == 1)
                prAns[1] = "单";
            else
                prAns[1] = "双";

            prAns[2] = prAns[0] + prAns[1];

            // 主玩法獎金對應
            int mainMethodLevel = 0;

            switch (prAns[2])
            {
                case "大单":
                    mainMethodLevel = 2;
                    break;
                case "大双":
                    mainMethodLevel = 1;
                    break;
                case "小单":
                    mainMethodLevel = 1;
                    break;
                case "小双":
                    mainMethodLevel = 2;
                    break;
            }

            //撈取玩家下注號碼
            string[] myBetCode = p_stMyCodes.Split(spCharAnd);

            // 開始撈對應情況要有的獎金
            foreach (var eachCode in myBetCode)
            {
                if (eachCode == prAns[0])
                    winMoeny += winPrize[0];
                if (eachCode == prAns[1])
                    winMoeny += winPrize[0];
                if (eachCode == prAns[2])
                    winMoeny += winPrize[mainMethodLevel];
            }

            return winMoeny;
        }

        /// <summary>
        /// Scores codes 0 and 1 against codes 3 and 4, each as their sum modulo 10; code 2 is not
        /// read. A higher first score is "庄", a lower one "闲", and equal scores are "和", paid at
        /// level 1 instead of level 0. Separately, equal codes 0 and 1 make "庄对" and equal codes 3
        /// and 4 make "闲对", each paying level 1. Draw 4 5 x 3 3 scores 9 against 6, so "庄" and "闲对"
        /// both pay.
        /// </summary>
        private double CheckType_BaccaratType(string p_stMyCodes, string p_stPrizeCodes, string p_stWinPrize, string[] p_stPrizeLevel)
        {
            double winMoeny = 0;

            // 把球切出來
            p_stPrizeCodes = p_stPrizeCodes.Trim();
            string[] prizeCode = p_stPrizeCodes.Split(' ');

            //每組的獎金阿
            double[] winPrize = new double[p_stPrizeLevel.Length];
            for (int i = 0; i < p_stPrizeLevel.Length; i++)
            {
                if (p_stPrizeLevel[i] != null && p_stPrizeLevel[i] != "")
                {
                    winPrize[i] = Convert.ToDouble(p_stPrizeLevel[i]);
                }
                else
                {
                    Debug.Log("錯誤!!!!BaccaratType獎金為空!!!!p_stPrizeCodes:" + p_stPrizeCodes);

                    winPrize[i] = 0.0;
                }
            }
            int a, b, c, d = 0;
            Int32.TryParse(prizeCode[0], out a);
            Int32.TryParse(prizeCode[1], out b);
            Int32.TryParse(prizeCode[3], out c);
            Int32.TryParse(prizeCode[4], out d);

            int mainMethodLevel = 0;
            int zcore1 = (a + b) % 10;
            int zcore2 = (c + d) % 10;
            string whoWins = "";
            string aPair = a == b ? "庄对" : "";
            string bPair = c == d ? "闲对" : "";

            if (zcore1 > zcore2)
                whoWins = "庄";
            else if (zcore1 < zcore2)
                whoWins = "闲";
            else
            {
                whoWins = "和"; mainMethodLevel = 1;
            }

            string[] myBetCode = p_stMyCodes.Split(spCharAnd);

            // 開始撈對應情況要有的獎金
            foreach (var eachCode in myBetCode)
            {
                if (eachCode == whoWins)
                    winMoeny += winPrize[mainMethodLevel];
                if (eachCode == aPair)
                    winMoeny += winPrize[1];
                if (eachCode == bPair)
                    winMoeny += winPrize[1];
            }

            return winMoeny;
        }

        /// <summary>
        /// The flag's two characters pick the compared positions in the order 万, 千, 百, 十, 个
        /// (indices 0–4), so "千十" compares index 1 with index 3. An unrecognised or empty flag
        /// leaves both indices at 0, which always gives "和". Dragon or tiger pays level 0 and a tie
        /// level 1, per matching token.
        /// </summary>
        private double CheckType_LongHuType(string p_stMyCodes, string p_stPrizeCodes, string p_stWinPrize, string[] p_stPrizeLevel, string p_stMethodFlag)
        {
            double winMoeny = 0;

            // 把球切出來
            p_stPrizeCodes = p_stPrizeCodes.Trim();
            string[] prizeCode = p_stPrizeCodes.Split(' ');

            //每組的獎金阿
            double[] winPrize = new double[p_stPrizeLevel.Length];
            for (int i = 0; i < p_stPrizeLevel.Length; i++)
            {
                if (p_stPrizeLevel[i] != null && p_stPrizeLevel[i] != "")
                {
                    winPrize[i] = Convert.ToDouble(p_stPrizeLevel[i]);
                }
                else
                {
                    Debug.Log("錯誤!!!!LongHuType獎金為空!!!!p_stPrizeCodes:" + p_stPrizeCodes);

                    winPrize[i] = 0.0;
                }
            }


            string whoWins = "";
            int mainMethodLevel = 0;
            int dragon = 0;
            int tiger = 0;

            int dragonIndex = 0;
            int tigerIndex = 0;
            switch(p_stMethodFlag)
            {
                case "万千":
                    dragonIndex = 0;
                    tigerIndex = 1;
                    break;
                case "万百":
                    dragonIndex = 0;
                    tigerIndex = 2;
                    break;
                case "万十":
                    dragonIndex = 0;
                    tigerIndex = 3;
                    break;
                case "万个":
                    dragonIndex = 0;
                    tigerIndex = 4;
                    break;
                case "千百":
                    dragonIndex = 1;
                    tigerIndex = 2;
                    break;
                case "千十":
                    dragonIndex = 1;
                    tigerIndex = 3;
                    break;
                case "千个":
                    dragonIndex = 1;
                    tigerIndex = 4;
                    break;
                case "百十":
                    dragonIndex = 2;
                    tigerIndex = 3;
                    break;
                case "百个":
                    dragonIndex = 2;
                    tigerIndex = 4;
                    break;
                case "十个":
                    dragonIndex = 3;
                    tigerIndex = 4;
                    break;
            }

            Int32.TryParse(prizeCode[dragonIndex], out dragon);
            Int32.TryParse(prizeCode[tigerIndex], out tiger);
            if (dragon > tiger)
            {
                whoWins = "龙";
                mainMethodLevel = 0;
            }
            else if (dragon < tiger)
            {
                whoWins = "虎";
                mainMethodLevel = 0;
            }
            else
            {
                whoWins = "和";
                mainMethodLevel = 1;
            }


            string[] myBetCode = p_stMyCodes.Split(spCharAnd);

            // 開始撈對應情況要有的獎金
            foreach (var eachCode in myBetCode)
            {
                if (eachCode == whoWins)
                    winMoeny += winPrize[mainMethodLevel];
            }

            return winMoeny;
        }

        /// <summary>
        /// Looks for the first three codes, in index order, whose sum ends in 0. Those three are
        /// zeroed, and the other two are summed with any code of 10 or more counting 0; the total
        /// is taken modulo 10, with 0 read as 10. No such triple gives 0. For 3 7 10 4 5, 3 + 7 +
        /// 10 = 20 qualifies and 4 + 5 = 9, so the result is "牛九".
        /// </summary>
        private double CheckType_NiuNiuType(string p_stMyCodes, string p_stPrizeCodes, string p_stWinPrize, string[] p_stPrizeLevel)
        {
            double winMoeny = 0;

            // 把球切出來
            p_stPrizeCodes = p_stPrizeCodes.Trim();
            string[] prizeCode = p_stPrizeCodes.Split(' ');

            //每組的獎金阿
            double[] winPrize = new double[p_stPrizeLevel.Length];
            for (int i = 0; i < p_stPrizeLevel.Length; i++)
            {
                if (p_stPrizeLevel[i] != null && p_stPrizeLevel[i] != "")
                {
                    winPrize[i] = Convert.ToDouble(p_stPrizeLevel[i]);
                }
                else
                {
                    Debug.Log("錯誤!!!!NiuNiuType獎金為空!!!!p_stPrizeCodes:" + p_stPrizeCodes);

                    winPrize[i] = 0.0;
                }
            }

            // 開始算牛牛的組合
            string whoNum = "";
            string whoBig = "";
            string whoOdd = "";

            int first = 0;
            int second = 0;
            int third = 0;
            int a = 0;
            int b = 0;
            int c = 0;
            bool isNN = false;
            int sum = 0;

            int[] aryPrize = new int[prizeCode.Length];
            int temp = 0;
            foreach (var codeItem in prizeCode)
            {
                Int32.TryParse(codeItem, out aryPrize[temp]);
                temp++;
            }

            // Once isNN is set the loops stop without advancing, so first, second and third still
            // index the qualifying triple afterwards.
            while (first <= 2 && !isNN)
            {
                second = first + 1;
                while (second <= 3 && !isNN)
                {
                    for (third = second + 1; third <= 4 && !isNN; third++)
                    {
                        Int32.TryParse(prizeCode[first], out a);
                        Int32.TryParse(prizeCode[second], out b);
                        Int32.TryParse(prizeCode[third], out c);

                        if ((a + b + c) % 10 == 0)
                        {
                            isNN = true;
                            break;
                        }
                    }
                    if (!isNN)
                    {
                        second++;
                    }
                }
                if (!isNN)
                {
                    first++;
                }
            }

            if (isNN)
            {
                aryPrize[first] = 0;
                aryPrize[second] = 0;
                aryPrize[third] = 0;

                foreach (var item in aryPrize)
                {
                    sum += item >= 10 ? 0 : item;
                }
                // A remainder of 0 after a qualifying triple is the top result, stored as 10 so it
                // stays apart from the 0 of no triple.
                sum = sum % 10 == 0 ? 10 : sum % 10;

            }
            else
            {
                sum = 0;
            }

            switch (sum)
            {
                case 0:
                    whoNum = "无牛";
                    break;
                case 1:
                    whoNum = "牛一";
                    break;
                case 2:
                    whoNum = "牛二";
                    break;
                case 3:
                    whoNum = "牛三";
                    break;
                case 4:
                    whoNum = "牛四";
                    break;
                case 5:
                    whoNum = "牛五";
                    break;
                case 6:
                    whoNum = "牛六";
                    break;
                case 7:
                    whoNum = "牛七";
                    break;
                case 8:
                    whoNum = "牛八";
                    break;
                case 9:
                    whoNum = "牛九";
                    break;
                case 10:
                    whoNum = "牛牛";
                    break;
            }

            // 1–5 fall in "牛小" and 6–10 in "牛大"; 0 has neither size nor parity, and 10 counts as
            // even.
            if (sum >= 1 && sum < 6)
                whoBig = "牛小";
            else if (sum >= 6 && sum < 11)
                whoBig = "牛大";
            else
                whoBig = "";

            if (sum == 0)
                whoOdd = "";
            else if (sum % 2 == 1)
                whoOdd = "牛单";
            else
                whoOdd = "牛双";


            // Level layout: 0 "牛大", 1 "牛小", 2 "牛单", 3 "牛双", 4 "无牛", 5 odd results, 6 even results,
            // 7 "牛牛". The array needs eight entries.
            int zeroWinMoneyIndex = 0;
            int oddWinMoneyIndex = 0;
            int numWinMoneyIndex = 0;

            switch (whoBig)
            {
                case "牛大":
                    zeroWinMoneyIndex = 0;
                    break;
                case "牛小":
                    zeroWinMoneyIndex = 1;
                    break;
            }

            switch (whoOdd)
            {
                case "牛单":
                    oddWinMoneyIndex = 2;
                    break;
                case "牛双":
                    oddWinMoneyIndex = 3;
                    break;
            }

            switch (whoNum)
            {
                case "无牛":
                    numWinMoneyIndex = 4;
                    break;
                case "牛一":
                case "牛三":
                case "牛五":
                case "牛七":
                case "牛九":
                    numWinMoneyIndex = 5;
                    break;
                case "牛二":
                case "牛四":
                case "牛六":
                case "牛八":
                    numWinMoneyIndex = 6;
                    break;
                case "牛牛":
                    numWinMoneyIndex = 7;
                    break;
            }


            // A bet may hold several tokens, and size, parity and result tokens each collect their
            // own prize.
            string[] myBetCode = p_stMyCodes.Split(spCharAnd);

            // 開始撈對應情況要有的獎金
            foreach (var eachCode in myBetCode)
            {
                if (eachCode == whoBig)
                    winMoeny += winPrize[zeroWinMoneyIndex];
                if (eachCode == whoOdd)
                    winMoeny += winPrize[oddWinMoneyIndex];
                if (eachCode == whoNum)
                    winMoeny += winPrize[numWinMoneyIndex];
            }

            return winMoeny;
        }

        /// <summary>
        /// Sorts the codes as strings and joins them, then checks ten digit runs with wrap-around,
        /// each sorted the same way: "90123" sorts to "01239", so 9 0 1 2 3 counts as "顺子".
        /// Otherwise it tallies digits 0–9 and names three of a kind, two pairs, one pair or five
        /// different codes. Shapes such as a full house or four of a kind get no name. Levels 0 to
        /// 4 follow that order.
        /// </summary>
        private double CheckType_StudType(string p_stMyCodes, string p_stPrizeCodes, string p_stWinPrize, string[] p_stPrizeLevel)
        {
            double winMoeny = 0;

            // 把球切出來
            p_stPrizeCodes = p_stPrizeCodes.Trim();
            string[] prizeCode = p_stPrizeCodes.Split(' ');

            Array.Sort(prizeCode);

            string prizeMix = string.Join("", prizeCode);

            //每組的獎金阿
            double[] winPrize = new double[p_stPrizeLevel.Length];
            for (int i = 0; i < p_stPrizeLevel.Length; i++)
            {
                if (p_stPrizeLevel[i] != null && p_stPrizeLevel[i] != "")
                {
                    winPrize[i] = Convert.ToDouble(p_stPrizeLevel[i]);
                }
                else
                {
                    Debug.Log("錯誤!!!!StudType獎金為空!!!!p_stPrizeCodes:" + p_stPrizeCodes);

                    winPrize[i] = 0.0;
                }
            }

            string whoWins = "";
            int mainMethodLevel = 0;

            //只用算出四種情況，一找到就跳，因為獎金排序依照牌型大小排序
            // 順子
            string[] streights = new string[10] { "01234", "12345", "23456", "34567", "45678", "56789", "67890", "78901", "89012", "90123" };

            for (int i = 0; i < streights.Length; i++)
            {
                if (string.Concat(streights[i].OrderBy(c => c)) == prizeMix)
                {
                    whoWins = "顺子";
                    break;
                }
            }


            if (whoWins != "顺子")
            {
                int[] numArray = new int[10];
                int tempint = 0;
                int A1 = 0;
                int pair = 0;
                int A3 = 0;
                for (int i = 0; i < prizeCode.Length; i++)
                {
                    Int32.TryParse(prizeCode[i], out tempint);
                    // numArray has ten slots, so every code must be a single digit 0–9.
                    numArray[tempint]++;
                }

                for (int i = 0; i < 10; i++)
                {
                    switch (numArray[i])
                    {
                        case 1:
                            A1++;
                            break;
                        case 2:
                            pair++;
                            break;
                        case 3:
                            A3++;
                            break;
                    }
                }

                if (A3 == 1 && A1 == 2)
                    whoWins = "三条";
                else if (pair == 2 && A1 == 1)
                    whoWins = "两对";
                else if (pair == 1 && A1 == 3)
                    whoWins = "一对";
                else if (A1 == 5)
                    whoWins = "单牌";
                else
                    whoWins = "";
            }

            switch (whoWins)
            {
                case "顺子":
                    mainMethodLevel = 0;
                    break;
                case "三条":
                    mainMethodLevel = 1;
                    break;
                case "两对":
                    mainMethodLevel = 2;
                    break;
                case "一对":
                    mainMethodLevel = 3;
                    break;
                case "单牌":
                    mainMethodLevel = 4;
                    break;
            }

            string[] myBetCode = p_stMyCodes.Split(spCharAnd);

            // 開始撈對應情況要有的獎金
            foreach (var eachCode in myBetCode)
            {
                if (eachCode == whoWins)
                    winMoeny += winPrize[mainMethodLevel];
            }

            return winMoeny;
        }

        /// <summary>
        /// SpecialCode looks only at index 6, with 24 as the last small value; None sums every
        /// code, with 175 as the last small value. A value of exactly 49 has neither size nor
        /// parity. Size pays level 0; parity pays level 1 for the special code and level 0 for the
        /// sum. Special code 30 is "大" and "双", paying levels 0 and 1.
        /// </summary>
        private double CheckType_LHCSizeType(string p_stMyCodes, string p_stPrizeCodes, string p_stWinPrize, string[] p_stPrizeLevel, eCheckType p_eCheckType)
        {
            double winMoeny = 0;

            // 把球切出來
            p_stPrizeCodes = p_stPrizeCodes.Trim();
            string[] prizeCode = p_stPrizeCodes.Split(' ');

            //每組的獎金阿
            double[] winPrize = new double[p_stPrizeLevel.Length];
            for (int i = 0; i < p_stPrizeLevel.Length; i++)
            {
                if (p_stPrizeLevel[i] != null && p_stPrizeLevel[i] != "")
                {
                    winPrize[i] = Convert.ToDouble(p_stPrizeLevel[i]);
                }
                else
                {
                    Debug.Log("錯誤!!!!CheckLHCSizeType獎金為空!!!!p_stPrizeCodes:" + p_stPrizeCodes);

                    winPrize[i] = 0.0;
                }
            }

            // 分類開獎號碼
            string[] prAns = new string[2];
            int sum = 0;
            int checkMax = 0;
            int mainMethodLevel = 0;
            switch (p_eCheckType)
            {
                case eCheckType.SpecialCode:
                    sum = Convert.ToInt32(prizeCode[6]);
                    checkMax = 24;
                    mainMethodLevel = 1;
                    break;
                case eCheckType.None:
                    foreach (var codeItem in prizeCode)
                        sum += Convert.ToInt32(codeItem);
                    checkMax = 175;
                    mainMethodLevel = 0;
                    break;
            }


            if (sum == 49)
                prAns[0] = "";
            else if (sum > checkMax)
                prAns[0] = "大";
            else
                prAns[0] = "小";

            if (sum == 49)
                prAns[1] = "";
            else if (sum % 2 == 1)
                prAns[1] = "单";
            else
                prAns[1] = "双";


            //撈取玩家下注號碼
            string[] myBetCode = p_stMyCodes.Split(spCharAnd);

            // 開始撈對應情況要有的獎金
            foreach (var eachCode in myBetCode)
            {
                if (eachCode == prAns[0])
                    winMoeny += winPrize[0];
                if (eachCode == prAns[1])
                    winMoeny += winPrize[mainMethodLevel];
            }
            return winMoeny;
        }

        /// <summary>
        /// Same as the sum branch of CheckType_LHCSizeType but without the 49 exception. Any other
        /// p_eCheckType leaves the sum at 0, which reads as "小" and "双".
        /// </summary>
        private double CheckType_LHCSumSizeType(string p_stMyCodes, string p_stPrizeCodes, string p_stWinPrize, string[] p_stPrizeLevel, eCheckType p_eCheckType)
        {
            double winMoeny = 0;

            // 把球切出來
            p_stPrizeCodes = p_stPrizeCodes.Trim();
            string[] prizeCode = p_stPrizeCodes.Split(' ');

            //每組的獎金阿
            double[] winPrize = new double[p_stPrizeLevel.Length];
            for (int i = 0; i < p_stPrizeLevel.Length; i++)
            {
                if (p_stPrizeLevel[i] != null && p_stPrizeLevel[i] != "")
                {
                    winPrize[i] = Convert.ToDouble(p_stPrizeLevel[i]);
                }
                else
                {
                    Debug.Log("錯誤!!!!CheckLHCSumSizeType獎金為空!!!!p_stPrizeCodes:" + p_stPrizeCodes);

                    winPrize[i] = 0.0;
                }
            }

            // 分類開獎號碼
            string[] prAns = new string[2];
            int sum = 0;
            int checkMax = 0;
            int mainMethodLevel = 0;
            switch (p_eCheckType)
            {
                case eCheckType.None:
                    foreach (var codeItem in prizeCode)
                        sum += Convert.ToInt32(codeItem);
                    checkMax = 175;
                    mainMethodLevel = 0;
                    break;
            }

            if (sum > checkMax)
                prAns[0] = "大";
            else
                prAns[0] = "小";

            if (sum % 2 == 1)
                prAns[1] = "单";
            else
                prAns[1] = "双";


            //撈取玩家下注號碼
            string[] myBetCode = p_stMyCodes.Split(spCharAnd);

            // 開始撈對應情況要有的獎金
            foreach (var eachCode in myBetCode)
            {
                if (eachCode == prAns[0])
                    winMoeny += winPrize[0];
                if (eachCode == prAns[1])
                    winMoeny += winPrize[mainMethodLevel];
            }
            return winMoeny;
        }

        /// <summary>
        /// Takes the last digit of code 6, so 37 gives "7", and strips "尾" from the bet tokens.
        /// When there are two levels and level 0 is larger, tail 0 takes level 0 and other tails
        /// level 1; in every other case tail 0 takes level 1 and the others level 0. With two
        /// levels, tail 0 therefore always gets the larger or equal price. One matching token pays
        /// once.
        /// </summary>
        private double CheckType_WeiShu(string p_stMyCodes, string p_stPrizeCodes, string p_stWinPrize, string[] p_stPrizeLevel)
        {
            double winMoeny = 0;

            // 把球切出來
            p_stPrizeCodes = p_stPrizeCodes.Trim();
            string[] prizeCode = p_stPrizeCodes.Split(' ');

            //每組的獎金阿
            double[] winPrize = new double[p_stPrizeLevel.Length];
            for (int i = 0; i < p_stPrizeLevel.Length; i++)
            {
                if (p_stPrizeLevel[i] != null && p_stPrizeLevel[i] != "")
                {
                    winPrize[i] = Convert.ToDouble(p_stPrizeLevel[i]);
                }
                else
                {
                    Debug.Log("錯誤!!!!CheckWeiShu獎金為空!!!!p_stPrizeCodes:" + p_stPrizeCodes);

                    winPrize[i] = 0.0;
                }
            }

            // 分類開獎號碼
            string whoWins = (Convert.ToInt32(prizeCode[6]) % 10).ToString();
            int mainMethodLevel = 0;
            if (winPrize.Length == 2 && winPrize[0] > winPrize[1])
            {
                mainMethodLevel = whoWins == "0" ? 0 : 1;
            }
            else
            {
                mainMethodLevel = whoWins == "0" ? 1 : 0;
            }

            //撈取玩家下注號碼
            string[] myBetCode = p_stMyCodes.Replace("尾", "").Split(spCharAnd);

            // 開始撈對應情況要有的獎金
            foreach (var eachCode in myBetCode)
            {
                if (eachCode == whoWins.ToString())
                {
                    winMoeny += winPrize[mainMethodLevel];
                    break;
                }
            }

            return winMoeny;
        }

        /// <summary>
        /// Places code 6 in one of three colour lists (17, 16 and 16 numbers covering 1–49) and in
        /// one of six colour-and-size lists, comparing through the "00" format, so the draw must
        /// use two-digit codes. The first colour pays level 0 and the other two level 1; the six
        /// sub-lists pay levels 2, 3, 5, 2, 5 and 2. A token is tested against the colour first and
        /// only then against the colour-and-size name. The array needs six levels.
        /// </summary>
        private double CheckType_Wave(string p_stMyCodes, string p_stPrizeCodes, string p_stWinPrize, string[] p_stPrizeLevel)
        {
            double winMoeny = 0;

            // 把球切出來
            p_stPrizeCodes = p_stPrizeCodes.Trim();
            string[] prizeCode = p_stPrizeCodes.Split(' ');

            //每組的獎金阿
            double[] winPrize = new double[p_stPrizeLevel.Length];
            for (int i = 0; i < p_stPrizeLevel.Length; i++)
            {                
                if (p_stPrizeLevel[i] != null && p_stPrizeLevel[i] != "")
                {
                    winPrize[i] = Convert.ToDouble(p_stPrizeLevel[i]);
                }
                else
                {
                    Debug.Log("錯誤!!!!CheckWave獎金為空!!!!p_stPrizeCodes:" + p_stPrizeCodes);

                    winPrize[i] = 0.0;
                }
            }

            //開獎號碼與特碼
            string number = prizeCode[6];

            // 分類開獎號碼
            string[] prAns = new string[2];
            int[] index = new int[2];
            //紅綠藍
            int[][] colorType = new int[3][]{ 
                new int[17]{ 1, 2, 7, 8, 12, 13, 18, 19, 23, 24, 29, 30, 34, 35, 40, 45, 46 },
                new int[16]{3, 4, 9, 10, 14, 15, 20, 25, 26, 31, 36, 37, 41, 42, 47, 48 },
                new int[16]{5, 6, 11, 16, 17, 21, 22, 27, 28, 32, 33, 38, 39, 43, 44, 49}
            };

            // 顏色大小數量出現的型態
            int[][] HGNType = new int[6][]{ 
                new int[7]{29, 30, 34, 35, 40, 45, 46 },
                new int[10]{1, 2, 7, 8, 12, 13, 18, 19, 23, 24 },
                new int[9]{25, 26, 31, 36, 37, 41, 42, 47, 48 },
                new int[7]{3, 4, 9, 10, 14, 15, 20 },
                new int[9]{27, 28, 32, 33, 38, 39, 43, 44, 49 },
                new int[7]{5, 6, 11, 16, 17, 21, 22 }
            };

            // 分類開獎號碼
            int colorIndex = 0;
            bool colorFind = false;

            // colorIndex stops at the list that holds the number. A number in no list runs it past
            // the last case, so no name is set and no token can match.
            foreach (int[] colorCodeItem in colorType)
            {
                foreach (int eachCodeItem in colorCodeItem)
                {
                    if (eachCodeItem.ToString("00") == number)
                    {
                        colorFind = true;
                        break;
                    }
                }

                if (colorFind)
                    break;

                ++colorIndex;
            }

            switch (colorIndex)
            {
                case 0://红波
                    prAns[0] = "红波";
                    index[0] = 0;
                    break;
                case 1://蓝波
                    prAns[0] = "蓝波";
                    index[0] = 1;
                    break;
                case 2://绿波
                    prAns[0] = "绿波";
                    index[0] = 1;
                    break;
            }

            colorIndex = 0;
            colorFind = false;

            foreach (int[] colorCodeItem in HGNType)
            {
                foreach (int eachCodeItem in colorCodeItem)
                {
                    if (eachCodeItem.ToString("00") == number)
                    {
                        colorFind = true;
                        break;
                    }
                }

                if (colorFind)
                    break;

                ++colorIndex;
            }

            switch (colorIndex)
            {
                case 0://红大
                    prAns[1] = "红大";
                    index[1] = 2;
                    break;
                case 1://红小
                    prAns[1] = "红小";
                    index[1] = 3;
                    break;
                case 2://蓝大
                    prAns[1] = "蓝大";
                    index[1] = 5;
                    break;
                case 3://蓝小
                    prAns[1] = "蓝小";
                    index[1] = 2;
                    break;
                case 4://绿大
                    prAns[1] = "绿大";
                    index[1] = 5;
                    break;
                case 5://绿小
                    prAns[1] = "绿小";
                    index[1] = 2;
                    break;

            }

            //撈取玩家下注號碼
            string[] myBetCode = p_stMyCodes.Split(spCharAnd);

            // 開始撈對應情況要有的獎金
            foreach (var eachCode in myBetCode)
            {
                if (eachCode == prAns[0])
                {
                    winMoeny += winPrize[index[0]];
                }
                else if (eachCode == prAns[1])
                {
                    winMoeny += winPrize[index[1]];
                }
            }

            return winMoeny;
        }

        /// <summary>
        /// Twelve lists covering 1–49, rotated by the current year minus the constant in the code:
        /// sheet i is ZodiacType[(i + offset) % 12]. The position of the list holding code 6 picks
        /// the animal name. The payout uses level 1 when that position equals the raw offset,
        /// otherwise level 0. The prize is assigned, not added, so a bet pays at most once.
        /// </summary>
        private double CheckType_Zodiac(string p_stMyCodes, string p_stPrizeCodes, string p_stWinPrize, string[] p_stPrizeLevel)
        {
            double winMoeny = 0;

            // 把球切出來
            p_stPrizeCodes = p_stPrizeCodes.Trim();
            string[] prizeCode = p_stPrizeCodes.Split(' ');

            //每組的獎金阿
            double[] winPrize = new double[p_stPrizeLevel.Length];
            for (int i = 0; i < p_stPrizeLevel.Length; i++)
            {
                if (p_stPrizeLevel[i] != null && p_stPrizeLevel[i] != "")
                {
                    winPrize[i] = Convert.ToDouble(p_stPrizeLevel[i]);
                }
                else
                {
                    Debug.Log("錯誤!!!!CheckZodiac獎金為空!!!!p_stPrizeCodes:" + p_stPrizeCodes);

                    winPrize[i] = 0.0;
                }
            }

            //開獎號碼與特碼
            string number = prizeCode[6];

            // 分類開獎號碼
            //鼠的特碼
            int[][] ZodiacType = new int[12][]
            {
                new int[5]{ 1, 13, 25, 37, 49 },
                new int[4]{12, 24, 36, 48},
                new int[4]{11, 23, 35, 47},
                new int[4]{10, 22, 34, 46},
                new int[4]{9,  21, 33, 45},
                new int[4]{8,  20, 32, 44},
                new int[4]{7,  19, 31, 43},
                new int[4]{6,  18, 30, 42},
                new int[4]{5,  17, 29, 41},
                new int[4]{4,  16, 28, 40},
                new int[4]{3,  15, 27, 39},
                new int[4]{2,  14, 26, 38}
            };

            List<int[]> numSheet = new List<int[]>();
            DateTime chineseDate = System.DateTime.Today;
            // The offset comes from the local clock, so the same draw can map to a different
            // animal once the year changes.
            int chineseId = chineseDate.Year - 2020;
            int getNum = 0;
            for (int i = 0; i < 12;)
            {
                getNum = (i + chineseId) % 12;
                numSheet.Add(ZodiacType[getNum]);
                i++;
            }

            // 分類開獎號碼
            int colorIndex = 0;
            bool colorFind = false;

            foreach (int[] item in numSheet)
            {
                foreach (int eachCodeItem in item)
                {
                    if (eachCodeItem.ToString("00") == number)
                    {
                        colorFind = true;
                        break;
                    }
                }

                if (colorFind)
                    break;

                ++colorIndex;
            }

            switch (colorIndex)
            {
                case 0:
                    number = "鼠";
                    break;
                case 1:
                    number = "牛";
                    break;
                case 2:
                    number = "虎";
                    break;
                case 3:
                    number = "兔";
                    break;
                case 4:
                    number = "龙";
                    break;
                case 5:
                    number = "蛇";
                    break;
                case 6:
                    number = "马";
                    break;
                case 7:
                    number = "羊";
                    break;
                case 8:
                    number = "猴";
                    break;
                case 9:
                    number = "鸡";
                    break;
                case 10:
                    number = "狗";
                    break;
                case 11:
                    number = "猪";
                    break;
            }

            //撈取玩家下注號碼
            string[] myBetCode = p_stMyCodes.Split(spCharAnd);

            int mainMethodLevel = chineseId == colorIndex ? 1 : 0;

            // 開始撈對應情況要有的獎金
            foreach (var eachCode in myBetCode)
            {
                if (eachCode == number)
                {
                    winMoeny = winPrize[mainMethodLevel];
                    break;
                }
            }

            return winMoeny;
        }

        /// <summary>
        /// Removes one bet code for each drawn code, since List.Remove drops only the first equal
        /// entry. It then counts every unordered k-code set of the remaining bet codes, with k from
        /// one to five taken from p_eCheckType, and pays that count times p_stWinPrize. Bet 0–6
        /// with draw 1 3 5 7 9 and k = 2 leaves 0, 2, 4, 6: six pairs, six prices.
        /// </summary>
        private double CheckType_GuessNoshown(string p_stMyCodes, string p_stPrizeCodes, string p_stWinPrize, string[] p_stPrizeLevel, eCheckType p_eCheckType)
        {
            double winMoeny = 0;

            p_stPrizeCodes = p_stPrizeCodes.Trim();
            string[] prizeCode = p_stPrizeCodes.Split(' ');

            double winPrize = 0;
            if (p_stWinPrize != null && p_stWinPrize != "")
            {
                winPrize = Convert.ToDouble(p_stWinPrize);
            }
            else
            {
                Debug.Log("錯誤!!!!猜不出獎金為空!!!!p_stPrizeCodes:" + p_stPrizeCodes);

                winPrize = 0.0;
            }

            List<string> myBetCodeList = p_stMyCodes.Split(spCharAnd).ToList<string>();

            for (int i = 0; i < prizeCode.Length; i++)
            {
                myBetCodeList.Remove(prizeCode[i]);
            }

            int prizeBitNone = 0;

            switch (p_eCheckType)
            {
                case eCheckType.One:
                    prizeBitNone = 1;
                    break;
                case eCheckType.Two:
                    prizeBitNone = 2;
                    break;
                case eCheckType.Three:
                    prizeBitNone = 3;
                    break;
                case eCheckType.Four:
                    prizeBitNone = 4;
                    break;
                case eCheckType.Five:
                    prizeBitNone = 5;
                    break;
                default:
                    prizeBitNone = 0;
                    break;
            }

            // 剩餘號碼不足猜不出數量，數量直接變0
            List<string[]> getResult = null;
            // Fewer remaining codes than k means no winning unit; the empty list also keeps
            // GetAllArrange from being asked for more items than it has.
            if (myBetCodeList.Count < prizeBitNone)
            {
                getResult = new List<string[]>();
            }
            else
            {
                getResult = GetAllArrange(myBetCodeList.ToArray(), prizeBitNone);
            }

            winMoeny = getResult.Count * winPrize;
            return winMoeny;
        }

        /// <summary>
        /// Picks one draw index from p_eCheckType (One–Six give 0–5, SpecialCode gives 6) and pays
        /// p_stWinPrize once if any token equals that code as a string, so "7" does not match "07".
        /// </summary>
        private double CheckType_Number(string p_stMyCodes, string p_stPrizeCodes, string p_stWinPrize, string[] p_stPrizeLevel, eCheckType p_eCheckType)
        {
            double winMoeny = 0;

            p_stPrizeCodes = p_stPrizeCodes.Trim();
            string[] prizeCode = p_stPrizeCodes.Split(' ');

            double winPrize = 0;
            if (p_stWinPrize != null && p_stWinPrize != "")
            {
                winPrize = Convert.ToDouble(p_stWinPrize);
            }
            else
            {
                Debug.Log("錯誤!!!!CheckNumber獎金為空!!!!p_stPrizeCodes:" + p_stPrizeCodes);

                winPrize = 0.0;
            }

            string number;
            int prizeCheckIndex = 0;

            switch (p_eCheckType)
            {
                case eCheckType.One:
                    prizeCheckIndex = 0;
                    break;
                case eCheckType.Two:
                    prizeCheckIndex = 1;
                    break;
                case eCheckType.Three:
                    prizeCheckIndex = 2;
                    break;
                case eCheckType.Four:
                    prizeCheckIndex = 3;
                    break;
                case eCheckType.Five:
                    prizeCheckIndex = 4;
                    break;
                case eCheckType.Six:
                    prizeCheckIndex = 5;
                    break;
                case eCheckType.SpecialCode:
                    prizeCheckIndex = 6;
                    break;
                default:
                    prizeCheckIndex = 0;
                    break;
            }

            number = prizeCode[prizeCheckIndex];

            //撈取玩家下注號碼
            string[] myBetCode = p_stMyCodes.Split(spCharAnd);

            // 開始撈對應情況要有的獎金
            foreach (var eachCode in myBetCode)
            {
                if (eachCode == number)
                {
                    winMoeny = winPrize;
                    break;
                }
            }

            return winMoeny;
        }

        /// <summary>
        /// Counts codes of 5 or more as big over an inclusive index window and names the outcome:
        /// "全小" or "全大" at level 0, otherwise a text like "3大2小". Three-code windows price the
        /// mixed case at level 1; four codes pay level 2 for a 2–2 split; five codes pay level 2
        /// when the counts differ by one. Draw 1 6 7 8 2 gives "3大2小" at level 2. One matching
        /// token pays once.
        /// </summary>
        private double CheckType_SizeNumber(string p_stMyCodes, string p_stPrizeCodes, string p_stWinPrize, string[] p_stPrizeLevel, eCheckType p_eCheckType)
        {
            double winMoeny = 0;

            p_stPrizeCodes = p_stPrizeCodes.Trim();
            string[] prizeCode = p_stPrizeCodes.Split(' ');

            double[] winPrize = new double[p_stPrizeLevel.Length];
            for (int i = 0; i < p_stPrizeLevel.Length; i++)
            {
                if (p_stPrizeLevel[i] != null && p_stPrizeLevel[i] != "")
                {
                    winPrize[i] = Convert.ToDouble(p_stPrizeLevel[i]);
                }
                else
                {
                    Debug.Log("錯誤!!!!CheckSizeNumber獎金為空!!!!p_stPrizeCodes:" + p_stPrizeCodes);

                    winPrize[i] = 0.0;
                }
            }

            int bigNum = 0;
            int smallNum = 0;
            int startNumIndex = 0;
            int endNumIndex = 0;
            int mainMethodLevel = -1;

            switch (p_eCheckType)
            {
                case eCheckType.FrontDirectSelect:
                    startNumIndex = 0;
                    endNumIndex = 2;
                    break;
                case eCheckType.BackDirectSelect:
                    startNumIndex = 2;
                    endNumIndex = 4;
                    break;
                case eCheckType.MiddleDirectSelect:
                    startNumIndex = 1;
                    endNumIndex = 3;
                    break;
                case eCheckType.FourStarSelect:
                    startNumIndex = 1;
                    endNumIndex = 4;
                    break;
                default:
                    startNumIndex = 0;
                    endNumIndex = 4;
                    break;
            }

            // endNumIndex is inclusive, so the three-code windows cover three codes and the
            // default covers all five.
            for (int i = startNumIndex; i <= endNumIndex; i++)
            {
                if (Convert.ToInt32(prizeCode[i]) > 4)
                    bigNum++;
                else
                    smallNum++;
            }

            string prAns;
            if (bigNum == 0)
            {
                prAns = "全小";
                mainMethodLevel = 0;
            }
            else if (smallNum == 0)
            {
                prAns = "全大";
                mainMethodLevel = 0;
            }
            else
            {
                prAns = bigNum.ToString() + "大" + smallNum.ToString() + "小";

                switch (p_eCheckType)
                {
                    case eCheckType.BackDirectSelect:
                    case eCheckType.FrontDirectSelect:
                    case eCheckType.MiddleDirectSelect:
                        mainMethodLevel = 1;
                        break;
                    case eCheckType.FourStarSelect:
                        mainMethodLevel = (bigNum == smallNum) ? 2 : 1;
                        break;
                    default:
                        mainMethodLevel = (Math.Abs(bigNum - smallNum) == 1) ? 2 : 1;
                        break;
                }
            }

            //撈取玩家下注號碼
            string[] myBetCode = p_stMyCodes.Split(spCharAnd);

            // 開始撈對應情況要有的獎金
            foreach (var eachCode in myBetCode)
            {
                if (eachCode == prAns)
                {
                    winMoeny = winPrize[mainMethodLevel];
                    break;
                }
            }

            return winMoeny;
        }

        /// <summary>
        /// Mirror of CheckType_SizeNumber, with odd codes counted in bigNum and even codes in
        /// smallNum. It produces "全双", "全单" or texts such as "2单3双", with the same windows and
        /// level rules.
        /// </summary>
        private double CheckType_SingleDoubleNumber(string p_stMyCodes, string p_stPrizeCodes, string p_stWinPrize, string[] p_stPrizeLevel, eCheckType p_eCheckType)
        {
            double winMoeny = 0;

            p_stPrizeCodes = p_stPrizeCodes.Trim();
            string[] prizeCode = p_stPrizeCodes.Split(' ');

            double[] winPrize = new double[p_stPrizeLevel.Length];
            for (int i = 0; i < p_stPrizeLevel.Length; i++)
            {
                if (p_stPrizeLevel[i] != null && p_stPrizeLevel[i] != "")
                {
                    winPrize[i] = Convert.ToDouble(p_stPrizeLevel[i]);
                }
                else
                {
                    Debug.Log("錯誤!!!!CheckSingleDoubleNumber獎金為空!!!!p_stPrizeCodes:" + p_stPrizeCodes);

                    winPrize[i] = 0.0;
                }
            }

            int bigNum = 0;
            int smallNum = 0;
            int startNumIndex = 0;
            int endNumIndex = 0;
            int mainMethodLevel = -1;

            switch (p_eCheckType)
            {
                case eCheckType.FrontDirectSelect:
                    startNumIndex = 0;
                    endNumIndex = 2;
                    break;
                case eCheckType.BackDirectSelect:
                    startNumIndex = 2;
                    endNumIndex = 4;
                    break;
                case eCheckType.MiddleDirectSelect:
                    startNumIndex = 1;
                    endNumIndex = 3;
                    break;
                case eCheckType.FourStarSelect:
                    startNumIndex = 1;
                    endNumIndex = 4;
                    break;
                default:
                    startNumIndex = 0;
                    endNumIndex = 4;
                    break;
            }

            for (int i = startNumIndex; i <= endNumIndex; i++)
            {
                if (Convert.ToInt32(prizeCode[i]) % 2 == 1)
                    bigNum++;
                else
                    smallNum++;
            }

            string prAns;
            if (bigNum == 0)
            {
                prAns = "全双";
                mainMethodLevel = 0;
            }
            else if (smallNum == 0)
            {
                prAns = "全单";
                mainMethodLevel = 0;
            }
            else
            {
                prAns = bigNum.ToString() + "单" + smallNum.ToString() + "双";

                switch (p_eCheckType)
                {
                    case eCheckType.BackDirectSelect:
                    case eCheckType.FrontDirectSelect:
                    case eCheckType.MiddleDirectSelect:
                        mainMethodLevel = 1;
                        break;
                    case eCheckType.FourStarSelect:
                        mainMethodLevel = (bigNum == smallNum) ? 2 : 1;
                        break;
                    default:
                        mainMethodLevel = (Math.Abs(bigNum - smallNum) == 1) ? 2 : 1;
                        break;
                }
            }
            //撈取玩家下注號碼
            string[] myBetCode = p_stMyCodes.Split(spCharAnd);

            // 開始撈對應情況要有的獎金
            foreach (var eachCode in myBetCode)
            {
                if (eachCode == prAns)
                {
                    winMoeny = winPrize[mainMethodLevel];
                    break;
                }
            }

            return winMoeny;
        }

        /// <summary>
        /// Central unordered check. prAns holds the judged draw codes: the last p_iCheckNum for
        /// BackDirectSelect, positions 1–3 or 1–4 of a five-code draw for Middle and FourStar
        /// (placeholders "-1" otherwise), and the first p_iCheckNum by default. Each
        /// p_iSelectNum-code subset of the bet wins when all of its codes appear somewhere in
        /// prAns.
        /// </summary>
        private double CheckType_Select(int p_iCheckNum, string p_stMyCodes, string p_stPrizeCodes, string p_stWinPrize, string[] p_stPrizeLevel, int p_iSelectNum, eCheckType p_eCheckType, bool p_isRepeatGetPrize = false)
        {
            double winMoeny = 0;

            p_stPrizeCodes = p_stPrizeCodes.Trim();
            string[] prizeCode = p_stPrizeCodes.Split(' ');

            double winPrize = Convert.ToDouble(p_stWinPrize);

            string[] prAns;
            switch (p_eCheckType)
            {
                case eCheckType.BackDirectSelect:
                    prAns = new string[p_iCheckNum];
                    // When the draw is shorter than p_iCheckNum, prAns stays full of nulls and no
                    // subset can win.
                    int start = prizeCode.Length - p_iCheckNum;
                    if (start >= 0)
                    {
                        for (int i = 0; i < prAns.Length; i++)
                        {
                            prAns[i] = prizeCode[start + i];
                        }
                    }
                    break;
                case eCheckType.MiddleDirectSelect:
                    prAns = new string[] { "-1", "-1", "-1" };
                    if (prizeCode.Length == 5)
                    {
                        prAns[0] = prizeCode[1];
                        prAns[1] = prizeCode[2];
                        prAns[2] = prizeCode[3];
                    }
                    break;
                case eCheckType.FourStarSelect:
                    prAns = new string[] { "-1", "-1", "-1", "-1" };
                    if (prizeCode.Length == 5)
                    {
                        prAns[0] = prizeCode[1];
                        prAns[1] = prizeCode[2];
                        prAns[2] = prizeCode[3];
                        prAns[3] = prizeCode[4];
                    }
                    break;
                default:
                    prAns = new string[p_iCheckNum];
                    for (int i = 0; i < p_iCheckNum; i++)
                    {
                        prAns[i] = prizeCode[i];
                    }
                    break;
            }

            //撈取玩家下注號碼

            string[] myBetCode = p_stMyCodes.Split(spCharAnd);

            // GetAllArrange needs p_iSelectNum to be at least 1 and at most the number of bet
            // codes.
            List<string[]> winArray = GetAllArrange(myBetCode, p_iSelectNum);
            // 開始撈對應情況要有的獎金
            for (int j = 0; j < winArray.Count; j++)
            {
                bool standard = false;
                for (int k = 0; k < winArray[j].Length; k++)
                {
                    int i = Array.IndexOf(prAns, winArray[j][k]);
                    if (i != -1)
                    {
                        standard = true;
                    }
                    else
                    {
                        standard = false;
                        break;
                    }
                }
                if (standard)
                {                    
                    // With a level array, maxInt is the largest first-occurrence index, which
                    // stays 0 only when every judged code is the same; an all-same draw therefore
                    // adds nothing. A draw with any repeat adds level 0, and an all-different draw
                    // adds level 1. Front three 2 2 5 pays level 0, 2 5 7 pays level 1, and 2 2 2
                    // pays nothing.
                    if (p_stPrizeLevel != null)
                    {
                        if (p_stPrizeLevel.Length > 1)
                        {
                            int maxInt = 0;
                            int indexInt = -1;
                            bool isRepeated = false;
                            for (int i = 0; i < prAns.Length; i++)
                            {
                                indexInt = Array.IndexOf(prAns, prAns[i]);
                                if (indexInt != i)
                                {
                                    isRepeated = true;
                                }
                                if (indexInt > maxInt)
                                {
                                    maxInt = indexInt;
                                }
                            }
                            if (maxInt != 0)
                            {
                                if (isRepeated)
                                {
                                    winMoeny += Convert.ToDouble(p_stPrizeLevel[0]);
                                }
                                else
                                {
                                    winMoeny += Convert.ToDouble(p_stPrizeLevel[1]);
                                }
                            }
                        }
                    }
                    else
                    {
                        // Without levels and without p_isRepeatGetPrize, a prAns made of one
                        // repeated code ends the whole check with 0; the adjacent comparison stops
                        // at the first difference. Otherwise each winning subset adds
                        // p_stWinPrize. Last two codes 3 8 with bet 1, 3, 8 give one winning pair.
                        if (!p_isRepeatGetPrize && prAns.Length > 1)
                        {                            
                            bool isSameNumberside = false;
                            for (int i = 0; i < prAns.Length - 1; i++)
                            {
                                if (prAns[i] == prAns[i + 1])
                                {
                                    isSameNumberside = true;
                                }
                                else
                                {
                                    isSameNumberside = false;
                                    break;
                                }
                            }
                            if (isSameNumberside)
                            {
                                return 0;
                            }
                        }
                        winMoeny += winPrize;
                    }
                }

            }
            return winMoeny;
        }

        /// <summary>
        /// The bet is split on '|' into a fixed group and a pool, and anything other than two parts
        /// pays 0. Units are the fixed codes plus every combination of (selectNum − fixed count)
        /// pool codes. Up to five codes, a unit wins when all its codes were drawn. For three-code
        /// units with fixed 01, pool 02, 03, 04 and draw 01 02 03 05 06, only 01 02 03 wins.
        /// </summary>
        private double CheckType_Dare(string p_stMyCodes, string p_stPrizeCodes, string p_stWinPrize, int p_iSelectNum)
        {
            double winMoeny = 0;
            p_stPrizeCodes = p_stPrizeCodes.Trim();
            string[] prizeCode = p_stPrizeCodes.Split(' ');
            double winPrize = Convert.ToDouble(p_stWinPrize);
            string[] myCodeSlice = p_stMyCodes.Split('|');

            if (myCodeSlice.Length == 2)
            {
                string[] status1 = myCodeSlice[0].Split(spCharAnd);
                string[] status2 = myCodeSlice[1].Split(spCharAnd);

                int arCount = p_iSelectNum - status1.Length;
                List<string[]> lsAllArray = GetAllArrange(status2, arCount);

                // Above five codes a unit must instead contain every drawn code. Undrawn fixed
                // codes count against the selectNum − 5 spare places; too many of them ends with
                // 0. Only the drawn fixed codes join each pool combination before the test.
                if (p_iSelectNum > 5)
                {
                    List<string> oldList = new List<string>();
                    for (int i = 0; i < status1.Length; i++)
                    {
                        int foundIndex = Array.IndexOf(prizeCode, status1[i]);
                        if (foundIndex != -1)
                        {
                            oldList.Add(status1[i]);
                        }
                    }
                    if ((status1.Length - oldList.Count) > (p_iSelectNum - 5))
                    {
                        return winMoeny;
                    }

                    for (int i = 0; i < lsAllArray.Count; i++)
                    {
                        string[] newList = new string[oldList.Count() + arCount];

                        for (int j = 0; j < oldList.Count; j++)
                        {
                            newList[j] = oldList[j];
                        }
                        for (int j = 0; j < lsAllArray[i].Length; j++)
                        {
                            newList[j + oldList.Count] = lsAllArray[i][j];
                        }

                        bool checkBall = false;
                        for (int j = 0; j < prizeCode.Length; j++)
                        {
                            int foundIndex = Array.IndexOf(newList, prizeCode[j]);
                            if (foundIndex != -1)
                            {
                                checkBall = true;
                            }
                            else
                            {
                                checkBall = false;
                                break;
                            }
                        }

                        if (checkBall)
                        {
                            winMoeny += winPrize;
                        }
                    }
                }
                else
                {
                    List<string[]> duplexList = new List<string[]>();

                    for (int i = 0; i < lsAllArray.Count; i++)
                    {
                        string[] UnionEach = new string[p_iSelectNum];

                        for (int j = 0; j < status1.Length; j++)
                        {
                            UnionEach[j] = status1[j];
                        }

                        for (int j = 0; j < lsAllArray[i].Length; j++)
                        {
                            UnionEach[j + status1.Length] = lsAllArray[i][j];
                        }
                        duplexList.Add(UnionEach);
                    }

                    for (int i = 0; i < duplexList.Count; i++)
                    {
                        bool checkBall = false;
                        for (int k = 0; k < duplexList[i].Length; k++)
                        {
                            int foundIndex = Array.IndexOf(prizeCode, duplexList[i][k]);
                            if (foundIndex != -1)
                            {
                                checkBall = true;
                            }
                            else
                            {
                                checkBall = false;
                                break;
                            }
                        }

                        if (checkBall)
                        {
                            winMoeny += winPrize;
                        }
                    }
                }


            }


            return winMoeny;
        }

        /// <summary>
        /// Counts the even draw codes and compares that count with the digit at index 2 of each
        /// token, so tokens need a digit in their third character. With more than five levels the
        /// price depends on the count (5→0, 0→1, 4→2, 1→3, 3→4, 2→5); otherwise every hit pays
        /// p_stWinPrize. Draw 01 04 06 07 10 has three evens, so a token whose third character is
        /// "3" pays level 4.
        /// </summary>
        private double CheckSingleOrDouble(string p_stMyCodes, string p_stPrizeCodes, string p_stWinPrize, string[] nAstMyWinPrice_)
        {
            double winMoeny = 0;
            double sdValue = 0;

            p_stPrizeCodes = p_stPrizeCodes.Trim();
            string[] prizeCode = p_stPrizeCodes.Split(' ');

            double[] winPrize = new double[nAstMyWinPrice_.Length];
            for (int i = 0; i < nAstMyWinPrice_.Length; i++)
            {
                if (nAstMyWinPrice_[i] != null && nAstMyWinPrice_[i] != "")
                {
                    winPrize[i] = Convert.ToDouble(nAstMyWinPrice_[i]);
                }
                else
                {
                    Debug.Log("錯誤!!!!CheckSingleOrDouble獎金為空!!!!p_stPrizeCodes:" + p_stPrizeCodes);

                    winPrize[i] = 0.0;
                }
            }
            sdValue = Convert.ToDouble(p_stWinPrize);

            int DouleNum = 0;
            for (int i = 0; i < prizeCode.Length; i++)
            {
                if (Convert.ToInt32(prizeCode[i]) % 2 == 0)
                {
                    DouleNum += 1;
                }
            }

            int singleNum = prizeCode.Length;

            string[] nAstMyBetCode = p_stMyCodes.Split(spCharAnd);

            // A count with no case in the switch keeps level 0, assigned just before it.
            if (winPrize.Length > 5)
            {
                for (int i = 0; i < nAstMyBetCode.Length; i++)
                {
                    int ch = Convert.ToInt32(nAstMyBetCode[i].Substring(2, 1));
                    sdValue = winPrize[0];
                    switch (ch)
                    {
                        case 5:
                            sdValue = winPrize[0];
                            break;
                        case 0:
                            sdValue = winPrize[1];
                            break;
                        case 4:
                            sdValue = winPrize[2];
                            break;
                        case 1:
                            sdValue = winPrize[3];
                            break;
                        case 3:
                            sdValue = winPrize[4];
                            break;
                        case 2:
                            sdValue = winPrize[5];
                            break;

                    }
                    if (ch == DouleNum)
                    {
                        winMoeny += sdValue;
                    }
                }
            }
            else
            {
                for (int i = 0; i < nAstMyBetCode.Length; i++)
                {
                    int ch = Convert.ToInt32(nAstMyBetCode[i].Substring(2, 1));
                    if (ch == DouleNum)
                    {
                        winMoeny += sdValue;
                    }
                }
            }



            return winMoeny;
        }

        /// <summary>
        /// Matches group-shaped units, such as a pair plus singles, ignoring order. prAns takes the
        /// last p_iCheckNum codes of a five-code draw, positions 1–3, or the first p_iCheckNum.
        /// With two '|' parts, candidate holds p_iFirstNumber[1]-code combinations of the first
        /// part and aimArray p_iSecNumber[1]-code combinations of the second. A single part feeds
        /// both lists, the second taking p_iCheckNum − p_iFirstNumber[0] codes.
        /// </summary>
        public double CheckType_TwiceSelect(int p_iCheckNum, string p_stMyCodes, string p_stPrizeCodes, string p_stWinPrize, int[] p_iFirstNumber, int[] p_iSecNumber, eCheckType p_eCheckType)
        {
            double winMoeny = 0;

            p_stPrizeCodes = p_stPrizeCodes.Trim();
            string[] prizeCode = p_stPrizeCodes.Split(' ');

            double winPrize = Convert.ToDouble(p_stWinPrize);

            string[] prAns;
            switch (p_eCheckType)
            {
                case eCheckType.BackDirectSelect:
                    prAns = new string[p_iCheckNum];
                    // Assumes a five-code draw, so the back window starts at 5 − p_iCheckNum
                    // whatever the actual length.
                    int start = 5 - p_iCheckNum;
                    if (start >= 0)
                    {
                        for (int i = 0; i < prAns.Length; i++)
                        {
                            prAns[i] = prizeCode[start + i];
                        }
                    }
                    break;
                case eCheckType.MiddleDirectSelect:
                    prAns = new string[] { "-1", "-1", "-1" };
                    if (prizeCode.Length == 5)
                    {
                        prAns[0] = prizeCode[1];
                        prAns[1] = prizeCode[2];
                        prAns[2] = prizeCode[3];
                    }
                    break;
                default:
                    prAns = new string[p_iCheckNum];
                    for (int i = 0; i < p_iCheckNum; i++)
                    {
                        prAns[i] = prizeCode[i];
                    }
                    break;
            }

            //撈取玩家下注號碼
            string[] mySplitMyCode = p_stMyCodes.Split('|');

            List<string[]> candidate = new List<string[]>();
            List<string[]> aimArray = new List<string[]>();

            if (mySplitMyCode.Length > 1)
            {
                string[] fCode = mySplitMyCode[0].Split(spCharAnd);
                string[] sCode = mySplitMyCode[1].Split(spCharAnd);
                candidate = GetAllArrange(fCode, p_iFirstNumber[1]);
                aimArray = GetAllArrange(sCode, p_iSecNumber[1]);
            }
            else
            {
                string[] fCode = mySplitMyCode[0].Split(spCharAnd);
                string[] sCode = mySplitMyCode[0].Split(spCharAnd);
                candidate = GetAllArrange(fCode, p_iFirstNumber[1]);
                aimArray = GetAllArrange(sCode, p_iCheckNum - p_iFirstNumber[0]);
            }

            List<string[]> nAstBetPlan = new List<string[]>();
            // 開始撈對應情況要有的獎金
            for (int i = 0; i < candidate.Count; i++)
            {
                string[] nAstTempBet = new string[p_iCheckNum];

                string[] aryTwice = new string[candidate.Count];

                string[] nAstFirTwice = new string[candidate.Count];

                int cutIndex = 0;

                // Writes each candidate code p_iFirstNumber[0] times, and records the candidate's
                // first code, plus its last code for two-code candidates, in slot i of the two
                // arrays.
                for (int j = 0; j < candidate[i].Length; j++)
                {
                    for (int k = 0; k < p_iFirstNumber[0]; k++)
                    {
                        nAstTempBet[cutIndex] = candidate[i][j];
                        cutIndex++;
                    }
                    if (nAstFirTwice[i] == null)
                    {
                        nAstFirTwice[i] = candidate[i][j];
                    }
                    else
                    {
                        aryTwice[i] = candidate[i][j];
                    }
                }

                for (int j = 0; j < aimArray.Count; j++)
                {
                    int prevFirIndex = cutIndex;
                    bool isSecSame = true;
                    // The other slots of the two arrays stay null, so this rejects an aim
                    // combination only when it shares a code with candidate i. A code cannot be
                    // both a repeated code and a single.
                    for (int k = 0; k < nAstFirTwice.Length; k++)
                    {
                        if (aimArray[j].Contains(nAstFirTwice[k])
                            || aimArray[j].Contains(aryTwice[k]))
                        {
                            isSecSame = false;
                        }
                    }
                    if (isSecSame)
                    {
                        // Appends each aim code p_iSecNumber[0] times after the repeated codes,
                        // then stores a sorted copy unless an identical sorted unit is already
                        // listed, so each shape counts once. With first part 1, 2, second part 2,
                        // 5 and shapes {3,1}/{2,1}, the units are 1 1 1 2 2, 1 1 1 5 5 and 2 2 2 5
                        // 5; draw 2 5 2 5 2 sorts to the last one and pays.
                        for (int k = 0; k < p_iSecNumber[1]; k++)
                        {
                            for (int l = 0; l < p_iSecNumber[0]; l++)
                            {
                                nAstTempBet[prevFirIndex] = aimArray[j][k];
                                prevFirIndex++;
                            }
                        }
                        string[] nAstTempCopArray = new string[p_iCheckNum];
                        Array.Copy(nAstTempBet, nAstTempCopArray, p_iCheckNum);
                        Array.Sort(nAstTempCopArray);
                        bool nBolRepeated = true;
                        for (int n = 0; n < nAstBetPlan.Count; n++)
                        {
                            if (nAstBetPlan[n].SequenceEqual(nAstTempCopArray))
                            {
                                nBolRepeated = false;
                            }
                        }
                        if (nBolRepeated)
                        {
                            nAstBetPlan.Add(nAstTempCopArray);
                        }
                    }
                }
            }

            // Both sides are sorted the same way, so equality means the same multiset of codes,
            // and deduplication leaves at most one match.
            Array.Sort(prAns);
            for (int i = 0; i < nAstBetPlan.Count; i++)
            {
                if (nAstBetPlan[i].SequenceEqual(prAns))
                {
                    winMoeny += winPrize;
                }
            }

            return winMoeny;
        }

        /// <summary>
        /// Two pairs over draw codes 1–4: every pair of bet codes becomes a unit with both codes
        /// doubled, e.g. 1 and 2 give 1 1 2 2, and a unit equal to the sorted four codes pays. The
        /// outer loop runs twice, but the second pass only finds units already listed.
        /// </summary>
        public double CheckType_ExpTwiceSelect(string p_stMyCodes, string p_stPrizeCodes, string p_stWinPrize)
        {
            double winMoeny = 0;

            p_stPrizeCodes = p_stPrizeCodes.Trim();
            string[] prizeCode = p_stPrizeCodes.Split(' ');

            double winPrize = Convert.ToDouble(p_stWinPrize);

            string[] prAns = new string[4];
            for (int i = 0; i < prAns.Length; i++)
            {
                prAns[i] = prizeCode[1 + i];
            }

            //撈取玩家下注號碼
            List<string[]> candidate = new List<string[]>();
            string[] myCodeSlice = p_stMyCodes.Split(spCharAnd);
            candidate = GetAllArrange(myCodeSlice, 2);

            List<string[]> nAstBetPlan = new List<string[]>();
            // 開始撈對應情況要有的獎金
            for (int i = 0; i < 2; i++)
            {
                for (int j = 0; j < candidate.Count; j++)
                {
                    string[] nAstTempBet = new string[4];
                    int cutIndex = 0;
                    for (int k = 0; k < candidate[j].Length; k++)
                    {
                        nAstTempBet[cutIndex] = candidate[j][k];
                        cutIndex++;
                        nAstTempBet[cutIndex] = candidate[j][k];
                        cutIndex++;
                    }
                    string[] nAstTempCopArray = new string[4];
                    Array.Copy(nAstTempBet, nAstTempCopArray, 4);
                    Array.Sort(nAstTempCopArray);
                    bool nBolRepeated = true;
                    for (int n = 0; n < nAstBetPlan.Count; n++)
                    {
                        if (nAstBetPlan[n].SequenceEqual(nAstTempCopArray))
                        {
                            nBolRepeated = false;
                        }
                    }
                    if (nBolRepeated)
                    {
                        nAstBetPlan.Add(nAstTempCopArray);
                    }
                }
            }

            Array.Sort(prAns);
            for (int i = 0; i < nAstBetPlan.Count; i++)
            {
                if (nAstBetPlan[i].SequenceEqual(prAns))
                {
                    winMoeny += winPrize;
                }
            }

            return winMoeny;
        }

        /// <summary>
        /// Prices come from p_stWinPrize split on '&amp;', and only the first is used. Sums an
        /// inclusive three-position window, where a total below 14 is "小". Each token naming the
        /// size or the parity adds the price: 9 8 1 sums to 18, so "大" and "双" each pay.
        /// </summary>
        public double CheckType_HeZhiBigOtSmall(string p_stMyCodes, string p_stPrizeCodes, string p_stWinPrize, eCheckType p_eCheckType)
        {
            double winMoeny = 0;

            p_stPrizeCodes = p_stPrizeCodes.Trim();
            string[] prizeCode = p_stPrizeCodes.Split(' ');

            string[] winPrizeArray = p_stWinPrize.Split('&');
            double[] winPrize = new double[winPrizeArray.Length];
            for (int i = 0; i < winPrizeArray.Length; i++)
            {
                if (winPrizeArray[i] != null && winPrizeArray[i] != "")
                {
                    winPrize[i] = Convert.ToDouble(winPrizeArray[i]);
                }
                else
                {
                    Debug.Log("錯誤!!!!CheckType_HeZhiBigOtSmall獎金為空!!!!p_stPrizeCodes:" + p_stPrizeCodes);

                    winPrize[i] = 0.0;
                }
            }

            //判斷是否為大小跟單雙
            string upDownOrSinDou = "";
            string bigOrSmall = "";
            int startCheck = 0;
            int endCheck = 0;
            switch (p_eCheckType)
            {
                case eCheckType.FrontDirectSelect:
                    startCheck = 0;
                    endCheck = 2;
                    break;
                case eCheckType.MiddleDirectSelect:
                    startCheck = 1;
                    endCheck = 3;
                    break;
                case eCheckType.BackDirectSelect:
                    startCheck = 2;
                    endCheck = 4;
                    break;
                default:
                    startCheck = 0;
                    endCheck = 0;
                    break;
            }


            int win = 0;
            // The default window 0–0 sums only the first code; CheckWin passes only the three
            // windows above.
            for (int i = startCheck; i <= endCheck; i++)
            {
                int thisNum = 0;
                Int32.TryParse(prizeCode[i], out thisNum);
                win += thisNum;
            }

            if (win < 14)
                bigOrSmall = "小";
            else
                bigOrSmall = "大";

            if (win % 2 == 1)
                upDownOrSinDou = "单";
            else
                upDownOrSinDou = "双";


            //提取玩家設定
            string[] myCode = p_stMyCodes.Split(spCharAnd);

            for (int i = 0; i < myCode.Length; i++)
            {
                if (bigOrSmall == myCode[i])
                    winMoeny += winPrize[0];
                if (upDownOrSinDou == myCode[i])
                    winMoeny += winPrize[0];
            }

            return winMoeny;
        }
        /// <summary>
        /// Needs a bet of three '|' groups, one per position in the window, and classifies every
        /// draw code as big (5 or more) and odd. For each satisfied choice in group one, each in
        /// group two and each in group three, one price is added, so the payout is the product of
        /// the satisfied choice counts. Front codes 7 2 9 with groups {大, 单}, {小}, {大, 单} pay 2 × 1
        /// × 2 = 4 prices.
        /// </summary>
        public double CheckType_BigOtSmallForThree(string p_stMyCodes, string p_stPrizeCodes, string p_stWinPrize, eCheckType p_eCheckType)
        {
            double winMoeny = 0;

            p_stPrizeCodes = p_stPrizeCodes.Trim();
            string[] prizeCode = p_stPrizeCodes.Split(' ');

            string[] winPrizeArray = p_stWinPrize.Split('&');
            double[] winPrize = new double[winPrizeArray.Length];
            for (int i = 0; i < winPrizeArray.Length; i++)
            {
                if (winPrizeArray[i] != null && winPrizeArray[i] != "")
                {
                    winPrize[i] = Convert.ToDouble(winPrizeArray[i]);
                }
                else
                {
                    Debug.Log("錯誤!!!!CheckType_BigOtSmallForThree!!!!p_stPrizeCodes:" + p_stPrizeCodes);

                    winPrize[i] = 0.0;
                }
            }

            //判斷是否為大小跟單雙
            List<bool> isBig = new List<bool>();
            List<bool> isSin = new List<bool>();

            //轉換成文字
            for (int i = 0; i < prizeCode.Length; i++)
            {
                // Flags are built for every draw code, so check1 to check3 can index any window of
                // a five-code draw.
                bool isOdd = (Convert.ToInt32(prizeCode[i]) % 2) == 1 ? true : false;
                isSin.Add(isOdd);

                bool isBigNumber = (Convert.ToInt32(prizeCode[i]) >= 5) ? true : false;
                isBig.Add(isBigNumber);
            }

            //提取玩家設定
            string[] myCode = p_stMyCodes.Split('|');
            string[] myFirCode = myCode[0].Split(spCharAnd);
            string[] mySecCode = myCode[1].Split(spCharAnd);
            string[] myTriCode = myCode[2].Split(spCharAnd);

            //看玩家下注哪種類型
            int check1 = 0;
            int check2 = 0;
            int check3 = 0;
            switch (p_eCheckType)
            {
                case eCheckType.FrontDirectSelect:
                    check1 = 0;
                    check2 = 1;
                    check3 = 2;
                    break;
                case eCheckType.MiddleDirectSelect:
                    check1 = 1;
                    check2 = 2;
                    check3 = 3;
                    break;
                case eCheckType.BackDirectSelect:
                    check1 = 2;
                    check2 = 3;
                    check3 = 4;
                    break;
            }

            for (int i = 0; i < myFirCode.Length; i++)
            {
                bool canWin = false;
                bool canWin2 = false;
                switch (myFirCode[i])
                {
                    case "大":
                        canWin = isBig[check1];
                        break;
                    case "小":
                        canWin = !isBig[check1];
                        break;
                    case "单":
                        canWin = isSin[check1];
                        break;
                    case "双":
                        canWin = !isSin[check1];
                        break;
                }

                if (canWin)
                {
                    for (int j = 0; j < mySecCode.Length; j++)
                    {
                        switch (mySecCode[j])
                        {
                            case "大":
                                canWin2 = isBig[check2];
                                break;
                            case "小":
                                canWin2 = !isBig[check2];
                                break;
                            case "单":
                                canWin2 = isSin[check2];
                                break;
                            case "双":
                                canWin2 = !isSin[check2];
                                break;
                        }
                        if (canWin && canWin2)
                        {
                            //判斷最終結果
                            for (int k = 0; k < myTriCode.Length; k++)
                            {
                                switch (myTriCode[k])
                                {
                                    case "大":
                                        if (isBig[check3]) winMoeny += winPrize[0];
                                        break;
                                    case "小":
                                        if (!isBig[check3]) winMoeny += winPrize[0];
                                        break;
                                    case "单":
                                        if (isSin[check3]) winMoeny += winPrize[0];
                                        break;
                                    case "双":
                                        if (!isSin[check3]) winMoeny += winPrize[0];
                                        break;
                                }
                            }
                        }
                    }
                }
            }

            return winMoeny;
        }

        /// <summary>
        /// Two-group version over positions 0 and 1, or 3 and 4 for BackDirectSelect; the payout is
        /// again the product of the satisfied choice counts.
        /// </summary>
        public double CheckType_BigOtSmall(string p_stMyCodes, string p_stPrizeCodes, string p_stWinPrize, eCheckType p_eCheckType)
        {
            double winMoeny = 0;

            p_stPrizeCodes = p_stPrizeCodes.Trim();
            string[] prizeCode = p_stPrizeCodes.Split(' ');

            string[] winPrizeArray = p_stWinPrize.Split('&');
            double[] winPrize = new double[winPrizeArray.Length];
            for (int i = 0; i < winPrizeArray.Length; i++)
            {
                if (winPrizeArray[i] != null && winPrizeArray[i] != "")
                {
                    winPrize[i] = Convert.ToDouble(winPrizeArray[i]);
                }
                else
                {
                    Debug.Log("錯誤!!!!CheckType_BigOtSmall獎金為空!!!!p_stPrizeCodes:" + p_stPrizeCodes);

                    winPrize[i] = 0.0;
                }
            }

            //判斷是否為大小跟單雙
            List<bool> isBig = new List<bool>();
            List<bool> isSin = new List<bool>();

            //轉換成文字
            for (int i = 0; i < prizeCode.Length; i++)
            {
                bool isOdd = (Convert.ToInt32(prizeCode[i]) % 2) == 1 ? true : false;
                isSin.Add(isOdd);

                bool isBigNumber = (Convert.ToInt32(prizeCode[i]) >= 5) ? true : false;
                isBig.Add(isBigNumber);
            }

            //提取玩家設定
            string[] myCode = p_stMyCodes.Split('|');
            string[] myFirCode = myCode[0].Split(spCharAnd);
            string[] mySecCode = myCode[1].Split(spCharAnd);

            //看玩家下注哪種類型
            int check1 = 0;
            int check2 = 1;

            if (p_eCheckType == eCheckType.BackDirectSelect)
            {
                check1 = 3;
                check2 = 4;
            }

            for (int i = 0; i < myFirCode.Length; i++)
            {
                bool canWin = false;
                switch (myFirCode[i])
                {
                    case "大":
                        canWin = isBig[check1];
                        break;
                    case "小":
                        canWin = !isBig[check1];
                        break;
                    case "单":
                        canWin = isSin[check1];
                        break;
                    case "双":
                        canWin = !isSin[check1];
                        break;
                }

                if (canWin)
                {
                    //判斷最終結果
                    for (int k = 0; k < mySecCode.Length; k++)
                    {
                        switch (mySecCode[k])
                        {
                            case "大":
                                if (isBig[check2]) winMoeny += winPrize[0];
                                break;
                            case "小":
                                if (!isBig[check2]) winMoeny += winPrize[0];
                                break;
                            case "单":
                                if (isSin[check2]) winMoeny += winPrize[0];
                                break;
                            case "双":
                                if (!isSin[check2]) winMoeny += winPrize[0];
                                break;
                        }
                    }
                }
            }

            return winMoeny;
        }
        /// <summary>
        /// Group i of the bet applies to draw position i, and big means greater than 5 here. Each
        /// satisfied choice adds one price on its own, so groups add rather than multiply. A bet
        /// with more groups than draw codes indexes past the flags.
        /// </summary>
        public double CheckType_BigOtSmallPK10(string p_stMyCodes, string p_stPrizeCodes, string p_stWinPrize)
        {
            double winMoeny = 0;

            p_stPrizeCodes = p_stPrizeCodes.Trim();
            string[] prizeCode = p_stPrizeCodes.Split(' ');

            string[] winPrizeArray = p_stWinPrize.Split('&');
            double[] winPrize = new double[winPrizeArray.Length];
            for (int i = 0; i < winPrizeArray.Length; i++)
            {
                if (winPrizeArray[i] != null && winPrizeArray[i] != "")
                {
                    winPrize[i] = Convert.ToDouble(winPrizeArray[i]);
                }
                else
                {
                    Debug.Log("錯誤!!!!CheckType_BigOtSmall獎金為空!!!!p_stPrizeCodes:" + p_stPrizeCodes);

                    winPrize[i] = 0.0;
                }
            }

            //判斷是否為大小跟單雙
            List<bool> isBig = new List<bool>();
            List<bool> isSin = new List<bool>();

            //轉換成文字
            for (int i = 0; i < prizeCode.Length; i++)
            {
                bool isOdd = (Convert.ToInt32(prizeCode[i]) % 2) == 1 ? true : false;
                isSin.Add(isOdd);

                bool isBigNumber = (Convert.ToInt32(prizeCode[i]) > 5) ? true : false;
                isBig.Add(isBigNumber);
            }

            //提取玩家設定
            string[] myCode = p_stMyCodes.Split('|');
            for (int i = 0; i < myCode.Length; i++)
            {
                string[] thisBallArray = myCode[i].Split(spCharAnd);
                for (int j = 0; j < thisBallArray.Length; j++)
                {
                    switch (thisBallArray[j])
                    {
                        case "大":
                            if (isBig[i]) winMoeny += winPrize[0];
                            break;
                        case "小":
                            if (!isBig[i]) winMoeny += winPrize[0];
                            break;
                        case "单":
                            if (isSin[i]) winMoeny += winPrize[0];
                            break;
                        case "双":
                            if (!isSin[i]) winMoeny += winPrize[0];
                            break;
                    }
                }
            }
            return winMoeny;
        }
        /// <summary>
        /// Sums the judged codes and pays when a token equals that sum. Without levels the hit pays
        /// one price. With more than one level, the repeat rule of CheckType_Select decides:
        /// all-same pays nothing, any repeat pays level 0, all different pays level 1. With a
        /// single level, the price is paid only when the first two judged codes differ, so 4 4
        /// summing to 8 pays nothing.
        /// </summary>
        private double CheckPrizeSum(int p_iCheckNum, string p_stMyCodes, string p_stPrizeCodes, string p_stWinPrize, string[] p_stPrizeLevel, eCheckType p_eCheckType)
        {
            double winMoeny = 0;

            p_stPrizeCodes = p_stPrizeCodes.Trim();
            string[] prizeCode = p_stPrizeCodes.Split(' ');
            double winPrize = Convert.ToDouble(p_stWinPrize);

            string[] prAns = new string[p_iCheckNum];
            switch (p_eCheckType)
            {
                // The last p_iCheckNum codes of a three-code or five-code draw are used.
                case eCheckType.BackDirectSelect:
                    if (prizeCode.Length == 3)
                    {
                        Array.Copy(prizeCode, prizeCode.Length - p_iCheckNum, prAns, 0, p_iCheckNum);
                    }
                    else
                    {
                        for (int i = 0; i < prAns.Length; i++)
                        {
                            prAns[i] = prizeCode[5 - p_iCheckNum + i];
                        }
                    }
                    break;
                // Middle reads from index 1 onward for p_iCheckNum codes, positions 1–3 for three
                // codes.
                case eCheckType.MiddleDirectSelect:
                    for (int i = 0; i < prAns.Length; i++)
                    {
                        prAns[i] = prizeCode[i + 1];
                    }
                    break;
                default:
                    for (int i = 0; i < p_iCheckNum; i++)
                    {
                        prAns[i] = prizeCode[i];
                    }
                    break;
            }

            //撈取玩家下注號碼
            string[] myBetCode = p_stMyCodes.Split(spCharAnd);
            int treeSum = 0;
            for (int i = 0; i < prAns.Length; i++)
            {
                treeSum += Convert.ToInt32(prAns[i]);
            }
            // Tokens are compared as strings, so a sum of 8 matches "8" but not "08".
            if (Array.IndexOf(myBetCode, treeSum.ToString()) != -1)
            {
                if (p_stPrizeLevel == null)
                {
                    winMoeny += winPrize;
                }
                else
                {
                    if (p_stPrizeLevel.Length > 1)
                    {
                        int maxInt = 0;
                        int indexInt = -1;
                        bool isRepeated = false;
                        for (int i = 0; i < prAns.Length; i++)
                        {
                            indexInt = Array.IndexOf(prAns, prAns[i]);
                            if (indexInt != i)
                            {
                                isRepeated = true;
                            }
                            if (indexInt > maxInt)
                            {
                                maxInt = indexInt;
                            }
                        }
                        if (maxInt != 0)
                        {
                            if (isRepeated)
                            {
                                winMoeny += Convert.ToDouble(p_stPrizeLevel[0]);
                            }
                            else
                            {
                                winMoeny += Convert.ToDouble(p_stPrizeLevel[1]);
                            }
                        }
                    }
                    else
                    {
                        if (prAns[0] != prAns[1])
                        {
                            winMoeny += winPrize;
                        }
                    }
                }
            }

            return winMoeny;
        }

        /// <summary>
        /// The bet is split on '|' into per-position groups, and GetAllArrange_Type0 yields arrays
        /// with p_iSelectCodeNum positions filled and the rest null. An array wins when every
        /// filled entry equals the draw code at the same index. Draw 1 2 3 4 5 with groups {1}, {2,
        /// 7}, {3} and two empty groups, choosing two positions, wins with 1·2, 1·3 and 2·3: three
        /// prices. An empty group holds one empty string, which never matches.
        /// </summary>
        private double CheckAnySelectPrize(string p_stMyCodes, string p_stPrizeCodes, string p_stWinPrize, int p_iSelectCodeNum)
        {
            double winMoeny = 0;

            p_stPrizeCodes = p_stPrizeCodes.Trim();
            string[] prizeCode = p_stPrizeCodes.Split(' ');

            double winPrize = Convert.ToDouble(p_stWinPrize);

            string[] myCodeSlice = p_stMyCodes.Split('|');
            List<string[]> winArray = new List<string[]>();

            // 開始撈對應情況要有的獎金
            List<string[]> cutResult = new List<string[]>();
            string[] tempArray = new string[5];

            for (int i = 0; i < myCodeSlice.Length; i++)
            {
                string[] cutMyBet = myCodeSlice[i].Split(spCharAnd);
                cutResult.Add(cutMyBet);
            }

            winArray = GetAllArrange_Type0(cutResult, p_iSelectCodeNum);

            for (int i = 0; i < winArray.Count; i++)
            {
                bool winMath = false;
                for (int j = 0; j < winArray[i].Length; j++)
                {
                    if (winArray[i][j] != null)
                    {
                        if (winArray[i][j] == prizeCode[j])
                        {
                            winMath = true;
                        }
                        else
                        {
                            winMath = false;
                            break;
                        }
                    }
                }

                if (winMath)
                {
                    winMoeny += winPrize;
                }
            }

            return winMoeny;
        }

        /// <summary>
        /// p_stUnit lists the chosen positions separated by '_', with letters w, q, b, s, g
        /// standing for draw indices 0–4. Nothing pays unless there are at least p_iSelectBitNum
        /// positions and p_iSelectCodeNum bet codes.
        /// </summary>
        private double CheckTTeamAnySelectPrize(string p_stMyCodes, string p_stUnit, string p_stPrizeCodes, string p_stWinPrize, int p_iSelectBitNum, int p_iSelectCodeNum, bool p_isDouble)
        {
            double winMoeny = 0;

            p_stPrizeCodes = p_stPrizeCodes.Trim();
            string[] prizeCode = p_stPrizeCodes.Split(' ');

            double winPrize = Convert.ToDouble(p_stWinPrize);

            string[] myCodeSlice = p_stMyCodes.Split(spCharAnd);

            string[] unitSlice = p_stUnit.Split('_');

            string[] convertTea = new string[unitSlice.Length];

            for (int i = 0; i < unitSlice.Length; i++)
            {
                switch (unitSlice[i])
                {
                    case "w":
                        convertTea[i] = prizeCode[0];
                        break;
                    case "q":
                        convertTea[i] = prizeCode[1];
                        break;
                    case "b":
                        convertTea[i] = prizeCode[2];
                        break;
                    case "s":
                        convertTea[i] = prizeCode[3];
                        break;
                    case "g":
                        convertTea[i] = prizeCode[4];
                        break;
                }
            }

            if (unitSlice.Length >= p_iSelectBitNum && myCodeSlice.Length >= p_iSelectCodeNum)
            {
                // Doubled form: each pair of bet codes a, b forms the sorted triples a b b and a a
                // b, and every three-position choice whose codes sort to either triple adds a
                // price.
                if (p_isDouble)
                {
                    List<string[]> changeMyCodeSlice = GetAllArrange(myCodeSlice, p_iSelectCodeNum);

                    for (int i = 0; i < changeMyCodeSlice.Count; i++)
                    {
                        string[] standardOne = new string[3];
                        standardOne[0] = changeMyCodeSlice[i][0];
                        standardOne[1] = changeMyCodeSlice[i][1];
                        standardOne[2] = changeMyCodeSlice[i][1];

                        string[] standardTwo = new string[3];
                        standardTwo[0] = changeMyCodeSlice[i][0];
                        standardTwo[1] = changeMyCodeSlice[i][0];
                        standardTwo[2] = changeMyCodeSlice[i][1];

                        Array.Sort(standardOne);
                        Array.Sort(standardTwo);

                        // Rebuilt for each bet pair because sorting each position triple in place
                        // does not change later comparisons, but the list must exist per pass.
                        List<string[]> oriPlan = GetAllArrange(convertTea, 3);

                        for (int j = 0; j < oriPlan.Count; j++)
                        {
                            Array.Sort(oriPlan[j]);
                            if (standardOne.SequenceEqual(oriPlan[j]))
                            {
                                winMoeny += winPrize;
                            }
                            if (standardTwo.SequenceEqual(oriPlan[j]))
                            {
                                winMoeny += winPrize;
                            }
                        }
                    }
                }
                else
                {
                    // Plain form: a choice of p_iSelectBitNum positions is kept only if its drawn
                    // codes are all different, and each bet subset whose codes are all among them
                    // pays. With positions w, q, b and draw 1 2 1, w·q gives {1, 2}, w·b repeats 1
                    // and is skipped, and q·b gives {2, 1}, so bet pair 1, 2 pays twice.
                    List<string[]> changeMyCodeSlice = GetAllArrange(myCodeSlice, p_iSelectCodeNum);
                    List<string[]> changeTeaSlice = GetAllArrange(convertTea, p_iSelectBitNum);

                    for (int i = 0; i < changeTeaSlice.Count; i++)
                    {
                        string[] standard = new string[p_iSelectCodeNum];
                        for (int j = 0; j < changeTeaSlice[i].Length; j++)
                        {
                            if (!standard.Contains(changeTeaSlice[i][j]))
                            {
                                standard[j] = changeTeaSlice[i][j];
                            }
                            else
                            {
                                standard = null;
                                break;
                            }
                        }
                        if (standard != null)
                        {
                            for (int j = 0; j < changeMyCodeSlice.Count; j++)
                            {
                                bool winMath = false;
                                for (int k = 0; k < changeMyCodeSlice[j].Length; k++)
                                {
                                    if (standard.Contains(changeMyCodeSlice[j][k]))
                                    {
                                        winMath = true;
                                    }
                                    else
                                    {
                                        winMath = false;
                                        break;
                                    }
                                }

                                if (winMath)
                                {
                                    winMoeny += winPrize;
                                }
                            }
                        }
                    }
                }
            }

            return winMoeny;
        }

        /// <summary>
        /// For every choice of selectCount groups (2, 3 or 4; other values give an empty list),
        /// yields one array per combination of one code from each chosen group. Each array is sized
        /// to the full group count, with unchosen slots null. The result count is the sum, over
        /// chosen group sets, of the products of their sizes.
        /// </summary>
        public List<string[]> GetAllArrange_Type0(List<string[]> lsArray, int selectCount)
        {
            int limit = lsArray.Count;

            List<string[]> all = new List<string[]>();

            switch (selectCount)
            {
                case 2:
                    for (int i = 0; i < limit - 1; i++)
                    {
                        for (int j = i + 1; j < limit; j++)
                        {
                            // allTmp is reused inside the inner loops, so each result is copied
                            // before it is stored.
                            string[] allTmp = new string[limit];

                            for (int k = 0; k < lsArray[i].Length; k++)
                            {
                                allTmp[i] = lsArray[i][k];

                                for (int l = 0; l < lsArray[j].Length; l++)
                                {
                                    allTmp[j] = lsArray[j][l];
                                    string[] combinationCopy = new string[allTmp.Length];

                                    Array.Copy(allTmp, combinationCopy, allTmp.Length);

                                    all.Add(combinationCopy);
                                }
                            }
                        }
                    }
                    break;
                case 3:
                    for (int i = 0; i < limit - 2; i++)
                    {
                        for (int j = i + 1; j < limit - 1; j++)
                        {
                            for (int k = j + 1; k < limit; k++)
                            {
                                string[] allTmp = new string[limit];

                                for (int l = 0; l < lsArray[i].Length; l++)
                                {
                                    allTmp[i] = lsArray[i][l];

                                    for (int m = 0; m < lsArray[j].Length; m++)
                                    {
                                        allTmp[j] = lsArray[j][m];

                                        for (int n = 0; n < lsArray[k].Length; n++)
                                        {
                                            allTmp[k] = lsArray[k][n];
                                            // allTmp is fresh for each group triple and filled
                                            // from Split results, which are never null, so the
                                            // non-null count equals selectCount and every
                                            // combination is kept.
                                            int recordCount = 0;
                                            for (int o = 0; o < allTmp.Length; o++)
                                            {
                                                if (allTmp[o] != null)
                                                {
                                                    recordCount++;
                                                }
                                            }

                                            if (recordCount == selectCount)
                                            {
                                                string[] combinationCopy = new string[allTmp.Length];

                                                Array.Copy(allTmp, combinationCopy, allTmp.Length);

                                                all.Add(combinationCopy);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    break;
                case 4:
                    for (int i = 0; i < limit - 3; i++)
                    {
                        for (int j = i + 1; j < limit - 2; j++)
                        {
                            for (int k = j + 1; k < limit - 1; k++)
                            {
                                for (int l = k + 1; l < limit; l++)
                                {
                                    string[] allTmp = new string[limit];

                                    for (int m = 0; m < lsArray[i].Length; m++)
                                    {
                                        allTmp[i] = lsArray[i][m];

                                        for (int n = 0; n < lsArray[j].Length; n++)
                                        {
                                            allTmp[j] = lsArray[j][n];

                                            for (int o = 0; o < lsArray[k].Length; o++)
                                            {
                                                allTmp[k] = lsArray[k][o];

                                                for (int p = 0; p < lsArray[l].Length; p++)
                                                {
                                                    allTmp[l] = lsArray[l][p];

                                                    int recordCount = 0;
                                                    for (int q = 0; q < allTmp.Length; q++)
                                                    {
                                                        if (allTmp[q] != null)
                                                        {
                                                            recordCount++;
                                                        }
                                                    }

                                                    if (recordCount == selectCount)
                                                    {
                                                        string[] combinationCopy = new string[allTmp.Length];

                                                        Array.Copy(allTmp, combinationCopy, allTmp.Length);

                                                        all.Add(combinationCopy);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    break;
            }
            return all;
        }

        /// <summary>
        /// Returns every selectCount-element subset of lsArray in lexicographic index order: four
        /// items choose 2 gives indices 01, 02, 03, 12, 13, 23. selectCount must be between 1 and
        /// the array length; zero indexes position -1 and a larger value reads past the array.
        /// Equal items are not merged, so duplicates in the input give duplicate subsets.
        /// </summary>
        private List<string[]> GetAllArrange(string[] lsArray, int selectCount)
        {
            List<string[]> lsResult = new List<string[]>();

            int limit = lsArray.Length;

            int[] indexAr = new int[selectCount];

            // lastIndex points at the rightmost slot, the one advanced on every step.
            int lastIndex = selectCount - 1;

            for (int i = 0; i < selectCount; i++)
            {
                indexAr[i] = i;
            }

            while (true)
            {
                List<string> lsTemp = new List<string>();
                for (int i = 0; i < selectCount; i++)
                {
                    lsTemp.Add(lsArray[indexAr[i]]);
                }
                lsResult.Add(lsTemp.ToArray());

                // While the last index can still advance, it does. Otherwise the scan moves left
                // over the packed tail (each index one above its neighbour), bumps the first index
                // that has room, and repacks everything after it. After 0 3 with four items, index
                // 0 becomes 1 and the next subset is 1 2. Reaching position 0 means the final
                // subset, such as 2 3, has been emitted.
                if (indexAr[lastIndex] < limit - 1)
                {
                    indexAr[lastIndex]++;
                }
                else
                {
                    int i = lastIndex;
                    while (i > 0 && indexAr[i - 1] == indexAr[i] - 1)
                    {
                        i--;
                    }

                    if (i == 0)
                        break;

                    indexAr[i - 1]++;
                    for (int j = i; j < selectCount; j++)
                    {
                        indexAr[j] = indexAr[j - 1] + 1;
                    }
                }

            }
            return lsResult;
        }
        #endregion


    }
}
