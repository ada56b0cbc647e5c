/*
 * Tests two parts of the main window, each in a child process through Run. SharePushed subscribes
 * to SendHandlerMain before logging in as the second account, then waits for the push connection
 * and the first unread-share count. It shares a file with that account through direct calls signed
 * as the main account, and waits for the pushed count to rise. Gis clicks the GIS button and looks
 * for a process whose command line carries the expected arguments; it reads /proc, so this part
 * only works on Linux.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using RALVORIA.Client;
using RALVORIA.Client.Controller;
using RALVORIA.Client.SendHandler;
using RALVORIA.Client.Tools;
using RALVORIA.Common;
using Xunit;
using static RALVORIA.Tests.ClientProcess;

namespace RALVORIA.Tests
{
    /// <summary>The main window's messages and its GIS button, each step in a child process (ClientProcess).</summary>
    public class MessageTests : IClassFixture<StubServerFixture>
    {
        readonly StubServerFixture server;

        public MessageTests(StubServerFixture server)
        {
            this.server = server;
        }

        [Fact]
        public void A_file_shared_with_the_user_is_pushed_to_the_main_window_which_asks_for_the_unread_count() => Run(server, SharePushed);

        internal static void SharePushed()
        {
            var counts = new List<string>();
            // Counts arrive as event data and are compared as strings, under a lock because the
            // event may be raised off the test thread.
            SendHandlerMain.eventSend += (data, msg) => { if ((FromEnum)msg == FromEnum.Show_ShareCount) lock (counts) counts.Add(Convert.ToString(data)); };
            LogIn("zhangsan", "zs123456", "13800000000");
            Main main = WaitForMain();
            // The private static tcpProxy field is non-null once the push connection exists;
            // waiting for it and for the first count keeps the later push from being missed.
            FieldInfo proxy = typeof(MainThreadEvent).GetField("tcpProxy", BindingFlags.NonPublic | BindingFlags.Static);
            Until(() => proxy.GetValue(null) != null && counts.Contains("0"), "the push socket and the unread count of the start");

            // The main account shares a file with zhangsan.
            string file = (string)AsMain("SearchList/SearchFileNameList", new JObject { ["Name"] = "备份" })[0]["Id"];
            string colleague = (string)((JArray)AsMain("SharedFile/GetAccountList", new JObject())).First(u => (string)u["NickName"] == "张三")["Id"];
            AsMain("SharedFile/SharedFilesToAccounts", new JObject { ["ShareName"] = "备份.zip", ["UserIds"] = new JArray(colleague), ["DetailsEntity"] = new JArray(new JObject { ["FolderId"] = file }) });

            // The count rises to 1 only from the pushed notice, with no action in the window.
            Until(() => counts.Contains("1"), "the unread count after the notice");
            // The tray icon goes with its balloons while the display is there (its finalizer would not).
            Get<NotifyIcon>(main, "notifyIcon_msg").Dispose();
        }

        /// <summary>A call signed as the main account 13800000000.</summary>
        static JToken AsMain(string path, JObject body)
        {
            // Each call is signed with the current time and a random number, so no two signatures
            // match.
            int time = CommonMethod.ConvertDateTimeInt(DateTime.Now), random = new Random().Next(100000000);
            body["UserName"] = "13800000000";
            body["Time"] = time;
            body["Random"] = random;
            // The signature is MD5 of the user name, the MD5 of the password, the time and the
            // random number joined as text.
            body["Sig"] = DEncrypt.EncryptMD5("13800000000" + DEncrypt.EncryptMD5("abc123456") + time + random);
            using (var web = new WebClient { Encoding = Encoding.UTF8 })
                return JObject.Parse(web.UploadString(Client.Helper.Server.HostUrl + path, body.ToString()))["Msg"];
        }

        [Fact]
        public void The_GIS_button_starts_the_GIS_client_for_the_user() => Run(server, Gis);

        internal static void Gis()
        {
            Main main = LogInUntilMain();
            Get<Button>(main, "skinBtn_gis").PerformClick();
            string args = "GIS.Client.exe RALVORIA " + FileTools.ReadSysSetIniString("UserId");
            Process gis = null;
            // All processes are polled, because the GIS client is started as a separate process.
            Until(() => (gis = Process.GetProcesses().FirstOrDefault(p => CommandLine(p).Contains(args))) != null, "the GIS client");
            gis.Kill();
        }

        static Main LogInUntilMain()
        {
            LogIn("13800000000", "abc123456");
            return WaitForMain();
        }

        static string CommandLine(Process p)
        {
            try
            {
                // On Linux, /proc/<pid>/cmdline separates arguments with NUL characters, which are
                // turned into spaces so the joined string can be matched.
                return File.ReadAllText("/proc/" + p.Id + "/cmdline").Replace('\0', ' ');
            }
            catch (Exception)
            {
                // A process that exited or cannot be read gives an empty line and simply does not
                // match.
                return string.Empty;
            }
        }
    }
}
