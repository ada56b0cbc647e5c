/*
 * Server stand-in: the product's server cannot be had here, so this small program answers the HTTP
 * API that the client and the Windows service call through HostUrl, and is the object store their
 * uploads go to (/oss, see ObjectStore). It listens on 127.0.0.1 at the port of its App.config and
 * keeps its state in state.json in its data folder.
 *
 * Routing: /{Controller}/{Action} calls the public method {Action} of the class {Controller}Controller
 * in namespace RALVORIA.StubServer.Controllers (names compared without regard to case; a single
 * segment /{Name} calls {Name}Controller.Index). Each controller is a partial class in its own file,
 * so an endpoint is added by adding a file. The JSON body (or the form or query fields) is bound to
 * the method's parameter; the answer is HTTP 200 with an ApiResult {Result, Msg, ErrorMsg}, or the
 * Raw answer a method returns (pages, redirects).
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RALVORIA.Common;
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;

namespace RALVORIA.StubServer
{
    public static class Program
    {
        /// <summary>This server's address, ending with "/": http://127.0.0.1:{Port}/</summary>
        public static string BaseUrl;

        public static string DataDir;

        public static State State;

        /// <summary>JSON of answers and of state.json: dates as local time without offset.</summary>
        public static readonly JsonSerializerSettings Json = new JsonSerializerSettings { DateFormatString = "yyyy-MM-dd'T'HH:mm:ss" };

        private static readonly JsonSerializer Serializer = JsonSerializer.Create(Json);

        public static void Main(string[] args)
        {
            BaseUrl = "http://127.0.0.1:" + ConfigurationManager.AppSettings["Port"] + "/";
            DataDir = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["DataDir"]));
            Directory.CreateDirectory(DataDir);
            State = State.Load(Path.Combine(DataDir, "state.json"));
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(BaseUrl);
            if (Controllers.WxQrPageController.Host != BaseUrl)
                listener.Prefixes.Add(Controllers.WxQrPageController.Host);
            listener.Start();
            PushServer.Start(int.Parse(ConfigurationManager.AppSettings["PushPort"] ?? "0"));
            Console.WriteLine("RALVORIA server stand-in on " + BaseUrl + ", data in " + DataDir);
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                ThreadPool.QueueUserWorkItem(_ => Handle(context));
            }
        }

        private static void Handle(HttpListenerContext context)
        {
            try
            {
                if (context.Request.Url.AbsolutePath.StartsWith("/oss/", StringComparison.OrdinalIgnoreCase))
                    ObjectStore.Handle(context);
                else
                    Write(context.Response, Route(context.Request));
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                try { context.Response.StatusCode = 500; } catch (Exception) { }
            }
            finally
            {
                try { context.Response.Close(); } catch (Exception) { }
            }
        }

        private static object Route(HttpListenerRequest request)
        {
            string[] segments = request.Url.AbsolutePath.Trim('/').Split('/');
            string action = segments.Length > 1 ? segments[1] : "Index";
            Type type = typeof(Program).Assembly.GetTypes().FirstOrDefault(t => t.Namespace == "RALVORIA.StubServer.Controllers"
                && string.Equals(t.Name, segments[0] + "Controller", StringComparison.OrdinalIgnoreCase));
            MethodInfo method = type?.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                .FirstOrDefault(m => string.Equals(m.Name, action, StringComparison.OrdinalIgnoreCase));
            Console.WriteLine(DateTime.Now.ToString("HH:mm:ss ") + request.HttpMethod + " " + request.RawUrl);
            if (method == null)
                return new ApiResult<string> { Result = -1, Msg = "unknown endpoint", ErrorMsg = "unknown endpoint" };
            JObject body = ReadBody(request);
            Controller controller = (Controller)Activator.CreateInstance(type);
            controller.Request = request;
            controller.Body = body;
            lock (State)
            {
                try
                {
                    controller.State = State;
                    controller.Sign = body.ToObject<SignParam>(Serializer);
                    controller.Caller = State.Identify(controller.Sign);
                    object[] args = method.GetParameters().Select(p => body.ToObject(p.ParameterType, Serializer)).ToArray();
                    return method.Invoke(controller, args);
                }
                catch (Exception ex)
                {
                    Exception inner = ex is TargetInvocationException && ex.InnerException != null ? ex.InnerException : ex;
                    Console.WriteLine(inner);
                    return new ApiResult<string> { Result = -1, Msg = inner.Message, ErrorMsg = inner.Message };
                }
                finally
                {
                    State.Save();
                }
            }
        }

        /// <summary>
        /// The JSON body whatever its Content-Type; otherwise the form fields of the body; the
        /// query fields are added where the body lacks them.
        /// </summary>
        private static JObject ReadBody(HttpListenerRequest request)
        {
            string text;
            using (StreamReader reader = new StreamReader(request.InputStream, Encoding.UTF8))
                text = reader.ReadToEnd().Trim();
            JObject body = text.StartsWith("{") ? JObject.Parse(text) : new JObject();
            if (!text.StartsWith("{"))
                AddFields(body, System.Web.HttpUtility.ParseQueryString(text));
            AddFields(body, request.QueryString);
            return body;
        }

        private static void AddFields(JObject body, System.Collections.Specialized.NameValueCollection fields)
        {
            foreach (string key in fields.AllKeys.Where(k => k != null))
                if (body.GetValue(key, StringComparison.OrdinalIgnoreCase) == null)
                    body[key] = fields[key];
        }

        private static void Write(HttpListenerResponse response, object answer)
        {
            Raw raw = answer as Raw ?? new Raw { Text = JsonConvert.SerializeObject(answer, Json), ContentType = "application/json; charset=utf-8" };
            response.StatusCode = raw.Status;
            if (raw.Location != null)
                response.RedirectLocation = raw.Location;
            if (raw.FileName != null)
                response.AddHeader("Content-Disposition", "attachment; filename=\"" + raw.FileName + "\"");
            byte[] bytes = raw.Bytes ?? Encoding.UTF8.GetBytes(raw.Text ?? string.Empty);
            response.ContentType = raw.ContentType;
            response.ContentLength64 = bytes.Length;
            response.OutputStream.Write(bytes, 0, bytes.Length);
        }
    }

    /// <summary>An answer written as it is (a page, a redirect, bytes) instead of an ApiResult.</summary>
    public class Raw
    {
        public int Status = 200;

        public string ContentType = "text/html; charset=utf-8";

        public string Text;

        public byte[] Bytes;

        public string Location;

        /// <summary>The name bytes are sent under (Content-Disposition).</summary>
        public string FileName;
    }
}
