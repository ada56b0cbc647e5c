/*
 * Saves the current user's transfer record list as JSON in the TransmissionRecord folder, in a
 * file named after the UserId from the settings ini. It also checks a separate info.json for
 * upload plans that are still pending. Reading and writing build the same path, create the folder
 * and an empty file when missing, and log and swallow errors.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using RALVORIA.Client.Model;
using RALVORIA.Client.Tools;
using Newtonsoft.Json;

namespace RALVORIA.Client.Helper
{
    public class JsonHelper
    {
        private static log4net.ILog logger4net = log4net.LogManager.GetLogger("WriteRecordJson");

        /// <summary>
        /// 读取json文件数据
        /// </summary>
        public static List<DownlandList> ReadJsonInfo()
        {
            try
            {
                var path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TransmissionRecord");
                if (!Directory.Exists(path))
                    Directory.CreateDirectory(path);
                path = Path.Combine(path, FileTools.ReadSysSetIniString("UserId") + ".json");
                // A newly created empty file deserializes to null. Callers therefore get null for
                // a new user as well as after an error.
                if (!File.Exists(path))
                {
                    var fs = new FileStream(path, FileMode.Create, FileAccess.ReadWrite);
                    fs.Close();
                }
                string json = File.ReadAllText(path);
                return JsonConvert.DeserializeObject<List<DownlandList>>(json);
            }
            catch (Exception ex)
            {
                logger4net.Error(ex);
                return null;
            }
        }
        /// <summary>
        /// 写入json文件数据
        /// </summary>
        public static void WriteJsonInfo(List<DownlandList> data)
        {
            try
            {
                // Null data writes nothing, and an empty list is written as [].
                if (data == null || data.Count < 0)
                    return;
                var path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TransmissionRecord");
                if (!Directory.Exists(path))
                    Directory.CreateDirectory(path);
                path = Path.Combine(path, FileTools.ReadSysSetIniString("UserId") + ".json");
                if (!File.Exists(path))
                {
                    var fs = new FileStream(path, FileMode.Create, FileAccess.ReadWrite);
                    fs.Close();
                }
                // WriteAllText replaces the whole file each time.
                File.WriteAllText(path, JsonConvert.SerializeObject(data));
            }
            catch (Exception ex)
            {
                logger4net.Error(ex);
            }
        }

        /// <summary>
        /// 任务是否在上传中
        /// </summary>
        public static bool CheckPlanUploading()
        {
            try
            {
                string projectPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"info.json");
                if (!File.Exists(projectPath))
                    return false;
                string json = File.ReadAllText(projectPath);
                var infolistList = JsonConvert.DeserializeObject<List<JsonDataParam>>(json);
                // An entry counts as pending only when PlanId is non-blank and RetryCount is at
                // most 5; an entry with RetryCount 6 is excluded.
                infolistList = infolistList != null ? infolistList.Where(p => !string.IsNullOrWhiteSpace(p.PlanId) && p.RetryCount <= 5).ToList() : null;
                // A missing file, empty JSON or no matching entry returns false, and so does any
                // read or parse error.
                if (infolistList == null || infolistList.Count < 1)
                    return false;
                return true;
            }
            catch (Exception ex)
            {
                logger4net.Error(ex);
                return false;
            }
        }

        [Serializable]
        class JsonDataParam
        {
            public string ID { get; set; }
            public string PlanId { get; set; }
            public string SourcePath { get; set; }
            public string BackupPath { get; set; }
            public string PassWord { get; set; }
            public string UploadPathOSS { get; set; }
            public string UploadPathApi { get; set; }
            public int SavaDataDays { get; set; }
            public int RetryCount { get; set; } = 0;
            public bool IsDeleteOldFile { get; set; }
        }
    }
}
