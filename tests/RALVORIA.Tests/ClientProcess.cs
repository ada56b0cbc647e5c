using Newtonsoft.Json;
using RALVORIA.Client;
using RALVORIA.Client.Helper;
using RALVORIA.Common;
using RALVORIA.StubServer;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace RALVORIA.Tests
{
    /// <summary>
    /// Test helper: the server stand-in in a child process, on a free port, with a data folder of
    /// its own: main account 13800000000/abc123456 (folders 项目资料/2026年/合同 and a 1 GB file) and
    /// its sub-account zhangsan/zs123456 (phone 13900000001, so no reminder to add one shows at its start).
    /// </summary>
    public sealed class StubServerFixture : IDisposable
    {
        public readonly string Url;

        /// <summary>The stand-in's output: a line a request.</summary>
        public readonly List<string> Log = new List<string>();

        readonly string dir = Path.Combine(Path.GetTempPath(), "ralvoria-tests-" + Guid.NewGuid().ToString("N"));
        public string DataDir => Path.Combine(dir, "data");
        readonly Process server;

        public StubServerFixture()
        {
            string bin = AppDomain.CurrentDomain.BaseDirectory;
            Directory.CreateDirectory(Path.Combine(dir, "data"));
            foreach (string file in new[] { "RALVORIA.StubServer.exe", "RALVORIA.Common.dll", "Newtonsoft.Json.dll" })
                File.Copy(Path.Combine(bin, file), Path.Combine(dir, file));
            int port = FreePort();
            Url = "http://127.0.0.1:" + port + "/";
            File.WriteAllText(Path.Combine(dir, "RALVORIA.StubServer.exe.config"), "<configuration><appSettings><add key=\"Port\" value=\"" + port
                + "\" /><add key=\"DataDir\" value=\"data\" /><add key=\"Bucket\" value=\"ralvoria\" /><add key=\"ClientVersion\" value=\"1.0.0.0\" /><add key=\"ClientPackage\" value=\"RALVORIA.Client.zip\" /><add key=\"WxPort\" value=\"" + FreePort()
                + "\" /></appSettings></configuration>");

            State state = new State();
            User main = state.AddUser(new User { UserName = "13800000000", Phone = "13800000000", PassWord = DEncrypt.EncryptMD5("abc123456"), NickName = "演示企业" });
            state.AddUser(new User { ParentUserId = main.Id, UserName = "zhangsan", PassWord = DEncrypt.EncryptMD5("zs123456"), NickName = "张三", Phone = "13900000001" });
            FileItem root = state.FileById(main.FilesId);
            FileItem year = state.AddFile(state.AddFile(root, "项目资料", State.Folder, main.Id, State.LevelOrdinary), "2026年", State.Folder, main.Id, State.LevelOrdinary);
            state.AddFile(year, "合同", State.Folder, main.Id, State.LevelOrdinary);
            state.AddFile(root, "备份.zip", State.File, main.Id, State.LevelOrdinary).FileSize = 1024 * 1024;
            File.WriteAllText(Path.Combine(dir, "data", "state.json"), JsonConvert.SerializeObject(state, Program.Json));

            server = Process.Start(new ProcessStartInfo("mono", "RALVORIA.StubServer.exe") { WorkingDirectory = dir, UseShellExecute = false, RedirectStandardOutput = true });
            server.OutputDataReceived += (s, e) => { lock (Log) Log.Add(e.Data); };
            server.BeginOutputReadLine();
            for (int i = 0; i < 100 && !Answers(port); i++)
                Thread.Sleep(100);
        }

        static int FreePort()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        static bool Answers(int port)
        {
            try { using (new TcpClient("127.0.0.1", port)) return true; } catch (SocketException) { return false; }
        }

        public void Dispose()
        {
            server.Kill();
            server.WaitForExit();
            Directory.Delete(dir, true);
        }
    }

    /// <summary>
    /// Test helper: runs a step of a client test in a child process (this assembly is an exe),
    /// so the client sees its own folder as the program's folder (SysSet.ini, .exe.config) and
    /// starts fresh, as it does when a user starts it. A step is a static method; it fails
    /// by throwing. Steps of one test run one after the other, like successive starts.
    /// </summary>
    public static class ClientProcess
    {
        public static readonly string Bin = AppDomain.CurrentDomain.BaseDirectory;

        /// <summary>Runs step in a child; fresh removes the settings a former start left.</summary>
        public static int Run(StubServerFixture server, Action step, bool fresh = true, bool expectExit = true)
        {
            if (fresh)
                File.Delete(Path.Combine(Bin, "SysSet.ini"));
            var psi = new ProcessStartInfo("mono", "RALVORIA.Tests.exe " + step.Method.DeclaringType.FullName + " " + step.Method.Name)
            { WorkingDirectory = Bin, UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            psi.EnvironmentVariables["RALVORIA_HOST"] = server.Url;
            // As start-client.sh runs the client: its paths use "\\".
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            if (!Directory.Exists("/dev/snd"))
                psi.EnvironmentVariables["ALSA_CONFIG_PATH"] = Path.GetFullPath(Path.Combine(Bin, "../../../../../stubs/alsa-null.conf"));
            psi.EnvironmentVariables["RALVORIA_DATA"] = server.DataDir;
            // The child resets its own settings: saving a configuration in the test host would reload the host's.
            psi.EnvironmentVariables["RALVORIA_FRESH"] = fresh.ToString();
            var output = new System.Text.StringBuilder();
            using (Process child = new Process { StartInfo = psi })
            {
                // Read by events: a client the step starts (sign out) keeps the pipes open.
                child.OutputDataReceived += (s, e) => { lock (output) output.AppendLine(e.Data); };
                child.ErrorDataReceived += (s, e) => { lock (output) output.AppendLine(e.Data); };
                child.Start();
                child.BeginOutputReadLine();
                child.BeginErrorReadLine();
                Assert.True(child.WaitForExit(60000), "the client step did not end");
                if (expectExit)
                {
                    child.WaitForExit();
                    lock (output) Assert.True(child.ExitCode == 0, output.ToString());
                }
                return child.ExitCode;
            }
        }

        /// <summary>The child's entry: args = class and method of the step.</summary>
        [STAThread]
        public static int Main(string[] args)
        {
            Client.Helper.Server.HostUrl = Environment.GetEnvironmentVariable("RALVORIA_HOST");
            if (Environment.GetEnvironmentVariable("RALVORIA_FRESH") == bool.TrueString)
                CfgHelper.AddConfig(new Dictionary<string, string> { { "AppLogin", "false" } });
            try
            {
                typeof(ClientProcess).Assembly.GetType(args[0]).GetMethod(args[1], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Invoke(null, null);
                return 0;
            }
            catch (TargetInvocationException ex)
            {
                Console.Error.WriteLine(ex.InnerException);
                return 1;
            }
        }

        #region 窗体操作 (in the child)

        /// <summary>Lets the forms work (events, replies of the worker threads) until done holds.</summary>
        public static void Until(Func<bool> done, string what)
        {
            DateTime end = DateTime.Now.AddSeconds(20);
            while (!done())
            {
                if (DateTime.Now > end)
                    throw new TimeoutException("waited in vain for " + what);
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        public static T Get<T>(object form, string field)
        {
            return (T)form.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        /// <summary>A click on a control without a click method of its own (picture box, label).</summary>
        public static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0) });
        }

        public static Main MainForm()
        {
            return Application.OpenForms.OfType<Main>().FirstOrDefault();
        }

        /// <summary>Names in the main list once it has loaded.</summary>
        public static string[] Rows(Main main)
        {
            DataGridView grid = Get<DataGridView>(main, "skinDgv_main");
            return grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["FileName"].Value.ToString()).ToArray();
        }

        /// <summary>The path bar's texts: the root name, then each folder.</summary>
        public static string[] PathBar(Main main)
        {
            return Get<Control>(main, "skinPanel_path").Controls.OfType<Label>().Select(l => l.Text).ToArray();
        }

        /// <summary>Shows the login form, as Program does, on its account or sub-account panel.</summary>
        public static Login ShowLogin()
        {
            Login login = new Login();
            IntPtr handle = login.Handle;
            login.Show();
            Application.DoEvents();
            return login;
        }

        /// <summary>Logs in with account and password through the login form (main account, or a sub-account of parent).</summary>
        public static Login LogIn(string name, string password, string parent = null, bool remember = false)
        {
            Login login = ShowLogin();
            Click(Get<Control>(login, "skinPicbox_4"));
            bool sub = parent != null;
            if (sub)
            {
                Click(Get<Control>(login, "skinPicbox_2"));
                Get<Control>(login, "skinTxt_pName").Text = parent;
            }
            Get<Control>(login, sub ? "skinTxt_cName" : "skinTxt_zName").Text = name;
            Get<Control>(login, sub ? "skinTxt_cPwd" : "skinTxt_zPwd").Text = password;
            Get<CheckBox>(login, sub ? "skinChk_cSavePwd" : "skinChk_zSavePwd").Checked = remember;
            Get<Button>(login, sub ? "btnLogin_c" : "btnLogin_z").PerformClick();
            return login;
        }

        /// <summary>Waits until the main window has listed its first folder.</summary>
        public static Main WaitForMain()
        {
            Until(() => MainForm() != null && Rows(MainForm()).Length > 0, "the main window and its list");
            return MainForm();
        }

        #endregion
    }
}
