// Stand-in for the embedded Chromium browser library: a WinForms control that fetches pages over HTTP and shows their text.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace CefSharp.WinForms
{
    public class ChromiumWebBrowser : Control, IWebBrowser
    {
        readonly TextBox view = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill };
        readonly FlowLayoutPanel links = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
        readonly List<string> history = new List<string>();
        readonly Host host;
        readonly string initialAddress;
        SynchronizationContext context = SynchronizationContext.Current;
        string address;
        int position = -1, generation;
        bool started, closed;

        public event EventHandler<AddressChangedEventArgs> AddressChanged;
        public event EventHandler<LoadingStateChangedEventArgs> LoadingStateChanged;
        public event EventHandler<FrameLoadEndEventArgs> FrameLoadEnd;
        public event EventHandler<LoadErrorEventArgs> LoadError;
        public event EventHandler<ConsoleMessageEventArgs> ConsoleMessage;

        public ILifeSpanHandler LifeSpanHandler { get; set; }
        public IContextMenuHandler MenuHandler { get; set; }

        public ChromiumWebBrowser(string address)
        {
            initialAddress = address;
            host = new Host(this);
            Controls.Add(view);
            Controls.Add(links);
        }

        public IBrowser GetBrowser()
        {
            return host;
        }

        public void Load(string url)
        {
            Navigate(url, -1);
        }

        public void Reload()
        {
            host.Reload(false);
        }

        // A popup's page is the address it was made with, which this control loads like any other.
        public void SetAsPopup()
        {
        }

        // No developer tools are ever opened, so there is nothing to close.
        public void CloseDevTools()
        {
        }

        // A browser sized while hidden (e.g. on a tab not shown) lays its page out when it is shown.
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible) PerformLayout();
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (!started && !string.IsNullOrEmpty(initialAddress))
                Load(initialAddress);
        }

        protected override void Dispose(bool disposing)
        {
            Close();
            base.Dispose(disposing);
        }

        void Close()
        {
            closed = true;
            Interlocked.Increment(ref generation);
        }

        // entry < 0 adds a history entry; otherwise the load replaces history[entry] (back, forward, reload).
        void Navigate(string url, int entry)
        {
            if (closed)
                return;
            started = true;
            int gen = Interlocked.Increment(ref generation);
            if (SynchronizationContext.Current != null)
                context = SynchronizationContext.Current;
            Post(gen, () =>
            {
                host.IsLoading = true;
                Raise(LoadingStateChanged, new LoadingStateChangedEventArgs(host, true));
            });
            Task.Run(() =>
            {
                Uri final = null;
                string page = null;
                try
                {
                    page = Fetch(new Uri(url), out final);
                }
                catch (Exception)
                {
                }
                Post(gen, () => Loaded(gen, entry, final, page));
            });
        }

        void Loaded(int gen, int entry, Uri final, string page)
        {
            if (page == null)
                Raise(LoadError, new LoadErrorEventArgs());
            else
            {
                string now = final.AbsoluteUri;
                if (entry < 0)
                {
                    history.RemoveRange(position + 1, history.Count - position - 1);
                    history.Add(now);
                    position = history.Count - 1;
                }
                else
                    history[position = entry] = now;
                view.Text = ToText(page);
                ShowLinks(page);
                if (now != address)
                {
                    address = now;
                    Raise(AddressChanged, new AddressChangedEventArgs(now));
                    if (gen != generation)
                        return;
                }
                Raise(FrameLoadEnd, new FrameLoadEndEventArgs(MainFrame.Instance, now));
            }
            host.IsLoading = false;
            Raise(LoadingStateChanged, new LoadingStateChangedEventArgs(host, false));
        }

        // Runs a step of load gen on the UI thread; a newer load or closing drops it.
        void Post(int gen, Action step)
        {
            Action a = () => { if (gen == generation) step(); };
            if (IsHandleCreated)
                BeginInvoke(a);
            else if (context != null)
                context.Post(_ => a(), null);
            else
                a();
        }

        void Raise<T>(EventHandler<T> handler, T e)
        {
            if (handler != null)
                handler(this, e);
        }

        // GET with the shared cookie jar, following redirects by hand so each hop's Set-Cookie is kept.
        static string Fetch(Uri uri, out Uri final)
        {
            for (int hop = 0; ; hop++)
            {
                var request = (HttpWebRequest)WebRequest.Create(uri);
                request.AllowAutoRedirect = false;
                request.CookieContainer = CookieManager.Jar;
                HttpWebResponse response;
                try
                {
                    response = (HttpWebResponse)request.GetResponse();
                }
                catch (WebException ex) when (ex.Response != null)
                {
                    response = (HttpWebResponse)ex.Response;
                }
                using (response)
                {
                    CookieManager.Keep(uri, response.Cookies);
                    string location = response.Headers["Location"];
                    if ((int)response.StatusCode / 100 == 3 && location != null && hop < 20)
                    {
                        uri = new Uri(uri, location);
                        continue;
                    }
                    final = uri;
                    var body = new MemoryStream();
                    response.GetResponseStream().CopyTo(body);
                    return Decode(body.ToArray(), response.ContentType);
                }
            }
        }

        static string Decode(byte[] data, string type)
        {
            Match m = Regex.Match(type + " " + Encoding.ASCII.GetString(data, 0, Math.Min(data.Length, 2048)), @"charset=[""']?([\w-]+)", RegexOptions.IgnoreCase);
            Encoding encoding = Encoding.UTF8;
            if (m.Success)
                try { encoding = Encoding.GetEncoding(m.Groups[1].Value); } catch (ArgumentException) { }
            return encoding.GetString(data);
        }

        // The page's <a href> links as LinkLabels above its text; a click loads the href against the current address.
        void ShowLinks(string html)
        {
            links.SuspendLayout();
            while (links.Controls.Count > 0)
                links.Controls[0].Dispose();
            foreach (Match m in Regex.Matches(html, @"<a\b[^>]*?\bhref\s*=\s*[""']([^""']*)[""'][^>]*>(.*?)</a\s*>", RegexOptions.Singleline | RegexOptions.IgnoreCase))
            {
                string text = ToText(m.Groups[2].Value), href = WebUtility.HtmlDecode(m.Groups[1].Value);
                var link = new LinkLabel { Text = text == "" ? href : text, Tag = href, AutoSize = true };
                link.LinkClicked += LinkClicked;
                links.Controls.Add(link);
            }
            links.ResumeLayout();
        }

        void LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Uri target;
            if (Uri.TryCreate(new Uri(address), (string)((Control)sender).Tag, out target))
                Load(target.AbsoluteUri);
        }

        static string ToText(string html)
        {
            html = Regex.Replace(html, @"<(script|style)\b.*?</\1\s*>|<!--.*?-->", "", RegexOptions.Singleline | RegexOptions.IgnoreCase);
            html = Regex.Replace(html, @"<(br|/p|/div|/tr|/li|/h\d|/title)\b[^>]*>", "\n", RegexOptions.IgnoreCase);
            html = Regex.Replace(html, @"</t[dh]\s*>", " ", RegexOptions.IgnoreCase);
            html = WebUtility.HtmlDecode(Regex.Replace(html, "<[^>]*>", ""));
            return Regex.Replace(html, @"[ \t\r]*\n\s*", "\r\n").Trim();
        }

        class MainFrame : IFrame
        {
            public static readonly MainFrame Instance = new MainFrame();
            public bool IsMain { get { return true; } }
        }

        class Host : IBrowser
        {
            readonly ChromiumWebBrowser owner;

            public Host(ChromiumWebBrowser owner)
            {
                this.owner = owner;
            }

            public bool IsLoading { get; set; }

            public void GoBack()
            {
                if (owner.position > 0)
                    owner.Navigate(owner.history[owner.position - 1], owner.position - 1);
            }

            public void GoForward()
            {
                if (owner.position < owner.history.Count - 1)
                    owner.Navigate(owner.history[owner.position + 1], owner.position + 1);
            }

            public void Reload(bool ignoreCache = false)
            {
                if (owner.position >= 0)
                    owner.Navigate(owner.history[owner.position], owner.position);
            }

            public void CloseBrowser(bool forceClose)
            {
                owner.Close();
            }
        }
    }
}
