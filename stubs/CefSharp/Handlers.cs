// Stand-in for the embedded Chromium browser library: the browser, frame and handler interfaces and event arguments.
using System;

namespace CefSharp
{
    public interface IWebBrowser
    {
        void Load(string url);
    }

    public interface IBrowser
    {
        bool IsLoading { get; }
        void GoBack();
        void GoForward();
        void Reload(bool ignoreCache = false);
        void CloseBrowser(bool forceClose);
    }

    public interface IFrame
    {
        bool IsMain { get; }
    }

    public interface IPopupFeatures
    {
    }

    public interface IBrowserSettings
    {
    }

    public interface IWindowInfo
    {
        int X { get; }
        int Y { get; }
        int Width { get; }
        int Height { get; }
    }

    public interface IContextMenuParams
    {
    }

    public interface IMenuModel
    {
        void Clear();
        void AddItem(CefMenuCommand commandId, string label);
    }

    public interface IRunContextMenuCallback
    {
    }

    public enum WindowOpenDisposition
    {
    }

    public enum CefMenuCommand
    {
    }

    [Flags]
    public enum CefEventFlags
    {
    }

    public interface ILifeSpanHandler
    {
        bool OnBeforePopup(IWebBrowser browserControl, IBrowser browser, IFrame frame, string targetUrl, string targetFrameName, WindowOpenDisposition targetDisposition, bool userGesture, IPopupFeatures popupFeatures, IWindowInfo windowInfo, IBrowserSettings browserSettings, ref bool noJavascriptAccess, out IWebBrowser newBrowser);
        void OnAfterCreated(IWebBrowser browserControl, IBrowser browser);
        bool DoClose(IWebBrowser browserControl, IBrowser browser);
        void OnBeforeClose(IWebBrowser browserControl, IBrowser browser);
    }

    public interface IContextMenuHandler
    {
        void OnBeforeContextMenu(IWebBrowser browserControl, IBrowser browser, IFrame frame, IContextMenuParams parameters, IMenuModel model);
        bool OnContextMenuCommand(IWebBrowser browserControl, IBrowser browser, IFrame frame, IContextMenuParams parameters, CefMenuCommand commandId, CefEventFlags eventFlags);
        void OnContextMenuDismissed(IWebBrowser browserControl, IBrowser browser, IFrame frame);
        bool RunContextMenu(IWebBrowser browserControl, IBrowser browser, IFrame frame, IContextMenuParams parameters, IMenuModel model, IRunContextMenuCallback callback);
    }

    public class AddressChangedEventArgs : EventArgs
    {
        public AddressChangedEventArgs(string address) { Address = address; }
        public string Address { get; private set; }
    }

    public class LoadingStateChangedEventArgs : EventArgs
    {
        public LoadingStateChangedEventArgs(IBrowser browser, bool isLoading) { Browser = browser; IsLoading = isLoading; }
        public IBrowser Browser { get; private set; }
        public bool IsLoading { get; private set; }
    }

    public class FrameLoadEndEventArgs : EventArgs
    {
        public FrameLoadEndEventArgs(IFrame frame, string url) { Frame = frame; Url = url; }
        public IFrame Frame { get; private set; }
        public string Url { get; private set; }
    }

    public class LoadErrorEventArgs : EventArgs
    {
    }

    public class ConsoleMessageEventArgs : EventArgs
    {
        public ConsoleMessageEventArgs(string message) { Message = message; }
        public string Message { get; private set; }
    }
}
