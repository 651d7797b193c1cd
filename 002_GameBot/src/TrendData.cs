/*
 * Holds two lookup tables of display texts, one for K-line trend charts and one for histograms,
 * each mapping a string key to a Chinese legend that explains what the chart's axes show and how
 * the plotted statistic is computed. One shared instance is reached through Instance, which
 * creates it on first read. The constructor leaves both tables empty, so init must be called once
 * to fill them. Callers read the tables through two read-only properties that return the
 * dictionaries themselves, so a change one caller makes is seen by every other user of that
 * instance.
 */
using System.Collections.Generic;

namespace GameBot
{
    public class TrendData
    {
        /// <summary>
        /// Backing field for Instance; it stays null until the first read of Instance and is never
        /// reset anywhere in this class.
        /// </summary>
        private static TrendData _Instance = null;

        /// <summary>
        /// Legend texts for K-line trend charts, keyed by strings such as SSCKTrendMillion; empty
        /// until init runs.
        /// </summary>
        private Dictionary<string, string> m_nDstKTrendLegend = new Dictionary<string, string>();
        /// <summary>
        /// Legend texts for histograms, filled by the last part of init. Because it is a separate
        /// dictionary, its keys never clash with the trend keys.
        /// </summary>
        private Dictionary<string, string> m_nDstHistogramLegend = new Dictionary<string, string>();
        /// <summary>
        /// Creates the shared object on the first read and returns that same object on later reads.
        /// It does not call init, so the tables it exposes stay empty until someone calls init on
        /// it.
        /// </summary>
        public static TrendData Instance
		{
			get
			{
			    if (_Instance == null)
			    {
					_Instance = new TrendData();
			    }
				return _Instance;
			}
        }
		
        /// <summary>
        /// Returns the trend dictionary itself rather than a copy, so adding or removing entries
        /// through it changes the shared table. Reading a key with the indexer before init, or a
        /// key that was never added, throws KeyNotFoundException; TryGetValue returns false
        /// instead.
        /// </summary>
        public Dictionary<string, string> P_R_D_ST_KTRENDLEGEND
        {
            get { return this.m_nDstKTrendLegend; }
        }

        /// <summary>
        /// Works like P_R_D_ST_KTRENDLEGEND but for the histogram table. Keys here differ from the
        /// trend keys, for example HistogramSpanValue versus KTrendSpanValue, so looking up a trend
        /// key in this table finds nothing.
        /// </summary>
        public Dictionary<string, string> P_R_D_ST_HISTOGRAMLEGEND
        {
            get { return this.m_nDstHistogramLegend; }
        }

        /// <summary>
        /// Leaves both tables empty; only init fills them. Because this constructor is public,
        /// instances other than Instance can be made, and each one has its own tables that need
        /// their own init call.
        /// </summary>
        public TrendData()
        {
        }

        /// <summary>
        /// Fills both tables with fixed texts, using \n inside each text to break lines for
        /// display. Dictionary.Add throws ArgumentException when a key already exists. A second
        /// call on the same instance therefore fails at the very first entry and adds nothing, and
        /// every key written here must be unique within its table.
        /// </summary>
        public void init()
        {
            // Per-position SSC entries: each legend says the horizontal axis is the issue number
            // and the vertical axis is the value drawn at one digit place, from the ten-thousands
            // place down to the units place.
            this.m_nDstKTrendLegend.Add("SSCKTrendMillion", "K线图中，横坐标表示期号，\n纵坐标表示该期万位出现的奖号值。");
            this.m_nDstKTrendLegend.Add("SSCKTrendThousand", "K线图中，横坐标表示期号，\n纵坐标表示该期千位出现的奖号值。");
            this.m_nDstKTrendLegend.Add("SSCKTrendHundred", "K线图中，横坐标表示期号，\n纵坐标表示该期百位出现的奖号值。");
            this.m_nDstKTrendLegend.Add("SSCKTrendTen", "K线图中，横坐标表示期号，\n纵坐标表示该期十位出现的奖号值。");
            this.m_nDstKTrendLegend.Add("SSCKTrendDigits", "K线图中，横坐标表示期号，\n纵坐标表示该期个位出现的奖号值。");
            // The 3D entries reuse the texts of the last three SSC positions (hundreds, tens,
            // units) under their own keys.
            this.m_nDstKTrendLegend.Add("3DKTrendHundred", "K线图中，横坐标表示期号，\n纵坐标表示该期百位出现的奖号值。");
            this.m_nDstKTrendLegend.Add("3DKTrendTen", "K线图中，横坐标表示期号，\n纵坐标表示该期十位出现的奖号值。");
            this.m_nDstKTrendLegend.Add("3DKTrendDigits", "K线图中，横坐标表示期号，\n纵坐标表示该期个位出现的奖号值。");

            // FiveOfEleven entries name positions first through fifth rather than place values.
            this.m_nDstKTrendLegend.Add("FiveOfElevenKTrendTheFirst", "K线图中，横坐标表示期号，\n纵坐标表示该期第一位出现的奖号值。");
            this.m_nDstKTrendLegend.Add("FiveOfElevenKTrendTheSecond", "K线图中，横坐标表示期号，\n纵坐标表示该期第二位出现的奖号值。");
            this.m_nDstKTrendLegend.Add("FiveOfElevenKTrendTheThird", "K线图中，横坐标表示期号，\n纵坐标表示该期第三位出现的奖号值。");
            this.m_nDstKTrendLegend.Add("FiveOfElevenKTrendTheFourth", "K线图中，横坐标表示期号，\n纵坐标表示该期第四位出现的奖号值。");
            this.m_nDstKTrendLegend.Add("FiveOfElevenKTrendTheFifth", "K线图中，横坐标表示期号，\n纵坐标表示该期第五位出现的奖号值。");

            // PK10 has ten position keys, first through tenth. The first two texts use the words
            // for champion and runner-up instead of ordinal places.
            this.m_nDstKTrendLegend.Add("PK10KTrendTheFirst", "K线图中，横坐标表示期号，\n纵坐标表示该期冠军出现的奖号值。");
            this.m_nDstKTrendLegend.Add("PK10KTrendTheSecond", "K线图中，横坐标表示期号，\n纵坐标表示该期亚军出现的奖号值。");
            this.m_nDstKTrendLegend.Add("PK10KTrendTheThird", "K线图中，横坐标表示期号，\n纵坐标表示该期第三名出现的奖号值。");
            this.m_nDstKTrendLegend.Add("PK10KTrendTheFourth", "K线图中，横坐标表示期号，\n纵坐标表示该期第四名出现的奖号值。");
            this.m_nDstKTrendLegend.Add("PK10KTrendTheFifth", "K线图中，横坐标表示期号，\n纵坐标表示该期第五名出现的奖号值。");
            this.m_nDstKTrendLegend.Add("PK10KTrendTheSixth", "K线图中，横坐标表示期号，\n纵坐标表示该期第六名出现的奖号值。");
            this.m_nDstKTrendLegend.Add("PK10KTrendTheSeventh", "K线图中，横坐标表示期号，\n纵坐标表示该期第七名出现的奖号值。");
            this.m_nDstKTrendLegend.Add("PK10KTrendTheEighth", "K线图中，横坐标表示期号，\n纵坐标表示该期第八名出现的奖号值。");
            this.m_nDstKTrendLegend.Add("PK10KTrendTheNinth", "K线图中，横坐标表示期号，\n纵坐标表示该期第九名出现的奖号值。");
            this.m_nDstKTrendLegend.Add("PK10KTrendTheTenth", "K线图中，横坐标表示期号，\n纵坐标表示该期第十名出现的奖号值。");

            // K3 has a single trend key with no position in it; its text only says the vertical
            // axis is the value drawn in that issue.
            this.m_nDstKTrendLegend.Add("K3KTrend", "K线图中，横坐标表示期号，\n纵坐标表示该期出现的奖号值。");

            // CGLU entries plot card values without suit. Their texts map A to 1, J to 11, Q to 12
            // and K to 13, so a drawn Q is plotted at 12.
            this.m_nDstKTrendLegend.Add("CGLUKTrendLong", "K线图中，横坐标表示期号，\n纵坐标表示该期龙出现的奖号值(无花色)，\nA为1，J为11，Q为12，K为13。");
            this.m_nDstKTrendLegend.Add("CGLUKTrendHu", "K线图中，横坐标表示期号，\n纵坐标表示该期虎出现的奖号值(无花色)，\nA为1，J为11，Q为12，K为13。");
            this.m_nDstKTrendLegend.Add("CGLUKTrendBlackFirst", "K线图中，横坐标表示期号，\n纵坐标表示该期黑1出现的奖号值(无花色)，\nA为1，J为11，Q为12，K为13。");
            this.m_nDstKTrendLegend.Add("CGLUKTrendBlackSecond", "K线图中，横坐标表示期号，\n纵坐标表示该期黑2出现的奖号值(无花色)，\nA为1，J为11，Q为12，K为13。");
            this.m_nDstKTrendLegend.Add("CGLUKTrendBlackThird", "K线图中，横坐标表示期号，\n纵坐标表示该期黑3出现的奖号值(无花色)，\nA为1，J为11，Q为12，K为13。");
            this.m_nDstKTrendLegend.Add("CGLUKTrendRedFirst", "K线图中，横坐标表示期号，\n纵坐标表示该期红1出现的奖号值(无花色)，\nA为1，J为11，Q为12，K为13。");
            this.m_nDstKTrendLegend.Add("CGLUKTrendRedSecond", "K线图中，横坐标表示期号，\n纵坐标表示该期红2出现的奖号值(无花色)，\nA为1，J为11，Q为12，K为13。");
            this.m_nDstKTrendLegend.Add("CGLUKTrendRedThird", "K线图中，横坐标表示期号，\n纵坐标表示该期红3出现的奖号值(无花色)，\nA为1，J为11，Q为12，K为13。");
            
            // CGWanNiu entries plot a hand-type rank from 1 to 5, as listed in the text, instead
            // of a number. There is one key for the banker and one for each of three players.
            this.m_nDstKTrendLegend.Add("CGWanNiuKTrendBanker", "K线图中，横坐标表示期号，\n纵坐标表示该期庄出现的牌型，\n五小牛为5，五花牛为4，四炸为3，\n有牛为2，无牛为1。");
            this.m_nDstKTrendLegend.Add("CGWanNiuKTrendPlayerFirst", "K线图中，横坐标表示期号，\n纵坐标表示该期闲1出现的牌型，\n五小牛为5，五花牛为4，四炸为3，\n有牛为2，无牛为1。");
            this.m_nDstKTrendLegend.Add("CGWanNiuKTrendPlayerSecond", "K线图中，横坐标表示期号，\n纵坐标表示该期闲2出现的牌型，\n五小牛为5，五花牛为4，四炸为3，\n有牛为2，无牛为1。");
            this.m_nDstKTrendLegend.Add("CGWanNiuKTrendPlayerThird", "K线图中，横坐标表示期号，\n纵坐标表示该期闲3出现的牌型，\n五小牛为5，五花牛为4，四炸为3，\n有牛为2，无牛为1。");
            
            // LHC has seven position keys; the seventh text names the special number rather than a
            // seventh position.
            this.m_nDstKTrendLegend.Add("LHCKTrendTheFirst", "K线图中，横坐标表示期号，\n纵坐标表示该期第一位出现的奖号值。");
            this.m_nDstKTrendLegend.Add("LHCKTrendTheSecond", "K线图中，横坐标表示期号，\n纵坐标表示该期第二位出现的奖号值。");
            this.m_nDstKTrendLegend.Add("LHCKTrendTheThird", "K线图中，横坐标表示期号，\n纵坐标表示该期第三位出现的奖号值。");
            this.m_nDstKTrendLegend.Add("LHCKTrendTheFourth", "K线图中，横坐标表示期号，\n纵坐标表示该期第四位出现的奖号值。");
            this.m_nDstKTrendLegend.Add("LHCKTrendTheFifth", "K线图中，横坐标表示期号，\n纵坐标表示该期第五位出现的奖号值。");
            this.m_nDstKTrendLegend.Add("LHCKTrendTheSixth", "K线图中，横坐标表示期号，\n纵坐标表示该期第六位出现的奖号值。");
            this.m_nDstKTrendLegend.Add("LHCKTrendTheSeventh", "K线图中，横坐标表示期号，\n纵坐标表示该期特碼出现的奖号值。");

            // From here on the keys describe derived statistics rather than single positions. In
            // the sum legends the vertical axis is the total of all drawn numbers; for example,
            // the draw 7 8 5 3 9 gives 32. Keys with the CG prefix add a line giving the
            // card-value mapping.
            this.m_nDstKTrendLegend.Add("KTrendAndValue", "1、K线图中，横坐标表示期号，\n     纵坐标表示该期出现的和数值。\n2、和数值：指开奖号码进行\n     累加之后的和值。");
            this.m_nDstKTrendLegend.Add("CGKTrendAndValueLongHu", "1、K线图中，横坐标表示期号，\n     纵坐标表示该期出现的和数值。\n2、和数值：指开奖号码进行\n     累加之后的和值。\n3、A为1，J为11，Q为12，K为13。");
            // Odd-number sum legends. Each game's text lists its own odd numbers, such as 01 03 05
            // 07 09 11 for FiveOfEleven and 1 3 5 for K3. For the draw 7 8 5 3 9 the odd sum is
            // 7+5+3+9 = 24. The LHC text gives no list.
            this.m_nDstKTrendLegend.Add("FiveOfElevenKTrendOddAndValue", "1、K线图中，横坐标表示期号，\n     纵坐标表示该期出现的奇号和值。\n2、奇号和值：指所有奇数号码相加之和，\n     奇数号码包括01 03 05 07 09 11。");
            this.m_nDstKTrendLegend.Add("KTrendOddAndValue", "1、K线图中，横坐标表示期号，\n     纵坐标表示该期出现的奇号和值。\n2、奇号和值：指所有奇数号码相加之和，\n     奇数号码包括1 3 5 7 9。");
            this.m_nDstKTrendLegend.Add("K3KTrendOddAndValue", "1、K线图中，横坐标表示期号，\n     纵坐标表示该期出现的奇号和值。\n2、奇号和值：指所有奇数号码相加之和，\n     奇数号码包括1 3 5。");
            this.m_nDstKTrendLegend.Add("CGKTrendOddAndValueLongHu", "1、K线图中，横坐标表示期号，\n     纵坐标表示该期出现的奇号和值。\n2、奇号和值：指所有奇数号码相加之和，\n     奇数号码包括A 3 5 7 9 J K。\n3、A为1，J为11，Q为12，K为13。");
            this.m_nDstKTrendLegend.Add("LHCKTrendOddAndValue", "1、K线图中，横坐标表示期号，\n     纵坐标表示该期出现的奇号和值。\n2、奇号和值：指所有奇数号码相加之和。\n");
            
            // Even-number sums, laid out like the odd group. For 7 8 5 3 9 only 8 is even, so the
            // value is 8. The KTrendEvenAndValue list counts 0 as even.
            this.m_nDstKTrendLegend.Add("FiveOfElevenKTrendEvenAndValue", "1、K线图中，横坐标表示期号，\n     纵坐标表示该期出现的偶号和值。\n2、偶号和值：指所有偶数号码相加之和，\n     偶数号码包括02 04 06 08 10。");
            this.m_nDstKTrendLegend.Add("KTrendEvenAndValue", "1、K线图中，横坐标表示期号，\n     纵坐标表示该期出现的偶号和值。\n2、偶号和值：指所有偶数号码相加之和，\n     偶数号码包括0 2 4 6 8。");
            this.m_nDstKTrendLegend.Add("K3KTrendEvenAndValue", "1、K线图中，横坐标表示期号，\n     纵坐标表示该期出现的偶号和值。\n2、偶号和值：指所有偶数号码相加之和，\n     偶数号码包括2 4 6。");
            this.m_nDstKTrendLegend.Add("CGKTrendEvenAndValueLongHu", "1、K线图中，横坐标表示期号，\n     纵坐标表示该期出现的偶号和值。\n2、偶号和值：指所有偶数号码相加之和，\n     偶数号码包括2 4 6 8 10 Q。\n3、A为1，J为11，Q为12，K为13。");
            this.m_nDstKTrendLegend.Add("LHCKTrendEvenAndValue", "1、K线图中，横坐标表示期号，\n     纵坐标表示该期出现的偶号和值。\n2、偶号和值：指所有偶数号码相加之和。\n");
            
            // Prime sum legends. The lists include 1 as a prime, so 7 8 5 3 9 gives 7+5+3 = 15,
            // and a drawn 1 would add 1.
            this.m_nDstKTrendLegend.Add("FiveOfElevenKTrendPrimeAndValue", "1、K线图中，横坐标表示期号，\n     纵坐标表示该期出现的质号和值。\n2、质号和值：指所有质数号码相加之和，\n     质数号码包括01 02 03 05 07 11。");
            this.m_nDstKTrendLegend.Add("KTrendPrimeAndValue", "1、K线图中，横坐标表示期号，\n     纵坐标表示该期出现的质号和值。\n2、质号和值：指所有质数号码相加之和，\n     质数号码包括1 2 3 5 7。");
            this.m_nDstKTrendLegend.Add("K3KTrendPrimeAndValue", "1、K线图中，横坐标表示期号，\n     纵坐标表示该期出现的质号和值。\n2、质号和值：指所有质数号码相加之和，\n     质数号码包括1 2 3 5。");
            this.m_nDstKTrendLegend.Add("CGKTrendPrimeAndValueLongHu", "1、K线图中，横坐标表示期号，\n     纵坐标表示该期出现的质号和值。\n2、质号和值：指所有质数号码相加之和，\n     质数号码包括A 2 3 5 7 J K。\n3、A为1，J为11，Q为12，K为13。");
            this.m_nDstKTrendLegend.Add("LHCKTrendPrimeAndValue", "1、K线图中，横坐标表示期号，\n     纵坐标表示该期出现的质号和值。\n2、质号和值：指所有质数号码相加之和。\n");
            
            // Big-number sum legends, where the big range differs per game: 06–11, 4–6, 7–K, 25–49
            // or 5–9. For 7 8 5 3 9 with 5–9 as big, all five numbers count, giving 32.
            this.m_nDstKTrendLegend.Add("FiveOfElevenKTrendBigAndValue", "1、K线图中，横坐标表示期号，\n     纵坐标表示该期出现的大号和值。\n2、大号和值：指所有大数号码相加之和，\n     大数号码包括06～11。");
            this.m_nDstKTrendLegend.Add("K3KTrendBigAndValue", "1、K线图中，横坐标表示期号，\n     纵坐标表示该期出现的大号和值。\n2、大号和值：指所有大数号码相加之和，\n     大数号码包括4～6。");
            this.m_nDstKTrendLegend.Add("CGKTrendBigAndValueLongHu", "1、K线图中，横坐标表示期号，\n     纵坐标表示该期出现的大号和值。\n2、大号和值：指所有大数号码相加之和，\n     大数号码包括7～K。\n3、A为1，J为11，Q为12，K为13。");
            this.m_nDstKTrendLegend.Add("LHCKTrendBigAndValue", "1、K线图中，横坐标表示期号，\n     纵坐标表示该期出现的大号和值。\n2、大号和值：指所有大数号码相加之和，\n     大数号码包括25～49。");
            this.m_nDstKTrendLegend.Add("KTrendBigAndValue", "1、K线图中，横坐标表示期号，\n     纵坐标表示该期出现的大号和值。\n2、大号和值：指所有大数号码相加之和，\n     大数号码包括5～9。");
            
            // Small-number sum legends, each range being the complement of that game's big range:
            // 01–05, 0–4, 1–3, A–6 or 1–24. For 7 8 5 3 9 with 0–4 as small, only 3 counts.
            this.m_nDstKTrendLegend.Add("FiveOfElevenKTrendSmallAndValue", "1、K线图中，横坐标表示期号，\n     纵坐标表示该期出现的小号和值。\n2、小号和值：指所有小数号码相加之和，\n     小数号码包括01～05。");
            this.m_nDstKTrendLegend.Add("KTrendSmallAndValue", "1、K线图中，横坐标表示期号，\n     纵坐标表示该期出现的小号和值。\n2、小号和值：指所有小数号码相加之和，\n     小数号码包括0～4。");
            this.m_nDstKTrendLegend.Add("K3KTrendSmallAndValue", "1、K线图中，横坐标表示期号，\n     纵坐标表示该期出现的小号和值。\n2、小号和值：指所有小数号码相加之和，\n     小数号码包括1～3。");
            this.m_nDstKTrendLegend.Add("CGKTrendSmallAndValueLongHu", "1、K线图中，横坐标表示期号，\n     纵坐标表示该期出现的小号和值。\n2、小号和值：指所有小数号码相加之和，\n     小数号码包括A～6。\n3、A为1，J为11，Q为12，K为13。");
            this.m_nDstKTrendLegend.Add("LHCKTrendSmallAndValue", "1、K线图中，横坐标表示期号，\n     纵坐标表示该期出现的小号和值。\n2、小号和值：指所有小数号码相加之和，\n     小数号码包括1～24。");
            
            // First-and-last sum: the first drawn number plus the last, so 7 8 5 3 9 gives 7 + 9 =
            // 16.
            this.m_nDstKTrendLegend.Add("KTrendFirstAndLastAndValue", "1、K线图中，横坐标表示期号，\n     纵坐标表示该期出现的首尾和值。\n2、首尾和值：指第一位与最后一位号码\n     相加之和。");
            this.m_nDstKTrendLegend.Add("CGKTrendFirstAndLastAndValueLongHu", "1、K线图中，横坐标表示期号，\n     纵坐标表示该期出现的首尾和值。\n2、首尾和值：指第一位与最后一位号码\n     相加之和。\n3、A为1，J为11，Q为12，K为13。");
            // The RedBlack variant adds the first black number to the last red one. The LHC
            // variant pairs the first regular number with the special number.
            this.m_nDstKTrendLegend.Add("CGKTrendFirstAndLastAndValueRedBlack", "1、K线图中，横坐标表示期号，\n     纵坐标表示该期出现的首尾和值。\n2、首尾和值：指黑第一位与红最后一位\n     号码相加之和。\n3、A为1，J为11，Q为12，K为13。");
            this.m_nDstKTrendLegend.Add("LHCKTrendFirstAndLastAndValue", "1、K线图中，横坐标表示期号，\n     纵坐标表示该期出现的首尾和值。\n2、首尾和值：指正一与特码号码\n     相加之和。");
            
            // Span: the largest drawn number minus the smallest, so 7 8 5 3 9 gives 9 − 3 = 6.
            this.m_nDstKTrendLegend.Add("KTrendSpanValue", "1、K线图中，横坐标表示期号，\n     纵坐标表示该期出现的跨度值。\n2、跨度值：指开奖号码中最大号码减去\n     最小号码后的差值。");
            this.m_nDstKTrendLegend.Add("CGKTrendSpanValueLongHu", "1、K线图中，横坐标表示期号，\n     纵坐标表示该期出现的跨度值。\n2、跨度值：指开奖号码中最大号码减去\n     最小号码后的差值。\n3、A为1，J为11，Q为12，K为13。");
            // The RedBlack variants of span, maximum and minimum treat red and black numbers
            // together as one set.
            this.m_nDstKTrendLegend.Add("CGKTrendSpanValueRedBlack", "1、K线图中，横坐标表示期号，\n     纵坐标表示该期出现的跨度值。\n2、跨度值：指开奖号码(红黑同算)中\n     最大号码减去最小号码后的差值。\n3、A为1，J为11，Q为12，K为13。");

            // Maximum legends: the vertical axis is the largest number of the issue, which is 9
            // for 7 8 5 3 9.
            this.m_nDstKTrendLegend.Add("KTrendMaxValue", "1、K线图中，横坐标表示期号，\n     纵坐标表示该期出现的大号码值。\n2、最大号码：指该期开奖号码中\n     最大的号码。");
            this.m_nDstKTrendLegend.Add("CGKTrendMaxValueLongHu", "1、K线图中，横坐标表示期号，\n     纵坐标表示该期出现的大号码值。\n2、最大号码：指该期开奖号码中\n     最大的号码。\n3、A为1，J为11，Q为12，K为13。");
            this.m_nDstKTrendLegend.Add("CGKTrendMaxValueRedBlack", "1、K线图中，横坐标表示期号，\n     纵坐标表示该期出现的大号码值。\n2、最大号码：指该期开奖号码\n     (红黑同算)中最大的号码。\n3、A为1，J为11，Q为12，K为13。");
            
            // Minimum legends: the vertical axis is the smallest number of the issue, which is 3
            // for 7 8 5 3 9.
            this.m_nDstKTrendLegend.Add("KTrendMinValue", "1、K线图中，横坐标表示期号，\n     纵坐标表示该期出现的小号码值。\n2、最小号码：指该期开奖号码中\n     最小的号码。");
            this.m_nDstKTrendLegend.Add("CGKTrendMinValueLongHu", "1、K线图中，横坐标表示期号，\n     纵坐标表示该期出现的小号码值。\n2、最小号码：指该期开奖号码中\n     最小的号码。\n3、A为1，J为11，Q为12，K为13。");
            this.m_nDstKTrendLegend.Add("CGKTrendMinValueRedBlack", "1、K线图中，横坐标表示期号，\n     纵坐标表示该期出现的小号码值。\n2、最小号码：指该期开奖号码\n     (红黑同算)中最小的号码。\n3、A为1，J为11，Q为12，K为13。");
            
            // Sum tail: the units digit of the sum, so a sum of 32 gives 2.
            this.m_nDstKTrendLegend.Add("KTrendLastAndValue", "1、K线图中，横坐标表示期号，\n     纵坐标表示该期出现的和尾值。\n2、和尾值：指该期开奖号码\n     和值的个位数。");
            this.m_nDstKTrendLegend.Add("CGKTrendLastAndValueLongHu", "1、K线图中，横坐标表示期号，\n     纵坐标表示该期出现的和尾值。\n2、和尾值：指该期开奖号码\n     和值的个位数。\n3、A为1，J为11，Q为12，K为13。");

            // Average legends: the sum divided by the count of drawn numbers, rounded half up to a
            // whole number, so 32 / 5 = 6.4 gives 6. The divisor is 5 for SSC and FiveOfEleven and
            // 3 for 3D and K3, and the stated range differs per game.
            this.m_nDstKTrendLegend.Add("SSCKTrendAverage", "1、K线图中，横坐标表示期号，\n     纵坐标表示该期出现的平均值。\n2、平均值：每期开奖号码相加之和除以5得出的平均数，平均数按照四舍五入取整，范围3～9。\n     示例：奖号78539，和值除以5得6.4，四舍五入后的平均值即为6。");
            this.m_nDstKTrendLegend.Add("3DKTrendAverage", "1、K线图中，横坐标表示期号，\n     纵坐标表示该期出现的平均值。\n2、平均值：每期开奖号码相加之和除以3得出的平均数，平均数按照四舍五入取整，范围0～9。\n     示例：奖号785，和值除以3得6.67，四舍五入后的平均值即为7。");
            this.m_nDstKTrendLegend.Add("FiveOfElevenKTrendAverage", "1、K线图中，横坐标表示期号，\n     纵坐标表示该期出现的平均值。\n2、平均值：每期开奖号码相加之和除以5得出的平均数，平均数按照四舍五入取整，范围3～9。\n     示例：奖号07 08 05 03 09，和值除以5得6.4，四舍五入后的平均值即为6。");
            this.m_nDstKTrendLegend.Add("K3KTrendAverage", "1、K线图中，横坐标表示期号，\n     纵坐标表示该期出现的平均值。\n2、平均值：每期开奖号码相加之和除以3得出的平均数，平均数按照四舍五入取整，范围1～6。\n     示例：奖号125，和值除以3得2.66，\n     四舍五入后的平均值即为3。");
            // The LongHu average divides by 2 and the RedBlack average by 6. For A and Q, (1 + 12)
            // / 2 = 6.5, which rounds to 7.
            this.m_nDstKTrendLegend.Add("CGKTrendAverageLongHu", "1、K线图中，横坐标表示期号，\n     纵坐标表示该期出现的平均值。\n2、平均值：每期开奖号码相加之和除以2得出的平均数，平均数按照四舍五入取整，范围1～13。\n     示例：奖号A Q，和值除以2得6.5，\n     四舍五入后的平均值即为7。\n3、A为1，J为11，Q为12，K为13。");
            this.m_nDstKTrendLegend.Add("CGKTrendAverageRedBlack", "1、K线图中，横坐标表示期号，纵坐标表示该期出现的平均值。\n2、平均值：每期开奖号码相加之和除以6得出的平均数，平均数按照四舍五入取整，范围1～13。\n     示例：奖号A Q J 2 3 9，\n     和值除以6得6.33，\n     四舍五入后的平均值即为6。\n3、A为1，J为11，Q为12，K为13。");

            // Cross sum: the sum's units digit plus the span. For 7 8 5 3 9 that is 2 + 6 = 8.
            this.m_nDstKTrendLegend.Add("KTrendCrossAndValue", "1、K线图中，横坐标表示期号，\n     纵坐标表示该期出现的合跨和值。\n2、合跨和：指和值尾数与跨度值\n     相加之和。");
            this.m_nDstKTrendLegend.Add("CGKTrendCrossAndValueLongHu", "1、K线图中，横坐标表示期号，\n     纵坐标表示该期出现的合跨和值。\n2、合跨和：指和值尾数与跨度值\n     相加之和。\n3、A为1，J为11，Q为12，K为13。");
            
            // Cross difference: the absolute difference of those same two values, which is |2 − 6|
            // = 4 for that draw.
            this.m_nDstKTrendLegend.Add("KTrendCrossLessValue", "1、K线图中，横坐标表示期号，\n     纵坐标表示该期出现的合跨差值。\n2、合跨差：指和值尾数与跨度值\n     相减之差的绝对值。");
            this.m_nDstKTrendLegend.Add("CGKTrendCrossLessValueLongHu", "1、K线图中，横坐标表示期号，\n     纵坐标表示该期出现的合跨差值。\n2、合跨差：指和值尾数与跨度值\n     相减之差的绝对值。\n3、A为1，J为11，Q为12，K为13。");
            
            // Remainder sum: each number taken mod 3, then added. For 7 8 5 3 9 that is 1+2+2+0+0
            // = 5.
            this.m_nDstKTrendLegend.Add("KTrendDivisionThreeAndValue", "1、K线图中，横坐标表示期号，\n     纵坐标表示该期出现的除3余数和值。\n2、除3余数和：指把开奖号码中的每个\n     号码除以3所得的余数相加之和。");
            this.m_nDstKTrendLegend.Add("CGKTrendDivisionThreeAndValueLongHu", "1、K线图中，横坐标表示期号，\n     纵坐标表示该期出现的除3余数和值。\n2、除3余数和：指把开奖号码中的每个\n     号码除以3所得的余数相加之和。\n3、A为1，J为11，Q为12，K为13。");
            
            // From here the vertical axis is a count of numbers in a class, not a sum. Odd counts:
            // 7 8 5 3 9 has four odd numbers.
            this.m_nDstKTrendLegend.Add("FiveOfElevenKTrendOddCount", "1、K线图中，横坐标表示期号，\n     纵坐标表示该期出现的奇数号个数值。\n2、奇数号：01 03 05 07 09 11。");
            this.m_nDstKTrendLegend.Add("KTrendOddCount", "1、K线图中，横坐标表示期号，\n     纵坐标表示该期出现的奇数号个数值。\n2、奇数号：1 3 5 7 9。");
            this.m_nDstKTrendLegend.Add("K3KTrendOddCount", "1、K线图中，横坐标表示期号，\n     纵坐标表示该期出现的奇数号个数值。\n2、奇数号：1 3 5。");
            this.m_nDstKTrendLegend.Add("CGKTrendOddCountLongHu", "1、K线图中，横坐标表示期号，\n     纵坐标表示该期出现的奇数号个数值。\n2、奇数号：A 3 5 7 9 J K。\n3、A为1，J为11，Q为12，K为13。");
            this.m_nDstKTrendLegend.Add("LHCKTrendOddCount", "1、K线图中，横坐标表示期号，\n     纵坐标表示该期出现的奇数号个数值。\n");
            
            // Big counts, using the same per-game big ranges as the big-sum group. With 5–9 as
            // big, 7 8 5 3 9 gives 5.
            this.m_nDstKTrendLegend.Add("FiveOfElevenKTrendBigCount", "1、K线图中，横坐标表示期号，\n     纵坐标表示该期出现的大数号个数值。\n2、大数号：06～11。");
            this.m_nDstKTrendLegend.Add("KTrendBigCount", "1、K线图中，横坐标表示期号，\n     纵坐标表示该期出现的大数号个数值。\n2、大数号：5～9。");
            this.m_nDstKTrendLegend.Add("K3KTrendBigCount", "1、K线图中，横坐标表示期号，\n     纵坐标表示该期出现的大数号个数值。\n2、大数号：4～6。");
            this.m_nDstKTrendLegend.Add("CGKTrendBigCountLongHu", "1、K线图中，横坐标表示期号，\n     纵坐标表示该期出现的大数号个数值。\n2、大数号：7～K。\n3、A为1，J为11，Q为12，K为13。");
            this.m_nDstKTrendLegend.Add("LHCKTrendBigCount", "1、K线图中，横坐标表示期号，\n     纵坐标表示该期出现的大数号个数值。\n2、大数号：25～49。");
            
            // Prime counts, again counting 1 as prime; 7 8 5 3 9 gives 3.
            this.m_nDstKTrendLegend.Add("FiveOfElevenKTrendPrimeCount", "1、K线图中，横坐标表示期号，\n     纵坐标表示该期出现的质数号个数值。\n2、质数号：01 02 03 05 07 11。");
            this.m_nDstKTrendLegend.Add("KTrendPrimeCount", "1、K线图中，横坐标表示期号，\n     纵坐标表示该期出现的质数号个数值。\n2、质数号：1 2 3 5 7。");
            this.m_nDstKTrendLegend.Add("K3KTrendPrimeCount", "1、K线图中，横坐标表示期号，\n     纵坐标表示该期出现的质数号个数值。\n2、质数号：1 2 3 5 。");
            this.m_nDstKTrendLegend.Add("CGKTrendPrimeCountLongHu", "1、K线图中，横坐标表示期号，\n     纵坐标表示该期出现的质数号个数值。\n2、质数号：A 2 3 5 7 J K。\n3、A为1，J为11，Q为12，K为13。");
            this.m_nDstKTrendLegend.Add("LHCKTrendPrimeCount", "1、K线图中，横坐标表示期号，\n     纵坐标表示该期出现的质数号个数值。\n");
            
            // Road counts group numbers by their remainder mod 3: remainder 0 is road 0, remainder
            // 1 is road 1 and remainder 2 is road 2. For 7 8 5 3 9 the three counts are 2, 1 and
            // 2.
            this.m_nDstKTrendLegend.Add("FiveOfElevenKTrendZeroRoadCount", "1、K线图中，横坐标表示期号，\n     纵坐标表示该期出现的0路号码个数值。\n2、0路号码：除3余0称为0路，\n     包括03 06 09。");
            this.m_nDstKTrendLegend.Add("KTrendZeroRoadCount", "1、K线图中，横坐标表示期号，\n     纵坐标表示该期出现的0路号码个数值。\n2、0路号码：除3余0称为0路，\n     包括0 3 6 9。");
            this.m_nDstKTrendLegend.Add("K3KTrendZeroRoadCount", "1、K线图中，横坐标表示期号，\n     纵坐标表示该期出现的0路号码个数值。\n2、0路号码：除3余0称为0路，\n     包括3 6。");
            this.m_nDstKTrendLegend.Add("LHCKTrendZeroRoadCount", "1、K线图中，横坐标表示期号，\n     纵坐标表示该期出现的0路号码个数值。\n2、0路号码：除3余0称为0路。\n");
            this.m_nDstKTrendLegend.Add("CGKTrendZeroRoadCountLongHu", "1、K线图中，横坐标表示期号，\n     纵坐标表示该期出现的0路号码个数值。\n2、0路号码：除3余0称为0路，\n     包括3 6 9 Q。\n3、A为1，J为11，Q为12，K为13。");
                        
            // Remainder-1 lists; for the card game, A, 4, 7, 10 and K (13) each leave 1.
            this.m_nDstKTrendLegend.Add("FiveOfElevenKTrendOneRoadCount", "1、K线图中，横坐标表示期号，\n     纵坐标表示该期出现的1路号码个数值。\n2、1路号码：除3余1称为1路，\n     包括01 04 07 10。");
            this.m_nDstKTrendLegend.Add("KTrendOneRoadCount", "1、K线图中，横坐标表示期号，\n     纵坐标表示该期出现的1路号码个数值。\n2、1路号码：除3余1称为1路，\n     包括1 4 7。");
            this.m_nDstKTrendLegend.Add("LHCKTrendOneRoadCount", "1、K线图中，横坐标表示期号，\n     纵坐标表示该期出现的1路号码个数值。\n2、1路号码：除3余1称为1路。\n");
            this.m_nDstKTrendLegend.Add("K3KTrendOneRoadCount", "1、K线图中，横坐标表示期号，\n     纵坐标表示该期出现的1路号码个数值。\n2、1路号码：除3余1称为1路，\n     包括1 4。");
            this.m_nDstKTrendLegend.Add("CGKTrendOneRoadCountLongHu", "1、K线图中，横坐标表示期号，\n     纵坐标表示该期出现的1路号码个数值。\n2、1路号码：除3余1称为1路，\n     包括A 4 7 10 K。\n3、A为1，J为11，Q为12，K为13。");
            
            // Remainder-2 lists; J counts because 11 leaves 2 when divided by 3.
            this.m_nDstKTrendLegend.Add("FiveOfElevenKTrendTwoRoadCount", "1、K线图中，横坐标表示期号，\n     纵坐标表示该期出现的2路号码个数值。\n2、2路号码：除3余2称为2路，\n     包括02 05 08 11。");
            this.m_nDstKTrendLegend.Add("KTrendTwoRoadCount", "1、K线图中，横坐标表示期号，\n     纵坐标表示该期出现的2路号码个数值。\n2、2路号码：除3余2称为2路，\n     包括2 5 8。");
            this.m_nDstKTrendLegend.Add("LHCKTrendTwoRoadCount", "1、K线图中，横坐标表示期号，\n     纵坐标表示该期出现的2路号码个数值。\n2、2路号码：除3余2称为2路。\n");
            this.m_nDstKTrendLegend.Add("K3KTrendTwoRoadCount", "1、K线图中，横坐标表示期号，\n     纵坐标表示该期出现的2路号码个数值。\n2、2路号码：除3余2称为2路，\n     包括2 5。");
            this.m_nDstKTrendLegend.Add("CGKTrendTwoRoadCountLongHu", "1、K线图中，横坐标表示期号，\n     纵坐标表示该期出现的2路号码个数值。\n2、2路号码：除3余2称为2路，\n     包括2 5 8 J。\n3、A为1，J为11，Q为12，K为13。");

            // The histogram table starts here. The horizontal axis lists the values being tallied
            // and the vertical axis counts how often each one occurs within the configured range
            // of issues. This key covers plain drawn numbers.
            this.m_nDstHistogramLegend.Add("HistogramBasicNumber", "直方图中，横坐标表示要统计的基本号码，\n纵坐标表示每个基本号码在设定期数范围内的出现次数。");
            
            // Sum histograms per game. The SSC and FiveOfEleven texts explain grouped end buckets;
            // for example, the label 0+ covers sums 0 to 9 and 36+ covers 36 to 40. The 3D and K3
            // texts give plain ranges of 0–27 and 3–18.
            this.m_nDstHistogramLegend.Add("SSCHistogramAndValue", "1、直方图中，横坐标表示要统计的和数值，纵坐标表示每个和数值在设定期数范围内的出现次数。\n2、和数值：指开奖号码进行累加之后的和值。0+代表和数值0-9，36+代表和数值36-40。");
            this.m_nDstHistogramLegend.Add("3DHistogramAndValue", "1、直方图中，横坐标表示要统计的和数值，纵坐标表示每个和数值在设定期数范围内的出现次数。\n2、和数值：指开奖号码进行累加之后的和值。和数值范围0～27。");
            this.m_nDstHistogramLegend.Add("FiveOfElevenHistogramAndValue", "1、直方图中，横坐标表示要统计的和数值，纵坐标表示每个和数值在设定期数范围内的出现次数。\n2、和数值：指开奖号码进行累加之后的和值。20-代表和数值15-20，40+代表和数值40-45。");
            this.m_nDstHistogramLegend.Add("K3HistogramAndValue", "1、直方图中，横坐标表示要统计的和数值，纵坐标表示每个和数值在设定期数范围内的出现次数。\n2、和数值：指开奖号码进行累加之后的和值。和数值范围3～18。");
            
            // Span, maximum, minimum, sum-tail and first-and-last histograms each use one key
            // shared by all games, with the same definitions as the trend table.
            this.m_nDstHistogramLegend.Add("HistogramSpanValue", "1、直方图中，横坐标表示要统计的跨度值，纵坐标表示每个跨度值在设定期数范围内的出现次数。\n2、跨度值：指开奖号码中最大号码减去最小号码后的差值。");
            this.m_nDstHistogramLegend.Add("HistogramMaxValue", "1、直方图中，横坐标表示要统计的最大号码，纵坐标表示最大号码在设定期数范围内的出现次数。\n2、最大号码：指该期开奖号码中最大的号码。");
            this.m_nDstHistogramLegend.Add("HistogramMinValue", "1、直方图中，横坐标表示要统计的最小号码，纵坐标表示最小号码在设定期数范围内的出现次数。\n2、最小号码：指该期开奖号码中最小的号码。");
            this.m_nDstHistogramLegend.Add("HistogramLastAndValue", "1、直方图中，横坐标表示要统计的和尾值，纵坐标表示每个和尾值在设定期数范围内的出现次数。\n2、和尾值：指该期开奖号码和值的个位数。");
            this.m_nDstHistogramLegend.Add("HistogramFirstAndLastAndValue", "1、直方图中，横坐标表示要统计的首尾和值，纵坐标表示每个首尾和值在设定期数范围内的出现次数。\n2、首尾和值：指第一位与最后一位号码相加之和。");
            
            // Average histograms per game, using the same rounding rule as the trend averages. The
            // K3 example 1 1 2 gives 4 / 3 ≈ 1.33, which rounds to 1.
            this.m_nDstHistogramLegend.Add("SSCHistogramAverage", "1、直方图中，横坐标表示要统计的平均值，纵坐标表示每个平均值在设定期数范围内的出现次数。\n2、平均值：每期开奖号码相加之和除以5得出的平均数，平均数按照四舍五入取整，范围0～9。示例：奖号78539，和值除以5得6.4，四舍五入后的平均值即为6。");
            this.m_nDstHistogramLegend.Add("3DHistogramAverage", "1、直方图中，横坐标表示要统计的平均值，纵坐标表示每个平均值在设定期数范围内的出现次数。\n2、平均值：每期开奖号码相加之和除以3得出的平均数，平均数按照四舍五入取整，范围0～9。示例：奖号785，和值除以3得6.67，四舍五入后的平均值即为7。");
            this.m_nDstHistogramLegend.Add("FiveOfElevenHistogramAverage", "1、直方图中，横坐标表示要统计的平均值，纵坐标表示每个平均值在设定期数范围内的出现次数。\n2、平均值：每期开奖号码相加之和除以5得出的平均数，平均数按照四舍五入取整，范围3～9。示例：奖号07 08 05 03 09，和值除以5得6.4，四舍五入后的平均值即为6。");
            this.m_nDstHistogramLegend.Add("K3HistogramAverage", "1、直方图中，横坐标表示要统计的平均值，纵坐标表示每个平均值在设定期数范围内的出现次数。\n2、平均值：每期开奖号码相加之和除以3得出的平均数，平均数按照四舍五入取整，范围1～6。示例：奖号112，和值除以3得1.33，四舍五入后的平均值即为1。");
            
            // Cross-sum and cross-difference histograms, one key each, shared by all games.
            this.m_nDstHistogramLegend.Add("HistogramCrossAndValue", "1、直方图中，横坐标表示要统计的合跨和值，纵坐标表示每个合跨和值在设定期数范围内的出现次数。\n2、合跨和：指和值尾数与跨度值相加之和。");
            this.m_nDstHistogramLegend.Add("HistogramCrossLessValue", "1、直方图中，横坐标表示要统计的合跨差值，纵坐标表示每个合跨差值在设定期数范围内的出现次数。\n2、合跨差：指和值尾数与跨度值相减之差的绝对值。");
            
            // Odd-to-even ratio histograms, where the tallied value is a ratio. For example, 0 6 1
            // 5 9 has odd numbers 1, 5, 9 and even numbers 0, 6, giving 3:2.
            this.m_nDstHistogramLegend.Add("SSCHistogramParityRatio", "1、直方图中，横坐标表示要统计的奇偶比值，纵坐标表示每个奇偶比值在设定期数范围内的出现次数。\n2、奇偶比：每期开奖号码中奇数和偶数的比值。示例：奖号开出06159，奇偶比即为3:2。奇数1 3 5 7 9，偶数0 2 4 6 8。");
            this.m_nDstHistogramLegend.Add("3DHistogramParityRatio", "1、直方图中，横坐标表示要统计的奇偶比值，纵坐标表示每个奇偶比值在设定期数范围内的出现次数。\n2、奇偶比：每期开奖号码中奇数和偶数的比值。示例：奖号开出785，奇偶比即为2：1。奇数1、3 、5、7、9，偶数0、2、4、6、8。");
            this.m_nDstHistogramLegend.Add("FiveOfElevenHistogramParityRatio", "1、直方图中，横坐标表示要统计的奇偶比值，纵坐标表示每个奇偶比值在设定期数范围内的出现次数。\n2、奇偶比：每期开奖号码中奇数和偶数的比值。示例：奖号开出06 01 05 09 11，奇偶比即为4：1。奇数01、03 、05、07、09、11，偶数02、04、06、08、10。");
            
            // Big-to-small ratio histograms. With 5–9 as big, 0 6 2 5 9 has big numbers 6, 5, 9
            // and small numbers 0, 2, giving 3:2.
            this.m_nDstHistogramLegend.Add("SSCHistogramSizeRatio", "1、直方图中，横坐标表示要统计的大小比值，纵坐标表示每个大小比值在设定期数范围内的出现次数。\n2、大小比：每期开奖号码中大数和小数的比值。示例：奖号开出06259，大小比即为3:2。大号5～9，小号0～4。");
            this.m_nDstHistogramLegend.Add("3DHistogramSizeRatio", "1、直方图中，横坐标表示要统计的大小比值，纵坐标表示每个大小比值在设定期数范围内的出现次数。\n2、大小比：每期开奖号码中大数和小数的比值。示例：奖号开出785，大小比即为3：0。大号5～9，小号0～4。");
            this.m_nDstHistogramLegend.Add("FiveOfElevenHistogramSizeRatio", "1、直方图中，横坐标表示要统计的大小比值，纵坐标表示每个大小比值在设定期数范围内的出现次数。\n2、大小比：每期开奖号码中大数和小数的比值。示例：奖号开出06 02 05 09 11，大小比即为3：2。大号06～11，小号01～05。");
            
            // Prime-to-composite ratio histograms. The lists put 1 with the primes and 0 with the
            // composites, so every digit falls on exactly one side.
            this.m_nDstHistogramLegend.Add("SSCHistogramCompositeRatio", "1、直方图中，横坐标表示要统计的质合比值，纵坐标表示每个质合比值在设定期数范围内的出现次数。\n2、质合比：每期开奖号码中质数和合数的比值。示例：奖号开出06159，质合比即为3:2。质数1 2 3 5 7，合数0 4 6 8 9。");
            this.m_nDstHistogramLegend.Add("3DHistogramCompositeRatio", "1、直方图中，横坐标表示要统计的质合比值，纵坐标表示每个质合比值在设定期数范围内的出现次数。\n2、质合比：每期开奖号码中质数和合数的比值。示例：奖号开出785，质合比即为2：1。质数1、2、3、5、7，合数0、4、6、8、9。");
            this.m_nDstHistogramLegend.Add("FiveOfElevenHistogramCompositeRatio", "1、直方图中，横坐标表示要统计的质合比值，纵坐标表示每个质合比值在设定期数范围内的出现次数。\n2、质合比：每期开奖号码中质数和合数的比值。示例：奖号开出06 01 05 09 11，质合比即为3：2。质数01、02、03、05、07、11，合数04、06、08、09、10。");
        }
    }
}
