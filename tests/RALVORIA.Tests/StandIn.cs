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

// Tests share SysSet.ini in the tests' folder, the client's static state and one display.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RALVORIA.Tests
{
    /// <summary>
    /// Test helper: the server stand-in (stubs/Server, built with the solution) run under Mono on free
    /// ports with its own data folder; the client's HostUrl and WxqrHostUrl point at it.
    /// </summary>
    sealed class StandIn : IDisposable
    {
        public readonly string Url, Dir;
        readonly Process process;

        public StandIn()
        {
            string bin = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/Server/bin/Debug/net48"));
            Dir = Path.Combine(Path.GetTempPath(), "standin-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Dir);
            foreach (string f in Directory.GetFiles(bin))
                File.Copy(f, Path.Combine(Dir, Path.GetFileName(f)));
            int port = FreePort();
            string config = Path.Combine(Dir, "RALVORIA.StubServer.exe.config");
            File.WriteAllText(config, Regex.Replace(File.ReadAllText(config), "key=\"(Port|PushPort|WxPort|DataDir)\" value=\"[^\"]*\"",
                m => "key=\"" + m.Groups[1].Value + "\" value=\"" + (m.Groups[1].Value == "Port" ? port.ToString() : m.Groups[1].Value == "DataDir" ? "data" : FreePort().ToString()) + "\""));
            Url = "http://127.0.0.1:" + port + "/";
            process = Process.Start(new ProcessStartInfo("mono", "RALVORIA.StubServer.exe") { WorkingDirectory = Dir, UseShellExecute = false, RedirectStandardOutput = true });
            process.BeginOutputReadLine();
            for (int i = 0; i < 100 && Get("RalvoriaConfig") == null; i++)
                Thread.Sleep(100);
            Client.Helper.Server.HostUrl = Url;
            string msg;
            Client.Model.ClientConfig pages = new Client.Biz.AccountBiz().RalvoriaConfig(out msg).Msg;
            Client.Helper.Server.WxqrHostUrl = pages.WxqrHostUrl;
            Client.Helper.Server.AgentHostUrl = pages.AgentHostUrl;
        }

        static int FreePort()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        /// <summary>GET of a path of the stand-in; null when it does not answer.</summary>
        public string Get(string path)
        {
            try
            {
                using (var web = new WebClient { Encoding = Encoding.UTF8 })
                    return web.DownloadString(Url + path);
            }
            catch (WebException)
            {
                return null;
            }
        }

        /// <summary>The last SMS code sent to tel (sms.log).</summary>
        public string Sms(string tel)
        {
            string log = Path.Combine(Dir, "data", "sms.log");
            return File.ReadAllLines(log).Last(l => l.Contains(tel)).Split('：').Last().Trim();
        }

        /// <summary>Scans the QR code that a client shows, as WeChat user name, once one waits.</summary>
        public void Scan(string name)
        {
            Assert.True(Ui.WaitFor(() => (Get("WxQrPage/Scan?name=" + name) ?? "").Contains("\"Result\":1")), "no QR code waited for a scan");
        }

        /// <summary>Signs the client's calls in as a user (SysSet.ini of the tests' folder).</summary>
        public static void SignIn(string userName, string password)
        {
            File.WriteAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SysSet.ini"), new[] { "[SysSet]", "UserName=" + userName,
                "PassWord=" + Common.DEncrypt.ParametEncrypt(password), "WxScanQr=False", "ParentUserId=" + Common.Uuid.Empty });
        }

        public void Dispose()
        {
            try { process.Kill(); } catch (Exception) { }
            process.WaitForExit(5000);
            try { Directory.Delete(Dir, true); } catch (Exception) { }
            File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SysSet.ini"));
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
