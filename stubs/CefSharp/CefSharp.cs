// Stand-in for CefSharp (Chromium embedded): the settings, enums and handler interfaces the client names.
// There is no browser engine: see ChromiumWebBrowser for what a load does.
using System.Collections.Generic;

namespace CefSharp
{
    public enum LogSeverity { Default, Verbose, Info, Warning, Error, Disable = 99 }

    public enum CefState { Default, Enabled, Disabled }

    public enum CefReturnValue { Cancel, Continue, ContinueAsync }

    public enum CefMenuCommand { NotFound = -1 }

    public enum CefEventFlags { None = 0 }

    public enum CefErrorCode { None = 0, Failed = -2 }

    public enum CefTerminationStatus { AbnormalTermination, ProcessWasKilled, ProcessCrashed }

    public enum UrlRequestStatus { Unknown, Success, IoPending, Canceled, Failed }

    public enum WindowOpenDisposition { Unknown, CurrentTab, NewForegroundTab, NewBackgroundTab, NewPopup, NewWindow }

    public class CefSettings
    {
        public CefSettings()
        {
            CefCommandLineArgs = new Dictionary<string, string>();
        }

        public string Locale { get; set; }
        public string CachePath { get; set; }
        public string LogFile { get; set; }
        public LogSeverity LogSeverity { get; set; }
        public IDictionary<string, string> CefCommandLineArgs { get; private set; }
        public bool MultiThreadedMessageLoop { get; set; }
    }

    public class BrowserSettings
    {
        public string DefaultEncoding { get; set; }
        public CefState FileAccessFromFileUrls { get; set; }
        public CefState UniversalAccessFromFileUrls { get; set; }
    }

    public static class Cef
    {
        public static bool IsInitialized { get; private set; }

        /// <summary>
        /// Ignores the settings and starts no browser process: it only sets IsInitialized and
        /// always returns true. CefSharp's Initialize applies the settings, launches CEF and
        /// returns false when that fails.
        /// </summary>
        public static bool Initialize(CefSettings settings)
        {
            IsInitialized = true;
            return true;
        }
    }

    public interface IWebBrowser { }
    public interface IBrowser { }
    public interface IFrame { }
    public interface IContextMenuParams { }
    public interface IRunContextMenuCallback { }
    public interface IResponse { }
    public interface IRequestCallback { }
    public interface ISslInfo { }
    public interface IAuthCallback { }
    public interface IResponseFilter { }

    public interface IMenuModel
    {
        bool Clear();
    }

    public interface IRequest
    {
        string Url { get; }
    }

    public interface IContextMenuHandler
    {
        void OnBeforeContextMenu(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame, IContextMenuParams parameters, IMenuModel model);
        bool OnContextMenuCommand(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame, IContextMenuParams parameters, CefMenuCommand commandId, CefEventFlags eventFlags);
        void OnContextMenuDismissed(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame);
        bool RunContextMenu(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame, IContextMenuParams parameters, IMenuModel model, IRunContextMenuCallback callback);
    }

    public interface IRequestHandler
    {
        void OnResourceLoadComplete(IWebBrowser browserControl, IBrowser browser, IFrame frame, IRequest request, IResponse response, UrlRequestStatus status, long receivedContentLength);
        bool OnBeforeBrowse(IWebBrowser browserControl, IBrowser browser, IFrame frame, IRequest request, bool isRedirect);
        bool OnOpenUrlFromTab(IWebBrowser browserControl, IBrowser browser, IFrame frame, string targetUrl, WindowOpenDisposition targetDisposition, bool userGesture);
        bool OnCertificateError(IWebBrowser browserControl, IBrowser browser, CefErrorCode errorCode, string requestUrl, ISslInfo sslInfo, IRequestCallback callback);
        void OnPluginCrashed(IWebBrowser browserControl, IBrowser browser, string pluginPath);
        CefReturnValue OnBeforeResourceLoad(IWebBrowser browserControl, IBrowser browser, IFrame frame, IRequest request, IRequestCallback callback);
        bool GetAuthCredentials(IWebBrowser browserControl, IBrowser browser, IFrame frame, bool isProxy, string host, int port, string realm, string scheme, IAuthCallback callback);
        void OnRenderProcessTerminated(IWebBrowser browserControl, IBrowser browser, CefTerminationStatus status);
        bool OnQuotaRequest(IWebBrowser browserControl, IBrowser browser, string originUrl, long newSize, IRequestCallback callback);
        void OnResourceRedirect(IWebBrowser browserControl, IBrowser browser, IFrame frame, IRequest request, ref string newUrl);
        bool OnProtocolExecution(IWebBrowser browserControl, IBrowser browser, string url);
        void OnRenderViewReady(IWebBrowser browserControl, IBrowser browser);
        bool OnResourceResponse(IWebBrowser browserControl, IBrowser browser, IFrame frame, IRequest request, IResponse response);
        IResponseFilter GetResourceResponseFilter(IWebBrowser browserControl, IBrowser browser, IFrame frame, IRequest request, IResponse response);
    }
}

namespace CefSharp.WinForms.Internals
{
    /// <summary>Marker: the client imports this namespace and uses no type of it.</summary>
    internal static class NamespaceMarker { }
}
