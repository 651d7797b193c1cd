// GameBot started as its users start it (mono GameBot.exe), as a child process on its own display.
using System;
using System.IO;
using System.Text.RegularExpressions;
using Xunit;

public class GameBotStartTests : IDisposable
{
    readonly string app = Path.Combine(Path.GetTempPath(), "gamebot-" + Guid.NewGuid().ToString("N"));
    readonly Desktop desktop = new Desktop();

    public GameBotStartTests()
    {
        Directory.CreateDirectory(app);
        foreach (string f in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory))
            File.Copy(f, Path.Combine(app, Path.GetFileName(f)));
        desktop.WorkDir = app;
    }

    public void Dispose()
    {
        desktop.Dispose();
        Directory.Delete(app, true);
    }

    [Fact]
    public void SplashShowsThenEndsWhenNoCloudAnswers()
    {
        string config = Path.Combine(app, "GameBot.exe.config");
        File.WriteAllText(config, Regex.Replace(File.ReadAllText(config), "key=\"CloudUrls\" value=\"[^\"]*\"", "key=\"CloudUrls\" value=\"http://localhost:9/cloud/\""));
        var bot = desktop.Start("mono", "--debug GameBot.exe");
        bool splash = false;
        for (int i = 0; i < 60 && !splash; i++, System.Threading.Thread.Sleep(500))
            splash = desktop.Run("search --onlyvisible --name \"^GameBot   V\\.\"");
        Assert.True(splash);
        Assert.True(desktop.ClickOKUntilExit(bot));
        Assert.True(File.Exists(Path.Combine(app, "ProcessID.bat")));
    }
}
