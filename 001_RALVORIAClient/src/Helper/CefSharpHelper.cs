/*
 * Builds one shared ChromiumWebBrowser for embedded pages and reports back when the browser
 * finishes loading the login redirect URL. InitChromeView creates the control on first use or
 * after disposal. It then always replaces the request handler and can start a load. CEF itself is
 * initialized once per process with the settings built in CreateWebBrowser, and later controls
 * reuse them. The nested RequestHandler watches completed resource loads for the login callback
 * URL, and MenuHandler empties the right-click menu.
 */
using System;
using System.IO;
using CefSharp;
using CefSharp.WinForms;

namespace RALVORIA.Client.Helper
{
    public class CefSharpHelper
    {
        /// <summary>
        /// CefChromeBrowser
        /// </summary>
        static ChromiumWebBrowser viewChrome;

        /// <summary>
        /// 返回ChromiumWebBrowser当前实体
        /// </summary>
        /// <param name="Url">Url访问路径</param>
        /// <param name="WeChatLogin">登录回调</param>
        /// <returns>返回ChromiumWebBrowser</returns>        
        public static ChromiumWebBrowser InitChromeView(string Url = "",Action<Uri> WeChatLogin = null)
        {
            // Keeps the existing control unless it is null or disposed, so repeated calls return
            // the same instance.
            CreateWebBrowser();
            // Runs on every call, so a call without a callback clears a handler that an earlier
            // call set.
            SetRequestHandler(WeChatLogin);
            if (!string.IsNullOrWhiteSpace(Url))
                SetLoadUrl(Url);
            return viewChrome;
        }

        //委托事件，获取登录状态码
        public static void SetRequestHandler(Action<Uri> WeChatLogin)
        {
            // The lambda ignores the sender and wraps the matched URL string in a Uri before
            // passing it on.
            if(WeChatLogin != null)
                viewChrome.RequestHandler = new RequestHandler((object s, string url) => { WeChatLogin.Invoke(new Uri(url)); });
            else
                viewChrome.RequestHandler = null;
        }

        //载入URL
        public static void SetLoadUrl(string Url)
        {
            viewChrome.Load(Url);
        }

        public static void SetDispose()
        {
            // Only drops the static reference and does not dispose the control; the next
            // InitChromeView creates a new one.
            viewChrome = null;
        }

        #region 创建WEB浏览器

        /// <summary>
        /// 创建WEB浏览器
        /// </summary>
        static void CreateWebBrowser()
        {

            // Everything below runs only when no usable control exists; otherwise the current
            // instance and its settings stay as they are.
            if (viewChrome == null || viewChrome.IsDisposed)
            {
                #region 初始化CEF日志目录

                //全局配置参考：http://magpcss.org/ceforum/apidocs3/projects/(default)/cef_settings_t.html
                string rootCache = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log4cef");

                // CEF writes its log file into this folder, so the folder must exist before
                // initialization.
                if (!Directory.Exists(rootCache))
                    Directory.CreateDirectory(rootCache);

                // These settings apply only on the first Cef.Initialize in the process, so locale,
                // cache and log paths cannot change later. The cache folder keeps cookies between
                // runs.
                var s = new CefSettings
                {
                    Locale = "zh-CN",
                    CachePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "cache"),//用于存储cookie等信息目录
                    LogFile = Path.Combine(rootCache, "Debug.log"),
                    LogSeverity = CefSharp.LogSeverity.Error,
                };
                //设置声音支持：移动的解决方法:参考:http://www.magpcss.org/ceforum/viewtopic.php?f=6&t=12807
                s.CefCommandLineArgs.Add("enable-media-stream", "1");

                // With a multi-threaded message loop CEF runs its own UI thread. Handler
                // callbacks, including the login callback, therefore arrive off the WinForms UI
                // thread.
                s.MultiThreadedMessageLoop = true;
                //解决程序运行的时候打开2次的Bug,参考:http://www.magpcss.org/ceforum/viewtopic.php?f=6&t=13965
                if (!Cef.IsInitialized)
                    Cef.Initialize(s);

                #endregion

                //浏览器配置参考:http://magpcss.org/ceforum/apidocs3/projects/(default)/CefBrowserSettings.html;
                var bs = new BrowserSettings
                {
                    DefaultEncoding = "UTF-8",
                    FileAccessFromFileUrls = CefState.Disabled,
                    UniversalAccessFromFileUrls = CefState.Disabled,
                };
                // Created with a null address, so nothing loads until SetLoadUrl is called. File
                // URLs may not reach other files or origins, because of the browser settings
                // above.
                viewChrome = new ChromiumWebBrowser(null);
                viewChrome.BrowserSettings = bs;
                viewChrome.MenuHandler = new MenuHandler();
                //Disposed事件
                viewChrome.Disposed += (sender, args) =>
                {
                    // Lets CreateWebBrowser rebuild the control after the form that hosted it
                    // disposes it.
                    viewChrome = null;
                };
            }
        }
        #endregion

        #region 右键菜单处理

        /// <summary>
        /// 右键菜单处理
        /// </summary>
        class MenuHandler : IContextMenuHandler
        {
            public void OnBeforeContextMenu(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame, IContextMenuParams parameters, IMenuModel model)
            {
                // With every item removed, CEF shows no context menu at all.
                model.Clear();
            }

            public bool OnContextMenuCommand(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame, IContextMenuParams parameters, CefMenuCommand commandId, CefEventFlags eventFlags)
            {
                // Returns false so command handling falls to the default, which has no items left
                // to act on.
                return false;
            }

            public void OnContextMenuDismissed(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame)
            {

            }

            public bool RunContextMenu(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame, IContextMenuParams parameters, IMenuModel model, IRunContextMenuCallback callback)
            {
                // Returns false so CEF runs its default menu, which is empty after
                // OnBeforeContextMenu.
                return false;
            }
        }

        #endregion

        #region RequestHandler

        /// <summary>
        /// RequestHandler
        /// </summary>
        private class RequestHandler : IRequestHandler
        {
            /// <summary>
            /// Receives the browser control and the URL that matched.
            /// </summary>
            private Action<object, string> UrlCallback;

            public RequestHandler(Action<object, string> urlCallback)
            {
                this.UrlCallback = urlCallback;
            }

            public void OnResourceLoadComplete(IWebBrowser browserControl, IBrowser browser, IFrame frame, IRequest request, IResponse response, UrlRequestStatus status, long receivedContentLength)
            {
                //通过Url判断是否登录成功了，然后获取URL关键参数实现登录
                if (request.Url.ToLower().IndexOf(Server.WxqrHostUrl.ToLower() + "?code=") == 0 || request.Url.ToLower().IndexOf(Server.WxqrHostUrl.ToLower() + "?state=") == 0)
                {
                    UrlCallback(browserControl, request.Url);
                }
            }

            public bool OnBeforeBrowse(IWebBrowser browserControl, IBrowser browser, IFrame frame, IRequest request, bool isRedirect)
            {
                
                // Returns false so every navigation proceeds.
                return false;
            }

            public bool OnOpenUrlFromTab(IWebBrowser browserControl, IBrowser browser, IFrame frame, string targetUrl, WindowOpenDisposition targetDisposition, bool userGesture)
            {
                return false;
            }

            public bool OnCertificateError(IWebBrowser browserControl, IBrowser browser, CefErrorCode errorCode, string requestUrl, ISslInfo sslInfo, IRequestCallback callback)
            {
                // Returns false so a request with a certificate error is cancelled, not continued.
                return false;
            }

            public void OnPluginCrashed(IWebBrowser browserControl, IBrowser browser, string pluginPath)
            {

            }

            public CefReturnValue OnBeforeResourceLoad(IWebBrowser browserControl, IBrowser browser, IFrame frame, IRequest request, IRequestCallback callback)
            {
                // Every request continues at once, unchanged.
                return CefReturnValue.Continue;
            }

            public bool GetAuthCredentials(IWebBrowser browserControl, IBrowser browser, IFrame frame, bool isProxy, string host, int port, string realm, string scheme, IAuthCallback callback)
            {
                // Returns false so HTTP and proxy credential prompts are cancelled.
                return false;
            }

            public void OnRenderProcessTerminated(IWebBrowser browserControl, IBrowser browser, CefTerminationStatus status)
            {
                //未实现
            }

            public bool OnQuotaRequest(IWebBrowser browserControl, IBrowser browser, string originUrl, long newSize, IRequestCallback callback)
            {
                // Returns false so storage quota requests are denied.
                return false;
            }

            public void OnResourceRedirect(IWebBrowser browserControl, IBrowser browser, IFrame frame, IRequest request, ref string newUrl)
            {
                //未实现
            }

            public bool OnProtocolExecution(IWebBrowser browserControl, IBrowser browser, string url)
            {
                // Returns true only for mailto links, which lets CEF hand them to the system's
                // registered handler. Other unknown schemes are not executed.
                return url.StartsWith("mailto");
            }

            public void OnRenderViewReady(IWebBrowser browserControl, IBrowser browser)
            {
                //未实现
            }

            public bool OnResourceResponse(IWebBrowser browserControl, IBrowser browser, IFrame frame, IRequest request, IResponse response)
            {
                return false;
            }

            /// <summary>
            /// Returning null leaves every response body unfiltered.
            /// </summary>
            public IResponseFilter GetResourceResponseFilter(IWebBrowser browserControl, IBrowser browser, IFrame frame, IRequest request, IResponse response)
            {
                var url = new Uri(request.Url);
                return null;
            }
        }

        #endregion
    }
}
