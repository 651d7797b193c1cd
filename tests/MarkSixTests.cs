// MarkSix (六合彩, type "6", lottery 60) play screens through MainForm: 定码轮换, 随机出号, 开某投某 and the checks they make.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GameBot;
using Xunit;

[Collection("GameBot")]
public class MarkSixTests
{
    readonly LhcCgScreen ui;
    public MarkSixTests(GameBotFixture bot) { ui = new LhcCgScreen(bot); }

    [Fact]
    public void CodeTransformBuildsEveryHeaderAndKeepsRotationRows()
    {
        ui.Edit("btnLHC", "60", "定码轮换");
        var boxes = new Dictionary<string, int> { { "特码直选", 49 }, { "特码生肖", 12 }, { "特码波色", 9 }, { "特码大小单双", 4 }, { "特码尾数", 10 }, { "正码", 49 }, { "总和大小单双", 4 } };
        Assert.Equal(boxes.Keys, ui.Items("cboPlayHeader"));
        foreach (var h in boxes)
        {
            ui.Pick("cboPlayHeader", h.Key);
            Assert.Equal(h.Value, ui.Boxes().Count);
        }
        ui.Pick("cboPlayHeader", "特码生肖");
        DataGridView rows = ui.C<DataGridView>("dgvCodeRotationNumberList");
        ui.Press("btnClearCodeRotationNumber");
        ui.Tick(0, 2); ui.Press("btnAddCodeRotationNumber");
        ui.Tick(1); ui.Press("btnAddCodeRotationNumber");
        Assert.Equal(new[] { "鼠&虎|2", "牛|1" }, ui.Rows(rows));
        Assert.Equal("", ui.Ticked());
        ui.ClickCell(rows, 1, 0);
        Assert.Equal("鼠,虎", ui.Ticked());
        ui.Tick(3); ui.Press("btnEditCodeRotationNumber");
        Assert.Equal(new[] { "兔|1", "牛|1" }, ui.Rows(rows));
        ui.Quit();
    }

    [Fact]
    public void CodeTransformChecksShowTheirMessages()
    {
        ui.Edit("btnLHC", "60", "定码轮换");
        ui.Pick("cboPlayHeader", "正码");
        DataGridView rows = ui.C<DataGridView>("dgvCodeRotationNumberList");
        ui.Press("btnClearCodeRotationNumber");
        ui.Tick();
        Assert.Equal("请至少选择一个号码。", ui.Press("btnAddCodeRotationNumber"));
        ui.Tick(0);
        Assert.Equal("请先添加一组号码。", ui.Press("btnEditCodeRotationNumber"));
        for (int i = 0; i < 30; i++) { ui.Tick(i); ui.Press("btnAddCodeRotationNumber"); }
        ui.Tick(48);
        Assert.Equal("投注号码不能超过30笔。", ui.Press("btnAddCodeRotationNumber"));
        Assert.Equal(30, ui.Rows(rows).Length);
        ui.Quit();
    }

    [Fact]
    public void RandNumberDrawsTheCountAskedFromTheTickedAndSaves()
    {
        ui.Edit("btnLHC", "60", "随机出号");
        Assert.Equal(7, ui.Items("cboPlayHeader").Length);
        foreach (string h in ui.Items("cboPlayHeader"))
        {
            ui.Pick("cboPlayHeader", h);
            string[] ticked = ui.Tick(0, 1, 2, 3);
            ui.Set("nudRandNumber0", 2);
            Assert.Equal("", ui.Press("btnRefreshRandNumber"));
            string[] drawn = ui.Text("rtfPreviewNumber").Split(' ');
            Assert.Equal(2, drawn.Distinct().Count());
            Assert.Subset(new HashSet<string>(ticked), new HashSet<string>(drawn));
            Assert.Equal("2 注", ui.Text("labNoteNumberCount"));
        }
        Assert.Equal("", ui.Press("btnSaveProgramSet"));
        RandomNumberProject plan = ui.Plan();
        Assert.Equal("随机出号", plan.stProjectName);
        Assert.Equal("总和大小单双", plan.stMethodTitle);
        Assert.Equal("大 小 单 双", plan.stSelectCode);
        Assert.Equal("2", plan.stRandomCount);
    }

    [Fact]
    public void RandNumberChecksShowTheirMessages()
    {
        ui.Edit("btnLHC", "60", "随机出号");
        ui.Pick("cboPlayHeader", "特码直选");
        ui.Tick();
        Assert.Equal("0注，请至少勾选一个号码。", ui.Press("btnRefreshRandNumber"));
        ui.Tick(0, 1);
        ui.Set("nudRandNumber0", 3);
        Assert.Equal("选取个数请勿大于勾选个数。", ui.Press("btnRefreshRandNumber"));
        Assert.Equal("", ui.Text("rtfPreviewNumber"));
        Assert.Equal("0 注", ui.Text("labNoteNumberCount"));
        ui.Quit();
    }

    [Fact]
    public void OpenVoteBuildsItsGridAndTidiesWhatIsTyped()
    {
        ui.Edit("btnLHC", "60", "开某投某");
        Assert.Equal(new[] { "正码" }, ui.Items("cboPlayHeader"));
        DataGridView grid = ui.C<DataGridView>("dgvOpenVoteBetNumberList");
        Assert.True(ui.Visible(grid));
        Assert.Equal("", ui.Type(grid, 2, 1, "05, 12,05"));
        Assert.Equal("05,12", ui.Cell(grid, 2, 1));
        ui.Quit();
    }

    [Fact]
    public void OpenVoteGridRejectsANumberOutside01To49()
    {
        ui.Edit("btnLHC", "60", "开某投某");
        DataGridView grid = ui.C<DataGridView>("dgvOpenVoteBetNumberList");
        string before = ui.Cell(grid, 3, 0);
        Assert.Equal("请输入01-49区间的数字，数字之间用,区隔，并请勿输入非数字的符号。", ui.Type(grid, 3, 0, "05,50"));
        Assert.Equal(before, ui.Cell(grid, 3, 0));
        ui.Quit();
    }
}

/// <summary>Drives the bot panel's plan editor and play screens the way a user does; message boxes are closed and their texts returned.</summary>
public class LhcCgScreen
{
    readonly GameBotFixture bot;
    public LhcCgScreen(GameBotFixture bot) { this.bot = bot; }

    public T F<T>(string name) { return (T)typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(bot.Main); }
    public T C<T>(string name) where T : Control { return bot.Ui(() => bot.Main.Controls.Find(name, true).FirstOrDefault() as T); }

    /// <summary>Runs a on the UI thread; closes every message box it raises and returns their texts.</summary>
    public string Do(Action a)
    {
        var texts = new List<string>();
        IAsyncResult r = bot.Main.BeginInvoke(a);
        while (!r.IsCompleted)
        {
            Thread.Sleep(50);
            Form box = null;
            try { box = bot.Ui(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible)); } catch (InvalidOperationException) { }
            if (box == null) continue;
            bot.Ui(() =>
            {
                if (box is AskBaseForm) { ((Button)box.Controls.Find("btnOK", true)[0]).PerformClick(); return; }
                FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                texts.Add(text == null ? box.Text : (string)text.GetValue(box));
                box.Close();
            });
        }
        bot.Main.EndInvoke(r);
        return string.Join(" / ", texts);
    }

    /// <summary>Opens the plan editor in class cls on lottery id (any of the family when null) after the family button: the lottery's first plan, or a new one.</summary>
    public void Edit(string family, string id, string cls)
    {
        Func<string> loaded = () => F<bool>("m_isFinishGetGameList") && F<bool>("m_isFinishLotteryChange") && UserData.Instance.P_RW_I_REQUEST_API_COUNT == 0 ? "" : null;
        if (!bot.Ui(() => F<Panel>("panelBotContent").Visible)) Do(() => bot.Main.GetType().GetMethod("btnBot_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(bot.Main, new object[] { F<Button>("btnBot"), EventArgs.Empty }));
        if (!bot.Ui(() => F<Panel>("pnlProgramToolStrip").Enabled)) Quit();
        GameBotFixture.WaitFor(loaded, 30);
        // The family button's handler is called directly: after 自动投注 the family buttons stay disabled until a first lottery has loaded.
        Do(() => typeof(MainForm).GetMethod(family + "_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(bot.Main, new object[] { F<Button>(family), EventArgs.Empty }));
        GameBotFixture.WaitFor(loaded, 30);
        ComboBox lottery = F<ComboBox>("comboSelectLottery");
        if (id != null && BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid != id)
            Do(() => lottery.SelectedIndex = lottery.Items.Cast<LotteryData>().ToList().FindIndex(l => l.lotteryid == id));
        GameBotFixture.WaitFor(() => (id == null || BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid == id) ? loaded() : null, 30);
        Do(() => F<TabControl>("tctlFunctionSelect").SelectedTab = F<TabPage>("tpProgramSet"));
        DataGridView plans = F<DataGridView>("dgvProgramList");
        if (bot.Ui(() => plans.RowCount) == 0) Do(() => F<Button>("btnAddProgram").PerformClick());
        else
        {
            Do(() => { plans.CurrentCell = plans.Rows[0].Cells[2]; typeof(MainForm).GetMethod("dgvProgramList_CellClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(bot.Main, new object[] { plans, new DataGridViewCellEventArgs(2, 0) }); });
            Do(() => F<Button>("btnEditProgram").PerformClick());
        }
        Pick("cboPlayClass", cls);
    }

    public void Quit() { Do(() => F<Button>("btnQuitProgramSet").PerformClick()); }
    public RandomNumberProject Plan() { return BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[bot.Ui(() => "" + F<DataGridView>("dgvProgramList").CurrentRow.Cells[2].Value)]; }

    ComboBox Combo(string name) { return name == "cboPlayClass" ? F<ComboBox>(name) : C<ComboBox>(name); }
    public string[] Items(string combo) { return bot.Ui(() => Combo(combo).Items.Cast<object>().Select(o => o.ToString()).ToArray()); }
    public string Pick(string combo, string item) { return Do(() => Combo(combo).SelectedItem = item); }
    public string Press(string button) { return Do(() => (button == "btnSaveProgramSet" ? F<Button>(button) : C<Button>(button)).PerformClick()); }
    public void Set(string nud, decimal value) { bot.Ui(() => C<NumericUpDown>(nud).Value = value); }
    public string Text(string control) { return bot.Ui(() => C<Control>(control).Text); }
    public bool Visible(Control c) { return bot.Ui(() => c.Visible); }

    /// <summary>The shown pick boxes of the bet-number panel (not the select-all ones), in panel order.</summary>
    public List<CheckBox> Boxes() { return bot.Ui(() => C<Panel>("pnlBetNumber").Controls.OfType<CheckBox>().Where(c => c.Visible && !c.Name.Contains("AllSelect")).ToList()); }
    /// <summary>Ticks exactly the boxes at these places; returns their texts.</summary>
    public string[] Tick(params int[] at)
    {
        List<CheckBox> boxes = Boxes();
        return bot.Ui(() => { boxes.ForEach(b => b.Checked = false); return at.Select(i => { boxes[i].Checked = true; return boxes[i].Text; }).ToArray(); });
    }
    public string Ticked() { return bot.Ui(() => string.Join(",", Boxes().Where(b => b.Checked).Select(b => b.Text))); }

    /// <summary>A user's click on a grid cell.</summary>
    public void ClickCell(DataGridView grid, int col, int row, string raise = "OnCellClick")
    {
        Do(() => { grid.CurrentCell = grid.Rows[row].Cells[col]; typeof(DataGridView).GetMethod(raise, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new DataGridViewCellEventArgs(col, row) }); });
    }
    /// <summary>Clicks a cell and types text into it; returns the messages shown.</summary>
    public string Type(DataGridView grid, int col, int row, string text)
    {
        ClickCell(grid, col, row);
        return Do(() => grid.Rows[row].Cells[col].Value = text);
    }
    public string Cell(DataGridView grid, int col, int row) { return bot.Ui(() => "" + grid.Rows[row].Cells[col].Value); }
    /// <summary>Rows as "numbers|count".</summary>
    public string[] Rows(DataGridView grid) { return bot.Ui(() => grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value + "|" + r.Cells[2].Value).ToArray()); }
}
