/*
 * Wraps the shared Quartz scheduler for backup plans. AddTask turns a PlanEntity into a job keyed
 * by the plan Id, with a cron trigger and the parameters the backup jobs read. StartTask,
 * StopTask, CompleteTask and DeleteTask resume, pause or remove that job, and the first three add
 * it first when it does not exist. GetTaskList reports the Ids of all scheduled jobs for
 * CheckTask's sync. Every call blocks on the scheduler's async methods with Wait or GetResult.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Quartz;
using RALVORIA.Common;
using Quartz.Impl;
using Quartz.Impl.Triggers;
using System.Data.SqlClient;
using Newtonsoft.Json;
using log4net;

namespace RALVORIA.WinService
{
    /// <summary>
    /// Quartz任务类
    /// </summary>
    public class QuartzHelper
    {
        /// <summary>
        /// Read once, when the class is first used, so ServicesRunner.scheduler must be assigned
        /// before any QuartzHelper member is touched; GetTaskList reads it afresh instead.
        /// </summary>
        private static IScheduler scheduler = ServicesRunner.scheduler;
        private static ILog logger = LogManager.GetLogger("QuartzHelper");

        /// <summary>
        /// 获取Job列表
        /// </summary>
        public static List<PlanEntity> GetTaskList()
        {
            IScheduler s = ServicesRunner.scheduler;
            List<PlanEntity> lstJobs = new List<PlanEntity>();
            var jobGroups = s.GetJobGroupNames().GetAwaiter().GetResult();
            foreach (var jobGroup in jobGroups)
            {
                var jobKeys = s.GetJobKeys(Quartz.Impl.Matchers.GroupMatcher<JobKey>.GroupEquals(jobGroup)).GetAwaiter().GetResult();
                foreach (var jobKey in jobKeys)
                {
                    var jobName = jobKey.Name;

                    var triggers = s.GetTriggersOfJob(jobKey).GetAwaiter().GetResult().ToList();
                    // Each job is expected to have at least one trigger; a job without one makes
                    // triggers[0] throw.
                    var triggerState = s.GetTriggerState(triggers[0].Key).GetAwaiter().GetResult();
                    // Only Id is filled in; the job name equals the plan Id because AddTask names
                    // jobs that way.
                    lstJobs.Add(new PlanEntity()
                    {
                       Id=jobName
                    });
                }
            }
            return lstJobs;
        }

        #region 任务调度操作方法

        /// <summary>
        /// 添加一个计划任务
        /// </summary>
        /// <param name="plain">备份计划，ID 必须唯一</param>
        /// <returns>任务是否添加成功</returns>
        public static bool AddTask(PlanEntity plain)
        {
            try
            {
                // Replaces any job under the same key. This happens before the cron check, so an
                // invalid expression leaves the plan with no job at all.
                if (scheduler.CheckExists(new JobKey(plain.Id)).GetAwaiter().GetResult()) scheduler.DeleteJob(new JobKey(plain.Id)).Wait();
                // Quartz cron strings include a seconds field; for example, 0 0 2 * * ? fires
                // daily at 02:00:00.
                if (ValidExpression(plain.ExecTime))
                {
                    //创建任务
                    var jobDetail = new JobDetailImpl(plain.Id, GetTypeByMethod(plain.Type));
                    // These keys must match the names ExecLocalBackup and ExecDbBackup read from
                    // the JobDataMap.
                    jobDetail.JobDataMap.Add("Source", plain.Source);
                    jobDetail.JobDataMap.Add("UploadPathOSS", plain.UploadPathOSS);
                    jobDetail.JobDataMap.Add("UploadPathAPI", plain.UploadPathAPI);

                    jobDetail.JobDataMap.Add("PassWord", plain.PassWord);
                   jobDetail.JobDataMap.Add("SavaDataDays", plain.SavaDataDays);

                    //创建任务触发器执行的时间
                    var trigger = new CronTriggerImpl
                    {
                        CronExpressionString = plain.ExecTime,//时间对应的字符串     Cron表达式 ExecTime,越精确调度器工作就越忙
                        Name = plain.Id,//触发器的名字,ID保证唯一
                        Description = plain.Id,//描述
                        MisfireInstruction = MisfireInstruction.CronTrigger.DoNothing //错过的执行不再补执行
                    };
                    // Returns true once scheduling completes; a scheduler exception goes to the
                    // catch and yields false.
                    scheduler.ScheduleJob(jobDetail, trigger).Wait();
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                logger.Error(ex);
                return false;
            }
        }

        /// <summary>
        /// 启动一个计划任务
        /// </summary>
        /// <param name="plain">备份计划</param>
        public static void StartTask(PlanEntity plain)
        {
            JobKey jobKey = new JobKey(plain.Id);
            // A missing job is created by AddTask, which schedules it active, so no resume is
            // needed in that case.
            if (scheduler.CheckExists(jobKey).GetAwaiter().GetResult()) scheduler.ResumeJob(jobKey).Wait(); else AddTask(plain);
        }

        /// <summary>
        /// 停止一个任务
        /// </summary>
        /// <param name="palin">备份计划</param>
        public static void StopTask(PlanEntity palin)
        {
            JobKey jobKey = new JobKey(palin.Id);
            // When the job is missing, it is added first and then paused by the same key.
            if (scheduler.CheckExists(jobKey).GetAwaiter().GetResult()) scheduler.PauseJob(jobKey).Wait(); else
            {
                AddTask(palin);
                scheduler.PauseJob(jobKey).Wait();
            }
        }

        /// <summary>
        /// 完成
        /// </summary>
        /// <param name="task">备份计划</param>
        public static void CompleteTask(PlanEntity task)
        {
            JobKey jobKey = new JobKey(task.Id);
            // Same steps as StopTask: the job is paused, not deleted.
            if (scheduler.CheckExists(jobKey).GetAwaiter().GetResult()) scheduler.PauseJob(jobKey).Wait(); else
            {
                AddTask(task);
                scheduler.PauseJob(jobKey).Wait();
            }

        }

        /// <summary>
        /// 删除任务
        /// </summary>
        public static bool DeleteTask(PlanEntity task)
        {
            try
            {
                JobKey jobKey = new JobKey(task.Id);
                // Returns true only when a job with this Id existed and was deleted; CheckTask
                // logs the result as success or failure.
                if (scheduler.CheckExists(jobKey).GetAwaiter().GetResult())
                {
                    scheduler.DeleteJob(jobKey).Wait();
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                logger.Error(ex);
                return false;
            }
        }
        #endregion

        #region 验证Cron表达式是否正确
        private static bool ValidExpression(string cronExpression)
        {
            return CronExpression.IsValidExpression(cronExpression);
        }

        #endregion 验证Cron表达式是否正确

        #region 根据方法选择类型
        /// <summary>
        /// Type 1 maps to the local backup job and 2 to the database backup job; any other value
        /// gives null.
        /// </summary>
        private static Type GetTypeByMethod(int Method)
        {
            if (Method == 1)
                return typeof(ExecLocalBackup);
            else if (Method == 2)
                return typeof(ExecDbBackup);
            else return null;
        }

        #endregion 根据方法选择类型
    }
}
