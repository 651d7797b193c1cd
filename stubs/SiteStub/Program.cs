// Stand-in for GameBot's lottery site and cloud: an HttpListener on the port given on the command line (default 8090).
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace SiteStub
{
    // appSettings of SiteStub.exe.config; a "Key=value" argument after the port overrides one.
    static class Settings
    {
        public static readonly Dictionary<string, string> Overrides = new Dictionary<string, string>();

        public static string Get(string key, string def)
        {
            return Overrides.ContainsKey(key) ? Overrides[key] : ConfigurationManager.AppSettings[key] ?? def;
        }

        public static double Double(string key, double def)
        {
            double v;
            return double.TryParse(Get(key, ""), NumberStyles.Float, CultureInfo.InvariantCulture, out v) ? v : def;
        }
    }

    static class Program
    {
        static int port;
        static string Site { get { return "http://" + Settings.Get("Host", "localhost") + ":" + port + "/"; } }

        static void Main(string[] args)
        {
            port = args.Length > 0 ? int.Parse(args[0]) : 8090;
            foreach (string a in args.Skip(1).Where(x => x.Contains('=')))
                Settings.Overrides[a.Substring(0, a.IndexOf('='))] = a.Substring(a.IndexOf('=') + 1);
            Api.Balance = Settings.Double("Balance", 1000);
            Lotteries.Period = Math.Max(10, (int)Settings.Double("DrawSeconds", 60));
            var listener = new HttpListener();
            listener.Prefixes.Add("http://*:" + port + "/");
            listener.Start();
            Console.WriteLine("SiteStub: site " + Site + " , cloud " + Site + "cloud/ , account " + Settings.Get("Account", "tester"));
            while (true)
            {
                HttpListenerContext ctx = listener.GetContext();
                Task.Run(() => Serve(ctx));
            }
        }

        static void Serve(HttpListenerContext ctx)
        {
            HttpListenerResponse res = ctx.Response;
            try
            {
                Route(ctx.Request, res);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                try { Send(res, 500, "text/plain", Encoding.UTF8.GetBytes(ex.Message)); } catch (Exception) { }
            }
            finally
            {
                try { res.Close(); } catch (Exception) { }
            }
        }

        static void Route(HttpListenerRequest req, HttpListenerResponse res)
        {
            var p = Params(req);
            Func<string, string> P = k => p.ContainsKey(k) ? p[k][0] : "";
            string file = req.Url.AbsolutePath.Split('/').Last();
            Cookie c = req.Cookies["app_sessionid"];
            string sid = c == null ? null : c.Value;
            Console.WriteLine(req.HttpMethod + " " + req.Url.PathAndQuery + (P("controller") == "app" ? " " + P("action") : ""));

            if (file == Settings.Get("ConfigName", "config.txt")) Text(res, Cloud.Config(Site));
            else if (file == Settings.Get("MsgName", "msg.txt")) Text(res, Cloud.Message());
            else if (Regex.IsMatch(file, @"\.(png|jpg|jpeg|gif|bmp)$", RegexOptions.IgnoreCase)) Send(res, 200, "image/png", Cloud.Picture(file));
            else if (Regex.IsMatch(file, @"client_update_[\d_]+\.zip$")) Cloud.Zip(req, res, file);
            else if (file == "newgame_bonuscode.shtml") Html(res, Pages.Trend(P("lotteryid"), P("issuecount")));
            else if (file == "default_logout.shtml") LogOut(res, sid);
            else if (P("controller") == "app") Send(res, 200, "application/json; charset=utf-8", Encoding.UTF8.GetBytes(Api.Handle(P("action"), p, sid)));
            else if (P("controller") == "default" && P("action") == "logout") LogOut(res, sid);
            else if (P("controller") == "default" && P("action") == "main")
            {
                if (Api.Alive(sid)) Html(res, Pages.Member(Site));
                else Redirect(res, Site + "?controller=default&action=login");
            }
            else if (P("controller") == "default" && P("action") == "login" && p.ContainsKey("username"))
            {
                if (P("username") == Settings.Get("Account", "tester") && P("password") == Settings.Get("Password", "123456"))
                {
                    res.AppendHeader("Set-Cookie", "app_sessionid=" + Api.NewSession() + "; path=/");
                    Redirect(res, Site + "?controller=default&action=main");
                }
                else Html(res, Pages.Login(Site, "帐号或密码错误"));
            }
            else if (req.Url.AbsolutePath == "/") Html(res, Pages.Login(Site, ""));
            else Send(res, 404, "text/plain", Encoding.UTF8.GetBytes("404 " + req.Url.AbsolutePath));
        }

        // Ends the session, drops the cookie and sends the browser to the login page.
        static void LogOut(HttpListenerResponse res, string sid)
        {
            Api.EndSession(sid);
            res.AppendHeader("Set-Cookie", "app_sessionid=; path=/; expires=Thu, 01 Jan 1970 00:00:00 GMT");
            Redirect(res, Site + "?controller=default&action=login");
        }

        // Query and form body together; the program's API posts "key=value" pairs joined by '&', %-escaped where needed.
        static Dictionary<string, List<string>> Params(HttpListenerRequest req)
        {
            var p = new Dictionary<string, List<string>>();
            string body = "";
            if (req.HasEntityBody)
                using (var r = new StreamReader(req.InputStream, Encoding.UTF8)) body = r.ReadToEnd();
            foreach (string pair in (req.Url.Query.TrimStart('?') + "&" + body).Split('&'))
            {
                if (pair == "") continue;
                int eq = pair.IndexOf('=');
                string k = WebUtility.UrlDecode(eq < 0 ? pair : pair.Substring(0, eq)), v = eq < 0 ? "" : WebUtility.UrlDecode(pair.Substring(eq + 1));
                if (!p.ContainsKey(k)) p[k] = new List<string>();
                p[k].Add(v);
            }
            return p;
        }

        static void Redirect(HttpListenerResponse res, string url)
        {
            res.AppendHeader("Location", url);
            Send(res, 302, "text/html; charset=utf-8", Encoding.UTF8.GetBytes("<a href=\"" + url + "\">" + url + "</a>"));
        }

        static void Html(HttpListenerResponse res, string html) { Send(res, 200, "text/html; charset=utf-8", Encoding.UTF8.GetBytes(html)); }
        static void Text(HttpListenerResponse res, string text) { Send(res, 200, "text/plain; charset=utf-8", Encoding.UTF8.GetBytes(text)); }

        public static void Send(HttpListenerResponse res, int status, string type, byte[] data)
        {
            res.StatusCode = status;
            res.ContentType = type;
            res.ContentLength64 = data.Length;
            res.OutputStream.Write(data, 0, data.Length);
        }
    }

    static class Cloud
    {
        static string NewVersion { get { return Settings.Get("NewVersion", "").Trim(); } }

        /// <summary>The config InitMgr.SetConfig reads: a JSON object of strings, AES-256-CBC/PKCS7 (key SHA-256, IV MD5 of the
        /// passphrase in GameBot's CryptExec), base64. VN is NewVersion when one is offered, else 0.0.0.0 (never newer).</summary>
        public static string Config(string site)
        {
            string host = site.Substring(7).TrimEnd('/');
            var cfg = new Dictionary<string, string>
            {
                ["VN"] = NewVersion == "" ? "0.0.0.0" : NewVersion, ["B_WAP"] = site, ["B_AND"] = site, ["B_VER"] = site, ["B_SPD"] = site,
                ["U"] = host, ["L"] = Settings.Get("DefaultLottery", "1"), ["MB"] = Settings.Get("MaxDouble", "100"), ["WU"] = host, ["CU"] = site + "cloud/",
            };
            using (var aes = System.Security.Cryptography.Aes.Create())
            {
                byte[] pass = Encoding.UTF8.GetBytes("GameBot.CloudConfig");
                aes.Mode = System.Security.Cryptography.CipherMode.CBC;
                aes.Padding = System.Security.Cryptography.PaddingMode.PKCS7;
                using (var sha = System.Security.Cryptography.SHA256.Create()) aes.Key = sha.ComputeHash(pass);
                using (var md5 = System.Security.Cryptography.MD5.Create()) aes.IV = md5.ComputeHash(pass);
                byte[] plain = Encoding.UTF8.GetBytes(Api.Json.Serialize(cfg));
                using (var enc = aes.CreateEncryptor()) return Convert.ToBase64String(enc.TransformFinalBlock(plain, 0, plain.Length));
            }
        }

        // "key:value" lines; the value keeps "\n" for the program to turn into line breaks, and may hold no ':'.
        public static string Message()
        {
            return "bot_update:" + Settings.Get("UpdateMessage", "").Replace(":", "：") + Environment.NewLine;
        }

        public static byte[] Picture(string name)
        {
            using (var bmp = new Bitmap(640, 400))
            using (var g = Graphics.FromImage(bmp))
            using (var font = new Font(FontFamily.GenericSansSerif, 20))
            using (var ms = new MemoryStream())
            {
                g.Clear(Color.White);
                g.DrawString(name, font, Brushes.Gray, 20, 20);
                bmp.Save(ms, ImageFormat.Png);
                return ms.ToArray();
            }
        }

        // <x>client_update_<version with '_'>.zip holding Update.bat and UpdateSizeKB of program data (so the download takes a
        // while), only for the configured NewVersion; honours "Range: bytes=N-".
        public static void Zip(HttpListenerRequest req, HttpListenerResponse res, string file)
        {
            if (NewVersion == "" || !file.EndsWith("_update_" + NewVersion.Replace('.', '_') + ".zip"))
            {
                Program.Send(res, 404, "text/plain", Encoding.UTF8.GetBytes("no update"));
                return;
            }
            byte[] zip;
            using (var ms = new MemoryStream())
            {
                using (var archive = new ZipArchive(ms, ZipArchiveMode.Create, true))
                {
                    using (var w = new StreamWriter(archive.CreateEntry("Update.bat").Open(), Encoding.ASCII))
                        w.Write("@echo off\r\necho GameBot " + NewVersion + " update applied> update_done.txt\r\n");
                    byte[] data = new byte[(int)Settings.Double("UpdateSizeKB", 0) * 1024];
                    new Random(1).NextBytes(data);
                    using (Stream s = archive.CreateEntry("GameBot.dat", CompressionLevel.NoCompression).Open()) s.Write(data, 0, data.Length);
                }
                zip = ms.ToArray();
            }
            Match m = Regex.Match(req.Headers["Range"] ?? "", @"bytes=(\d+)-");
            int from = m.Success ? Math.Min(int.Parse(m.Groups[1].Value), zip.Length) : 0;
            if (from > 0) res.AppendHeader("Content-Range", "bytes " + from + "-" + (zip.Length - 1) + "/" + zip.Length);
            Program.Send(res, from > 0 ? 206 : 200, "application/zip", zip.Skip(from).ToArray());
        }
    }

    static class Pages
    {
        static string Page(string title, string body)
        {
            return "<!DOCTYPE html><html><head><meta charset=\"utf-8\"><title>" + title + "</title></head><body>" + body + "</body></html>";
        }

        static string E(string s) { return s.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;"); }

        /// <summary>The sign-in page: the link signs in the account of SiteStub.exe.config (a GET, as the form would send it).</summary>
        public static string Login(string site, string error)
        {
            string acct = Settings.Get("Account", "tester"), pw = Settings.Get("Password", "123456");
            string url = site + "?controller=default&action=login&app_comefrom=5&username=" + Uri.EscapeDataString(acct) + "&password=" + Uri.EscapeDataString(pw);
            return Page("会员登录", "<h2>会员登录</h2>" + (error == "" ? "" : "<p>" + E(error) + "</p>")
                + "<form method=\"get\" action=\"" + site + "\"><input type=\"hidden\" name=\"controller\" value=\"default\"><input type=\"hidden\" name=\"action\" value=\"login\">"
                + "<input type=\"hidden\" name=\"app_comefrom\" value=\"5\"><p>帐号: <input name=\"username\" value=\"" + E(acct) + "\"></p>"
                + "<p>密码: <input type=\"password\" name=\"password\" value=\"" + E(pw) + "\"></p><p><input type=\"submit\" value=\"登录\"></p></form>"
                + "<p><a href=\"" + E(url) + "\">登录 " + E(acct) + "</a></p>");
        }

        public static string Member(string site)
        {
            return Page("会员中心", "<h2>会员中心</h2><p>欢迎, " + E(Settings.Get("Account", "tester")) + "(" + E(Settings.Get("Nickname", "")) + ")</p><p>可用余额: "
                + Api.Balance.ToString("0.0000", CultureInfo.InvariantCulture) + "</p><p>" + E(Settings.Get("NewsTitle", "")) + "</p><ul>"
                + string.Concat(Lotteries.All.Select(l => "<li><a href=\"" + site + "newgame_bonuscode.shtml?lotteryid=" + l.Id + "&issuecount=30\">" + E(l.Name) + "</a></li>"))
                + "</ul><p><a href=\"" + site + "?controller=default&action=logout\">退出</a></p>");
        }

        /// <summary>The basic trend page: the last issuecount draws of the lottery, newest first.</summary>
        public static string Trend(string id, string count)
        {
            Lottery l = Lotteries.Find(id);
            int n;
            if (l == null) return Page("走势图", "<p>彩种不存在</p>");
            if (!int.TryParse(count, out n) || n <= 0) n = 30;
            var rows = Lotteries.History(l, Math.Min(n, 500)).AsEnumerable().Reverse().Select(kv => "<tr><td>" + kv.Key + "</td><td>" + kv.Value + "</td></tr>");
            return Page(l.Name + " 基本走势", "<h3>" + E(l.Name) + " 基本走势 (近" + n + "期)</h3><table><tr><th>期号</th><th>开奖号码</th></tr>" + string.Concat(rows) + "</table>");
        }
    }
}
