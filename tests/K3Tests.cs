// K3 (快3, lottery type "4") play screens in the running program: 定码轮换, 随机出号, 开某投某 and their checks.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GameBot;
using Xunit;

[Collection("GameBot")]
public class K3Tests
{
    const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
    readonly GameBotFixture bot;
    public K3Tests(GameBotFixture bot) { this.bot = bot; }

    T F<T>(string name) { return (T)typeof(MainForm).GetField(name, Any).GetValue(bot.Main); }
    T C<T>(string name) where T : Control { return bot.Main.Controls.Find(name, true).FirstOrDefault() as T; }
    static void Call(object o, string method, params object[] args) { o.GetType().GetMethod(method, Any).Invoke(o, args); }
    static void Click(Control c) { typeof(Control).GetMethod("OnClick", Any).Invoke(c, new object[] { EventArgs.Empty }); }
    void Tick(params string[] boxes) { foreach (var b in boxes) if (!C<CheckBox>(b).Checked) Click(C<CheckBox>(b)); }
    string Ticked() { return string.Join(",", C<Panel>("pnlBetNumber").Controls.OfType<CheckBox>().Where(c => c.Visible && c.Checked).Select(c => c.Name)); }
    void Press(string button) { C<Button>(button).PerformClick(); }
    DataGridView Rotation { get { return C<DataGridView>("dgvCodeRotationNumberList"); } }

    // Runs a on the UI thread, answering the message boxes (and the add-plan dialog) it opens; returns the messages shown.
    List<string> Run(Action a)
    {
        var said = new List<string>(); var seen = new HashSet<Form>(); bool done = false;
        var answer = new Thread(() =>
        {
            while (!done)
            {
                try
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                        if ((f is AskAddOrCopyForm || f.GetType().Name.Contains("MessageBox")) && seen.Add(f))
                        {
                            if (!(f is AskAddOrCopyForm)) said.Add((string)f.GetType().GetField("msgbox_text", Any).GetValue(f));
                            f.BeginInvoke(new Action(() => f.DialogResult = DialogResult.OK));
                        }
                }
                catch (InvalidOperationException) { }
                Thread.Sleep(20);
            }
        });
        answer.Start();
        try { bot.Ui(a); } finally { done = true; answer.Join(); }
        return said;
    }

    // As a user: 自动投注, 快三 (江苏快3), 方案设定, a plan in edit mode, then the play class, header and play name.
    void Open(string playClass, string header, string name)
    {
        Run(() => Call(bot.Main, "btnBot_Click", null, EventArgs.Empty));
        int quiet = 0;
        GameBotFixture.WaitFor(() =>
        {
            if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype == "4" && bot.Main.m_isFinishLotteryChange) return "";
            // The lobby's own first requests settle first, as a user waits for the lobby (a choice made while they run can hang).
            quiet = bot.Main.m_isFinishLotteryChange && UserData.Instance.P_RW_I_REQUEST_API_COUNT == 0 && BetData.Instance.P_RW_ND_ST_PROJECT_LOTTERY_METHOD.Count > 0 ? quiet + 1 : 0;
            if (quiet % 20 == 19) Run(() => Call(bot.Main, "btnK3_Click", null, EventArgs.Empty));
            return null;
        }, 60);
        DataGridView plans = F<DataGridView>("dgvProgramList");
        Run(() =>
        {
            F<TabControl>("tctlFunctionSelect").SelectedIndex = 1;
            if (plans.RowCount == 0) F<Button>("btnAddProgram").PerformClick();
            else { plans.CurrentCell = plans.Rows[0].Cells[2]; Call(bot.Main, "dgvProgramList_CellClick", plans, new DataGridViewCellEventArgs(2, 0)); }
            bot.Main.m_oProgramActionObject.btnEditProgram_Click(null, EventArgs.Empty);
            Choose(playClass, header, name);
        });
        Assert.Equal(playClass + header + name, bot.Ui(() => F<ComboBox>("cboPlayClass").SelectedItem + "" + C<ComboBox>("cboPlayHeader").SelectedItem + C<ComboBox>("cboPlayDenomination").SelectedItem));
    }

    // Picks the class, header (by way of another one, so its screen is built afresh) and play name, and unticks what is left ticked.
    void Choose(string playClass, string header, string name)
    {
        F<ComboBox>("cboPlayClass").SelectedItem = playClass;
        ComboBox headers = C<ComboBox>("cboPlayHeader");
        headers.SelectedItem = headers.Items.Cast<string>().FirstOrDefault(h => h != header) ?? header;
        headers.SelectedItem = header;
        C<ComboBox>("cboPlayDenomination").SelectedItem = name;
        foreach (var box in C<Panel>("pnlBetNumber").Controls.OfType<CheckBox>().Where(c => c.Visible && c.Checked).ToList()) if (box.Checked) Click(box);
    }

    [Fact]
    public void CodeTransformAddsAndEditsRowsAndARowClickTicksItsNumbersAgain()
    {
        Open("定码轮换", "三不同号", "胆拖");
        // The dare-code handler keeps two dare numbers (a third replaces the last) and a drag tick takes its number out of the dares.
        Assert.Empty(Run(() => Tick("chkDareFirst0", "chkDareFirst1", "chkDareFirst2", "chkDareSecond3", "chkDareSecond4")));
        Assert.Equal("chkDareFirst0,chkDareFirst2,chkDareSecond3,chkDareSecond4", bot.Ui(() => Ticked()));
        Run(() => { Press("btnAddCodeRotationNumber"); Tick("chkDareFirst1", "chkDareFirst2", "chkDareSecond0", "chkDareSecond2"); Press("btnAddCodeRotationNumber"); });
        Assert.Equal("1&3|4&5 2;2|1&3 1", bot.Ui(() => string.Join(";", Rotation.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value + " " + r.Cells[2].Value))));
        bot.Ui(() => { Rotation.CurrentCell = Rotation.Rows[0].Cells[1]; Call(Rotation, "OnCellClick", new DataGridViewCellEventArgs(1, 0)); });
        Assert.Equal("chkDareFirst0,chkDareFirst2,chkDareSecond3,chkDareSecond4", bot.Ui(() => Ticked()));
        Run(() => { Tick("chkDareSecond5"); Press("btnEditCodeRotationNumber"); });
        Assert.Equal("1&3|4&5&6 3", bot.Ui(() => Rotation.Rows[0].Cells[1].Value + " " + Rotation.Rows[0].Cells[2].Value));
        Assert.Equal("", bot.Ui(() => Ticked()));
    }

    [Fact]
    public void CodeTransformErBuTongRowClickKeepsTheOneDareLimit()
    {
        Open("定码轮换", "二不同号", "胆拖");
        bot.Ui(() => Rotation.Rows.Clear());
        Run(() => { Tick("chkDareFirst0", "chkDareSecond2"); Press("btnAddCodeRotationNumber"); Tick("chkDareFirst1", "chkDareSecond3"); Press("btnAddCodeRotationNumber"); });
        bot.Ui(() => { Rotation.CurrentCell = Rotation.Rows[0].Cells[1]; Call(Rotation, "OnCellClick", new DataGridViewCellEventArgs(1, 0)); });
        Run(() => Tick("chkDareFirst4"));
        Assert.Equal("chkDareFirst4,chkDareSecond2", bot.Ui(() => Ticked()));
    }

    [Fact]
    public void CodeTransformDareLimitStartsAgainOnEachDareScreen()
    {
        Open("定码轮换", "三不同号", "胆拖");
        Run(() => Tick("chkDareFirst0"));
        Assert.Empty(Run(() => { Choose("定码轮换", "二不同号", "胆拖"); Tick("chkDareFirst0", "chkDareFirst1"); }));
        Assert.Equal("chkDareFirst1", bot.Ui(() => Ticked()));
        Run(() => { Choose("定码轮换", "三不同号", "胆拖"); Tick("chkDareFirst0", "chkDareFirst1"); });
        Assert.Equal("chkDareFirst0,chkDareFirst1", bot.Ui(() => Ticked()));
    }

    [Fact]
    public void CodeTransformChecksTheTicksAndTheListLimit()
    {
        Open("定码轮换", "猜不出号码", "猜2不出");
        Assert.Equal(new[] { "请至少选择二个号码。" }, Run(() => { Tick("chkNumber0"); Press("btnAddCodeRotationNumber"); }));
        Assert.Equal(new[] { "请先添加二个号码。" }, Run(() => { Tick("chkNumber1"); Press("btnEditCodeRotationNumber"); }));
        Assert.Equal(new[] { "投注号码不能超过30笔。" }, Run(() => { for (int i = 0; i < 31; i++) { Tick("chkNumber0", "chkNumber1"); Press("btnAddCodeRotationNumber"); } }));
        Assert.Equal(30, bot.Ui(() => Rotation.RowCount));
        Assert.Equal(new[] { "请至少选择一个号码。" }, Run(() => { Choose("定码轮换", "猜不出号码", "猜1不出"); Press("btnAddCodeRotationNumber"); }));
        Assert.Equal(new[] { "请胆码至少勾选1个号码，而拖码至少勾选1个号码。" }, Run(() => { Choose("定码轮换", "二不同号", "胆拖"); Tick("chkDareFirst0"); Press("btnAddCodeRotationNumber"); }));
    }

    [Fact]
    public void RandNumberFillsThePreviewFromTheTickedNumbersAndSaveHandsOnToThePlan()
    {
        Open("随机出号", "三不同号", "胆拖");
        NumericUpDown dares = C<NumericUpDown>("nudRandNumber0"), drags = C<NumericUpDown>("nudRandNumber1");
        // The drag-code handler keeps dares and drags within the six faces: two dares leave room for four drags.
        Run(() => { Tick("chkDareFirst0", "chkDareFirst1", "chkDareSecond2", "chkDareSecond3", "chkDareSecond4", "chkDareSecond5"); dares.Value = 2; drags.Value = 3; });
        Assert.Equal(4, bot.Ui(() => (int)drags.Maximum));
        Assert.Empty(Run(() => Press("btnRefreshRandNumber")));
        string[] lines = bot.Ui(() => C<RichTextBox>("rtfPreviewNumber").Text).Split('\n');
        Assert.Equal("3 注", bot.Ui(() => C<Label>("labNoteNumberCount").Text));
        Assert.Equal(3, lines.Length);
        Assert.All(lines, l => Assert.Matches(@"^\[胆 (1 2|2 1) \] [3-6]$", l));
        Assert.Equal(3, lines.Select(l => l.Last()).Distinct().Count());
        Assert.Empty(Run(() => F<Button>("btnSaveProgramSet").PerformClick()));
        RandomNumberProject plan = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[bot.Ui(() => F<DataGridView>("dgvProgramList").CurrentRow.Cells[2].Value.ToString())];
        Assert.Equal("随机出号 三不同号 胆拖 1 2|3 4 5 6 2|3", plan.stProjectName + " " + plan.stMethodTitle + " " + plan.stMethodName + " " + plan.stSelectCode + " " + plan.stRandomCount);
        Assert.False(bot.Ui(() => F<Panel>("pnlProgramDetail").Enabled));
    }

    [Fact]
    public void RandNumberChecksTheTicksAgainstTheCountsAsked()
    {
        Open("随机出号", "和值", "和值");
        Assert.Equal(new[] { "0注，请至少勾选一个号码。" }, Run(() => Press("btnRefreshRandNumber")));
        Assert.Equal(new[] { "选取个数请勿大于勾选个数。" }, Run(() => { Tick("chkAddedValue0", "chkAddedValue5"); C<NumericUpDown>("nudRandNumber0").Value = 3; Press("btnRefreshRandNumber"); }));
        Assert.Equal("0 注", bot.Ui(() => C<Label>("labNoteNumberCount").Text));
        Assert.Equal(new[] { "请胆码至少勾选1个号码，拖码至少勾选2个号码。" }, Run(() => { Choose("随机出号", "三不同号", "胆拖"); Tick("chkDareFirst0", "chkDareSecond1"); Press("btnRefreshRandNumber"); }));
    }

    [Fact]
    public void OpenVoteGridTidiesTypedNumbersAndRefusesBadOnes()
    {
        Open("开某投某", "跨度", "跨度");
        DataGridView grid = C<DataGridView>("dgvOpenVoteBetNumberList");
        Assert.Equal("0,1,2,3,4,5", bot.Ui(() => string.Join(",", grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value))));
        Func<int, int, string, List<string>> type = (row, col, text) => Run(() => { grid.CurrentCell = grid.Rows[row].Cells[col]; Call(grid, "OnCellClick", new DataGridViewCellEventArgs(col, row)); grid.CurrentCell.Value = text; });
        Assert.Empty(type(1, 3, " 3, 1 ,3"));
        Assert.Equal("3,1", bot.Ui(() => grid.Rows[1].Cells[3].Value));
        Assert.Equal(new[] { "请输入0-5区间的数字，数字之间用,区隔，并请勿输入非数字的符号。" }, type(0, 2, "1,7"));
        Assert.Equal("1,5", bot.Ui(() => grid.Rows[0].Cells[2].Value));
    }
}
