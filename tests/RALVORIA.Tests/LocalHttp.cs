using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace RALVORIA.Tests
{
    /// <summary>
    /// Test helper: an HTTP listener on a free local port; handle gets the request and its body
    /// and gives back the status and the answer's text.
    /// </summary>
    sealed class LocalHttp : IDisposable
    {
        readonly HttpListener listener = new HttpListener();
        public readonly string Url;

        public LocalHttp(Func<HttpListenerRequest, byte[], Tuple<int, string>> handle)
        {
            // HttpListener prefixes must end with a slash.
            Url = "http://127.0.0.1:" + StandIn.FreePort() + "/";
            listener.Prefixes.Add(Url);
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext ctx;
                    // GetContext throws once the listener is closed, and the thread then returns.
                    try { ctx = listener.GetContext(); } catch (Exception) { return; }
                    var body = new MemoryStream();
                    ctx.Request.InputStream.CopyTo(body);
                    Tuple<int, string> answer;
                    // The handler runs under a lock on this instance, so state it shares with test
                    // code can be guarded by the same lock.
                    lock (this) answer = handle(ctx.Request, body.ToArray());
                    // A null answer text is sent as an empty body.
                    byte[] bytes = Encoding.UTF8.GetBytes(answer.Item2 ?? "");
                    ctx.Response.StatusCode = answer.Item1;
                    ctx.Response.ContentLength64 = bytes.Length;
                    ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    ctx.Response.Close();
                }
            }) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
