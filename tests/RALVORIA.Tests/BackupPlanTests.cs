using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using RALVORIA.Client.Tools;
using Xunit;

namespace RALVORIA.Tests
{
    /// <summary>Backup plans (jobs 26, 27): database plans against the SQL Server stand-in on a free local port.</summary>
    public class BackupPlanTests
    {
        static readonly string Server = StartSqlServer();

        static string StartSqlServer()
        {
            StubSqlServer.Program.DataDir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "ralvoria-sql-" + Guid.NewGuid().ToString("N"))).FullName;
            File.WriteAllText(Path.Combine(StubSqlServer.Program.DataDir, "Sales.mdf"), "sales data");
            TcpListener listener = StubSqlServer.Program.Start(0, "sa", "Sa123456");
            return "127.0.0.1," + ((IPEndPoint)listener.LocalEndpoint).Port;
        }

        [Fact]
        public void A_database_plan_lists_the_servers_own_databases_and_a_wrong_password_is_refused()
        {
            Assert.Equal(new object[] { "Sales" }, DbTools.GetAllDataBase(Server, "sa", "Sa123456").ToArray());
            Assert.True(DbTools.CheckContent("Data Source=" + Server + ";Initial Catalog=Sales;User ID=sa;Password=Sa123456;"));

            Assert.Null(DbTools.GetAllDataBase(Server, "sa", "wrong"));
            Assert.False(DbTools.CheckContent("Data Source=" + Server + ";Initial Catalog=Sales;User ID=sa;Password=wrong;"));
        }
    }
}
