// 11选5 (FiveOfEleven, lottery 5 on the stand-in) play screens driven through MainForm as a user does: the plan editor open on a plan, the play class, header and play chosen in their combos.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GameBot;
using Xunit;

[Collection("GameBot")]
public class FiveOfElevenTests
{
    const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
    readonly GameBotFixture bot;

    public FiveOfElevenTests(GameBotFixture bot)
    {
        this.bot = bot;
        Open();
    }

    [Fact]
    public void CodeTransformAddsEditsAndReticksRows()
    {
        Screen("定码轮换", "前三", "前三直选复式");
        Tick("chkFirstBarRandNumber", 1, 2); Tick("chkSecondBarRandNumber", 3); Tick("chkThirdBarRandNumber", 4, 5);
        Assert.Empty(Act(() => Get<Button>("btnAddCodeRotationNumber").PerformClick()));
        Tick("chkFirstBarRandNumber", 6); Tick("chkSecondBarRandNumber", 7); Tick("chkThirdBarRandNumber", 8);
        Act(() => Get<Button>("btnAddCodeRotationNumber").PerformClick());
        Assert.Equal(new[] { "1 01&02|03|04&05 4", "2 06|07|08 1" }, Rows());

        ClickRow(0);
        Assert.Equal("1,2|3|4,5", Ticked("chkFirstBarRandNumber", "chkSecondBarRandNumber", "chkThirdBarRandNumber"));
        Tick("chkThirdBarRandNumber", 9);
        Act(() => Get<Button>("btnEditCodeRotationNumber").PerformClick());
        Assert.Equal(new[] { "1 01&02|03|04&05&09 6", "2 06|07|08 1" }, Rows());
    }

    [Fact]
    public void CodeTransformRefusesEmptyColumnAndThirtyFirstRow()
    {
        Screen("定码轮换", "前二", "前二直选复式");
        Tick("chkSecondBarRandNumber", 1);
        Assert.Equal(new[] { "请每一列至少选择一个号码。" }, Act(() => Get<Button>("btnAddCodeRotationNumber").PerformClick()));
        for (int i = 0; i < 30; i++)
        {
            Tick("chkFirstBarRandNumber", i % 11 + 1); Tick("chkSecondBarRandNumber", (i + 1) % 11 + 1);
            Assert.Empty(Act(() => Get<Button>("btnAddCodeRotationNumber").PerformClick()));
        }
        Tick("chkFirstBarRandNumber", 1); Tick("chkSecondBarRandNumber", 2);
        Assert.Equal(new[] { "投注号码不能超过30笔。" }, Act(() => Get<Button>("btnAddCodeRotationNumber").PerformClick()));
        Assert.Equal(30, bot.Ui(() => Get<DataGridView>("dgvCodeRotationNumberList").RowCount));
    }

    [Fact]
    public void CodeTransformDareUntickedWhenTakenAsDrag()
    {
        Screen("定码轮换", "任选胆拖", "胆拖三中三");
        Tick("chkFirstBarRandNumber", 1, 2);
        Tick("chkSecondBarRandNumber", 2, 3, 4);
        Assert.Equal("1|2,3,4", Ticked("chkFirstBarRandNumber", "chkSecondBarRandNumber"));
        Act(() => Get<Button>("btnAddCodeRotationNumber").PerformClick());
        Assert.Equal(new[] { "1 01|02&03&04 3" }, Rows());
    }

    [Fact]
    public void RandNumberOptionalDrawsFromTickedNumbersAndSaves()
    {
        Screen("随机出号", "任选复式", "任选三中三");
        Tick("chkFirstBarRandNumber", 1, 3, 5, 7, 9);
        bot.Ui(() => Get<NumericUpDown>("nudRandNumber1").Value = 4);
        Assert.Empty(Act(() => Get<Button>("btnRefreshRandNumber").PerformClick()));
        string[] lines = bot.Ui(() => Get<RichTextBox>("rtfPreviewNumber").Text).Split('\n');
        Assert.Equal(4, lines.Length);
        Assert.All(lines, l => Assert.Equal(3, l.Split(' ').Distinct().Count()));
        Assert.Subset(new HashSet<string> { "01", "03", "05", "07", "09" }, new HashSet<string>(lines.SelectMany(l => l.Split(' '))));
        Assert.Equal(4, lines.SelectMany(l => l.Split(' ')).Distinct().Count());

        Assert.Empty(Act(() => Main<Button>("btnSaveProgramSet").PerformClick()));
        var plans = Main<DataGridView>("dgvProgramList");
        Assert.Equal("随机出号 任选复式-任选三中三", bot.Ui(() => plans.CurrentRow.Cells[3].Value + " " + plans.CurrentRow.Cells[4].Value));
        var plan = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[bot.Ui(() => plans.CurrentRow.Cells[2].Value.ToString())];
        Assert.Equal("01 03 05 07 09 4", plan.stSelectCode + " " + plan.stRandomCount);
    }

    [Fact]
    public void RandNumberDareFollowsBankerCountAndDrawsFromEachRow()
    {
        Screen("随机出号", "任选胆拖", "胆拖四中四");
        var drag = Get<NumericUpDown>("nudRandNumber2");
        bot.Ui(() => Get<NumericUpDown>("nudRandNumber1").Value = 2);
        Assert.Equal("2-9", bot.Ui(() => drag.Minimum + "-" + drag.Maximum));
        Tick("chkFirstBarRandNumber", 1, 2, 3);
        Tick("chkSecondBarRandNumber", 6, 7, 8, 9);
        bot.Ui(() => drag.Value = 3);
        Assert.Empty(Act(() => Get<Button>("btnRefreshRandNumber").PerformClick()));
        string[] lines = bot.Ui(() => Get<RichTextBox>("rtfPreviewNumber").Text).Split('\n');
        Assert.Equal(3, lines.Length);
        foreach (string l in lines)
        {
            string[] part = l.Substring(3).Split(']');
            Assert.Equal(2, part[0].Trim().Split(' ').Count(n => "1 2 3".Split(' ').Contains(n)));
            Assert.Equal(2, part[1].Trim().Split(' ').Count(n => "6 7 8 9".Split(' ').Contains(n)));
        }
    }

    [Fact]
    public void RandNumberRefusesTooFewTickedAndTooManyDrawn()
    {
        Screen("随机出号", "前三", "前三组选复式");
        Tick("chkFirstBarRandNumber", 1, 2);
        Assert.Equal(new[] { "0注，请至少勾选三个号码。" }, Act(() => Get<Button>("btnRefreshRandNumber").PerformClick()));
        Tick("chkFirstBarRandNumber", 3, 4);
        bot.Ui(() => Get<NumericUpDown>("nudRandNumber1").Value = 5);
        Assert.Equal(new[] { "选取个数请勿大于勾选个数。" }, Act(() => Get<Button>("btnRefreshRandNumber").PerformClick()));
        Assert.Equal("", bot.Ui(() => Get<RichTextBox>("rtfPreviewNumber").Text));
    }

    [Fact]
    public void RandNumberSingleAndDoublePreviewShowsTheTickedBoxes()
    {
        Screen("随机出号", "趣味型", "定单双");
        Tick("chkSingleAndDouble", 1, 3, 5);
        bot.Ui(() => Get<NumericUpDown>("nudRandNumber1").Value = 3);
        Assert.Empty(Act(() => Get<Button>("btnRefreshRandNumber").PerformClick()));
        var ticked = new[] { 1, 3, 5 }.Select(n => bot.Ui(() => Get<CheckBox>("chkSingleAndDouble" + n).Text)).OrderBy(t => t);
        Assert.Equal(ticked, bot.Ui(() => Get<RichTextBox>("rtfPreviewNumber").Text).Split('\n').OrderBy(t => t));
    }

    [Fact]
    public void OpenVoteScreenTidiesTypedNumbers()
    {
        Screen("开某投某", "定位胆", "第二位");
        var grid = Get<DataGridView>("dgvOpenVoteBetNumberList");
        Assert.Equal("01 02 03 04 05 06 07 08 09 10 11", bot.Ui(() => string.Join(" ", grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value))));
        Assert.Empty(Type(grid, 0, 2, " 03,01 ,03"));
        Assert.Equal("03,01", bot.Ui(() => grid.Rows[0].Cells[2].Value));
    }

    [Fact]
    public void OpenVoteGridRefusesNumberOutsideOneToEleven()
    {
        Screen("开某投某", "定位胆", "第一位");
        var grid = Get<DataGridView>("dgvOpenVoteBetNumberList");
        Type(grid, 1, 3, "02,05");
        Assert.Equal(new[] { "请输入01-11区间的数字，数字之间用,区隔，并请勿输入非数字的符号。" }, Type(grid, 1, 3, "05,12"));
        Assert.Equal("02,05", bot.Ui(() => grid.Rows[1].Cells[3].Value));
    }

    // The bot panel, lottery 5 chosen, a plan of it selected and open for editing.
    void Open()
    {
        if (!bot.Ui(() => Main<Panel>("panelBotContent").Visible)) bot.Ui(() => Call("btnBot_Click", null, EventArgs.Empty));
        for (int i = 0; BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid != "5" && i < 4; i++)
        {
            bot.Ui(() => Call("btnFiveOfEleven_Click", null, EventArgs.Empty));
            try { GameBotFixture.WaitFor(() => BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid == "5" ? "" : null, 10); } catch (TimeoutException) { }
        }
        Assert.Equal("2", BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype);
        GameBotFixture.WaitFor(() => bot.Ui(() => Main<Label>("labLotteryDisplay").Text) == BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryname ? "" : null, 20);
        bot.Ui(() => Main<TabControl>("tctlFunctionSelect").SelectedIndex = 1);
        var plans = Main<DataGridView>("dgvProgramList");
        var editor = (ProgramAction)typeof(MainForm).GetField("m_oProgramActionObject", Any).GetValue(bot.Main);
        if (bot.Ui(() => plans.RowCount) == 0)
        {
            bot.Main.BeginInvoke((Action)(() => editor.btnAddProgram_Click(null, EventArgs.Empty)));
            var ask = GameBotFixture.WaitFor(() => Application.OpenForms.OfType<AskAddOrCopyForm>().FirstOrDefault(), 10);
            bot.Ui(() => ask.DialogResult = DialogResult.OK);
            GameBotFixture.WaitFor(() => bot.Ui(() => plans.RowCount) > 0 ? "" : null, 10);
        }
        else
        {
            Act(() => { typeof(MainForm).GetField("m_iIsSelectedIndex", Any).SetValue(bot.Main, -1); plans.CurrentCell = plans.Rows[0].Cells[2]; Call("dgvProgramList_CellClick", plans, new DataGridViewCellEventArgs(2, 0)); });
        }
        Act(() => editor.btnEditProgram_Click(null, EventArgs.Empty));
    }

    // Class, header and play chosen as a user does; leaving the class and coming back gives a fresh screen.
    void Screen(string playClass, string header, string play)
    {
        var classes = Main<ComboBox>("cboPlayClass");
        Act(() => classes.SelectedItem = playClass == "随机出号" ? "定码轮换" : "随机出号");
        Act(() => classes.SelectedItem = playClass);
        Act(() => Get<ComboBox>("cboPlayHeader").SelectedItem = header);
        Act(() => Get<ComboBox>("cboPlayDenomination").SelectedItem = play);
        Assert.Equal(playClass + header + play, bot.Ui(() => "" + classes.SelectedItem + Get<ComboBox>("cboPlayHeader").SelectedItem + Get<ComboBox>("cboPlayDenomination").SelectedItem));
    }

    // A click on each number's box.
    void Tick(string bar, params int[] numbers)
    {
        foreach (int n in numbers) Act(() => typeof(Control).GetMethod("OnClick", Any).Invoke(Get<CheckBox>(bar + n), new object[] { EventArgs.Empty }));
    }

    string Ticked(params string[] bars)
    {
        return bot.Ui(() => string.Join("|", bars.Select(b => string.Join(",", Enumerable.Range(1, 11).Where(n => Get<CheckBox>(b + n).Checked)))));
    }

    string[] Rows()
    {
        var grid = Get<DataGridView>("dgvCodeRotationNumberList");
        return bot.Ui(() => grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + " " + r.Cells[1].Value + " " + r.Cells[2].Value).ToArray());
    }

    void ClickRow(int row)
    {
        var grid = Get<DataGridView>("dgvCodeRotationNumberList");
        Act(() => { grid.CurrentCell = grid.Rows[row].Cells[1]; typeof(DataGridView).GetMethod("OnCellClick", Any).Invoke(grid, new object[] { new DataGridViewCellEventArgs(1, row) }); });
    }

    // A cell clicked, then the text typed into it committed.
    List<string> Type(DataGridView grid, int row, int col, string text)
    {
        return Act(() =>
        {
            grid.CurrentCell = grid.Rows[row].Cells[col];
            typeof(DataGridView).GetMethod("OnCellClick", Any).Invoke(grid, new object[] { new DataGridViewCellEventArgs(col, row) });
            grid.Rows[row].Cells[col].Value = text;
        });
    }

    // Runs a user action on the UI thread and returns the messages it showed (each box closed as a user would).
    List<string> Act(Action action)
    {
        var shown = new List<string>();
        var seen = new HashSet<Form>();
        Exception error = null;
        var done = new ManualResetEventSlim();
        bot.Main.BeginInvoke((Action)(() => { try { action(); } catch (Exception e) { error = e; } finally { done.Set(); } }));
        while (!done.Wait(50))
        {
            Form box = null;
            try { box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && !seen.Contains(f)); } catch (InvalidOperationException) { }
            if (box == null) continue;
            seen.Add(box);
            shown.Add((string)box.GetType().GetField("msgbox_text", Any).GetValue(box));
            box.BeginInvoke((Action)box.Close);
        }
        if (error != null) throw new Exception("the action threw", error);
        return shown;
    }

    T Get<T>(string name) where T : Control { return bot.Ui(() => bot.Main.Controls.Find(name, true).OfType<T>().First()); }
    T Main<T>(string name) where T : Control { return (T)typeof(MainForm).GetField(name, Any).GetValue(bot.Main); }
    void Call(string name, params object[] args) { typeof(MainForm).GetMethod(name, Any).Invoke(bot.Main, args); }
}
