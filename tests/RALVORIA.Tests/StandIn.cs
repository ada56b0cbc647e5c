using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using RALVORIA.Common;
using RALVORIA.StubServer;

// SysSet.ini, info.json and the settings of the program's folder are shared by the tests, so they run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace RALVORIA.Tests
{
    /// <summary>
    /// Test helper: the server stand-in run by mono on free ports (API, WeChat page) with a data
    /// folder of its own. Before Start, State holds main account 13800000000 / abc123456 (演示企业)
    /// and the sub-accounts named (password abc123456); a test adds what it needs. Start points the
    /// client's calls in this process at it; a ClientProcess child is given its address.
    /// </summary>
    public class StandIn : IDisposable
    {
        public const string MainName = "13800000000", Password = "abc123456";

        public readonly string Url, Dir = Path.Combine(Path.GetTempPath(), "standin-" + Guid.NewGuid().ToString("N"));

        public string DataDir => Path.Combine(Dir, "data");

        public readonly State State;

        readonly int port = FreePort();

        Process process;

        public StandIn(params string[] subAccounts)
        {
            Url = "http://127.0.0.1:" + port + "/";
            Directory.CreateDirectory(DataDir);
            foreach (string file in new[] { "RALVORIA.StubServer.exe", "RALVORIA.Common.dll", "Newtonsoft.Json.dll" })
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file), Path.Combine(Dir, file));
            File.WriteAllText(Path.Combine(Dir, "RALVORIA.StubServer.exe.config"), "<configuration><appSettings><add key=\"Port\" value=\"" + port
                + "\" /><add key=\"WxPort\" value=\"" + FreePort() + "\" /><add key=\"DataDir\" value=\"data\" /><add key=\"Bucket\" value=\"ralvoria\" />"
                + "<add key=\"ClientVersion\" value=\"1.0.0.0\" /><add key=\"ClientPackage\" value=\"RALVORIA.Client.zip\" /></appSettings></configuration>");
            State = State.Load(Path.Combine(DataDir, "state.json"));
            User main = State.Users[0];
            main.UserName = main.Phone = MainName;
            main.NickName = "演示企业";
            main.PassWord = DEncrypt.EncryptMD5(Password);
            foreach (string name in subAccounts)
                State.AddUser(new User { ParentUserId = main.Id, UserName = name, NickName = name, PassWord = DEncrypt.EncryptMD5(Password) });
        }

        public static int FreePort()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int free = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return free;
        }

        /// <summary>A file of owner's root folder with its bytes in the object store.</summary>
        public FileItem AddFile(string owner, string name, byte[] bytes)
        {
            User u = State.Users.Find(x => x.UserName == owner);
            FileItem f = State.AddFile(State.FileById(u.FilesId), name, State.File, u.Id, State.LevelOrdinary);
            f.FileSize = Math.Max(1, bytes.Length / 1024);
            string path = Path.Combine(DataDir, "oss", "ralvoria", f.Path);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllBytes(path, bytes);
            return f;
        }

        public StandIn Start()
        {
            State.Save();
            process = Process.Start(new ProcessStartInfo("mono", "RALVORIA.StubServer.exe") { WorkingDirectory = Dir, UseShellExecute = false, RedirectStandardOutput = true });
            process.OutputDataReceived += (s, e) => { };
            process.BeginOutputReadLine();
            for (int i = 0; i < 100; i++, Thread.Sleep(100))
            {
                try
                {
                    using (new TcpClient("127.0.0.1", port))
                        break;
                }
                catch (SocketException)
                {
                }
            }
            Client.Helper.Server.HostUrl = Url;
            return this;
        }

        /// <summary>The server's state as it saved it last (it saves after each call).</summary>
        public State Saved => Until(DataDir, s => true);

        /// <summary>The state saved in dataDir once it meets done, within 30 s.</summary>
        public static State Until(string dataDir, Func<State, bool> done)
        {
            State state = null;
            for (int i = 0; i < 300; i++, Thread.Sleep(100))
            {
                try { state = State.Load(Path.Combine(dataDir, "state.json")); } catch (Exception) { continue; }
                if (done(state))
                    break;
            }
            return state;
        }

        public User User(string name)
        {
            return Saved.Users.Find(u => u.UserName == name);
        }

        static readonly string[] Inis = { Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SysSet.ini"), Path.Combine(Application.StartupPath, "SysSet.ini") };

        /// <summary>
        /// The keys of SysSet.ini that a login of name writes and the calls read, where SendApi reads
        /// them (beside the assemblies) and where FileTools does (beside the entry program, here the test host).
        /// </summary>
        public void SignIn(string name, string password = Password)
        {
            User u = User(name);
            bool sub = u.ParentUserId != State.Empty;
            foreach (string ini in Inis)
                File.WriteAllLines(ini, new[] { "[SysSet]", "UserName=" + name, "PassWord=" + DEncrypt.ParametEncrypt(password), "ParentLoginUserName=" + (sub ? MainName : ""),
                    "UserId=" + u.Id, "ParentUserId=" + u.ParentUserId, "FilesId=" + u.FilesId, "UserCount=5", "WxScanQr=False" });
        }

        public void Dispose()
        {
            if (process != null)
            {
                try { process.Kill(); } catch (Exception) { }
                process.WaitForExit(5000);
            }
            try { Directory.Delete(Dir, true); } catch (Exception) { }
            Array.ForEach(Inis, File.Delete);
        }
    }

    /// <summary>
    /// The stand-in of the tests that run the client in a child process (ClientProcess): besides
    /// the main account, its folders 项目资料/2026年/合同 and a 1 GB file 备份.zip, and its
    /// sub-account zhangsan / zs123456 (phone 13900000001, so no reminder to add one shows at its start).
    /// </summary>
    public sealed class StubServerFixture : StandIn
    {
        public StubServerFixture()
        {
            User main = State.Users[0];
            State.AddUser(new User { ParentUserId = main.Id, UserName = "zhangsan", PassWord = DEncrypt.EncryptMD5("zs123456"), NickName = "张三", Phone = "13900000001" });
            FileItem root = State.FileById(main.FilesId);
            FileItem year = State.AddFile(State.AddFile(root, "项目资料", State.Folder, main.Id, State.LevelOrdinary), "2026年", State.Folder, main.Id, State.LevelOrdinary);
            State.AddFile(year, "合同", State.Folder, main.Id, State.LevelOrdinary);
            State.AddFile(root, "备份.zip", State.File, main.Id, State.LevelOrdinary).FileSize = 1024 * 1024;
            Start();
        }
    }
}
