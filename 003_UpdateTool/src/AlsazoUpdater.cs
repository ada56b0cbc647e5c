/*
 * Checks a remote location for a newer build of the running program and, when one applies,
 * launches a separate elevated updater. CheckUpdateStatus downloads upgrade.xml on a thread-pool
 * thread, from an UpdateTest subfolder when flag is set. It parses the file into a SoftUpdateInfo
 * and hands that to StartUpGrade from the download callback. StartUpGrade compares it with the
 * entry assembly's product version, copies UpdateTool.exe into a fresh cache folder and starts
 * that copy with positional arguments. Parse and launch failures only reach UpHelper.WriteLog, and
 * callers get nothing back.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using UpdateTool.Base;
using RALVORIA.Client.UI_Base.WPF.Base;


namespace UpdateTool
{
    /// <summary>
    /// 更新类.
    /// </summary>
    public class AlsazoUpdater
    {
        private static AlsazoUpdater _instance;
        public static AlsazoUpdater Instance
        {
            get
            {
                if (_instance == null)
                    _instance = new AlsazoUpdater();
                return _instance;
            }
        }

        /// <summary>
        /// 检查软件更新情况.
        /// </summary>
        internal static void CheckUpdateStatus(bool flag)
        {
            // 启动下载线程
            ThreadPool.QueueUserWorkItem(s =>
            {
                string fileremoteUrl = Constants.RemoteUrl;
                // With flag set the manifest sits one level deeper: for SoftExeName Client,
                // UpdateTest and then Client come between RemoteUrl and upgrade.xml.
                string tempPath = flag ? Path.Combine("UpdateTest", Instance.SoftExeName) : Instance.SoftExeName;

                fileremoteUrl =Path.Combine(fileremoteUrl, (tempPath ?? ""), "upgrade.xml");

                WebClient webClient = new WebClient();
                webClient.DownloadDataCompleted += (object sender, DownloadDataCompletedEventArgs e) =>
                {
                    try
                    {
                        //读取升级信息
                        SoftUpdateInfo upinfo = new SoftUpdateInfo();
                        // Reading e.Result after a failed download would throw anyway; throwing
                        // here sends the error message to the log in the catch below.
                        if (e.Error != null)
                            throw new Exception(e.Error.Message);

                        using (MemoryStream ms = new MemoryStream(e.Result))
                        using (XmlReader reader = XmlReader.Create(ms, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }))
                        {
                            XDocument document = XDocument.Load(reader);
                            XElement root = document.Element("SoftUpdateInfo");
                            // SoftName, Desc and ResourceName are required: if any of these
                            // elements is missing, .Value throws and the check ends in the log
                            // without an upgrade.
                            upinfo.SoftName = root.Element("SoftName").Value;
                            upinfo.AppVersion = root.Element("AppVersion") != null && !string.IsNullOrEmpty(root.Element("AppVersion").Value) ? new Version(root.Element("AppVersion").Value) : null;
                            upinfo.RequiredMinVersion = root.Element("RequiredMinVersion") != null && !string.IsNullOrEmpty(root.Element("RequiredMinVersion").Value) ? new Version(root.Element("RequiredMinVersion").Value) : null;
                            upinfo.Desc = root.Element("Desc").Value;
                            // A new random Guid on every check, used by StartUpGrade only to name
                            // a per-run cache folder.
                            upinfo.MD5 = Guid.NewGuid();
                            upinfo.ResourceName = root.Element("ResourceName").Value;
                            upinfo.ServiceName = root.Element("ServicesName") != null && !string.IsNullOrEmpty(root.Element("ServicesName").Value) ? root.Element("ServicesName").Value : "gjpnullservice";
                            // ForcedUp must be an integer: 0 or a missing element gives false, any
                            // non-zero value gives true, and text such as true makes
                            // Convert.ToInt32 throw FormatException.
                            upinfo.ForcedUp = root.Element("ForcedUp") != null && !string.IsNullOrEmpty(root.Element("ForcedUp").Value) && Convert.ToBoolean(Convert.ToInt32(root.Element("ForcedUp").Value));
                        }
                        upinfo.ifTestVersion = flag;
                        //开始下载.
                        Instance.StartUpGrade(upinfo);
                    }
                    catch (Exception ex)
                    {
                        UpHelper.WriteLog(ex.Message);
                    }
                };
                webClient.DownloadDataAsync(new Uri(fileremoteUrl));
            });

        }

        /// <summary>
        /// 启动升级操作,如果升级文件存在启动独立程序进行升级.
        /// </summary>
        ///<param name="upinfo">升级信息.</param>
        private void StartUpGrade(SoftUpdateInfo upinfo)
        {
            //是否满足最小运行升级
            if (upinfo.RequiredMinVersion != null && this.CurrentVersion < upinfo.RequiredMinVersion)
            {
                // The installed version is below the minimum, e.g. 1.0 against a
                // RequiredMinVersion of 1.5, so this manifest does not apply and nothing happens.
                return;
            }

            //如果已经是最新版本了则不用进行升级.
            if (this.CurrentVersion >= upinfo.AppVersion)
            {
                // Equal versions stop here too. Under Version's comparison operators a null
                // AppVersion also counts as reached, so a manifest without one never starts an
                // upgrade.
                return;
            }

            string appDir = this.CurrentApplicationDirectory; //获取当前软件所在目录
            string updateTempDir = Path.Combine(appDir, "cachefile"); //升级包缓存存放目录，用于存放暂时下载的升级包
            if (!Directory.Exists(updateTempDir))
            {
                Directory.CreateDirectory(updateTempDir);
            }
            updateTempDir = Path.Combine(updateTempDir, upinfo.MD5.ToString("N"));
            if (!Directory.Exists(updateTempDir))
            {
                Directory.CreateDirectory(updateTempDir);
            }
            string updateFilePath = Path.Combine(updateTempDir, "UpdateTool.exe"); //独立的更新程序
            // The updater runs from this copy, so the UpdateTool.exe in appDir is not held open by
            // the new process.
            File.Copy(Path.Combine(appDir, "UpdateTool.exe"), updateFilePath, true);

            //启动新进程开始进行升级操作.
            ProcessStartInfo start = new ProcessStartInfo(updateFilePath); //启动独立升级程序.
            start.UseShellExecute = true;
            // The runas verb is honoured only with UseShellExecute set and makes Windows ask for
            // elevation; if the user declines, Process.Start throws and the caller's catch logs
            // it.
            start.Verb = "runas";
            start.WorkingDirectory = updateFilePath.Substring(0, updateFilePath.LastIndexOf(Path.DirectorySeparatorChar));
            // Each text value is Base64 of UTF-8, so spaces in paths or the description cannot
            // split arguments. The receiver reads them by position: type, exe name, temp dir, app
            // dir, soft name, version, description, resource name, service names, then ForcedUp
            // and ifTestVersion as 0 or 1. An empty description is sent as the encoded word null,
            // so no slot is blank.
            start.Arguments = UpgradeType.UpdateApp + " " +
                  Convert.ToBase64String(Encoding.UTF8.GetBytes(this.SoftExeName)) + " " +
                  Convert.ToBase64String(Encoding.UTF8.GetBytes(updateTempDir)) + " " +
                  Convert.ToBase64String(Encoding.UTF8.GetBytes(appDir)) + " " + Convert.ToBase64String(Encoding.UTF8.GetBytes(upinfo.SoftName)) + " " +
                  Convert.ToBase64String(Encoding.UTF8.GetBytes(upinfo.AppVersion.ToString())) + " " +
                   (string.IsNullOrEmpty(upinfo.Desc) ? Convert.ToBase64String(Encoding.UTF8.GetBytes("null")) : Convert.ToBase64String(Encoding.UTF8.GetBytes(upinfo.Desc))) + " " +
                  Convert.ToBase64String(Encoding.UTF8.GetBytes(upinfo.ResourceName)) + " " +
                  Convert.ToBase64String(Encoding.UTF8.GetBytes(upinfo.ServiceName)) + " " +
                  Convert.ToInt32(upinfo.ForcedUp) + " " + Convert.ToInt32(upinfo.ifTestVersion);
            Process.Start(start);
        }

        private string softexename;

        /// <summary>
        /// 软件程序名称.
        /// </summary>
        public string SoftExeName
        {
            get
            {
                //暂时取执行文件的路径名称.
                if (string.IsNullOrWhiteSpace(softexename))
                {
                    // For a location ending in Client.exe, nameStart points just past the last
                    // separator, Substring gives Client.exe and Replace leaves Client.
                    int nameStart = System.Reflection.Assembly.GetEntryAssembly().Location.LastIndexOf(Path.DirectorySeparatorChar) + 1;
                    softexename = System.Reflection.Assembly.GetEntryAssembly().Location.Substring(nameStart).Replace(".exe", "");
                }
                return softexename;
            }
        }

        /// <summary>
        /// 当前的程序版本.
        /// </summary>
        public virtual Version CurrentVersion
        {
            get { return new Version(FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetEntryAssembly().Location).ProductVersion); }
        }

        /// <summary>  
        /// 获取当前应用程序所在目录.可以由子类进行重写已达到自定义程序目录  
        /// </summary>  
        public virtual string CurrentApplicationDirectory
        {
            get { return Path.GetDirectoryName(System.Reflection.Assembly.GetEntryAssembly().Location); }
        }
    }
}
