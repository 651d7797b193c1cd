/*
 * Forwards every cookie that CefSharp's enumeration passes to Visit on to SendCookie subscribers,
 * keeping each cookie and always asking for the next one.
 */
namespace GameBot
{
    using CefSharp;
    using System;

    public class CookieVisitor : ICookieVisitor
    {
        public event Action<Cookie> SendCookie;

        public void Dispose()
        {
        }

        public bool Visit(Cookie cookie, int count, int total, ref bool deleteCookie)
        {
            deleteCookie = false;
            if (this.SendCookie != null)
            {
                this.SendCookie(cookie);
            }
            return true;
        }
    }
}
