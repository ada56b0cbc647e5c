/*
 * Quartz job that takes a full SQL Server backup of the database named in the plan's connection
 * string into a BackUpTemp folder under the system temp path. It then calls ServicesCommon to
 * delete expired files for the plan, and after that to compress and upload the .bak file.
 * Parameters come from the JobDataMap filled by QuartzHelper.AddTask. Failures are logged under
 * the job name, which is the plan Id.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using Quartz;
using System.Data.SqlClient;
using RALVORIA.Common;
using Newtonsoft.Json;

namespace RALVORIA.WinService
{
    public class ExecDbBackup : IJob
    {
        public async Task Execute(IJobExecutionContext context)
        {
            string tempPath = Path.GetTempPath();
            // Starts as a random GUID, so the error log has a file name even when the failure
            // comes before the backup path is built.
            var file = Guid.NewGuid().ToString();
            try
            {
                JobDataMap paramMap = context.JobDetail.JobDataMap;
                #region 参数加载
                var Source = paramMap["Source"] == null ? "" : paramMap["Source"].ToString();
                var UploadPathOSS = paramMap["UploadPathOSS"] == null ? "" : paramMap["UploadPathOSS"].ToString();
                var UploadPathAPI = paramMap["UploadPathAPI"] == null ? "" : paramMap["UploadPathAPI"].ToString();

                var PassWord = paramMap["PassWord"] == null ? "" : paramMap["PassWord"].ToString();

                // A null entry falls back to 180 days; int.Parse throws on non-numeric text, which
                // ends in the catch.
                int SavaDataDays = paramMap["SavaDataDays"] == null ? 180 : int.Parse(paramMap["SavaDataDays"].ToString());

                #endregion

                using (SqlConnection conn = new SqlConnection(Source))
                {
                    // conn.Database comes from the connection string, so it is available before
                    // Open. A database named Sales gives Sales_, then the time from two-digit year
                    // down to milliseconds, then .bak.
                    file = tempPath + "\\BackUpTemp\\" + conn.Database + "_" + DateTime.Now.ToString("yyMMddHHmmssfff") + ".bak";
                    string folderPath = Path.GetDirectoryName(file);
                    if (!Directory.Exists(folderPath)) Directory.CreateDirectory(folderPath);

                    string sql = "Backup Database @dbName To disk = @filePath";
                    using (SqlCommand cmd = new SqlCommand(sql, conn))
                    {
                        cmd.Parameters.AddWithValue("@dbName", conn.Database);
                        cmd.Parameters.AddWithValue("@filePath", file);
                        conn.Open();
                        // One hour, in seconds, so a long backup is not cut off by the 30-second
                        // default.
                        cmd.CommandTimeout = 3600;
                        cmd.ExecuteNonQuery();
                    }
                }

                //1.先删除之前的文件
                ServicesCommon.DeleteOverDataDaysFile(context.JobDetail.Key.Name);
                //2.开始备份新文件
                ServicesCommon.CompressAndUpload(file, tempPath, PassWord, UploadPathOSS, UploadPathAPI, SavaDataDays, true, true,context.JobDetail.Key.Name);
            }
            catch (Exception ex)
            {
                Logger.Error(new PlanLog() { PlanId = context.JobDetail.Key.Name, BackUpFileName = file, Log = "备份数据库数据异常。参数："+ex?.ToString() });
            }
        }
    }
}
