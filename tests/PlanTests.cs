using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using GameBot;
using Xunit;

[Collection("GameBot")]
public class PlanTests
{
    readonly GameBotFixture bot;
    readonly Bets ui;
    public PlanTests(GameBotFixture bot) { this.bot = bot; ui = new Bets(bot); }

    string[] Rows() { return bot.Ui(() => ui.F<DataGridView>("dgvProgramList").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + "" + r.Cells[2].Value).ToArray()); }

    [Fact]
    public void PlanEditorAddsCopiesSavesAndDeletesPlanFiles()
    {
        ui.FreshLottery1();
        string dir = ui.PlanFolder;
        using (var d = new Dialogs(bot.Main))
        {
            d.Name = "方案甲";
            ui.Click("btnAddProgram");
            Assert.True(File.Exists(Path.Combine(dir, "方案甲.txt")));
            Assert.Equal(new[] { "✓方案甲" }, Rows());
            ui.Click("btnQuitProgramSet");

            d.Name = "方案乙";
            ui.Click("btnCopyProgram");
            Assert.Equal(new[] { "✓方案甲", "✓方案乙" }, Rows());
            Assert.True(File.Exists(Path.Combine(dir, "方案乙.txt")));

            ui.ClickPlanRow(0, 2);
            Assert.Equal("方案甲", bot.Ui(() => ui.F<TextBox>("txtProgramName").Text));
            ui.Click("btnEditProgram");
            bot.Ui(() => ui.F<TextBox>("txtProgramName").Text = "改名方案");
            ui.Click("btnSaveProgramSet");
            Assert.Empty(d.Messages);
            Assert.False(File.Exists(Path.Combine(dir, "方案甲.txt")));
            Assert.Equal("重庆时时彩", new TextFileReadAndWrite().LoadFile(Path.Combine(dir, "改名方案.txt"), Encoding.UTF8)["stlottery"]);
            Assert.Equal(new[] { "✓改名方案", "✓方案乙" }, Rows());

            ui.ClickPlanRow(1, 0);
            Assert.Equal(new[] { "✓改名方案", "方案乙" }, Rows());
            Assert.Equal("false", new TextFileReadAndWrite().LoadFile(Path.Combine(dir, "方案乙.txt"), Encoding.UTF8)["isOpen"]);
            ui.SelectAll(true);
            Assert.Equal(new[] { "✓改名方案", "✓方案乙" }, Rows());
            ui.ClickPlanRow(1, 0);
            ui.Click("btnDeleteCheckedProgram");
            Assert.Equal(new[] { "方案乙" }, Rows());
            Assert.False(File.Exists(Path.Combine(dir, "改名方案.txt")));

            ui.ClickPlanRow(0, 2);
            ui.Click("btnDeleteProgram");
            Assert.Empty(Rows());
            Assert.Empty(Directory.GetFiles(dir));
            Assert.Empty(BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST);
        }
    }

    [Fact]
    public void EditorRefusesABlankNameAClashAndAHundredAndFirstPlan()
    {
        ui.FreshLottery1();
        using (var d = new Dialogs(bot.Main))
        {
            d.Name = "  ";
            ui.Click("btnAddProgram");
            d.Name = "甲";
            ui.Click("btnAddProgram");
            ui.Click("btnQuitProgramSet");
            ui.Click("btnAddProgram");
            ui.Click("btnCopyProgram");
            Assert.Equal(new[] { "方案名称不可为空白。", "方案名称不能重複。", "方案名称不能重複。" }, d.Take());

            for (int i = 1; i < 100; i++) File.Copy(Path.Combine(ui.PlanFolder, "甲.txt"), Path.Combine(ui.PlanFolder, "乙" + i + ".txt"));
            ui.Lottery("1", true);
            Assert.Equal(100, Rows().Length);
            d.Name = "丙";
            ui.Click("btnAddProgram");
            Assert.Equal(new[] { "方案数量请勿超过100笔。" }, d.Take());
            Assert.False(File.Exists(Path.Combine(ui.PlanFolder, "丙.txt")));
        }
        ui.FreshLottery1();
    }

    [Fact]
    public void SavingARotationPlanWithNothingPickedIsRefused()
    {
        ui.FreshLottery1();
        using (var d = new Dialogs(bot.Main))
        {
            d.Name = "空方案";
            ui.Click("btnAddProgram");
            bot.Ui(() => ui.Find<DataGridView>("dgvCodeRotationNumberList").Rows.Clear());
            ui.Click("btnSaveProgramSet");
            Assert.Equal(new[] { "请至少添加一组号码。" }, d.Take());
        }
    }

    [Fact]
    public void PlanFileRoundTripKeepsChineseTextAsTheLoaderReadsIt()
    {
        string dir = Path.Combine(Path.GetTempPath(), "bets-plan-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
        Directory.CreateDirectory(dir);
        var plan = new Dictionary<string, string> { ["stlottery"] = "重庆时时彩", ["stMethodName"] = "五星一码不定位", ["stSelectCode"] = "1;3 7", ["isOpen"] = "True" };
        new TextFileReadAndWrite().WriteFile(dir + "方案.txt", FileMode.OpenOrCreate, true, Encoding.UTF8, plan);
        Assert.Equal(plan, new TextFileReadAndWrite().LoadFile(dir + "方案.txt", Encoding.UTF8));
        dynamic read = new ExtenFileExec().Exec((ushort)eExec_ExtenFile.GetTXTFileContext, dir, "方案");
        Assert.True(read.isResult);
        Assert.Equal("重庆时时彩", (string)read.stlottery);
        Assert.Equal("1;3 7", (string)read.stSelectCode);
        Directory.Delete(dir, true);
    }
}
