/*
 * Exercises the three backup-plan forms, the schedule round trip and one full database plan run. A
 * SQL Server listener starts once, on first use of the class, with a temporary data folder holding
 * Sales.mdf. Each test writes a fresh SysSet.ini and opens a LocalHttp server. That server records
 * the last JSON body sent to each path and answers canned plan, folder and log lists. The form
 * tests drive controls and then inspect `sent` to see what the insert, search or delete request
 * carried. DatabasePlanRunTests reuses `Server` and checks the uploaded zip in a child process.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using RALVORIA.Client;
using RALVORIA.Client.Tools;
using RALVORIA.Common;
using Xunit;
using static RALVORIA.Tests.ClientProcess;

namespace RALVORIA.Tests
{
    /// <summary>
    /// Backup plans through the plan forms: the server is a local fake that records each
    /// request, the SQL Server is the stand-in on a free local port.
    /// </summary>
    public class BackupPlanTests : IDisposable
    {
        public static readonly string Server = StartSqlServer();
        /// <summary>
        /// Shared by every test in the class: the constructor rewrites it and Dispose deletes it,
        /// so no test sees another's settings.
        /// </summary>
        static readonly string Ini = Path.Combine(Application.StartupPath, "SysSet.ini");
        /// <summary>
        /// Keyed by URL path, so a second request to the same path overwrites the first; assertions
        /// see only the latest body for each path.
        /// </summary>
        readonly Dictionary<string, JObject> sent = new Dictionary<string, JObject>();
        readonly LocalHttp api;

        static string StartSqlServer()
        {
            // A GUID in "N" format (32 hex digits) gives each run its own folder; DataDir must be
            // set before Start.
            StubSqlServer.Program.DataDir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "ralvoria-sql-" + Guid.NewGuid().ToString("N"))).FullName;
            // The database run test expects the text "sales data" back inside the zipped backup,
            // and the plan form expects "Sales" as the only listed database.
            File.WriteAllText(Path.Combine(StubSqlServer.Program.DataDir, "Sales.mdf"), "sales data");
            // Port 0 lets the OS pick a free port; "Sa123456" is the password the tests treat as
            // correct and anything else as wrong.
            TcpListener listener = StubSqlServer.Program.Start(0, "sa", "Sa123456");
            return "127.0.0.1," + ((IPEndPoint)listener.LocalEndpoint).Port;
        }

        public BackupPlanTests()
        {
            // userid=U1 is why the folder test expects "U1/备份文件" as the storage path; the password
            // is stored encrypted the way the client reads it.
            File.WriteAllLines(Ini, new[] { "[SysSet]", "UserName=13800000000", "PassWord=" + DEncrypt.ParametEncrypt("abc123"),
                "userid=U1", "ParentUserId=" + Uuid.Empty, "WxScanQr=False" });
            api = new LocalHttp((req, body) =>
            {
                string path = req.Url.AbsolutePath;
                // Every request body must be JSON, since JObject.Parse throws otherwise.
                sent[path] = JObject.Parse(Encoding.UTF8.GetString(body));
                // One folder, F1, becomes the plan target; the folder test waits for the path
                // label to end with its name.
                if (path == "/SearchList/SearchfilesByLevel") return Answer("[{\"Id\":\"F1\",\"Name\":\"备份文件\"}]");
                // Backslashes are doubled so the temp path stays valid JSON. P1 runs every 3 hours
                // and keeps 7 days, and the list test expects "每3小时" and "7天". P2 runs monthly on
                // day 15 at 8:30 and keeps 30 days, shown as "每月15日 8:30" and "db1 / Sales".
                if (path == "/Uploadplan/UploadplanSearch")
                    return Answer("[{\"Id\":\"P1\",\"Type\":1,\"Source\":\"" + Path.GetTempPath().Replace("\\", "\\\\") + "\",\"ExecTime\":\"0 0 0/3 * * ?\",\"SavaDataDays\":7},"
                        + "{\"Id\":\"P2\",\"Type\":2,\"Source\":\"Data Source=db1;Initial Catalog=Sales;User ID=sa;Password=x;\",\"ExecTime\":\"0 30 8 15 * ?\",\"SavaDataDays\":30}]");
                // Log type 1 and type 2 are expected to show as 信息 and 错误 in the log grid.
                if (path == "/UploadLog/LogSearchList")
                    return Answer("[{\"PlanId\":\"P1\",\"Log\":\"备份开始!\",\"Type\":1},{\"PlanId\":\"P1\",\"Log\":\"压缩文件失败\",\"Type\":2}]");
                // Insert, delete and any other path get a plain success.
                return Answer("\"ok\"");
            });
            // Points the client at this test's server, which is new for each test.
            Client.Helper.Server.HostUrl = api.Url;
            Ui.Dialogs.Clear();
            Ui.Answer();
        }

        /// <summary>
        /// Removes the ini so the next constructor starts from its own file.
        /// </summary>
        public void Dispose()
        {
            api.Dispose();
            File.Delete(Ini);
        }

        /// <summary>
        /// msg is placed as raw JSON, so callers pass already-quoted text: Answer("\"ok\"") gives
        /// {"Result":1,"Msg":"ok","ErrorMsg":null} with status 200.
        /// </summary>
        static Tuple<int, string> Answer(string msg)
        {
            return Tuple.Create(200, "{\"Result\":1,\"Msg\":" + msg + ",\"ErrorMsg\":null}");
        }

        [Fact]
        public void A_folder_plan_is_saved_with_its_schedule_and_target_and_the_service_is_told()
        {
            using (var form = new SetFileForm())
            {
                form.Show();
                // The folder list loads asynchronously; saving before the label shows the folder
                // would leave no target.
                Until(() => Ui.Get<Control>(form, "skinLbl_pathvalue").Text.EndsWith("备份文件"));
                Click(Ui.Get<Control>(form, "skinBtn_sure"));
                // With no source folder the form refuses to save, so no insert request is made.
                Assert.False(sent.ContainsKey("/Uploadplan/UploadplanInsert")); // no source chosen yet

                Ui.Get<Control>(form, "skinTxt_source").Text = Path.GetTempPath();
                Ui.Get<ComboBox>(form, "comBox_cycle").SelectedIndex = 2; // every Monday
                Ui.Get<ComboBox>(form, "comBox_hour").Text = "3";
                Ui.Get<ComboBox>(form, "comBox_min").Text = "5";
                Click(Ui.Get<Control>(form, "skinBtn_sure"));
                Until(() => form.IsDisposed);
            }
            JToken plan = sent["/Uploadplan/UploadplanInsert"]["UploadPlanList"][0];
            Assert.Equal(1, (int)plan["Type"]);
            Assert.Equal(Path.GetTempPath(), (string)plan["Source"]);
            // Quartz fields are second, minute, hour, day of month, month and day of week. Index 2
            // with 3:05 yields second 0, minute 5, hour 3, "?" for day of month, every month, and
            // weekday 2 (Monday in Quartz, where 1 is Sunday).
            Assert.Equal("0 5 3 ? * 2", (string)plan["ExecTime"]);
            Assert.Equal("F1", (string)plan["UploadPathAPI"]);
            Assert.Equal("U1/备份文件", (string)plan["UploadPathOSS"]);
            // 30 is the keep-days value the form sends when none is chosen.
            Assert.Equal(30, (int)plan["SavaDataDays"]);
            Assert.Equal(CommonMethod.GetBIOSNumber(), (string)plan["BIOSNumber"]);
            Assert.Contains(Ui.Dialogs, b => b.Contains("保存成功"));
            // The ini counter of added plans reads "1" after this single save.
            Assert.Equal("1", FileTools.ReadSysSetIniString("AddUploadPlanNum"));
        }

        [Fact]
        public void A_database_plan_lists_the_servers_databases_and_a_wrong_password_is_refused_on_save()
        {
            using (var form = new SetDbForm())
            {
                form.Show();
                // Waits for the target folder to load before filling in the connection fields.
                Until(() => Ui.Get<Control>(form, "skinLbl_pathvalue").Text != "");
                Ui.Get<Control>(form, "skinTxt_server").Text = Server;
                Ui.Get<Control>(form, "skinTxt_user").Text = "sa";
                Ui.Get<Control>(form, "skinTxt_dbpwd").Text = "wrong";
                var databases = Ui.Get<Client.CustomView.Combox.ComCheckBoxList>(form, "comCheck_db");
                // Called directly with a null sender, as the button inside the combo would.
                databases.btnSelect_Click(null, EventArgs.Empty);
                // With the wrong password the database list is not shown and one dialog reports
                // it.
                Until(() => Ui.Dialogs.Count == 1); // the list cannot be had

                Ui.Get<Control>(form, "skinTxt_dbpwd").Text = "Sa123456";
                databases.btnSelect_Click(null, EventArgs.Empty);
                // With the right password the check list opens, listing the databases found on the
                // server.
                Until(() => databases.frmCheckList.Visible);
                CheckedListBox list = databases.frmCheckList.Controls[0].Controls.OfType<CheckedListBox>().Single();
                Assert.Equal(new object[] { "Sales" }, list.Items.Cast<object>().ToArray());
                databases.SetText("Sales");

                // The password is made wrong again after choosing the database, so the save must
                // test the connection itself.
                Ui.Get<Control>(form, "skinTxt_dbpwd").Text = "wrong";
                Click(Ui.Get<Control>(form, "skinBtn_sure"));
                Until(() => Ui.Dialogs.Count == 2);
                Assert.Contains("数据库连接失败", Ui.Dialogs[1]);
                // The failed connection stops the save before any insert is sent.
                Assert.False(sent.ContainsKey("/Uploadplan/UploadplanInsert"));

                Ui.Get<Control>(form, "skinTxt_dbpwd").Text = "Sa123456";
                Click(Ui.Get<Control>(form, "skinBtn_sure"));
                Until(() => form.IsDisposed);
            }
            JToken plan = sent["/Uploadplan/UploadplanInsert"]["UploadPlanList"][0];
            Assert.Equal(2, (int)plan["Type"]);
            // The Source is a connection string built from the server, the chosen database and the
            // credentials typed in.
            Assert.Equal("Data Source=" + Server + ";Initial Catalog=Sales;User ID=sa;Password=Sa123456;", (string)plan["Source"]);
            // No schedule was chosen, so the form's default of daily at 2:00 is saved.
            Assert.Equal("0 0 2 * * ?", (string)plan["ExecTime"]);
        }

        [Fact]
        public void The_plan_list_shows_each_type_and_schedule_deletes_by_id_and_opens_a_plans_log()
        {
            using (var form = new SetForm_Bak())
            {
                form.Show();
                var grid = Ui.Get<DataGridView>(form, "skinDgv_plan");
                // The grid fills from the canned UploadplanSearch answer, which holds two plans.
                Until(() => grid.Rows.Count == 2);
                // Columns 0, 1, 2, 4 and 5 hold type, source, schedule, keep days and id; column 3
                // is not checked.
                Assert.Equal(new object[] { "文件夹", Path.GetTempPath(), "每3小时", "7天", "P1" }, new[] { 0, 1, 2, 4, 5 }.Select(i => grid.Rows[0].Cells[i].Value).ToArray());
                Assert.Equal(new object[] { "数据库", "db1 / Sales", "每月15日 8:30", "P2" }, new[] { 0, 1, 2, 5 }.Select(i => grid.Rows[1].Cells[i].Value).ToArray());
                // The list asks for Type 0, covering both plan kinds.
                Assert.Equal(0, (int)sent["/Uploadplan/UploadplanSearch"]["Type"]);

                grid.ClearSelection();
                grid.Rows[1].Selected = true;
                Click(Ui.Get<Control>(form, "skinBtn_delete"));
                Until(() => grid.Rows.Count == 1);
                // Only the selected row's id is sent, and that row leaves the grid.
                Assert.Equal(new[] { "P2" }, sent["/Uploadplan/UploadplanDelete"]["Ids"].ToObject<string[]>());

                // Tag carries the plan id the log form searches by.
                using (var log = new PlanLog { Tag = "P1" })
                {
                    log.Show();
                    var rows = Ui.Get<DataGridView>(log, "skinDgv_log").Rows;
                    Until(() => rows.Count == 2);
                    Assert.Equal("P1", (string)sent["/UploadLog/LogSearchList"]["PlanId"]);
                    Assert.Equal(new object[] { "信息", "错误" }, new[] { rows[0].Cells[1].Value, rows[1].Cells[1].Value });
                    log.Close();
                }
                form.Close();
            }
        }

        [Fact]
        public void Each_schedule_the_plan_forms_write_reads_back_as_the_same_period_and_time()
        {
            // DoDataSelectionResult is a static method taking (ignored first argument, day, hour,
            // minute, cycle) and returning a cron string, or "" when inputs are missing.
            MethodInfo write = typeof(ExecTime).Assembly.GetType("RALVORIA.Client.Animation.CycleSelection").GetMethod("DoDataSelectionResult");
            for (int cycle = 0; cycle <= 9; cycle++)
            {
                string cron = (string)write.Invoke(null, new object[] { null, "15", "8", "30", cycle }), day, hour, min;
                Assert.Equal(cycle, ExecTime.ParseCron(cron, out day, out hour, out min));
                // Cycle 0 reads back only the hour, cycles 1 to 8 read back hour and minute, and
                // cycle 9 also reads back the day. For example, cycle 9 with "15", "8", "30"
                // parses to day "15", hour "8", minute "30".
                Assert.Equal(cycle == 0 ? new[] { "", "8", "" } : new[] { cycle == 9 ? "15" : "", "8", "30" }, new[] { day, hour, min });
            }
            // No hour chosen: nothing to save; a monthly plan needs its day and minute.
            Assert.Equal("", write.Invoke(null, new object[] { null, "15", "", "30", 1 }));
            Assert.Equal("", write.Invoke(null, new object[] { null, "", "8", "30", 9 }));
            Assert.Equal("", write.Invoke(null, new object[] { null, "15", "8", "", 9 }));
        }
    }

    /// <summary>A database plan run by the service against the server and SQL Server stand-ins, in a child process (ClientProcess).</summary>
    public class DatabasePlanRunTests : IClassFixture<StubServerFixture>
    {
        readonly StubServerFixture server;

        public DatabasePlanRunTests(StubServerFixture server)
        {
            this.server = server;
        }

        [Fact]
        public void A_database_plans_run_backs_the_database_up_through_SQL_Server_and_zips_it_with_the_password() => ClientProcess.Run(server, DatabasePlanRun);

        internal static void DatabasePlanRun() => ServiceTests.WithSource(src =>
        {
            // Uses the right password, so the backup through SQL Server succeeds.
            string source = "Data Source=" + BackupPlanTests.Server + ";Initial Catalog=Sales;User ID=sa;Password=Sa123456;";
            // Type 2 marks a database plan, and "pw-9" is the password the zip is opened with
            // below.
            string planId = ServiceTests.AddPlan(source, "0 0 1 * * ?", 30, 2, "pw-9");

            // CheckTask is run once to schedule the plans, then the job keyed by the plan id is
            // triggered at once rather than waiting for 1:00.
            new WinService.CheckTask().Execute(null).Wait();
            WinService.ServicesRunner.scheduler.TriggerJob(new Quartz.JobKey(planId)).Wait();

            // Waits until the run reports "上传成功！" for this plan.
            StubServer.State state = ClientProcess.Saved(s => s.UploadLogs.Any(l => l.PlanId == planId && l.Log == "上传成功！"));
            StubServer.FileItem zip = state.Files.Single(f => f.Planid == planId);
            // The uploaded object lies under the fixture's data folder at oss/ralvoria plus the
            // path the server recorded.
            using (var file = new ICSharpCode.SharpZipLib.Zip.ZipFile(Path.Combine(ClientProcess.Data, "oss", "ralvoria", zip.Path)) { Password = "pw-9" })
            {
                var entry = file.Cast<ICSharpCode.SharpZipLib.Zip.ZipEntry>().Single();
                Assert.True(entry.IsCrypted);
                // The entry is named after the database with a numeric suffix and a .bak
                // extension.
                Assert.Matches(@"Sales_\d+\.bak$", entry.Name);
                Assert.Equal("sales data", new StreamReader(file.GetInputStream(entry)).ReadToEnd());
            }
            // the zip and the backup the run left where the service puts them (it keeps them)
            string local = state.UploadLogs.First(l => l.PlanId == planId && l.Log == "备份开始!").BackUpFileName;
            File.Delete(local);
            // The second file's name is the first with its last four characters cut off.
            File.Delete(local.Substring(0, local.Length - 4));
        });
    }
}
