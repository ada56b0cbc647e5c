using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using RALVORIA.Client;
using Xunit;

namespace RALVORIA.Tests
{
    /// <summary>Test helper: what the tests of sign-in, registration and WeChat ask of the server stand-in.</summary>
    static class StandInSteps
    {
        /// <summary>
        /// Points the client (in a ClientProcess child, whose HostUrl is set) at the pages of the
        /// stand-in's RalvoriaConfig, as Program does.
        /// </summary>
        public static void PointAt()
        {
            string msg;
            Client.Model.ClientConfig pages = new Client.Biz.AccountBiz().RalvoriaConfig(out msg).Msg;
            Client.Helper.Server.WxqrHostUrl = pages.WxqrHostUrl;
            Client.Helper.Server.AgentHostUrl = pages.AgentHostUrl;
        }

        /// <summary>The last SMS code sent to tel (sms.log of the stand-in).</summary>
        public static string Sms(string tel)
        {
            return File.ReadAllLines(Path.Combine(ClientProcess.Data, "sms.log")).Last(l => l.Contains(tel)).Split('：').Last().Trim();
        }

        /// <summary>
        /// Scans the QR code that the client shows, as WeChat user name, until done holds. A form loads
        /// its QR page more than once (as it is made, and as it shows or reloads it); as on WeChat, a
        /// newer page voids the code of the one before, and a user whose scan goes nowhere scans again.
        /// </summary>
        public static void Scan(string name, Func<bool> done)
        {
            Func<bool> scan = () =>
            {
                try
                {
                    using (var web = new WebClient { Encoding = Encoding.UTF8 })
                        return web.DownloadString(Client.Helper.Server.HostUrl + "WxQrPage/Scan?name=" + name).Contains("\"Result\":1");
                }
                catch (WebException)
                {
                    return false;
                }
            };
            for (int i = 0; i < 4 && !done(); i++)
            {
                Assert.True(Ui.WaitFor(() => done() || scan()), "no QR code waited for a scan");
                Ui.WaitFor(done, 5);
            }
            Assert.True(done(), "the scan went nowhere: " + string.Join(" / ", Ui.Dialogs));
        }

        /// <summary>Signs the client's calls in as a user (SysSet.ini of the program's folder).</summary>
        public static void SignIn(string userName, string password)
        {
            File.WriteAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SysSet.ini"), new[] { "[SysSet]", "UserName=" + userName,
                "PassWord=" + Common.DEncrypt.ParametEncrypt(password), "WxScanQr=False", "ParentUserId=" + Common.Uuid.Empty });
        }
    }

    /// <summary>Test helper: runs the forms' message loop and answers each MsgBox with its OK (or Yes) button.</summary>
    static class Ui
    {
        /// <summary>The texts of the MsgBoxes answered.</summary>
        public static readonly List<string> Dialogs = new List<string>();

        static System.Windows.Forms.Timer answer;

        public static bool WaitFor(Func<bool> done, int seconds = 20)
        {
            if (answer == null)
            {
                answer = new System.Windows.Forms.Timer { Interval = 100 };
                answer.Tick += (s, e) =>
                {
                    foreach (Form box in Application.OpenForms.OfType<MsgBox_Form>().Where(f => f.Visible).ToList())
                    {
                        Dialogs.Add(box.Controls.Find("richTxt_AlertInfo", true)[0].Text);
                        Button ok = box.Controls.Find("skinBtn_OK", true).Concat(box.Controls.Find("skinBtn_Yes", true)).OfType<Button>().First(b => b.Visible);
                        ok.PerformClick();
                    }
                };
                answer.Start();
            }
            DateTime until = DateTime.Now.AddSeconds(seconds);
            while (!done())
            {
                if (DateTime.Now > until)
                    return false;
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return true;
        }

        public static T Get<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>The text of the tooltip a form's ShowToolTip put on control.</summary>
        public static string Tip(Form form, Control control)
        {
            var tip = (ToolTip)form.GetType().GetField("toolTip_msg", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);
            return tip.GetToolTip(control);
        }
    }
}
