using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using RALVORIA.Common;
using RALVORIA.StubServer;

namespace RALVORIA.Tests
{
    /// <summary>
    /// Test helper: the server stand-in run by mono on a free port with a data folder of its own,
    /// holding main account 13800000000 and the sub-accounts named (password abc123456 each) and
    /// the files added before Start; SignIn writes SysSet.ini as a login of that account does.
    /// </summary>
    sealed class StandIn : IDisposable
    {
        public const string MainName = "13800000000", Password = "abc123456";

        public readonly string Url, Dir = Path.Combine(Path.GetTempPath(), "standin-" + Guid.NewGuid().ToString("N"));

        public readonly State State;

        readonly int port;

        Process process;

        public StandIn(params string[] subAccounts)
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Url = "http://127.0.0.1:" + port + "/";
            Directory.CreateDirectory(Path.Combine(Dir, "data"));
            foreach (string file in new[] { "RALVORIA.StubServer.exe", "RALVORIA.Common.dll", "Newtonsoft.Json.dll" })
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file), Path.Combine(Dir, file));
            File.WriteAllText(Path.Combine(Dir, "RALVORIA.StubServer.exe.config"), "<configuration><appSettings><add key=\"Port\" value=\"" + port
                + "\" /><add key=\"DataDir\" value=\"data\" /><add key=\"Bucket\" value=\"ralvoria\" /></appSettings></configuration>");
            State = State.Load(Path.Combine(Dir, "data", "state.json"));
            User main = State.Users[0];
            main.UserName = main.Phone = MainName;
            main.NickName = "演示企业";
            main.PassWord = DEncrypt.EncryptMD5(Password);
            foreach (string name in subAccounts)
                State.AddUser(new User { ParentUserId = main.Id, UserName = name, NickName = name, PassWord = DEncrypt.EncryptMD5(Password) });
        }

        /// <summary>A file of owner's root folder with its bytes in the object store.</summary>
        public FileItem AddFile(string owner, string name, byte[] bytes)
        {
            User u = User(owner);
            FileItem f = State.AddFile(State.FileById(u.FilesId), name, State.File, u.Id, State.LevelOrdinary);
            f.FileSize = Math.Max(1, bytes.Length / 1024);
            string path = Path.Combine(Dir, "data", "oss", "ralvoria", f.Path);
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
            for (int i = 0; i < 100; i++)
            {
                try
                {
                    using (var client = new TcpClient("127.0.0.1", port))
                        break;
                }
                catch (SocketException)
                {
                    System.Threading.Thread.Sleep(100);
                }
            }
            Client.Helper.Server.HostUrl = Url;
            return this;
        }

        public User User(string name)
        {
            return State.Users.Find(u => u.UserName == name);
        }

        /// <summary>The keys of SysSet.ini that a login of name writes and the calls read.</summary>
        public void SignIn(string name)
        {
            User u = User(name);
            bool sub = u.ParentUserId != State.Empty;
            File.WriteAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SysSet.ini"), new[] { "[SysSet]", "UserName=" + name,
                "PassWord=" + DEncrypt.ParametEncrypt(Password), "ParentLoginUserName=" + (sub ? MainName : ""), "UserId=" + u.Id,
                "ParentUserId=" + u.ParentUserId, "FilesId=" + u.FilesId, "WxScanQr=False" });
        }

        public void Dispose()
        {
            if (process != null)
            {
                try { process.Kill(); } catch (Exception) { }
                process.WaitForExit(5000);
            }
            try { Directory.Delete(Dir, true); } catch (Exception) { }
        }
    }
}
