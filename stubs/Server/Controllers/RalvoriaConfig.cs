// Part of the server stand-in (see Program.cs): RalvoriaConfig, the addresses of the web pages the
// client opens, all on this server: SharePage (public share links, ?id=), InvitePage (invite links,
// ?user=&id=), PayPage (payment portal, /login/login?param=) and WxQrPage (WeChat QR sign-in, which
// redirects to itself with ?code=). Their controllers are the parts of the issues that use them.
namespace RALVORIA.StubServer.Controllers
{
    public partial class RalvoriaConfigController : Controller
    {
        public object Index()
        {
            return Ok(new ClientConfigView
            {
                AgentHostUrl = Program.BaseUrl + "PayPage",
                ShareHostUrl = Program.BaseUrl + "SharePage/Index",
                OpenHostUrl = Program.BaseUrl + "InvitePage/Index",
                WxqrHostUrl = WxQrPageController.Url,
                TestVersion = "false"
            });
        }
    }

    public class ClientConfigView
    {
        public string AgentHostUrl { get; set; }

        public string ShareHostUrl { get; set; }

        public string OpenHostUrl { get; set; }

        public string WxqrHostUrl { get; set; }

        public string TestVersion { get; set; }
    }
}
