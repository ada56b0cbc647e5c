/*
 * Reads and writes the client's appSettings in the executable's .config file and mirrors the
 * startup choice into the per-user Run registry key. It also plays notification sounds gated by
 * those settings and launches a separate GIS client. GetCfgInfo reopens the config file on every
 * call, so Player always sees what SaveCfgInfo last wrote. SaveCfgInfo writes through AddConfig
 * and then updates the registry.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Media;
using RALVORIA.Client.Model;
using RALVORIA.Client.Tools;
using Microsoft.Win32;

namespace RALVORIA.Client.Helper
{
    public static class CfgHelper
    {
        //最简单开始图形化界面
        public static void StartGisClient()
        {
            // The launched program receives two space-separated arguments: this fixed server type,
            // then the user id.
            string _serverType = "RALVORIA";
            string _userId = FileTools.ReadSysSetIniString("UserId");

            // Nothing is launched when no UserId is stored.
            if (string.IsNullOrWhiteSpace(_userId))
                return;

            string pathGis = Path.Combine(System.Windows.Forms.Application.StartupPath, "GisClient/GIS.Client.exe");
            // Any launch failure, such as a missing executable, is swallowed, so the caller gets
            // no signal.
            try
            {
                var psi = new System.Diagnostics.ProcessStartInfo();
                psi.FileName = pathGis;
                psi.Arguments = _serverType + " " + _userId;
                psi.WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal;
                System.Diagnostics.Process.Start(psi);
            }
            catch
            {
            }
        }

        /// <summary>
        /// 获取客户端cfg配置信息
        /// </summary>
        /// <returns></returns>
        public static Syscfg GetCfgInfo()
        {
            var syscfg = new Syscfg();
            // What Config.Save() wrote: under Mono, RefreshSection does not reload ConfigurationManager.AppSettings.
            KeyValueConfigurationCollection appSettings = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings;
            // A missing key falls back to the Syscfg default. A value that is not "true" or
            // "false" in any case makes Convert.ToBoolean throw FormatException.
            syscfg.AppStartup = Convert.ToBoolean(appSettings["AppStartup"]?.Value ?? syscfg.AppStartup.ToString());
            syscfg.AppLogin = Convert.ToBoolean(appSettings["AppLogin"]?.Value ?? syscfg.AppLogin.ToString());
            syscfg.AppMsgRemind = Convert.ToBoolean(appSettings["AppMsgRemind"]?.Value ?? syscfg.AppMsgRemind.ToString());
            syscfg.AppUploadRemind = Convert.ToBoolean(appSettings["AppUploadRemind"]?.Value ?? syscfg.AppUploadRemind.ToString());
            syscfg.AppDownRemind = Convert.ToBoolean(appSettings["AppDownRemind"]?.Value ?? syscfg.AppDownRemind.ToString());
            syscfg.AppDelRemind = Convert.ToBoolean(appSettings["AppDelRemind"]?.Value ?? syscfg.AppDelRemind.ToString());
            syscfg.AppDownloadPath = appSettings["AppDownloadPath"]?.Value ?? syscfg.AppDownloadPath;
            return syscfg;
        }

        /// <summary>
        /// 保存配置信息
        /// </summary>
        /// <param name="cfg"></param>
        /// <returns></returns>
        public static bool SaveCfgInfo(Syscfg cfg)
        {
            // Booleans are stored lower-case, for example "true"; GetCfgInfo parses either case.
            Dictionary<string,string> dictCfg = new Dictionary<string, string>
            { 
                {"AppStartup",cfg.AppStartup.ToString().ToLower()},
                {"AppLogin",cfg.AppLogin.ToString().ToLower()},
                {"AppMsgRemind",cfg.AppMsgRemind.ToString().ToLower()},
                {"AppUploadRemind",cfg.AppUploadRemind.ToString().ToLower()},
                {"AppDownRemind",cfg.AppDownRemind.ToString().ToLower()},
                {"AppDelRemind",cfg.AppDelRemind.ToString().ToLower()},
                {"AppDownloadPath",cfg.AppDownloadPath}
            };
            AddConfig(dictCfg);
            SetStartup(cfg.AppStartup);
            // Always returns true. A save failure reaches the caller as the exception from
            // AddConfig, not as false.
            return true;
        }

        public static void Player(PlayerEnum type)
        {
            bool flag = false;
            var cfg = GetCfgInfo();
            // Each sound plays only when its matching setting is on, and warn is gated by
            // AppDelRemind. SoundPlayer.Play returns at once and plays on another thread.
            switch (type)
            {
                case PlayerEnum.warn:
                    flag = cfg.AppDelRemind;
                    if (cfg.AppDelRemind)
                        new SoundPlayer(RALVORIA.Client.Properties.Resources.warn_a).Play();
                    break;
                case PlayerEnum.upload:
                    flag = cfg.AppUploadRemind;
                    if (cfg.AppUploadRemind)
                        new SoundPlayer(RALVORIA.Client.Properties.Resources.upload_a).Play();
                    break;
                case PlayerEnum.download:
                    flag = cfg.AppDownRemind;
                    if (cfg.AppDownRemind)
                        new SoundPlayer(RALVORIA.Client.Properties.Resources.download_a).Play();
                    break;
            }
        }

        //添加配置信息
        public static void AddConfig(Dictionary<string, string> dict)
        {
            // Null or empty input returns before the config file is opened, so nothing is written.
            if (dict == null || !(dict.Count > 0))
                return;
            Configuration Config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            foreach (var item in dict)
            {
                // Blank keys are skipped, existing keys are overwritten and new keys are appended.
                if (string.IsNullOrEmpty(item.Key))
                    continue;
                if (Config.AppSettings.Settings[item.Key] != null)
                    Config.AppSettings.Settings[item.Key].Value = item.Value;
                else
                    Config.AppSettings.Settings.Add(item.Key, item.Value);
            }
            //保存配置信息
            try
            {
                Config.Save();
            }
            catch (Exception)
            {
                // The caller sees only this message, because the underlying exception is not
                // attached as the inner exception.
                throw new Exception("更新配置信息异常");
            }
            //刷新配置信息
            ConfigurationManager.RefreshSection("appSettings");
        }

        #region 功能性方法

        /// <summary>
        /// 设置开机启动
        /// </summary>
        /// <param name="flag"></param>
        static void SetStartup(bool flag)
        {
            string appStartupPath = System.Windows.Forms.Application.ExecutablePath;
            var appName = "CalmebexYunpEXE";
            // Opened writable; the result is null when the Run key does not exist.
            RegistryKey rk = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run", true);
            if (flag)
            {
                if (rk == null)
                    rk = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run");
                // Stores the quoted executable path followed by " -s", for example "C:\App\X.exe"
                // -s, which Windows runs when the current user logs on.
                rk.SetValue(appName, "\"" + appStartupPath + "\" -s", RegistryValueKind.String);
            }
            else if (rk != null)
                rk.DeleteValue(appName, false);
            // Closed in both branches. Turning startup off when the key is absent creates nothing.
            if (rk != null)
                rk.Close();
        }
        #endregion
    }
}
