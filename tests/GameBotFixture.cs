// Runs GameBot in the test process as its users start it (Program.Main with "force"), against the site stand-in
// (stubs/SiteStub, on the port that the tests' App.config CloudUrls names), and signs in through the main browser's login link.
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using CefSharp.WinForms;
using GameBot;
using Xunit;

[CollectionDefinition("GameBot")]
public class GameBotCollection : ICollectionFixture<GameBotFixture> { }

public class GameBotFixture : IDisposable
{
    public static readonly int Port = new Uri(System.Configuration.ConfigurationManager.AppSettings["CloudUrls"]).Port;
    public readonly Process Site;
    public MainForm Main;

    public GameBotFixture()
    {
        string bin = AppDomain.CurrentDomain.BaseDirectory;
        string resource = Path.Combine(bin, "resource");
        if (Directory.Exists(resource)) Directory.Delete(resource, true);
        Site = Process.Start(new ProcessStartInfo("mono", "SiteStub.exe " + Port + " DrawSeconds=30") { UseShellExecute = false, WorkingDirectory = bin });
        Thread.Sleep(1000);
        var program = new Thread(() => typeof(MgrCenter).Assembly.EntryPoint.Invoke(null, new object[] { new[] { "force" } })) { IsBackground = true };
        program.SetApartmentState(ApartmentState.STA);
        program.Start();
        Main = WaitFor(() => Application.OpenForms.OfType<MainForm>().FirstOrDefault(f => f.Visible), 60);
        Ui(() => UserData.Instance.P_R_BROWSER.Load(UserData.Instance.P_RW_ST_NOW_LINK_WEB_URL + "?controller=default&action=login&app_comefrom=5&username=tester&password=123456"));
        WaitFor(() => UserData.Instance.P_RW_ST_SESSION_ID != "" ? "" : null, 30);
    }

    public void Dispose() { Site.Kill(); }

    public void Ui(Action a) { Main.Invoke(a); }
    public T Ui<T>(Func<T> f) { return (T)Main.Invoke(f); }

    public static T WaitFor<T>(Func<T> f, int seconds) where T : class
    {
        for (int i = 0; i < seconds * 10; i++, Thread.Sleep(100))
        {
            T r = null;
            try { r = f(); } catch (InvalidOperationException) { }
            if (r != null) return r;
        }
        throw new TimeoutException("waited " + seconds + " s");
    }
}
