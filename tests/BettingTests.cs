using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GameBot;
using Xunit;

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

    public string[] Take() { Thread.Sleep(300); lock (Messages) { var r = Messages.ToArray(); Messages.Clear(); return r; } }
    public void Dispose() { stop = true; }
}
