/*
 * Keeps the Quartz scheduler in step with the backup plans from ServicesCommon.GetUpLoadPlain.
 * Plans with no scheduled job of the same Id are added through QuartzHelper.AddTask. Scheduled
 * jobs with no matching plan are removed through QuartzHelper.DeleteTask. The sync runs only when
 * ExitNewPlan allows it, and each add, delete and failure is reported through Logger.
 */
using RALVORIA.Common;
using Newtonsoft.Json;
using Quartz;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace RALVORIA.WinService
{
    public class CheckTask : IJob
    { 
        /// <summary>
        /// 同步数据库中的数据
        /// </summary>
        /// <param name="context"></param>
        public async Task Execute(IJobExecutionContext context)
        {
            if (!ExitNewPlan()) return;
            try
            {
                var dbList = ServicesCommon.GetUpLoadPlain();
               
                if (dbList == null) return;
                // The service's own housekeeping jobs are excluded here; otherwise they would have
                // no matching plan and would be deleted below.
                var currList = QuartzHelper.GetTaskList().Where(u => u.Id != "CheckDbTask" && u.Id != "RetryTask"&&u.Id!= "CleanTaskCache");
                // These are plans whose Id is not yet scheduled. A plan that is already scheduled
                // under its Id is left as it is, even if its other fields have changed.
                var newList = dbList.Where(p => currList.Where(q => q.Id == p.Id).Count() == 0);

                // These are scheduled jobs whose Id no longer appears in the plan list.
                var over = currList.Where(p => dbList.Where(q => q.Id == p.Id).Count() == 0);
                foreach (var item in newList)
                {
                    var result = QuartzHelper.AddTask(item);
                    // Each log entry gets a fresh GUID as its BackUpFileName.
                    Logger.Info(new PlanLog()
                    {
                        PlanId = item.Id,
                        BackUpFileName = Guid.NewGuid().ToString(),
                        Log = "添加备份计划："+(result?"成功":"失败")+"，参数："+JsonConvert.SerializeObject(item)
                    });
                }
                foreach (var item in over)
                {
                    var result = QuartzHelper.DeleteTask(item);
                    Logger.Info(new PlanLog()
                    {
                        PlanId = item.Id,
                        BackUpFileName = Guid.NewGuid().ToString(),
                        Log = "删除备份计划：" + (result ? "成功" : "失败") + "，参数：" + JsonConvert.SerializeObject(item)
                    });
                }
            }
            catch (Exception ex)
            {
                Logger.Info(new PlanLog()
                {
                    PlanId = Uuid.Empty,
                    BackUpFileName = Guid.NewGuid().ToString(),
                    Log = "同步任务发生异常："+ex?.ToString()
                });
            }
        }

        /// <summary>
        /// 是否已经新建备份计划
        /// </summary>
        /// <returns></returns>
        private bool ExitNewPlan()
        {
            // When the short time string reads 23:59, the sync runs whatever the counter holds.
            if (DateTime.Now.ToShortTimeString() == "23:59") return true;
            try
            {
                var addNum = RALVORIA.Common.FileTools.INI.ReadString("SysSet", "AddUploadPlanNum", "", AppDomain.CurrentDomain.BaseDirectory + "\\SysSet.ini");
                if (string.IsNullOrWhiteSpace(addNum)) return false;
                int num = Convert.ToInt32(addNum);
                // Example: a stored value of 3 is reset to 0 below and true is returned, and later
                // runs return false until a non-zero value is written again. A non-numeric value
                // makes Convert.ToInt32 throw, so the catch returns false.
                if (num == 0) return false;
                RALVORIA.Common.FileTools.INI.WritePrivateProfileString("SysSet", "AddUploadPlanNum", "0", AppDomain.CurrentDomain.BaseDirectory + "\\SysSet.ini");
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
