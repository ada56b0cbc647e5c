/*
 * Keeps a list of JsonDataParam records in info.json in the service's base directory. ReadJsonInfo
 * loads the list, WriteJsonInfo inserts or replaces one record by ID, and DeleteCompleteFile
 * removes one by ID. Both writers read through ReadJsonInfo and then rewrite the whole file, so
 * records that the read filters out are also dropped from disk. Errors are logged to the WriteJson
 * logger and swallowed.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace RALVORIA.WinService
{
   public class JsonHelper
    {
       private static log4net.ILog logger4net = log4net.LogManager.GetLogger("WriteJson");

       public static List<JsonDataParam> ReadJsonInfo()
        {
            try
            {
                string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "info.json");
                if (!File.Exists(path))
                {
                    // Creates an empty file so the read below succeeds. Empty text deserializes to
                    // null, so a new file yields null rather than an empty list.
                    var fs = new FileStream(path, FileMode.Create, FileAccess.ReadWrite);
                    fs.Close();
                }
                var list = JsonConvert.DeserializeObject<List<JsonDataParam>>(File.ReadAllText(path));
                // Records with a blank PlanId are discarded.
                return list == null ? null : list.Where(p => !string.IsNullOrWhiteSpace(p.PlanId)).ToList();
            }
            catch (Exception ex)
            {
                logger4net.Error("读取json", ex);
                return null;
            }
        }

       /// <summary>
        /// 写入本机上列表进行保存
        /// </summary>
        /// <param name="data"></param>
       public static void WriteJsonInfo(JsonDataParam data)
        {
            try
            {
                if (data == null) return;
                string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "info.json");
                if (!File.Exists(path))
                {
                    var fs = new FileStream(path, FileMode.Create, FileAccess.ReadWrite);
                    fs.Close();
                }

                // A null read (a missing, empty or unreadable file) starts from an empty list, so
                // in that case the file is rewritten with just the new record.
                var list = ReadJsonInfo() ?? new List<JsonDataParam>();
                // Records that have failed more than five times are pruned on every write; for
                // example, a RetryCount of 5 stays and 6 is dropped. The incoming record is added
                // whatever its own count.
                list = list.Where(p => p.RetryCount <= 5).ToList();

                var file = list.Where(m => m.ID == data.ID).FirstOrDefault();
                if (file != null)
                {
                    list.Remove(file);
                }
                list.Add(data);
                File.WriteAllText(path, JsonConvert.SerializeObject(list));
            }
            catch (Exception ex)
            {
                logger4net.Error("写入json", ex);

            }
        }

       /// <summary>
        /// 删除json数据
        /// </summary>
        /// <param name="id"></param>
       public static void DeleteCompleteFile(string id)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(id))
                {
                    return;
                }
                string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "info.json");

               
                var list = ReadJsonInfo();
                // With no readable list, the file is left unchanged.
                if (list == null) return;

                var file = list.Where(m => m.ID == id).FirstOrDefault();
                if (file != null)
                {
                    list.Remove(file);
                }
                File.WriteAllText(path, JsonConvert.SerializeObject(list));
            }
            catch (Exception ex)
            {
                logger4net.Error("删除json", ex);
            }
        }
    }
}
