/*
 * Drives the backup service's jobs, CheckTask, the plan jobs Quartz triggers, RetryTask and
 * CleanTaskCache, against the stub server the class fixture shares. Each test hands one static
 * step to Run; most steps go through WithSource, which makes a small folder, writes SysSet.ini
 * with the main account and a sync flag, and removes everything afterwards. Plans are inserted as
 * the client inserts them, CheckTask syncs them into the scheduler, and outcomes are read back
 * from the stub's saved state, from its OSS folder and from JsonHelper's retry records.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;
using Quartz;
using RALVORIA.Client;
using RALVORIA.Common;
using RALVORIA.StubServer;
using RALVORIA.WinService;
using Xunit;
using static RALVORIA.Tests.ClientProcess;

namespace RALVORIA.Tests
{
    /// <summary>
    /// The backup service's jobs, driven as its scheduler runs them, against the server stand-in.
    /// Each step runs in a child process (ClientProcess), whose settings give the service the
    /// stand-in's address.
    /// </summary>
    public class ServiceTests : IClassFixture<StubServerFixture>
    {
        /// <summary>
        /// Created once for the class by xUnit; here it is only passed on to Run.
        /// </summary>
        readonly StubServerFixture server;

        public ServiceTests(StubServerFixture server)
        {
            this.server = server;
        }

        #region helpers (in the child)

        static readonly string Ini = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SysSet.ini");

        /// <summary>
        /// Runs step with a folder to back up (a.txt, sub/b.txt), the client's session (it signs the
        /// plan insert) and the flag of a new plan; then removes the folder and the zips made of it.
        /// </summary>
        internal static void WithSource(Action<string> step)
        {
            // A fresh GUID folder per run keeps runs apart; src sits one level down so the whole
            // parent can be deleted, with anything a step puts beside src.
            string src = Path.Combine(Path.GetTempPath(), "svc-" + Guid.NewGuid().ToString("N"), "src");
            Directory.CreateDirectory(Path.Combine(src, "sub"));
            File.WriteAllText(Path.Combine(src, "a.txt"), "alpha");
            File.WriteAllText(Path.Combine(src, "sub", "b.txt"), "beta");
            // "1" makes the next CheckTask sync the plans; a step that needs otherwise calls Flag
            // again.
            Flag("1");
            try
            {
                step(src);
            }
            finally
            {
                Directory.Delete(Path.GetDirectoryName(src), true);
                // The zips the runs left where the service puts them (it keeps them).
                string zips = Path.GetTempPath() + "\\BackUpTemp\\" + Path.GetDirectoryName(src);
                if (Directory.Exists(zips))
                    Directory.Delete(zips, true);
            }
        }

        static void Flag(string addUploadPlanNum)
        {
            // UserId is taken from the stub's saved users, so it matches the account the plans are
            // signed for; the password is written encrypted, as the client stores it.
            File.WriteAllLines(Ini, new[] { "[SysSet]", "UserName=" + StandIn.MainName, "PassWord=" + DEncrypt.ParametEncrypt(StandIn.Password),
                "UserId=" + Saved().Users.Find(u => u.UserName == StandIn.MainName).Id, "ParentUserId=" + State.Empty, "WxScanQr=False", "AddUploadPlanNum=" + addUploadPlanNum });
        }

        /// <summary>The company's backup folder, where plans save to.</summary>
        internal static FileItem Backup()
        {
            State state = Saved();
            // Special with State.LevelApplication gives the main user's folder; plans use its Id
            // and Path.
            return state.Special(state.Users.Find(u => u.UserName == StandIn.MainName), State.LevelApplication);
        }

        /// <summary>A plan of this machine, saved as the client's plan screen saves it; its id.</summary>
        internal static string AddPlan(string source, string cron, int days = 30, int type = 1, string password = "pw-7")
        {
            FileItem backup = Backup();
            // The plan carries this machine's BIOS number, so the service here takes it as its
            // own.
            var plan = new Client.Model.UploadplanParam(type, source, cron, password, backup.Id, backup.Path, CommonMethod.GetBIOSNumber(), days);
            Assert.Equal(1, new Client.Biz.SetMessageBiz().Insert_SetMessage(new List<Client.Model.UploadplanParam> { plan }).Result);
            // Last picks the newest plan with this source and cron, as a step may insert several
            // plans for one source.
            return Saved().Plans.Last(p => p.Source == source && p.ExecTime == cron).Id;
        }

        static bool Scheduled(string id)
        {
            // A plan counts as scheduled when the scheduler's task list holds a job with its id.
            return QuartzHelper.GetTaskList().Any(p => p.Id == id);
        }

        static string Oss(FileItem f)
        {
            // An uploaded object's place in the stub's data: the "oss" folder, the bucket name,
            // then the file's server path.
            return Path.Combine(Data, "oss", "ralvoria", f.Path);
        }

        #endregion

        [Fact]
        public void A_new_plan_is_scheduled_and_its_run_uploads_a_zip_with_the_plans_password_and_marks_it() => Run(server, NewPlanRun);

        internal static void NewPlanRun() => WithSource(src =>
        {
            string planId = AddPlan(src, "0 0 3 * * ?");
            // Same cron as the first plan, but its folder does not exist.
            string missing = AddPlan(src + "-gone", "0 0 3 * * ?");
            // CheckTask is run directly with a null job context.
            new CheckTask().Execute(null).Wait();
            Assert.True(Scheduled(planId));

            // TriggerJob runs each plan now instead of at its cron time; both are triggered so the
            // failing one can be checked too.
            ServicesRunner.scheduler.TriggerJob(new JobKey(planId)).Wait();
            ServicesRunner.scheduler.TriggerJob(new JobKey(missing)).Wait();
            State state = Saved(s => s.UploadLogs.Any(l => l.PlanId == planId && l.Log.Contains("过期时间")) && s.UploadLogs.Any(l => l.PlanId == missing));

            FileItem zip = state.Files.Single(f => f.Planid == planId);
            Assert.Equal(State.Ok, zip.State);
            Assert.Equal(Backup().Id, zip.ParentId);
            Assert.Equal("pw-7", zip.PassWord);
            Assert.Equal(30, zip.SaveOverDay);
            Assert.Contains(state.UploadLogs, l => l.PlanId == planId && l.Log == "上传成功！");
            // The stored object must open as a zip only with the plan's password, its entries
            // encrypted.
            using (var file = new ZipFile(Oss(zip)) { Password = "pw-7" })
            {
                // Entry names end with the folder path, so EndsWith matches wherever the stored
                // path begins.
                ZipEntry entry = file.Cast<ZipEntry>().Single(e => e.Name.EndsWith("src/sub/b.txt"));
                Assert.True(entry.IsCrypted);
                Assert.Equal("beta", new StreamReader(file.GetInputStream(entry)).ReadToEnd());
            }
            // A successful upload leaves no retry record; no records at all count as an empty
            // list.
            Assert.DoesNotContain(JsonHelper.ReadJsonInfo() ?? new List<JsonDataParam>(), r => r.PlanId == planId);

            // A plan whose folder is gone logs its error and uploads nothing.
            Assert.Contains(state.UploadLogs, l => l.PlanId == missing && l.Type == 2 && l.Log == "本地文件地址不存在");
            Assert.DoesNotContain(state.Files, f => f.Planid == missing);
        });

        [Fact]
        public void Plan_sync_runs_when_flagged_adds_the_servers_plans_and_drops_the_jobs_it_no_longer_lists() => Run(server, PlanSync);

        internal static void PlanSync() => WithSource(src =>
        {
            string planId = AddPlan(src, "0 30 2 * * ?");
            // "every night" is not a cron expression, so this plan cannot be scheduled and its add
            // is logged as failed.
            string badCron = AddPlan(src, "every night");
            // A job the server does not list; the flagged sync must remove it.
            Assert.True(QuartzHelper.AddTask(new PlanEntity { Id = "dropped", Type = 1, Source = src, ExecTime = "0 0 3 * * ?" }));
            // AddTask refuses type 3 and makes no job.
            Assert.False(QuartzHelper.AddTask(new PlanEntity { Id = "no-type", Type = 3, Source = src, ExecTime = "0 0 3 * * ?" }));

            Flag("0");
            new CheckTask().Execute(null).Wait();
            // With the flag at "0" the sync must not run; the check is skipped when the time reads
            // 23:59, so the test does not rest on the flag at that minute.
            if (DateTime.Now.ToShortTimeString() != "23:59")
                Assert.False(Scheduled(planId));

            Flag("1");
            new CheckTask().Execute(null).Wait();
            // With "1" the sync schedules the valid listed plan, removes the unlisted job and
            // writes the flag back to "0".
            Assert.True(Scheduled(planId));
            Assert.False(Scheduled(badCron));
            Assert.False(Scheduled("dropped"));
            Assert.Equal("0", RALVORIA.Common.FileTools.INI.ReadString("SysSet", "AddUploadPlanNum", "", Ini));
            State state = Saved(s => s.UploadLogs.Any(l => l.PlanId == "dropped"));
            Assert.Contains(state.UploadLogs, l => l.PlanId == badCron && l.Log.StartsWith("添加备份计划：失败"));
            Assert.Contains(state.UploadLogs, l => l.PlanId == "dropped" && l.Log.StartsWith("删除备份计划：成功"));
        });

        [Fact]
        public void A_plan_edited_in_SetFileForm_is_scheduled_anew_at_its_new_time_and_keeps_its_log() => Run(server, EditedPlan);

        internal static void EditedPlan() => WithSource(src =>
        {
            string before = AddPlan(src, "0 0 6 * * ?");
            new CheckTask().Execute(null).Wait();
            Assert.True(Scheduled(before));

            string msg;
            // The plan is read back through the client's API, in the form SetFileForm takes as its
            // Tag.
            Client.Entity.UploadplanEntity plan = new Client.Biz.SetMessageBiz().Get_SetMessage(new Client.Model.GetSetMessageParam(1), out msg).Msg.Single(p => p.Id == before);
            using (var form = new SetFileForm { Tag = plan })
            {
                form.Show();
                // Only the hour changes, from 6 to 7.
                Ui.Get<ComboBox>(form, "comBox_hour").Text = "7";
                Click(Ui.Get<Control>(form, "skinBtn_sure"));
                // The form disposes itself after a successful save; the failure message lists the
                // dialogs shown.
                Assert.True(Ui.WaitFor(() => form.IsDisposed), string.Join(" / ", Ui.Dialogs));
            }
            // A second sync carries the edit to the scheduler.
            new CheckTask().Execute(null).Wait();

            State state = Saved();
            // Only one plan for src remains, so the edit replaced the plan rather than adding one.
            UploadPlan edited = state.Plans.Single(p => p.Source == src);
            Assert.Equal("0 0 7 * * ?", edited.ExecTime);
            // The old id is gone from the scheduler, while the edited plan's job has exactly one
            // cron trigger at the new time.
            Assert.False(Scheduled(before));
            Assert.Equal(edited.ExecTime, ((ICronTrigger)ServicesRunner.scheduler.GetTriggersOfJob(new JobKey(edited.Id)).Result.Single()).CronExpressionString);
            // the log of the first sync is the edited plan's
            Assert.Equal(2, state.UploadLogs.Count(l => l.PlanId == edited.Id && l.Log.StartsWith("添加备份计划：成功")));
        });

        [Fact]
        public void A_backup_past_its_days_is_deleted_on_the_server_and_logged() => Run(server, Expiry);

        internal static void Expiry() => WithSource(src =>
        {
            FileItem backup = Backup();
            // The plans differ only in days: 30 keeps a backup, 0 puts it past its days at once.
            string kept = AddPlan(src, "0 0 4 * * ?", 30), expiring = AddPlan(src, "0 0 5 * * ?", 0);
            // Compresses and uploads src without a password into the backup folder, without the
            // scheduler.
            ServicesCommon.CompressAndUpload(src, Path.GetTempPath(), "", backup.Path, backup.Id, 30, false, false, kept);
            ServicesCommon.CompressAndUpload(src, Path.GetTempPath(), "", backup.Path, backup.Id, 0, false, false, expiring);
            // Both uploads must be Ok before the expiring file is taken; old keeps its Name and
            // Path for the checks after deletion.
            FileItem old = Saved(s => s.Files.Count(f => (f.Planid == kept || f.Planid == expiring) && f.State == State.Ok) == 2).Files.Single(f => f.Planid == expiring);

            // Only the expiring plan's files are checked, so the 30-day backup stays.
            ServicesCommon.DeleteOverDataDaysFile(expiring);

            State state = Saved(s => s.UploadLogs.Any(l => l.Log.StartsWith("删除过期文件成功")));
            Assert.DoesNotContain(state.Files, f => f.Planid == expiring);
            Assert.Contains(state.Files, f => f.Planid == kept);
            // The object is gone from the stub's OSS folder, not only from the file list.
            Assert.False(File.Exists(Oss(old)));
            Assert.Contains(state.UploadLogs, l => l.PlanId == expiring && l.Log == "删除过期文件成功！文件名：" + old.Name);
        });

        [Fact]
        public void A_failed_upload_keeps_its_record_which_RetryTask_retries_until_its_zip_is_gone() => Run(server, Retry);

        internal static void Retry() => WithSource(src =>
        {
            FileItem backup = Backup();
            // The zip sits in the GUID folder beside src, so WithSource deletes it if it remains.
            string zip = Path.Combine(Path.GetDirectoryName(src), "b.zip");
            File.WriteAllBytes(zip, new byte[] { 1, 2, 3 });
            var record = new JsonDataParam { ID = Guid.NewGuid().ToString("N"), PlanId = "unknown-plan", SourcePath = src, BackupPath = zip, UploadPathOSS = backup.Path, UploadPathApi = backup.Id, SavaDataDays = 30 };
            // Reads the record from the stored list on each call, as the service rewrites it.
            Func<JsonDataParam> saved = () => JsonHelper.ReadJsonInfo().Single(r => r.ID == record.ID);

            // The server knows no such plan: the record stays for a retry.
            ServicesCommon.ExecUploadZipFile(record);
            Assert.Equal(1, saved().RetryCount);
            // The id is not left in guidIdList, so the next RetryTask takes the record up again.
            Assert.DoesNotContain(record.ID, RetryTask.guidIdList);

            new RetryTask().Execute(null).Wait();
            Assert.Equal(2, saved().RetryCount);

            // Its zip gone, the record is given up (6) and not retried again.
            File.Delete(zip);
            new RetryTask().Execute(null).Wait();
            Assert.Equal(6, saved().RetryCount);
            // A further run must leave the given-up record alone.
            new RetryTask().Execute(null).Wait();
            State state = Saved(s => s.UploadLogs.Count(l => l.BackUpFileName == zip) >= 3);
            // Of the logs naming the zip, exactly two are retry logs, so the given-up record was
            // not retried again.
            Assert.Equal(2, state.UploadLogs.Count(l => l.BackUpFileName == zip && l.Log.StartsWith("重试备份文件上传")));
        });

        [Fact]
        public void CleanTaskCache_deletes_the_resumable_upload_cache() => Run(server, CleanCache);

        internal static void CleanCache()
        {
            // The resumable upload cache in the program's folder, given a subfolder so the whole
            // tree must go.
            string cache = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ResumableTemp");
            Directory.CreateDirectory(Path.Combine(cache, "x"));
            // CleanTaskCache removes the folder itself, not only its contents.
            new CleanTaskCache().Execute(null).Wait();
            Assert.False(Directory.Exists(cache));
        }
    }
}
