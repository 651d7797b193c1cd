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
    public void AutoBetStartsAtItsTimeSendsOnePlanPerTickChecksTheDrawDoublesAfterALossAndStopsAtItsTime()
    {
        Plans(false, "甲", "乙");
        ui.Tab("tpProgramSet");
        ui.ClickPlanRow(0, 2);
        ui.Click("btnEditProgram");
        bot.Ui(() => typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(ui.Find<CheckBox>("chkIsTimesVote"), new object[] { EventArgs.Empty }));
        ui.Click("btnSaveProgramSet");
        ui.Tab("tpAutomaticBetting");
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
            var next = GameBotFixture.WaitFor(() => BetRows().Count(r => r[3] != issue) >= 2 ? BetRows().Where(r => r[3] != issue).ToArray() : null, 45);
            Assert.Equal(new[] { rows.Single(r => r[4] == "甲")[17] == "挂" ? "2" : "1", "1" }, new[] { next.Single(r => r[4] == "甲")[7], next.Single(r => r[4] == "乙")[7] });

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
            Assert.Equal("投注余额不足", d.Next(40));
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
            Assert.Equal("失败停投,关闭自动投注。原因:投注金额小于0.02元，不可投注", d.Next(40));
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
        using (var d = new Dialogs(bot.Main))
        {
            ui.Call("btn_RefreshCash_Click", null, EventArgs.Empty);
            Assert.StartsWith("帐户余额更新成功", d.Next(10));
            double before = Money(UserData.Instance.P_RW_ST_AVAILABLE_BALANCE);
            ui.Click("btnAutoBet");
            GameBotFixture.WaitFor(() => BetRows().Length == 1 && BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[0].stBetProjectID != null ? "" : null, 10);
            ui.Click("btnAutoBet");
            Assert.Equal(before - 2, Money(UserData.Instance.P_RW_ST_AVAILABLE_BALANCE));
            var grid = ui.F<DataGridView>("dataPlayBetList");
            var button = bot.Ui(() => (DataGridViewDisableButtonCell)grid.Rows[0].Cells[18]);
            bot.Ui(() =>
            {
                // A mouse click on the row's button: down, up and click, as the window gets them.
                var cell = grid.GetCellDisplayRectangle(18, 0, false);
                var at = new MouseEventArgs(MouseButtons.Left, 1, cell.X + cell.Width / 2, cell.Y + cell.Height / 2, 0);
                foreach (string e in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" }) typeof(DataGridView).GetMethod(e, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { at });
            });
            Assert.Equal("撤单成功：注单编号【" + BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[0].stBetProjectID + "】", d.Next(10));
            Assert.Equal("撤单", BetRows()[0][17]);
            Assert.False(bot.Ui(() => button.Enabled));
            ui.Call("btn_RefreshCash_Click", null, EventArgs.Empty);
            Assert.StartsWith("帐户余额更新成功", d.Next(10));
            Assert.Equal(before, Money(UserData.Instance.P_RW_ST_AVAILABLE_BALANCE));
        }
    }

    static Dictionary<string, string> Record(string time, string issue, string betType, string win)
    {
        return new Dictionary<string, string>
        {
            ["Time"] = time, ["GameID"] = "重庆时时彩", ["Issue"] = issue, ["ProjectName"] = "统计", ["MethodType"] = "五星不定位", ["MethodName"] = "五星一码不定位",
            ["TotalNum"] = "1", ["DoubleTimes"] = "1", ["RoundTimes"] = "1", ["TotalAmount"] = "2.0000", ["WinAmount"] = win, ["ProjectWinAmount"] = win,
            ["MyCode"] = "1", ["PrizeCode"] = "23456", ["WinOrLose"] = "挂", ["BetType"] = betType, ["BetState"] = ((int)eBetState.Success).ToString(),
        };
    }

    /// <summary>Bet records of 重庆时时彩 written as RecodeBet writes them: n for today, one for ten days ago, and the day's counts.</summary>
    void Records(int n)
    {
        if (Directory.Exists(ui.Account + "betrecord/1")) Directory.Delete(ui.Account + "betrecord/1", true);
        File.Delete(ui.Account + "betcountrecord/1.ini");
        string dir = @".\resource\" + UserData.Instance.P_RW_ST_LOGIN_ACCOUNT + @"\betrecord\1\", today = DateTime.Today.ToString("yyyy-MM-dd"), old = DateTime.Today.AddDays(-10).ToString("yyyy-MM-dd");
        var exec = new ExtenFileExec();
        for (int i = 0; i < n; i++)
            exec.Exec((ushort)eExec_ExtenFile.SetIniFileContent100, dir, today, today + " 00:00:" + i.ToString("00.000").Replace(".", ""), Record(today + " 00:00:00", "20000101-" + i.ToString("000"), i % 2 == 0 ? "模拟" : "真实", "-2.0000"));
        exec.Exec((ushort)eExec_ExtenFile.SetIniFileContent100, dir, old, old + " 12:00:00", Record(old + " 12:00:00", "20000101-999", "模拟", "-2.0000"));
        var day = new[] { "BetAllTimes", "TotalBetAmount", "GetPrizeTimes", "NoPrizeTimes", "GetMaxAmount", "LoseMaxAmount", "FinalAmount", "ErrorTimes", "ExpiredTimes" }
            .SelectMany(k => new[] { "Fake" + k, "Real" + k }).ToDictionary(k => k, k => k.EndsWith("BetAllTimes") || k.EndsWith("NoPrizeTimes") ? (n / 2).ToString() : "0");
        exec.Exec((ushort)eExec_ExtenFile.SetIniFileContent, @".\resource\" + UserData.Instance.P_RW_ST_LOGIN_ACCOUNT + @"\betcountrecord\", "1", today, day);
    }

    int GridRows(string grid) { return bot.Ui(() => ui.F<DataGridView>(grid).Rows.Count); }

    [Fact]
    public void StatisticsOfADayArePagedAndOldOrAllRecordsCanBeDeleted()
    {
        Plans(false, "统计");
        Records(150);
        string today = DateTime.Today.ToString("yyyy-MM-dd");
        Assert.Equal(new[] { 100, 50 }, new[] { "_0", "_1" }.Select(f => File.ReadAllLines(ui.Account + "betrecord/1/" + today + f + ".ini").Count(l => l.StartsWith("["))));
        ui.Tab("tpHistoryStatistics");
        bot.Ui(() => { ui.F<ComboBox>("comboHistoryLottery").SelectedValue = "1"; ui.F<DateTimePicker>("dateTimePicker4").Value = DateTime.Today; });
        using (var d = new Dialogs(bot.Main))
        {
            ui.Call("btnStartStatistic_Click", null, EventArgs.Empty);
            Assert.Equal(new string[0], d.Take());
            Assert.Equal(new[] { today + "_0", today + "_1" }, ui.F<List<string>>("m_nLstBetRecordFileByDate"));
            Assert.Equal(100, GridRows("dgvBettingList"));
            Assert.Equal("共有 2页投注资料", Text("labBetRecordTotalPageNum"));
            var stat = bot.Ui(() => ui.F<DataGridView>("dgvStatisticsList").Rows.Cast<DataGridViewRow>().Select(r => string.Join(" ", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value))).ToArray());
            Assert.Single(stat);
            Assert.StartsWith(today, stat[0]);
            ui.Call("btnBetRecordNext_Click", null, EventArgs.Empty);
            Assert.Equal(new object[] { "2", 50 }, new object[] { Text("cboBetRecordPageNum"), GridRows("dgvBettingList") });
            ui.Call("btnBetRecordFirst_Click", null, EventArgs.Empty);
            Assert.Equal(100, GridRows("dgvBettingList"));

            bot.Ui(() => ui.F<NumericUpDown>("numContainRecrod").Value = 5);
            ui.Call("btnContainRecrod_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { today + "_0.ini", today + "_1.ini" }, Directory.GetFiles(ui.Account + "betrecord/1").Select(Path.GetFileName).OrderBy(x => x));

            ui.Call("btnClearAllRecord_Click", null, EventArgs.Empty);
            Assert.False(Directory.Exists(ui.Account + "betrecord/1"));
            Assert.False(File.Exists(ui.Account + "betcountrecord/1.ini"));
            Assert.Equal(0, GridRows("dgvBettingList"));
            ui.Call("btnStartStatistic_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { "查无资料" }, d.Take());
        }
    }

    [Fact]
    public void ReloadingTheLotteryListsItsSavedPlansAndBetsUpToTheLogCountAndClearRecordResetsTheTotals()
    {
        Plans(false, "重载");
        Records(12);
        bot.Ui(() => ui.F<NumericUpDown>("numBetLogCount").Value = 30);
        ui.Lottery("1", true);
        Assert.Equal(new[] { "重载" }, bot.Ui(() => ui.F<DataGridView>("dgvProgramList").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[2].Value).ToArray()));
        Assert.Equal(13, GridRows("dataPlayBetList"));
        Assert.Equal(new[] { "统计", "-2.0000", "挂" }, new[] { BetRows()[0][4], BetRows()[0][11], BetRows()[0][17] });
        bot.Ui(() => ui.F<NumericUpDown>("numBetLogCount").Value = 10);
        ui.Call("btnBetLogCount_Click", null, EventArgs.Empty);
        Assert.Equal(10, GridRows("dataPlayBetList"));
        bot.Ui(() => ui.F<NumericUpDown>("numBetLogCount").Value = 30);

        Directory.CreateDirectory(ui.Account + "betcount");
        File.WriteAllText(ui.Account + "betcount/1.ini", "[" + DateTime.Today.ToString("yyyy-MM-dd") + "]\r\nFakeBetAmount=8.0000\r\n");
        using (var d = new Dialogs(bot.Main)) ui.Call("btnClearRecord_Click", null, EventArgs.Empty);
        Assert.False(File.Exists(ui.Account + "betcount/1.ini"));
        Assert.Equal(new[] { 0.0, 0.0 }, new[] { "labFakeBet", "labFakeWin" }.Select(l => Money(Text(l))));
        Assert.Equal(0, GridRows("dataPlayBetList"));
    }

    [Fact]
    public void SettingsAreWrittenToSettingIniAndReadBackAtSignIn()
    {
        Plans(false);
        ui.Check("chkFailStop", true);
        ui.Check("chkPauseStop", true);
        ui.Check("chkRealBet", true);
        string ini = File.ReadAllText(ui.Account + "Setting.ini");
        Assert.Contains("FailStopBet=True", ini);
        Assert.Contains("PauseStopBet=True", ini);
        Assert.Contains("RealBet=True", ini);

        bot.Ui(() => { ui.F<CheckBox>("chkFailStop").Checked = false; ui.F<CheckBox>("chkRealBet").Checked = false; ui.F<CheckBox>("chkFakeBet").Checked = true; });
        bot.Main.Set(eMainForm_Set.ChangeUserNickNameAndBala, "tester(测试玩家)", "1000");
        Assert.Equal(new[] { true, true, false }, bot.Ui(() => new[] { ui.F<CheckBox>("chkFailStop").Checked, ui.F<CheckBox>("chkRealBet").Checked, ui.F<CheckBox>("chkFakeBet").Checked }));
        Assert.True(ui.M<bool>("m_isFailStop"));
        Assert.False(ui.M<bool>("m_isFakeBet"));
        ui.Check("chkFailStop", false);
        ui.Check("chkPauseStop", false);
        ui.Check("chkRealBet", false);
    }

    [Fact]
    public void BetRecordsRollOverEveryHundredAndAreReadByDayWindowAndDeleted()
    {
        string dir = @".\resource\bets-ini\betrecord\1\", day = "2020-02-02";
        if (Directory.Exists("resource/bets-ini")) Directory.Delete("resource/bets-ini", true);
        var exec = new ExtenFileExec();
        dynamic last = null;
        for (int i = 0; i < 201; i++)
            last = exec.Exec((ushort)eExec_ExtenFile.SetIniFileContent100, dir, day, day + " 10:" + (i / 60).ToString("00") + ":" + (i % 60).ToString("00"), new Dictionary<string, string> { ["Time"] = "t" + i, ["GameID"] = "重庆时时彩" });
        Assert.Equal(day + "_2", (string)last.stFileName);
        dynamic files = exec.Exec((ushort)eExec_ExtenFile.GetFolderContainFileName, eGetFolderContain.TodayFile, "ini", dir, day);
        Assert.Equal(new[] { day + "_0", day + "_1", day + "_2" }, ((List<string>)files.AllFileName).OrderBy(x => x));
        Assert.Equal(new[] { 100, 100, 1 }, new[] { "_0", "_1", "_2" }.Select(f => File.ReadAllLines("resource/bets-ini/betrecord/1/" + day + f + ".ini").Count(l => l.StartsWith("["))));

        dynamic window = exec.Exec((ushort)eExec_ExtenFile.GetIniFileContentByRecord, dir, new[] { day, day, "10:00:30", "10:00:32" }, day + "_0");
        var got = (Dictionary<string, Dictionary<string, string>>)window.AllFileName;
        Assert.Equal(new[] { "t30", "t31", "t32" }, got.Values.Select(v => v["Time"]));
        Assert.Equal("重庆时时彩", got.Values.First()["GameID"]);

        exec.Exec((ushort)eExec_ExtenFile.DelIniFileSection, dir, day + "_0", day + " 10:00:31");
        window = exec.Exec((ushort)eExec_ExtenFile.GetIniFileContentByRecord, dir, new[] { day, day, "10:00:30", "10:00:32" }, day + "_0");
        Assert.Equal(new[] { "t30", "t32" }, ((Dictionary<string, Dictionary<string, string>>)window.AllFileName).Values.Select(v => v["Time"]));
        Directory.Delete("resource/bets-ini", true);
    }

    void Limit(string box, string text, string value) { bot.Ui(() => { ui.F<TextBox>(text).Text = value; ui.F<CheckBox>(box).Checked = true; }); }

    /// <summary>IssueCheckWin's rules after a round of a running auto-bet whose running totals are given.</summary>
    void Round(bool fake, double changeCash, double realWin)
    {
        foreach (var kv in new Dictionary<string, object> { ["m_isRunAutoBet"] = true, ["m_isFakeBet"] = fake, ["m_dFakeRealChangeCash"] = changeCash, ["m_dOnTimeRealWin"] = realWin })
            typeof(MainMgr).GetField(kv.Key, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(ui.Mgr, kv.Value);
        typeof(MainMgr).GetMethod("IssueCheckWin", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(ui.Mgr, new object[] { "1", false });
    }

    [Fact]
    public void WinAndLoseLimitsSwitchBetweenSimulatedAndRealAndStopAutoBetUnlessNonStopIsOn()
    {
        Plans(false);
        Limit("chkSetFakeLoseLimit", "txtFakeLoseLimit", "3");
        Limit("chkSetRealWinLimit", "txtRealWinLimit", "5");
        using (var d = new Dialogs(bot.Main))
        {
            Round(true, -2, 0);
            Assert.True(ui.M<bool>("m_isFakeBet"));
            Round(true, -3, 0);
            Assert.False(ui.M<bool>("m_isFakeBet"));
            Assert.Equal(new object[] { true, "真实投注", 0.0 }, new object[] { bot.Ui(() => ui.F<CheckBox>("chkRealBet").Checked), Text("labFakeOrReal"), ui.M<double>("m_dFakeRealChangeCash") });
            Round(false, 6, 0);
            Assert.True(ui.M<bool>("m_isFakeBet"));

            typeof(MainMgr).GetField("m_dMoreThanOnTimeRealWin", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(ui.Mgr, 10.0);
            typeof(MainMgr).GetField("m_dLossThanOnTimeRealWin", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(ui.Mgr, -10.0);
            Round(true, 0, 9.9);
            Round(true, 0, -9.9);
            Assert.Empty(d.Take());
            ui.Click("btnProfitNonStop");
            ui.Click("btnLoseNonStop");
            Round(true, 0, 10);
            Round(true, 0, -10);
            Assert.Empty(d.Take());
            ui.Click("btnProfitNonStop");
            Round(true, 0, 10);
            Assert.Equal("达到盈利上限,关闭自动投注。", d.Next(5));
            ui.Click("btnLoseNonStop");
            Round(true, 0, -10);
            Assert.Equal("达到亏损上限,关闭自动投注。", d.Next(5));
        }
        bot.Ui(() => { foreach (string b in new[] { "chkSetFakeLoseLimit", "chkSetRealWinLimit" }) ui.F<CheckBox>(b).Checked = false; });
        ui.Check("chkRealBet", false);
    }

    static string[] Order(string type, string lottery, string code, string pick, string count, string bets, int mode = 1, double times = 1)
    {
        var d = BetData.Instance.P_RW_T_LOTTERY_DETAIL; string t = d.app_lotterytype, id = d.app_lotteryid;
        d.app_lotterytype = type; d.app_lotteryid = lottery;
        try
        {
            var plan = new RandomNumberProject { iProjectID = 1, stMethodCode = code, stMethodID = "9", stMethodType = "t", stSelectCode = pick, stRandomCount = count, iBetNum = bets, iBetMode = mode, iNowBetDouble = times, stBetUnit = "" };
            var r = (IDictionary<string, object>)new ProjectBetExec().Exec((ushort)eExec_ProjectBet.GetBetProject, plan);
            if (!(bool)r["isSuccess"]) return new[] { "failed" };
            var orders = (r["stResult"] as string[] ?? new[] { (string)r["stResult"] }).Select(o => JsonSplit.DeCodeJSON<Dictionary<string, object>>(o));
            return orders.Select(o => o["codes"] + " " + o["nums"] + " " + o["money"]).Concat(new[] { r["totalnum"] + " " + r["totalamount"] }).ToArray();
        }
        finally { d.app_lotterytype = t; d.app_lotteryid = id; }
    }

    [Fact]
    public void BetOrdersAreBuiltPerLotteryType()
    {
        Assert.Equal(new[] { "3%267 2 4.0000", "2 4.0000" }, Order("0", "1", "WXBDW1", "3 7", "2", "2"));
        Assert.Equal(new[] { "1%262|3||| 3 1.8000", "3 1.8000" }, Order("0", "1", "DWD", "1 2|3|||", "2|1|0|0|0", "3", 2, 3));
        Assert.Equal(new[] { "1|2|3 1 2.0000", "1 2.0000" }, Order("1", "20", "QZX3", "1|2|3", "1|1|1", "1"));
        Assert.Equal(new[] { "01%2602%2603 3 6.0000", "3 6.0000" }, Order("2", "5", "SDRX2", "01 02 03", "3", "3"));
        Assert.Equal(new[] { "1%262|||| 2 4.0000", "2 4.0000" }, Order("3", "30", "LT106_OTF", "01 02||||", "2||||", "2"));
        Assert.Equal(new[] { "10 27 54.0000", "27 54.0000" }, Order("4", "40", "K3HZ", "10", "1", "0"));
        Assert.Equal(new[] { "01%2602 2 4.0000", "2 4.0000" }, Order("6", "60", "LHCTMZX", "01 02", "2", "2"));
        Assert.Equal(new[] { "虎 1 4.0000", "龙 1 2.0000", "2 6.0000" }, Order("5", "75", "CLHD", "龙2 虎4", "2", "2"));
        Assert.Equal(new[] { "failed" }, Order("0", "1", "ZX5", "", "", "0"));
    }

    [Fact]
    public void DareBetAskingForEveryDragStillDrawsWhenTheDarePickIsAmongThem()
    {
        var order = System.Threading.Tasks.Task.Run(() => Order("4", "40", "K3EBTHDT", "2|1 2 3", "1|3", "2"));
        Assert.True(order.Wait(10000));
        Assert.Equal(new[] { "2|1%263 2 4.0000", "2 4.0000" }, order.Result);
    }

    static double Win(int type, string code, string pick, string draw, double prize, string window = "", bool back = false)
    {
        var d = BetData.Instance.P_RW_T_LOTTERY_DETAIL; string t = d.app_lotterytype;
        d.app_lotterytype = type.ToString();
        try { return ((dynamic)new CheckWinExec().Exec((ushort)type, code, pick, draw, prize, new[] { prize.ToString() }, back, "0", window, "", null)).GetWin; }
        finally { d.app_lotterytype = t; }
    }

    [Fact]
    public void WinsArePaidPerLotteryTypeAndLosingPicksGetNothing()
    {
        Assert.Equal(new[] { 6.6, 0 }, new[] { Win(0, "WXBDW1", "1", "12514", 6.6), Win(0, "WXBDW1", "3&7", "89454", 6.6) });
        Assert.Equal(new[] { 18.0, 90, 0 }, new[] { Win(0, "DWD", "1&2|3|||", "12345", 18), Win(0, "DWD", "1|2|3|4|5", "12345", 18), Win(0, "DWD", "2|1|||", "12345", 18) });
        Assert.Equal(new[] { 1800.0, 0 }, new[] { Win(0, "QZX3", "1|2|3", "12345", 1800, "前三"), Win(0, "QZX3", "1|2|4", "12345", 1800, "前三") });
        Assert.Equal(new[] { 1800.0, 36, 0 }, new[] { Win(1, "QZX3", "3|8|1", "381", 1800), Win(1, "DWD", "3||1", "381", 18), Win(1, "DWD", "8||3", "381", 18) });
        Assert.Equal(new[] { 90.0, 20, 20 }, new[] { Win(1, "ZXHZ2", "9", "381", 90, back: true), Win(0, "WXSH", "顺子", "12345", 20), Win(0, "WXSH", "顺子", "78901", 20) });
        Assert.Equal(new[] { 11.0, 1700, 0 }, new[] { Win(2, "SDRX2", "01&02&03", "01 05 03 08 11", 11), Win(2, "SDZX3", "01|05|03", "01 05 03 08 11", 1700), Win(2, "SDZX3", "05|01|03", "01 05 03 08 11", 1700) });
        Assert.Equal(new[] { 18.0, 18, 0 }, new[] { Win(3, "LT106_OTF", "01&02||||", "02,01,03,04,05,06,07,08,09,10", 18), Win(3, "LT106_OTF", "01&02|||||||||", "02,01,03,04,05,06,07,08,09,10", 18), Win(3, "LT106_OTF", "03||||", "02,01,03,04,05,06,07,08,09,10", 18) });
        Assert.Equal(new[] { 18.0, 4.2, 0 }, new[] { Win(4, "K3HZ", "10", "136", 18), Win(4, "K3CYM", "1&2", "136", 4.2), Win(4, "K3CYM", "5", "136", 4.2) });
        Assert.Equal(new[] { 48.0, 0 }, new[] { Win(6, "LHCTMZX", "01&02", "05 11 23 31 40 44 02", 48), Win(6, "LHCTMZX", "03", "05 11 23 31 40 44 02", 48) });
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
        Ready();
        if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype != "0")
        {
            Call("btnAlwaysColor_Click", F<Button>("btnAlwaysColor"), EventArgs.Empty);
            GameBotFixture.WaitFor(() => BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype == "0" ? "" : null, 30);
            Ready();
        }
        if (!reload && BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid == id) return;
        if (UserData.Instance.P_RW_ST_NOW_SELECT_LOTTERY_ID == id) Choose(id == "1" ? "3" : "1");
        Choose(id);
    }

    /// <summary>Waits until no request is out and the lottery combo is open again (the lottery's data has come back).</summary>
    void Ready()
    {
        GameBotFixture.WaitFor(() => UserData.Instance.P_RW_I_REQUEST_API_COUNT == 0 && F<bool>("m_isFinishLotteryChange") && BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid == UserData.Instance.P_RW_ST_NOW_SELECT_LOTTERY_ID
            && bot.Ui(() => F<Control>("comboSelectLottery").Enabled) ? "" : null, 60);
    }

    void Choose(string id)
    {
        Ready();
        bot.Ui(() => F<ComboBox>("comboSelectLottery").SelectedValue = id);
        GameBotFixture.WaitFor(() => BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid == id ? "" : null, 60);
        Ready();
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
    readonly HashSet<Form> seen = new HashSet<Form>();
    public string Name = "";
    volatile bool stop;

    public Dialogs(Control ui)
    {
        new Thread(() => { while (!stop) { try { ui.BeginInvoke(new Action(Scan)); } catch (Exception) { } Thread.Sleep(100); } }) { IsBackground = true }.Start();
    }

    void Scan()
    {
        foreach (Form f in Application.OpenForms.Cast<Form>().Where(x => x.Visible && seen.Add(x)).ToList())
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
