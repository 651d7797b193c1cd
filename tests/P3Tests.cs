// 3D/P3 (type "1", lotteries 20 and 21) play screens driven through MainForm: 定码轮换, 随机出号, 开某投某 and their checks.
using System.Linq;
using System.Windows.Forms;
using GameBot;
using Xunit;

[Collection("GameBot")]
public class P3Tests
{
    readonly GameBotFixture bot;
    readonly PlayScreenUser ui;
    public P3Tests(GameBotFixture bot) { this.bot = bot; ui = new PlayScreenUser(bot); ui.OpenPlan("btn3DAndP3", "20", "p3t"); }

    CheckBox Digit(string row, int n) { return ui.Find<CheckBox>("chk" + row + n); }

    void Pick(string type, string denomination)
    {
        bot.Ui(() => { ui.Find<ComboBox>("cboPlayTypes").SelectedItem = type; ui.Find<ComboBox>("cboPlayDenomination").SelectedItem = denomination; });
    }

    [Fact]
    public void CodeTransformAddsEditsAndRecallsRows()
    {
        ui.Class("开某投某");
        ui.Class("定码轮换");
        foreach (var h in new[] { "二星", "定位胆", "不定位", "三星" })
            Assert.NotEmpty(ui.Header(h));
        Pick("直选", "复式");
        var grid = ui.Find<DataGridView>("dgvCodeRotationNumberList");
        bot.Ui(() => grid.Rows.Clear());
        ui.Tick(Digit("Hundred", 1), Digit("Hundred", 2), Digit("Ten", 3), Digit("Digits", 4), Digit("Digits", 5));
        Assert.Empty(ui.Press("btnAddCodeRotationNumber"));
        ui.Tick(Digit("Hundred", 6), Digit("Ten", 7), Digit("Digits", 8));
        Assert.Empty(ui.Press("btnAddCodeRotationNumber"));
        Assert.Equal(new[] { "1&2|3|4&5", "6|7|8" }, ui.Column(grid, 1));
        Assert.Equal(new[] { "4", "1" }, ui.Column(grid, 2));

        ui.CellClick(grid, 0, 1);
        Assert.Equal("Hundred1 Hundred2 Ten3 Digits4 Digits5", ui.Ticked());
        ui.CellClick(grid, 1, 1);
        Assert.Equal("Hundred6 Ten7 Digits8", ui.Ticked());
        ui.CellClick(grid, 0, 1);
        ui.Tick(Digit("Hundred", 9));
        Assert.Empty(ui.Press("btnEditCodeRotationNumber"));
        Assert.Equal(new[] { "1&2&9|3|4&5", "6|7|8" }, ui.Column(grid, 1));
    }

    [Fact]
    public void CodeTransformChecksShowTheirMessages()
    {
        ui.Class("定码轮换");
        ui.Header("三星");
        Pick("直选", "复式");
        bot.Ui(() => ui.Find<DataGridView>("dgvCodeRotationNumberList").Rows.Clear());
        ui.Tick(Digit("Hundred", 1), Digit("Ten", 2));
        Assert.Equal(new[] { "请每一列至少选择一个号码。" }, ui.Press("btnAddCodeRotationNumber"));
        Pick("组选", "组三");
        ui.Tick(Digit("Hundred", 1));
        Assert.Equal(new[] { "请至少勾选二个号码。" }, ui.Press("btnAddCodeRotationNumber"));
        Pick("组选", "组六");
        ui.Tick(Enumerable.Range(0, 9).Select(n => Digit("Hundred", n)).ToArray());
        Assert.Equal(new[] { "组六玩法号码不可多于8位数字。" }, ui.Press("btnAddCodeRotationNumber"));
    }

    [Fact]
    public void RandNumberDrawsFromTheTickedNumbersAndSaves()
    {
        ui.OpenPlan("btn3DAndP3", "21", "p3t");
        ui.Class("随机出号");
        foreach (var h in new[] { "二星", "定位胆", "不定位", "三星" })
            Assert.NotEmpty(ui.Header(h));
        Pick("直选", "复式");
        ui.Tick(Digit("Hundred", 1), Digit("Hundred", 3), Digit("Hundred", 5), Digit("Ten", 2), Digit("Ten", 4),
            Digit("Digits", 6), Digit("Digits", 7), Digit("Digits", 8), Digit("Digits", 9));
        ui.Count(1, 2); ui.Count(2, 1); ui.Count(3, 3);
        Assert.Empty(ui.Press("btnRefreshRandNumber"));
        var lines = ui.Preview();
        Assert.Equal(6, lines.Length);
        Assert.Equal("6 注", bot.Ui(() => ui.Find<Label>("labNoteNumberCount").Text));
        Assert.All(lines, l => Assert.Matches("^[135] [24] [6-9]$", l));
        Assert.Equal(new[] { 2, 1, 3 }, new[] { 0, 2, 4 }.Select(i => lines.Select(l => l[i]).Distinct().Count()));

        Assert.Empty(ui.Press("btnSaveProgramSet"));
        var plan = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST["p3t"];
        Assert.Equal("随机出号|复式|2|1|3|1 3 5|2 4|6 7 8 9", string.Join("|", plan.stProjectName, plan.stMethodName, plan.stRandomCount, plan.stSelectCode));
    }

    [Fact]
    public void RandNumberChecksShowTheirMessages()
    {
        ui.Class("随机出号");
        ui.Header("三星");
        Pick("直选", "复式");
        Assert.Equal(new[] { "0注，请每一列至少勾选一个号码。" }, ui.Press("btnRefreshRandNumber"));
        Pick("组选", "组六");
        ui.Tick(Digit("Hundred", 1), Digit("Hundred", 2));
        Assert.Equal(new[] { "0注，请至少勾选三个号码。" }, ui.Press("btnRefreshRandNumber"));
        ui.Tick(Digit("Hundred", 3));
        ui.Count(1, 4);
        Assert.Equal(new[] { "选取个数请勿大于勾选个数。" }, ui.Press("btnRefreshRandNumber"));
    }

    [Fact]
    public void OpenVoteGridCleansEntriesAndSaves()
    {
        ui.Class("开某投某");
        Assert.Equal(new[] { "百", "十", "个" }, ui.Header("定位胆"));
        var grid = ui.Find<DataGridView>("dgvOpenVoteBetNumberList");
        Assert.Equal(Enumerable.Range(0, 10).Select(i => i.ToString()), ui.Column(grid, 1));
        Assert.Empty(ui.Type(grid, 0, 2, "3, 1,3"));
        Assert.Equal("3,1", ui.Column(grid, 2)[0]);
        bot.Ui(() => grid.Rows[0].Cells[0].Value = true);
        Assert.Empty(ui.Press("btnSaveProgramSet"));
        var plan = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST["p3t"];
        Assert.Equal("开某投某|百|DWD", string.Join("|", plan.stProjectName, plan.stMethodName, plan.stMethodCode));
    }

    [Fact]
    public void OpenVoteGridRefusesABadEntry()
    {
        ui.Class("开某投某");
        var grid = ui.Find<DataGridView>("dgvOpenVoteBetNumberList");
        ui.Type(grid, 1, 3, "2,4");
        Assert.Equal(new[] { "请输入0-9区间的数字，数字之间用,区隔，并请勿输入非数字的符号。" }, ui.Type(grid, 1, 3, "2,a"));
        Assert.Equal("2,4", ui.Column(grid, 3)[1]);
    }
}
