using System;
using System.Windows.Forms;
using RALVORIA.Client;
using RALVORIA.Client.Biz;
using RALVORIA.Client.Model;
using RALVORIA.Common;
using Xunit;

namespace RALVORIA.Tests
{
    /// <summary>WeChat on an account, against the server stand-in.</summary>
    public class WeChatTests : IDisposable
    {
        readonly StandIn server = new StandIn();

        public void Dispose()
        {
            server.Dispose();
        }

        static bool Used(string unionId)
        {
            string msg;
            return Convert.ToBoolean(new WeixinBiz().ValidWeixinUserHaveUsed(new ValidAccountRecParam { UnionId = unionId }, out msg).Msg);
        }

        [Fact]
        public void An_account_binds_the_WeChat_user_who_scans_and_unbinds_it()
        {
            StandIn.SignIn("13800000000", "abc123456");
            string msg;
            AccResultParam account = AccountBiz.GetAccountInfo(new AccRequestParam(), out msg).Msg;
            string bound = null;
            using (var form = new WeChatBindForm(account) { BindSuccessHandler = nick => bound = nick })
            {
                form.Show();
                Assert.False(Ui.Get<Control>(form, "skinBtn_relieve").Visible);
                server.Scan("bob");
                Assert.True(Ui.WaitFor(() => bound != null));
            }
            Assert.Equal("bob", bound);
            Assert.Equal("u-bob", account.WxUnionId);
            Assert.True(Used("u-bob"));

            bool relieved = false;
            using (var form = new WeChatBindForm(account) { RelieveSuccessHandler = () => relieved = true })
            {
                form.Show();
                ((Button)Ui.Get<Control>(form, "skinBtn_relieve")).PerformClick();
                Assert.True(Ui.WaitFor(() => relieved));
            }
            Assert.Null(account.WxUnionId);
            Assert.False(Used("u-bob"));
        }
    }
}
