// Part of the server stand-in (see Program.cs): Config/GetConfigInfo.
using System.Configuration;

namespace RALVORIA.StubServer.Controllers
{
    public partial class ConfigController : Controller
    {
        /// <summary>Where the push-message socket listens: this machine, port PushPort of App.config (PushServer).</summary>
        public object GetConfigInfo()
        {
            return Ok(new ConfigInfoView { WebSocketIp = "127.0.0.1", WebSocketPort = PushServer.Port.ToString() });
        }
    }

    public class ConfigInfoView
    {
        public string WebSocketIp { get; set; }

        public string WebSocketPort { get; set; }
    }
}
