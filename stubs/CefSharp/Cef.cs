// Stand-in for the embedded Chromium browser library: Cef statics, cookies and the one cookie jar all browsers share.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;

namespace CefSharp
{
    public class CefSettings
    {
    }

    public static class Cef
    {
        static readonly CookieManager manager = new CookieManager();

        public static bool Initialize(CefSettings settings)
        {
            return true;
        }

        public static void Shutdown()
        {
            CookieManager.Clear();
        }

        public static ICookieManager GetGlobalCookieManager()
        {
            return manager;
        }
    }

    public class Cookie
    {
        public string Name { get; set; }
        public string Value { get; set; }
        public string Domain { get; set; }
        public string Path { get; set; }
    }

    public interface ICookieVisitor : IDisposable
    {
        bool Visit(Cookie cookie, int count, int total, ref bool deleteCookie);
    }

    public interface ICookieManager
    {
        bool VisitAllCookies(ICookieVisitor visitor);
        Task<int> DeleteCookiesAsync(string url = null, string name = null);
    }

    class CookieManager : ICookieManager
    {
        internal static CookieContainer Jar = new CookieContainer();
        static readonly HashSet<Uri> origins = new HashSet<Uri>();

        // A CookieContainer cannot list itself, so the host and path of every cookie received is kept to ask it back.
        internal static void Keep(Uri uri, CookieCollection cookies)
        {
            lock (origins)
                foreach (System.Net.Cookie c in cookies)
                    origins.Add(new Uri(uri, string.IsNullOrEmpty(c.Path) ? "/" : c.Path));
        }

        internal static void Clear()
        {
            lock (origins)
            {
                Jar = new CookieContainer();
                origins.Clear();
            }
        }

        static List<System.Net.Cookie> All()
        {
            var all = new Dictionary<string, System.Net.Cookie>();
            lock (origins)
                foreach (Uri u in origins)
                    foreach (System.Net.Cookie c in Jar.GetCookies(u))
                        if (!c.Expired)
                            all[c.Name + ";" + c.Domain + ";" + c.Path] = c;
            return all.Values.ToList();
        }

        public bool VisitAllCookies(ICookieVisitor visitor)
        {
            List<System.Net.Cookie> all = All();
            for (int i = 0; i < all.Count; i++)
            {
                bool delete = false;
                System.Net.Cookie c = all[i];
                bool go = visitor.Visit(new Cookie { Name = c.Name, Value = c.Value, Domain = c.Domain, Path = c.Path }, i, all.Count, ref delete);
                if (delete)
                    c.Expired = true;
                if (!go)
                    break;
            }
            visitor.Dispose();
            return true;
        }

        public Task<int> DeleteCookiesAsync(string url = null, string name = null)
        {
            IEnumerable<System.Net.Cookie> hit = string.IsNullOrEmpty(url) ? All() : Jar.GetCookies(new Uri(url)).Cast<System.Net.Cookie>();
            List<System.Net.Cookie> gone = hit.Where(c => string.IsNullOrEmpty(name) || c.Name == name).ToList();
            foreach (System.Net.Cookie c in gone)
                c.Expired = true;
            return Task.FromResult(gone.Count);
        }
    }
}
