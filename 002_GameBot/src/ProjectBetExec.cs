/*
 * Builds lottery bet requests from a bet plan and returns them in an ExpandoObject result
 * dictionary. Exec dispatches on a command. GetBetProject reads a RandomNumberProject and picks
 * which selection to bet: the whole plan, an alternative chosen by index, or one chosen by
 * evaluating the previous draw held in BetData.Instance. It then has CheckRandomBetFormat draw
 * random codes, uses CheckBetNums when the bet count depends on those codes, prices the bet and
 * JSON-encodes one or more BetProjectReq objects; GetBetLevel instead maps prize labels to level
 * codes. The ProjectCodeToUrlCode family draws distinct entries from space-separated pools and
 * joins them with "%26" inside a column and '|' between columns, and the counting helpers expand
 * such codes into combinations through OneBetToSomeBet, NotRepeatAssemble, GetAllArrange and fixed
 * sum tables. The lottery id and lottery type in BetData.Instance steer parsing, padding and
 * pricing along most of these paths.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Dynamic;

namespace GameBot
{
    /// <summary>
    /// Holds no fields of its own. Each Exec call builds fresh request and result objects, so calls
    /// affect each other only through the BetData.Instance singleton and through the
    /// RandomNumberProject passed in, whose stMethodCode Exec may rewrite in place.
    /// </summary>
    public class ProjectBetExec : BaseExecutor
    {
        /// <summary>
        /// Empty because there is no state to prepare; nothing in Exec depends on this having run
        /// first.
        /// </summary>
        public override void Init()
        {
        }

        /// <summary>
        /// Casts p_usCmd to eExec_ProjectBet and reads p_oVal by position. For GetBetProject,
        /// p_oVal[0] must be a RandomNumberProject; because of the 'as' cast, a null or a value of
        /// another type makes m_Param null, and the first field read then throws. For GetBetLevel,
        /// p_oVal[0] is the method code and p_oVal[1] the prize-label string. A command outside
        /// these two cases returns the dictionary empty.
        /// </summary>
        public override object Exec(ushort p_usCmd, params object[] p_oVal)
        {
            // An ExpandoObject used through IDictionary lets callers read the results by key or as
            // dynamic members. Its Add throws when the key is already present, so each path writes
            // every key once, and the success paths clear the dictionary before they fill it.
            IDictionary<string, object> p_aDictResult = new ExpandoObject();
            p_aDictResult.Clear();
            switch ((eExec_ProjectBet)p_usCmd)
            {
                // Turns one bet plan into request JSON. Every exit writes totalnum, totalamount,
                // stSelectCode, stBetUnit and isSuccess. Successful builds also write stResult,
                // which holds one JSON string, or an array of them for lottery ids 75 to 77. The
                // exit for a draw the plan does not cover writes stNoSelect instead.
                case eExec_ProjectBet.GetBetProject:
                    {
                        //投注傳入參數
                        RandomNumberProject m_Param = p_oVal[0] as RandomNumberProject;

                        //產投注參數
                        BetProjectReq _Req = new BetProjectReq();
                        // desc and methodid are copied from the plan as given. Later steps may
                        // rewrite the method code used to route the plan, but methodid keeps the
                        // original value.
                        _Req.desc = m_Param.stMethodType;
                        _Req.methodid = m_Param.stMethodID;
                        // The multiple is rounded to a whole number, with halves rounded away from
                        // zero: 2.5 becomes 3 and 2.4 becomes 2. Every money total below
                        // multiplies by this rounded value, not by the raw one.
                        _Req.times = Math.Round(m_Param.iNowBetDouble, 0, MidpointRounding.AwayFromZero);

                        // This is a struct, so every field starts null. A project id not handled
                        // below leaves stURLCode null, and the check after the region turns that
                        // into a failed result.
                        SendBetURLParam m_SendBetURLParam = new SendBetURLParam();

                        #region 處理特殊數字 x注 數量
                        // iProjectID sets how selections and counts are read. Id 0 uses the plan's
                        // strings whole. Id 1 takes one ';'-separated alternative at
                        // iChangeNumberIndex. Id 2 takes the alternative whose position matches a
                        // result value worked out from the previous draw.
                        switch (m_Param.iProjectID)
                        {
                            //時時彩
                            case 0:
                                {
                                    // An empty bet unit sends the digit string "0"; any other
                                    // value is sent as given.
                                    if (m_Param.stBetUnit != "")
                                    {
                                        _Req.digitstr = m_Param.stBetUnit;
                                    }
                                    else
                                    {
                                        _Req.digitstr = "0";
                                    }

                                    // Sets nums, the bet count, from the method code. A value of 0
                                    // here leaves the count to be worked out after the random
                                    // draw: the nums <= 0 test further down passes the drawn codes
                                    // to CheckBetNums.
                                    switch (m_Param.stMethodCode)
                                    {
                                        // stRandomCount holds one count per column, separated by
                                        // '|'. Their product is multiplied by 5 for this code, by
                                        // 4 for ZH4 and by 3 for ZH3. "2|3" gives a product of 6,
                                        // so nums is 30.
                                        case "ZH5":
                                            {
                                                //如果是直選大小單雙
                                                string[] m_stRandomCount = m_Param.stRandomCount.Split('|');

                                                // Starting at 1 makes the loop produce the product.
                                                // An empty or non-numeric part makes Convert.ToInt32
                                                // throw a FormatException.
                                                int m_iRandomAMount = 1;
                                                for (int i = 0; i < m_stRandomCount.Length; i++)
                                                {
                                                    m_iRandomAMount = m_iRandomAMount * Convert.ToInt32(m_stRandomCount[i]);
                                                }
                                                _Req.nums = m_iRandomAMount * 5;
                                            }
                                            break;
                                        // Same product as ZH5 but times 4: "1|2|2" gives 4, so
                                        // nums is 16.
                                        case "ZH4":
                                            {
                                                //如果是直選大小單雙
                                                string[] m_stRandomCount = m_Param.stRandomCount.Split('|');

                                                int m_iRandomAMount = 1;
                                                for (int i = 0; i < m_stRandomCount.Length; i++)
                                                {
                                                    m_iRandomAMount = m_iRandomAMount * Convert.ToInt32(m_stRandomCount[i]);
                                                }
                                                _Req.nums = m_iRandomAMount * 4;
                                            }
                                            break;
                                        // Same product times 3: "2|2|2" gives 8, so nums is 24.
                                        case "ZH3":
                                            {
                                                //如果是直選大小單雙
                                                string[] m_stRandomCount = m_Param.stRandomCount.Split('|');

                                                int m_iRandomAMount = 1;
                                                for (int i = 0; i < m_stRandomCount.Length; i++)
                                                {
                                                    m_iRandomAMount = m_iRandomAMount * Convert.ToInt32(m_stRandomCount[i]);
                                                }
                                                _Req.nums = m_iRandomAMount * 3;
                                            }
                                            break;
                                        // These codes set nums to 0 because their bet count
                                        // depends on the values actually drawn. Each of them has a
                                        // case in CheckBetNums, which the nums <= 0 test below
                                        // calls with the drawn codes in '&' form.
                                        case "ZXKD":
                                        case "ZXKD2":
                                        case "LT106_QE2":
                                        case "LT106_QS3":
                                        case "LT107_QE2":
                                        case "LT107_QS3":
                                        case "K3HZ":
                                            {
                                                //總合直選跨度如果是直選跨度 //北單
                                                _Req.nums = 0;
                                            }
                                            break;
                                        // stRandomCount here is "kind|count". Kind "1" looks the
                                        // count up in iThreeCount and kind "2" in iTwoCount, so
                                        // "1|4" gives nums 6 and "2|3" gives 3. A count past the
                                        // end of the table throws IndexOutOfRangeException. Any
                                        // other kind leaves nums as BetProjectReq set it.
                                        case "K3SBTHDT":
                                            {
                                                string[] m_stRandomCount = m_Param.stRandomCount.Split('|');
                                                int[] iThreeCount = {0,0,1,3,6,10};
                                                int[] iTwoCount = { 0, 1, 2, 3, 4 };
                                                switch (m_stRandomCount[0])
                                                {
                                                    case "1":
                                                        _Req.nums = iThreeCount[Convert.ToInt32(m_stRandomCount[1])];
                                                        break;
                                                    case "2":
                                                        _Req.nums = iTwoCount[Convert.ToInt32(m_stRandomCount[1])];
                                                        break;
                                                }
                                            }
                                            break;
                                        default:
                                            {
                                                // Every other code parses its count from iBetNum,
                                                // which is a string here; a non-numeric value
                                                // throws.
                                                _Req.nums = Convert.ToInt32(m_Param.iBetNum);
                                            }
                                            break;
                                    }

                                    //庄对闲，调整玩法代码ＸＸＡ
                                    switch (m_Param.stMethodName)
                                    {
                                        // Each of the three card-game names replaces the plan's
                                        // method code with a WRNN code, so CheckRandomBetFormat
                                        // sends the plan to the banker/player formatter with slot
                                        // One, Two or Three. RandomNumberProject is a reference
                                        // type (the 'as' cast requires one), so the change stays
                                        // on the caller's plan object. It has to happen before the
                                        // format call below.
                                        case "庄对闲1":
                                            m_Param.stMethodCode = "WRNNA";
                                            break;
                                        case "庄对闲2":
                                            m_Param.stMethodCode = "WRNNB";
                                            break;
                                        case "庄对闲3":
                                            m_Param.stMethodCode = "WRNNC";
                                            break;
                                        default:
                                            {

                                            }
                                            break;
                                    }

                                    // Project 0 passes the whole selection and count strings.
                                    // Their '|' columns must pair up one for one, because the
                                    // column-wise format cases build nothing when the column
                                    // counts differ.
                                    m_SendBetURLParam = CheckRandomBetFormat(
                                        m_Param.stMethodCode,
                                        m_Param.stSelectCode,
                                        m_Param.stRandomCount);
                                }
                                break;
                            //PK10
                            case 1:
                                {
                                    // For project 1, each of these strings holds ';'-separated
                                    // alternatives, all read at iChangeNumberIndex. Every list
                                    // needs an entry at that index, or the lookup throws
                                    // IndexOutOfRangeException.
                                    string[] m_stSelectArray = m_Param.stSelectCode.Split(';');
                                    string[] m_stNumberArray = m_Param.iBetNum.Split(';');
                                    string[] m_stRandomCountArray = m_Param.stRandomCount.Split(';');
                                    int m_iIndex = m_Param.iChangeNumberIndex;

                                    if (m_Param.stBetUnit != "")
                                    {
                                        string[] m_stBetUnitArray = m_Param.stBetUnit.Split(';');
                                        // When present, the bet unit is also a ';' list, read at
                                        // the same index as the selections.
                                        _Req.digitstr = m_stBetUnitArray[m_iIndex];
                                    }
                                    else
                                    {
                                        _Req.digitstr = "0";
                                    }

                                    // The count at the chosen index becomes nums. A value of 0 or
                                    // less sends the request through CheckBetNums after the draw.
                                    _Req.nums = Convert.ToInt32(m_stNumberArray[m_iIndex]);

                                    //庄对闲，调整玩法代码ＸＸＡ
                                    switch (m_Param.stMethodName)
                                    {
                                        // Same method-code swap as in project 0, so WRNN routing
                                        // also applies to the chosen alternative.
                                        case "庄对闲1":
                                            m_Param.stMethodCode = "WRNNA";
                                            break;
                                        case "庄对闲2":
                                            m_Param.stMethodCode = "WRNNB";
                                            break;
                                        case "庄对闲3":
                                            m_Param.stMethodCode = "WRNNC";
                                            break;
                                        default:
                                            {

                                            }
                                            break;
                                    }

                                    // Only the chosen alternative's selection and random count
                                    // reach the formatter.
                                    m_SendBetURLParam = CheckRandomBetFormat(
                                        m_Param.stMethodCode,
                                        m_stSelectArray[m_iIndex],
                                        m_stRandomCountArray[m_iIndex]);
                                    // Logs the code string built for the chosen alternative.
                                    Debug.Log("投注參數:" + m_SendBetURLParam.stURLCode);
                                }
                                break;
                            //江苏快三
                            case 2:
                                {
                                    // Project 2 bets according to the previous draw. The drawn
                                    // numbers are reduced to one result value, the plan lists
                                    // which result values it covers, and a covered value chooses
                                    // which ';' entry of the selections and counts is bet.
                                    if (m_Param.stBetUnit != "")
                                    {
                                        _Req.digitstr = m_Param.stBetUnit;
                                    }
                                    else
                                    {
                                        _Req.digitstr = "0";
                                    }
                                    // m_iLotteryCode receives the result value derived from the
                                    // draw. It stays 0 when no rule sets it, and the later checks
                                    // treat that case separately through m_bBingo.
                                    int m_iLotteryCode = 0;
                                    // A rule value of 1 makes a matched bet read stDeSelectCode
                                    // instead of stSelectCode.
                                    int m_iChangeNumberType = m_Param.iChangeNumberRule;
                                    //中獎數字
                                    int[] m_iPrizeSeletArray = null;

                                    // For lottery ids 75, 76 and 77, the plan's covered values are
                                    // labels. They are turned into the numbers the draw rules
                                    // below produce for those games: 0, 1 and 2 for ids 75 and 76,
                                    // and 0 and 1 for id 77. A label outside the switch keeps the
                                    // array's default of 0.
                                    if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid == "75")
                                    {
                                        string[] m_stPrize = m_Param.stPrizeSelectCode.Split(';');
                                        m_iPrizeSeletArray = new int[m_stPrize.Length];
                                        int m_iCnt = 0;
                                        foreach (string m_stTemp in m_stPrize)
                                        {
                                            switch (m_stTemp)
                                            {
                                                case "龙":
                                                    m_iPrizeSeletArray[m_iCnt] = 0;
                                                    break;
                                                case "虎":
                                                    m_iPrizeSeletArray[m_iCnt] = 1;
                                                    break;
                                                case "和":
                                                    m_iPrizeSeletArray[m_iCnt] = 2;
                                                    break;
                                            }
                                            m_iCnt++;
                                        }
                                        // Sorted ascending. Only membership is tested later,
                                        // through Array.IndexOf.
                                        Array.Sort(m_iPrizeSeletArray);
                                    }
                                    else if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid == "76")
                                    {
                                        string[] m_stPrize = m_Param.stPrizeSelectCode.Split(';');
                                        m_iPrizeSeletArray = new int[m_stPrize.Length];
                                        int m_iCnt = 0;
                                        foreach (string m_stTemp in m_stPrize)
                                        {
                                            switch (m_stTemp)
                                            {
                                                case "黑":
                                                    m_iPrizeSeletArray[m_iCnt] = 0;
                                                    break;
                                                case "红":
                                                    m_iPrizeSeletArray[m_iCnt] = 1;
                                                    break;
                                                case "幸":
                                                    m_iPrizeSeletArray[m_iCnt] = 2;
                                                    break;
                                            }
                                            m_iCnt++;
                                        }
                                        Array.Sort(m_iPrizeSeletArray);
                                    }
                                    else if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid == "77")
                                    {
                                        string[] m_stPrize = m_Param.stPrizeSelectCode.Split(';');
                                        m_iPrizeSeletArray = new int[m_stPrize.Length];
                                        int m_iCnt = 0;
                                        foreach (string m_stTemp in m_stPrize)
                                        {
                                            switch (m_stTemp)
                                            {
                                                case "庄":
                                                    m_iPrizeSeletArray[m_iCnt] = 0;
                                                    break;
                                                case "闲":
                                                    m_iPrizeSeletArray[m_iCnt] = 1;
                                                    break;
                                            }
                                            m_iCnt++;
                                        }
                                        Array.Sort(m_iPrizeSeletArray);
                                    }
                                    else
                                    {
                                        // Other lotteries list the covered result values as
                                        // ';'-separated integers, so "3;7" gives [3, 7]. int.Parse
                                        // throws on any entry that is not an integer, including an
                                        // empty one.
                                        m_iPrizeSeletArray = Array.ConvertAll(m_Param.stPrizeSelectCode.Split(';'), int.Parse);
                                    }


                                    //開獎號碼判斷

                                    //開獎號碼有幾碼
                                    int m_iLuckyLength = 0;

                                    // The draw is read only when the previous-issue list has
                                    // entries and its first code is set. Otherwise the length
                                    // stays 0, and the plan is logged and rejected further down.
                                    if (BetData.Instance.P_RW_NL_O_PREVIOUS_ISSUE_INFO.Count > 0 && BetData.Instance.P_RW_NL_O_PREVIOUS_ISSUE_INFO_FIRST.code != null)
                                    {
                                        switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid)
                                        {
                                            // Ids 75, 76 and 77 use fixed counts of 2, 6 and 20
                                            // values. These match the highest indexes their rules
                                            // read: the two dragon-tiger values, the two
                                            // three-card hands, and the banker plus three player
                                            // hands up to index 19.
                                            case "75":
                                                m_iLuckyLength = 2;
                                                break;
                                            case "76":
                                                m_iLuckyLength = 6;
                                                break;
                                            case "77":
                                                m_iLuckyLength = 20;
                                                break;
                                            default:
                                                {
                                                    // Other ids use the character length of the code
                                                    // string. For the per-character parsing of types 0,
                                                    // 1 and 4, this equals the number of digits read.
                                                    m_iLuckyLength = BetData.Instance.P_RW_NL_O_PREVIOUS_ISSUE_INFO_FIRST.code.Length;
                                                }
                                                break;
                                        }
                                    }

                                    // m_iLuckyLength sizes the parsed draw array and is also the
                                    // bound the position rules check before they read an index.
                                    if (m_iLuckyLength > 0)
                                    {
                                        // m_bBingo records that a rule produced a result.
                                        // m_iChangeIndexMax is the upper bound of the search loop.
                                        // _CG evaluates card hands for the card-game rules.
                                        int[] m_iLuckyArray = new int[m_iLuckyLength];
                                        bool m_bBingo = false;
                                        int m_iChangeIndexMax = 0;
                                        CardGameIdentify _CG = new CardGameIdentify();

                                        // app_lotterytype says how the draw string is written and
                                        // sets the search bound. Types 0, 1 and 4 read one digit
                                        // per character, so "40527" gives [4,0,5,2,7]. Types 2 and
                                        // 6 split on spaces, type 3 splits on commas, and type 5
                                        // splits on spaces for ids 75 to 77. The bounds are 10 for
                                        // types 0, 1 and 3, 11 for type 2, 1 for types 4 and 5,
                                        // and 49 for type 6. An unlisted type keeps an all-zero
                                        // array and a bound of 0.
                                        switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
                                        {
                                            //转数
                                            case "0":
                                            case "1":
                                                m_iChangeIndexMax = 10;
                                                //逗號分格的號碼往後面排
                                                for (int j = 0; j < m_iLuckyLength; j++)
                                                {
                                                    // Each character becomes one digit. A non-digit
                                                    // character such as a comma or a space makes
                                                    // Convert.ToInt32 throw.
                                                    m_iLuckyArray[j] = Convert.ToInt32(BetData.Instance.P_RW_NL_O_PREVIOUS_ISSUE_INFO_FIRST.code.ToCharArray()[j].ToString());
                                                }
                                                break;
                                            //空格分割的全部數字
                                            case "2":
                                                m_iChangeIndexMax = 11;
                                                // This replaces the preallocated array, so for type
                                                // 2 the array length is the number of
                                                // space-separated values, not m_iLuckyLength.
                                                m_iLuckyArray = Array.ConvertAll(BetData.Instance.P_RW_NL_O_PREVIOUS_ISSUE_INFO_FIRST.code.Split(' '), int.Parse);
                                                break;
                                            //逗號分割的全部數字
                                            case "3":
                                                m_iChangeIndexMax = 10;
                                                // Comma-separated values, so "03,10,01" gives [3,
                                                // 10, 1]; a value that is not an integer makes
                                                // int.Parse throw.
                                                m_iLuckyArray = Array.ConvertAll(BetData.Instance.P_RW_NL_O_PREVIOUS_ISSUE_INFO_FIRST.code.Split(','), int.Parse);
                                                break;

                                            case "4":
                                                // Type 4 reads digits like types 0 and 1 but with a
                                                // bound of 1, so the position rules can only match
                                                // drawn values 0 or 1.
                                                m_iChangeIndexMax = 1;
                                                //逗號分格的號碼往後面排
                                                for (int j = 0; j < m_iLuckyLength; j++)
                                                {
                                                    m_iLuckyArray[j] = Convert.ToInt32(BetData.Instance.P_RW_NL_O_PREVIOUS_ISSUE_INFO_FIRST.code.ToCharArray()[j].ToString());
                                                }
                                                break;
                                            case "5":
                                                {
                                                    // Type 5 is parsed only for ids 75 to 77, taking the
                                                    // first 2, 6 or 20 space-separated values. For any
                                                    // other id the array stays all zeros and the bound
                                                    // stays 0.
                                                    switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid)
                                                    {
                                                        case "75":
                                                        case "76":
                                                        case "77":
                                                            {
                                                                //空格分割的全部數字
                                                                m_iChangeIndexMax = 1;
                                                                for (int j = 0; j < m_iLuckyLength; j++)
                                                                {
                                                                    m_iLuckyArray[j] = Convert.ToInt32(BetData.Instance.P_RW_NL_O_PREVIOUS_ISSUE_INFO_FIRST.code.Split(' ')[j]);
                                                                }
                                                            }
                                                            break;
                                                        default:
                                                            {

                                                            }
                                                            break;
                                                    }
                                                }
                                                break;
                                            case "6":
                                                {
                                                    // A bound of 49 lets the position search reach drawn
                                                    // values up to 49. The array again comes from
                                                    // splitting the code on spaces.
                                                    m_iChangeIndexMax = 49;//必定是6合彩
                                                    //空格分割的全部數字
                                                    m_iLuckyArray = Array.ConvertAll(BetData.Instance.P_RW_NL_O_PREVIOUS_ISSUE_INFO_FIRST.code.Split(' '), int.Parse);
                                                }
                                                break;
                                            default:
                                                {

                                                }
                                                break;
                                        }

                                        // Tries i from 0 up to and including the bound. Position
                                        // rules stop when i equals the drawn value at their index,
                                        // so their result is that value only if it lies between 0
                                        // and the bound. Rules that compute the result directly
                                        // set m_bBingo on the first pass and exit after one
                                        // iteration.
                                        for (int i = 0; i <= m_iChangeIndexMax; i++)
                                        {
                                            //轉換成號碼判斷
                                            switch (m_Param.stMethodName)
                                            {
                                                // The fixed-position names return the drawn value at
                                                // index 0 to 5 without using i. The draw array must
                                                // be long enough, or the read throws.
                                                case "正一":
                                                    m_iLotteryCode = m_iLuckyArray[0];
                                                    m_bBingo = true;
                                                    break;
                                                case "正二":
                                                    m_iLotteryCode = m_iLuckyArray[1];
                                                    m_bBingo = true;
                                                    break;
                                                case "正三":
                                                    m_iLotteryCode = m_iLuckyArray[2];
                                                    m_bBingo = true;
                                                    break;
                                                case "正四":
                                                    m_iLotteryCode = m_iLuckyArray[3];
                                                    m_bBingo = true;
                                                    break;
                                                case "正五":
                                                    m_iLotteryCode = m_iLuckyArray[4];
                                                    m_bBingo = true;
                                                    break;
                                                case "正六":
                                                    m_iLotteryCode = m_iLuckyArray[5];
                                                    m_bBingo = true;
                                                    break;
                                                // The banker hand is the first five drawn values.
                                                // The player hand is values 5-9, 10-14 or 15-19,
                                                // depending on the variant, and both are passed to
                                                // getWhoWin as space-joined strings. An answer of
                                                // "Z" gives result 0 and any other answer gives 1,
                                                // the same numbers the id 77 labels were mapped to
                                                // above.
                                                case "庄对闲1":
                                                case "庄对闲2":
                                                case "庄对闲3":
                                                    string m_stBankerCard1 = m_iLuckyArray[0] + " " + m_iLuckyArray[1] + " " + m_iLuckyArray[2] + " " + m_iLuckyArray[3] + " " + m_iLuckyArray[4];
                                                    string m_stPlayerCard1 = "";
                                                    string m_stgetWhoWin = "";
                                                    switch (m_Param.stMethodName)
                                                    {
                                                        case "庄对闲1":
                                                            m_stPlayerCard1 = m_iLuckyArray[5] + " " + m_iLuckyArray[6] + " " + m_iLuckyArray[7] + " " + m_iLuckyArray[8] + " " + m_iLuckyArray[9];
                                                            break;
                                                        case "庄对闲2":
                                                            m_stPlayerCard1 = m_iLuckyArray[10] + " " + m_iLuckyArray[11] + " " + m_iLuckyArray[12] + " " + m_iLuckyArray[13] + " " + m_iLuckyArray[14];
                                                            break;
                                                        case "庄对闲3":
                                                            m_stPlayerCard1 = m_iLuckyArray[15] + " " + m_iLuckyArray[16] + " " + m_iLuckyArray[17] + " " + m_iLuckyArray[18] + " " + m_iLuckyArray[19];
                                                            break;
                                                    }
                                                    m_stgetWhoWin = _CG.getWhoWin(m_stBankerCard1, m_stPlayerCard1); //判斷誰贏
                                                    if (m_stgetWhoWin == "Z")
                                                        m_iLotteryCode = 0;
                                                    else
                                                        m_iLotteryCode = 1;

                                                    m_bBingo = true;
                                                    break;
                                                case "棋牌红黑":
                                                case "万人红黑大战":
                                                    //0 豹子 1 同花 2散牌
                                                    string m_stCardOne = m_iLuckyArray[0] + " " + m_iLuckyArray[1] + " " + m_iLuckyArray[2];
                                                    // Hand one is drawn values 0-2, built just above,
                                                    // and hand two is drawn values 3-5, both as
                                                    // space-joined strings.
                                                    string m_stCardTwo = m_iLuckyArray[3] + " " + m_iLuckyArray[4] + " " + m_iLuckyArray[5];

                                                    // PokerHandsRanking must return at least three
                                                    // integer strings for each hand. The hands are
                                                    // compared element by element: first element, then
                                                    // second, then third.
                                                    string[] m_stArrayOne = _CG.PokerHandsRanking(m_stCardOne);
                                                    string[] m_stArrayTwo = _CG.PokerHandsRanking(m_stCardTwo);
                                                    int[] m_iArrayOne = new int[] { Convert.ToInt32(m_stArrayOne[0]), Convert.ToInt32(m_stArrayOne[1]), Convert.ToInt32(m_stArrayOne[2]) };
                                                    int[] m_iArrayTwo = new int[] { Convert.ToInt32(m_stArrayTwo[0]), Convert.ToInt32(m_stArrayTwo[1]), Convert.ToInt32(m_stArrayTwo[2]) };

                                                    //開誰中誰
                                                    if (m_iArrayOne[0] == m_iArrayTwo[0])
                                                    {
                                                        // With equal first elements, equal second elements
                                                        // fall through to the third, where hand one wins
                                                        // only if its value is strictly larger, so a full
                                                        // tie gives 1. When the second elements differ, the
                                                        // larger one wins, unless the smaller side's second
                                                        // element is 1, in which case that side wins.
                                                        if (m_iArrayOne[1] == m_iArrayTwo[1])
                                                        {
                                                            if (m_iArrayOne[2] > m_iArrayTwo[2])
                                                            {
                                                                m_iLotteryCode = 0;
                                                            }
                                                            else
                                                            {
                                                                m_iLotteryCode = 1;
                                                            }
                                                        }
                                                        else if (m_iArrayOne[1] > m_iArrayTwo[1])
                                                        {
                                                            if (m_iArrayTwo[1] == 1)
                                                                m_iLotteryCode = 1;///3多一同花獲勝
                                                            else
                                                                m_iLotteryCode = 0;
                                                        }
                                                        else
                                                        {
                                                            if (m_iArrayOne[1] == 1)
                                                                m_iLotteryCode = 0;///3多一同花獲勝
                                                            else
                                                                m_iLotteryCode = 1;
                                                        }

                                                    }
                                                    else if (m_iArrayOne[0] > Convert.ToInt32(m_stArrayTwo[0]))
                                                    {
                                                        // Different first elements: the larger one decides,
                                                        // with hand one giving 0 and hand two giving 1.
                                                        m_iLotteryCode = 0;
                                                    }
                                                    else
                                                    {
                                                        m_iLotteryCode = 1;
                                                    }

                                                    //提前預判和
                                                    if (m_iArrayOne[0] == 1 && (m_iArrayOne[1] > 8 || m_iArrayOne[1] == 1))
                                                        m_iLotteryCode = 2;
                                                    else if (m_iArrayOne[0] > 1)
                                                        m_iLotteryCode = 2;

                                                    // Hand two gets the same override as hand one just
                                                    // above. A first element above 1, or a first element
                                                    // of 1 with a second element of 1 or above 8, turns
                                                    // the result into 2, the value mapped from the third
                                                    // id 76 label. Either hand meeting the condition is
                                                    // enough.
                                                    if (m_iArrayTwo[0] == 1 && (m_iArrayTwo[1] > 8 || m_iArrayTwo[1] == 1))
                                                        m_iLotteryCode = 2;
                                                    else if (m_iArrayTwo[0] > 1)
                                                        m_iLotteryCode = 2;

                                                    m_bBingo = true;
                                                    break;
                                                case "龙虎斗":
                                                case "万人龙虎":
                                                    // Both drawn values are reduced to the range 1 to 13
                                                    // by taking the remainder by 13 and mapping 0 to 13:
                                                    // 13 stays 13, 14 becomes 1 and 26 becomes 13. A
                                                    // larger first value gives 0, a larger second value
                                                    // gives 1, and equal values give 2. Example: 27 and
                                                    // 12 become 1 and 12, so the result is 1.
                                                    int m_iOne = 0, m_iTwo = 0;
                                                    m_iOne = m_iLuckyArray[0] % 13 == 0 ? 13 : m_iLuckyArray[0] % 13;
                                                    m_iTwo = m_iLuckyArray[1] % 13 == 0 ? 13 : m_iLuckyArray[1] % 13;



                                                    if (m_iOne > m_iTwo)
                                                        m_iLotteryCode = 0;
                                                    else if (m_iOne < m_iTwo)
                                                        m_iLotteryCode = 1;
                                                    else
                                                        m_iLotteryCode = 2;

                                                    m_bBingo = true;
                                                    break;
                                                case "跨度":
                                                    // Span of the whole parsed array, largest minus
                                                    // smallest, so [3, 8, 1] gives 7. Starting from
                                                    // int.MaxValue and int.MinValue lets the first
                                                    // element set both the minimum and the maximum.
                                                    int m_iMin = int.MaxValue;
                                                    int m_iMax = int.MinValue;
                                                    for (int j = 0; j < m_iLuckyArray.Length; j++)
                                                    {

                                                        if (m_iLuckyArray[j] > m_iMax)
                                                        {
                                                            m_iMax = m_iLuckyArray[j];
                                                        }

                                                        if (m_iLuckyArray[j] < m_iMin)
                                                        {
                                                            m_iMin = m_iLuckyArray[j];
                                                        }

                                                    }
                                                    m_iLotteryCode = m_iMax - m_iMin;
                                                    m_bBingo = true;
                                                    break;
                                                // Position rules: the result is i when i equals the
                                                // drawn value at the rule's index. For a draw
                                                // starting with 4, the loop stops at i = 4 and the
                                                // result is 4.
                                                case "第一位":
                                                case "万":
                                                case "冠军":

                                                    if (i == m_iLuckyArray[0])
                                                    {
                                                        m_iLotteryCode = i;
                                                        m_bBingo = true;
                                                    }
                                                    break;
                                                case "第二位":
                                                case "千":
                                                case "亚军":

                                                    // Index 1 is read only when m_iLuckyLength says the
                                                    // draw has more than one value. Otherwise no result
                                                    // is found for this rule.
                                                    if (m_iLuckyLength > 1)
                                                    {
                                                        if (i == m_iLuckyArray[1])
                                                        {
                                                            m_iLotteryCode = i;
                                                            m_bBingo = true;
                                                        }
                                                    }

                                                    break;
                                                case "第三位":
                                                case "百":
                                                case "第三名":
                                                    // For type 1, the third, fourth and fifth positions
                                                    // read indexes 0, 1 and 2, so a three-digit draw
                                                    // fills those positions. Other types read indexes 2,
                                                    // 3 and 4, each behind its own length check.
                                                    if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype == "1")
                                                    {
                                                        if (i == m_iLuckyArray[0])
                                                        {
                                                            m_iLotteryCode = i;
                                                            m_bBingo = true;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if (m_iLuckyLength > 2)
                                                        {
                                                            if (i == m_iLuckyArray[2])
                                                            {
                                                                m_iLotteryCode = i;
                                                                m_bBingo = true;
                                                            }
                                                        }
                                                    }
                                                    break;
                                                case "第四位":
                                                case "十":
                                                case "第四名":
                                                    if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype == "1")
                                                    {
                                                        if (m_iLuckyLength > 1)
                                                        {
                                                            if (i == m_iLuckyArray[1])
                                                            {
                                                                m_iLotteryCode = i;
                                                                m_bBingo = true;
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if (m_iLuckyLength > 3)
                                                        {
                                                            if (i == m_iLuckyArray[3])
                                                            {
                                                                m_iLotteryCode = i;
                                                                m_bBingo = true;
                                                            }
                                                        }
                                                    }
                                                    break;
                                                case "第五位":
                                                case "个":
                                                case "第五名":
                                                    if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype == "1")
                                                    {
                                                        if (m_iLuckyLength > 2)
                                                        {
                                                            if (i == m_iLuckyArray[2])
                                                            {
                                                                m_iLotteryCode = i;
                                                                m_bBingo = true;
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if (m_iLuckyLength > 4)
                                                        {
                                                            if (i == m_iLuckyArray[4])
                                                            {
                                                                m_iLotteryCode = i;
                                                                m_bBingo = true;
                                                            }
                                                        }
                                                    }
                                                    break;
                                                // Ranking positions six to ten read indexes 5 to 9
                                                // behind the same kind of length check, with no
                                                // split by lottery type.
                                                case "第六名":
                                                    if (m_iLuckyLength > 5)
                                                    {
                                                        if (i == m_iLuckyArray[5])
                                                        {
                                                            m_iLotteryCode = i;
                                                            m_bBingo = true;
                                                        }
                                                    }
                                                    break;
                                                case "第七名":
                                                    if (m_iLuckyLength > 6)
                                                    {
                                                        if (i == m_iLuckyArray[6])
                                                        {
                                                            m_iLotteryCode = i;
                                                            m_bBingo = true;
                                                        }
                                                    }
                                                    break;
                                                case "第八名":
                                                    if (m_iLuckyLength > 7)
                                                    {
                                                        if (i == m_iLuckyArray[7])
                                                        {
                                                            m_iLotteryCode = i;
                                                            m_bBingo = true;
                                                        }
                                                    }
                                                    break;
                                                case "第九名":
                                                    if (m_iLuckyLength > 8)
                                                    {
                                                        if (i == m_iLuckyArray[8])
                                                        {
                                                            m_iLotteryCode = i;
                                                            m_bBingo = true;
                                                        }
                                                    }
                                                    break;
                                                case "第十名":
                                                    if (m_iLuckyLength > 9)
                                                    {
                                                        if (i == m_iLuckyArray[9])
                                                        {
                                                            m_iLotteryCode = i;
                                                            m_bBingo = true;
                                                        }
                                                    }
                                                    break;
                                                default:
                                                    {

                                                    }
                                                    break;
                                            }

                                            // Stops at the first result so that later values of i
                                            // cannot overwrite it.
                                            if (m_bBingo)
                                            {
                                                break;
                                            }
                                        }

                                        // A result that is not among the plan's covered values
                                        // ends the call with zero totals, a "not selected" message
                                        // in stNoSelect and isSuccess true, so the caller sees "no
                                        // bet" rather than a failure. When no rule found a result,
                                        // the default 0 is what gets tested here.
                                        if (Array.IndexOf(m_iPrizeSeletArray, m_iLotteryCode) == -1)
                                        {
                                            p_aDictResult.Add("totalnum", "0");
                                            p_aDictResult.Add("totalamount", "0");
                                            p_aDictResult.Add("stSelectCode", "-");
                                            p_aDictResult.Add("stBetUnit", "0");
                                            // A bound of 11 (type 2) prints the result with two
                                            // digits, so 7 shows as "07". Ids 75 to 77 turn the
                                            // number back into the label mapped above. Other
                                            // lotteries print the number as it is.
                                            if (m_iChangeIndexMax == 11)
                                            {
                                                p_aDictResult.Add("stNoSelect", "开奖号码" + m_iLotteryCode.ToString("00") + "未勾选");
                                            }
                                            else
                                            {
                                                if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid == "75")
                                                {
                                                    string m_stTemp = "";
                                                    switch (m_iLotteryCode)
                                                    {
                                                        case 0:
                                                            m_stTemp = "龙";
                                                            break;
                                                        case 1:
                                                            m_stTemp = "虎";
                                                            break;
                                                        case 2:
                                                            m_stTemp = "和";
                                                            break;
                                                    }
                                                    p_aDictResult.Add("stNoSelect", "开奖号码: " + m_stTemp.ToString() + " 未勾选");
                                                }
                                                else if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid == "76")
                                                {
                                                    string m_stTemp = "";
                                                    switch (m_iLotteryCode)
                                                    {
                                                        case 0:
                                                            m_stTemp = "黑";
                                                            break;
                                                        case 1:
                                                            m_stTemp = "红";
                                                            break;
                                                        case 2:
                                                            m_stTemp = "幸";
                                                            break;
                                                    }
                                                    p_aDictResult.Add("stNoSelect", "开奖号码: " + m_stTemp.ToString() + " 未勾选");
                                                }
                                                else if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid == "77")
                                                {
                                                    string m_stTemp = "";
                                                    switch (m_iLotteryCode)
                                                    {
                                                        case 0:
                                                            m_stTemp = "庄";
                                                            break;
                                                        case 1:
                                                            m_stTemp = "闲";
                                                            break;
                                                    }
                                                    p_aDictResult.Add("stNoSelect", "开奖号码: " + m_stTemp.ToString() + " 未勾选");
                                                }
                                                else
                                                {
                                                    p_aDictResult.Add("stNoSelect", "开奖号码" + m_iLotteryCode.ToString() + "未勾选");
                                                }
                                            }

                                            p_aDictResult.Add("isSuccess", true);
                                            return p_aDictResult;
                                        }
                                        else
                                        {
                                            // A covered value is bet only if a rule actually
                                            // produced it. The default 0 happening to match a
                                            // covered 0 goes to the error log below instead.
                                            if (m_bBingo)
                                            {
                                                string[] m_stSelect = null;
                                                // Rule value 1 reads alternatives from
                                                // stDeSelectCode and any other value reads
                                                // stSelectCode. Both lists are indexed by the result
                                                // value, so they need an entry for every result that
                                                // can occur.
                                                if (m_iChangeNumberType == 1)
                                                {
                                                    m_stSelect = m_Param.stDeSelectCode.Split(';');
                                                }
                                                else
                                                {
                                                    m_stSelect = m_Param.stSelectCode.Split(';');
                                                }
                                                string[] m_stNumberArray = m_Param.iBetNum.Split(';');
                                                // For types 3 and 6 the results start at 1, so the
                                                // count list is read at result minus one and the
                                                // result itself is decremented. This keeps the
                                                // selection, the counts and the format call on the
                                                // same index: a result of 7 reads entry 6.
                                                if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype == "3" || BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype == "6")
                                                {//三星時時彩
                                                    _Req.nums = Convert.ToInt32(m_stNumberArray[m_iLotteryCode - 1]);
                                                    m_iLotteryCode--;
                                                }
                                                else
                                                {
                                                    _Req.nums = Convert.ToInt32(m_stNumberArray[m_iLotteryCode]);
                                                }

                                                // Position names wrap the chosen selection and its
                                                // count in the same '|' padding, so the entry lands
                                                // in its own column. Type 0 uses five columns, types
                                                // 1 and 2 use three, and type 3 uses ten. For type 0
                                                // and the second position, "1 3" becomes "|1 3|||".
                                                // Both strings get identical padding because the
                                                // column-wise format cases need equal column counts.
                                                switch (m_Param.stMethodName)
                                                {
                                                    case "第一位":
                                                    case "万":
                                                    case "冠军":
                                                        switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
                                                        {
                                                            case "0":
                                                                m_stSelect[m_iLotteryCode] = m_stSelect[m_iLotteryCode] + "||||";
                                                                m_stNumberArray[m_iLotteryCode] = m_stNumberArray[m_iLotteryCode] + "||||";
                                                                break;
                                                            case "2":
                                                                m_stSelect[m_iLotteryCode] = m_stSelect[m_iLotteryCode] + "||";
                                                                m_stNumberArray[m_iLotteryCode] = m_stNumberArray[m_iLotteryCode] + "||";
                                                                break;
                                                            case "3":
                                                                m_stSelect[m_iLotteryCode] = m_stSelect[m_iLotteryCode] + "|||||||||";
                                                                m_stNumberArray[m_iLotteryCode] = m_stNumberArray[m_iLotteryCode] + "|||||||||";
                                                                break;
                                                        }
                                                        break;
                                                    case "第二位":
                                                    case "千":
                                                    case "亚军":
                                                        switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
                                                        {
                                                            case "0":
                                                                m_stSelect[m_iLotteryCode] = "|" + m_stSelect[m_iLotteryCode] + "|||";
                                                                m_stNumberArray[m_iLotteryCode] = "|" + m_stNumberArray[m_iLotteryCode] + "|||";
                                                                break;
                                                            case "2":
                                                                m_stSelect[m_iLotteryCode] = "|" + m_stSelect[m_iLotteryCode] + "|";
                                                                m_stNumberArray[m_iLotteryCode] = "|" + m_stNumberArray[m_iLotteryCode] + "|";
                                                                break;
                                                            case "3":
                                                                m_stSelect[m_iLotteryCode] = "|" + m_stSelect[m_iLotteryCode] + "||||||||";
                                                                m_stNumberArray[m_iLotteryCode] = "|" + m_stNumberArray[m_iLotteryCode] + "||||||||";
                                                                break;
                                                        }
                                                        break;
                                                    case "第三位":
                                                    case "百":
                                                    case "第三名":
                                                        switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
                                                        {
                                                            case "0":
                                                                m_stSelect[m_iLotteryCode] = "||" + m_stSelect[m_iLotteryCode] + "||";
                                                                m_stNumberArray[m_iLotteryCode] = "||" + m_stNumberArray[m_iLotteryCode] + "||";
                                                                break;
                                                            case "1":
                                                                m_stSelect[m_iLotteryCode] = m_stSelect[m_iLotteryCode] + "||";
                                                                m_stNumberArray[m_iLotteryCode] = m_stNumberArray[m_iLotteryCode] + "||";
                                                                break;
                                                            case "2":
                                                                m_stSelect[m_iLotteryCode] = "||" + m_stSelect[m_iLotteryCode];
                                                                m_stNumberArray[m_iLotteryCode] = "||" + m_stNumberArray[m_iLotteryCode];
                                                                break;
                                                            case "3":
                                                                m_stSelect[m_iLotteryCode] = "||" + m_stSelect[m_iLotteryCode] + "|||||||";
                                                                m_stNumberArray[m_iLotteryCode] = "||" + m_stNumberArray[m_iLotteryCode] + "|||||||";
                                                                break;
                                                        }
                                                        break;
                                                    case "第四位":
                                                    case "十":
                                                    case "第四名":
                                                        switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
                                                        {
                                                            case "0":
                                                                m_stSelect[m_iLotteryCode] = "|||" + m_stSelect[m_iLotteryCode] + "|";
                                                                m_stNumberArray[m_iLotteryCode] = "|||" + m_stNumberArray[m_iLotteryCode] + "|";
                                                                break;
                                                            case "1":
                                                                m_stSelect[m_iLotteryCode] = "|" + m_stSelect[m_iLotteryCode] + "|";
                                                                m_stNumberArray[m_iLotteryCode] = "|" + m_stNumberArray[m_iLotteryCode] + "|";
                                                                break;
                                                            case "3":
                                                                m_stSelect[m_iLotteryCode] = "|||" + m_stSelect[m_iLotteryCode] + "||||||";
                                                                m_stNumberArray[m_iLotteryCode] = "|||" + m_stNumberArray[m_iLotteryCode] + "||||||";
                                                                break;
                                                        }
                                                        break;
                                                    case "第五位":
                                                    case "个":
                                                    case "第五名":
                                                        switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
                                                        {
                                                            case "0":
                                                                m_stSelect[m_iLotteryCode] = "||||" + m_stSelect[m_iLotteryCode];
                                                                m_stNumberArray[m_iLotteryCode] = "||||" + m_stNumberArray[m_iLotteryCode];
                                                                break;
                                                            case "1":
                                                                m_stSelect[m_iLotteryCode] = "||" + m_stSelect[m_iLotteryCode];
                                                                m_stNumberArray[m_iLotteryCode] = "||" + m_stNumberArray[m_iLotteryCode];
                                                                break;
                                                            case "3":
                                                                m_stSelect[m_iLotteryCode] = "||||" + m_stSelect[m_iLotteryCode] + "|||||";
                                                                m_stNumberArray[m_iLotteryCode] = "||||" + m_stNumberArray[m_iLotteryCode] + "|||||";
                                                                break;
                                                        }
                                                        break;
                                                    // Ranking positions six to ten always use ten
                                                    // columns, with the entry placed in column six to
                                                    // ten whatever the lottery type.
                                                    case "第六名":
                                                        m_stSelect[m_iLotteryCode] = "|||||" + m_stSelect[m_iLotteryCode] + "||||";
                                                        m_stNumberArray[m_iLotteryCode] = "|||||" + m_stNumberArray[m_iLotteryCode] + "||||";
                                                        break;
                                                    case "第七名":
                                                        m_stSelect[m_iLotteryCode] = "||||||" + m_stSelect[m_iLotteryCode] + "|||";
                                                        m_stNumberArray[m_iLotteryCode] = "||||||" + m_stNumberArray[m_iLotteryCode] + "|||";
                                                        break;
                                                    case "第八名":
                                                        m_stSelect[m_iLotteryCode] = "|||||||" + m_stSelect[m_iLotteryCode] + "||";
                                                        m_stNumberArray[m_iLotteryCode] = "|||||||" + m_stNumberArray[m_iLotteryCode] + "||";
                                                        break;
                                                    case "第九名":
                                                        m_stSelect[m_iLotteryCode] = "||||||||" + m_stSelect[m_iLotteryCode] + "|";
                                                        m_stNumberArray[m_iLotteryCode] = "||||||||" + m_stNumberArray[m_iLotteryCode] + "|";
                                                        break;
                                                    case "第十名":
                                                        m_stSelect[m_iLotteryCode] = "|||||||||" + m_stSelect[m_iLotteryCode];
                                                        m_stNumberArray[m_iLotteryCode] = "|||||||||" + m_stNumberArray[m_iLotteryCode];
                                                        break;
                                                    // The card-game names append A, B or C only to a
                                                    // four-character method code. A longer code is left
                                                    // alone, so a repeated call on the same plan object,
                                                    // which keeps the change, does not append twice.
                                                    case "庄对闲1":
                                                        if (m_Param.stMethodCode.Length == 4)
                                                            m_Param.stMethodCode += "A";
                                                        break;
                                                    case "庄对闲2":
                                                        if (m_Param.stMethodCode.Length == 4)
                                                            m_Param.stMethodCode += "B";
                                                        break;
                                                    case "庄对闲3":
                                                        if (m_Param.stMethodCode.Length == 4)
                                                            m_Param.stMethodCode += "C";
                                                        break;
                                                    default:
                                                        {

                                                        }
                                                        break;
                                                }

                                                // Formats the alternative chosen by the result
                                                // value, with the padding added above.
                                                m_SendBetURLParam = CheckRandomBetFormat(
                                                    m_Param.stMethodCode,
                                                    m_stSelect[m_iLotteryCode],
                                                    m_stNumberArray[m_iLotteryCode]);
                                            }
                                            else
                                            {
                                                // A covered result that no rule produced is logged
                                                // with the plan's file name and the draw. The empty
                                                // code then leads to a failed result.
                                                Debug.Log("開獎號碼錯誤,導致開某投某參數錯誤,方案:" + m_Param.stProjectFileName + ",獎號:" + BetData.Instance.P_RW_NL_O_PREVIOUS_ISSUE_INFO_FIRST.code);
                                                m_SendBetURLParam.stURLCode = "";
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // A plan with no usable draw (no previous issue, or no
                                        // code) is logged and fails in the same way.
                                        Debug.Log("開某投某參數錯誤,方案:" + m_Param.stProjectFileName);
                                        m_SendBetURLParam.stURLCode = "";
                                    }
                                }
                                break;
                            default:
                                {

                                }
                                break;
                        }
                        #endregion

                        // Continues only when a code string was built. A null or empty string
                        // gives zero totals and isSuccess false.
                        if (m_SendBetURLParam.stURLCode != null && m_SendBetURLParam.stURLCode != "")
                        {

                            //設定投注URL
                            _Req.codes = m_SendBetURLParam.stURLCode;
                            _Req.type = m_SendBetURLParam.stURLType;
                            // The request keeps the "%26" form. m_stPlayerCode holds the same
                            // codes with '&', used for display and for counting bets.
                            string m_stPlayerCode = _Req.codes.Replace("%26", "&");
                            string m_stPlayerCodeT = "";

                            // For type 3, each '|' column is rebuilt. A column whose first entry
                            // is a non-negative integer is sorted numerically, then every integer
                            // entry is written with two digits, so "7&3&12" becomes "03&07&12". An
                            // empty column adds only its separator.
                            if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype == "3")
                            {
                                string[] m_stPlayerCodeAry = m_stPlayerCode.Split('|');
                                for (int k = 0; k < m_stPlayerCodeAry.Length; k++)
                                {
                                    string[] m_stPlayerCode2Ary = m_stPlayerCodeAry[k].Split('&');
                                    if (m_stPlayerCode2Ary[0].ToString() == "")
                                    {
                                        if (k < m_stPlayerCodeAry.Length - 1)
                                        {
                                            m_stPlayerCodeT += "|";
                                        }
                                    }
                                    else
                                    {
                                        int m_iResult = -1;
                                        if (int.TryParse(m_stPlayerCode2Ary[0], out m_iResult))
                                        {
                                            if (m_iResult >= 0)
                                            {
                                                int[] ints = new int[m_stPlayerCode2Ary.Length];
                                                for (int j = 0; j < m_stPlayerCode2Ary.Length; j++)
                                                {
                                                    // Once the first entry has parsed, int.Parse runs on
                                                    // every entry, so a later entry that is not an
                                                    // integer throws here.
                                                    ints[j] = int.Parse(m_stPlayerCode2Ary[j]);
                                                }
                                                Array.Sort(ints);
                                                for (int j = 0; j < m_stPlayerCode2Ary.Length; j++)
                                                {
                                                    m_stPlayerCode2Ary[j] = Convert.ToString(ints[j]);
                                                }
                                            }
                                        }

                                        for (int i = 0; i < m_stPlayerCode2Ary.Length; i++)
                                        {
                                            int m_stTemp = 0;
                                            if (int.TryParse(m_stPlayerCode2Ary[i], out m_stTemp))
                                            { m_stPlayerCode2Ary[i] = string.Format("{0:D2}", Convert.ToInt32(m_stTemp)); }
                                            m_stPlayerCodeT = m_stPlayerCodeT + m_stPlayerCode2Ary[i];
                                            if (i < m_stPlayerCode2Ary.Length - 1)
                                            {
                                                m_stPlayerCodeT += "&";
                                            }
                                        }
                                        if (k < m_stPlayerCodeAry.Length - 1)
                                        {
                                            m_stPlayerCodeT += "|";
                                        }
                                    }
                                }
                            }
                            // The rebuilt string replaces the display code only when the type 3
                            // pass produced something.
                            if (m_stPlayerCodeT != "")
                            {
                                m_stPlayerCode = m_stPlayerCodeT;
                            }

                            // For project 2 on type 3, five empty columns are added to the display
                            // code: after it for the two OTF codes and before it for the others.
                            // This matches CheckRandomBetFormat, which builds OTF from columns 0-4
                            // and the other two codes from columns 5-9 of a ten-column plan.
                            if (m_Param.iProjectID == 2 && BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype == "3")
                            {
                                if (m_Param.stMethodCode == "LT106_OTF" || m_Param.stMethodCode == "LT107_OTF")
                                    m_stPlayerCode += "|||||";
                                else
                                    m_stPlayerCode = "|||||" + m_stPlayerCode;
                            }

                            //设置下注num
                            if (_Req.nums <= 0)
                            {
                                // A nums of 0 or less means the count depends on the drawn codes,
                                // so CheckBetNums works it out from the '&' form. A count of zero,
                                // which includes every method code CheckBetNums has no case for,
                                // ends the call with zero totals and isSuccess true.
                                _Req.nums = CheckBetNums(m_Param.stMethodCode, m_stPlayerCode);
                                if (_Req.nums == 0)
                                {
                                    Debug.Log(m_Param.stMethodCode + ":随机注数為0");
                                    p_aDictResult.Add("totalnum", "0");
                                    p_aDictResult.Add("totalamount", "0");
                                    p_aDictResult.Add("stSelectCode", "-");
                                    p_aDictResult.Add("stBetUnit", "0");
                                    p_aDictResult.Add("isSuccess", true);
                                    return p_aDictResult;
                                }
                            }

                            double m_stMoney = 0;
                            // Unit price per bet by mode: 1 gives 2, 2 gives 0.2, 3 gives 0.02 and
                            // 4 gives 0.002. Any other mode leaves the price at 0.
                            switch (m_Param.iBetMode)
                            {
                                case 1:
                                    m_stMoney = 2;
                                    break;
                                case 2:
                                    m_stMoney = 0.2;
                                    break;
                                case 3:
                                    m_stMoney = 0.02;
                                    break;
                                case 4:
                                    m_stMoney = 0.002;
                                    break;
                            }

                            // Ids 75 to 77 send one request per drawn item instead of one per
                            // plan. Each item carries its own amount: times is that amount divided
                            // by the unit price, and money is times multiplied back by the unit
                            // price, with four decimals. In mode 2 an amount of 10 gives times 50
                            // and money "10.0000". totalnum is the item count and totalamount the
                            // sum.
                            if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid == "75")
                            {
                                // omodel is fixed at 2 and mode copies iBetMode. nums is 1 because
                                // each item becomes its own request.
                                _Req.omodel = 2;
                                _Req.mode = m_Param.iBetMode;
                                _Req.nums = 1;

                                double m_dTotalMoney = 0.00d;
                                double m_dMoney = 0.00d;
                                // Items are split on the encoded separator "%26". For id 75, each
                                // item is a one-character label followed by its amount, and the
                                // label itself is sent as the code.
                                string[] m_stJiangSuK3 = _Req.codes.Split(new string[] { "%26" }, StringSplitOptions.None);
                                string[] m_stResult = new string[m_stJiangSuK3.Length];
                                for (int i = 0; i < m_stJiangSuK3.Length; i++)
                                {
                                    _Req.codes = m_stJiangSuK3[i].Substring(0, 1).ToString();
                                    switch (_Req.codes)
                                    {
                                        case "龙":
                                            break;
                                        case "虎":
                                            break;
                                        case "和":
                                            break;
                                    }
                                    _Req.times = Convert.ToDouble(m_stJiangSuK3[i].Substring(1).ToString()) / m_stMoney;
                                    m_dMoney = _Req.times * m_stMoney;
                                    m_dTotalMoney += m_dMoney;
                                    _Req.money = m_dMoney.ToString("0.0000");
                                    // _Req is reused for every item, so each JSON string is
                                    // encoded before the next item overwrites codes, times and
                                    // money.
                                    string _ReqJson = JsonSplit.EncodeJSON(_Req);
                                    m_stResult[i] = _ReqJson;
                                }

                                // Cleared before the success keys go in, since Add would throw on
                                // any key already present.
                                p_aDictResult.Clear();
                                p_aDictResult.Add("totalnum", m_stJiangSuK3.Length.ToString());
                                p_aDictResult.Add("totalamount", m_dTotalMoney.ToString("0.0000"));
                                p_aDictResult.Add("stSelectCode", m_stPlayerCode);
                                p_aDictResult.Add("stBetUnit", _Req.digitstr);
                                p_aDictResult.Add("stResult", m_stResult);
                                p_aDictResult.Add("isSuccess", true);
                            }
                            else if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid == "76")
                            {
                                _Req.omodel = 2;
                                _Req.mode = m_Param.iBetMode;
                                _Req.nums = 1;

                                double m_dTotalMoney = 0.00d;
                                double m_dMoney = 0.00d;
                                // Id 76 items have the same label-plus-amount form, but the label
                                // is replaced by a numeric code: "0", "1" or "7" for the three
                                // labels. A label outside the switch is sent unchanged.
                                string[] m_stJiangSuK3 = _Req.codes.Split(new string[] { "%26" }, StringSplitOptions.None);
                                string[] m_stResult = new string[m_stJiangSuK3.Length];
                                for (int i = 0; i < m_stJiangSuK3.Length; i++)
                                {
                                    _Req.codes = m_stJiangSuK3[i].Substring(0, 1).ToString();
                                    switch (_Req.codes)
                                    {
                                        case "黑":
                                            _Req.codes = "0";
                                            break;
                                        case "红":
                                            _Req.codes = "1";
                                            break;
                                        case "幸":
                                            _Req.codes = "7";
                                            break;
                                    }
                                    _Req.times = Convert.ToDouble(m_stJiangSuK3[i].Substring(1).ToString()) / m_stMoney;
                                    m_dMoney = _Req.times * m_stMoney;
                                    m_dTotalMoney += m_dMoney;
                                    _Req.money = m_dMoney.ToString("0.0000");
                                    string _ReqJson = JsonSplit.EncodeJSON(_Req);
                                    m_stResult[i] = _ReqJson;
                                }

                                p_aDictResult.Clear();
                                p_aDictResult.Add("totalnum", m_stJiangSuK3.Length.ToString());
                                p_aDictResult.Add("totalamount", m_dTotalMoney.ToString("0.0000"));
                                p_aDictResult.Add("stSelectCode", m_stPlayerCode);
                                p_aDictResult.Add("stBetUnit", _Req.digitstr);
                                p_aDictResult.Add("stResult", m_stResult);
                                p_aDictResult.Add("isSuccess", true);
                            }
                            else if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid == "77")
                            {
                                _Req.omodel = 2;
                                _Req.mode = m_Param.iBetMode;
                                _Req.nums = 1;

                                double m_dTotalMoney = 0.00d;
                                double m_dMoney = 0.00d;
                                // Id 77 items have the form "key;amount", which is what the WRNN
                                // formatter produces, for example "banker1;10". The key becomes
                                // the code, and the amount sets times as for the other ids.
                                string[] m_stJiangSuK3 = _Req.codes.Split(new string[] { "%26" }, StringSplitOptions.None);
                                string[] m_stResult = new string[m_stJiangSuK3.Length];
                                string[] m_stTemp = null;
                                for (int i = 0; i < m_stJiangSuK3.Length; i++)
                                {
                                    // Part 0 of the ';' split is the key and part 1 the amount. An
                                    // item without a ';' throws when part 1 is read.
                                    m_stTemp = m_stJiangSuK3[i].Split(';');
                                    _Req.codes = m_stTemp[0].ToString();
                                    _Req.times = Convert.ToDouble(m_stTemp[1].ToString()) / m_stMoney;
                                    m_dMoney = _Req.times * m_stMoney;
                                    m_dTotalMoney += m_dMoney;
                                    _Req.money = m_dMoney.ToString("0.0000");
                                    string _ReqJson = JsonSplit.EncodeJSON(_Req);
                                    m_stResult[i] = _ReqJson;
                                }

                                p_aDictResult.Clear();
                                p_aDictResult.Add("totalnum", m_stJiangSuK3.Length.ToString());
                                p_aDictResult.Add("totalamount", m_dTotalMoney.ToString("0.0000"));
                                p_aDictResult.Add("stSelectCode", m_stPlayerCode);
                                p_aDictResult.Add("stBetUnit", _Req.digitstr);
                                p_aDictResult.Add("stResult", m_stResult);
                                p_aDictResult.Add("isSuccess", true);
                            }
                            else
                            {
                                // Other lotteries send a single request with money = unit price ×
                                // nums × times. Mode 1 with 6 bets at 3 times gives 36, written
                                // "36.0000".
                                m_stMoney = m_stMoney * _Req.nums * _Req.times;
                                _Req.money = m_stMoney.ToString("0.0000");
                                _Req.omodel = 2;
                                _Req.mode = m_Param.iBetMode;
                                string _ReqJson = JsonSplit.EncodeJSON(_Req);
                                Debug.Log(m_Param.stMethodCode + ":" + _ReqJson);
                                p_aDictResult.Clear();
                                // totalnum is the bet count and totalamount the formatted money.
                                // stSelectCode is the '&' display code, not the "%26" request
                                // code.
                                p_aDictResult.Add("totalnum", _Req.nums.ToString());
                                p_aDictResult.Add("totalamount", _Req.money);
                                p_aDictResult.Add("stSelectCode", m_stPlayerCode);
                                p_aDictResult.Add("stBetUnit", _Req.digitstr);
                                p_aDictResult.Add("stResult", _ReqJson);
                                p_aDictResult.Add("isSuccess", true);
                            }
                        }
                        else
                        {
                            // No code was built: the result is a failure with zero totals.
                            p_aDictResult.Add("totalnum", "0");
                            p_aDictResult.Add("totalamount", "0");
                            p_aDictResult.Add("stSelectCode", "-");
                            p_aDictResult.Add("stBetUnit", "0");
                            p_aDictResult.Add("isSuccess", false);
                        }

                    }
                    break;
                // Converts chosen prize labels into level codes. The output always separates
                // pieces with "%26".
                case eExec_ProjectBet.GetBetLevel://Code转成开奖等级
                    {
                        string m_stProjectMetodCode = p_oVal[0].ToString();
                        string m_stPrizeLevel = p_oVal[1].ToString();
                        // The encoded separator is decoded first, so inputs using '&' and inputs
                        // using "%26" split the same way.
                        m_stPrizeLevel = m_stPrizeLevel.Replace("%26", "&");
                        switch (m_stProjectMetodCode)
                        {
                            // Each label is replaced by a level digit from 1 to 6, so "5单0双&2单3双"
                            // becomes "2%265". An unknown label adds nothing but still gets its
                            // separator, which keeps the positions of the other pieces.
                            case "SDDDS":
                                string[] m_stPrizeLevelArray = m_stPrizeLevel.Split('&');
                                string m_stTemp = "";
                                for (int i = 0; i < m_stPrizeLevelArray.Length; i++)
                                {
                                    switch (m_stPrizeLevelArray[i])
                                    {
                                        case "0单5双":
                                            m_stTemp += "1";
                                            break;
                                        case "5单0双":
                                            m_stTemp += "2";
                                            break;
                                        case "1单4双":
                                            m_stTemp += "3";
                                            break;
                                        case "4单1双":
                                            m_stTemp += "4";
                                            break;
                                        case "2单3双":
                                            m_stTemp += "5";
                                            break;
                                        case "3单2双":
                                            m_stTemp += "6";
                                            break;
                                        default:
                                            { }
                                            break;
                                    }
                                    // Separators go only between pieces, never after the last one.
                                    if (i < m_stPrizeLevelArray.Length - 1)
                                    {
                                        m_stTemp += "%26";
                                    }
                                }

                                p_aDictResult.Clear();
                                p_aDictResult.Add("PrizeLevel", m_stTemp);
                                p_aDictResult.Add("isSuccess", true);
                                break;
                            // Sums map to levels in pairs: 3, 9 and 6 give 1; 4 and 8 give 2; 5
                            // and 7 give 3. So "3&5&8" becomes "1%263%262". Any other sum adds an
                            // empty piece.
                            case "SDCZW":
                                string[] m_stPrizeLevelArray1 = m_stPrizeLevel.Split('&');
                                string m_stTemp1 = "";
                                for (int i = 0; i < m_stPrizeLevelArray1.Length; i++)
                                {
                                    switch (m_stPrizeLevelArray1[i])
                                    {
                                        case "3": case "9":
                                            m_stTemp1 += "1";
                                            break;
                                        case "4": case "8":
                                            m_stTemp1 += "2";
                                            break;
                                        case "5": case "7":
                                            m_stTemp1 += "3";
                                            break;
                                        case "6":
                                            m_stTemp1 += "1";
                                            break;
                                        default:
                                            { }
                                            break;
                                    }
                                    if (i < m_stPrizeLevelArray1.Length - 1)
                                    {
                                        m_stTemp1 += "%26";
                                    }
                                }

                                p_aDictResult.Clear();
                                p_aDictResult.Add("PrizeLevel", m_stTemp1);
                                p_aDictResult.Add("isSuccess", true);
                                break;
                            // ZU3BD returns the fixed level pair 1 and 2, whatever labels are
                            // passed.
                            case "ZU3BD":
                                string m_stPrizeLevelArray2 = "1%262";

                                p_aDictResult.Clear();
                                p_aDictResult.Add("PrizeLevel", m_stPrizeLevelArray2);
                                p_aDictResult.Add("isSuccess", true);
                                break;
                            default:
                                {
                                    // A method code without a mapping writes only isSuccess false,
                                    // with no PrizeLevel key.
                                    p_aDictResult.Clear();
                                    p_aDictResult.Add("isSuccess", false);
                                }
                                break;
                        }
                    }
                    break;
                // Unknown commands fall through and return the empty dictionary.
                default:
                    {

                    }
                    break;
            }
            return p_aDictResult;
        }


        //自組URL的投注的格式
        public SendBetURLParam CheckRandomBetFormat(string p_stMethodCode, string p_stContextCodes, string p_stRandomNum, string p_stUnit = "")
        {            
            // p_stContextCodes holds one pool per column, each as space-separated entries, with
            // columns split by '|'; p_stRandomNum holds the matching counts. stURLCode joins drawn
            // entries with "%26" inside a column and '|' between columns. A method code not listed
            // in the switch leaves stURLCode null, which GetBetProject treats as failure.
            SendBetURLParam m_SendBetURLResult = new SendBetURLParam();
            switch (p_stMethodCode)
            {
                // These three codes break at once and build no code, so a plan using them ends as
                // a failure.
                case "SSCRX2ZXDS":
                case "SSCRX3ZXDS":
                case "SSCRX4ZXDS":
                    break;
                // The whole context is one pool, drawn with the single count given.
                case "SSCRX2ZUDS":
                case "SSCRX3ZS":
                case "SSCRX3ZL":
                    {
                        m_SendBetURLResult.stURLCode = ProjectCodeToUrlCode(p_stContextCodes, System.Convert.ToInt32(p_stRandomNum), eBetFormatType.Normal);
                        m_SendBetURLResult.stURLType = "digital";
                        break;
                    }
                case "ZX5":
                case "ZH5":
                case "ZX4":
                case "ZH4":
                case "ZH3":
                case "ZXKD":
                case "ZXKD2":
                case "TSH3":
                case "QZX3":
                case "ZZX3":
                case "HZX3":
                case "HZX2":
                case "QZX2":
                case "QHZWS":
                case "ZHZWS":
                case "HHZWS":
                case "SSCRX2ZXFS":
                case "SSCRX3ZXFS":
                case "SSCRX4ZXFS":
                case "DWD":
                case "SDDWD":
                case "DWD3":
                    #region 條注
                    {
                        // Column-wise draw: column i draws m_stRandoms[i] entries from its own
                        // pool. An empty pool adds an empty column but keeps its separator, so "1
                        // 2 3||5 6" with "2|0|1" gives a code shaped like "1%263||6". When the
                        // column and count totals differ, the loop is skipped and the code stays
                        // null.
                        string[] m_stContexts = p_stContextCodes.Split('|');
                        string[] m_stRandoms = p_stRandomNum.Split('|');

                        if (m_stContexts.Length == m_stRandoms.Length)
                        {
                            for (int i = 0; i < m_stRandoms.Length; i++)
                            {
                                string m_stTemp = "";
                                if (m_stContexts[i] != "")
                                    m_stTemp = ProjectCodeToUrlCode(m_stContexts[i], System.Convert.ToInt32(m_stRandoms[i]), eBetFormatType.Normal);


                                m_SendBetURLResult.stURLCode += m_stTemp;
                                if (i < m_stRandoms.Length - 1)
                                {
                                    m_SendBetURLResult.stURLCode += "|";
                                }
                            }
                        }
                        m_SendBetURLResult.stURLType = "digital";
                    }
                    #endregion
                    break;
                case "SDZX3":
                case "SDZX2":
                    {
                        string[] m_stContexts = p_stContextCodes.Split('|');
                        string[] m_stRandoms = p_stRandomNum.Split('|');
                        if (m_stContexts.Length == m_stRandoms.Length)
                        {
                            #region 直選隨機方案
                            // Makes up to 30 attempts. Each attempt draws every column, expands
                            // the draw into all single bets with OneBetToSomeBet, and keeps the
                            // bets with no repeated number through NotRepeatAssemble. An attempt
                            // that keeps none clears the code and tries again; the first attempt
                            // that keeps at least one bet is accepted. Example: columns "01%2602"
                            // and "01" expand to "01&01" and "02&01", and only the second
                            // survives, so the attempt is kept.
                            for (int k = 0; k < 30; k++)
                            {
                                for (int i = 0; i < m_stRandoms.Length; i++)
                                {
                                    string m_stTemp = "";
                                    if (m_stContexts[i] != "")
                                        m_stTemp = ProjectCodeToUrlCode(m_stContexts[i], System.Convert.ToInt32(m_stRandoms[i]), eBetFormatType.Normal);


                                    // On the first attempt stURLCode is still null. C# string
                                    // concatenation treats null as empty, so no starting value is
                                    // needed.
                                    m_SendBetURLResult.stURLCode += m_stTemp;
                                    if (i < m_stRandoms.Length - 1)
                                    {
                                        m_SendBetURLResult.stURLCode += "|";
                                    }
                                }
                                //上一步驟算出來的隨機方案 [m_stSelectCode]
                                string m_stSelectCode = m_SendBetURLResult.stURLCode.Replace("%26", "&");

                                //將隨機出來的3-1,使用 "|" 區隔轉為方案區塊
                                List<string> m_nLstConstituteAllNumber = OneBetToSomeBet(m_stSelectCode);

                                //將方案區塊中的每一注透過這段編譯出來只有不重複的選項
                                List<string> m_nLstBetSectionNumber = NotRepeatAssemble(m_nLstConstituteAllNumber);

                                //若是發現每個方案區塊的投注注數都為0那表示這個隨機方案投注注數為0，應該重新選號
                                if (m_nLstBetSectionNumber.Count <= 0)
                                {
                                    // Reset to "" so that the next attempt appends to an empty
                                    // string rather than to the rejected draw. After 30 rejected
                                    // attempts the code stays empty and the plan fails.
                                    m_SendBetURLResult.stURLCode = "";
                                    continue;
                                }
                                else
                                {
                                    break;
                                }

                            }
                            #endregion
                        }
                        m_SendBetURLResult.stURLType = "digital";
                    }
                    break;
                // Same single-pool draw as the plain digital cases, but the raw pool entries are
                // also copied into nAstURLLevel.
                case "ZU3BD":
                    {
                        string[] m_stContexts = p_stContextCodes.Split(' ');
                        m_SendBetURLResult.nAstURLLevel = new string[m_stContexts.Length];
                        Array.Copy(m_stContexts, m_SendBetURLResult.nAstURLLevel, m_stContexts.Length);
                        m_SendBetURLResult.stURLCode = ProjectCodeToUrlCode(p_stContextCodes, System.Convert.ToInt32(p_stRandomNum), eBetFormatType.Normal);
                        m_SendBetURLResult.stURLType = "digital";
                    }
                    break;
                // These codes draw once from the whole pool through ProjectCodeToUrlCode, which
                // sorts the picks and joins them with "%26".
                case "ZU2BD":
                case "SXZU6":
                case "SXZU24":
                case "WXZU120":
                case "HZXHZ":
                case "HZUHZ":
                case "QZXHZ":
                case "QZUHZ":
                case "ZZXHZ":
                case "ZZUHZ":
                case "ZXHZ5":
                case "QZUS":
                case "QZUL":
                case "ZZUS":
                case "ZZUL":
                case "HZUS":
                case "HZUL":
                case "ZXHZ2":
                case "ZUHZ2":
                case "HZU2":
                case "QZU2":
                case "SSCRX2ZUFS":
                case "HBDW1":
                case "HBDW2":
                case "SXBDW1":
                case "SXBDW2":
                case "SXBDW3":
                case "WXBDW1":
                case "WXBDW2":
                case "WXBDW3":
                case "BDW1":
                case "HSCS":
                case "SXBX":
                case "SJFC":
                case "SDZU3":
                case "SDZU2":
                case "SDBDW":
                case "SDCZW":
                case "SDRX1":
                case "SDRX2":
                case "SDRX3":
                case "SDRX4":
                case "SDRX5":
                case "SDRX6":
                case "SDRX7":
                case "SDRX8":
                case "K3KD":
                case "K3CYM":
                case "K3CBC1":
                case "K3CBC2":
                case "K3CBC3":
                case "K3STHDX":
                case "K3STHTX":
                case "K3SBTHDX":
                case "K3SBTHFX":
                case "K3SLHDX":
                case "K3SLHTX":
                case "K3BSDX":
                case "K3BSTX":
                case "K3ZLDX":
                case "K3ZLTX":
                case "K3RED":
                case "K3BLACK":
                case "K3EBTHDX":
                case "K3EBTHFX":
                case "K3ETTHDXDS":
                case "K3ETHFX":
                case "LHCTMZX":
                case "LHCTMDXDS":
                case "LHCTMWS":
                case "LHCZ1":
                case "LHCZ2":
                case "LHCZ3":
                case "LHCZ4":
                case "LHCZ5":
                case "LHCZ6":
                case "LHCZHDXDS":
                case "WXNOOP1":
                case "WXNOOP2":
                case "WXNOOP3":
                case "WXNOOP4":
                case "WXNOOP5":
                    m_SendBetURLResult.stURLCode = ProjectCodeToUrlCode(
                        p_stContextCodes, System.Convert.ToInt32(p_stRandomNum), eBetFormatType.Normal);
                    m_SendBetURLResult.stURLType = "digital";
                    break;
                // Zodiac picks are ordered by the fixed twelve-label sequence in
                // ProjectCodeToUrlCodeSortZodiac rather than by string sorting.
                case "LHCTMSX":
                    m_SendBetURLResult.stURLCode = ProjectCodeToUrlCodeSortZodiac(
                         p_stContextCodes, System.Convert.ToInt32(p_stRandomNum), eBetFormatType.Normal);
                    m_SendBetURLResult.stURLType = "digital";
                    break;
                // Wave picks are ordered by the fixed nine-label list in
                // ProjectCodeToUrlCodeSortWave.
                case "LHCTMSB":
                    m_SendBetURLResult.stURLCode = ProjectCodeToUrlCodeSortWave(
                         p_stContextCodes, System.Convert.ToInt32(p_stRandomNum), eBetFormatType.Normal);
                    m_SendBetURLResult.stURLType = "digital";
                    break;
                // Card-game picks are sorted by string comparison, without the type 3 number
                // rewrite and the label swap that ProjectCodeToUrlCode applies.
                case "CLHD":
                case "CHHDZ":
                case "CHHDZXY":
                    m_SendBetURLResult.stURLCode = ProjectCodeToUrlCodeForCardGame(
                        p_stContextCodes, System.Convert.ToInt32(p_stRandomNum), eBetFormatType.Normal);
                    m_SendBetURLResult.stURLType = "digital";
                    break;
                // The picks are put into a fixed order, and the type sent is "dxds".
                case "WXSH":
                    m_SendBetURLResult.stURLCode = ProjectCodeToUrlCodeForStud(
                        p_stContextCodes, System.Convert.ToInt32(p_stRandomNum));
                    m_SendBetURLResult.stURLType = "dxds";
                    break;
                case "NUBJL":
                    m_SendBetURLResult.stURLCode = ProjectCodeToUrlCodeForBaccarat(
                        p_stContextCodes, System.Convert.ToInt32(p_stRandomNum));
                    m_SendBetURLResult.stURLType = "digital";
                    break;
                case "WXNIUNIU":
                    m_SendBetURLResult.stURLCode = ProjectCodeToUrlCodeForNiuNiu(
                        p_stContextCodes, System.Convert.ToInt32(p_stRandomNum));
                    m_SendBetURLResult.stURLType = "digital";
                    break;
                case "LHD":
                    m_SendBetURLResult.stURLCode = ProjectCodeToUrlCodeForLongHu(
                        p_stContextCodes, System.Convert.ToInt32(p_stRandomNum));
                    m_SendBetURLResult.stURLType = "digital";
                    break;
                // WRNNA, WRNNB and WRNNC share one formatter. The format value One, Two or Three
                // selects banker and player keys numbered 1, 2 or 3.
                case "WRNNA":
                    m_SendBetURLResult.stURLCode = ProjectCodeToUrlCodeForCardGameWanNiu(
                        p_stContextCodes, System.Convert.ToInt32(p_stRandomNum), eBetFormatType.One);
                    m_SendBetURLResult.stURLType = "digital";
                    break;
                case "WRNNB":
                    m_SendBetURLResult.stURLCode = ProjectCodeToUrlCodeForCardGameWanNiu(
                        p_stContextCodes, System.Convert.ToInt32(p_stRandomNum), eBetFormatType.Two);
                    m_SendBetURLResult.stURLType = "digital";
                    break;
                case "WRNNC":
                    m_SendBetURLResult.stURLCode = ProjectCodeToUrlCodeForCardGameWanNiu(
                        p_stContextCodes, System.Convert.ToInt32(p_stRandomNum), eBetFormatType.Three);
                    m_SendBetURLResult.stURLType = "digital";
                    break;
                // Sum picks are ordered with the four labels first and the numbers by value.
                case "K3HZ":
                    m_SendBetURLResult.stURLCode = ProjectCodeToUrlCodeForK3HZ(
                        p_stContextCodes, System.Convert.ToInt32(p_stRandomNum), eBetFormatType.Normal);
                    m_SendBetURLResult.stURLType = "digital";
                    break;
                // Columns are drawn in order, and each column first loses the entries drawn for
                // the column just before it: each such entry is replaced by a comma, then the
                // commas are stripped. With a previous draw of "1%262", the pool "2 3 4" becomes
                // "3 4". Only the immediately preceding column's picks are removed.
                case "K3ETHDXFS":
                case "K3EBTHDT":
                case "K3SBTHDT":
                    {
                        string[] m_stContexts = p_stContextCodes.Split('|');
                        string[] m_stRandoms = p_stRandomNum.Split('|');
                        if (m_stContexts.Length == m_stRandoms.Length)
                        {
                            string m_Temp = "";
                            string m_Reptemp = "";
                            for (int i = 0; i < m_stRandoms.Length; i++)
                            {
                                string[] m_stReptemp = m_Reptemp.Split(' ');
                                for (int j = 0; j < m_stReptemp.Length; j++)
                                {
                                    // When the previous draw is empty, the entry to replace would
                                    // be an empty string, and String.Replace throws
                                    // ArgumentException on that; the check avoids it.
                                    if(m_Reptemp != "")
                                        m_stContexts[i] = m_stContexts[i].Replace(m_stReptemp[j], ",");
                                }
                                m_stContexts[i] = m_stContexts[i].Replace(", ", "");
                                m_stContexts[i] = m_stContexts[i].Replace(",", "");

                                if (m_stContexts[i] != "")
                                {
                                    // The count is capped at the number of entries left in the
                                    // pool, because the distinct draw cannot finish when asked for
                                    // more entries than exist. "3 4" with a count of 3 draws 2.
                                    m_Temp = ProjectCodeToUrlCode(m_stContexts[i], Math.Min(System.Convert.ToInt32(m_stRandoms[i]), m_stContexts[i].Trim().Split(' ').Length), eBetFormatType.Normal);
                                }
                                // The draw is kept with spaces in place of "%26" so the next
                                // column can remove its entries.
                                m_Reptemp = m_Temp.Replace("%26", " ");
                                m_SendBetURLResult.stURLCode += m_Temp;
                                if (i < m_stRandoms.Length - 1)
                                {
                                    m_SendBetURLResult.stURLCode += "|";
                                }
                            }
                        }
                        m_SendBetURLResult.stURLType = "digital";
                    }
                    break;
                // Each pool entry is a count n that is drawn with SingleOrDouble, so 2 becomes
                // "3单2双". The raw pool goes into nAstURLLevel, and the type is "dds".
                case "SDDDS":
                    string[] m_stInputNo = p_stContextCodes.Split(' ');
                    m_SendBetURLResult.nAstURLLevel = new string[m_stInputNo.Length];
                    Array.Copy(m_stInputNo, m_SendBetURLResult.nAstURLLevel, m_stInputNo.Length);
                    m_SendBetURLResult.stURLCode = ProjectCodeToUrlCode(p_stContextCodes, Convert.ToInt32(p_stRandomNum), eBetFormatType.SingleOrDouble);
                    m_SendBetURLResult.stURLType = "dds";
                    break;
                case "WXDXGS":
                case "SXDXGS":
                case "QDXGS3":
                case "ZDXGS3":
                case "HDXGS3":
                case "WXDSGS":
                case "SXDSGS":
                case "QDSGS3":
                case "ZDSGS3":
                case "HDSGS3":
                case "QHZDXDS3":
                case "ZHZDXDS3":
                case "HHZDXDS3":
                case "QDXDS3":
                case "ZDXDS3":
                case "HDXDS3":
                case "QDXDS":
                case "HDXDS":
                    {
                        // Column-wise draw like the digital cases, but every column is drawn,
                        // empty pools included, and the type is "dxds". Unequal column and count
                        // totals leave the code null.
                        string[] m_stContexts = p_stContextCodes.Split('|');
                        string[] m_stRandoms = p_stRandomNum.Split('|');
                        if (m_stContexts.Length == m_stRandoms.Length)
                        {
                            for (int i = 0; i < m_stRandoms.Length; i++)
                            {
                                m_SendBetURLResult.stURLCode += ProjectCodeToUrlCode(m_stContexts[i], System.Convert.ToInt32(m_stRandoms[i]), eBetFormatType.Normal);
                                if (i < m_stRandoms.Length - 1)
                                {
                                    m_SendBetURLResult.stURLCode += "|";
                                }
                            }
                        }
                        m_SendBetURLResult.stURLType = "dxds";
                    }
                    break;
                // Sum-size picks are put into the fixed eight-label order.
                case "WXDXDS":
                    m_SendBetURLResult.stURLCode = ProjectCodeToUrlCodeForSumSize(
                        p_stContextCodes, System.Convert.ToInt32(p_stRandomNum));
                    m_SendBetURLResult.stURLType = "dxds";
                    break;
                case "WXZU5":
                case "WXZU10":
                case "WXZU20":
                case "WXZU30":
                case "WXZU60":
                case "SXZU4":
                case "SXZU12":
                    {
                        // Runs only with exactly two columns. The loop then walks the count list,
                        // which must also hold two entries.
                        string[] m_stContexts = p_stContextCodes.Split('|');
                        string[] m_stRandoms = p_stRandomNum.Split('|');
                        if (m_stContexts.Length == 2)
                        {
                            for (int i = 0; i < m_stRandoms.Length; i++)
                            {
                                m_SendBetURLResult.stURLCode += ProjectCodeToUrlCode(m_stContexts[i], System.Convert.ToInt32(m_stRandoms[i]), eBetFormatType.Normal);
                                if (i < m_stRandoms.Length - 1)
                                {
                                    m_SendBetURLResult.stURLCode += "|";
                                }
                            }
                        }
                        m_SendBetURLResult.stURLType = "digital";
                    }
                    break;
                case "LTRXDT2":
                case "LTRXDT3":
                case "LTRXDT4":
                case "LTRXDT5":
                case "LTRXDT6":
                case "LTRXDT7":
                case "LTRXDT8":
                    {
                        // Dan-tuo draw: column 0 is the dane pool and column 1 the tuo pool. Each
                        // drawn dane entry is recorded; the tuo pool then drops every entry that
                        // contains a recorded dane entry as a substring, and the tuo count is
                        // capped at what remains. Drawing dane "02" from "01 02 03" turns the tuo
                        // pool "02 04 05" into "04 05". With any number of columns other than two,
                        // the code stays null.
                        string[] m_stContexts = p_stContextCodes.Split('|');
                        string[] m_stRandoms = p_stRandomNum.Split('|');
                        List<string> m_lDaneCodes = new List<string>();
                        if (m_stContexts.Length == 2)
                        {
                            for (int i = 0; i < m_stRandoms.Length; i++)
                            {
                                if (i == 1)
                                {
                                    //拖码去掉已选的胆码
                                    string[] m_stThorCodes = m_stContexts[1].Split(' ');
                                    int m_iThorCount = 0;
                                    string m_stThorCode = "";
                                    for (int j = 0; j < m_stThorCodes.Length; j++)
                                    {
                                        // Any with Contains tests the current tuo entry against
                                        // every recorded dane entry.
                                        if (!m_lDaneCodes.Any(s => m_stThorCodes[j].Contains(s)))
                                        {
                                            m_stThorCode = m_stThorCode + m_stThorCodes[j] + " ";
                                            m_iThorCount++;
                                        }
                                    }
                                    // The tuo count is capped at the number of filtered entries so
                                    // the distinct draw can finish.
                                    if (System.Convert.ToInt32(m_stRandoms[i]) < m_iThorCount)
                                    {
                                        m_iThorCount = System.Convert.ToInt32(m_stRandoms[i]);
                                    }
                                    m_stThorCode = m_stThorCode.Trim();
                                    m_SendBetURLResult.stURLCode += ProjectCodeToUrlCode(m_stThorCode, m_iThorCount, eBetFormatType.Normal);
                                }
                                else
                                {
                                    string m_stDaneCode = ProjectCodeToUrlCode(m_stContexts[i], System.Convert.ToInt32(m_stRandoms[i]), eBetFormatType.Normal);
                                    m_SendBetURLResult.stURLCode += m_stDaneCode;
                                    // The dane draw is decoded and split so that each dane entry
                                    // can be matched against the tuo pool.
                                    m_stDaneCode = m_stDaneCode.Replace("%26", "&");
                                    string[] m_stDaneArray = m_stDaneCode.Split('&');
                                    for (int j = 0; j < m_stDaneArray.Length; j++)
                                    {
                                        m_lDaneCodes.Add(m_stDaneArray[j]);
                                    }
                                }
                                if (i < m_stRandoms.Length - 1)
                                {
                                    m_SendBetURLResult.stURLCode += "|";
                                }
                            }
                        }
                        m_SendBetURLResult.stURLType = "digital";
                    }
                    break;
                // Same 30-attempt draw as SDZX3 and SDZX2: a draw is accepted only if it holds at
                // least one bet with no repeated number.
                case "LT106_QY":
                case "LT107_QY":
                case "LT106_QE2":
                case "LT107_QE2":
                case "LT106_QS3":
                case "LT107_QS3":
                    {
                        string[] m_stContexts = p_stContextCodes.Split('|');
                        string[] m_stRandoms = p_stRandomNum.Split('|');
                        if (m_stContexts.Length == m_stRandoms.Length)
                        {
                            for (int k = 0; k < 30; k++)
                            {
                                for (int i = 0; i < m_stRandoms.Length; i++)
                                {
                                    string m_stTemp = "";
                                    if (m_stContexts[i] != "")
                                        m_stTemp = ProjectCodeToUrlCode(m_stContexts[i], System.Convert.ToInt32(m_stRandoms[i]), eBetFormatType.Normal);

                                    m_SendBetURLResult.stURLCode += m_stTemp;
                                    if (i < m_stRandoms.Length - 1)
                                    {
                                        m_SendBetURLResult.stURLCode += "|";
                                    }
                                }

                                //上一步驟算出來的隨機方案 [m_stSelectCode]
                                string m_stSelectCode = m_SendBetURLResult.stURLCode.Replace("%26", "&");

                                //將隨機出來的3-1,使用 "|" 區隔轉為方案區塊
                                List<string> m_nLstConstituteAllNumber = OneBetToSomeBet(m_stSelectCode);

                                //將方案區塊中的每一注透過這段編譯出來只有不重複的選項
                                List<string> m_nLstBetSectionNumber = NotRepeatAssemble(m_nLstConstituteAllNumber);

                                //若是發現每個方案區塊的投注注數都為0那表示這個隨機方案投注注數為0，應該重新選號
                                if (m_nLstBetSectionNumber.Count <= 0)
                                {
                                    m_SendBetURLResult.stURLCode = "";
                                    continue;
                                }
                                else
                                {
                                    break;
                                }
                            }
                        }
                        m_SendBetURLResult.stURLType = "digital";
                    }
                    break;
                case "LT106_OTF":
                case "LT107_OTF":
                case "LT106_STT":
                case "LT107_STT":
                    {
                        string[] m_stContexts = p_stContextCodes.Split('|');
                        string[] m_stRandoms = p_stRandomNum.Split('|');
                        // Accepts equal column and count totals, or a ten-column plan with five
                        // counts. With ten columns and ten counts, the OTF codes use columns 0-4
                        // and the STT codes use columns 5-9. In every other accepted case the loop
                        // covers column 0 up to the count total minus one. Separators go only
                        // between columns in that range, so the ten-column cases yield five
                        // columns.
                        if (m_stContexts.Length == m_stRandoms.Length || (m_stContexts.Length == 10 && m_stRandoms.Length == 5))
                        {
                            int m_iM = 0;
                            int m_iMMax = m_stRandoms.Length;
                            if (m_stContexts.Length == 10 && m_stRandoms.Length == 10)
                            {
                                if (p_stMethodCode == "LT106_OTF" || p_stMethodCode == "LT107_OTF")
                                { m_iM = 0; m_iMMax = 5; }
                                else
                                { m_iM = 5; m_iMMax = 10; }
                            }
                            for (int i = m_iM; i < m_iMMax; i++)
                            {
                                string m_stTemp = "";
                                if (m_stContexts[i] != "")
                                    m_stTemp = ProjectCodeToUrlCode(m_stContexts[i], System.Convert.ToInt32(m_stRandoms[i]), eBetFormatType.Normal);
                                m_SendBetURLResult.stURLCode += m_stTemp;
                                if (i < m_iMMax - 1)
                                {
                                    m_SendBetURLResult.stURLCode += "|";
                                }
                            }
                        }
                        m_SendBetURLResult.stURLType = "digital";
                        break;
                    }
                case "LT106_DXDS":
                case "LT107_DXDS":
                    {
                        // After each column is drawn, its picks "0" to "3" are replaced by the
                        // four labels in the order listed, and other picks pass through unchanged.
                        // An empty pool yields an empty column. Each rebuilt column is joined
                        // again with "%26".
                        string[] m_stContexts = p_stContextCodes.Split('|');
                        string[] m_stRandoms = p_stRandomNum.Split('|');
                        string m_stTemp = "";
                        if (m_stContexts.Length == m_stRandoms.Length)
                        {
                            for (int i = 0; i < m_stRandoms.Length; i++)
                            {
                                if (m_stContexts[i] == "")
                                {
                                    m_stTemp = "";
                                }
                                else
                                {
                                    m_stTemp = ProjectCodeToUrlCode(
                                        m_stContexts[i], System.Convert.ToInt32(m_stRandoms[i]), eBetFormatType.Normal);
                                }

                                string m_stZhong = "";
                                // The column's draw is split back into single picks by turning
                                // "%26" into spaces.
                                string[] m_stArray = m_stTemp.Replace("%26", " ").Split(' ');
                                //转换成中文
                                m_stTemp = "";
                                for (int j = 0; j < m_stArray.Length; j++)
                                {
                                    string m_stValue = m_stArray[j];
                                    switch (m_stValue)
                                    {
                                        case "0": m_stZhong = "大"; break;
                                        case "1": m_stZhong = "小"; break;
                                        case "2": m_stZhong = "单"; break;
                                        case "3": m_stZhong = "双"; break;
                                        default: m_stZhong = m_stValue; break;
                                    }

                                    m_stTemp += m_stZhong;

                                    if (j < m_stArray.Length - 1)
                                    {
                                        m_stTemp += "%26";
                                    }
                                }
                                m_SendBetURLResult.stURLCode += m_stTemp;
                                if (i < m_stRandoms.Length - 1)
                                {
                                    m_SendBetURLResult.stURLCode += "|";
                                }
                            }
                        }
                        m_SendBetURLResult.stURLType = "dxds";
                    }
                    break;
            }
            return m_SendBetURLResult;
        }

        /// <summary>
        /// Draws p_iRandomNum distinct pool entries. For sorting, the four labels become 0 to 3 and
        /// a number n becomes n + 1; after Array.Sort they are turned back. Picks "10", "大" and "4"
        /// map to 11, 0 and 5, sort to 0, 5, 11, and give "大%264%2610". A pick that is neither a
        /// listed label nor an integer makes Convert.ToInt32 throw.
        /// </summary>
        private string ProjectCodeToUrlCodeForK3HZ(string p_stContext, int p_iRandomNum, eBetFormatType p_eBetFormatType)
        {
            int[] m_nArrRand = new int[p_iRandomNum];
            p_stContext = p_stContext.Trim();
            // The pool is the trimmed context split on single spaces, so two spaces in a row add
            // an empty entry.
            string[] m_stInputNo = p_stContext.Split(' ');

            //亂數種子
            Random random = new Random(Guid.NewGuid().GetHashCode());
            // m_sZ receives the picks. The Random above is seeded from a new Guid's hash, so each
            // call gets its own seed.
            string[] m_sZ = new string[p_iRandomNum];

            string m_sTemp = "";
            // Index-based draw: each slot takes a random pool index and redraws while
            // Array.IndexOf finds that index among the earlier slots, so every pick comes from a
            // different position. The count must not exceed the pool size, or the redraw loop
            // cannot end.
            for (int i = 0; i < m_nArrRand.Length; i++)
            {
                m_nArrRand[i] = random.Next(0, m_stInputNo.Length);
                while (Array.IndexOf(m_nArrRand, m_nArrRand[i], 0, i) > -1)
                {
                    m_nArrRand[i] = random.Next(0, m_stInputNo.Length);
                }

                switch (p_eBetFormatType)
                {
                    case eBetFormatType.Normal:
                        m_sZ[i] = m_stInputNo[m_nArrRand[i]];
                        break;
                }
            }
            int[] m_iZ = new int[m_sZ.Length];
            //轉換成數字方便做排序
            for(int i= 0;i< m_sZ.Length;i++)
            {
                switch (m_sZ[i])
                {
                    case "大": m_iZ[i] = 0;break;
                    case "小": m_iZ[i] = 1; break;
                    case "单": m_iZ[i] = 2; break;
                    case "双": m_iZ[i] = 3; break;
                    default: m_iZ[i] = Convert.ToInt32( m_sZ[i]) + 1; break;
                }
            }
            // Sorting the mapped numbers puts the labels first, in their listed order, and then
            // the numbers in numeric rather than text order.
            Array.Sort(m_iZ);
            string m_s = "";
            for(int i = 0;i< m_iZ.Length;i++)
            {
                switch (m_iZ[i])
                {
                    case 0: m_s = "大"; break;
                    case 1: m_s = "小"; break;
                    case 2: m_s = "单"; break;
                    case 3: m_s = "双"; break;
                    // Mapping back subtracts the 1 added above, so 11 comes back as "10".
                    default: m_s = Convert.ToString(m_iZ[i] - 1); break;
                }
                m_sZ[i] = m_s;
            }
            for (int i = 0; i < m_sZ.Length; i++)
            {
                m_sTemp += m_sZ[i];

                if (i < m_sZ.Length - 1)
                {
                    m_sTemp += "%26";
                }
            }

            return m_sTemp;
        }

        /// <summary>
        /// Draws distinct pool entries, then keeps the ones found in the fixed five-label list.
        /// Enumerable.Intersect yields the elements of the first sequence that also occur in the
        /// second, so the output follows the list's order, has no duplicates, and drops picks that
        /// are not in the list.
        /// </summary>
        private string ProjectCodeToUrlCodeForBaccarat(string p_stContext, int p_iRandomNum)
        {
            int[] m_nArrRand = new int[p_iRandomNum];
            p_stContext = p_stContext.Trim();
            string[] m_stInputNo = p_stContext.Split(' ');

            //亂數種子
            Random random = new Random(Guid.NewGuid().GetHashCode());
            string[] m_sZ = new string[p_iRandomNum];

            string m_sTemp = "";
            for (int i = 0; i < m_nArrRand.Length; i++)
            {
                m_nArrRand[i] = random.Next(0, m_stInputNo.Length);
                while (Array.IndexOf(m_nArrRand, m_nArrRand[i], 0, i) > -1)
                {
                    m_nArrRand[i] = random.Next(0, m_stInputNo.Length);
                }

                m_sZ[i] = m_stInputNo[m_nArrRand[i]];
            }

            string[] m_stOrder = { "庄", "和", "闲", "庄对", "闲对"};
            IEnumerable<string> m_IntersectArray = m_stOrder.Intersect(m_sZ);
            foreach (string m_stTemp in m_IntersectArray)
            {
                m_sTemp += m_stTemp;
                m_sTemp += "%26";
            }
            // Cuts the trailing "%26" (three characters). At least one pick must be in the list;
            // otherwise the string is empty, Remove receives a negative index, and it throws.
            m_sTemp = m_sTemp.Remove(m_sTemp.Length - 3);

            return m_sTemp;
        }

        /// <summary>
        /// Same draw-and-order scheme as the baccarat formatter, using a fifteen-label order.
        /// </summary>
        private string ProjectCodeToUrlCodeForNiuNiu(string p_stContext, int p_iRandomNum)
        {
            int[] m_nArrRand = new int[p_iRandomNum];
            p_stContext = p_stContext.Trim();
            string[] m_stInputNo = p_stContext.Split(' ');

            //亂數種子
            Random random = new Random(Guid.NewGuid().GetHashCode());
            string[] m_sZ = new string[p_iRandomNum];

            string m_sTemp = "";
            for (int i = 0; i < m_nArrRand.Length; i++)
            {
                m_nArrRand[i] = random.Next(0, m_stInputNo.Length);
                while (Array.IndexOf(m_nArrRand, m_nArrRand[i], 0, i) > -1)
                {
                    m_nArrRand[i] = random.Next(0, m_stInputNo.Length);
                }

                m_sZ[i] = m_stInputNo[m_nArrRand[i]];
            }

            string[] m_stOrder = { "牛大", "牛小", "牛单", "牛双", "无牛", "牛一", "牛二", "牛三", "牛四", "牛五", "牛六", "牛七", "牛八", "牛九", "牛牛" };
            IEnumerable<string> m_IntersectArray = m_stOrder.Intersect(m_sZ);
            foreach (string m_stTemp in m_IntersectArray)
            {
                m_sTemp += m_stTemp;
                m_sTemp += "%26";
            }
            // Drops the last "%26"; as with baccarat, at least one pick must match the list.
            m_sTemp = m_sTemp.Remove(m_sTemp.Length - 3);
            return m_sTemp;
        }

        /// <summary>
        /// Same scheme with the three labels as the order, so drawing both "虎" and "龙" gives
        /// "龙%26虎".
        /// </summary>
        private string ProjectCodeToUrlCodeForLongHu(string p_stContext, int p_iRandomNum)
        {
            int[] m_nArrRand = new int[p_iRandomNum];
            p_stContext = p_stContext.Trim();
            string[] m_stInputNo = p_stContext.Split(' ');

            //亂數種子
            Random random = new Random(Guid.NewGuid().GetHashCode());
            string[] m_sZ = new string[p_iRandomNum];

            string m_sTemp = "";
            for (int i = 0; i < m_nArrRand.Length; i++)
            {
                m_nArrRand[i] = random.Next(0, m_stInputNo.Length);
                while (Array.IndexOf(m_nArrRand, m_nArrRand[i], 0, i) > -1)
                {
                    m_nArrRand[i] = random.Next(0, m_stInputNo.Length);
                }

                m_sZ[i] = m_stInputNo[m_nArrRand[i]];
            }

            string[] m_stOrder = { "龙", "虎", "和"}; 
            IEnumerable<string> m_IntersectArray = m_stOrder.Intersect(m_sZ);
            foreach (string m_stTemp in m_IntersectArray)
            {
                m_sTemp += m_stTemp;
                m_sTemp += "%26";
            }
            m_sTemp = m_sTemp.Remove(m_sTemp.Length - 3);
            return m_sTemp;
        }

        /// <summary>
        /// Same scheme with a five-label order; CheckRandomBetFormat sends the result with type
        /// "dxds".
        /// </summary>
        private string ProjectCodeToUrlCodeForStud(string p_stContext, int p_iRandomNum)
        {
            int[] m_nArrRand = new int[p_iRandomNum];
            p_stContext = p_stContext.Trim();
            string[] m_stInputNo = p_stContext.Split(' ');

            //亂數種子
            Random random = new Random(Guid.NewGuid().GetHashCode());
            string[] m_sZ = new string[p_iRandomNum];

            string m_sTemp = "";
            for (int i = 0; i < m_nArrRand.Length; i++)
            {
                m_nArrRand[i] = random.Next(0, m_stInputNo.Length);
                while (Array.IndexOf(m_nArrRand, m_nArrRand[i], 0, i) > -1)
                {
                    m_nArrRand[i] = random.Next(0, m_stInputNo.Length);
                }

                m_sZ[i] = m_stInputNo[m_nArrRand[i]];
            }

            string[] m_stOrder = { "顺子", "三条", "两对", "一对", "单牌" };
            IEnumerable<string> m_IntersectArray = m_stOrder.Intersect(m_sZ);
            foreach (string m_stTemp in m_IntersectArray)
            {
                m_sTemp += m_stTemp;
                m_sTemp += "%26";
            }
            m_sTemp = m_sTemp.Remove(m_sTemp.Length - 3);
            return m_sTemp;
        }

        /// <summary>
        /// Draws distinct entries, sorts them with the default string comparison and joins them
        /// with "%26". There is no type 3 number rewrite and no final label swap here.
        /// </summary>
        private string ProjectCodeToUrlCodeForCardGame(string p_stContext, int p_iRandomNum, eBetFormatType p_eBetFormatType)
        {
            int[] m_nArrRand = new int[p_iRandomNum];
            p_stContext = p_stContext.Trim();
            string[] m_stInputNo = p_stContext.Split(' ');

            //亂數種子
            Random random = new Random(Guid.NewGuid().GetHashCode());
            string[] m_sZ = new string[p_iRandomNum];

            string m_sTemp = "";
            for (int i = 0; i < m_nArrRand.Length; i++)
            {
                m_nArrRand[i] = random.Next(0, m_stInputNo.Length);
                while (Array.IndexOf(m_nArrRand, m_nArrRand[i], 0, i) > -1)
                {
                    m_nArrRand[i] = random.Next(0, m_stInputNo.Length);
                }


                // Only Normal copies the drawn entry; any other format value leaves the slot null.
                switch (p_eBetFormatType)
                {
                    case eBetFormatType.Normal:
                        m_sZ[i] = m_stInputNo[m_nArrRand[i]];
                        break;
                }
            }
            Array.Sort(m_sZ);
            for (int i = 0; i < m_sZ.Length; i++)
            {
                m_sTemp += m_sZ[i];

                if (i < m_sZ.Length - 1)
                {
                    m_sTemp += "%26";
                }
            }
            return m_sTemp;
        }

        /// <summary>
        /// Draws distinct entries whose first character names the side: "庄" takes the banker key
        /// and "闲" the player key for the chosen slot, and the rest of the entry follows a ';'.
        /// With Two, "庄10" becomes "banker2;10". The pieces are sorted and joined with "%26",
        /// giving the "key;amount" items that the id 77 branch of GetBetProject splits.
        /// </summary>
        private string ProjectCodeToUrlCodeForCardGameWanNiu(string p_stContext, int p_iRandomNum, eBetFormatType p_eBetFormatType)
        {
            int[] m_nArrRand = new int[p_iRandomNum];
            p_stContext = p_stContext.Trim();
            string[] m_stInputNo = p_stContext.Split(' ');

            //亂數種子
            Random random = new Random(Guid.NewGuid().GetHashCode());
            string[] m_sZ = new string[p_iRandomNum];

            string m_sTemp = "";

            string m_sKeyOne = "";
            string m_sKeyTwo = "";
            for (int i = 0; i < m_nArrRand.Length; i++)
            {
                m_nArrRand[i] = random.Next(0, m_stInputNo.Length);
                while (Array.IndexOf(m_nArrRand, m_nArrRand[i], 0, i) > -1)
                {
                    m_nArrRand[i] = random.Next(0, m_stInputNo.Length);
                }

                // The keys depend only on the format value, so setting them inside the loop gives
                // the same pair every time. Any value other than One, Two or Three leaves both
                // keys empty.
                switch(p_eBetFormatType)
                {                     
                    case eBetFormatType.One:
                        m_sKeyOne = "banker1";
                        m_sKeyTwo = "player1";
                        break;
                    case eBetFormatType.Two:
                        m_sKeyOne = "banker2";
                        m_sKeyTwo = "player2";
                        break;
                    case eBetFormatType.Three:
                        m_sKeyOne = "banker3";
                        m_sKeyTwo = "player3";
                        break;
                    default:
                        break;
                }

                // An entry starting with any other character leaves its slot null.
                switch (m_stInputNo[m_nArrRand[i]].Substring(0, 1))
                {
                    case "庄":
                        m_sZ[i] = (m_sKeyOne + ";" +m_stInputNo[m_nArrRand[i]].Substring(1).ToString());
                        break;
                    case "闲":
                        m_sZ[i] = (m_sKeyTwo + ";" + m_stInputNo[m_nArrRand[i]].Substring(1).ToString());
                        break;
                }
            }
            Array.Sort(m_sZ);
            for (int i = 0; i < m_sZ.Length; i++)
            {
                m_sTemp += m_sZ[i];

                if (i < m_sZ.Length - 1)
                {
                    m_sTemp += "%26";
                }
            }
            return m_sTemp;
        }

        /// <summary>
        /// Draws distinct entries, then walks the nine labels in order and appends every pick equal
        /// to each label. The output therefore follows the label list, not the draw order: picks
        /// "红大" and "绿波" give "绿波%26红大". Picks not in the list are dropped.
        /// </summary>
        private string ProjectCodeToUrlCodeSortWave(string p_stContext, int p_iRandomNum, eBetFormatType p_eBetFormatType)
        {

            int[] m_nArrRand = new int[p_iRandomNum];
            p_stContext = p_stContext.Trim();
            string[] m_stInputNo = p_stContext.Split(' ');

            //亂數種子
            Random random = new Random(Guid.NewGuid().GetHashCode());
            string[] m_sZ = new string[p_iRandomNum];

            string m_sTemp = "";
            for (int i = 0; i < m_nArrRand.Length; i++)
            {
                m_nArrRand[i] = random.Next(0, m_stInputNo.Length);
                while (Array.IndexOf(m_nArrRand, m_nArrRand[i], 0, i) > -1)
                {
                    m_nArrRand[i] = random.Next(0, m_stInputNo.Length);
                }

                switch (p_eBetFormatType)
                {
                    case eBetFormatType.Normal:
                        m_sZ[i] = m_stInputNo[m_nArrRand[i]];
                        break;
                }
            }
            string[] sSB = { "红波", "蓝波", "绿波", "红大", "红小","蓝大","蓝小","绿大","绿小" };
            for (int i = 0; i < 9; i++)
            {
                for (int j = 0; j < m_sZ.Length; j++)
                {
                    if (sSB[i] == m_sZ[j])
                    {
                        m_sTemp += m_sZ[j];
                        m_sTemp += "%26";
                    }
                }
            }
            // Removes the trailing "%26". A draw with no listed label leaves nothing to remove,
            // and Remove throws.
            m_sTemp = m_sTemp.Remove(m_sTemp.Length - 3, 3);




            return m_sTemp;
        }

        /// <summary>
        /// Same as the wave formatter, with the twelve zodiac labels as the order, so picks "猪" and
        /// "鼠" give "鼠%26猪".
        /// </summary>
        private string ProjectCodeToUrlCodeSortZodiac(string p_stContext, int p_iRandomNum, eBetFormatType p_eBetFormatType)
        {

            int[] m_nArrRand = new int[p_iRandomNum];
            p_stContext = p_stContext.Trim();
            string[] m_stInputNo = p_stContext.Split(' ');

            //亂數種子
            Random random = new Random(Guid.NewGuid().GetHashCode());
            string[] m_sZ = new string[p_iRandomNum];

            string m_sTemp = "";
            for (int i = 0; i < m_nArrRand.Length; i++)
            {
                m_nArrRand[i] = random.Next(0, m_stInputNo.Length);
                while (Array.IndexOf(m_nArrRand, m_nArrRand[i], 0, i) > -1)
                {
                    m_nArrRand[i] = random.Next(0, m_stInputNo.Length);
                }

                switch (p_eBetFormatType)
                {
                    case eBetFormatType.Normal:
                        m_sZ[i] = m_stInputNo[m_nArrRand[i]];
                        break;
                }
            }
            string[] sSB = { "鼠", "牛", "虎", "兔", "龙", "蛇", "马", "羊", "猴" ,"鸡","狗","猪" };
            for (int i = 0; i < 12; i++)
            {
                for (int j = 0; j < m_sZ.Length; j++)
                {
                    if (sSB[i] == m_sZ[j])
                    {
                        m_sTemp += m_sZ[j];
                        m_sTemp += "%26";
                    }
                }
            }
            // Removes the trailing separator, as the wave formatter does.
            m_sTemp = m_sTemp.Remove(m_sTemp.Length - 3, 3);




            return m_sTemp;
        }

        /// <summary>
        /// Draws distinct entries and keeps them in the fixed eight-label order through Intersect,
        /// so picks "小单" and "大" give "大%26小单".
        /// </summary>
        private string ProjectCodeToUrlCodeForSumSize(string p_stContext, int p_iRandomNum)
        {
            int[] m_nArrRand = new int[p_iRandomNum];
            p_stContext = p_stContext.Trim();
            string[] m_stInputNo = p_stContext.Split(' ');

            //亂數種子
            Random random = new Random(Guid.NewGuid().GetHashCode());
            string[] m_sZ = new string[p_iRandomNum];

            string m_sTemp = "";
            for (int i = 0; i < m_nArrRand.Length; i++)
            {
                m_nArrRand[i] = random.Next(0, m_stInputNo.Length);
                while (Array.IndexOf(m_nArrRand, m_nArrRand[i], 0, i) > -1)
                {
                    m_nArrRand[i] = random.Next(0, m_stInputNo.Length);
                }

                m_sZ[i] = m_stInputNo[m_nArrRand[i]];
            }

            string[] m_stOrder = {"大","小","单","双","大单","大双","小单","小双" };
            IEnumerable<string> m_IntersectArray = m_stOrder.Intersect(m_sZ);
            foreach (string m_stTemp in m_IntersectArray)
            {
                m_sTemp += m_stTemp;
                m_sTemp += "%26";
            }
            m_sTemp = m_sTemp.Remove(m_sTemp.Length - 3);
            return m_sTemp;
        }

        /// <summary>
        /// The general formatter. It draws p_iRandomNum distinct entries from the space-separated
        /// pool, formats them according to p_eBetFormatType, sorts them, joins them with "%26" and
        /// swaps one label pair. Most cases of CheckRandomBetFormat call it, many of them once per
        /// column.
        /// </summary>
        private string ProjectCodeToUrlCode(string p_stContext, int p_iRandomNum, eBetFormatType p_eBetFormatType)
        {
            int[] m_nArrRand = new int[p_iRandomNum];
            p_stContext = p_stContext.Trim();
            string[] m_stInputNo = p_stContext.Split(' ');
            // For lottery type 3, integer entries are rewritten without leading zeros, so "07"
            // becomes "7". GetBetProject later pads the display code back to two digits.
            if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype == "3")
            {
                int m_i = 0;
                for (int i = 0; i < m_stInputNo.Length; i++)
                {
                    if (int.TryParse(m_stInputNo[i], out m_i))
                        m_stInputNo[i] = string.Format("{0:D1}", Convert.ToInt32(m_i));
                }
            }
            //亂數種子
            Random random = new Random(Guid.NewGuid().GetHashCode());
            string[] m_sZ = new string[p_iRandomNum];

            string m_sTemp = "";
            // Same distinct-index draw as the other formatters: the count must not exceed the pool
            // size, or the redraw loop cannot end.
            for (int i = 0; i < m_nArrRand.Length; i++)
            {
                m_nArrRand[i] = random.Next(0, m_stInputNo.Length);
                while (Array.IndexOf(m_nArrRand, m_nArrRand[i], 0, i) > -1)
                {
                    m_nArrRand[i] = random.Next(0, m_stInputNo.Length);
                }

                switch (p_eBetFormatType)
                {
                    case eBetFormatType.Normal:
                        m_sZ[i] = m_stInputNo[m_nArrRand[i]];
                        break;
                    // A count n is written as (5 - n) followed by the first label and n followed
                    // by the second: "0" gives "5单0双" and "3" gives "2单3双". The entry must be an
                    // integer, or Convert.ToInt32 throws.
                    case eBetFormatType.SingleOrDouble:
                        int m_i = System.Convert.ToInt32(m_stInputNo[m_nArrRand[i]]);
                        int m_j = 5 - m_i;
                        string m_stValue = m_j.ToString() + "单" + m_i.ToString() + "双";
                        m_sZ[i] = m_stValue;
                        break;
                }
            }

            // Array.Sort uses the default string comparison, so numbers are ordered as text: "10"
            // sorts before "2".
            Array.Sort(m_sZ);

            for (int i = 0; i < m_sZ.Length; i++)
            {
                m_sTemp += m_sZ[i];

                if (i < m_sZ.Length - 1)
                {
                    m_sTemp += "%26";
                }
            }
            // Wherever the second label directly precedes the first after sorting, the pair is
            // swapped, so "双%26单" becomes "单%26双".
            m_sTemp = m_sTemp.Replace("双%26单", "单%26双");
            return m_sTemp;
        }
        //計算投注注數
        public int CheckBetNums(string p_stMethodCode, string p_stMyCode)
        {
            // Counts bets for drawn codes given with '&' inside a column and '|' between columns.
            // A method code without a case returns 0, which GetBetProject reports as a zero-count
            // bet.
            switch (p_stMethodCode)
            {                
                // Each chosen sum adds a fixed amount, the same for sums whose total is 21 (4 and
                // 17, 10 and 11); any other value adds 1. "4&10" gives 3 + 27 = 30.
                case "K3HZ"://总合单选
                    {
                        string[] m_stMyCodes = p_stMyCode.Split('&');
                        int i = 0;
                        foreach(var item in m_stMyCodes)
                        {
                            switch (item)
                            {
                                case "4":
                                case "17":
                                    i += 3;
                                    break;
                                case "5":
                                case "16":
                                    i += 6;
                                    break;
                                case "6":
                                case "15":
                                    i += 10;
                                    break;
                                case "7":
                                case "14":
                                    i += 15;
                                    break;
                                case "8":
                                case "13":
                                    i += 21;
                                    break;
                                case "9":
                                case "12":
                                    i += 25;
                                    break;
                                case "10":
                                case "11":
                                    i += 27;
                                    break;
                                default:
                                    i += 1;
                                    break;
                            }
                        }
                        return i;
                    }
                // Counts ordered digit pairs with the chosen sums: "9" gives 10, from 0+9 through
                // 9+0.
                case "ZXHZ2":
                    {

                        //將注碼轉成方案
                        string[] m_stInputNo = p_stMyCode.Split('&');
                        return (int)CombinationsByDirect_2Codes(m_stInputNo);
                    }
                // Counts unordered pairs of two different digits: "4" gives 2 (0,4 and 1,3).
                case "ZUHZ2":
                    {
                        //將注碼轉成方案
                        string[] m_stInputNo = p_stMyCode.Split('&');
                        return (int)CombinationsByTeam_2Codes(m_stInputNo);
                    }
                // Counts ordered digit triples for each chosen sum and adds the counts: "1" gives
                // 3.
                case "HZXHZ":
                case "QZXHZ":
                case "ZZXHZ":
                    {
                        //將注碼轉成方案
                        string[] m_stInputNo = p_stMyCode.Split('&');
                        return CombinationsByDirect_3Codes(m_stInputNo);
                    }
                // Looks each chosen sum up in a fixed table: "0&45" gives 1 + 1 = 2.
                case "ZXHZ5":
                    {
                        //将注码转成方案
                        string[] m_stInputNo = p_stMyCode.Split('&');
                        return CombinationsByDirect_5Codes(m_stInputNo);
                    }
                // Counts unordered triples that are not three equal digits: "3" gives 2 (0,0,3 and
                // 0,1,2).
                case "HZUHZ":
                case "QZUHZ":
                case "ZZUHZ":
                    {
                        //將注碼轉成方案
                        string[] m_stInputNo = p_stMyCode.Split('&');
                        return (int)CombinationsByTeam_3Codes(m_stInputNo);
                    }
                // Expands the '|' columns into every single bet and counts the bets with no
                // repeated number. "01&02|01&03" expands to four bets; "01&01" is dropped, leaving
                // 3.
                case "SDZX3":
                case "SDZX2":
                case "LT106_QE2":
                case "LT106_QS3":
                case "LT107_QE2":
                case "LT107_QS3":
                    {
                        int m_iLocalBetNums = p_stMyCode.Split('|').Length;
                        //將注碼轉成方案
                        List<string> m_nLstConstituteAllNumber = OneBetToSomeBet(p_stMyCode);

                        //將方案拆分 透過這段將投注內容有做不重複組合的部分某出來 不含重複號碼的部分
                        List<string> m_nLstBetSectionNumber = NotRepeatAssemble(m_nLstConstituteAllNumber);

                        return m_nLstBetSectionNumber.Count;
                    }
                // For each group, the first array value is how many times each chosen code repeats
                // and the second is how many codes are chosen. SXZU4 is one code three times plus
                // one code once, four positions in all; SSCDoubleBetNum builds every such set and
                // counts the distinct ones.
                case "SXZU4":
                    {                      
                        //将注码转成方案
                        return SSCDoubleBetNum(4, p_stMyCode, new int[] { 3, 1 }, new int[] { 1, 1 });
                    }
                // One code twice plus two codes once each, four positions.
                case "SXZU12":
                    {
                        //将注码转成方案
                        return SSCDoubleBetNum(4, p_stMyCode, new int[] { 2, 1 }, new int[] { 1, 2 });
                    }
                // One code four times plus one code once, five positions.
                case "WXZU5":
                    {
                        //将注码转成方案
                        return SSCDoubleBetNum(5, p_stMyCode, new int[] { 4, 1 }, new int[] { 1, 1 });
                    }
                // One code three times plus one code twice, five positions.
                case "WXZU10":
                    {                        
                        //将注码转成方案
                        return SSCDoubleBetNum(5, p_stMyCode, new int[] { 3, 1 }, new int[] { 2, 1 });
                    }
                // One code three times plus two codes once each, five positions.
                case "WXZU20":
                    {                        
                        //将注码转成方案
                        return SSCDoubleBetNum(5, p_stMyCode, new int[] { 3, 1 }, new int[] { 1, 2 });
                    }
                // Two codes twice each plus one code once, five positions.
                case "WXZU30":
                    {                       
                        //将注码转成方案
                        return SSCDoubleBetNum(5, p_stMyCode, new int[] { 2, 2 }, new int[] { 1, 1 });
                    }
                // One code twice plus three codes once each, five positions.
                case "WXZU60":
                    {                       
                        //将注码转成方案
                        return SSCDoubleBetNum(5, p_stMyCode, new int[] { 2, 1 }, new int[] { 1, 3 });
                    }
                // Dan-tuo counts for picking 2 to 8 numbers in all are handled by DaneThorBetNum.
                case "LTRXDT2":
                    {
                        //将注码转成方案
                        return DaneThorBetNum(p_stMyCode, 2);
                    }
                case "LTRXDT3":
                    {
                        //将注码转成方案
                        return DaneThorBetNum(p_stMyCode, 3);
                    }
                case "LTRXDT4":
                    {
                        //将注码转成方案
                        return DaneThorBetNum(p_stMyCode, 4);
                    }
                case "LTRXDT5":
                    {
                        //将注码转成方案
                        return DaneThorBetNum(p_stMyCode, 5);
                    }
                case "LTRXDT6":
                    {
                        //将注码转成方案
                        return DaneThorBetNum(p_stMyCode, 6);
                    }
                case "LTRXDT7":
                    {
                        //将注码转成方案
                        return DaneThorBetNum(p_stMyCode, 7);
                    }
                case "LTRXDT8":
                    {
                        //将注码转成方案
                        return DaneThorBetNum(p_stMyCode, 8);
                    }
                // Each chosen span adds its table entry, so "0&5" gives 10 + 150 = 160. A span
                // above 9 throws IndexOutOfRangeException.
                case "ZXKD":
                    {
                        //总合直选跨度
                        string[] m_stInputNo = p_stMyCode.Split('&');
                        int[] m_iArray = new int[] { 10, 54, 96, 126, 144, 150, 144, 126, 96, 54 };
                        int m_i = 0;
                        foreach (var item in m_stInputNo)
                        {
                            m_i += m_iArray[Convert.ToInt32(item)];
                        }
                        return m_i;
                    }
                // Same lookup with the second table: "0&1" gives 10 + 18 = 28.
                case "ZXKD2":
                    {
                        //总合直选跨度
                        string[] m_stInputNo = p_stMyCode.Split('&');
                        int[] m_iArray = new int[] { 10,18,16,14,12,10,8,6,4,2 };
                        int m_i = 0;
                        foreach (var item in m_stInputNo)
                        {
                            m_i += m_iArray[Convert.ToInt32(item)];
                        }
                        return m_i;
                    }
                default:
                    return 0;
            }
        }

        //胆拖的方式计算
        private int DaneThorBetNum(string p_stMyCode, int p_iSelectNum)
        {
            // Expects "dane|tuo". All dane entries are taken together as one combination, and the
            // tuo entries are chosen p_iSelectNum minus the dane count at a time, so the result
            // equals the number of those tuo combinations. Selecting 3 with dane "01" and tuo
            // "02&03&04" gives 1 × 3 = 3. Any input without exactly two columns gives 0.
            string[] m_stCodes = p_stMyCode.Split('|');
            if (m_stCodes.Length == 2)
            {
                string[] m_stDaneCodes = m_stCodes[0].Split('&');
                string[] m_stThorCodes = m_stCodes[1].Split('&');
                int m_iThorLen = m_stDaneCodes.Length;
                int m_iThorSelect = p_iSelectNum - m_iThorLen;

                List<string[]> m_lDane = GetAllArrange(m_stDaneCodes, m_iThorLen);
                List<string[]> m_iThor = GetAllArrange(m_stThorCodes, m_iThorSelect);
                return m_lDane.Count * m_iThor.Count;
            }
            else
            {
                return 0;
            }
        }
        /// <summary>
        /// 重慶時時彩直選復試投注
        /// </summary>
        /// <param name="p_iCheckNum">每注的碼數</param>
        /// <param name="p_stMyCodes">投注碼</param>
        /// <returns></returns>
        public int SSCDoubleBetNum(int p_iCheckNum, string p_stMyCodes,int[] p_iFirstNumber,int[] p_iSecNumber)
        {
            // Builds every full code set and counts the distinct ones. Each first-group
            // combination fills slots with its codes, each repeated p_iFirstNumber[0] times. Each
            // second-group combination that shares no recorded code with it then fills the
            // remaining slots, each code repeated p_iSecNumber[0] times. The sorted set is kept if
            // it is new. SXZU4 with "1&2|3" gives 1,1,1,3 and 2,2,2,3, so the count is 2.
            List<string[]> dAssmList = new List<string[]>();
            List<string[]> dAssmChickList = new List<string[]>();
            
            string[] m_stCodes = p_stMyCodes.Split('|');
            // With two or more columns, the first group comes from column 0, choosing
            // p_iFirstNumber[1] codes, and the second group from column 1, choosing
            // p_iSecNumber[1] codes.
            if (m_stCodes.Length > 1)
            {                
                string[] m_stDaneCodes = m_stCodes[0].Split('&');
                string[] m_stThorCodes = m_stCodes[1].Split('&');

                //1.胆拖 1组先取出 全部的组合数
                dAssmList = GetAllArrange(m_stDaneCodes,
                    p_iFirstNumber[1]);

                //3.拖 2组
                dAssmChickList = GetAllArrange(m_stThorCodes,
                    p_iSecNumber[1]);
            }
            else
            {
                // With one column, both groups come from it, and the second group's combinations
                // take p_iCheckNum minus p_iFirstNumber[0] codes each.
                int m_iTypeOneCheckNum = p_iFirstNumber[0];
                int m_iTypeTwoCheckNum = p_iCheckNum - m_iTypeOneCheckNum;

                string[] m_stCodeOht = m_stCodes[0].Split('&');//第一组玩法
                string[] m_stCodeTwo = m_stCodes[0].Split('&');//第二组玩法

                //计算出第一组连码种类
                //1.胆拖 1组先取出 全部的组合数
                dAssmList = GetAllArrange(m_stCodeOht,
                    p_iFirstNumber[1]);

                //3.拖 2组                
                
                //从所调整第二组的数值组合换算成排列组合
                dAssmChickList = GetAllArrange(m_stCodeTwo,
                    m_iTypeTwoCheckNum);             
            }

            List<string[]> dAssmAll = new List<string[]>();
            for (int i = 0; i < dAssmList.Count; i++)
            {
                //限制投注资料最长的长度为p_iCheckNum码
                string[] m_stGg = new string[p_iCheckNum];

                //重新排列组合一码二码三码的数组
                string[] dAssmListStringArry = new string[dAssmList.Count];
                string[] dAssmListStringArry2 = new string[dAssmList.Count];
                //重新排列组合
                int iLocate = 0;
                // Fills the first slots with each code of the combination repeated
                // p_iFirstNumber[0] times; iLocate ends where the second group starts. The
                // combination's first code is recorded at position i of one array, and any later
                // code at position i of the other, where the last one wins.
                for (int k = 0; k < dAssmList[i].Length; k++)
                {
                    for (int j = 0; j < p_iFirstNumber[0]; j++)
                    {
                        m_stGg[iLocate] = dAssmList[i][k];
                        iLocate++;
                    }

                    //把不是胆码的另一个数值赋值在组合阵列中
                    if (dAssmListStringArry[i] == null)
                    {
                        dAssmListStringArry[i] = dAssmList[i][k];
                    }
                    else
                    { 
                        //另一个不是胆码的数值赋值在
                        dAssmListStringArry2[i] = dAssmList[i][k];
                    }
                }

                for (int j = 0; j < dAssmChickList.Count; j++)
                {
                    int m2 = iLocate;

                    //此阵列是胆码 dAssmChickList 为拖选择数值
                    bool bIsChick = true;
                    // Only position i of the two arrays is set during this pass, so the other
                    // positions are null and match nothing in a combination without nulls. A
                    // second-group combination is rejected when it contains a recorded code.
                    for (int q = 0; q < dAssmListStringArry.Length; q++)
                    {
                        if (dAssmChickList[j].Contains(dAssmListStringArry[q]) ||
                            dAssmChickList[j].Contains(dAssmListStringArry2[q]))
                        {
                            bIsChick = false;
                        }
                    }

                    if (bIsChick)
                    {
                        for (int z = 0; z < p_iSecNumber[1]; z++)
                        {
                            for (int y = 0; y < p_iSecNumber[0]; y++)
                            {
                                m_stGg[m2] = dAssmChickList[j][z];
                                m2++;
                            }
                        }

                        // A sorted copy is compared, so the same codes in a different order count
                        // once. m_stGg itself is reused for the next second-group combination.
                        string[] m_stGgCopy = new string[p_iCheckNum];

                        Array.Copy(m_stGg, m_stGgCopy, p_iCheckNum);

                        Array.Sort(m_stGgCopy);

                        bool bIsAdd = true;

                        //判斷相同內容是否有重複
                        for (int p = 0; p < dAssmAll.Count; p++)
                        {
                            // Linear scan with SequenceEqual over every set kept so far.
                            if (dAssmAll[p].SequenceEqual(m_stGgCopy))
                            {
                                bIsAdd = false;
                            }
                        }

                        if (bIsAdd)
                        {
                            dAssmAll.Add(m_stGgCopy);
                        }
                    }
                }
            }
            return dAssmAll.Count;
        }

        /// <summary>
        /// 方案拆分 透過這段將投注內容有做不重複組合的部分某出來 不含重複號碼的部分
        /// </summary>
        /// <param name="p_nLstConstituteAllNumber">組合的方案</param>
        /// <returns>可以投注的注數</returns>
        private List<string> NotRepeatAssemble(List<string> p_nLstConstituteAllNumber)
        {
            //把方案投注的內容透過這個函數做運算回傳只有不要重複號碼的注數部分
            List<string> _computeBetItem = new List<string>();
            //把每一套的投注內容以 【|】做區分來將投注內容循環
            for (int i = 0; i < p_nLstConstituteAllNumber.Count; i++)
            {
                //將每個投注內容以 【&】做區分來將數字區開
                string[] betItmeArray = p_nLstConstituteAllNumber[i].Split('&');
                // Keeps a bet only if all its '&' parts are distinct. Array.IndexOf returns a
                // part's first position, so a repeated part reports an earlier index. "01&02&01"
                // is dropped and "01&02&03" kept, and the kept bets stay in input order.
                int _Level = -1;
                bool _Index = true;
                //要來判斷這之中每個數字是否有重複的數值，若是有重複的話就不納入需要投注的項目中
                for (int j = 0; j < betItmeArray.Length; j++)
                {
                    _Level = Array.IndexOf(betItmeArray, betItmeArray[j]);
                    if (_Level != j)
                    {
                        _Index = false;
                    }
                }
                //有檢查每個投注項目的內容是否為不重複
                if (_Index)
                {
                    //在將不重複的插入到方案裡面
                    _computeBetItem.Add(p_nLstConstituteAllNumber[i]);
                }
            }
            return _computeBetItem;
        }
        /// <summary>
        /// 把方案拆成注數 每套以 | 區隔
        /// </summary>
        /// <param name="p_stMyCodes">入參注碼</param>
        /// <returns>每注用 | 區隔 每注裡面的投注內容用 &</returns>
        private List<string> OneBetToSomeBet(string p_stMyCodes)
        {
            // Expands '|' columns of '&' entries into every combination, taking one entry per
            // column and joining them with '&', with the first column varying slowest. Columns
            // [a,b] and [c,d] give a&c, a&d, b&c, b&d. Each column is trimmed before it is split.
            string[] m_stCodes = p_stMyCodes.Split('|');
            List<string[]> m_stList = new List<string[]>();
            int m_iSet = m_stCodes.Length;
            for (int i = 0; i < m_iSet; i++)
            {
                m_stCodes[i] = m_stCodes[i].Trim();
                m_stList.Add(m_stCodes[i].Split('&'));
            }

            //eg.1|%262&3&4  ,转换数据
            //m_stListTemp = [["1"], ["2", "3", "4"]]
            List<string[]> m_stListTemp = new List<string[]>();
            // m_iNumbers is the product of the column sizes, which is the number of combinations
            // produced.
            int m_iNumbers = 1;
            foreach (string[] strTemp in m_stList)
            {
                m_stListTemp.Add(strTemp);
                m_iNumbers *= strTemp.Length;
            }

            List<string> _nLstConstituteAllNumber = new List<string>();
            
            //i为单个方案区域的条注数
            for (int i = 0; i < m_iNumbers; i++)
            {                
                string betString = "";
                //c 为每个方案区域循环数
                for (int c = 0; c < m_iSet; c++)
                {
                    // Column c's entry for combination i sits at index i × P(c) / N mod size(c),
                    // in integer arithmetic, where P(c) is the product of the sizes of columns 0
                    // through c and N is the total. With two columns of size 2, column 0 gives
                    // indexes 0,0,1,1 and column 1 gives 0,1,0,1.
                    betString += m_stListTemp[c][i * GetConvertIndex(m_stListTemp, c) / m_iNumbers %
                        m_stListTemp[c].Length];

                    if (c < m_iSet - 1)
                    {
                        betString += "&";
                    }
                }
                _nLstConstituteAllNumber.Add(betString);
            }
            return _nLstConstituteAllNumber;
        }
        /// <summary>
        /// Product of the sizes of columns 0 through p_iIndex, so sizes [2, 3, 4] with index 1 give
        /// 6.
        /// </summary>
        private int GetConvertIndex(List<string[]> p_nLnAstList, int p_iIndex)
        {
            int totalCount = 1;
            for (int i = 0; i < p_nLnAstList.Count; i++)
            {
                if (i <= p_iIndex)
                {
                    totalCount *= p_nLnAstList[i].Length;
                }
                else
                {
                    break;
                }
            }
            return totalCount;
        }
        /// <summary>
        /// 直選和政計算注數的方法,只需傳入一個單注的數字即可
        /// </summary>
        /// <param name="p_stInputNo">玩法組成的數字</param>
        /// <returns>該組玩法投注注數</returns>
        private int CombinationsByDirect_3Codes(string[] p_stInputNo)
        {
            // For each chosen sum, counts the triples from Matrix.CartesianProduct over three 0-9
            // digit lists whose sum equals it, and adds the counts; a sum given twice is counted
            // twice.
            List<int[]> lists = new List<int[]>();

            int[] firstDigits = { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 };
            int[] secondDigits = { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 };
            int[] thirdDigits = { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 };

            lists.Add(firstDigits);
            lists.Add(secondDigits);
            lists.Add(thirdDigits);

            int m_iRes = 0;
            for (int l = 0; l < p_stInputNo.Count(); l++)
            {
                List<int[]> temp = new List<int[]>();
                foreach (var item in lists)
                {
                    temp.Add(item);
                }
                // Convert.ToInt32 runs inside the deferred filter, so a non-numeric pick throws
                // while the query is enumerated below, not at this line.
                var query = Matrix.CartesianProduct(temp)
                .Where
                (
                    combo =>
                    combo.Sum() == Convert.ToInt32(p_stInputNo[l]) &&
                    combo.Sum() >= 0
                );
                foreach (var item in query)
                {
                    m_iRes++;
                }
            }
            return m_iRes;
        }

        /// <summary>
        /// 计算五星总合注数的方法
        /// </summary>
        /// <param name="p_stInputNo"></param>
        /// <returns></returns>
        private int CombinationsByDirect_5Codes(string[] p_stInputNo)
        {
            // Table lookup by sum, with indexes 0 to 45. A pick that fails int.TryParse reads as
            // 0, because TryParse sets its output to 0, and a sum above 45 throws. "2&45" gives 15
            // + 1 = 16.
            int number = 0;
            int[] chinNum = new int[]
            {
                1, 5, 15, 35, 70, 126,
                210, 330, 495, 715,
                996, 1340, 1745, 2205, 2710, 3246, 3795, 4335, 4840, 5280, 5631, 5875, 6000, 
                6000, 5875, 5631, 5280, 4840, 4335, 3795, 3246, 2710, 2205,1745, 1340, 996, 715, 495,
                330, 210, 126, 70, 35,15, 5, 1
            };
            int n = 0;
            for (int i = 0; i < p_stInputNo.Length; i++)
            {
                int.TryParse(p_stInputNo[i], out n);
                number += chinNum[n];
            }
            return number;
        }
        /// <summary>
        /// 直选和政计算注数方法，只需要传入1个参数即可
        /// </summary>
        /// <param name="p_stInputNo">玩法变化的数字</param>
        /// <returns>该组玩法投注注数</returns>
        private object CombinationsByTeam_3Codes(string[] p_stInputNo)
        {
            // Counts digit triples with the chosen sums as unordered sets: each triple is sorted
            // and turned into a key, triples of one repeated digit are left out, and Distinct
            // removes duplicate keys. The count is returned boxed as object, and CheckBetNums
            // casts it back to int.
            List<string> list = new List<string>();
            List<int[]> lists = new List<int[]>();
            string sortedDigitsKey = "";
            int[] arr;

            int[] firstDigits = { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 };
            int[] secondDigits = { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 };
            int[] thirdDigits = { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 };


            lists.Add(firstDigits);
            lists.Add(secondDigits);
            lists.Add(thirdDigits);
            for (int l = 0; l < p_stInputNo.Count(); l++)
            {
                List<int[]> temp = new List<int[]>();
                foreach (var item in lists)
                {
                    temp.Add(item);
                }
                var query = Matrix.CartesianProduct(temp)
                    .Where
                    (
                        combo =>
                        combo.Sum() == Convert.ToInt32(p_stInputNo[l]) &&
                        combo.Sum() >= 0
                    );

                foreach (IEnumerable<int> item in query)
                {
                    arr = item.ToArray();

                    Array.Sort(arr);

                    // The condition is false only when all three sorted digits are equal, so 1,1,1
                    // is skipped while 0,0,3 is kept.
                    if (!(arr[0] == arr[1] && arr[0] == arr[2]) || (!(arr[1] == arr[2])))
                    {
                        sortedDigitsKey = String.Join("  ", arr);
                        list.Add(sortedDigitsKey);
                    }
                }
                sortedDigitsKey = "";
            }
            list = list.Distinct().ToList();
            return list.Count;
        }
        /// <summary>
        /// 二星直选总合玩法计算注数的方法
        /// </summary>
        /// <param name="p_stInputNo">入参注数</param>
        /// <returns>计算之后注数结果</returns>
        private object CombinationsByDirect_2Codes(string[] p_stInputNo)
        {
            // Counts ordered digit pairs with the chosen sums: sum 9 has 10 pairs and sum 18 has
            // one, and the counts for several picks are added. Like the triple version, it returns
            // the count boxed as object.
            List<int[]> lists = new List<int[]>();

            int[] firstDigits = { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 };
            int[] secondDigits = { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 };

            lists.Add(firstDigits);
            lists.Add(secondDigits);

            int m_iRes = 0;
            for (int l = 0; l < p_stInputNo.Count(); l++)
            {
                List<int[]> temp = new List<int[]>();
                foreach (var item in lists)
                {
                    temp.Add(item);
                }
                var query = Matrix.CartesianProduct(temp)
                .Where
                (
                    combo =>
                    combo.Sum() == Convert.ToInt32(p_stInputNo[l]) &&
                    combo.Sum() >= 0
                );
                foreach (var item in query)
                {
                    m_iRes++;
                }
            }
            return m_iRes;
        }
        /// <summary>
        /// 二星组选和值
        /// </summary>
        /// <param name="p_stInputNo">玩法变化的数字</param>
        /// <returns>该组玩法投注的总注数</returns>
        private object CombinationsByTeam_2Codes(string[] p_stInputNo)
        {
            // Counts unordered pairs of different digits: each pair is sorted and turned into a
            // key, pairs of equal digits are skipped, and duplicate keys are removed, so sum 4
            // gives 0,4 and 1,3, a count of 2.
            List<string> list = new List<string>();
            List<int[]> lists = new List<int[]>();
            string sortedDigitsKey = "";
            int[] arr;
            int[] firstDigits = { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 };
            int[] secondDigits = { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 };

            lists.Add(firstDigits);
            lists.Add(secondDigits);
            for (int l = 0; l < p_stInputNo.Count(); l++)
            {
                List<int[]> temp = new List<int[]>();
                foreach (var item in lists)
                {
                    temp.Add(item);
                }

                var query = Matrix.CartesianProduct(temp)
                    .Where
                    (
                        combo =>
                        combo.Sum() == Convert.ToInt32(p_stInputNo[l]) &&
                        combo.Sum() >= 0
                    );

                foreach (IEnumerable<int> item in query)
                {
                    arr = item.ToArray();
                    Array.Sort(arr);

                    if (!(arr[0] == arr[1]))
                    {
                        sortedDigitsKey = String.Join("  ", arr);
                        list.Add(sortedDigitsKey);
                    }
                }
                sortedDigitsKey = "";
            }
            list = list.Distinct().ToList();
            return list.Count;
        }
        /// <summary>
        /// 通用的排列组合的方法
        /// </summary>
        /// <param name="lsArray">传入要组合的排列</param>
        /// <param name="selectCount">需要组装的数量</param>
        /// <returns>目标组合结果的List</returns>
        private List<string[]> GetAllArrange(string[] lsArray, int selectCount)
        {
            /*              1 5 5-1 5-2 5-3
             * arr[0] arr[1] arr[2] arr[3]
             * arr[0] arr[1] arr[2] arr[3] arr[4]
             * 
             *                      回圈邏輯
             * arr[0] arr[1] arr[2] arr[3] arr[4]
             * arr[0] arr[1] arr[2] arr[3] arr[5]
             * arr[0] arr[1] arr[2] arr[3] arr[6]
             * arr[0] arr[1] arr[2] arr[3] arr[7]
             * arr[0] arr[1] arr[2] arr[3] arr[8]
             * arr[0] arr[1] arr[2] arr[3] arr[9]
             * ---
             * arr[0] arr[1] arr[2] arr[4] arr[5]
             * ...
             * arr[0] arr[2] arr[3] arr[5] arr[8]
             * ...
             * arr[5] arr[6] arr[7] arr[8] arr[9]
             * 
            */
            List<string[]> strAl = new List<string[]>();

            // initialize code index array
            int n = lsArray.Length; //数量
            // Index holds the chosen positions in increasing order, starting at 0, 1, …,
            // selectCount − 1. Each pass records one row and then advances to the next
            // combination, so rows come out in lexicographic order of positions, one per way to
            // choose selectCount of the n entries. With n = 4 and 2 chosen, the rows are [0,1],
            // [0,2], [0,3], [1,2], [1,3], [2,3].
            int[] Index = new int[selectCount]; //选择数组
            int m_iRadixIndex = selectCount - 1;
            for (int i = 0; i < selectCount; i++)
            {
                Index[i] = i;
            }

            while (true)
            {
                // list all permutation
                List<string> row = new List<string>();
                for (int i = 0; i < selectCount; i++)
                {
                    row.Add(lsArray[Index[i]]);
                }
                strAl.Add(row.ToArray());
                // The last position moves right while there is room. Otherwise the code finds the
                // start of the run of consecutive positions ending at the last slot, moves the
                // position just before that run one step right, and packs the run directly after
                // it. A run reaching back to the first slot means the final combination has been
                // recorded.
                if (Index[m_iRadixIndex] < n - 1)
                {
                    Index[m_iRadixIndex]++;
                }
                else {
                    // 右端向左查找，找出第一个不在最后一位的元素
                    int e = m_iRadixIndex; //赋值  
                    while (e > 0 && Index[e - 1] == Index[e] - 1)
                        e--;

                    // 所有数都是连续的，说明已经到最大值
                    if (e == 0)
                    {
                        return strAl;
                    }
                    else
                    { //从e这个数起剩余的数都是相等，也需要更新  
                        Index[e - 1]++; //第e-1位自增一位

                        // 连续自增，把所有选择数都加一
                        for (int j = e; j < selectCount; j++)
                            Index[j] = Index[j - 1] + 1; //更新一下自增  
                    }
                }
            }
        }

        /// <summary>
        /// Result of CheckRandomBetFormat. As a struct it is copied on assignment, and its default
        /// value has all three fields null, which GetBetProject treats as "nothing built".
        /// </summary>
        public struct SendBetURLParam
        {
            /// <summary>
            /// Drawn codes, with entries joined by "%26" and columns by '|'; sent as the request's
            /// codes.
            /// </summary>
            public string stURLCode;
            /// <summary>
            /// Sent as the request's type: "digital", "dxds" or "dds", depending on the method
            /// code.
            /// </summary>
            public string stURLType;
            /// <summary>
            /// Copy of the raw pool entries, filled for ZU3BD and SDDDS.
            /// </summary>
            public string[] nAstURLLevel;
        }

        /// <summary>
        /// Chooses how ProjectCodeToUrlCode and the WRNN formatter turn a drawn pool entry into
        /// output.
        /// </summary>
        private enum eBetFormatType : int
        {
            /// <summary>
            /// Normal copies the drawn entry as it is.
            /// </summary>
            Normal = 0,
            /// <summary>
            /// SingleOrDouble writes a count n as (5 - n) with the first label and n with the
            /// second.
            /// </summary>
            SingleOrDouble = 1,
            /// <summary>
            /// One, Two and Three are passed only to the WRNN formatter, where they select banker
            /// and player keys numbered 1, 2 and 3.
            /// </summary>
            One = 2,
            Two = 3,
            Three = 4
        }
    }
}
