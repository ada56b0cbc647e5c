using System;
using System.IO;
using System.Net;
using System.Text;
using System.Web;
using System.Web.Script.Serialization;
using RALVORIA.Client;
using RALVORIA.Client.Biz;
using RALVORIA.Common;
using Xunit;

namespace RALVORIA.Tests
{
    public class ChargeTests : IDisposable
    {
        readonly StubServerFixture server = new StubServerFixture();

        public void Dispose()
        {
            server.Dispose();
        }

        /// <summary>
        /// ChargeHelper.UserCharge hands the order to the browser with Process.Start(url), which Mono
        /// cannot do (it finds no file of that name); the order and the page are followed here as
        /// UserCharge builds them.
        /// </summary>
        [Fact]
        public void Renewing_reads_the_agent_order_and_the_payment_page_leaves_it_unpaid() => ClientProcess.Run(server, Renewal);

        internal static void Renewal()
        {
            StandInSteps.PointAt();
            StandInSteps.SignIn("13800000000", "abc123456");
            string msg;
            var before = new LoginBiz().Login(out msg).Msg;
            var serialize = new JavaScriptSerializer();
            var order = serialize.Deserialize<PayModel>(DEncrypt.Decrypt(AccountBiz.GetAgentLoginInfo(out msg).Msg));
            order.PayType = PayEnum.upgrade;
            string url = Client.Helper.Server.AgentHostUrl + "/login/login?param=" + HttpUtility.UrlEncode(DEncrypt.Encrypt(serialize.Serialize(order)));

            string page = new WebClient { Encoding = Encoding.UTF8 }.DownloadString(url);

            // the order names its account
            Assert.Contains("\"UserName\":\"13800000000\"", WebUtility.HtmlDecode(page));
            Assert.Contains("\"EndTime\":\"" + before.EndTime, WebUtility.HtmlDecode(page));
            Assert.Contains("\"UserCount\":" + before.UserCount + ",\"PayType\":2}", WebUtility.HtmlDecode(page));
            Assert.Contains("未支付", page);
            var after = new LoginBiz().Login(out msg).Msg;
            Assert.Equal(before.EndTime, after.EndTime);
            Assert.Equal(before.UserCount, after.UserCount);
        }
    }
}
