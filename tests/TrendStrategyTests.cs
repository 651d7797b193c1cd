// The K-line and histogram strategies against draws worked out by hand, each drawn on a stand-in chart.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;
using GameBot;
using Xunit;

[Collection("GameBot")]
public class TrendStrategyTests
{
    // The strategies read the lottery type (and id) of the chosen lottery; the program's own detail is put back afterwards.
    static T As<T>(string type, string id, Func<T> f)
    {
        LotteryDetail saved = BetData.Instance.P_RW_T_LOTTERY_DETAIL;
        BetData.Instance.P_RW_T_LOTTERY_DETAIL = new LotteryDetail { app_lotterytype = type, app_lotteryid = id };
        try { return f(); }
        finally { BetData.Instance.P_RW_T_LOTTERY_DETAIL = saved; }
    }

    static List<BeforeIssue> Draws(params string[] codes)
    {
        return codes.Select((c, i) => new BeforeIssue { issue = "20240101-00" + (i + 1), code = c, statuscode = "2" }).ToList();
    }

    static Chart NewChart() { var c = new Chart(); c.Series.Add(new Series()); return c; }

    // One K-line: the points' values, oldest first; args go between the series index and the draws.
    static string K(string type, string id, IDrawKTrendStrategy s, List<BeforeIssue> draws, int n, params object[] args)
    {
        Chart c = NewChart();
        As(type, id, () => { new DrawChart(s).ExecuteDraw(new object[] { c, 0 }.Concat(args).Concat(new object[] { draws, n }).ToArray()); return 0; });
        return string.Join(" ", c.Series[0].Points.Select(p => p.AxisLabel.Substring(9) + "=" + p.YValues[0]));
    }

    // One histogram: its non-empty bars, label=count.
    static string H(string type, string id, IDrawHistogramStrategy s, List<BeforeIssue> draws)
    {
        Chart c = NewChart();
        As(type, id, () => { new DrawChartHistogram(s).ExecuteDraw(c, 0, draws, 200); return 0; });
        return string.Join(" ", c.Series[0].Points.Where(p => p.YValues[0] != 0).Select(p => p.AxisLabel + "=" + p.YValues[0]));
    }

    static readonly List<BeforeIssue> Ssc = Draws("12345", "90815", "21364");

    [Fact]
    public void SscKLinesPlotTheNewestDrawsValues()
    {
        // 2 periods: draws 002 (9 0 8 1 5) and 003 (2 1 3 6 4), oldest first.
        Assert.Equal("002=9 003=2", K("0", "1", new KTrendDigit(), Ssc, 2, 0));
        Assert.Equal("002=5 003=4", K("0", "1", new KTrendDigit(), Ssc, 2, 4));
        Assert.Equal("002=23 003=16", K("0", "1", new KTrendAndValue(), Ssc, 2));
        Assert.Equal("002=15 003=4", K("0", "1", new KTrendOddAndValue(), Ssc, 2));
        Assert.Equal("002=8 003=12", K("0", "1", new KTrendEvenAndValue(), Ssc, 2));
        Assert.Equal("002=6 003=6", K("0", "1", new KTrendPrimeAndValue(), Ssc, 2));
        Assert.Equal("002=22 003=6", K("0", "1", new KTrendBigAndSmallAndValue(), Ssc, 2, 9, "Big"));
        Assert.Equal("002=1 003=10", K("0", "1", new KTrendBigAndSmallAndValue(), Ssc, 2, 9, "Small"));
        Assert.Equal("002=14 003=6", K("0", "1", new KTrendFirstAndLastAndValue(), Ssc, 2));
        Assert.Equal("002=9 003=5", K("0", "1", new KTrendSpanValue(), Ssc, 2));
        Assert.Equal("002=9 003=6", K("0", "1", new KTrendMaxValue(), Ssc, 2));
        Assert.Equal("002=0 003=1", K("0", "1", new KTrendMinValue(), Ssc, 2));
        Assert.Equal("002=3 003=6", K("0", "1", new KTrendAndValueLastValue(), Ssc, 2));
        Assert.Equal("002=5 003=3", K("0", "1", new KTrendAverageValue(), Ssc, 2));
        Assert.Equal("002=12 003=11", K("0", "1", new KTrendAndCrossAddValue(), Ssc, 2));
        Assert.Equal("002=6 003=1", K("0", "1", new KTrendAndCrossLessValue(), Ssc, 2));
        Assert.Equal("002=5 003=4", K("0", "1", new KTrendDivisionThreeResidueAndValue(), Ssc, 2));
        Assert.Equal("002=3 003=2", K("0", "1", new KTrendOddCount(), Ssc, 2));
        Assert.Equal("002=3 003=1", K("0", "1", new KTrendBigCount(), Ssc, 2, 9));
        Assert.Equal("002=2 003=3", K("0", "1", new KTrendPrimeCount(), Ssc, 2));
        Assert.Equal("002=2 003=2", K("0", "1", new KTrendZeroRoadCount(), Ssc, 2));
        Assert.Equal("002=1 003=2", K("0", "1", new KTrendOneRoadCount(), Ssc, 2));
        Assert.Equal("002=2 003=1", K("0", "1", new KTrendTwoRoadCount(), Ssc, 2));
        // More periods than draws: every draw.
        Assert.Equal("001=15 002=23 003=16", K("0", "1", new KTrendAndValue(), Ssc, 30));
    }

    [Fact]
    public void SscHistogramsCountHandDraws()
    {
        // 12345 (sum 15), 90815 (sum 23), 21364 (sum 16).
        Assert.Equal("0=1 1=3 2=2 3=2 4=2 5=2 6=1 8=1 9=1", H("0", "1", new HistogramBaseNubmer(), Ssc));
        Assert.Equal("14+=2 23=1", H("0", "1", new HistogramAndValue(), Ssc));
        Assert.Equal("4=1 5=1 9=1", H("0", "1", new HistogramSpanValue(), Ssc));
        Assert.Equal("5=1 6=1 9=1", H("0", "1", new HistogramMaxValue(), Ssc));
        Assert.Equal("0=1 1=2", H("0", "1", new HistogramMinValue(), Ssc));
        Assert.Equal("3=1 5=1 6=1", H("0", "1", new HistogramAndValueLast(), Ssc));
        Assert.Equal("6=2 14=1", H("0", "1", new HistogramFirstAndLastAndValue(), Ssc));
        Assert.Equal("3=2 5=1", H("0", "1", new HistogramAverageValue(), Ssc));
        Assert.Equal("9=1 11=1 12=1", H("0", "1", new HistogramCrossAndValue(), Ssc));
        Assert.Equal("1=2 6=1", H("0", "1", new HistogramCrossLessValue(), Ssc));
        Assert.Equal("2:3=1 3:2=2", H("0", "1", new HistogramOddAndEvenRatio(), Ssc));
        Assert.Equal("1:4=2 3:2=1", H("0", "1", new HistogramBigAndSmallRatio(), Ssc));
        Assert.Equal("2:3=1 3:2=1 4:1=1", H("0", "1", new HistogramPrimeAndCompositeRatio(), Ssc));
    }

    [Fact]
    public void ThreeDigitStatesAreCountedPerPosition()
    {
        List<BeforeIssue> d = Draws("123", "246", "785");
        Assert.Equal("奇偶奇=2 偶偶偶=1", H("1", "20", new HistogramOddAndEvenState(), d));
        Assert.Equal("大大大=1 小小大=1 小小小=1", H("1", "20", new HistogramBigAndSmallState(), d));
        Assert.Equal("质质质=1 质合质=1 质合合=1", H("1", "20", new HistogramPrimeAndCompositeState(), d));
        Assert.Equal("0:3=1 2:1=2", H("1", "20", new HistogramOddAndEvenRatio(), d));
        Assert.Equal("合质质=1", H("1", "20", new HistogramPrimeAndCompositeState(), Draws("012")));
    }

    [Fact]
    public void CrossHistogramsCountEveryCardAndMarkSixDraw()
    {
        // 红黑 cards fold to 1 13 2 3 4 6 (tail 9, span 12) and 1 13 2 3 4 7 (tail 0, span 12); 六合彩 01..10 has tail 9 and span 9.
        Assert.Equal("21=1", H("5", "76", new HistogramCrossAndValue(), Draws("01 13 02 03 04 06")));
        Assert.Equal("12=1", H("5", "76", new HistogramCrossLessValue(), Draws("01 13 02 03 04 07")));
        Assert.Equal("0=1", H("6", "60", new HistogramCrossLessValue(), Draws("01 02 03 06 08 09 10")));
    }

    [Fact]
    public void HistogramsLeftOpenForPK10DrawNoBars()
    {
        // The chosen histogram is redrawn after a switch to PK10, which has no histograms.
        List<BeforeIssue> d = Draws("03,07,01,10,05,02,09,04,08,06");
        foreach (IDrawHistogramStrategy s in new IDrawHistogramStrategy[] { new HistogramAndValue(), new HistogramAndValueLast(), new HistogramAverageValue(),
            new HistogramCrossAndValue(), new HistogramCrossLessValue(), new HistogramFirstAndLastAndValue(), new HistogramOddAndEvenRatio() })
            Assert.Equal("", H("3", "30", s, d));
    }

    [Fact]
    public void ElevenFiveAndMarkSixSplitTheirSpacedCodes()
    {
        List<BeforeIssue> d = Draws("01 02 03 04 05", "11 10 09 08 07", "06 01 11 03 08");
        Assert.Equal("001=3 002=9 003=11", K("2", "5", new KTrendDigit(), d, 30, 2));
        Assert.Equal("001=15 002=45 003=29", K("2", "5", new KTrendAndValue(), d, 30));
        Assert.Equal("001=0 002=45 003=25", K("2", "5", new KTrendBigAndSmallAndValue(), d, 30, 11, "Big"));
        Assert.Equal("001=4 002=4 003=10", K("2", "5", new KTrendSpanValue(), d, 30));
        Assert.Equal("001=0 002=5 003=3", K("2", "5", new KTrendBigCount(), d, 30, 11));
        Assert.Equal("20-=1 29=1 40+=1", H("2", "5", new HistogramAndValue(), d));
        Assert.Equal("01=2 02=1 03=2 04=1 05=1 06=1 07=1 08=2 09=1 10=1 11=2", H("2", "5", new HistogramBaseNubmer(), d));
        List<BeforeIssue> m = Draws("01 02 03 04 05 06 49");
        Assert.Equal("001=49", K("6", "60", new KTrendDigit(), m, 30, 6));
        Assert.Equal("001=70", K("6", "60", new KTrendAndValue(), m, 30));
        Assert.Equal("001=49", K("6", "60", new KTrendBigAndSmallAndValue(), m, 30, 49, "Big"));
        Assert.Equal("001=48", K("6", "60", new KTrendSpanValue(), m, 30));
    }

    [Fact]
    public void CardGamesFoldCardsToRanksAndNiuNiuHands()
    {
        // 龙虎: faces A A, K K, Q 3.
        List<BeforeIssue> d = Draws("1 14", "13 52", "25 3");
        Assert.Equal("001=1 002=13 003=12", K("5", "75", new KTrendDigit(), d, 30, 0));
        Assert.Equal("001=1 002=13 003=3", K("5", "75", new KTrendDigit(), d, 30, 1));
        Assert.Equal("001=2 002=26 003=15", K("5", "75", new KTrendAndValue(), d, 30));
        Assert.Equal("001=0 002=0 003=9", K("5", "75", new KTrendSpanValue(), d, 30));
        Assert.Equal("A=2 3=1 Q=1 K=2", H("5", "75", new HistogramBaseNubmer(), d));
        Assert.Equal("2=1 15=1 26=1", H("5", "75", new HistogramAndValue(), d));
        // 万人牛牛: banker 1 2 3 4 5 (牛5), player 1 J Q K J Q (花牛), player 2 A A 2 2 3 (小牛), player 3 2 3 4 7 7 (无牛);
        // then the banker 6 6 6 6 8 (四炸).
        List<BeforeIssue> n = Draws("1 2 3 4 5 11 12 13 24 25 27 40 28 41 29 15 16 17 20 33", "6 19 32 45 8 11 12 13 24 25 27 40 28 41 29 15 16 17 20 33");
        Assert.Equal("001=2 002=3", K("5", "77", new KTrendDigit(), n, 30, 0));
        Assert.Equal("001=4 002=4", K("5", "77", new KTrendDigit(), n, 30, 1));
        Assert.Equal("001=5 002=5", K("5", "77", new KTrendDigit(), n, 30, 2));
        Assert.Equal("001=1 002=1", K("5", "77", new KTrendDigit(), n, 30, 3));
    }
}
