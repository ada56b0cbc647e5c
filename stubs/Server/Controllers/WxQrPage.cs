// Part of the server stand-in (see Program.cs): WxQrPage, the WeChat QR sign-in page the client shows
// (WxqrHostUrl of RalvoriaConfig), and the scan that stands in for the user's phone
// (GET /WxQrPage/Scan?name=…, see stubs/wechat-scan.sh).
using System;
using System.Configuration;
using System.Threading;

namespace RALVORIA.StubServer.Controllers
{
    public partial class WxQrPageController : Controller
    {
        /// <summary>How long a page waits for a scan before it reloads itself (a client gives up after 100 s).</summary>
        private const int WaitSeconds = 60;

        /// <summary>The newest page, the page that waits for a scan (0: none), and the code a scan gave it.</summary>
        private static long shown, waiting;

        private static string scannedCode;

        /// <summary>
        /// The page is served on a port of its own (WxPort of App.config), as WeChat's is on a host of
        /// its own: the client's few connections to the API's address stay free while a page waits
        /// (without WxPort, on the API's).
        /// </summary>
        public static string Host { get { return ConfigurationManager.AppSettings["WxPort"] == null ? Program.BaseUrl : "http://127.0.0.1:" + ConfigurationManager.AppSettings["WxPort"] + "/"; } }

        public static string Url { get { return Host + "WxQrPage/Index"; } }

        /// <summary>
        /// The QR page: it answers when its code is scanned, with a redirect to WxqrHostUrl?code=…
        /// as WeChat's page does. A page that a newer one replaced answers that it is void; one left
        /// unscanned for WaitSeconds reloads itself. The redirected request gets a plain page.
        /// </summary>
        public object Index()
        {
            if (Request.QueryString["code"] != null)
                return Page("扫码成功，请在客户端继续。");
            long ticket = waiting = ++shown;
            scannedCode = null;
            Monitor.PulseAll(State);
            DateTime until = DateTime.Now.AddSeconds(WaitSeconds);
            while (ticket == shown && scannedCode == null && DateTime.Now < until)
                Monitor.Wait(State, TimeSpan.FromMilliseconds(Math.Max(0, (until - DateTime.Now).TotalMilliseconds)));
            if (ticket != shown)
                return Page("二维码已失效。");
            waiting = 0;
            return new Raw { Status = 302, Location = scannedCode == null ? Url : Url + "?code=" + scannedCode };
        }

        /// <summary>Scans the QR code on screen as the stand-in WeChat user name (WxUser of App.config by default).</summary>
        public object Scan()
        {
            if (waiting == 0)
                return Fail<string>("没有等待扫码的二维码");
            string name = Request.QueryString["name"];
            scannedCode = State.IssueWxCode(string.IsNullOrWhiteSpace(name) ? ConfigurationManager.AppSettings["WxUser"] : name.Trim()).Code;
            waiting = 0;
            Monitor.PulseAll(State);
            return Ok("扫码成功");
        }

        private static Raw Page(string text)
        {
            return new Raw { Text = "<!DOCTYPE html><html><head><meta charset=\"utf-8\"><title>微信登录</title></head><body><p>" + text + "</p></body></html>" };
        }
    }
}
