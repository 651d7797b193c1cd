/*
 * Adds one public static string field to the partial MainForm class.
 */
namespace GameBot
{
    using CefSharp;
    using CefSharp.WinForms;
    using HtmlAgilityPack;
    using ICSharpCode.SharpZipLib.Zip;
    using Microsoft.CSharp.RuntimeBinder;
    using Microsoft.Win32;
    using System.Runtime.CompilerServices;
    using System.Management;
    using System.Windows.Forms;
    using System.Windows.Forms.DataVisualization.Charting;

    public partial class MainForm : BaseForm
    {
        /// <summary>
        /// Static, so one value is shared by every MainForm instance and any code that reads or
        /// writes it.
        /// </summary>
        public static string s_stDelFileName = "";
    }
}
