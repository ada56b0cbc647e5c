// Part of the server stand-in (see Program.cs): PayPage, the payment portal stand-in (AgentHostUrl
// of RalvoriaConfig; the client opens {AgentHostUrl}/login/login?param=… in the browser). No payment
// can be made: the page shows the order and answers that it is unpaid, and nothing changes.
using RALVORIA.Common;
using System.Net;

namespace RALVORIA.StubServer.Controllers
{
    public partial class PayPageController : Controller
    {
        public object Login()
        {
            string order;
            try
            {
                order = DEncrypt.Decrypt(Request.QueryString["param"]);
            }
            catch (System.Exception)
            {
                order = "（无效的订单参数）";
            }
            return new Raw { Text = "<!DOCTYPE html><html><head><meta charset=\"utf-8\"><title>续费/升级</title></head><body><h3>续费 / 升级（支付替身）</h3><p>订单：" + WebUtility.HtmlEncode(order) + "</p><p>支付状态：未支付</p></body></html>" };
        }
    }
}
