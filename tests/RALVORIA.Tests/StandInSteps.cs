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

    /// <summary>
    /// Test helper: runs the forms' message loop; once Answer (or WaitFor) is called, a timer answers each
    /// MsgBox, the last opened first, with its Yes button where it shows one, else OK, and closes each TipBox,
    /// keeping their texts in Dialogs.
    /// </summary>
    static class Ui
    {
        /// <summary>The texts of the MsgBoxes and TipBoxes answered, in order.</summary>
        public static readonly List<string> Dialogs = new List<string>();

        static System.Windows.Forms.Timer answer;

        public static void Answer()
        {
            if (answer != null)
                return;
            var answered = new HashSet<Form>();
            answer = new System.Windows.Forms.Timer { Interval = 50 };
            answer.Tick += (s, e) =>
            {
                // The last one opened is the one whose modal loop runs; one below it closes after it.
                Form box = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && (f is MsgBox_Form || f is TipBox_Form));
                if (box != null && answered.Add(box))
                {
                    Dialogs.Add(Get<Control>(box, box is MsgBox_Form ? "richTxt_AlertInfo" : "skinTxt_AlertInfo").Text);
                    if (box is TipBox_Form)
                        box.Close();
                    else
                        ClientProcess.Click(Get<Button>(box, Get<Button>(box, "skinBtn_Yes").Visible ? "skinBtn_Yes" : "skinBtn_OK"));
                }
            };
            answer.Start();
        }

        /// <summary>Lets the forms work (events, replies of the worker threads) until done holds; false when it did not within seconds.</summary>
        public static bool WaitFor(Func<bool> done, int seconds = 20)
        {
            Answer();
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

        /// <summary>Where control lies in form's client area.</summary>
        public static System.Drawing.Rectangle Bounds(Form form, Control control)
        {
            return form.RectangleToClient(control.RectangleToScreen(control.ClientRectangle));
        }

        /// <summary>Whether the middle of control, where a user clicks it, lies in form's client area.</summary>
        public static bool Clickable(Form form, Control control)
        {
            System.Drawing.Rectangle bounds = Bounds(form, control);
            return control.Visible && form.ClientRectangle.Contains(bounds.X + bounds.Width / 2, bounds.Y + bounds.Height / 2);
        }

        /// <summary>The text of the tooltip a form's ShowToolTip put on control.</summary>
        public static string Tip(Form form, Control control)
        {
            var tip = (ToolTip)form.GetType().GetField("toolTip_msg", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);
            return tip.GetToolTip(control);
        }
    }
}
