// Stand-in site's "app" API (controller=app&action=<model>): sessions, balance and bets in memory, replies in GameBot's JSON shapes.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Web.Script.Serialization;

namespace SiteStub
{
    class Bet
    {
        public string ProjectId, LotteryId, Issue;
        public double Amount;
        public bool Fake, Cancelled;
    }

    static class Api
    {
        public const string Expired = "由于您长时间未操作，请重新登录！";
        static readonly object sync = new object();
        static readonly Dictionary<string, DateTime> sessions = new Dictionary<string, DateTime>();
        static readonly List<Bet> bets = new List<Bet>();
        static int betSeq;
        public static double Balance;
        public static readonly JavaScriptSerializer Json = new JavaScriptSerializer { MaxJsonLength = int.MaxValue };
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        public static string NewSession()
        {
            lock (sync)
            {
                string sid = Guid.NewGuid().ToString("N");
                sessions[sid] = DateTime.Now;
                return sid;
            }
        }

        public static void EndSession(string sid)
        {
            lock (sync) if (sid != null) sessions.Remove(sid);
        }

        /// <summary>True while the session exists and was used within SessionMinutes; each use renews it.</summary>
        public static bool Alive(string sid)
        {
            lock (sync)
            {
                DateTime last;
                if (sid == null || !sessions.TryGetValue(sid, out last)) return false;
                if ((DateTime.Now - last).TotalMinutes > Settings.Double("SessionMinutes", 60)) { sessions.Remove(sid); return false; }
                sessions[sid] = DateTime.Now;
                return true;
            }
        }

        static string Money(double v) { return v.ToString("0.0000", Inv); }
        static string Time(DateTime t) { return t.ToString("yyyy-MM-dd HH:mm:ss", Inv); }
        static Dictionary<string, object> Fail(string msg) { return new Dictionary<string, object> { ["app_status"] = 0, ["app_message"] = msg }; }
        static Dictionary<string, object> Ok() { return new Dictionary<string, object> { ["app_status"] = 1, ["app_message"] = "" }; }
        static object LotteryData(Lottery l) { return new { lotteryid = l.Id, cnname = l.Name, lotterytype = l.Type, issueset = true }; }

        /// <summary>Answers one model; p holds the form and query parameters (repeated keys keep every value).</summary>
        public static string Handle(string model, Dictionary<string, List<string>> p, string cookieSid)
        {
            Func<string, string> P = k => p.ContainsKey(k) ? p[k][0] : null;
            string sid = string.IsNullOrEmpty(P("app_sessionid")) ? cookieSid : P("app_sessionid");
            object reply;
            lock (sync)
            {
                bool alive = Alive(sid);
                Lottery l = Lotteries.Find(P("app_lotteryid") ?? P("lotteryid") ?? "");
                switch (model)
                {
                    case "isalive": reply = alive ? Ok() : Fail(Expired); break;
                    case "gamelist": reply = alive ? GameList(sid) : Fail(Expired); break;
                    case "lotterybet": reply = !alive ? Fail(Expired) : l == null ? Fail("彩种不存在") : P("app_onlymethod") == "1" ? Methods(l) : LotteryBet(l); break;
                    case "getissueinfo": reply = !alive ? Fail(Expired) : l == null ? Fail("彩种不存在") : IssueInfo(l); break;
                    case "issueinfo": reply = l == null ? Fail("彩种不存在") : History(l, P("app_count")); break;
                    case "getissuecode": reply = !alive ? Fail(Expired) : l == null ? Fail("彩种不存在") : IssueCode(l, p); break;
                    case "getuserbalance": reply = alive ? Cash() : Fail(Expired); break;
                    case "noticecontent": reply = new { app_status = alive ? 1 : 0, app_id = "1", app_subject = Settings.Get("NewsTitle", ""), app_content = alive ? Settings.Get("NewsContent", "") : Expired, app_sendtime = Time(DateTime.Today) }; break;
                    case "lotterybuy": reply = !alive ? Fail(Expired) : l == null ? Fail("彩种不存在") : Buy(l, p); break;
                    case "appcancelgame": reply = !alive ? Fail(Expired) : Cancel(P("app_projectid"), P("app_betlistindex")); break;
                    case "getbonuscode": reply = !alive ? Fail(Expired) : l == null ? Fail("彩种不存在") : Bonus.Stats(l, P("date"), P("method")); break;
                    default: reply = Fail("未知的接口:" + model); break;
                }
            }
            return Json.Serialize(reply);
        }

        static object GameList(string sid)
        {
            var r = Ok();
            r["app_sessionid"] = sid;
            r["app_nickname"] = Settings.Get("Account", "tester") + "(" + Settings.Get("Nickname", "") + ")";
            r["app_availablebalance"] = Money(Balance);
            r["app_news_id"] = "1";
            r["app_news_title"] = Settings.Get("NewsTitle", "");
            r["app_news_context"] = Settings.Get("NewsContent", "");
            r["app_topuser"] = Settings.Get("TopUser", "false") == "true";
            r["app_logincode"] = "";
            r["app_lotterylist"] = Lotteries.All.Select(LotteryData).ToList();
            return r;
        }

        static List<object> MenuJson(Lottery l)
        {
            return Lotteries.Menu(l).GroupBy(m => m.Title + "|" + m.GTitle).Select(g => (object)new
            {
                title = g.First().Title,
                data = new
                {
                    gid = g.First().Gid,
                    gtitle = g.First().GTitle,
                    realdata = g.Select(m => new { app_methodid = m.Id, app_methodname = m.Name, app_methodcode = m.Code, app_prize = m.Prize.ToString("0.0000", Inv), app_levelprize = m.Levels }).ToList()
                }
            }).ToList();
        }

        static object Methods(Lottery l)
        {
            var r = Ok();
            r["app_lotteryid"] = l.Id;
            r["app_menu"] = MenuJson(l);
            return r;
        }

        static int Online(int idx) { return 800 + idx * 37 % 400; }

        static object LotteryBet(Lottery l)
        {
            DateTime day; int idx;
            Lotteries.Current(DateTime.Now, out day, out idx);
            var first = Lotteries.Menu(l)[0];
            var r = Ok();
            r["app_methoddefaultname"] = first.Name;
            r["app_methoddefaultid"] = first.Id;
            r["app_availablebalance"] = Money(Balance);
            r["app_currentissue"] = Lotteries.Issue(day, idx);
            r["app_lotteryid"] = l.Id;
            r["app_currenttime"] = Time(DateTime.Now);
            r["app_salestoptime"] = Time(Lotteries.SaleStop(day, idx));
            r["app_lotteryname"] = l.Name;
            r["app_lotterytype"] = l.Type;
            r["app_onlinecount"] = Online(idx);
            r["app_menu"] = MenuJson(l);
            r["app_previouslist"] = Lotteries.History(l, 5).AsEnumerable().Reverse().Select(kv => new { code = kv.Value, issue = kv.Key }).ToList();
            return r;
        }

        static object IssueInfo(Lottery l)
        {
            DateTime day; int idx;
            Lotteries.Current(DateTime.Now, out day, out idx);
            var prev = Lotteries.History(l, 1)[0];
            var r = Ok();
            r["app_lotteryid"] = l.Id;
            r["app_currentissue"] = Lotteries.Issue(day, idx);
            r["app_currenttime"] = Time(DateTime.Now);
            r["app_salestoptime"] = Time(Lotteries.SaleStop(day, idx));
            r["app_availablebalance"] = Money(Balance);
            r["app_onlinecount"] = Online(idx);
            r["app_previousdata"] = new { code = prev.Value, issue = prev.Key };
            return r;
        }

        static object History(Lottery l, string count)
        {
            int n;
            if (!int.TryParse(count, out n) || n <= 0) n = 30;
            var r = Ok();
            r["app_data"] = Lotteries.History(l, Math.Min(n, 5000)).Select(kv => new { issue = kv.Key, code = kv.Value, statuscode = "2" }).ToList();
            return r;
        }

        // app_lotteryissue[0], [1], ...: the drawn ones come back with their codes.
        static object IssueCode(Lottery l, Dictionary<string, List<string>> p)
        {
            var r = Ok();
            r["app_lotteryid"] = l.Id;
            r["app_code"] = p.Where(kv => kv.Key.StartsWith("app_lotteryissue")).SelectMany(kv => kv.Value)
                .Where(Lotteries.Drawn).Select(i => new { code = Lotteries.Draw(l, i), issue = i }).ToList();
            return r;
        }

        static object Cash()
        {
            var r = Ok();
            r["app_availablebalance"] = Money(Balance);
            return r;
        }

        // Accepts the open issue (or "0"/none for it); a real bet takes its amount from the balance, a fake one (app_fakebet) does not.
        static object Buy(Lottery l, Dictionary<string, List<string>> p)
        {
            DateTime day; int idx;
            Lotteries.Current(DateTime.Now, out day, out idx);
            string open = Lotteries.Issue(day, idx), asked = p.ContainsKey("app_currentissue") ? p["app_currentissue"][0] : "";
            if (asked != "" && asked != "0" && asked != open)
                return Fail(Lotteries.Drawn(asked) || string.CompareOrdinal(asked, open) < 0 ? "第" + asked + "期已截止投注" : "第" + asked + "期尚未开售");
            var projects = new List<Dictionary<string, object>>();
            foreach (string s in p.ContainsKey("app_projects[]") ? p["app_projects[]"] : new List<string>())
            {
                try { projects.Add(Json.DeserializeObject(s) as Dictionary<string, object>); }
                catch (ArgumentException) { return Fail("注单格式错误"); }
            }
            if (projects.Count == 0 || projects.Contains(null)) return Fail("注单格式错误");
            double amount, money = projects.Sum(x => Num(x, "money"));
            if (!double.TryParse(Param(p, "app_totalamount"), NumberStyles.Float, Inv, out amount)) amount = money;
            int num;
            int.TryParse(Param(p, "app_totalnum"), out num);
            if (num <= 0 || amount <= 0) return Fail("注数或金额错误");
            bool fake = Param(p, "app_fakebet") == "true";
            if (!fake && amount > Balance + 1e-9) return Fail("余额不足");
            if (!fake) Balance -= amount;
            var ids = new List<string>();
            foreach (var x in projects)
            {
                var b = new Bet { ProjectId = "D" + (++betSeq).ToString("D8"), LotteryId = l.Id, Issue = open, Amount = Num(x, "money"), Fake = fake };
                if (projects.Count == 1) b.Amount = amount;
                bets.Add(b);
                ids.Add(b.ProjectId);
            }
            var m = Lotteries.Menu(l).FirstOrDefault(x => x.Id == Str(projects[0], "methodid"));
            var first = projects[0];
            var r = Ok();
            r["app_message"] = "投注成功";
            r["sIssue"] = open;
            r["iTotalNum"] = num;
            r["iTotalAmount"] = amount;
            r["maxprize"] = Money((m == null ? 0 : m.Prize) * Num(first, "times"));
            r["bIsTrace"] = false;
            r["availablebalance"] = Money(Balance);
            r["currentissue"] = open;
            r["projectid"] = ids;
            r["lotterydata"] = LotteryData(l);
            r["aProject"] = new
            {
                digitstr = Str(first, "digitstr"), methodid = Str(first, "methodid"), desc = Str(first, "desc"), times = Num(first, "times"),
                nums = (int)Num(first, "nums"), money = Str(first, "money"), omodel = (int)Num(first, "omodel"), codes = Str(first, "codes"),
                type = Str(first, "type"), mode = (int)Num(first, "mode")
            };
            return r;
        }

        // A real bet whose issue is not drawn yet can be cancelled; its amount goes back to the balance.
        static object Cancel(string projectId, string listIndex)
        {
            Bet b = bets.FirstOrDefault(x => x.ProjectId == projectId);
            if (b == null) return Fail("注单不存在");
            if (b.Cancelled) return Fail("该注单已撤单");
            if (Lotteries.Drawn(b.Issue)) return Fail("该注单已开奖，不能撤单");
            b.Cancelled = true;
            if (!b.Fake) Balance += b.Amount;
            var r = Ok();
            r["app_message"] = "撤单成功";
            r["app_betlistindex"] = listIndex ?? "";
            return r;
        }

        static string Param(Dictionary<string, List<string>> p, string k) { return p.ContainsKey(k) ? p[k][0] : ""; }
        static string Str(Dictionary<string, object> d, string k) { return d.ContainsKey(k) && d[k] != null ? Convert.ToString(d[k], Inv) : ""; }

        static double Num(Dictionary<string, object> d, string k)
        {
            double v;
            return double.TryParse(Str(d, k), NumberStyles.Float, Inv, out v) ? v : 0;
        }
    }
}
