using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Threading.Tasks;
using ICSharpCode.SharpZipLib.Zip;
using Quartz;
using RALVORIA.Common;
using RALVORIA.StubServer;
using RALVORIA.WinService;
using Xunit;

// SysSet.ini and info.json of the program's folder are shared by the tests, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RALVORIA.Tests
{
    /// <summary>
    /// Test helper: the server stand-in in its own Mono process on the port of HostUrl (the tests'
    /// App.config, which the service reads), with a data folder of its own holding main account
    /// 13800000000 / abc123456.
    /// </summary>
    public sealed class ServiceStandIn : IDisposable
    {
        public const string MainName = "13800000000", Password = "abc123456";

        public readonly string Url = ConfigurationManager.AppSettings["HostUrl"], Dir = Path.Combine(Path.GetTempPath(), "standin-" + Guid.NewGuid().ToString("N"));

        public readonly FileItem Backup;

        readonly Process process;

        public ServiceStandIn()
        {
            Directory.CreateDirectory(Path.Combine(Dir, "data"));
            foreach (string file in new[] { "RALVORIA.StubServer.exe", "RALVORIA.Common.dll", "Newtonsoft.Json.dll" })
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file), Path.Combine(Dir, file));
            File.WriteAllText(Path.Combine(Dir, "RALVORIA.StubServer.exe.config"), "<configuration><appSettings><add key=\"Port\" value=\"" + new Uri(Url).Port
                + "\" /><add key=\"DataDir\" value=\"data\" /><add key=\"Bucket\" value=\"ralvoria\" /></appSettings></configuration>");
            State state = State.Load(Path.Combine(Dir, "data", "state.json"));
            state.Users[0].UserName = MainName;
            state.Users[0].PassWord = DEncrypt.EncryptMD5(Password);
            state.Save();
            Backup = state.Special(state.Users[0], State.LevelApplication);
            File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "info.json"));
            process = Process.Start(new ProcessStartInfo("mono", "RALVORIA.StubServer.exe") { WorkingDirectory = Dir, UseShellExecute = false, RedirectStandardOutput = true });
            process.OutputDataReceived += (s, e) => { };
            process.BeginOutputReadLine();
            for (int i = 0; i < 100; i++)
            {
                try
                {
                    using (new TcpClient("127.0.0.1", new Uri(Url).Port))
                        break;
                }
                catch (SocketException)
                {
                    System.Threading.Thread.Sleep(100);
                }
            }
            Client.Helper.Server.HostUrl = Url;
        }

        /// <summary>The server's state once it meets done (it saves after each call), within 30 s.</summary>
        public State Until(Func<State, bool> done)
        {
            State state = null;
            for (int i = 0; i < 300; i++, System.Threading.Thread.Sleep(100))
            {
                try { state = State.Load(Path.Combine(Dir, "data", "state.json")); } catch (Exception) { continue; }
                if (done(state))
                    break;
            }
            return state;
        }

        public void Dispose()
        {
            try { process.Kill(); } catch (Exception) { }
            process.WaitForExit(5000);
            try { Directory.Delete(Dir, true); } catch (Exception) { }
        }
    }

    /// <summary>The backup service's jobs, driven as its scheduler runs them, against the server stand-in.</summary>
    public class ServiceTests : IClassFixture<ServiceStandIn>, IDisposable
    {
        readonly ServiceStandIn server;
        readonly string ini = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SysSet.ini");
        readonly string src = Path.Combine(Path.GetTempPath(), "svc-" + Guid.NewGuid().ToString("N"), "src");

        public ServiceTests(ServiceStandIn server)
        {
            this.server = server;
            Directory.CreateDirectory(Path.Combine(src, "sub"));
            File.WriteAllText(Path.Combine(src, "a.txt"), "alpha");
            File.WriteAllText(Path.Combine(src, "sub", "b.txt"), "beta");
            // The client's session (it signs the plan insert) and the flag of a new plan.
            Flag("1");
        }

        public void Dispose()
        {
            Directory.Delete(Path.GetDirectoryName(src), true);
            // The zips the runs left where the service puts them (it keeps them).
            string zips = Path.GetTempPath() + "\\BackUpTemp\\" + Path.GetDirectoryName(src);
            if (Directory.Exists(zips))
                Directory.Delete(zips, true);
        }

        void Flag(string addUploadPlanNum)
        {
            File.WriteAllLines(ini, new[] { "[SysSet]", "UserName=" + ServiceStandIn.MainName, "PassWord=" + DEncrypt.ParametEncrypt(ServiceStandIn.Password),
                "WxScanQr=False", "AddUploadPlanNum=" + addUploadPlanNum });
        }

        /// <summary>A plan of this machine, saved as the client's plan screen saves it; its id.</summary>
        string AddPlan(string source, string cron, int days = 30, int type = 1)
        {
            var plan = new Client.Model.UploadplanParam(type, source, cron, "pw-7", server.Backup.Id, server.Backup.Path, CommonMethod.GetBIOSNumber(), days);
            Assert.Equal(1, new Client.Biz.SetMessageBiz().Insert_SetMessage(new List<Client.Model.UploadplanParam> { plan }).Result);
            return server.Until(s => true).Plans.Last(p => p.Source == source && p.ExecTime == cron).Id;
        }

        static bool Scheduled(string id)
        {
            return QuartzHelper.GetTaskList().Any(p => p.Id == id);
        }

        [Fact]
        public async Task A_new_plan_is_scheduled_and_its_run_uploads_a_zip_with_the_plans_password_and_marks_it()
        {
            string planId = AddPlan(src, "0 0 3 * * ?");
            string missing = AddPlan(src + "-gone", "0 0 3 * * ?");
            await new CheckTask().Execute(null);
            Assert.True(Scheduled(planId));

            await ServicesRunner.scheduler.TriggerJob(new JobKey(planId));
            await ServicesRunner.scheduler.TriggerJob(new JobKey(missing));
            State state = server.Until(s => s.UploadLogs.Any(l => l.PlanId == planId && l.Log.Contains("过期时间")) && s.UploadLogs.Any(l => l.PlanId == missing));

            FileItem zip = state.Files.Single(f => f.Planid == planId);
            Assert.Equal(State.Ok, zip.State);
            Assert.Equal(server.Backup.Id, zip.ParentId);
            Assert.Equal("pw-7", zip.PassWord);
            Assert.Equal(30, zip.SaveOverDay);
            Assert.Contains(state.UploadLogs, l => l.PlanId == planId && l.Log == "上传成功！");
            using (var file = new ZipFile(Path.Combine(server.Dir, "data", "oss", "ralvoria", zip.Path)) { Password = "pw-7" })
            {
                ZipEntry entry = file.Cast<ZipEntry>().Single(e => e.Name.EndsWith("src/sub/b.txt"));
                Assert.True(entry.IsCrypted);
                Assert.Equal("beta", new StreamReader(file.GetInputStream(entry)).ReadToEnd());
            }
            Assert.DoesNotContain(JsonHelper.ReadJsonInfo() ?? new List<JsonDataParam>(), r => r.PlanId == planId);

            // A plan whose folder is gone logs its error and uploads nothing.
            Assert.Contains(state.UploadLogs, l => l.PlanId == missing && l.Type == 2 && l.Log == "本地文件地址不存在");
            Assert.DoesNotContain(state.Files, f => f.Planid == missing);
        }

        [Fact]
        public async Task Plan_sync_runs_when_flagged_adds_the_servers_plans_and_drops_the_jobs_it_no_longer_lists()
        {
            string planId = AddPlan(src, "0 30 2 * * ?");
            string badCron = AddPlan(src, "every night");
            Assert.True(QuartzHelper.AddTask(new PlanEntity { Id = "dropped", Type = 1, Source = src, ExecTime = "0 0 3 * * ?" }));
            Assert.False(QuartzHelper.AddTask(new PlanEntity { Id = "no-type", Type = 3, Source = src, ExecTime = "0 0 3 * * ?" }));

            Flag("0");
            await new CheckTask().Execute(null);
            if (DateTime.Now.ToShortTimeString() != "23:59")
                Assert.False(Scheduled(planId));

            Flag("1");
            await new CheckTask().Execute(null);
            Assert.True(Scheduled(planId));
            Assert.False(Scheduled(badCron));
            Assert.False(Scheduled("dropped"));
            Assert.Equal("0", RALVORIA.Common.FileTools.INI.ReadString("SysSet", "AddUploadPlanNum", "", ini));
            State state = server.Until(s => s.UploadLogs.Any(l => l.PlanId == "dropped"));
            Assert.Contains(state.UploadLogs, l => l.PlanId == badCron && l.Log.StartsWith("添加备份计划：失败"));
            Assert.Contains(state.UploadLogs, l => l.PlanId == "dropped" && l.Log.StartsWith("删除备份计划：成功"));
        }

        [Fact]
        public void A_backup_past_its_days_is_deleted_on_the_server_and_logged()
        {
            string kept = AddPlan(src, "0 0 4 * * ?", 30), expiring = AddPlan(src, "0 0 5 * * ?", 0);
            ServicesCommon.CompressAndUpload(src, Path.GetTempPath(), "", server.Backup.Path, server.Backup.Id, 30, false, false, kept);
            ServicesCommon.CompressAndUpload(src, Path.GetTempPath(), "", server.Backup.Path, server.Backup.Id, 0, false, false, expiring);
            FileItem old = server.Until(s => s.Files.Count(f => (f.Planid == kept || f.Planid == expiring) && f.State == State.Ok) == 2).Files.Single(f => f.Planid == expiring);

            ServicesCommon.DeleteOverDataDaysFile(expiring);

            State state = server.Until(s => s.UploadLogs.Any(l => l.Log.StartsWith("删除过期文件成功")));
            Assert.DoesNotContain(state.Files, f => f.Planid == expiring);
            Assert.Contains(state.Files, f => f.Planid == kept);
            Assert.False(File.Exists(Path.Combine(server.Dir, "data", "oss", "ralvoria", old.Path)));
            Assert.Contains(state.UploadLogs, l => l.PlanId == expiring && l.Log == "删除过期文件成功！文件名：" + old.Name);
        }

        [Fact]
        public async Task A_failed_upload_keeps_its_record_which_RetryTask_retries_until_its_zip_is_gone()
        {
            string zip = Path.Combine(Path.GetDirectoryName(src), "b.zip");
            File.WriteAllBytes(zip, new byte[] { 1, 2, 3 });
            var record = new JsonDataParam { ID = Guid.NewGuid().ToString("N"), PlanId = "unknown-plan", SourcePath = src, BackupPath = zip, UploadPathOSS = server.Backup.Path, UploadPathApi = server.Backup.Id, SavaDataDays = 30 };
            Func<JsonDataParam> saved = () => JsonHelper.ReadJsonInfo().Single(r => r.ID == record.ID);

            // The server knows no such plan: the record stays for a retry.
            ServicesCommon.ExecUploadZipFile(record);
            Assert.Equal(1, saved().RetryCount);
            Assert.DoesNotContain(record.ID, RetryTask.guidIdList);

            await new RetryTask().Execute(null);
            Assert.Equal(2, saved().RetryCount);

            // Its zip gone, the record is given up (6) and not retried again.
            File.Delete(zip);
            await new RetryTask().Execute(null);
            Assert.Equal(6, saved().RetryCount);
            await new RetryTask().Execute(null);
            State state = server.Until(s => s.UploadLogs.Count(l => l.BackUpFileName == zip) >= 3);
            Assert.Equal(2, state.UploadLogs.Count(l => l.BackUpFileName == zip && l.Log.StartsWith("重试备份文件上传")));
        }

        [Fact]
        public async Task CleanTaskCache_deletes_the_resumable_upload_cache()
        {
            string cache = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ResumableTemp");
            Directory.CreateDirectory(Path.Combine(cache, "x"));
            await new CleanTaskCache().Execute(null);
            Assert.False(Directory.Exists(cache));
        }
    }
}
