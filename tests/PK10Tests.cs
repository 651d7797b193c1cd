// PK10 (type "3", lottery 30) play screens driven through MainForm: 定码轮换, 随机出号, 开某投某 and their checks.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GameBot;
using Xunit;

[Collection("GameBot")]
public class PK10Tests
{
    readonly GameBotFixture bot;
    readonly PlayScreenUser ui;
    public PK10Tests(GameBotFixture bot) { this.bot = bot; ui = new PlayScreenUser(bot); ui.OpenPlan("btnPK10", "30", "pk10t"); }

    CheckBox Bar(string bar, int n) { return ui.Find<CheckBox>("chk" + bar + "BarRandNumber" + n); }

    [Fact]
    public void CodeTransformAddsEditsAndRecallsRows()
    {
        ui.Class("开某投某");
        ui.Class("定码轮换");
        foreach (var h in new[] { "前二", "前一", "大小单双", "定位胆", "前三" })
            Assert.NotEmpty(ui.Header(h));
        var grid = ui.Find<DataGridView>("dgvCodeRotationNumberList");
        bot.Ui(() => grid.Rows.Clear());
        ui.Tick(Bar("First", 1), Bar("First", 2), Bar("Second", 3), Bar("Third", 4), Bar("Third", 5));
        Assert.Empty(ui.Press("btnAddCodeRotationNumber"));
        ui.Tick(Bar("First", 6), Bar("Second", 7), Bar("Third", 8));
        Assert.Empty(ui.Press("btnAddCodeRotationNumber"));
        Assert.Equal(new[] { "01&02|03|04&05", "06|07|08" }, ui.Column(grid, 1));
        Assert.Equal(new[] { "4", "1" }, ui.Column(grid, 2));

        ui.CellClick(grid, 0, 1);
        Assert.Equal("First1 First2 Second3 Third4 Third5", ui.Ticked());
        ui.CellClick(grid, 1, 1);
        Assert.Equal("First6 Second7 Third8", ui.Ticked());
        ui.CellClick(grid, 0, 1);
        ui.Tick(Bar("First", 10));
        Assert.Empty(ui.Press("btnEditCodeRotationNumber"));
        Assert.Equal(new[] { "01&02&10|03|04&05", "06|07|08" }, ui.Column(grid, 1));
    }

    [Fact]
    public void CodeTransformChecksShowTheirMessages()
    {
        ui.Class("定码轮换");
        ui.Header("前三");
        var grid = ui.Find<DataGridView>("dgvCodeRotationNumberList");
        bot.Ui(() => grid.Rows.Clear());
        Assert.Equal(new[] { "请每一列至少选择一个号码。" }, ui.Press("btnAddCodeRotationNumber"));
        ui.Tick(Bar("First", 1), Bar("Second", 2), Bar("Third", 3));
        Assert.Equal(new[] { "请先添加一组号码。" }, ui.Press("btnEditCodeRotationNumber"));
        ui.Untick();
        ui.Tick(Bar("First", 4), Bar("Second", 4), Bar("Third", 4));
        Assert.Equal(new[] { "0注，重复的号码，请重新选择。" }, ui.Press("btnAddCodeRotationNumber"));
        ui.Untick();
        for (int i = 0; i < 30; i++)
        {
            ui.Tick(Bar("First", 1), Bar("Second", 2), Bar("Third", 3));
            ui.Press("btnAddCodeRotationNumber");
        }
        ui.Tick(Bar("First", 1), Bar("Second", 2), Bar("Third", 3));
        Assert.Equal(new[] { "投注号码不能超过30笔。" }, ui.Press("btnAddCodeRotationNumber"));
        Assert.Equal(30, bot.Ui(() => grid.RowCount));
    }

    [Fact]
    public void RandNumberDrawsFromTheTickedNumbersAndSaves()
    {
        ui.Class("随机出号");
        foreach (var h in new[] { "前三", "前一", "大小单双", "定位胆", "前二" })
            Assert.NotEmpty(ui.Header(h));
        ui.Tick(Bar("First", 1), Bar("First", 3), Bar("First", 5), Bar("First", 7), Bar("Second", 2), Bar("Second", 4), Bar("Second", 6));
        ui.Count(1, 2); ui.Count(2, 1);
        Assert.Empty(ui.Press("btnRefreshRandNumber"));
        var lines = ui.Preview();
        Assert.Equal(2, lines.Length);
        Assert.Equal("2 注", bot.Ui(() => ui.Find<Label>("labNoteNumberCount").Text));
        Assert.All(lines, l => Assert.Matches("^[1357] [246]$", l));
        Assert.Equal(2, lines.Select(l => l[0]).Distinct().Count());
        Assert.Single(lines.Select(l => l.Substring(2)).Distinct());

        Assert.Empty(ui.Press("btnSaveProgramSet"));
        var plan = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST["pk10t"];
        Assert.Equal("随机出号|前二复式|2|1|01 03 05 07|02 04 06", string.Join("|", plan.stProjectName, plan.stMethodName, plan.stRandomCount, plan.stSelectCode));
    }

    [Fact]
    public void RandNumberChecksShowTheirMessages()
    {
        ui.Class("随机出号");
        ui.Header("前三");
        Assert.Equal(new[] { "请每一列至少勾选一个号码。" }, ui.Press("btnRefreshRandNumber"));
        ui.Tick(Bar("First", 4), Bar("Second", 4), Bar("Third", 4), Bar("Third", 5));
        ui.Count(3, 3);
        Assert.Equal(new[] { "选取个数请勿大于勾选个数。" }, ui.Press("btnRefreshRandNumber"));
        ui.Count(3, 1);
        ui.Untick(); ui.Tick(Bar("First", 4), Bar("Second", 4), Bar("Third", 4));
        Assert.Equal(new[] { "0注，随机产生重复的号码。" }, ui.Press("btnRefreshRandNumber"));
        Assert.Empty(ui.Preview());
    }

    [Fact]
    public void OpenVoteGridCleansEntriesAndSaves()
    {
        ui.Class("开某投某");
        var positions = ui.Header("定位胆");
        Assert.Equal(new[] { "冠军", "第十名" }, new[] { positions[0], positions[9] });
        var grid = ui.Find<DataGridView>("dgvOpenVoteBetNumberList");
        Assert.Equal(Enumerable.Range(1, 10).Select(i => i.ToString("00")), ui.Column(grid, 1));
        Assert.Empty(ui.Type(grid, 0, 2, "03, 01,03"));
        Assert.Equal("03,01", ui.Column(grid, 2)[0]);
        bot.Ui(() => grid.Rows[0].Cells[0].Value = true);
        Assert.Empty(ui.Press("btnSaveProgramSet"));
        var plan = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST["pk10t"];
        Assert.Equal("开某投某|冠军|LT106_OTF", string.Join("|", plan.stProjectName, plan.stMethodName, plan.stMethodCode));
    }

    [Fact]
    public void OpenVoteGridRefusesABadEntry()
    {
        ui.Class("开某投某");
        var grid = ui.Find<DataGridView>("dgvOpenVoteBetNumberList");
        ui.Type(grid, 1, 3, "02,04");
        Assert.Equal(new[] { "请输入01-10区间的数字，数字之间用,区隔，并请勿输入非数字的符号。" }, ui.Type(grid, 1, 3, "1,x"));
        Assert.Equal("02,04", ui.Column(grid, 3)[1]);
        Assert.Single(ui.Type(grid, 1, 3, "11"));
        Assert.Equal("02,04", ui.Column(grid, 3)[1]);
    }

    [Fact]
    public void OpenVoteGridRestoresACellReachedByKeyboard()
    {
        ui.Class("开某投某");
        var grid = ui.Find<DataGridView>("dgvOpenVoteBetNumberList");
        ui.Type(grid, 1, 3, "02,04");
        ui.Type(grid, 2, 3, "05");
        bot.Ui(() => grid.CurrentCell = grid.Rows[1].Cells[3]);
        Assert.Single(ui.Alerts(() => grid.Rows[1].Cells[3].Value = "1,x"));
        Assert.Equal("02,04", ui.Column(grid, 3)[1]);
    }
}

/// <summary>Drives a family's plan screens as a user does: family button, lottery, a plan in edit mode; message boxes are read and closed.</summary>
public class PlayScreenUser
{
    readonly GameBotFixture bot;
    public PlayScreenUser(GameBotFixture bot) { this.bot = bot; }

    public T Find<T>(string name) where T : Control { return bot.Ui(() => bot.Main.Controls.Find(name, true).FirstOrDefault() as T); }

    /// <summary>Runs a on the UI thread and returns the texts of the message boxes it showed (closing each).</summary>
    public List<string> Alerts(Action a)
    {
        var got = new List<string>();
        var done = new ManualResetEventSlim();
        var watcher = new Thread(() =>
        {
            while (!done.Wait(100))
                bot.Ui(() =>
                {
                    foreach (var box in Application.OpenForms.OfType<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        got.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box));
                        box.Close();
                    }
                });
        }) { IsBackground = true };
        watcher.Start();
        try { bot.Ui(a); } finally { done.Set(); watcher.Join(); }
        return got;
    }

    public void OpenPlan(string familyButton, string lotteryId, string plan)
    {
        Alerts(() => Find<Button>("btnBot").PerformClick());
        GameBotFixture.WaitFor(() => bot.Ui(() => Find<Button>(familyButton).Enabled && bot.Main.m_isFinishLotteryChange) ? "" : null, 30);
        bot.Ui(() => Find<Button>(familyButton).PerformClick());
        GameBotFixture.WaitFor(() => bot.Main.m_isFinishLotteryChange ? "" : null, 30);
        bot.Ui(() =>
        {
            var combo = Find<ComboBox>("comboSelectLottery");
            combo.SelectedIndex = combo.Items.Cast<LotteryData>().ToList().FindIndex(l => l.lotteryid == lotteryId);
        });
        GameBotFixture.WaitFor(() => bot.Main.m_isFinishLotteryChange && BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid == lotteryId ? "" : null, 30);
        bot.Ui(() =>
        {
            var tab = Find<TabPage>("tpProgramSet");
            ((TabControl)tab.Parent).SelectedTab = tab;
            Find<Button>("btnQuitProgramSet").PerformClick();
        });
        if (!BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST.ContainsKey(plan))
        {
            bot.Main.BeginInvoke(new Action(() => Find<Button>("btnAddProgram").PerformClick()));
            var ask = GameBotFixture.WaitFor(() => Application.OpenForms.OfType<AskAddOrCopyForm>().FirstOrDefault(), 10);
            bot.Ui(() => { ask.Controls.Find("txtInputProgramName", true)[0].Text = plan; ((Button)ask.Controls.Find("btnOK", true)[0]).PerformClick(); });
            GameBotFixture.WaitFor(() => BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST.ContainsKey(plan) ? "" : null, 10);
        }
        bot.Ui(() =>
        {
            var plans = Find<DataGridView>("dgvProgramList");
            var row = plans.Rows.Cast<DataGridViewRow>().First(r => r.Cells[2].Value + "" == plan);
            plans.CurrentCell = row.Cells[1];
            typeof(MainForm).GetMethod("dgvProgramList_CellClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(bot.Main, new object[] { plans, new DataGridViewCellEventArgs(1, row.Index) });
            Find<Button>("btnEditProgram").PerformClick();
        });
    }

    public void Class(string playClass) { bot.Ui(() => Find<ComboBox>("cboPlayClass").SelectedItem = playClass); }

    /// <summary>Picks a play header and returns the denominations its screen offers.</summary>
    public string[] Header(string header)
    {
        return bot.Ui(() =>
        {
            Find<ComboBox>("cboPlayHeader").SelectedItem = header;
            return Find<ComboBox>("cboPlayDenomination").Items.Cast<object>().Select(o => o.ToString()).ToArray();
        });
    }

    public List<string> Press(string button) { return Alerts(() => Find<Button>(button).PerformClick()); }

    static void Click(Control c) { c.GetType().GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty }); }

    public void Tick(params CheckBox[] boxes) { bot.Ui(() => { foreach (var b in boxes) if (!b.Checked) Click(b); }); }

    CheckBox[] Boxes() { return Find<Panel>("pnlBetNumber").Controls.OfType<CheckBox>().Where(b => b.Visible && !b.Name.Contains("AllSelect")).ToArray(); }

    public void Untick() { bot.Ui(() => { foreach (var b in Boxes()) if (b.Checked) Click(b); }); }

    /// <summary>The ticked boxes, named without "chk" and "BarRandNumber".</summary>
    public string Ticked() { return bot.Ui(() => string.Join(" ", Boxes().Where(b => b.Checked).Select(b => b.Name.Substring(3).Replace("BarRandNumber", "")))); }

    public void Count(int column, int value) { bot.Ui(() => Find<NumericUpDown>("nudRandNumber" + column).Value = value); }

    public string[] Preview() { return bot.Ui(() => Find<RichTextBox>("rtfPreviewNumber").Text.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries)); }

    public string[] Column(DataGridView grid, int column) { return bot.Ui(() => grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[column].Value + "").ToArray()); }

    public void CellClick(DataGridView grid, int row, int column)
    {
        bot.Ui(() =>
        {
            grid.CurrentCell = grid.Rows[row].Cells[column];
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { new DataGridViewCellEventArgs(column, row) });
        });
    }

    /// <summary>Clicks a grid cell and commits the typed text, as the cell editor does; returns the messages shown.</summary>
    public List<string> Type(DataGridView grid, int row, int column, string text)
    {
        CellClick(grid, row, column);
        return Alerts(() => grid.Rows[row].Cells[column].Value = text);
    }
}
