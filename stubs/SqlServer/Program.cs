/*
 * SQL Server stand-in: backup plans of type 2 need a SQL Server, which cannot be had here. This small
 * program listens on 127.0.0.1 at the port of its App.config and speaks enough of the TDS protocol
 * (TdsSession) for the SqlClient of the client and the service: a login with the user name and password
 * of its App.config (any other is refused), the database list
 * "select name from master..sysdatabases where dbid > N", and "Backup Database @dbName To disk = @filePath",
 * which writes the database's content to the file named. The databases it holds are the files
 * {name}.mdf in its data folder; when there is none it makes SeedDatabase.
 */
using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace RALVORIA.StubSqlServer
{
    public static class Program
    {
        public static string DataDir;

        public static string UserID;

        public static string Password;

        /// <summary>
        /// A backup path is read as SQL Server on Windows reads it, "\" a separator, which is how the service
        /// sees it under MONO_IOMAP=all; false takes it as it is (for a caller without MONO_IOMAP).
        /// </summary>
        public static bool WindowsPaths = true;

        public static void Main(string[] args)
        {
            DataDir = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["DataDir"]));
            Directory.CreateDirectory(DataDir);
            if (Directory.GetFiles(DataDir, "*.mdf").Length == 0)
            {
                string seed = ConfigurationManager.AppSettings["SeedDatabase"];
                File.WriteAllText(Path.Combine(DataDir, seed + ".mdf"), "Database " + seed + ", made by the SQL Server stand-in on " + DateTime.Now + ".\n");
            }
            TcpListener listener = Start(int.Parse(ConfigurationManager.AppSettings["Port"]), ConfigurationManager.AppSettings["UserID"], ConfigurationManager.AppSettings["Password"]);
            Console.WriteLine("SQL Server stand-in on 127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + ", login " + UserID + ", databases in " + DataDir);
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>Listens on 127.0.0.1:port (0: any free port) and serves each connection on a thread of its own.</summary>
        public static TcpListener Start(int port, string userId, string password)
        {
            UserID = userId;
            Password = password;
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        TcpClient client = listener.AcceptTcpClient();
                        new Thread(() => new TdsSession(client).Run()) { IsBackground = true }.Start();
                    }
                }
                catch (Exception) { } // the listener was stopped
            }) { IsBackground = true }.Start();
            return listener;
        }

        /// <summary>The databases held, by name (the system databases master, tempdb, model and msdb come first, as dbid 1 to 4).</summary>
        public static string[] Databases()
        {
            string[] files = Directory.GetFiles(DataDir, "*.mdf");
            Array.Sort(files, StringComparer.OrdinalIgnoreCase);
            string[] names = new string[files.Length + 4];
            new[] { "master", "tempdb", "model", "msdb" }.CopyTo(names, 0);
            for (int i = 0; i < files.Length; i++) names[i + 4] = Path.GetFileNameWithoutExtension(files[i]);
            return names;
        }
    }
}
