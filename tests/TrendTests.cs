// Trends and reference data through the running program: the trend panel, its charts, the basic-trend page and getbonuscode.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using CefSharp.WinForms;
using GameBot;
using Newtonsoft.Json.Linq;
using Xunit;

[Collection("GameBot")]
public class TrendTests
{
    readonly GameBotFixture bot;
    public TrendTests(GameBotFixture bot) { this.bot = bot; }

    const BindingFlags All = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;
    T C<T>(string name) { return (T)typeof(MainForm).GetField(name, All).GetValue(bot.Main); }
    void Click(string handler, object sender) { bot.Ui(() => typeof(MainForm).GetMethod(handler, All).Invoke(bot.Main, new object[] { sender, EventArgs.Empty })); }
    void Press(string button) { bot.Ui(() => C<Button>(button).PerformClick()); }
    int Points(string chart) { return bot.Ui(() => C<Chart>(chart).Series[0].Points.Count); }
    void Tab(string text) { bot.Ui(() => { TabControl t = C<TabControl>("tctlTrend"); t.SelectedTab = t.TabPages.Cast<TabPage>().First(p => p.Text == text); }); }
    void Period(string text) { bot.Ui(() => C<ComboBox>("cboRecentPeriods").SelectedItem = text); }

    static readonly string[] Family = { "btnAlwaysColor", "btn3DAndP3", "btnFiveOfEleven", "btnPK10", "btnK3", "btnCG", "btnLHC" };

    // Chooses a lottery as a user does: its family button (which takes the family's first lottery), then the lottery box;
    // waits for its draw history.
    void Choose(string type, string id)
    {
        Lobby();
        if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid != id)
        {
            Settle(() => bot.Main.m_isFinishLotteryChange);
            BetData.Instance.P_RW_ISSUE_INFO.Clear();
            Press(Family[int.Parse(type)]);
            Settle(() => bot.Main.m_isFinishLotteryChange);
            if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid != id)
            {
                BetData.Instance.P_RW_ISSUE_INFO.Clear();
                bot.Ui(() => C<ComboBox>("comboSelectLottery").SelectedValue = id);
            }
            Settle(() => BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid == id && BetData.Instance.P_RW_ISSUE_INFO.Count > 0 && bot.Main.m_isFinishLotteryChange);
        }
        Press("btnTrend");
    }

    static void Settle(Func<bool> done)
    {
        GameBotFixture.WaitFor(() => done() ? "" : null, 30);
    }

    // The lobby's lottery lists come with the first press of the bot or trend button.
    void Lobby()
    {
        if (BetData.Instance.P_RW_ND_ST_LOTTERYTYPE_BY_ID.Count == 0) Press("btnBot");
        GameBotFixture.WaitFor(() => bot.Ui(() => C<ComboBox>("comboReferenceDataLottery").Items.Count) > 0 ? "" : null, 20);
    }

    string Newest { get { return BetData.Instance.P_RW_ISSUE_INFO.Last().issue; } }

    [Fact]
    public void EveryOfferedLabelDrawsTheDrawHistoryForEachType()
    {
        // type, lottery, positions offered, histograms offered
        foreach (string[] l in new[] { new[] { "0", "3", "5", "13" }, new[] { "1", "20", "3", "16" }, new[] { "2", "5", "5", "13" }, new[] { "3", "30", "10", "0" }, new[] { "4", "40", "3", "13" },
            new[] { "5", "75", "2", "13" }, new[] { "5", "76", "6", "10" }, new[] { "5", "77", "4", "10" }, new[] { "6", "60", "7", "13" } })
        {
            Choose(l[0], l[1]);
            Assert.True(bot.Ui(() => C<Panel>("pnlTrend").Visible));
            Assert.Equal(bot.Ui(() => C<TabControl>("tctlTrend").SelectedTab.Name == "tabKLineMap"), bot.Ui(() => C<TabPage>("tabKLineMap").Visible));
            Tab("K线图");
            var offered = typeof(MainForm).GetFields(All).Where(f => f.Name.StartsWith("labKTrend") && typeof(MainForm).GetMethod(f.Name + "_Click", All) != null)
                .Select(f => (Label)f.GetValue(bot.Main)).Where(lab => bot.Ui(() => lab.Visible)).ToList();
            Assert.Equal(int.Parse(l[2]) + (l[0] == "3" ? 0 : 21), offered.Count);
            foreach (Label lab in offered)
            {
                Click(lab.Name + "_Click", lab);
                Assert.Equal(30, Points("chartKtrend"));
                Assert.Equal(Newest, bot.Ui(() => C<Chart>("chartKtrend").Series[0].Points.Last().AxisLabel));
            }
            Tab("直方图");
            Assert.Equal(l[0] != "3", bot.Ui(() => C<Panel>("pnlHistogramDisplayItem").Enabled));
            if (l[0] == "3") continue;
            offered = typeof(MainForm).GetFields(All).Where(f => f.Name.StartsWith("labHistogram") && typeof(MainForm).GetMethod(f.Name + "_Click", All) != null)
                .Select(f => (Label)f.GetValue(bot.Main)).Where(lab => bot.Ui(() => lab.Visible)).ToList();
            Assert.Equal(int.Parse(l[3]), offered.Count);
            foreach (Label lab in offered)
            {
                Click(lab.Name + "_Click", lab);
                Assert.True(bot.Ui(() => C<Chart>("chartHistogram").Series[0].Points.Sum(p => p.YValues[0])) > 0, l[1] + " " + lab.Name);
            }
        }
        // The PK10 family button pressed on 六合彩's open K-line page (its seventh label 特) names the seventh position 七 again.
        Press("btnPK10");
        Settle(() => bot.Main.m_isFinishLotteryChange);
        Assert.Equal("七", bot.Ui(() => C<Label>("labKTrendSeventh").Text));
    }

    [Fact]
    public void PeriodChoiceRedrawsAndRefreshFetchesMoreHistory()
    {
        Lobby();
        Press("btnBot");
        Choose("4", "41");
        int n = BetData.Instance.P_RW_ISSUE_INFO.Count;
        Assert.InRange(n, 30, 31);
        Tab("K线图");
        Click("labKTrendSecond_Click", C<Label>("labKTrendSecond"));
        Period("100期");
        Assert.Equal(n, Points("chartKtrend"));
        Press("btnTrendRefresh");
        GameBotFixture.WaitFor(() => BetData.Instance.P_RW_ISSUE_INFO.Count >= 2000 && Points("chartKtrend") == 100 ? "" : null, 30);
        Tab("直方图");
        Period("500期");
        Assert.Equal(500 * 3, bot.Ui(() => C<Chart>("chartHistogram").Series[0].Points.Sum(p => p.YValues[0])));
    }

    // Hovers the chart's point i; the tooltip panel tells its issue, value and draw.
    string[] Hover(int i)
    {
        return bot.Ui(() =>
        {
            Chart c = C<Chart>("chartKtrend");
            c.HitTest(0, 0);
            DataPoint p = c.Series[0].Points[i];
            int x = (int)c.ChartAreas[0].AxisX.ValueToPixelPosition(i + 1), y = (int)c.ChartAreas[0].AxisY.ValueToPixelPosition(p.YValues[0]);
            typeof(Control).GetMethod("OnMouseMove", All).Invoke(c, new object[] { new MouseEventArgs(MouseButtons.None, 0, x, y, 0) });
            return new[] { C<Panel>("pnlKTrendDataPointPrompt").Visible.ToString(), C<Label>("labKTrendDataPointPeriod").Text, C<Label>("labKTrendDataPointValue").Text, C<Label>("labKTrendDataPointPrize").Text };
        });
    }

    [Fact]
    public void TooltipShowsIssueValueAndDraw()
    {
        Choose("0", "3");
        Tab("K线图");
        Click("labKTrendFifth_Click", C<Label>("labKTrendFifth"));
        BeforeIssue d = BetData.Instance.P_RW_ISSUE_INFO[BetData.Instance.P_RW_ISSUE_INFO.Count - 30 + 10];
        Assert.Equal(new[] { "True", d.issue, d.code.Substring(4), d.code }, Hover(10));
        Choose("5", "75");
        Tab("K线图");
        Click("labKTrendFirst_Click", C<Label>("labKTrendFirst"));
        d = BetData.Instance.P_RW_ISSUE_INFO.Last();
        int[] cards = d.code.Split(' ').Select(int.Parse).ToArray();
        string face = "A 2 3 4 5 6 7 8 9 10 J Q K".Split(' ')[(cards[0] - 1) % 13];
        Assert.Equal(new[] { "True", d.issue, face, string.Join(" ", cards.Select(n => "♠♥♣♦"[(n - 1) / 13] + "A 2 3 4 5 6 7 8 9 10 J Q K".Split(' ')[(n - 1) % 13])) }, Hover(29));
    }

    [Fact]
    public void BasicTrendTabShowsTheLotterysPage()
    {
        Choose("2", "6");
        Tab("基本走势图");
        var page = C<ChromiumWebBrowser>("m_ovBasicTrend");
        GameBotFixture.WaitFor(() => bot.Ui(() => page.Controls.OfType<TextBox>().First().Text.Contains("广东11选5 基本走势 (近30期)")) ? "" : null, 10);
        BeforeIssue d = BetData.Instance.P_RW_ISSUE_INFO[BetData.Instance.P_RW_ISSUE_INFO.Count - 2];
        Assert.Contains(d.issue + " " + d.code, bot.Ui(() => page.Controls.OfType<TextBox>().First().Text));
        Assert.Equal(bot.Ui(() => C<Panel>("pnlBasicTrend").Height), bot.Ui(() => page.Controls.OfType<TextBox>().First().Height));
        Assert.False(bot.Ui(() => C<ComboBox>("cboRecentPeriods").Visible));
    }

    // The program's reference table for one trend choice, each row as "name n n n ...".
    // MainForm takes the reference tab off the window as it sets up its view (MainForm.ViewSettingAndProgramList.cs), so its handlers are called as Windows would.
    List<string> Reference(string id, DateTime date, int choice)
    {
        bot.Ui(() =>
        {
            ComboBox lottery = C<ComboBox>("comboReferenceDataLottery");
            lottery.SelectedItem = lottery.Items.Cast<LotteryData>().First(x => x.lotteryid == id);
            C<DateTimePicker>("dateTimePicker3").Value = date;
            C<ComboBox>("cmbNumberTrend").SelectedIndex = choice;
        });
        Func<List<string>> shown = () => bot.Ui(() =>
        {
            DataGridView g = C<TabPage>("tpReferenceData").Controls.OfType<DataGridView>().SingleOrDefault();
            return g == null || g.Rows.Count == 0 ? null : g.Rows.Cast<DataGridViewRow>().Select(r => string.Join(" ", r.Cells.Cast<DataGridViewCell>().Where(c => c.Value != null).Select(c => c.Value))).ToList();
        });
        List<string> before = shown() ?? new List<string>();
        Click("btnReferenceData_Click", C<Button>("btnReferenceData"));
        return GameBotFixture.WaitFor(() => { List<string> rows = shown(); return rows == null || rows.SequenceEqual(before) ? null : rows; }, 20);
    }

    // What the site answers for getbonuscode, as rows of the same shape.
    static List<string> Site(string id, DateTime date, string method)
    {
        string json = new WebClient().UploadString("http://localhost:" + GameBotFixture.Port + "/?controller=app&action=getbonuscode",
            "app_sessionid=" + UserData.Instance.P_RW_ST_SESSION_ID + "&lotteryid=" + id + "&date=" + date.ToString("yyyy-MM-dd") + "&method=" + method);
        return ((JObject)JObject.Parse(json)[method]).Descendants().OfType<JProperty>().Where(p => p.Value is JArray)
            .Select(p => p.Path.Substring(method.Length + 1).Replace(".", " ") + " " + string.Join(" ", p.Value.Select(v => (int)v))).ToList();
    }

    [Fact]
    public void ReferenceDataShowsForTheChosenLotteryAndDate()
    {
        Lobby();
        DateTime day = DateTime.Today.AddDays(-1);
        List<string> rows = Reference("40", day, 0);
        Assert.Equal(Site("40", day, "Three"), rows);
        Assert.Equal(12, rows.Count);
        Assert.NotEqual(Site("40", DateTime.Today, "Three"), rows);
        Assert.Equal(new object[] { "快三走势图" }, bot.Ui(() => C<ComboBox>("cmbNumberTrend").Items.Cast<object>().ToArray()));
    }

    [Fact]
    public void FunTrendShowsTheSmoothSailingFigures()
    {
        Lobby();
        DateTime day = DateTime.Today.AddDays(-1);
        List<string> rows = Reference("1", day, 5);
        Assert.Equal(Site("1", day, "Five").Select(r => "Five " + r).Concat(Site("1", day, "Fun")), rows);
    }
}
