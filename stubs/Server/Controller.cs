// Part of the server stand-in (see Program.cs): base of the controllers.
using Newtonsoft.Json.Linq;
using RALVORIA.Common;
using System.Net;

namespace RALVORIA.StubServer
{
    /// <summary>
    /// One instance a request. Caller is the user the signing fields name (null when they name
    /// none or the signature does not match); Sign holds those fields, Body the whole request.
    /// </summary>
    public abstract class Controller
    {
        public const string NotSignedIn = "未登录或登录已失效，请重新登录";

        public State State;

        public User Caller;

        public SignParam Sign;

        public JObject Body;

        public HttpListenerRequest Request;

        protected static ApiResult<T> Ok<T>(T msg)
        {
            return new ApiResult<T> { Result = 1, Msg = msg };
        }

        /// <summary>A failure; when T is string the text is also the Msg, which some callers show.</summary>
        protected static ApiResult<T> Fail<T>(string error, int result = -1)
        {
            return new ApiResult<T> { Result = result, Msg = typeof(T) == typeof(string) ? (T)(object)error : default(T), ErrorMsg = error };
        }
    }
}
