// Runs the built installer as a child process (mono, own Xvfb, xdotool for its message boxes) against a local mirror.
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using ICSharpCode.SharpZipLib.Zip;
using Xunit;

public class InstallerTests : IDisposable
{
    readonly string root = Path.Combine(Path.GetTempPath(), "inst-" + Guid.NewGuid().ToString("N"));
    readonly string parent, app, home;
    readonly Desktop desktop = new Desktop();
    HttpListener mirror;
    Process installer;
    int cut; // bytes the mirror leaves off the zip's end

    public InstallerTests()
    {
        parent = Path.Combine(root, "parent");
        app = Path.Combine(parent, "app");
        home = Path.Combine(root, "home");
        Directory.CreateDirectory(app);
        Directory.CreateDirectory(Path.Combine(home, "Desktop"));
        string bin = AppDomain.CurrentDomain.BaseDirectory;
        foreach (string f in Directory.GetFiles(bin).Where(f => Path.GetFileName(f).StartsWith("InstallPrograme.") || f.EndsWith(".dll") && new[] { "IWshRuntimeLibrary", "ICSharpCode", "System." }.Any(Path.GetFileName(f).StartsWith)))
            File.Copy(f, Path.Combine(app, Path.GetFileName(f)));
        string config = Path.Combine(app, "InstallPrograme.exe.config");
        File.WriteAllText(config, File.ReadAllText(config).Replace("<appSettings>", "<appSettings><add key=\"Mirrors\" value=\"http://localhost:8081/wine\" />"));
        desktop.Home = home;
        desktop.WorkDir = app;
    }

    public void Dispose()
    {
        if (installer != null && !installer.HasExited) installer.Kill();
        mirror?.Close();
        desktop.Dispose();
        Directory.Delete(root, true);
    }

    void RunInstaller() { installer = desktop.Start("mono", "--debug InstallPrograme.exe"); }

    void Serve(params string[] names)
    {
        var ms = new MemoryStream();
        using (var zip = new ZipOutputStream(ms))
            foreach (string name in names)
            {
                byte[] data = File.ReadAllBytes(name);
                zip.PutNextEntry(new ZipEntry(Path.GetFileName(name)));
                zip.Write(data, 0, data.Length);
            }
        byte[] bytes = ms.ToArray();
        bytes = bytes.Take(bytes.Length - cut).ToArray();
        mirror = new HttpListener();
        mirror.Prefixes.Add("http://localhost:8081/wine/");
        mirror.Start();
        Task.Run(() => {
            var c = mirror.GetContext();
            c.Response.ContentLength64 = bytes.Length;
            c.Response.OutputStream.Write(bytes, 0, bytes.Length);
            c.Response.Close();
        });
    }

    string Log() { return string.Concat(Directory.GetFiles(Path.Combine(app, "Log")).Select(File.ReadAllText)); }

    [Fact]
    public void InstallsShortcutsAndStartsManager()
    {
        string manager = Path.Combine(root, "Manager.exe");
        var built = new Microsoft.CSharp.CSharpCodeProvider().CompileAssemblyFromSource(new CompilerParameters { GenerateExecutable = true, OutputAssembly = manager },
            "class M { static void Main() { System.IO.File.WriteAllText(System.Environment.GetEnvironmentVariable(\"HOME\") + \"/manager-ran\", \"\"); } }");
        Assert.False(built.Errors.HasErrors);
        Serve(manager);
        RunInstaller();
        Assert.True(installer.WaitForExit(60000));
        Assert.False(File.Exists(Path.Combine(app, "ZenviLin2.zip")));
        foreach (string link in new[] { Path.Combine(parent, "ZenviLinAI.lnk"), Path.Combine(home, "Desktop", "ZenviLinAI.lnk") })
        {
            Assert.True(File.GetAttributes(link).HasFlag(FileAttributes.ReparsePoint), link);
            Assert.Equal(File.ReadAllBytes(manager), File.ReadAllBytes(link));
        }
        for (int i = 0; i < 300 && !File.Exists(Path.Combine(home, "manager-ran")); i++) Thread.Sleep(100);
        Assert.True(File.Exists(Path.Combine(home, "manager-ran")));
    }

    [Fact]
    public void NoMirrorAnsweringShowsErrorAndExits()
    {
        RunInstaller();
        Assert.True(desktop.ClickOKUntilExit(installer));
        Assert.Contains("Donwload failed", Log());
        Assert.False(File.Exists(Path.Combine(parent, "ZenviLinAI.lnk")));
    }

    [Fact]
    public void ZipWithoutManagerShowsErrorAndExits()
    {
        string other = Path.Combine(root, "readme.txt");
        File.WriteAllText(other, "no manager here");
        Serve(other);
        RunInstaller();
        Assert.True(desktop.ClickOKUntilExit(installer));
        Assert.True(File.Exists(Path.Combine(app, "readme.txt")));
        Assert.False(File.Exists(Path.Combine(app, "ZenviLin2.zip")));
        Assert.False(File.Exists(Path.Combine(parent, "ZenviLinAI.lnk")));
    }

    [Fact]
    public void ACutOffZipShowsErrorAndStartsNothing()
    {
        string manager = Path.Combine(root, "Manager.exe"), other = Path.Combine(root, "data.bin");
        File.WriteAllText(manager, "");
        byte[] noise = new byte[8000];
        new Random(1).NextBytes(noise);
        File.WriteAllBytes(other, noise);
        cut = 4000;
        Serve(manager, other);
        RunInstaller();
        Assert.True(desktop.ClickOKUntilExit(installer));
        Assert.False(File.Exists(Path.Combine(parent, "ZenviLinAI.lnk")));
    }

    [Fact]
    public void ManagerAlreadyThereExitsAtOnce()
    {
        File.WriteAllText(Path.Combine(app, "Manager.exe"), "");
        RunInstaller();
        Assert.True(installer.WaitForExit(20000));
        Assert.False(File.Exists(Path.Combine(app, "ZenviLin2.zip")));
    }
}
