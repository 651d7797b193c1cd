namespace GameBot
{
    using CefSharp;
    using CefSharp.WinForms;
    using GameBot.Common;
    using GameBot.Service;
    using GameControlService;
    using GameControlService.SQLServer;
    using GameControlService.Untility;
    using GameControlService.View.Game_SageGod;
    using HtmlAgilityPack;
    using ICSharpCode.SharpZipLib.Zip;
    using LitJsonLib.Lib;
    using LitJsonLib.Lib.EntityCore;
    using LitJsonLib.Lib.Mirror;
    using Microsoft.CSharp.RuntimeBinder;
    using Microsoft.Win32;
    using System.Runtime.CompilerServices;
    using System.Management;
    using System.Windows.Forms;
    using System.Windows.Forms.DataVisualization.Charting;

    public partial class MainForm : BaseForm
    {
        public static string s_stDelFileName = "";
        public static int s_iProgramNumber = 0;
    }
}
