using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;

// The client keeps its session in the one SysSet.ini of the program's folder and its host in a
// static field, so tests that use them run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace RALVORIA.Tests
{
    /// <summary>
    /// Test helper: the server stand-in (stubs/Server) in its own Mono process, on free ports and
    /// with an empty data folder (a new state with the seed account 13800000000 / abc123456).
    /// </summary>
    sealed class StandIn : IDisposable
    {
        public readonly string Url;
        public readonly string DataDir;
        readonly string dir;
        readonly Process process;

        public StandIn()
        {
            string bin = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/Server/bin/Debug/net48"));
            dir = Path.Combine(Path.GetTempPath(), "standin-" + Guid.NewGuid().ToString("N"));
            DataDir = Path.Combine(dir, "data");
            Directory.CreateDirectory(DataDir);
            foreach (string file in Directory.GetFiles(bin))
                File.Copy(file, Path.Combine(dir, Path.GetFileName(file)));
            int port = FreePort();
            string config = Path.Combine(dir, "RALVORIA.StubServer.exe.config");
            string text = File.ReadAllText(config);
            text = Regex.Replace(text, "key=\"Port\" value=\"\\d*\"", "key=\"Port\" value=\"" + port + "\"");
            text = Regex.Replace(text, "key=\"PushPort\" value=\"\\d*\"", "key=\"PushPort\" value=\"" + FreePort() + "\"");
            text = Regex.Replace(text, "key=\"DataDir\" value=\"[^\"]*\"", "key=\"DataDir\" value=\"" + DataDir + "\"");
            File.WriteAllText(config, text);
            Url = "http://127.0.0.1:" + port + "/";
            process = Process.Start(new ProcessStartInfo("mono", "RALVORIA.StubServer.exe") { WorkingDirectory = dir, UseShellExecute = false, RedirectStandardOutput = true });
            process.BeginOutputReadLine();
            for (int i = 0; i < 100 && !Answers(port); i++)
                System.Threading.Thread.Sleep(100);
        }

        public void Dispose()
        {
            try { process.Kill(); process.WaitForExit(5000); } catch (Exception) { }
            try { Directory.Delete(dir, true); } catch (Exception) { }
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
    }
}
