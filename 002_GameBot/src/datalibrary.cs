/*
 * Ranks card hands for two games (three cards and five cards), adds popup and right-click menu
 * hooks to a CefSharp browser, reads hardware identifiers through WMI, double-buffers a
 * DataGridView, and turns past draw results into chart points. Cards arrive as space-separated
 * numbers from 1 to 52. sortPoke turns them into sorted faces, identifyCard splits one card into a
 * face and a suit code, and identifyAllCard packs a card into one orderable number; both public
 * ranking methods build on these three. KTrendDigit passes five-card slices of a draw through
 * PokerHandsRankingNiuNiu for one lottery id. Every trend strategy reads the shared
 * BetData.Instance lottery type to decide how a draw code is split before it adds points to a
 * chart series.
 */
using System;
using System.Windows.Forms.DataVisualization.Charting;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;

namespace GameBot
{
    /// <summary>
    /// 牌型识别
    /// </summary>
    public class CardGameIdentify
    {
        /// <summary>
        /// 将牌从小到大排序并将JQK转化为对应数字
        /// </summary>
        /// <param name="PokerHands"></param>
        /// <returns></returns>
        private int[] sortPoke(string[] PokerHands)
        {
            // Each face comes from the card number modulo 13, with the multiples of 13 kept as 13,
            // so the sorted array holds values from 1 to 13. For example, "27 40 12" gives 1, 1,
            // 12.
            int i = 0;

            // The array is sized to the raw token count, so an empty token (for instance from a
            // doubled space in Split) leaves its slot at 0, and after the sort those zeros sit at
            // the front.
            int[] result = new int[PokerHands.Length];
            foreach (string Hands in PokerHands)
            {
                if (Hands == "")
                {
                    continue;
                }
                // The four multiples of 13 would give 0 under the modulo, so they are set to 13
                // explicitly, which keeps face 13 the highest value.
                if (Hands == "13" || Hands == "26" || Hands == "39" || Hands == "52")
                {
                    result[i] = 13;
                }
                else
                {
                    result[i] = Convert.ToInt32(Hands) % 13;
                }
                i++;
            }
            // Callers read the result by position, lowest first and highest last, so every check
            // that follows depends on this ascending sort.
            Array.Sort(result);
            return result;
        }

        /// <summary>
        /// 将转化牌为转化为梅花花色加面值
        /// </summary>
        /// <param name="PokerHands"></param>
        /// <returns></returns>
        private int[] identifyCard(string PokerHands)
        {
            // Returns [face, suitCode]. Numbers 1-13 get suit code 1, 14-26 get 3, 27-39 get 4,
            // 40-52 get 2, and anything else gets -1. The face is the number modulo 13, with 0
            // turned into 13. Example: "27" gives [1, 4] and "52" gives [13, 2].
            int[] result = new int[2];
            int cardNumber = Convert.ToInt32(PokerHands);
            if (cardNumber < 14 && cardNumber > 0) result[1] = 1;
            else if (cardNumber < 27 && cardNumber > 13) result[1] = 3;
            else if (cardNumber < 40 && cardNumber > 26) result[1] = 4;
            else if (cardNumber < 53 && cardNumber > 39) result[1] = 2;
            else result[1] = -1;

            result[0] = cardNumber % 13 == 0 ? 13 : cardNumber % 13;
            return result;
        }

        /// <summary>
        /// 将转化牌为唯一数字
        /// </summary>
        /// <param name="PokerHands"></param>
        /// <returns></returns>
        private int[] identifyAllCard(string[] PokerHands)
        {
            // Packs each card as (face - 1) * 4 + suitCode, so values from 1 to 52 order first by
            // face and then by suit code. "27" (face 1, code 4) becomes 4 and "52" (face 13, code
            // 2) becomes 50. The ascending sort lets callers take [4] as the highest card of a
            // five-card hand.
            int[] result = new int[PokerHands.Length];
            int[] faceAndSuit = null;
            int i = 0;
            foreach (string PokerHand in PokerHands)
            {
                faceAndSuit = identifyCard(PokerHand);
                result[i] = (faceAndSuit[0] - 1) * 4 + faceAndSuit[1];
                i++;
            }
            Array.Sort(result);
            return result;
        }

        /// <summary>
        /// 炸金花判斷牌組大小
        /// </summary>
        /// <param name="PokerHands"></param>
        /// <returns></returns>
        public string[] PokerHandsRanking(string PokerHands)
        {
            // Returns three strings: a rank from "5" down to "0", a lead face used for comparison,
            // and a suit code, where "-1" means no suit applies. The checks run from the strongest
            // pattern down and a hand takes the first branch that matches, so three alike never
            // reach the pair test and a straight flush never reaches the plain flush test.
            string[] hands = PokerHands.Split(' ');           //将牌以空格分割

            // The sorted faces drive the pattern tests, while the raw tokens in hands are kept for
            // the suit lookups, which need the 1-52 numbers.
            int[] SortedCards = sortPoke(hands);                 //先给牌由小到大排序

            string[] Result = new string[3];                //定义返回结果数组

            if (checkBaoZi(SortedCards))                              //确认是否为炸弹
            {
                Result[0] = "5";
                // Three alike are compared only by face, so the suit slot is set to "-1".
                Result[1] = SortedCards[0].ToString();
                Result[2] = "-1";
            }
            else if (checkShunZi(SortedCards) && checkJinHua(hands))//检查金花纯顺
            {
                Result[0] = "4";
                // A straight of 1, 12, 13 is reported with lead face "1"; any other straight
                // reports its highest value, so 1, 2, 3 gives "3". The suit is read from the first
                // card, because a flush means all three cards share it.
                Result[1] = (SortedCards[2] == 13 && SortedCards[0] == 1) ? "1" : SortedCards[2].ToString();
                Result[2] = identifyCard(hands[0])[1].ToString();
            }
            else if (checkJinHua(hands))                    //检查金花
            {
                Result[0] = "3";
                // A flush holding face 1 reports "1" as its lead face; otherwise it reports the
                // last sorted face, the highest. hands.Length - 1 is 2 for three cards.
                Result[1] = SortedCards[0] == 1 ? "1" : SortedCards[hands.Length - 1].ToString();
                Result[2] = identifyCard(hands[0])[1].ToString();
            }
            else if (checkShunZi(SortedCards))                      //检查顺子
            {
                Result[0] = "2";
                Result[1] = (SortedCards[2] == 13 && SortedCards[0] == 1) ? "1" : SortedCards[2].ToString();
                // The reported suit belongs to the first card in input order whose face text
                // equals the lead face. For 1, 12, 13 that is the card with face 1.
                foreach (string value in hands)
                {
                    int[] faceAndSuit = identifyCard(value);
                    if (Result[1] == faceAndSuit[0].ToString())
                    {
                        Result[2] = faceAndSuit[1].ToString();
                        break;
                    }
                }
            }
            else if (checkDuiZi(SortedCards))                       //检查对子
            {
                Result[0] = "1";
                // In a sorted three-card hand the pair fills either slots 0 and 1 or slots 1 and
                // 2, so this names the pair's face.
                if (SortedCards[0] == SortedCards[1])
                    Result[1] = SortedCards[0].ToString();
                else
                    Result[1] = SortedCards[1].ToString();
                // Among the cards with the pair's face, the highest suit code is kept. For "14 27
                // 5" the pair face is 1 with codes 3 and 4, so "4" is returned.
                int maxColor = 0;
                foreach (string value in hands)
                {
                    int[] faceAndSuit = identifyCard(value);
                    if (Result[1] == faceAndSuit[0].ToString() && faceAndSuit[1] > maxColor)
                    {
                        maxColor = faceAndSuit[1];
                    }
                }
                Result[2] = maxColor.ToString();
            }
            else                                                    //单张
            {
                Result[0] = "0";
                // With no pattern, a face of 1 in the hand becomes the lead; otherwise the largest
                // face does. The suit comes from the first card in input order with that face.
                Result[1] = SortedCards[0] == 1 ? "1" : SortedCards.Max().ToString();
                foreach (string value in hands)
                {
                    int[] faceAndSuit = identifyCard(value);
                    if (Result[1] == faceAndSuit[0].ToString())
                    {
                        Result[2] = faceAndSuit[1].ToString();
                        break;
                    }
                }
            }
            return Result;
        }

        /// <summary>
        /// 炸金花-检查是否为炸弹
        /// </summary>
        /// <param name="PokerHands"></param>
        /// <returns></returns>
        private bool checkBaoZi(int[] PokerHands)
        {
            // Returns true when every value equals the first non-zero one. CheckNum stays 0 while
            // leading zeros pass, and an empty array returns true.
            bool Result = true;
            int CheckNum = 0;
            foreach (int value in PokerHands)
            {
                if (CheckNum == 0)
                {
                    CheckNum = value;
                }
                else
                {
                    if (CheckNum != value)
                    {
                        Result = false;
                        break;
                    }
                }
            }
            return Result;
        }
        /// <summary>
        /// 炸金花-检查是否为金花
        /// </summary>
        /// <param name="PokerHands"></param>
        /// <returns></returns>
        private bool checkJinHua(string[] PokerHands)
        {
            // Works on the raw number strings rather than on faces, because the suit can only be
            // recovered from the 1-52 ranges; the ranges are the same as in identifyCard.
            bool Result = false;
            int[] HuaCount = { 0, 0, 0, 0 };
            foreach (string value in PokerHands)
            {
                int cardNumber = Convert.ToInt32(value);
                // A number outside 1 to 52 stops the count, and after that no suit count can reach
                // the hand length, so the result is false.
                if (cardNumber < 14 && cardNumber > 0) HuaCount[0]++;
                else if (cardNumber < 27 && cardNumber > 13) HuaCount[1]++;
                else if (cardNumber < 40 && cardNumber > 26) HuaCount[2]++;
                else if (cardNumber < 53 && cardNumber > 39) HuaCount[3]++;
                else break;
            }
            // A flush means one suit range holds every card. For example, "2 5 9" all fall in
            // 1-13, so HuaCount[0] is 3 and equals the length.
            foreach (int value in HuaCount)
            {
                if (value == PokerHands.Length)
                {
                    Result = true;
                    break;
                }
            }
            return Result;
        }

        /// <summary>
        /// 炸金花-检查是否为顺子
        /// </summary>
        /// <param name="PokerHands"></param>
        /// <returns></returns>
        private bool checkShunZi(int[] PokerHands)
        {
            bool Result = false;
            // Needs the sorted faces of exactly three cards; any other length is not a straight.
            if (PokerHands.Length != 3) return false;

            if (PokerHands[1] == PokerHands[0] + 1 && PokerHands[2] == PokerHands[1] + 1)
            {
                return true;
            }
            else
            {
                // Besides three consecutive faces, only 1, 12, 13 also counts. A wrap such as 13,
                // 1, 2 (sorted 1, 2, 13) does not.
                if (PokerHands[0] == 1 && PokerHands[1] == 12 && PokerHands[2] == 13)
                {
                    return true;
                }
            }
            return Result;
        }
        /// <summary>
        /// 炸金花-检查是否为对子
        /// </summary>
        /// <param name="PokerHands"></param>
        /// <returns></returns>
        private bool checkDuiZi(int[] PokerHands)
        {
            bool Result = false;
            if (PokerHands.Length != 3) return false;

            // This runs after the three-alike test in PokerHandsRanking, so equal neighbours here
            // mean exactly one pair.
            if (PokerHands[0] == PokerHands[1] || PokerHands[1] == PokerHands[2])
            {
                return true;
            }
            return Result;
        }

        /// <summary>
        /// 牛牛判斷牌組大小
        /// </summary>
        /// <param name="RightPokerHands"></param>
        /// <param name="LeftPokerHands"></param>
        /// <returns></returns>
        public string getWhoWin(string RightPokerHands, string LeftPokerHands)
        {
            // Compares the two five-card results of PokerHandsRankingNiuNiu element by element:
            // rank first, then the second value, then the third. "Z" is returned when the right
            // hand is higher at the first difference, and "X" in every other case, including a
            // full tie.
            string getWinSide = null;

            int[] RightResult = PokerHandsRankingNiuNiu(RightPokerHands);     //右边
            int[] LeftResult = PokerHandsRankingNiuNiu(LeftPokerHands);      //左边

            if (RightResult[0] > LeftResult[0])
            {
                getWinSide = "Z";
            }
            else if (RightResult[0] < LeftResult[0])
            {
                getWinSide = "X";
            }
            else
            {
                if (RightResult[1] > LeftResult[1])
                {
                    getWinSide = "Z";
                }
                else if (RightResult[1] < LeftResult[1])
                {
                    getWinSide = "X";
                }
                else
                {
                    // Once rank and second value are equal, only a strictly higher third value on
                    // the right side gives "Z".
                    if (RightResult[2] > LeftResult[2])
                    {
                        getWinSide = "Z";
                    }
                    else
                    {
                        getWinSide = "X";
                    }
                }
            }
            return getWinSide;
        }

        /// <summary>
        /// 牛牛-检查牌型大小
        /// </summary>
        /// <param name="PokerHands"></param>
        /// <returns></returns>
        public int[] PokerHandsRankingNiuNiu(string PokerHands)
        {
            ///牌型S-小牛，H-花牛，Z-炸弹，N-牛X(X1-X10)，Q-没牛
            string[] hands = PokerHands.Split(' ');           //将牌以空格分割

            // Returns three ints: rank 4 when all faces are below 5 with a total under 10, 3 when
            // all faces are 11 or more, 2 for four alike, 1 for a ten-group with its points, and 0
            // for none; then a comparison value and a tiebreak. Index 4 is read below, so five
            // tokens are expected. Order matters: 11, 11, 11, 11, 12 is reported as rank 3, not as
            // four alike.
            int[] SortedCards = sortPoke(hands);                 //先给牌由小到大排序

            // Holds the point count from 1 to 10 that checkNiu returns. It is assigned inside the
            // if condition so the branch can both test it and reuse it.
            int TenNum = 0;        //是否为有牛牛

            int[] Result = new int[3];                          //定义返回结果数组

            if (checkSmallNiu(SortedCards))                 //小牛
            {
                // The second value is the highest face, slot 4 of the five sorted faces.
                Result[0] = 4;
                Result[1] = SortedCards[4];
                // identifyAllCard sorts ascending, so [4] is the highest unique number (1..52),
                // which orders by face first and then by suit code.
                Result[2] = identifyAllCard(hands)[4];
            }
            else if (checkHuaNiu(SortedCards))              //花牛
            {
                Result[0] = 3;
                Result[1] = SortedCards[4];
                Result[2] = identifyAllCard(hands)[4];
            }
            else if (checkSiZha(SortedCards))               //炸弹
            {
                Result[0] = 2;
                // In five sorted faces, four alike fill either slots 0-3 or slots 1-4, so slot 2
                // always belongs to them and names their face.
                Result[1] = SortedCards[2];
                Result[2] = -1;
            }
            else if ((TenNum = checkNiu(SortedCards)) > 0)  //有牛N
            {
                Result[0] = 1;
                Result[1] = TenNum;
                // For a ten-group, the point count from 1 to 10 is compared next, then the highest
                // packed card.
                Result[2] = identifyAllCard(hands)[4];
            }
            else                                            //无牛Q
            {
                // Unpacks the highest packed card back into a face and a suit code: face =
                // ceil(max / 4), and suit = max % 4 with 0 read as 4. Example: 50 gives face 13,
                // suit 2, which matches (13 - 1) * 4 + 2.
                int max = identifyAllCard(hands)[4];
                Result[0] = 0;
                Result[1] = max % 4 == 0 ? max / 4 : max / 4 + 1;
                Result[2] = max % 4 == 0 ? 4 : max % 4;
            }

            return Result;
        }
        /// <summary>
        /// 牛牛-检查是否为小牛
        /// </summary>
        /// <param name="PokerHands"></param>
        /// <returns></returns>
        private bool checkSmallNiu(int[] PokerHands)
        {
            // Returns true only when every face is below 5 and the running total stays below 10
            // after each card. 1, 1, 2, 2, 3 (total 9) passes; 1, 2, 2, 3, 4 fails when the total
            // reaches 12.
            bool Result = true;
            int Count = 0;
            foreach (int value in PokerHands)
            {
                if (value < 5)
                {
                    Count += value;
                }
                else
                {
                    Result = false;
                    break;
                }
                if (Count >= 10)
                {
                    Result = false;
                    break;
                }
            }
            return Result;
        }
        /// <summary>
        /// 牛牛-检查是否为花牛
        /// </summary>
        /// <param name="PokerHands"></param>
        /// <returns></returns>
        private bool checkHuaNiu(int[] PokerHands)
        {
            // Returns true when every face is 11 or more. Face 1 is below 11, so any hand holding
            // it fails.
            bool Result = true;
            foreach (int value in PokerHands)
            {
                if (value < 11)
                {
                    Result = false;
                    break;
                }
            }
            return Result;
        }
        /// <summary>
        /// 牛牛-检查是否为四炸
        /// </summary>
        /// <param name="PokerHands"></param>
        /// <returns></returns>
        private bool checkSiZha(int[] PokerHands)
        {
            bool Result = false;
            // Expects five sorted faces; four equal values can only be the first four or the last
            // four.
            if ((PokerHands[0] == PokerHands[1] && PokerHands[1] == PokerHands[2] && PokerHands[2] == PokerHands[3]) ||
                (PokerHands[1] == PokerHands[2] && PokerHands[2] == PokerHands[3] && PokerHands[3] == PokerHands[4]))
            {
                Result = true;
            }
            return Result;
        }
        /// <summary>
        /// 牛牛-检查是否为有牛
        /// </summary>
        /// <param name="PokerHands"></param>
        /// <returns></returns>
        private int checkNiu(int[] PokerHands)
        {
            // Searches triples i < j < m in index order for three cards whose values sum to a
            // multiple of 10, with values of 10 and above counted as 0. The first such triple
            // found is used.
            int i = 0, j = 0, m = 0;
            int first = 0, second = 0, third = 0;
            bool hasTen = false;
            int TenNum = 0;

            // The copy is zeroed instead of the input, so PokerHands itself stays unchanged.
            int[] CardsCopy = new int[PokerHands.Length];
            Array.Copy(PokerHands, 0, CardsCopy, 0, PokerHands.Length);

            while (i <= 2 && !hasTen)
            {
                j = i + 1;
                while (j <= 3 && !hasTen)
                {
                    m = j + 1;
                    while (m <= 4 && !hasTen)
                    {
                        first = PokerHands[i] >= 10 ? 0 : PokerHands[i];
                        second = PokerHands[j] >= 10 ? 0 : PokerHands[j];
                        third = PokerHands[m] >= 10 ? 0 : PokerHands[m];
                        if ((first + second + third) % 10 == 0)
                        {
                            hasTen = true;
                            // The break leaves the m loop, and the !hasTen guards stop j and i
                            // from advancing, so i, j and m still point at the found triple when
                            // the loops end.
                            break;
                        }
                        m++;
                    }
                    if (!hasTen) j++;
                }
                if (!hasTen) i++;
            }
            if (hasTen)
            {
                // Zeroing the triple leaves only the other two cards to count toward the points.
                CardsCopy[i] = 0;
                CardsCopy[j] = 0;
                CardsCopy[m] = 0;

                foreach (int value in CardsCopy)
                {
                    TenNum += (value >= 10 ? 0 : value);
                }
                // A remainder of 0 is reported as 10, so the result runs from 1 to 10, and 0 means
                // no triple exists. Example 3, 5, 7, 10, 12: the first triple found is 3, 7, 10 (3
                // + 7 + 0), which leaves 5 and 12 and gives 5 + 0 = 5.
                TenNum = TenNum % 10 == 0 ? 10 : TenNum % 10;
            }
            return TenNum;
        }
    }

    /// <summary>
    /// CEF簡單調用
    /// </summary>
    public class CefCall
    {
        /// <summary>
        /// 打开網址
        /// </summary>
        /// <param name="stURL">打算打開的網址</param>
        public void showvideo(string stURL)
        {
            // Passes the URL to Process.Start, so it is opened outside the embedded browser.
            // OnBeforePopup sends only absolute http and https links here.
            System.Diagnostics.Process.Start(stURL);
        }

    }
    /// <summary>
    /// mcwin32
    /// </summary>
    class mcwin32
    {
        public string network_mac = "";
        public string network_name = "";
        public string network_description = "";

        /// <summary>
        /// 获取主板序列号
        /// </summary>
        /// <returns></returns>
        public static string GetBaseBoardSerialNumber()
        {
            // Reads SerialNumber from the first Win32_BaseBoard instance that WMI returns; with no
            // instance the result stays empty.
            string serial = string.Empty;
            System.Management.ManagementClass mc = new System.Management.ManagementClass("WIN32_BaseBoard");
            System.Management.ManagementObjectCollection moc = mc.GetInstances();
            foreach (System.Management.ManagementObject mo in moc)
            {
                serial = mo["SerialNumber"].ToString();
                break;
            }
            mc.Dispose();
            moc.Dispose();
            return serial;
        }


        /// <summary>
        /// 获取CPU唯一标识符
        /// </summary>
        /// <returns></returns>
        public static string GetCPUProcessorId()
        {
            // Takes ProcessorId from the first Win32_Processor instance only. Any exception while
            // reading it, such as calling ToString on a null value, is swallowed, and the empty
            // string is returned.
            string serial = string.Empty;
            System.Management.ManagementClass mc = new System.Management.ManagementClass("Win32_Processor");
            System.Management.ManagementObjectCollection moc = mc.GetInstances();
            foreach (System.Management.ManagementObject mo in moc)
            {
                try
                {
                    serial = mo["ProcessorId"].ToString();
                }
                catch
                {
                }
                break;
            }
            mc.Dispose();
            moc.Dispose();
            return serial;
        }

        /// <summary>
        /// 获取CPU唯一标识符
        /// </summary>
        /// <returns></returns>
        public static string GetCPUUniqueId()
        {
            // Follows the same steps as GetCPUProcessorId but reads UniqueId.
            string serial = string.Empty;
            System.Management.ManagementClass mc = new System.Management.ManagementClass("Win32_Processor");
            System.Management.ManagementObjectCollection moc = mc.GetInstances();
            foreach (System.Management.ManagementObject mo in moc)
            {
                try
                {
                    serial = mo["UniqueId"].ToString();
                }
                catch
                {
                }
                break;
            }
            mc.Dispose();
            moc.Dispose();
            return serial;
        }

        /// <summary>
        /// 获取网卡描述信息
        /// </summary>
        /// <returns></returns>
        public static string GetNetworkInfo()
        {
            //读取第一块网卡信息
            try
            {
                // Returns the Description of the first adapter whose NetConnectionStatus reads
                // "2". It returns "none" when no adapter matches, and "" when any WMI call throws.
                string result = "none";
                System.Management.ManagementClass mc = new System.Management.ManagementClass("Win32_NetworkAdapter");
                System.Management.ManagementObjectCollection moc = mc.GetInstances();
                foreach (System.Management.ManagementObject mo in moc)
                {
                    if (mo["NetConnectionStatus"] != null && mo["NetConnectionStatus"].ToString() == "2")
                    {
                        result = mo["Description"].ToString();
                        mo.Dispose();
                        break;
                    }
                }
                return result;
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// 获取网卡名称
        /// </summary>
        /// <returns></returns>
        public static string GetNetworkName()
        {
            //读取第一块网卡信息
            try
            {
                // Runs the same adapter search as GetNetworkInfo and returns Name, with the same
                // "none" and "" results.
                string result = "none";
                System.Management.ManagementClass mc = new System.Management.ManagementClass("Win32_NetworkAdapter");
                System.Management.ManagementObjectCollection moc = mc.GetInstances();
                foreach (System.Management.ManagementObject mo in moc)
                {
                    if (mo["NetConnectionStatus"] != null && mo["NetConnectionStatus"].ToString() == "2")
                    {
                        result = mo["Name"].ToString();
                        mo.Dispose();
                        break;
                    }
                }
                return result;
            }
            catch
            {
                return "";
            }
        }
        /// <summary>
        /// 获取网卡MAC地址
        /// </summary>
        /// <returns></returns>
        public static string GetNetworkMAC()
        {
            //读取第一块网卡信息
            string result = "none";
            // Runs the same adapter search and returns MacAddress, but with no try block, so WMI
            // exceptions reach the caller.
            System.Management.ManagementClass mc = new System.Management.ManagementClass("Win32_NetworkAdapter");
            System.Management.ManagementObjectCollection moc = mc.GetInstances();
            foreach (System.Management.ManagementObject mo in moc)
            {
                if (mo["NetConnectionStatus"] != null && mo["NetConnectionStatus"].ToString() == "2")
                {
                    result = mo["MacAddress"].ToString();
                    mo.Dispose();
                    break;
                }
            }
            return result;
        }
        /// <summary>
        /// 获取第一块硬盘硬件信息
        /// </summary>
        /// <returns>硬盘标识</returns>
        public static string GetHDDInfo()
        {
            // Returns the SerialNumber of the first Win32_DiskDrive instance, or "" when none is
            // listed; the direct cast keeps a null property value as null.
            string result = "";
            System.Management.ManagementClass mc = new System.Management.ManagementClass("Win32_DiskDrive");
            System.Management.ManagementObjectCollection moc = mc.GetInstances();
            foreach (System.Management.ManagementObject mo in moc)
            {
                result = (string)mo.Properties["SerialNumber"].Value;
                break;
            }
            return result;
        }
    }

    /// <summary>
    /// CEF彈出視窗處理
    /// </summary>
    public class CefLifeSpanHandler : CefSharp.ILifeSpanHandler
    {
        bool CefSharp.ILifeSpanHandler.OnBeforePopup(CefSharp.IWebBrowser browserControl, CefSharp.IBrowser browser, CefSharp.IFrame frame, string targetUrl, string targetFrameName, CefSharp.WindowOpenDisposition targetDisposition, bool userGesture, CefSharp.IPopupFeatures popupFeatures, CefSharp.IWindowInfo windowInfo, CefSharp.IBrowserSettings browserSettings, ref bool noJavascriptAccess, out CefSharp.IWebBrowser newBrowser)
        {
            // In CefSharp, returning true from OnBeforePopup cancels the popup and returning false
            // lets it go ahead. newBrowser stays null unless the messenger branch supplies its own
            // control.
            newBrowser = null;
            // IndexOf must be greater than 0, so "messenger" counts only when it appears after the
            // first character. Such URLs get an in-app window.
            if (targetUrl.IndexOf("messenger", StringComparison.OrdinalIgnoreCase) > 0)
            {
                var chromiumWebBrowser = (CefSharp.WinForms.ChromiumWebBrowser)browserControl;
                CefSharp.WinForms.ChromiumWebBrowser chromiumBrowser = null;
                int windowX = windowInfo.X;
                int windowY = windowInfo.Y;
                // Int32.MinValue is treated as an unset size, and 600 by 800 is used instead; the
                // position is taken as given.
                int windowWidth = (windowInfo.Width == Int32.MinValue) ? 600 : windowInfo.Width;
                int windowHeight = (windowInfo.Height == Int32.MinValue) ? 800 : windowInfo.Height;
                // WinForms controls must be created on the UI thread, so the work goes through
                // Invoke. Invoke waits for the delegate to finish, so chromiumBrowser is set
                // before newBrowser reads it below.
                chromiumWebBrowser.Invoke(new Action(() =>
                {
                    var modal = chromiumWebBrowser.FindForm();
                    // The popup browser gets this same handler, so links opened from it follow the
                    // same rules.
                    chromiumBrowser = new CefSharp.WinForms.ChromiumWebBrowser(targetUrl)
                    {
                        LifeSpanHandler = this
                    };
                    chromiumBrowser.SetAsPopup();
                    System.Windows.Forms.Form form = new System.Windows.Forms.Form
                    {
                        Left = windowX,
                        Top = windowY,
                        Width = windowWidth,
                        Height = windowHeight,
                        Text = "聊 天",
                        Icon = UserData.Instance.P_R_OV_PLATFORM_ICON
                    };
                    // The new form is owned by the form that hosts the calling browser, which
                    // keeps it above its owner.
                    modal.AddOwnedForm(form);
                    form.Controls.Add(chromiumBrowser);
                    form.Show();
                }));
                // Returning false with newBrowser set lets CEF open the popup inside the new
                // control.
                newBrowser = chromiumBrowser;
                return false;
            }
            else if (targetUrl.IndexOf("help_main", StringComparison.OrdinalIgnoreCase) < 0)
            {
                // Any URL without "help_main" is kept out of the app. Absolute http and https
                // links go to CefCall.showvideo, other schemes are simply dropped, and in both
                // cases true cancels the popup.
                Uri externalUri;
                if (Uri.TryCreate(targetUrl, UriKind.Absolute, out externalUri) &&
                    (externalUri.Scheme == Uri.UriSchemeHttp || externalUri.Scheme == Uri.UriSchemeHttps))
                {
                    CefCall call = new CefCall();   //使用call類
                    call.showvideo(externalUri.AbsoluteUri);      //使用打開網頁function
                }
                return true;                    //Disable External Link in Cefsharp
            }
            // URLs that contain "help_main" and did not match the messenger test open as an
            // ordinary CEF popup.
            return false;
        }

        void CefSharp.ILifeSpanHandler.OnAfterCreated(CefSharp.IWebBrowser browserControl, CefSharp.IBrowser browser)
        {

        }

        bool CefSharp.ILifeSpanHandler.DoClose(CefSharp.IWebBrowser browserControl, CefSharp.IBrowser browser)
        {
            // Returning false lets the browser close normally.
            return false;
        }

        public void OnBeforeClose(CefSharp.IWebBrowser browserControl, CefSharp.IBrowser browser)
        {

        }
    }

    /// <summary>
    /// Replaces the browser's right-click menu with two items that replay Ctrl+C and Ctrl+V as
    /// keystrokes.
    /// </summary>
    public class CustomMenuHandler : CefSharp.IContextMenuHandler
    {
        /// <summary>
        /// Command ids for the two custom items; OnContextMenuCommand compares commandId with them
        /// to tell the items apart.
        /// </summary>
        private const int Copy = 26503;
        private const int Paste = 26504;

        public void OnBeforeContextMenu(CefSharp.IWebBrowser browserControl, CefSharp.IBrowser browser, CefSharp.IFrame frame,
            CefSharp.IContextMenuParams parameters, CefSharp.IMenuModel model)
        {
            // Clearing first removes every default entry, so only the two items added below
            // appear.
            model.Clear();
            model.AddItem((CefSharp.CefMenuCommand)Copy, "复制(Crtl+c)");
            model.AddItem((CefSharp.CefMenuCommand)Paste, "贴上(Crtl+v)");
        }

        public bool OnContextMenuCommand(CefSharp.IWebBrowser browserControl, CefSharp.IBrowser browser, CefSharp.IFrame frame,
            CefSharp.IContextMenuParams parameters, CefSharp.CefMenuCommand commandId, CefSharp.CefEventFlags eventFlags)
        {
            if ((int)commandId == Copy)
            {
                // SendWait sends the key combination to the active window and waits for it to be
                // processed, so the browser carries out its own copy or paste.
                System.Windows.Forms.SendKeys.SendWait("^{c}");
            }
            else if ((int)commandId == Paste)
            {
                System.Windows.Forms.SendKeys.SendWait("^{v}");
            }
            // Returning false leaves the command open to CEF's default handling as well.
            return false;
        }

        public void OnContextMenuDismissed(CefSharp.IWebBrowser browserControl, CefSharp.IBrowser browser, CefSharp.IFrame frame)
        {

        }

        public bool RunContextMenu(CefSharp.IWebBrowser browserControl, CefSharp.IBrowser browser, CefSharp.IFrame frame,
            CefSharp.IContextMenuParams parameters, CefSharp.IMenuModel model, CefSharp.IRunContextMenuCallback callback)
        {
            // Returning false keeps CEF's own menu display, which shows the model built in
            // OnBeforeContextMenu.
            return false;
        }
    }

    //DataGridView性能提升
    public static class DataGridViewDoubleBuffer
    {
        /// <summary>
        /// DoubleBuffered is protected on Control, so it is reached through reflection with
        /// NonPublic instance binding and set on the given grid; call it as
        /// dgv.DoubleBuffered(true).
        /// </summary>
        public static void DoubleBuffered(this System.Windows.Forms.DataGridView dgv, bool setting)
        {
            Type dgvType = dgv.GetType();
            System.Reflection.PropertyInfo pi = dgvType.GetProperty("DoubleBuffered",
                System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            pi.SetValue(dgv, setting, null);
        }
    }

    /// <summary>
    /// 數字
    /// </summary>
    public class KTrendDigit : IDrawKTrendStrategy
    {
        /// <summary>
        /// Expects values as Chart, series index, code position, List&lt;BeforeIssue&gt; and row
        /// count, in that order. It adds one point per draw, holding the value at that position.
        /// </summary>
        public void DrawKTrend(params object[] values)
        {
            DataPoint point;
            string[] codeValue = { string.Empty };
            List<string> beforArrayItems = new List<string>();
            int rowCount = 0;

            var fuchart = values[0] as Chart;
            int series = (int)values[1];
            int position = (int)values[2];
            // ToList makes a separate list, so the Reverse below does not reorder the caller's
            // list.
            var resultList = (values[3] as List<BeforeIssue>).ToList();
            rowCount = (int)values[4];
            resultList.Reverse();

            // rowCount is capped at the list size. The loop walks the reversed copy from rowCount
            // - 1 down to 0, which adds the last rowCount entries of the original list in their
            // original order: for [a, b, c, d, e] and rowCount 3, the points come from c, d, then
            // e.
            if (!(resultList.Count > rowCount))
            {
                rowCount = resultList.Count;
            }
            for (int index = rowCount - 1; index >= 0; index--)
            {
                switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
                {
                    case "0"://時時彩規則:00003->0,0,0,0,3
                    case "1":
                    case "4":
                        for (int loopIndex = 0; loopIndex < resultList[index].code.Length; loopIndex++)
                        {
                            beforArrayItems.Add(resultList[index].code[loopIndex].ToString());
                        }
                        codeValue = beforArrayItems.ToArray();
                        // Cleared so that the next row's characters start a fresh array instead of
                        // adding to this one.
                        beforArrayItems.Clear();
                        break;
                    case "2"://赛车
                        codeValue = resultList[index].code.Trim().Split(' ');
                        break;
                    case "3"://北京-快乐十分
                        codeValue = resultList[index].code.Trim().Split(',');
                        break;
                    case "5":
                        codeValue = resultList[index].code.Trim().Split(' ');
                        switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid) {
                            case "77"://北京快乐8为数字其它XY类游戏需辨别牌值
                                // Takes the five numbers starting at 5 * position (position 1 uses
                                // entries 5 to 9) and joins them with spaces. It ranks them with
                                // PokerHandsRankingNiuNiu and writes rank + 1, a value from 1 to
                                // 5, into codeValue[position], the slot the point reads.
                                string getTempBetValue = "";
                                for (int jndex = 0; jndex < 5; jndex++)
                                {
                                    getTempBetValue += codeValue[5 * position + jndex];
                                    if (jndex < 4) getTempBetValue += " ";
                                }
                                var getTempInfo = new CardGameIdentify();
                                var getTempResult = getTempInfo.PokerHandsRankingNiuNiu(getTempBetValue);
                                codeValue[position] = (getTempResult[0] + 1).ToString();
                            break;
                            default:
                                // For other ids, every number is mapped to its face from 1 to 13,
                                // as in identifyCard, so 27 becomes 1 and 52 becomes 13.
                                int codeIndex = 0;
                                foreach (string st in codeValue)
                                {
                                    codeValue[codeIndex] = Convert.ToInt32(st) % 13 == 0 ? "13" : (Convert.ToInt32(st) % 13).ToString();
                                    codeIndex++;
                                }
                            break;
                        }
                        break;
                    case "6":// 赛马
                        codeValue = resultList[index].code.Trim().Split(' ');
                        break;
                    // Unlisted types leave codeValue as the previous row set it, or as the single
                    // empty string before any row.
                    default:
                        break;
                }

                // The DataPoint(double, string) constructor reads the Y value from the text, and
                // the draw's issue becomes the axis label.
                point = new DataPoint(0, codeValue[position]);
                point.AxisLabel = resultList[index].issue;
                fuchart.Series[series].Points.Add(point);
            }
        }
    }

    /// <summary>
    /// 和值大小
    /// </summary>
    public class KTrendAndValue : IDrawKTrendStrategy
    {
        /// <summary>
        /// Takes Chart, series index, List&lt;BeforeIssue&gt; and row count, with no position, and
        /// picks and orders rows as KTrendDigit does. Each point is the sum of all numbers in one
        /// draw.
        /// </summary>
        public void DrawKTrend(params object[] values)
        {
            DataPoint point;
            string[] codeValue = { string.Empty };
            List<string> beforArrayItems = new List<string>();
            double sumAllValue = 0;
            int rowCount = 0;

            var fuchart = values[0] as Chart;
            int series = (int)values[1];
            var resultList = (values[2] as List<BeforeIssue>).ToList();
            rowCount = (int)values[3];
            resultList.Reverse();

            if (!(resultList.Count > rowCount))
            {
                rowCount = resultList.Count;
            }
            for (int index = rowCount - 1; index >= 0; index--)
            {
                switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
                {
                    case "0"://時時彩規則:00003->0,0,0,0,3
                    case "1":
                    case "4":
                        for (int loopIndex = 0; loopIndex < resultList[index].code.Length; loopIndex++)
                        {
                            beforArrayItems.Add(resultList[index].code[loopIndex].ToString());
                        }
                        codeValue = beforArrayItems.ToArray();
                        beforArrayItems.Clear();
                        break;
                    case "2"://赛车
                    case "6"://赛马
                        codeValue = resultList[index].code.Trim().Split(' ');
                        break;
                    case "5":
                        String value = null;
                        int codeIndex = 0;
                        codeValue = resultList[index].code.Trim().Split(' ');
                        // Assigning elements of codeValue while foreach iterates it is allowed for
                        // an array.
                        foreach (String s in codeValue)
                        {
                            // Numbers are reduced to faces from 1 to 13 before summing, so "13 27
                            // 40" becomes 13, 1, 1 and sums to 15.
                            value = Convert.ToInt32(s) % 13 == 0 ? "13" : (Convert.ToInt32(s) % 13).ToString();
                            codeValue[codeIndex] = value;
                            codeIndex++;
                        }
                        break;
                    default:
                        break;
                }

                for (int i = 0; i < codeValue.Length; i++)
                {
                    sumAllValue += Convert.ToInt32(codeValue[i]);
                }
                point = new DataPoint(0, sumAllValue);
                point.AxisLabel = resultList[index].issue;
                fuchart.Series[series].Points.Add(point);
                // Reset so the next row's total starts from zero.
                sumAllValue = 0;
            }
        }
    }

    /// <summary>
    /// 和值-单
    /// </summary>
    public class KTrendOddAndValue : IDrawKTrendStrategy
    {
        /// <summary>
        /// Uses the same inputs and row handling as KTrendAndValue, but each point sums only the
        /// odd values of a draw.
        /// </summary>
        public void DrawKTrend(params object[] values)
        {
            DataPoint point;
            string[] codeValue = { string.Empty };
            List<string> beforArrayItems = new List<string>();
            double sumAllValue = 0;
            int rowCount = 0;

            var fuchart = values[0] as Chart;
            int series = (int)values[1];
            var resultList = (values[2] as List<BeforeIssue>).ToList();
            rowCount = (int)values[3];
            resultList.Reverse();

            if (!(resultList.Count > rowCount))
            {
                rowCount = resultList.Count;
            }
            for (int index = rowCount - 1; index >= 0; index--)
            {
                switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
                {
                    case "0"://時時彩规则:00003->0,0,0,0,3
                    case "1":
                    case "4":
                        for (int loopIndex = 0; loopIndex < resultList[index].code.Length; loopIndex++)
                        {
                            beforArrayItems.Add(resultList[index].code[loopIndex].ToString());
                        }
                        codeValue = beforArrayItems.ToArray();
                        beforArrayItems.Clear();
                        break;
                    case "2":
                    case "6":
                        codeValue = resultList[index].code.Trim().Split(' ');
                        break;
                    case "5":
                        String value = null;
                        int codeIndex = 0;
                        codeValue = resultList[index].code.Trim().Split(' ');
                        foreach (String s in codeValue)
                        {
                            value = Convert.ToInt32(s) % 13 == 0 ? "13" : (Convert.ToInt32(s) % 13).ToString();
                            codeValue[codeIndex] = value;
                            codeIndex++;
                        }
                        break;
                    default:
                        break;
                }

                for (int i = 0; i < codeValue.Length; i++)
                {
                    // For faces 13, 1, 2 the odd values give 14; a draw with no odd value gives a
                    // point of 0.
                    if (Convert.ToInt32(codeValue[i]) % 2 == 1)
                    {
                        sumAllValue += Convert.ToInt32(codeValue[i]);
                    }
                }
                point = new DataPoint(0, sumAllValue);
                point.AxisLabel = resultList[index].issue;
                fuchart.Series[series].Points.Add(point);
                sumAllValue = 0;
            }
        }
    }

    /// <summary>
    /// 和值-双
    /// </summary>
    public class KTrendEvenAndValue : IDrawKTrendStrategy
    {
        /// <summary>
        /// Uses the same inputs and row handling as KTrendAndValue, but each point sums only the
        /// even values of a draw.
        /// </summary>
        public void DrawKTrend(params object[] values)
        {
            DataPoint point;
            string[] codeValue = { string.Empty };
            List<string> beforArrayItems = new List<string>();
            double sumAllValue = 0;
            int rowCount = 0;

            var fuchart = values[0] as Chart;
            int series = (int)values[1];
            var resultList = (values[2] as List<BeforeIssue>).ToList();
            rowCount = (int)values[3];
            resultList.Reverse();

            if (!(resultList.Count > rowCount))
            {
                rowCount = resultList.Count;
            }
            for (int index = rowCount - 1; index >= 0; index--)
            {
                switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
                {
                    case "0"://時時彩规则:00003->0,0,0,0,3
                    case "1":
                    case "4":
                        for (int loopIndex = 0; loopIndex < resultList[index].code.Length; loopIndex++)
                        {
                            beforArrayItems.Add(resultList[index].code[loopIndex].ToString());
                        }
                        codeValue = beforArrayItems.ToArray();
                        beforArrayItems.Clear();
                        break;
                    case "2":
                    case "6":
                        codeValue = resultList[index].code.Trim().Split(' ');
                        break;
                    case "5":
                        String value = null;
                        int codeIndex = 0;
                        codeValue = resultList[index].code.Trim().Split(' ');
                        foreach (String s in codeValue)
                        {
                            value = Convert.ToInt32(s) % 13 == 0 ? "13" : (Convert.ToInt32(s) % 13).ToString();
                            codeValue[codeIndex] = value;
                            codeIndex++;
                        }
                        break;
                    default:
                        break;
                }

                for (int i = 0; i < codeValue.Length; i++)
                {
                    // Zeros count as even but add nothing, so digits 0, 4, 7, 2, 3 give 6.
                    if (Convert.ToInt32(codeValue[i]) % 2 == 0)
                    {
                        sumAllValue += Convert.ToInt32(codeValue[i]);
                    }
                }
                point = new DataPoint(0, sumAllValue);
                point.AxisLabel = resultList[index].issue;
                fuchart.Series[series].Points.Add(point);
                sumAllValue = 0;
            }
        }
    }
    
    /// <summary>
    /// 和值-质数
    /// </summary>
    public class KTrendPrimeAndValue : IDrawKTrendStrategy
    {
        /// <summary>
        /// Uses the same inputs and row handling as KTrendAndValue, but each point sums only the
        /// values that IsPrime accepts.
        /// </summary>
        public void DrawKTrend(params object[] values)
        {
            DataPoint point;
            string[] codeValue = { string.Empty };
            List<string> beforArrayItems = new List<string>();
            double sumAllValue = 0;
            int rowCount = 0;

            var fuchart = values[0] as Chart;
            int series = (int)values[1];
            var resultList = (values[2] as List<BeforeIssue>).ToList();
            rowCount = (int)values[3];
            resultList.Reverse();

            if (!(resultList.Count > rowCount))
            {
                rowCount = resultList.Count;
            }
            for (int index = rowCount - 1; index >= 0; index--)
            {
                switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
                {
                    case "0"://時時彩规则:00003->0,0,0,0,3
                    case "1":
                    case "4":
                        for (int loopIndex = 0; loopIndex < resultList[index].code.Length; loopIndex++)
                        {
                            beforArrayItems.Add(resultList[index].code[loopIndex].ToString());
                        }
                        codeValue = beforArrayItems.ToArray();
                        beforArrayItems.Clear();
                        break;
                    case "2":
                    case "6":
                        codeValue = resultList[index].code.Trim().Split(' ');
                        break;
                    case "5":
                        String value = null;
                        int codeIndex = 0;
                        codeValue = resultList[index].code.Trim().Split(' ');
                        foreach (String s in codeValue)
                        {
                            value = Convert.ToInt32(s) % 13 == 0 ? "13" : (Convert.ToInt32(s) % 13).ToString();
                            codeValue[codeIndex] = value;
                            codeIndex++;
                        }
                        break;
                    default:
                        break;
                }

                for (int i = 0; i < codeValue.Length; i++)
                {
                    // Zeros are skipped before IsPrime is called, so they never reach the trial
                    // division.
                    if (Convert.ToInt32(codeValue[i]) != 0)
                    {
                        if (IsPrime(Convert.ToInt32(codeValue[i])))
                        {
                            sumAllValue += Convert.ToInt32(codeValue[i]);
                        }
                    }
                }
                point = new DataPoint(0, sumAllValue);
                point.AxisLabel = resultList[index].issue;
                fuchart.Series[series].Points.Add(point);
                sumAllValue = 0;
            }
        }
        /// <summary>
        /// 1, 2 and 3 return true directly. Other numbers are tested by trial division from 2 up to
        /// p - 1, so 9 stops at 3 and returns false while 7 returns true. A value of 1 therefore
        /// adds to the prime total.
        /// </summary>
        private bool IsPrime(int p_iBetNubmer)
        {
            if (p_iBetNubmer == 1 || p_iBetNubmer == 2 || p_iBetNubmer == 3) return true;

            for (int index = 2; index < p_iBetNubmer; index++)
            {
                if (p_iBetNubmer % index == 0) return false;
            }
            return true;
        }
    }
}
