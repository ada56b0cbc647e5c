/*
 * Quartz job for file or folder plans. It reads the same JobDataMap parameters as the database job
 * and checks that Source exists as a directory or a file. It then asks ServicesCommon to delete
 * expired uploads for the plan and to compress and upload Source. A missing Source and any
 * exception are both reported through Logger.Error under the job name.
 */
using RALVORIA.Common;
using Newtonsoft.Json;
using Quartz;
using System;
using System.Threading.Tasks;

namespace RALVORIA.WinService
{
    /// <summary>
    /// Quartz does not start this job while another run under the same job key is still executing.
    /// A fire time that passes while it is blocked can be skipped as a misfire under the DoNothing
    /// rule set in QuartzHelper.AddTask.
    /// </summary>
    [DisallowConcurrentExecution]
    public class ExecLocalBackup : IJob
    {
        /// <summary>
        /// 备份本地数据
        /// </summary>
        /// <param name="context"></param>
        public async Task Execute(IJobExecutionContext context)
        {
            string tempPath = System.IO.Path.GetTempPath();
            try
            {
                #region 参数加载
                JobDataMap paramMap = context.JobDetail.JobDataMap;
                #region 参数加载
                var Source = paramMap["Source"] == null ? "" : paramMap["Source"].ToString();
                var UploadPathOSS = paramMap["UploadPathOSS"] == null ? "" : paramMap["UploadPathOSS"].ToString();
                var UploadPathAPI = paramMap["UploadPathAPI"] == null ? "" : paramMap["UploadPathAPI"].ToString();

                var PassWord = paramMap["PassWord"] == null ? "" : paramMap["PassWord"].ToString();

                // Defaults to 180 days when the entry is null.
                int SavaDataDays = paramMap["SavaDataDays"] == null ? 180 : int.Parse(paramMap["SavaDataDays"].ToString());

                #endregion
                #endregion
                // Source is a local path here rather than a connection string, and it is passed
                // directly to CompressAndUpload.
                if (System.IO.Directory.Exists(Source) || System.IO.File.Exists(Source))
                {
                    ServicesCommon.DeleteOverDataDaysFile(context.JobDetail.Key.Name);
                    ServicesCommon.CompressAndUpload(Source, tempPath, PassWord, UploadPathOSS, UploadPathAPI, SavaDataDays, false,false,context.JobDetail.Key.Name);
                }
                else
                {
                    Logger.Error(new PlanLog()
                    {
                        PlanId = context.JobDetail.Key.Name,
                        BackUpFileName = Guid.NewGuid().ToString(),
                        Log = "本地文件地址不存在"
                    });
                    return;
                }
            }
            catch (Exception ex)
            {
                Logger.Error(new PlanLog()
                {
                    PlanId = context.JobDetail.Key.Name,
                    BackUpFileName = Guid.NewGuid().ToString(),
                    Log = "备份本地数据异常。参数：" + ex?.ToString()
                });
            }
        }
    }
}
