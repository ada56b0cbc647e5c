/*
 * Deletes the ResumableTemp folder under the service's base directory, with everything in it. The
 * start, the finish and any failure go to the CleanTask log4net logger, all at Error level.
 */
using RALVORIA.Common;
using Newtonsoft.Json;
using Quartz;
using System;
using System.IO;
using System.Threading.Tasks;

namespace RALVORIA.WinService
{
    public class CleanTaskCache : IJob
    {
        public async Task Execute(IJobExecutionContext context)
        {
            var logger = log4net.LogManager.GetLogger("CleanTask");
            try
            {
                logger.Error("开始清除备份缓存");
                string tempPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ResumableTemp");
                if (Directory.Exists(tempPath))
                {
                    Directory.Delete(tempPath, true);
                }
                logger.Error("完成清除备份缓存");
            }
            catch (Exception ex)
            {
                logger.Error("清除备份缓存失败", ex);
            }
        }
    }
}
