// CG card games (棋牌, type "5": 75 万人龙虎, 76 万人红黑大战, 77 万人牛牛) play screens through MainForm: 定码轮换, 随机出号, 开某投某 and their checks.
using System.Linq;
using System.Windows.Forms;
using GameBot;
using Xunit;

[Collection("GameBot")]
public class CGTests
{
    static readonly string[][] Lotteries = { new[] { "75", "龙虎斗", "龙", "虎", "和" }, new[] { "76", "棋牌红黑", "黑", "红", "幸" }, new[] { "77", "万人牛牛", "庄", "闲" } };
    readonly LhcCgScreen ui;
    public CGTests(GameBotFixture bot) { ui = new LhcCgScreen(bot); }

    [Fact]
    public void CodeTransformBuildsEachGameAndKeepsRotationRowsWithStakes()
    {
        foreach (string[] l in Lotteries)
        {
            ui.Edit("btnCG", l[0], "定码轮换");
            Assert.Equal(new[] { l[1] }, ui.Items("cboPlayHeader"));
            Assert.Equal(l.Skip(2), ui.Boxes().Select(b => b.Text));
        }
        DataGridView rows = ui.C<DataGridView>("dgvCodeRotationNumberList");
        ui.Press("btnClearCodeRotationNumber");
        ui.Tick(0, 1); ui.Set("nudNumber1", 12); ui.Press("btnAddCodeRotationNumber");
        ui.Tick(1); ui.Press("btnAddCodeRotationNumber");
        Assert.Equal(new[] { "庄2&闲12|2", "闲2|1" }, ui.Rows(rows));
        ui.ClickCell(rows, 1, 0);
        Assert.Equal("庄,闲", ui.Ticked());
        Assert.Equal("12", ui.Text("nudNumber1"));
        ui.Tick(0); ui.Press("btnEditCodeRotationNumber");
        Assert.Equal(new[] { "庄2|1", "闲2|1" }, ui.Rows(rows));
        ui.Quit();
    }

    [Fact]
    public void CodeTransformChecksShowTheirMessages()
    {
        ui.Edit("btnCG", null, "定码轮换");
        DataGridView rows = ui.C<DataGridView>("dgvCodeRotationNumberList");
        ui.Press("btnClearCodeRotationNumber");
        ui.Tick();
        Assert.Equal("请至少选择一个号码。", ui.Press("btnAddCodeRotationNumber"));
        ui.Tick(0);
        Assert.Equal("请先添加一组号码。", ui.Press("btnEditCodeRotationNumber"));
        for (int i = 0; i < 30; i++) { ui.Tick(i % 2); ui.Press("btnAddCodeRotationNumber"); }
        ui.Tick(1);
        Assert.Equal("投注号码不能超过30笔。", ui.Press("btnAddCodeRotationNumber"));
        Assert.Equal(30, ui.Rows(rows).Length);
        ui.Quit();
    }

    [Fact]
    public void RandNumberDrawsTheCountAskedFromTheTickedSidesAndSaves()
    {
        foreach (string[] l in Lotteries)
        {
            ui.Edit("btnCG", l[0], "随机出号");
            Assert.Equal(new[] { l[1] }, ui.Items("cboPlayHeader"));
            ui.Tick(0, 1);
            ui.Set("nudNumber0", 8);
            ui.Set("nudNumberSelect", 2);
            Assert.Equal("", ui.Press("btnRefreshRandNumber"));
            Assert.Equal(new[] { l[2] + "8", l[3] + "2" }, ui.Text("rtfPreviewNumber").Split('\n').OrderBy(s => s != l[2] + "8"));
            Assert.Equal("2 注", ui.Text("labNoteNumberCount"));
        }
        Assert.Equal("", ui.Press("btnSaveProgramSet"));
        RandomNumberProject plan = ui.Plan();
        Assert.Equal("随机出号", plan.stProjectName);
        Assert.Equal("WRNN", plan.stMethodCode);
        Assert.Equal("庄8 闲2", plan.stSelectCode);
    }

    [Fact]
    public void RandNumberChecksShowTheirMessages()
    {
        ui.Edit("btnCG", null, "随机出号");
        ui.Tick();
        Assert.Equal("0注，请至少勾选一个号码。", ui.Press("btnRefreshRandNumber"));
        ui.Tick(0);
        ui.Set("nudNumberSelect", 2);
        Assert.Equal("选取个数请勿大于勾选个数。", ui.Press("btnRefreshRandNumber"));
        Assert.Equal("", ui.Text("rtfPreviewNumber"));
        ui.Quit();
    }

    [Fact]
    public void OpenVoteBuildsEachGameAndMergesTheStakesTyped()
    {
        foreach (string[] l in Lotteries)
        {
            ui.Edit("btnCG", l[0], "开某投某");
            Assert.Equal(l[1], ui.Text("cboPlayHeader"));
            DataGridView grid = ui.C<DataGridView>("dgvOpenVoteBetNumberList");
            Assert.Equal(10F, grid.DefaultCellStyle.Font.Size);
            Assert.Equal(l.Skip(2), Enumerable.Range(0, l.Length - 2).Select(r => ui.Cell(grid, 1, r)));
            Assert.DoesNotContain(l[2], ui.Cell(grid, 3, 0));
            Assert.Equal("", ui.Type(grid, 2, 0, l[2] + "2, " + l[3] + "8," + l[2] + "2"));
            Assert.Equal(l[2] + "4," + l[3] + "8", ui.Cell(grid, 2, 0));
            ui.ClickCell(grid, 0, 0, "OnCellContentClick");
            Assert.Equal("", ui.Press("btnSaveProgramSet"));
            Assert.Equal("开某投某", ui.Plan().stProjectName);
            Assert.StartsWith(l[2] + "4 " + l[3] + "8;", ui.Plan().stSelectCode);
        }
    }

    [Fact]
    public void OpenVoteGridRejectsAnOddStake()
    {
        ui.Edit("btnCG", null, "开某投某");
        DataGridView grid = ui.C<DataGridView>("dgvOpenVoteBetNumberList");
        string before = ui.Cell(grid, 3, 1);
        string side = ui.Cell(grid, 1, 1);
        Assert.StartsWith("请输入第一个单字为", ui.Type(grid, 3, 1, side + "3"));
        Assert.Equal(before, ui.Cell(grid, 3, 1));
        Assert.StartsWith("请输入第一个单字为", ui.Type(grid, 3, 1, side + "2 " + side + "4"));
        Assert.Equal(before, ui.Cell(grid, 3, 1));
        ui.Quit();
    }
}
