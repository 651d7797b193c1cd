// Test helper: an own Xvfb display, child processes on it, and xdotool to click a program's message boxes.
using System;
using System.Diagnostics;

public sealed class Desktop : IDisposable
{
    readonly Process xvfb;
    public readonly string Display;
    public string Home, WorkDir;

    // -noreset: Xvfb resets when its last client leaves (an xdotool call, or Mono's WinForms closing the first of its connections
    // at start), and a program that connects during that reset can't open the display.
    public Desktop()
    {
        xvfb = Process.Start(new ProcessStartInfo("Xvfb", "-displayfd 1 -nolisten tcp -noreset") { UseShellExecute = false, RedirectStandardOutput = true });
        Display = ":" + xvfb.StandardOutput.ReadLine();
    }

    public void Dispose() { xvfb.Kill(); }

    public Process Start(string file, string args)
    {
        var psi = new ProcessStartInfo(file, args) { UseShellExecute = false, WorkingDirectory = WorkDir };
        psi.EnvironmentVariables["DISPLAY"] = Display;
        if (Home != null) psi.EnvironmentVariables["HOME"] = Home;
        psi.EnvironmentVariables["MONO_IOMAP"] = "all";
        return Process.Start(psi);
    }

    public bool Run(string xdotoolArgs)
    {
        var x = Start("xdotool", xdotoolArgs);
        x.WaitForExit();
        return x.ExitCode == 0;
    }

    // Without a window manager a message box may lie under the form: raise it and click its OK until the program exits.
    public bool ClickOKUntilExit(Process program)
    {
        bool clicked = false;
        for (int i = 0; i < 120 && !program.WaitForExit(500); i++)
            clicked |= Run("search --name ^OK$ search --maxdepth 1 --onlyvisible --name ^$ windowraise %@ search --name ^OK$ mousemove --window %1 10 10 click 1");
        return clicked && program.HasExited;
    }
}
