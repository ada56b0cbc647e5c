/*
 * Topshelf host for the service that schedules only the one-minute plan check job. It maps
 * Topshelf's start, stop, pause and continue calls onto a shared Quartz scheduler and returns true
 * from each, so Topshelf treats every call as successful.
 */
using Quartz;
using Quartz.Impl;
using Quartz.Impl.Triggers;
using Newtonsoft.Json;
using log4net;
using Topshelf;

namespace RALVORIA.WinService
{
    /// <summary>
    /// windows服务
    /// </summary>
    public class ServicesRunner : ServiceControl, ServiceSuspend
    {
        private static object obj = new object();
        private static IScheduler _scheduler;

        /// <summary>
        /// Unlike the getter in ServiceRun, this one also starts the scheduler when it first
        /// creates it, so the job registered in the constructor can fire before Start is called.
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
                        _scheduler.Start().Wait();
                    }
                }
                return _scheduler;
            }
        }

        public ServicesRunner()
        {
            IJobDetail jobDetail = new JobDetailImpl("CheckDbTask", typeof(CheckTask));
            //每分钟
            CronTriggerImpl planCheckTrigger = new CronTriggerImpl() { CronExpressionString = "0 * * * * ? ", Name = "CheckDbTask", Description = "CheckDbTask" };

            scheduler.ScheduleJob(jobDetail, planCheckTrigger).Wait();
        }
        public bool Start(HostControl hostControl)
        {
            scheduler.Start().Wait();
            return true;
        }
        public bool Stop(HostControl hostControl)
        {
            // Passing false means shutdown does not wait for executing jobs to finish.
            scheduler.Shutdown(false).Wait();
            return true;
        }

        public bool Continue(HostControl hostControl)
        {
            scheduler.ResumeAll().Wait();
            return true;
        }
        public bool Pause(HostControl hostControl)
        {
            scheduler.PauseAll().Wait();
            return true;
        }
    }


}
