using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GameBot;
using Xunit;

[Collection("GameBot")]
public class BettingTests
{
    readonly GameBotFixture bot;
    readonly Bets ui;
    public BettingTests(GameBotFixture bot) { this.bot = bot; ui = new Bets(bot); }

    string[][] BetRows() { return bot.Ui(() => ui.F<DataGridView>("dataPlayBetList").Rows.Cast<DataGridViewRow>().Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)).ToArray()).ToArray()); }
    string Text(string label) { return bot.Ui(() => ui.F<Control>(label).Text); }
    bool Running { get { return ui.M<bool>("m_isRunAutoBet"); } }

    /// <summary>Plans of 重庆时时彩 made in the editor (each 定码轮换, 五星一码不定位 "1", open), the 自动投注 tab shown, simulated or real.</summary>
    void Plans(bool real, params string[] names)
    {
        if (ui.F<bool>("m_isOpenAutoPlay")) ui.Click("btnAutoBet");
        ui.FreshLottery1();
        using (var d = new Dialogs(bot.Main)) foreach (string n in names) { d.Name = n; ui.Click("btnAddProgram"); ui.Click("btnQuitProgramSet"); }
        ui.Tab("tpAutomaticBetting");
        ui.Check("chkRealBet", real);
        ui.Check("chkFailStop", false);
        bot.Ui(() => ui.F<DataGridView>("dataPlayBetList").Rows.Clear());
    }

    static double Money(string s) { return double.Parse(s, System.Globalization.CultureInfo.InvariantCulture); }

    [Fact]
    public void AutoBetStartsAtItsTimeSendsOnePlanPerTickChecksTheDrawAndStopsAtItsTime()
    {
        Plans(false, "甲", "乙");
        DateTime start = DateTime.Now.AddMinutes(1), stop = start.AddMinutes(1);
        bot.Ui(() =>
        {
            ui.F<NumericUpDown>("numericStart_hh").Value = start.Hour; ui.F<NumericUpDown>("numericStart_mm").Value = start.Minute;
            ui.F<NumericUpDown>("numericStop_hh").Value = stop.Hour; ui.F<NumericUpDown>("numericStop_mm").Value = stop.Minute;
            ui.F<CheckBox>("chkAutoStart").Checked = true; ui.F<CheckBox>("chkAutoStop").Checked = true;
        });
        using (var d = new Dialogs(bot.Main))
        {
            ui.Click("btnAutoBet");
            Assert.Equal("等待自动投注时间开始", Text("labProjectBetRunState"));
            Assert.Empty(BetRows());
            var rows = GameBotFixture.WaitFor(() => BetRows().Length >= 2 ? BetRows() : null, 75);
            Assert.True(DateTime.Now >= start.AddSeconds(-start.Second));
            string issue = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_currentissue;
            Assert.Equal(new[] { "乙", "甲" }, rows.Take(2).Select(r => r[4]));
            Assert.All(rows.Take(2), r => Assert.Equal(new[] { "模拟", issue, "1", "2.0000", "未开", "1" }, new[] { r[0], r[3], r[6], r[9], r[10], r[15] }));
            Assert.Contains("ProjectName=乙", File.ReadAllText(ui.Account + "betrecord/1/" + DateTime.Today.ToString("yyyy-MM-dd") + "_0.ini"));

            rows = GameBotFixture.WaitFor(() => BetRows().Where(r => r[3] == issue).All(r => r[17] == "中" || r[17] == "挂") ? BetRows().Where(r => r[3] == issue).ToArray() : null, 45);
            foreach (var r in rows)
            {
                double prize = r[16].Contains('1') ? 6.6 : 0;
                Assert.Equal(new[] { prize, prize - 2 }, new[] { Money(r[10]), Money(r[11]) });
                Assert.Equal(prize > 0 ? "中" : "挂", r[17]);
            }
            Assert.Equal(rows.Sum(r => Money(r[11])), Money(Text("labOnTimeFakeWin")));
            Assert.Equal("0.0000", Text("labRealBet"));

            Assert.Equal("超过自动结束时间,关闭自动投注。", d.Next(75));
            Assert.False(Running);
        }
    }

    [Fact]
    public void AutoBetRefusesWithoutOpenPlansAndStopsWhenARealStakeExceedsTheBalance()
    {
        Plans(true);
        using (var d = new Dialogs(bot.Main))
        {
            ui.Click("btnAutoBet");
            Assert.Equal(new[] { "查无彩种【重庆时时彩】方案，请到【方案设定】页设定" }, d.Take());
            Assert.False(Running);

            d.Name = "大额";
            ui.Tab("tpProgramSet");
            ui.Click("btnAddProgram");
            ui.ClickPlanRow(0, 0);
            ui.Tab("tpAutomaticBetting");
            ui.Click("btnAutoBet");
            Assert.Equal(new[] { "请到『方案设定』勾选执行方案" }, d.Take());

            ui.Tab("tpProgramSet");
            ui.ClickPlanRow(0, 0);
            ui.Click("btnEditProgram");
            bot.Ui(() => ui.Find<NumericUpDown>("nudMultiple").Value = 1000);
            ui.Click("btnSaveProgramSet");
            ui.Tab("tpAutomaticBetting");
            ui.Click("btnAutoBet");
            Assert.Equal("投注余额不足", d.Next(10));
            Assert.False(Running);
            Assert.Empty(BetRows());
        }
    }

    [Fact]
    public void FailStopEndsAutoBetOnAFailedPlanAndWithoutItTheFailureIsListed()
    {
        Plans(false, "厘");
        ui.Tab("tpProgramSet");
        ui.ClickPlanRow(0, 2);
        ui.Click("btnEditProgram");
        bot.Ui(() => ui.Find<ComboBox>("cboMoneyMode").SelectedItem = "厘");
        ui.Click("btnSaveProgramSet");
        ui.Tab("tpAutomaticBetting");
        using (var d = new Dialogs(bot.Main))
        {
            ui.Check("chkFailStop", true);
            ui.Click("btnAutoBet");
            Assert.Equal("失败停投,关闭自动投注。原因:投注金额小于0.02元，不可投注", d.Next(10));
            Assert.False(Running);
            Assert.Equal("失败", BetRows()[0][17]);

            ui.Check("chkFailStop", false);
            ui.Click("btnAutoBet");
            GameBotFixture.WaitFor(() => BetRows().Length == 2 ? "" : null, 10);
            Assert.True(Running);
            Assert.Empty(d.Take());
            ui.Click("btnAutoBet");
        }
    }

    [Fact]
    public void CancellingARealBetFromTheListMarksItAndGivesTheStakeBack()
    {
        Plans(true, "撤单");
        GameBotFixture.WaitFor(() => DateTime.Now.TimeOfDay.TotalSeconds % 30 < 12 ? "" : null, 30);
        ui.Call("btn_RefreshCash_Click", null, EventArgs.Empty);
        Thread.Sleep(1000);
        double before = Money(UserData.Instance.P_RW_ST_AVAILABLE_BALANCE);
        ui.Click("btnAutoBet");
        GameBotFixture.WaitFor(() => BetRows().Length == 1 && BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[0].stBetProjectID != null ? "" : null, 10);
        ui.Click("btnAutoBet");
        Assert.Equal(before - 2, Money(UserData.Instance.P_RW_ST_AVAILABLE_BALANCE));
        ui.Call("dataPlayBetList_CellContentClick", ui.F<DataGridView>("dataPlayBetList"), new DataGridViewCellEventArgs(18, 0));
        Assert.Equal("撤单", GameBotFixture.WaitFor(() => BetRows()[0][17] == "撤单" ? "撤单" : null, 10));
        ui.Call("btn_RefreshCash_Click", null, EventArgs.Empty);
        GameBotFixture.WaitFor(() => Money(UserData.Instance.P_RW_ST_AVAILABLE_BALANCE) == before ? "" : null, 10);
    }
}

/// <summary>Drives GameBot's main window the way a user does: its buttons' handlers, grid clicks, the lottery choice.</summary>
public class Bets
{
    const BindingFlags All = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;
    readonly GameBotFixture bot;
    public Bets(GameBotFixture bot) { this.bot = bot; }

    public MainMgr Mgr { get { return (MainMgr)((Dictionary<eMgr, BaseMgr>)typeof(MgrCenter).GetField("m_nDstAllForm", All).GetValue(MgrCenter.Instance))[eMgr.MainMgr]; } }
    public string PlanFolder { get { return UserData.Instance.P_RW_ST_PROJECT_FOLDER.Replace('\\', '/') + "1"; } }
    public string Account { get { return "resource/" + UserData.Instance.P_RW_ST_LOGIN_ACCOUNT + "/"; } }

    public T F<T>(string name) { return (T)typeof(MainForm).GetField(name, All).GetValue(bot.Main); }
    public T M<T>(string name) { return (T)typeof(MainMgr).GetField(name, All).GetValue(Mgr); }
    public T Find<T>(string name) where T : Control { return (T)bot.Main.Controls.Find(name, true).First(); }

    /// <summary>Raises the control's Click as a mouse click does (on the UI thread; returns when its handlers do).</summary>
    public void Click(string control) { bot.Ui(() => typeof(Control).GetMethod("OnClick", All).Invoke(F<Control>(control), new object[] { EventArgs.Empty })); }
    /// <summary>Clicks the check box when it is not yet in the wanted state (a click toggles it and raises Click).</summary>
    public void Check(string box, bool on) { if (bot.Ui(() => F<CheckBox>(box).Checked) != on) Click(box); }
    public void Call(string handler, params object[] args) { bot.Ui(() => typeof(MainForm).GetMethod(handler, All).Invoke(bot.Main, args)); }
    public void Tab(string page) { bot.Ui(() => F<TabControl>("tctlFunctionSelect").SelectedTab = F<TabPage>(page)); }

    public void ClickPlanRow(int row, int col)
    {
        bot.Ui(() =>
        {
            var g = F<DataGridView>("dgvProgramList");
            g.CurrentCell = g.Rows[row].Cells[col];
            typeof(MainForm).GetMethod("dgvProgramList_CellClick", All).Invoke(bot.Main, new object[] { g, new DataGridViewCellEventArgs(col, row) });
        });
    }

    public void SelectAll(bool on)
    {
        bot.Ui(() => { Find<CheckBox>("chkProgramSelectAll").Checked = on; });
        Call("chkProgramSelectAll_CheckChanged", null, EventArgs.Empty);
    }

    /// <summary>Opens the bot panel and chooses the lottery in its combo (another one first when it is already the chosen one).</summary>
    public void Lottery(string id, bool reload)
    {
        if (!bot.Ui(() => F<Panel>("panelBotContent").Visible)) Call("btnBot_Click", null, EventArgs.Empty);
        GameBotFixture.WaitFor(() => F<bool>("m_isFinishGetGameList") ? "" : null, 30);
        if (!reload && BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid == id) return;
        if (UserData.Instance.P_RW_ST_NOW_SELECT_LOTTERY_ID == id) Choose(id == "1" ? "3" : "1");
        Choose(id);
    }

    void Choose(string id)
    {
        GameBotFixture.WaitFor(() => UserData.Instance.P_RW_I_REQUEST_API_COUNT == 0 && F<bool>("m_isFinishLotteryChange") ? "" : null, 30);
        bot.Ui(() => F<ComboBox>("comboSelectLottery").SelectedValue = id);
        GameBotFixture.WaitFor(() => BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid == id && F<bool>("m_isFinishLotteryChange") ? "" : null, 30);
        Thread.Sleep(500);
    }

    /// <summary>重庆时时彩 chosen with no plans: the plan files of lottery 1 are removed and the lottery loaded again.</summary>
    public void FreshLottery1()
    {
        if (Directory.Exists(PlanFolder)) Directory.Delete(PlanFolder, true);
        Lottery("1", true);
        Tab("tpProgramSet");
    }
}

/// <summary>Answers the program's dialogs while open: message boxes are noted and closed, the plan-name box gets Name, Ask* boxes get OK.</summary>
public class Dialogs : IDisposable
{
    const BindingFlags All = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;
    public readonly List<string> Messages = new List<string>();
    public string Name = "";
    volatile bool stop;

    public Dialogs(Control ui)
    {
        new Thread(() => { while (!stop) { try { ui.BeginInvoke(new Action(Scan)); } catch (Exception) { } Thread.Sleep(100); } }) { IsBackground = true }.Start();
    }

    void Scan()
    {
        foreach (Form f in Application.OpenForms.Cast<Form>().Where(x => x.Visible).ToList())
        {
            if (f.GetType().Name == "MessageBoxForm")
            {
                lock (Messages) Messages.Add((string)f.GetType().GetField("msgbox_text", All).GetValue(f));
                f.Close();
            }
            else if (f.GetType().Name.StartsWith("Ask"))
            {
                FieldInfo box = f.GetType().GetField("txtInputProgramName", All);
                if (box != null) ((TextBox)box.GetValue(f)).Text = Name;
                f.GetType().GetMethod("btnOK_Click", All).Invoke(f, new object[] { null, EventArgs.Empty });
            }
        }
    }

    /// <summary>The next message shown within the time, taken off the list.</summary>
    public string Next(int seconds)
    {
        return GameBotFixture.WaitFor(() => { lock (Messages) { string m = Messages.FirstOrDefault(); if (m != null) Messages.RemoveAt(0); return m; } }, seconds);
    }

    public string[] Take() { Thread.Sleep(300); lock (Messages) { var r = Messages.ToArray(); Messages.Clear(); return r; } }
    public void Dispose() { stop = true; }
}
