using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using RALVORIA.Client;
using RALVORIA.Client.Tools;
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
        public void The_GIS_button_starts_the_GIS_client_for_the_user() => Run(server, Gis);

        internal static void Gis()
        {
            Main main = LogInUntilMain();
            Get<Button>(main, "skinBtn_gis").PerformClick();
            string args = "GIS.Client.exe RALVORIA " + FileTools.ReadSysSetIniString("UserId");
            Process gis = null;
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
                return File.ReadAllText("/proc/" + p.Id + "/cmdline").Replace('\0', ' ');
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
    }
}
