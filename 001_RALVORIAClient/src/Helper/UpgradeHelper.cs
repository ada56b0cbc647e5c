/*
 * Works out the running program's version and name, fetches its upgrade description from the
 * remote server and builds the argument line for the separate updater. GetXmlInfo downloads
 * upgrade.xml asynchronously, fills a SoftUpdateInfo and hands it to the callback.
 * GetUpdateArguments turns that object into the updater's positional arguments.
 */
using System;
using System.Windows.Forms;
using System.Xml.Linq;
using RALVORIA.Client.Tools;
using RALVORIA.Client.UI_Base;
using RALVORIA.Client.UI_Base.WPF.Base;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text;
using RALVORIA.Client.Biz;
using RALVORIA.Common;
using System.ServiceProcess;
using RALVORIA.Client.Model;

namespace RALVORIA.Client.Helper
{
    public class UpgradeHelper
    {
        //当前软件版本
        public static Version CurrentVersion
        {
            get
            {
                // Throws if the entry assembly's ProductVersion is not a dotted numeric version.
                return new Version(FileVersionInfo.GetVersionInfo(Assembly.GetEntryAssembly().Location).ProductVersion);
            }
        }

        private static string softexename = null;
        //当前软件名称
        public static string SoftExeName
        {
            get
            {
                // Computed once and then cached; for example, the entry path C:\App\Client.exe
                // gives Client.
                if (String.IsNullOrWhiteSpace(softexename))
                {
                    int index = Assembly.GetEntryAssembly().Location.LastIndexOf(Path.DirectorySeparatorChar) + 1;
                    softexename = Assembly.GetEntryAssembly().Location.Substring(index).Replace(".exe", "");
                }
                return softexename;
            }
        }

        /// <summary>
        /// 获取升级配置文件
        /// </summary>
        /// <param name="callback"></param>
        public static void GetXmlInfo(Action<SoftUpdateInfo> callback)
        {
            //判断是否需要连接测试版本环境
            bool ifTestVersion = System.Convert.ToBoolean(Server.TestVersion ?? "false");
            var SN = ifTestVersion == true ? Path.Combine("UpdateTest", SoftExeName) : SoftExeName;
            var url = Path.Combine(Constants.RemoteUrl, SN + "", "upgrade.xml");
            WebClient clientReq = new WebClient();
            clientReq.DownloadDataCompleted += (e, r) =>
             {
                 try
                 {
                     SoftUpdateInfo update = new SoftUpdateInfo();
                     // A download error becomes an exception and ends in the catch below.
                     if (r.Error != null)
                     {
                         throw new Exception("远程服务器获取升级配置文件失败");
                     }
                     using (var memStream = new MemoryStream(r.Result))
                     {
                         XDocument doc = XDocument.Load(memStream);
                         var SoftUpdateInfo = doc.Element("SoftUpdateInfo");
                         update.SoftName = SoftUpdateInfo.Element("SoftName").Value;
                         // A missing or empty AppVersion or RequiredMinVersion becomes null.
                         // SoftName, Desc and ResourceName are required, and a missing element
                         // throws.
                         update.AppVersion = !(SoftUpdateInfo.Element("AppVersion") != null && !String.IsNullOrEmpty(SoftUpdateInfo.Element("AppVersion").Value)) ? null : new Version(SoftUpdateInfo.Element("AppVersion").Value);
                         update.RequiredMinVersion = !(SoftUpdateInfo.Element("RequiredMinVersion") != null && !String.IsNullOrEmpty(SoftUpdateInfo.Element("RequiredMinVersion").Value)) ? null : new Version(SoftUpdateInfo.Element("RequiredMinVersion").Value);
                         update.Desc = SoftUpdateInfo.Element("Desc").Value;
                         // MD5 gets a new Guid on each call; it is not read from the file.
                         update.MD5 = Guid.NewGuid();
                         update.ResourceName = SoftUpdateInfo.Element("ResourceName").Value;
                         // An absent or empty ServicesName falls back to a fixed name, so a value
                         // always reaches the updater arguments.
                         update.ServiceName = SoftUpdateInfo.Element("ServicesName") != null && !string.IsNullOrEmpty(SoftUpdateInfo.Element("ServicesName").Value) ? SoftUpdateInfo.Element("ServicesName").Value : "gjpnullservice";
                         // ForcedUp is parsed as an integer, so any nonzero number means forced
                         // and text such as "true" throws.
                         update.ForcedUp = SoftUpdateInfo.Element("ForcedUp") != null && !string.IsNullOrEmpty(SoftUpdateInfo.Element("ForcedUp").Value) && Convert.ToBoolean(Convert.ToInt32(SoftUpdateInfo.Element("ForcedUp").Value));
                     }
                     update.ifTestVersion = ifTestVersion;
                     // The callback runs inside the try, so an exception it throws also takes the
                     // error path.
                     callback(update);
                 }
                 catch (Exception ex)
                 {
                     if (ex != null)
                         LogHelper.WriteErrorLog(ex, typeof(Exception));
                     MsgBox.Show(ex.Message, "错误提示", MsgBoxIcon.Error);
                     // Every failure ends the whole process, after logging and a message box.
                     Process.GetCurrentProcess().Kill();
                 }
             };
            clientReq.DownloadDataAsync(new Uri(url));
        }

        /// <summary>
        /// 升级程序(UpdateTool.exe)的启动参数
        /// </summary>
        public static string GetUpdateArguments(string softExeName, string updatebaseDir, string cachedir, SoftUpdateInfo suf)
        {
            // These are positional, single-space-separated fields whose order the updater relies
            // on. Base64 contains no spaces. An empty Desc travels as "null", which the updater
            // shows as no notes. A null name or version throws.
            return UpgradeType.UpdateApp.ToString() + " " +
                Convert.ToBase64String(Encoding.UTF8.GetBytes(softExeName)) + " " +
                Convert.ToBase64String(Encoding.UTF8.GetBytes(updatebaseDir)) + " " +
                Convert.ToBase64String(Encoding.UTF8.GetBytes(cachedir)) + " " +
                Convert.ToBase64String(Encoding.UTF8.GetBytes(suf.SoftName)) + " " +
                Convert.ToBase64String(Encoding.UTF8.GetBytes(suf.AppVersion.ToString())) + " " +
                (string.IsNullOrEmpty(suf.Desc) ? Convert.ToBase64String(Encoding.UTF8.GetBytes("null")) : Convert.ToBase64String(Encoding.UTF8.GetBytes(suf.Desc))) + " " +
                Convert.ToBase64String(Encoding.UTF8.GetBytes(suf.ResourceName)) + " " +
                Convert.ToBase64String(Encoding.UTF8.GetBytes(suf.ServiceName)) + " " +
                Convert.ToInt32(true).ToString() + " " +Convert.ToInt32(suf.ifTestVersion).ToString();
        }
    }
}
