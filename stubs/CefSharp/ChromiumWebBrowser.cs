// Stand-in for CefSharp.WinForms.ChromiumWebBrowser. A blank control with no browser engine: Load(url)
// fetches the URL over HTTP on a thread of its own and follows each redirect itself, reporting every request
// to RequestHandler (OnResourceLoadComplete, then OnResourceRedirect for a redirect), as Chromium does
// on its IO thread.
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;

namespace CefSharp.WinForms
{
    public class ChromiumWebBrowser : Control, IWebBrowser
    {
        private const int MaxRedirects = 20;

        public ChromiumWebBrowser(string address)
        {
            if (!string.IsNullOrEmpty(address))
                Load(address);
        }

        public BrowserSettings BrowserSettings { get; set; }

        /// <summary>
        /// Never used in this stub. CefSharp consults the menu handler whenever a context menu is
        /// about to open.
        /// </summary>
        public IContextMenuHandler MenuHandler { get; set; }

        public IRequestHandler RequestHandler { get; set; }

        public void Load(string url)
        {
            // A thread of its own, as Chromium's IO thread: a page may take long to answer.
            new Thread(() => Navigate(url)) { IsBackground = true }.Start();
        }

        private void Navigate(string url)
        {
            try
            {
                for (int i = 0; url != null && i <= MaxRedirects; i++)
                {
                    string next = null;
                    long length = 0;
                    UrlRequestStatus status = UrlRequestStatus.Failed;
                    try
                    {
                        WebRequest request = WebRequest.Create(url);
                        HttpWebRequest http = request as HttpWebRequest;
                        if (http != null)
                            http.AllowAutoRedirect = false;
                        WebResponse response;
                        try
                        {
                            response = request.GetResponse();
                        }
                        catch (WebException ex) when (ex.Response != null)
                        {
                            response = ex.Response;
                        }
                        using (response)
                        {
                            int code = http != null ? (int)((HttpWebResponse)response).StatusCode : 200;
                            string location = response.Headers[HttpResponseHeader.Location];
                            if (code >= 300 && code < 400 && !string.IsNullOrEmpty(location))
                                next = new Uri(new Uri(url), location).ToString();
                            using (Stream body = response.GetResponseStream())
                                length = Drain(body);
                            status = code < 400 ? UrlRequestStatus.Success : UrlRequestStatus.Failed;
                        }
                    }
                    catch (Exception ex)
                    {
                        Trace.WriteLine("ChromiumWebBrowser: " + url + ": " + ex.Message);
                    }
                    IRequestHandler handler = RequestHandler;
                    if (handler != null)
                    {
                        // Passes null for browser, frame and response, where CefSharp passes live
                        // objects. Only this method and OnResourceRedirect are ever called, so a
                        // handler that cancels from OnBeforeBrowse or OnBeforeResourceLoad, which
                        // stops a load in CefSharp, has no effect here.
                        handler.OnResourceLoadComplete(this, null, null, new Request(url), null, status, length);
                        if (next != null)
                            handler.OnResourceRedirect(this, null, null, new Request(url), ref next);
                    }
                    url = next;
                }
            }
            catch (Exception ex)
            {
                Trace.WriteLine("ChromiumWebBrowser: a request handler failed: " + ex);
            }
        }

        /// <summary>Reads a response to its end and returns its length.</summary>
        private static long Drain(Stream stream)
        {
            byte[] buffer = new byte[8192];
            long total = 0;
            int n;
            while ((n = stream.Read(buffer, 0, buffer.Length)) > 0)
                total += n;
            return total;
        }

        private class Request : IRequest
        {
            public Request(string url)
            {
                Url = url;
            }

            public string Url { get; private set; }
        }
    }
}
