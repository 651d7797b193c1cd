// GameBot's start, sign-in and sign-out, browser panel, lottery choice, draw countdown, balance, news and help, driven through MainForm's own handlers in the program GameBotFixture runs against the site stand-in;
// the update in a GameBot child process of its own with a stand-in that offers a newer version.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using GameBot;
using Xunit;

[Collection("GameBot")]
public class LobbyTests
{
    const BindingFlags All = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
    static readonly string Site = "http://localhost:" + GameBotFixture.Port + "/";
    readonly GameBotFixture bot;
    public LobbyTests(GameBotFixture bot) { this.bot = bot; }

    T F<T>(string field) { return (T)typeof(MainForm).GetField(field, All).GetValue(bot.Main); }
    string Text(string control) { return bot.Ui(() => F<Control>(control).Text); }
    LotteryDetail Detail { get { return BetData.Instance.P_RW_T_LOTTERY_DETAIL; } }

    // Runs a MainForm handler on the UI thread as a click would; returns the text of the message box it raised (closed here), or null.
    string Press(string handler, params object[] args)
    {
        var done = new ManualResetEventSlim();
        bot.Main.BeginInvoke(new Action(() =>
        {
            try { typeof(MainForm).GetMethod(handler, All).Invoke(bot.Main, args.Length > 0 ? args : new object[] { null, EventArgs.Empty }); }
            finally { done.Set(); }
        }));
        string alert = null;
        for (int i = 0; i < 300 && !done.Wait(100); i++) alert = alert ?? CloseAlert();
        return alert ?? CloseAlert();
    }

    string CloseAlert()
    {
        return bot.Ui(() =>
        {
            Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.Visible);
            if (box == null) return null;
            box.Close();
            return (string)box.GetType().GetField("msgbox_text", All).GetValue(box);
        });
    }

    string WaitAlert(int seconds) { return GameBotFixture.WaitFor(CloseAlert, seconds); }

    // The lobby as 自动投注 opens it, once the bet data of the chosen lottery has come back and the choice is free again.
    void Lobby()
    {
        if (!bot.Ui(() => F<Control>("panelBotContent").Visible)) Assert.Null(Press("btnBot_Click"));
        GameBotFixture.WaitFor(() => Detail.app_currentissue != null && bot.Ui(() => F<Control>("comboSelectLottery").Enabled) ? "" : null, 30);
    }

    // Signs in as a user does: clicks the 登录 link of the login page in the browser panel.
    void SignIn()
    {
        var link = GameBotFixture.WaitFor(() => bot.Ui(() => Descendants(UserData.Instance.P_R_BROWSER).OfType<LinkLabel>().FirstOrDefault(l => l.Text.StartsWith("登录"))), 20);
        bot.Ui(() => typeof(LinkLabel).GetMethod("OnLinkClicked", All).Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(null) }));
        GameBotFixture.WaitFor(() => UserData.Instance.P_RW_ST_SESSION_ID != "" ? "" : null, 30);
    }

    static IEnumerable<Control> Descendants(Control c) { return c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(Descendants(x))); }

    static string Api(string model, string form)
    {
        using (var wc = new WebClient { Encoding = Encoding.UTF8 })
        {
            wc.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
            return wc.UploadString(Site + "?controller=app&action=" + model, form + "&app_sessionid=" + UserData.Instance.P_RW_ST_SESSION_ID);
        }
    }

    static string Balance() { return Regex.Match(Api("getuserbalance", ""), "\"app_availablebalance\":\"([^\"]+)\"").Groups[1].Value; }

    [Fact]
    public void StartRunsTheSplashStepsIntoTheMainWindow()
    {
        Assert.Equal(System.Configuration.ConfigurationManager.AppSettings["CloudUrls"], UserData.Instance.P_RW_ST_NOW_LINK_COULD);
        Assert.Equal("0.0.0.0", UserData.Instance.P_R_ST_SOFTWARE_VERSION);
        Assert.Equal(Site, UserData.Instance.P_RW_ST_NOW_LINK_WEB_URL);
        Assert.True(bot.Ui(() => Application.OpenForms.OfType<InitForm>().All(f => !f.Visible) && bot.Main.Text.StartsWith("GameBot   V.")));
        Assert.True(bot.Ui(() => F<Control>("panelBrowser").Controls.Contains(UserData.Instance.P_R_BROWSER)));
    }

    [Fact]
    public void SignInGivesASessionAndTheLobbyShowsTheAccount()
    {
        Assert.NotEqual("", UserData.Instance.P_RW_ST_SESSION_ID);
        Lobby();
        Assert.Equal("tester(测试玩家)", Text("labLoginNickname"));
        Assert.Equal(double.Parse(Balance(), System.Globalization.CultureInfo.InvariantCulture).ToString("N4"), Text("labAccountBalance"));
        Assert.Equal("欢迎使用测试平台，祝您游戏愉快", F<string>("m_stNewsMsg"));
        Assert.False(UserData.Instance.P_RW_IS_TOPUSER);
        var families = BetData.Instance.P_RW_ND_ST_LOTTERY_LIST.ToDictionary(kv => kv.Key, kv => string.Join(",", kv.Value.Select(l => l.lotteryid)));
        Assert.Equal(new Dictionary<string, string> { ["0"] = "1,3", ["1"] = "20,21", ["2"] = "5,6", ["3"] = "30", ["4"] = "40,41", ["5"] = "75,76,77", ["6"] = "60" }, families);
    }

    [Fact]
    public void ASessionTheSiteEndedIsRefusedAndASecondSignInOpensTheLobby()
    {
        Lobby();
        // Early in an issue, so no next-issue request meets the ended session before the second sign-in.
        GameBotFixture.WaitFor(() => F<double>("m_dRestBetTimeSec") > 15 ? "" : null, 30);
        using (var wc = new WebClient())
        {
            wc.Headers[HttpRequestHeader.Cookie] = "app_sessionid=" + UserData.Instance.P_RW_ST_SESSION_ID;
            wc.DownloadString(Site + "?controller=default&action=logout");
        }
        Assert.Equal("请先完成登入动作，并等待资源读取。", Press("btnBot_Click"));
        Assert.Equal("", UserData.Instance.P_RW_ST_SESSION_ID);
        Press("btnBrower_Click");
        bot.Ui(() => UserData.Instance.P_R_BROWSER.Load(Site + "?controller=default&action=login"));
        SignIn();
        Assert.Null(Press("btnBot_Click"));
        Assert.True(bot.Ui(() => F<Control>("panelBotContent").Visible) && F<bool>("m_isCheckAllow"));
    }

    [Fact]
    public void BrowserPanelGoesBackForwardReloadsAndSignsOut()
    {
        var loaded = new List<string>();
        EventHandler<CefSharp.FrameLoadEndEventArgs> seen = (s, e) => { lock (loaded) loaded.Add(e.Url); };
        Func<string, string> next = part => GameBotFixture.WaitFor(() => { lock (loaded) { string u = loaded.FirstOrDefault(); if (u != null) loaded.RemoveAt(0); return u != null && u.Contains(part) ? u : null; } }, 20);
        Press("btnBrower_Click");
        bot.Ui(() => UserData.Instance.P_R_BROWSER.FrameLoadEnd += seen);
        try
        {
            bot.Ui(() => UserData.Instance.P_R_BROWSER.Load(Site + "?controller=default&action=main"));
            next("action=main&comefrom=cleint");
            bot.Ui(() => UserData.Instance.P_R_BROWSER.Load(Site + "newgame_bonuscode.shtml?lotteryid=1&issuecount=30"));
            next("newgame_bonuscode");
            Press("btnWebPageBack_Click");
            next("action=main&comefrom=cleint");
            Press("btnWebPageFront_Click");
            next("newgame_bonuscode");
            Press("btnWebPageRefresh_Click");
            next("newgame_bonuscode");
            var f5 = new Message();
            Press("ProcessCmdKey", f5, Keys.F5);
            next("newgame_bonuscode");
            Press("btnSignOut_Click");
            next("app_comefrom=5");
        }
        finally { bot.Ui(() => UserData.Instance.P_R_BROWSER.FrameLoadEnd -= seen); }
        Assert.Equal("", UserData.Instance.P_RW_ST_SESSION_ID);
        Assert.True(bot.Ui(() => F<Control>("panelBrowser").Visible && !F<Control>("panelBotContent").Visible));
        SignIn();
        Lobby();
    }

    [Fact]
    public void EachFamilyButtonAndALotteryChoiceShowTheirIssueAndDraws()
    {
        Lobby();
        foreach (var family in new[] { "btnFiveOfEleven_Click:2", "btn3DAndP3_Click:1", "btnPK10_Click:3", "btnK3_Click:4", "btnCG_Click:5", "btnLHC_Click:6", "btnAlwaysColor_Click:0" })
        {
            string[] p = family.Split(':');
            Assert.Null(Press(p[0]));
            GameBotFixture.WaitFor(() => Detail.app_lotterytype == p[1] && bot.Ui(() => F<Control>("comboSelectLottery").Enabled) ? "" : null, 20);
            AssertIssueShown();
        }
        string other = Detail.app_lotteryid == "1" ? "3" : "1";
        bot.Ui(() => F<ComboBox>("comboSelectLottery").SelectedValue = other);
        GameBotFixture.WaitFor(() => Detail.app_lotteryid == other && bot.Ui(() => F<Control>("comboSelectLottery").Enabled) ? "" : null, 20);
        AssertIssueShown();
    }

    void AssertIssueShown()
    {
        GameBotFixture.WaitFor(() => Text("labBetTimeTitle").Contains(Detail.app_currentissue) && Text("labPreviousIssue").StartsWith(Detail.app_lotteryname + " 第 ") ? "" : null, 20);
        Assert.True(bot.Ui(() => F<DataGridView>("dataPreviouslssue").Rows.Count) > 0);
    }

    [Fact]
    public void WhenTheCountdownEndsTheNextIssueAndTheDrawnNumbersAreShown()
    {
        Lobby();
        Assert.Null(Press("btnAlwaysColor_Click"));
        GameBotFixture.WaitFor(() => Detail.app_lotterytype == "0" && bot.Ui(() => F<Control>("comboSelectLottery").Enabled) ? "" : null, 20);
        string issue = GameBotFixture.WaitFor(() => Regex.Match(Text("labBetTimeTitle"), @"\d{8}-\d+").Value is string v && v != "" ? v : null, 15);
        GameBotFixture.WaitFor(() => !Text("labBetTimeTitle").Contains(issue) ? "" : null, 40);
        GameBotFixture.WaitFor(() => Text("labPreviousIssue").Contains(issue) ? "" : null, 15);
        string drawn = Regex.Match(Api("getissuecode", "app_lotteryid=" + Detail.app_lotteryid + "&app_lotteryissue[0]=" + issue), "\"code\":\"([^\"]+)\"").Groups[1].Value;
        var top = bot.Ui(() => F<DataGridView>("dataPreviouslssue").Rows[0].Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)).ToArray());
        Assert.Equal(issue, top[0]);
        Assert.Equal(Regex.Replace(drawn, "[ ,]", ""), string.Concat(top.Skip(1)));
    }

    [Fact]
    public void BalanceRefreshNewsAndHelpShowTheSiteData()
    {
        Lobby();
        string issue = Regex.Match(Api("getissueinfo", "app_lotteryid=1"), "\"app_currentissue\":\"([^\"]+)\"").Groups[1].Value;
        Api("lotterybuy", "app_lotteryid=1&app_currentissue=" + issue + "&app_totalnum=1&app_totalamount=2&app_projects[]=" + Uri.EscapeDataString("{\"methodid\":\"1001\",\"codes\":\"1|2|3|4|5\",\"money\":2,\"times\":1,\"nums\":1}"));
        string balance = double.Parse(Balance(), System.Globalization.CultureInfo.InvariantCulture).ToString("N4");
        Assert.Null(Press("btn_RefreshCash_Click"));
        Assert.Contains(Balance(), WaitAlert(15));
        Assert.Equal(balance, Text("labAccountBalance"));

        Assert.True(bot.Ui(() => F<PictureBox>("picMarquee").Image != null));
        Press("picMarquee_Click");
        var news = GameBotFixture.WaitFor(() => bot.Ui(() => Application.OpenForms.OfType<NewMessage>().FirstOrDefault(f => f.Visible)), 15);
        Assert.Equal("这是测试平台的系统公告内容。", news.stHTML);
        Assert.Equal("欢迎使用测试平台，祝您游戏愉快", bot.Ui(() => news.Text));
        bot.Ui(() => news.Close());

        Press("btn_help_2_Click");
        Assert.Same(UserData.Instance.P_R_OV_HELP_IMG[2], bot.Ui(() => F<PictureBox>("HelpPic").Image));
        Assert.NotNull(UserData.Instance.P_R_OV_HELP_IMG[2]);
    }
}

// The update: a GameBot child process on its own display, against a stand-in of its own that offers version 9.9.9.9.
public class UpdateTests : IDisposable
{
    readonly string app = Path.Combine(Path.GetTempPath(), "gamebot-update-" + Guid.NewGuid().ToString("N"));
    readonly Desktop desktop = new Desktop();
    readonly Process site;
    readonly string cloud;
    Process program;

    public UpdateTests()
    {
        var free = new TcpListener(IPAddress.Loopback, 0);
        free.Start();
        int port = ((IPEndPoint)free.LocalEndpoint).Port;
        free.Stop();
        cloud = "http://localhost:" + port + "/cloud/";
        string bin = AppDomain.CurrentDomain.BaseDirectory;
        Directory.CreateDirectory(app);
        foreach (string f in Directory.GetFiles(bin))
            File.Copy(f, Path.Combine(app, Path.GetFileName(f)));
        string config = Path.Combine(app, "GameBot.exe.config");
        File.WriteAllText(config, Regex.Replace(File.ReadAllText(config), "key=\"CloudUrls\" value=\"[^\"]*\"", "key=\"CloudUrls\" value=\"" + cloud + "\""));
        desktop.WorkDir = app;
        site = Process.Start(new ProcessStartInfo("mono", "SiteStub.exe " + port + " NewVersion=9.9.9.9") { UseShellExecute = false, WorkingDirectory = bin });
        Thread.Sleep(1000);
    }

    public void Dispose()
    {
        if (program != null && !program.HasExited) program.Kill();
        site.Kill();
        desktop.Dispose();
        Directory.Delete(app, true);
    }

    string Xdo(string args)
    {
        var psi = new ProcessStartInfo("xdotool", args) { UseShellExecute = false, RedirectStandardOutput = true };
        psi.EnvironmentVariables["DISPLAY"] = desktop.Display;
        using (var p = Process.Start(psi)) { string o = p.StandardOutput.ReadToEnd(); p.WaitForExit(); return o; }
    }

    // xdotool's --name does not match Chinese titles, so the visible windows are listed and their names compared here.
    string Window(string name)
    {
        for (int i = 0; i < 60; i++, Thread.Sleep(500))
        {
            string id = Xdo("search --onlyvisible --name .").Split('\n').FirstOrDefault(w => w != "" && Xdo("getwindowname " + w).TrimEnd('\n') == name);
            if (id != null) return id;
        }
        return null;
    }

    // Starts GameBot, answers 是 in the update dialog, sees the progress window and waits until the update folder holds the
    // unzipped Update.bat.
    string UpdateWithYes()
    {
        program = desktop.Start("mono", "--debug GameBot.exe");
        Assert.NotNull(Window("系统检测有新版本，是否现在更新."));
        Xdo("mousemove --window " + Window("是") + " 10 10 click 1");
        Assert.NotNull(Window("档案传输中"));
        string bat = Path.Combine(app, "update", "Update.bat");
        for (int i = 0; i < 60 && !(File.Exists(bat) && !File.Exists(Path.Combine(app, "update.zip"))); i++) Thread.Sleep(500);
        return File.ReadAllText(bat);
    }

    [Fact]
    public void NewerVersionIsDownloadedWithProgressAndUnzippedToUpdateBat()
    {
        Assert.Contains("GameBot 9.9.9.9 update applied", UpdateWithYes());
    }

    [Fact]
    public void APartlyDownloadedUpdateIsResumedWithARange()
    {
        byte[] zip = new WebClient().DownloadData(cloud + "3nclient_update_9_9_9_9.zip");
        File.WriteAllBytes(Path.Combine(app, "update.zip"), zip.Take(zip.Length / 2).ToArray());
        Assert.Contains("GameBot 9.9.9.9 update applied", UpdateWithYes());
        Assert.NotNull(Window((zip.Length / 1024d / 1024d).ToString("0.00") + " MB's"));
    }

    [Fact]
    public void ABrokenUpdateArchiveIsReportedAsAFailedUpdate()
    {
        byte[] zip = new WebClient().DownloadData(cloud + "3nclient_update_9_9_9_9.zip");
        byte[] head = zip.Take(zip.Length / 2).ToArray();
        head[head.Length - 1] ^= 0xFF;
        File.WriteAllBytes(Path.Combine(app, "update.zip"), head);
        program = desktop.Start("mono", "--debug GameBot.exe");
        Xdo("mousemove --window " + Window("是") + " 10 10 click 1");
        Assert.NotNull(Window("OK"));
        Assert.False(File.Exists(Path.Combine(app, "update.zip")));
    }
}
