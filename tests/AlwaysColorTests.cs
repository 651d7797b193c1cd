// AlwaysColor (时时彩) play screens driven through MainForm: 定码轮换, 随机出号, 开某投某 and the checks they make.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GameBot;
using Xunit;

[Collection("GameBot")]
public class AlwaysColorTests
{
    const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
    static readonly string[] Rows = { "chkMillon", "chkThousand", "chkHundred", "chkTen", "chkDigits" };
    readonly GameBotFixture bot;

    // The bot panel, a 时时彩 lottery chosen and its plans loaded, a plan clicked and open for editing.
    public AlwaysColorTests(GameBotFixture bot)
    {
        this.bot = bot;
        var main = bot.Main;
        if (!bot.Ui(() => Find<Panel>("panelBotContent").Visible)) Alerts(() => Call(main, "btnBot_Click", Find<Button>("btnBot"), EventArgs.Empty));
        for (int i = 0; BetData.Instance.P_RW_T_LOTTERY_DETAIL?.app_lotterytype != "0" && i < 4; i++)
        {
            Alerts(() => Call(main, "btnAlwaysColor_Click", Find<Button>("btnAlwaysColor"), EventArgs.Empty));
            try { GameBotFixture.WaitFor(() => BetData.Instance.P_RW_T_LOTTERY_DETAIL?.app_lotterytype == "0" ? "" : null, 10); } catch (TimeoutException) { }
        }
        GameBotFixture.WaitFor(() => bot.Ui(() => Find<Label>("labLotteryDisplay").Text) == BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryname ? "" : null, 20);
        bot.Ui(() => Find<TabControl>("tctlFunctionSelect").SelectedIndex = 1);
        if (!bot.Ui(() => Find<Panel>("pnlProgramToolStrip").Enabled)) Alerts(() => Find<Button>("btnQuitProgramSet").PerformClick());
        var plans = Find<DataGridView>("dgvProgramList");
        if (bot.Ui(() => plans.RowCount) == 0)
            Alerts(() => Find<Button>("btnAddProgram").PerformClick(), f => { if (f is AskAddOrCopyForm) ((Button)f.GetType().GetField("btnOK", Any).GetValue(f)).PerformClick(); });
        else
        {
            Alerts(() => { main.GetType().GetField("m_iIsSelectedIndex", Any).SetValue(main, -1); plans.CurrentCell = plans.Rows[0].Cells[2]; Call(main, "dgvProgramList_CellClick", plans, new DataGridViewCellEventArgs(2, 0)); });
            Alerts(() => Find<Button>("btnEditProgram").PerformClick());
        }
    }

    T Find<T>(string name) where T : Control { return bot.Main.Controls.Find(name, true).FirstOrDefault() as T; }
    static object Call(object o, string method, params object[] args) { return o.GetType().GetMethod(method, Any).Invoke(o, args); }
    CheckBox Box(string name) { return Find<CheckBox>(name); }
    DataGridView Grid(string name) { return Find<DataGridView>(name); }

    // Runs a on the UI thread as a user action; message boxes it shows are read and closed, other dialogs go to answer.
    List<string> Alerts(Action a, Action<Form> answer = null)
    {
        var seen = new List<string>();
        bool done = false;
        var watcher = new Thread(() =>
        {
            while (!done)
            {
                Thread.Sleep(100);
                bot.Main.Invoke(new Action(() =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != bot.Main && f.Visible).ToList())
                        if (f.GetType().Name == "MessageBoxForm") { seen.Add((string)f.GetType().GetField("msgbox_text", Any).GetValue(f)); f.Close(); }
                        else answer?.Invoke(f);
                }));
            }
        });
        watcher.Start();
        try { bot.Ui(a); } finally { done = true; watcher.Join(); }
        return seen;
    }

    // Picks the play class the way a user does (another class first, so the screen is built again), then header, type and play.
    void Play(string playClass, string header, string type, string name)
    {
        Alerts(() =>
        {
            var cbo = Find<ComboBox>("cboPlayClass");
            cbo.SelectedItem = playClass == "随机出号" ? "定码轮换" : "随机出号";
            cbo.SelectedItem = playClass;
            if (header != null) Find<ComboBox>("cboPlayHeader").SelectedItem = header;
            if (type != null) Find<ComboBox>("cboPlayTypes").SelectedItem = type;
            Find<ComboBox>("cboPlayDenomination").SelectedItem = name;
        });
    }

    void Tick(params string[] names) { bot.Ui(() => { foreach (var n in names) Box(n).Checked = true; }); }
    string[] Ticked() { return bot.Ui(() => Rows.SelectMany(r => Enumerable.Range(0, 10).Select(i => r + i)).Where(n => Box(n).Checked).ToArray()); }
    List<string> Click(string button) { return Alerts(() => Find<Button>(button).PerformClick()); }
    string Cell(string grid, int row, int col) { return bot.Ui(() => Convert.ToString(Grid(grid).Rows[row].Cells[col].Value)); }

    // A rotation-list or open-vote cell clicked, then (optionally) typed into, as a user does.
    List<string> ClickCell(string grid, int row, int col, string typed = null, bool type = false)
    {
        return Alerts(() =>
        {
            var g = Grid(grid);
            g.CurrentCell = g.Rows[row].Cells[col];
            Call(g, "OnCellClick", new DataGridViewCellEventArgs(col, row));
            if (type) g.CurrentCell.Value = typed;
        });
    }

    [Fact]
    public void CodeTransformBuildsEveryHeaderAndKeepsTheRotationList()
    {
        Play("定码轮换", "五星", "五星直选", "复式");
        var headers = bot.Ui(() => Find<ComboBox>("cboPlayHeader").Items.Cast<string>().ToList());
        Assert.Contains("牛牛", headers);
        Assert.Contains("龙虎斗", headers);
        foreach (string h in headers)
        {
            Assert.Empty(Alerts(() => Find<ComboBox>("cboPlayHeader").SelectedItem = h));
            Assert.NotEqual(0, bot.Ui(() => Find<ComboBox>("cboPlayDenomination").Items.Count));
        }

        Play("定码轮换", "五星", "五星直选", "复式");
        Tick("chkMillon1", "chkMillon6", "chkThousand2", "chkHundred3", "chkTen4", "chkDigits5");
        Assert.Empty(Click("btnAddCodeRotationNumber"));
        Assert.Empty(Ticked());
        Tick("chkMillon9", "chkThousand9", "chkHundred9", "chkTen9", "chkDigits9");
        Click("btnAddCodeRotationNumber");
        Assert.Equal("1&6|2|3|4|5", Cell("dgvCodeRotationNumberList", 0, 1));
        Assert.Equal("2", Cell("dgvCodeRotationNumberList", 0, 2));
        Assert.Equal("9|9|9|9|9", Cell("dgvCodeRotationNumberList", 1, 1));

        ClickCell("dgvCodeRotationNumberList", 0, 1);
        Assert.Equal(new[] { "chkMillon1", "chkMillon6", "chkThousand2", "chkHundred3", "chkTen4", "chkDigits5" }, Ticked());
        Tick("chkDigits0");
        Click("btnEditCodeRotationNumber");
        Assert.Equal("1&6|2|3|4|0&5", Cell("dgvCodeRotationNumberList", 0, 1));
        Assert.Equal("4", Cell("dgvCodeRotationNumberList", 0, 2));
        Assert.Equal(2, bot.Ui(() => Grid("dgvCodeRotationNumberList").RowCount));
    }

    [Fact]
    public void CodeTransformClickOnTheOnlyRowLoadsItBack()
    {
        Play("定码轮换", "五星", "五星直选", "复式");
        Tick("chkMillon1", "chkThousand2", "chkHundred3", "chkTen4", "chkDigits5");
        Assert.Empty(Click("btnAddCodeRotationNumber"));
        Assert.Equal(1, bot.Ui(() => Grid("dgvCodeRotationNumberList").RowCount));
        Assert.Empty(Ticked());
        ClickCell("dgvCodeRotationNumberList", 0, 1);
        Assert.Equal(new[] { "chkMillon1", "chkThousand2", "chkHundred3", "chkTen4", "chkDigits5" }, Ticked());
    }

    [Fact]
    public void CodeTransformChecksShowTheirMessages()
    {
        Play("定码轮换", "定位胆", "定位胆", "定位胆");
        Assert.Equal(new[] { "请五列中至少其中一列至少选择一个号码。" }, Click("btnAddCodeRotationNumber"));
        Tick("chkMillon1");
        Assert.Equal(new[] { "请先添加一组号码。" }, Click("btnEditCodeRotationNumber"));
        for (int i = 0; i < 30; i++)
        {
            Tick("chkTen" + i % 10);
            Assert.Empty(Click("btnAddCodeRotationNumber"));
        }
        Tick("chkTen1");
        Assert.Equal(new[] { "投注号码不能超过30笔。" }, Click("btnAddCodeRotationNumber"));
        Assert.Equal(30, bot.Ui(() => Grid("dgvCodeRotationNumberList").RowCount));

        Play("定码轮换", "五星", "五星直选", "复式");
        Tick(Rows.SelectMany(r => Enumerable.Range(0, r == "chkDigits" ? 2 : 10).Select(i => r + i)).ToArray());
        Assert.Equal(new[] { "超过一万注，请重新选择。" }, Click("btnAddCodeRotationNumber"));
        Play("定码轮换", "五星", "五星组选", "组选120");
        Tick("chkMillon0", "chkMillon1", "chkMillon2", "chkMillon3");
        Assert.Equal(new[] { "请至少勾选5个号码。" }, Click("btnAddCodeRotationNumber"));
    }

    [Fact]
    public void RandNumberFillsThePreviewFromTheTickedNumbersAndSaves()
    {
        Play("随机出号", "五星", "五星直选", "复式");
        var ticked = new[] { new[] { 0, 2, 4, 6 }, new[] { 1, 3, 5 }, new[] { 7 }, new[] { 8, 9 }, new[] { 0, 5 } };
        for (int r = 0; r < 5; r++) Tick(ticked[r].Select(d => Rows[r] + d).ToArray());
        int[] counts = { 2, 3, 1, 1, 2 };
        bot.Ui(() => { for (int r = 0; r < 5; r++) Find<NumericUpDown>("nudRandNumber" + (r + 1)).Value = counts[r]; });

        Assert.Empty(Click("btnRefreshRandNumber"));
        var lines = bot.Ui(() => Find<RichTextBox>("rtfPreviewNumber").Text).Split('\n').Select(l => l.Split(' ').Select(int.Parse).ToArray()).ToList();
        Assert.Equal(12, lines.Count);
        Assert.Equal("12 注", bot.Ui(() => Find<Label>("labNoteNumberCount").Text));
        for (int r = 0; r < 5; r++)
        {
            var drawn = lines.Select(l => l[r]).Distinct().ToList();
            Assert.Equal(counts[r], drawn.Count);
            Assert.Subset(new HashSet<int>(ticked[r]), new HashSet<int>(drawn));
        }

        string plan = bot.Ui(() => Find<DataGridView>("dgvProgramList").CurrentRow.Cells[2].Value.ToString());
        Assert.Empty(Click("btnSaveProgramSet"));
        var saved = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[plan];
        Assert.Equal("随机出号", saved.stProjectName);
        Assert.Equal("0 2 4 6|1 3 5|7|8 9|0 5", saved.stSelectCode);
        Assert.Equal("2|3|1|1|2", saved.stRandomCount);
    }

    [Fact]
    public void RandNumberChecksShowTheirMessages()
    {
        Play("随机出号", "五星", "五星直选", "复式");
        Assert.Equal(new[] { "0注，请每一列至少勾选一个号码。" }, Click("btnRefreshRandNumber"));
        Tick(Rows.Select(r => r + "4").ToArray());
        bot.Ui(() => Find<NumericUpDown>("nudRandNumber3").Value = 2);
        Assert.Equal(new[] { "选取个数请勿大于勾选个数。" }, Click("btnRefreshRandNumber"));
        Assert.Equal("", bot.Ui(() => Find<RichTextBox>("rtfPreviewNumber").Text));
        Play("随机出号", "五星", "五星组选", "组选120");
        Tick("chkMillon0", "chkMillon1", "chkMillon2", "chkMillon3");
        Assert.Equal(new[] { "0注，请至少勾选5个号码。" }, Click("btnRefreshRandNumber"));
    }

    [Fact]
    public void RandNumberSizeCountUntickingOneBoxUnticksAll()
    {
        Play("随机出号", "大小单双", "大小个数", "五星大小个数");
        bot.Ui(() => Call(Box("chkSizeNumberAllSelect"), "OnClick", EventArgs.Empty));
        Assert.True(bot.Ui(() => Enumerable.Range(0, 6).All(i => Box("chkSizeNumber" + i).Checked)));
        bot.Ui(() => Call(Box("chkSizeNumber0"), "OnClick", EventArgs.Empty));
        Assert.False(bot.Ui(() => Box("chkSizeNumber0").Checked));
        Assert.False(bot.Ui(() => Box("chkSizeNumberAllSelect").Checked));
    }

    [Fact]
    public void SingleDoubleCountThreeStarBoxBetsWhatItReads()
    {
        Func<string, string> labelled = text => bot.Ui(() => Enumerable.Range(0, 4).Select(i => Box("chkSingleDoubleNumber" + i)).Single(b => b.Text == text).Name);
        Play("随机出号", "大小单双", "单双个数", "前三单双个数");
        Tick(labelled("全双"));
        Assert.Empty(Click("btnRefreshRandNumber"));
        Assert.Equal("全双", bot.Ui(() => Find<RichTextBox>("rtfPreviewNumber").Text));
        Play("定码轮换", "大小单双", "单双个数", "后三单双个数");
        Tick(labelled("全双"));
        Assert.Empty(Click("btnAddCodeRotationNumber"));
        Assert.Equal("全双", Cell("dgvCodeRotationNumberList", bot.Ui(() => Grid("dgvCodeRotationNumberList").RowCount) - 1, 1));
    }

    [Fact]
    public void OpenVoteGridTakesDigitsAndDropsRepeats()
    {
        Play("开某投某", null, null, "千");
        Assert.Equal("定位胆", bot.Ui(() => Find<ComboBox>("cboPlayHeader").SelectedItem));
        Assert.Equal(10, bot.Ui(() => Grid("dgvOpenVoteBetNumberList").RowCount));
        Assert.Empty(ClickCell("dgvOpenVoteBetNumberList", 4, 2, " 3, 1,3 ,0", true));
        Assert.Equal("3,1,0", Cell("dgvOpenVoteBetNumberList", 4, 2));
    }

    [Fact]
    public void OpenVoteGridRefusesABadEntry()
    {
        Play("开某投某", null, null, "万");
        string before = Cell("dgvOpenVoteBetNumberList", 2, 3);
        Assert.Equal(new[] { "请输入0-9区间的数字，数字之间用,区隔，并请勿输入非数字的符号。" }, ClickCell("dgvOpenVoteBetNumberList", 2, 3, "1,12", true));
        Assert.Equal(before, Cell("dgvOpenVoteBetNumberList", 2, 3));
    }
}
