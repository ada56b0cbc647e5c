using Newtonsoft.Json;
using Quartz;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace RALVORIA.WinService
{
    /// <summary>
    /// Quartz job that runs every 30 minutes and resubmits persisted upload records that have not
    /// yet used up their retries.
    /// </summary>
    public class RetryTask : IJob
    {
        /// <summary>
        /// IDs of records whose upload is in progress. ServicesCommon.ExecUploadZipFile adds and
        /// removes entries, and this job reads it, so the list is shared across job runs and upload
        /// threads.
        /// </summary>
        public static List<string> guidIdList = new List<string>();

        public async Task Execute(IJobExecutionContext context)
        {
            log4net.ILog logger = log4net.LogManager.GetLogger("RetryTask");
            try
            {
                List<JsonDataParam> jsonDataParamList = JsonHelper.ReadJsonInfo();
                if (jsonDataParamList == null || jsonDataParamList.Count < 1) return;
                // ExecUploadZipFile increments RetryCount before each attempt, so records at 6 or
                // above are never retried. A missing zip file is forced straight to 6.
                jsonDataParamList = jsonDataParamList.Where(p => p.RetryCount <= 5)?.ToList();//只操作重试起次数少于6次的数据
                if (jsonDataParamList == null || jsonDataParamList.Count < 1) return;
                // Records whose ID is still in guidIdList are being uploaded. They are dropped so
                // the same file is not submitted twice.
                // A copy is joined, so upload threads changing the list cannot break the join.
                List<JsonDataParam> ContainsList = jsonDataParamList.Join(guidIdList.ToArray(), m => m.ID, p => p, (m, p) => m)?.ToList();//取交集
                foreach (JsonDataParam item in ContainsList)
                {
                    jsonDataParamList.Remove(item);//排除重复添加计划 这里取消是为了防止  甲计划执行 而乙计划读取到了甲计划的内容
                }
                jsonDataParamList.ForEach(p =>
                {
                    Logger.Info(new PlanLog() { PlanId = p.PlanId, BackUpFileName = p.BackupPath, Log = "重试备份文件上传！参数：" + JsonConvert.SerializeObject(new { p.ID, p.RetryCount, p.PlanId, p.SourcePath, p.BackupPath, p.UploadPathOSS, p.UploadPathApi, p.SavaDataDays, p.IsDeleteOldFile }) });
                    ServicesCommon.ExecUploadZipFile(p);
                });

                // These counts are written at Error level, so they appear even when Info logging
                // is off.
                logger.Error("正在上传的文件个数：" + guidIdList.Count.ToString());
                logger.Error("准备上传的文件个数：" + jsonDataParamList.Count.ToString());
            }
            catch (Exception ex)
            {
                logger.Error("重传计划", ex);
            }
        }
    }
}
