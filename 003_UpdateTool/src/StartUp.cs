/*
 * The updater's entry point. With no arguments it builds a fixed sample UpdateFileInfo; with the
 * first argument equal to UpgradeType.UpdateApp's name, it decodes the settings from the command
 * line instead. Either way, the settings are stored in the shared UpdateFileInfo.updatefileinfo
 * before the WPF App runs a DownFileProcess window, whose pages read from that instance. When
 * ForcedUp is set, running processes named after SoftExeName are killed first. Any exception is
 * appended to errorlog.txt in the base directory and the process exits; any other first argument
 * exits without doing anything.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Text;
using RALVORIA.Client.UI_Base.WPF.Base;
using System.Windows;

namespace UpdateTool
{
    class StartUp
    {
        /// <summary>
        /// 主函数
        /// </summary>
        /// <param name="args"></param>
        [STAThread]
        static void Main(string[] args)
        {
            try
            {
                //主函数测试
                if (args.Length == 0)
                {
                    // On the no-argument path, the tool continues only while a shared instance
                    // already exists; otherwise it exits at once.
                    if (UpdateFileInfo.updatefileinfo == null) return;
                    UpdateFileInfo updateFileInfo = new UpdateFileInfo();
                    updateFileInfo.SoftExeName = "RALVORIA.Client";
                    updateFileInfo.UpdateFileDir = @"C:\CloudDiskDownloads\cachefile";
                    if (!Directory.Exists(updateFileInfo.UpdateFileDir))
                    {
                        Directory.CreateDirectory(updateFileInfo.UpdateFileDir);
                    }
                    updateFileInfo.AppDir = @"C:\CloudDiskDownloads";
                    updateFileInfo.SoftName = "企业云盘";
                    updateFileInfo.AppVersion = "4.1.0.6";
                    updateFileInfo.Desc = "1.升级测试";
                    updateFileInfo.ResourceName = "20185909035921";
                    updateFileInfo.ServiceName = "RalvoriaService";
                    updateFileInfo.ForcedUp = false;
                    updateFileInfo.ifTestVersion = true;
                    UpdateFileInfo.updatefileinfo = updateFileInfo;
                    if (updateFileInfo.ForcedUp)
                    {
                        var CurrentProcess = Process.GetProcessesByName(updateFileInfo.SoftExeName);
                        if (CurrentProcess.Length > 0)
                        {
                            foreach (var item in CurrentProcess)
                            {
                                item.Kill();
                            }
                        }
                    }
                    //开启程序
                    App app = new App();
                    app.Run(new DownFileProcess());
                    return;
                }
                //上传文件的升级
                if (args[0] == UpgradeType.UpdateApp.ToString())
                {

                    UpdateFileInfo updateFileInfo = ParseArgs(args);
                    UpdateFileInfo.updatefileinfo = updateFileInfo;
                    // This copy runs from AppDir\cachefile\<guid>: the libraries it uses (SharpZipLib) are loaded
                    // from AppDir, from their bytes so that the update can replace the files.
                    AppDomain.CurrentDomain.AssemblyResolve += (s, e) =>
                    {
                        string dll = Path.Combine(updateFileInfo.AppDir, new AssemblyName(e.Name).Name + ".dll");
                        return File.Exists(dll) ? Assembly.Load(File.ReadAllBytes(dll)) : null;
                    };
                    // The decoded settings are logged on every UpdateApp run, before any process
                    // is killed. This lets a failed run be traced back to its inputs.
                    string str = String.Format("SoftExeName:{0};\r\n                                UpdateFileDir:{1};\r\n                                AppDir:{2};\r\n                                AppVersion:{3};\r\n                                Desc:{4};\r\n                                ResourceName:{5};\r\n                                ServiceName:{6};\r\n                                ForcedUp:{7};\r\n                                TestVersion:{8};",
                    updateFileInfo.SoftExeName,
                   updateFileInfo.UpdateFileDir,
                   updateFileInfo.AppDir,
                   updateFileInfo.AppVersion,
                   updateFileInfo.Desc,
                   updateFileInfo.ResourceName,
                   updateFileInfo.ServiceName,
                   updateFileInfo.ForcedUp,
                   updateFileInfo.ifTestVersion
                    );

                   System.IO.File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "errorlog.txt"), str);

                    //强制升级
                    if (updateFileInfo.ForcedUp)
                    {
                        // GetProcessesByName matches the name without '.exe', the same bare
                        // SoftExeName that the final page joins with '.exe' to relaunch. Every
                        // match is killed without waiting for it to exit.
                        var CurrentProcess = Process.GetProcessesByName(updateFileInfo.SoftExeName);
                        if (CurrentProcess.Length > 0)
                        {
                            foreach (var item in CurrentProcess)
                            {
                                item.Kill();
                            }
                        }
                    }
                    // A process with this exact service name is killed regardless of ForcedUp.
                    // Other service names are left alone here, and the final page starts the
                    // listed services again if they are not running.
                    if (updateFileInfo.ServiceName == "CloudPrint.Service") {
                        var CurrentProcess = Process.GetProcessesByName(updateFileInfo.ServiceName);
                        if (CurrentProcess.Length > 0)
                        {
                            foreach (var item in CurrentProcess)
                            {
                                item.Kill();
                            }
                        }
                    }
                    App app = new App();
                    app.Run(new DownFileProcess());
                    return;
                }
                
            }
            catch (Exception e)
            {
                System.IO.File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "errorlog.txt"),e.Message);
            }
          
        }

        /// <summary>
        /// 解析升级参数(UpdateApp 之后的各项).
        /// </summary>
        internal static UpdateFileInfo ParseArgs(string[] args)
        {
            // Each of args[1] to args[8] is Base64 text decoded as UTF-8; for example, 'YWJj'
            // becomes 'abc'. Fewer than nine arguments, or invalid Base64, throws an exception
            // that Main logs before exiting.
            UpdateFileInfo updateFileInfo = new UpdateFileInfo();
            updateFileInfo.SoftExeName = Encoding.UTF8.GetString(Convert.FromBase64String(args[1]));
            updateFileInfo.UpdateFileDir = Encoding.UTF8.GetString(Convert.FromBase64String(args[2]));
            updateFileInfo.AppDir = Encoding.UTF8.GetString(Convert.FromBase64String(args[3]));
            updateFileInfo.SoftName = Encoding.UTF8.GetString(Convert.FromBase64String(args[4]));
            updateFileInfo.AppVersion = Encoding.UTF8.GetString(Convert.FromBase64String(args[5]));
            updateFileInfo.Desc = Encoding.UTF8.GetString(Convert.FromBase64String(args[6]));
            updateFileInfo.ResourceName = Encoding.UTF8.GetString(Convert.FromBase64String(args[7]));
            updateFileInfo.ServiceName = Encoding.UTF8.GetString(Convert.FromBase64String(args[8]));
            // The flags are numeric: ToUInt32 then ToBoolean maps 0 to false and any other value
            // to true, so '1' sets ForcedUp. A negative or non-numeric value throws. When a flag
            // is absent, the field keeps the value a new UpdateFileInfo has.
            if (args.Length > 9)
                updateFileInfo.ForcedUp = Convert.ToBoolean(Convert.ToUInt32(args[9]));
            if (args.Length > 10)
                updateFileInfo.ifTestVersion = Convert.ToBoolean(Convert.ToUInt32(args[10]));
            return updateFileInfo;
        }
    }
}
