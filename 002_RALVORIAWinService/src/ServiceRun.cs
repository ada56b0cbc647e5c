/*
 * Hosts the backup service on the Windows service base: the constructor registers three Quartz
 * jobs on one shared scheduler, and the start, stop, pause and continue callbacks drive that
 * scheduler. The jobs are a plan check at second 0 of every minute, a retry pass at minutes 0 and
 * 30 of each hour, and a cache clean at 23:59:59 each day. The jobs are only registered in the
 * constructor, so the scheduler.Start call in OnStart is what makes them fire.
 */
using System.ComponentModel;
using System.Configuration.Install;
using System.ServiceProcess;

using Quartz;
using Quartz.Impl;
using Quartz.Impl.Triggers;
using RALVORIA.Common.FileTools;
using System;

namespace RALVORIA.WinService
{
    internal class ServiceRun : ServiceBase
    {
        private static object obj = new object();
        private static IScheduler _scheduler;

        /// <summary>
        /// Lazily creates the scheduler from StdSchedulerFactory's default configuration; the outer
        /// null check lets later reads skip the lock once it exists.
        /// </summary>
        public static IScheduler scheduler
        {
            get
            {
                if (_scheduler == null) //提高效率，以免进来都要先请求锁
                {
                    lock (obj)
                    {
                        ISchedulerFactory sf = new StdSchedulerFactory();
                        _scheduler = sf.GetScheduler().GetAwaiter().GetResult();
                    }
                }
                return _scheduler;
            }
        }
        private IContainer components = null;
        public ServiceRun()
        {
            //定时器，用来查询Plan数据库中新增的计划，此定时器每分钟执行一次
            IJobDetail jobDetail = new JobDetailImpl("CheckDbTask", typeof(CheckTask));
            CronTriggerImpl planCheckTrigger = new CronTriggerImpl() { CronExpressionString = "0 * * * * ? ", Name = "CheckDbTask", Description = "CheckDbTask" };
            scheduler.ScheduleJob(jobDetail, planCheckTrigger).Wait();

            //定时器，用来检查上传失败的还有没有可以重新上传的文件，此定时器30分执行一次
            IJobDetail RetryTaskDetail = new JobDetailImpl("RetryTask", typeof(RetryTask));
            CronTriggerImpl RetryTrigger = new CronTriggerImpl() { CronExpressionString = "0 0/30 * * * ? ", Name = "RetryTask", Description = "RetryTask" };
            scheduler.ScheduleJob(RetryTaskDetail, RetryTrigger).Wait();

            //定时器，用来清理之前执行成功的计划id缓存文件  每天的23:59:59执行一次
            IJobDetail CleanTaskCacheDetail = new JobDetailImpl("CleanTaskCache", typeof(CleanTaskCache));
            CronTriggerImpl CleanTask = new CronTriggerImpl() { CronExpressionString = "59 59 23 * * ? ", Name = "CleanTaskCache", Description = "CleanTaskCache" };
            scheduler.ScheduleJob(CleanTaskCacheDetail, CleanTask).Wait();
        }
        protected override void OnStart(string[] args)
        {
            // Writes AddUploadPlanNum=1 into the SysSet section of SysSet.ini in the service's
            // base directory before the jobs begin.
            INI.WritePrivateProfileString("SysSet", "AddUploadPlanNum", "1", AppDomain.CurrentDomain.BaseDirectory + "\\SysSet.ini");
            scheduler.Start().Wait();
        }
        protected override void OnStop()
        { 
            // Passing false tells Quartz not to wait for running jobs to finish before shutdown
            // returns.
            scheduler.Shutdown(false).Wait();
        }
        protected override void OnContinue()
        {
            scheduler.ResumeAll().Wait();
        }

        protected override void OnPause()
        {
            scheduler.PauseAll().Wait();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ServiceName = "RalvoriaService";
        }
    }
}
