/*
 * Drives WeChat binding and scan login through the client's forms against a StubServerFixture that
 * each test instance creates and Dispose shuts down. Each scenario runs through ClientProcess.Run.
 * StandInSteps.PointAt aims the client at the server, and StandInSteps.Scan has a named user scan,
 * then waits on the given condition. The scan-login test runs two scenarios in order; the second
 * passes fresh: false and relies on the UserName and WxBind settings the first one wrote.
 */
using System;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using RALVORIA.Client;
using RALVORIA.Client.Biz;
using RALVORIA.Client.Model;
using RALVORIA.Client.Tools;
using RALVORIA.Common;
using Xunit;

namespace RALVORIA.Tests
{
    /// <summary>WeChat on an account, against the server stand-in.</summary>
    public class WeChatTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own fixture.
        /// </summary>
        readonly StubServerFixture server = new StubServerFixture();

        public void Dispose()
        {
            server.Dispose();
        }

        static bool Used(string unionId)
        {
            string msg;
            // Msg comes back as text and is read by Convert.ToBoolean, which throws on anything
            // but true or false.
            return Convert.ToBoolean(new WeixinBiz().ValidWeixinUserHaveUsed(new ValidAccountRecParam { UnionId = unionId }, out msg).Msg);
        }

        [Fact]
        public void An_account_binds_the_WeChat_user_who_scans_and_unbinds_it() => ClientProcess.Run(server, BindAndUnbind);

        internal static void BindAndUnbind()
        {
            StandInSteps.PointAt();
            StandInSteps.SignIn("13800000000", "abc123456");
            string msg;
            AccResultParam account = AccountBiz.GetAccountInfo(new AccRequestParam(), out msg).Msg;
            // 账户信息 → 微信 设置 opens the account's form, whose 绑定微信快速登录 can be clicked.
            using (var edit = new EditAccountForm(null) { Tag = account })
            {
                edit.Show();
                Control link = Ui.Get<Control>(edit, "skinLbl_BindWeChat");
                // If the link cannot be clicked, the failure message shows the link's bounds next
                // to the form's client rectangle.
                Assert.True(Ui.Clickable(edit, link), Ui.Bounds(edit, link) + " in " + edit.ClientRectangle);
            }
            string bound = null;
            // bound stays null until the bind handler reports a nickname, which is the condition
            // Scan waits on.
            using (var form = new WeChatBindForm(account) { BindSuccessHandler = nick => bound = nick })
            {
                form.Show();
                // The unbind button is hidden while the account has no WeChat user.
                Assert.False(Ui.Get<Control>(form, "skinBtn_relieve").Visible);
                StandInSteps.Scan("bob", () => bound != null);
            }
            Assert.Equal("bob", bound);
            // The bind also writes the union id into the same account object passed to the form.
            Assert.Equal("u-bob", account.WxUnionId);
            Assert.True(Used("u-bob"));

            bool relieved = false;
            using (var form = new WeChatBindForm(account) { RelieveSuccessHandler = () => relieved = true })
            {
                form.Show();
                ((Button)Ui.Get<Control>(form, "skinBtn_relieve")).PerformClick();
                // The unbind finishes later than the click, so the test waits on the handler's
                // flag.
                Assert.True(Ui.WaitFor(() => relieved));
            }
            Assert.Null(account.WxUnionId);
            Assert.False(Used("u-bob"));
        }

        [Fact]
        public void A_WeChat_user_logs_in_by_scan_also_after_a_cancelled_registration_and_next_time_without_one()
        {
            ClientProcess.Run(server, ScanLogin);
            ClientProcess.Run(server, BoundMachineLogin, fresh: false);
        }

        internal static void ScanLogin()
        {
            StandInSteps.PointAt();
            string msg;
            // The account is registered with WeChat open and union ids before the login form
            // opens. The password is sent as MD5.
            Assert.Equal(1, new AccountBiz().RegisterAccount(new RegisterUserRequestParam { Name = "13900000009", UsernameOpenyun = "13900000009",
                Pwd = Md5.EncryptMd5("secret88"), WxOpenId = "o-erin", WxUnionId = "u-erin" }, out msg).Result);
            Login login = ClientProcess.ShowLogin();
            // Every 100 ms the timer closes any open AccountRegisterForm on the UI loop, which
            // cancels the registration the click below starts.
            var cancel = new System.Windows.Forms.Timer { Interval = 100 };
            cancel.Tick += (s, e) => Application.OpenForms.OfType<AccountRegisterForm>().ToList().ForEach(f => ClientProcess.Get<Button>(f, "skinBtn_close").PerformClick());
            cancel.Start();
            ClientProcess.Click(ClientProcess.Get<Control>(login, "skinPicbox_qRegister"));
            cancel.Stop();
            // Auto-login is checked before the scan, so the next start, in BoundMachineLogin, goes
            // in without one.
            ClientProcess.Get<CheckBox>(login, "skinChk_auto").Checked = true;
            // The QR code loads again; a scan of the code it replaces goes nowhere, and the user scans again.
            StandInSteps.Scan("erin", () => ClientProcess.MainForm() != null);
            // The scan login stored the account name and the binding flag in the settings file.
            Assert.Equal("13900000009", FileTools.ReadSysSetIniString("UserName"));
            Assert.Equal("True", FileTools.ReadSysSetIniString("WxBind"));
        }

        /// <summary>The machine is bound: the next start logs in without a scan.</summary>
        internal static void BoundMachineLogin()
        {
            StandInSteps.PointAt();
            ClientProcess.ShowLogin();
            // If the main window never appears, the failure message lists the dialogs that were
            // open.
            Assert.True(Ui.WaitFor(() => ClientProcess.MainForm() != null), string.Join(" / ", Ui.Dialogs));
            Assert.Equal("13900000009", FileTools.ReadSysSetIniString("UserName"));
        }
    }
}
