/*
 * Gathers the client's file-system and settings helpers: reading and writing the SysSet section of
 * SysSet.ini beside the executable, building folder choices from storage entries, creating
 * application folders, picking a free name for a download, and counting added upload plans. The
 * INI readers are the shared settings source. ToChoesse_Folder and AddUploadPlan go through them,
 * and ParametShowUrl in ExecTime applies the same ParentUserId override.
 */
using RALVORIA.Client.Entity;
using RALVORIA.Client.Model;
using RALVORIA.Client.SendHandler.HelperClass;
using System;
using System.IO;
using System.Web.Script.Serialization;
using System.Windows.Forms;

namespace RALVORIA.Client.Tools
{
    public class FileTools
    {
        /// <summary>
        /// 把oss文件类型转换成选择目录
        /// </summary>
        /// <param name="message"></param>
        /// <returns></returns>
        public static Choesse_Folder ToChoesse_Folder(FilesEntity message)
        {
            Choesse_Folder item = new Choesse_Folder();
            // The storage path starts with the user id, which is replaced by ParentUserId when
            // that is set and is not the empty Uuid.
            string userid = ReadSysSetIniString("userid");
            string newuserid = ReadSysSetIniString("ParentUserId");
            if (!string.IsNullOrEmpty(newuserid) && newuserid != Common.Uuid.Empty.ToString())
            {
                userid = newuserid;
            }
            // The three paths pair up: an entry named "docs" with user "abc" and RootShowName
            // "Root" gives "abc/docs" for storage, "Root/docs" for display, and the entry's Id for
            // API calls.
            item.FolderOssUrl = userid + "/" + message.Name;
            item.FolderShowUrl = System.Configuration.ConfigurationManager.AppSettings.Get("RootShowName") + "/" + message.Name;
            item.FolderApiUrl = message.Id;
            return item;
        }

        /// <summary>
        /// 创建文件夹
        /// </summary>
        /// <param name="DirectoryName"></param>
        public static void CreateDirectory(string DirectoryName)
        {
            string AssemblyRootPath = AppDomain.CurrentDomain.BaseDirectory;
            // The path is built from the application base directory, not the current working
            // directory, and an existing folder is left alone.
            string AppDataPath = AssemblyRootPath + @"\" + DirectoryName;
            if (!Directory.Exists(AppDataPath))
            {
                Directory.CreateDirectory(AppDataPath);
            }
        }

        /// <summary>
        /// 从基配置文件中读取相应的键值信息
        /// </summary>
        /// <param name="key">要读取信息的键名称</param>
        /// <returns></returns>
        public static string ReadSysSetIniString(string key)
        {
            // A missing key falls back to the empty-string default.
            return RALVORIA.Common.FileTools.INI.ReadString("SysSet", key, "", Application.StartupPath + "\\SysSet.ini");
        }

        /// <summary>
        /// 从基配置文件中读取相应的键值信息
        /// </summary>
        /// <param name="key">要读取信息的键名称</param>
        /// <returns></returns>
        public static string ReadSysSetIniString(string key, string defaultVal)
        {
            // Same lookup, but the caller chooses the default for a missing key.
            return RALVORIA.Common.FileTools.INI.ReadString("SysSet", key, defaultVal, Application.StartupPath + "\\SysSet.ini");
        }

        /// <summary>
        /// 修改基配置文件键值
        /// </summary>
        /// <param name="key">要修改信息的键名称</param>
        /// <param name="value">要修改信息的键值</param>
        public static void WriteSysSetIniString(string key, string value)
        {
            // Writes into the same SysSet section that both readers use, so the next read sees the
            // written value.
            RALVORIA.Common.FileTools.INI.WritePrivateProfileString("SysSet", key, value, Application.StartupPath + "\\SysSet.ini");
        }


        /// <summary>
        /// 设置下载文件不重名
        /// </summary>
        /// <param name="parm"></param>
        /// <returns></returns>
        public static string CheckDownlandUrl(DownLand_FileMessage parm)
        {
            // A trailing backslash is added so the numbered names built below stay inside the
            // folder.
            string FileUrl = parm.FileUrl.EndsWith(@"\") ? parm.FileUrl : parm.FileUrl + @"\";
            string tempfilename = FileUrl + parm.FileName;
            string NewFileName = Path.GetFileNameWithoutExtension(tempfilename);
            string extension = Path.GetExtension(tempfilename);
            string DirPath = Path.GetDirectoryName(tempfilename);
            // The target folder is created first so the download can write into it.
            if (!Directory.Exists(DirPath))
                Directory.CreateDirectory(DirPath);
            // Numbering starts at 1 and goes up until a free name is found: if report.txt and
            // report(1).txt both exist, the result is report(2).txt in the same folder.
            if (File.Exists(tempfilename))
            {
                var flag = 0;
                do
                {
                    flag++;
                    tempfilename = string.Format(@"{0}{1}({2}){3}", FileUrl, NewFileName, flag, extension);
                } while (File.Exists(tempfilename));
            }
            return tempfilename;
        }

        /// <summary>
        /// 添加计划任务
        /// </summary>
        /// <returns></returns>
        public static bool AddUploadPlan()
        {
            try
            {
                // The counter is stored as text under AddUploadPlanNum: a blank or missing value
                // starts it at 1, and otherwise each call adds one.
                string addPlan = ReadSysSetIniString("AddUploadPlanNum");
                if (string.IsNullOrWhiteSpace(addPlan))
                {
                    WriteSysSetIniString("AddUploadPlanNum", "1");
                }
                else
                {
                    int curCount = int.Parse(addPlan);
                    WriteSysSetIniString("AddUploadPlanNum", (curCount + 1).ToString());
                }
                return true;
            }
            catch (Exception)
            {
                // A stored value that int.Parse rejects ends up here, and the counter stays
                // unchanged.
                return false;
            }
        }
    }
}
