using RALVORIA.Client.Biz;
using RALVORIA.Client.Helper;
using RALVORIA.Client.Model;
using RALVORIA.Common;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace RALVORIA.Client
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。One instance only: a second start brings the running one forward.
        /// "-s" is passed by the autostart entry, which starts the program in the system folder.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Process instance = RunningInstance();
            if (instance != null)
            {
                HandleRunningInstance(instance);
                return;
            }
            if (args.Contains("-s"))
                Environment.CurrentDirectory = Application.StartupPath;
            log4net.Config.XmlConfigurator.Configure();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            //分享、邀请、支付、微信扫码页面地址
            string msg;
            ApiResult<ClientConfig> config = new AccountBiz().RalvoriaConfig(out msg);
            if (config.Result == 1 && config.Msg != null)
            {
                Server.AgentHostUrl = config.Msg.AgentHostUrl;
                Server.ShareHostUrl = config.Msg.ShareHostUrl;
                Server.OpenHostUrl = config.Msg.OpenHostUrl;
                Server.WxqrHostUrl = config.Msg.WxqrHostUrl;
                Server.TestVersion = config.Msg.TestVersion;
            }
            Login login = new Login();
            // Mono lets a worker thread skip Invoke while Load runs unless the handle exists before.
            IntPtr handle = login.Handle;
            Application.Run(login);
        }

        /// <summary>
        /// 查找本程序已运行的实例
        /// </summary>
        public static Process RunningInstance()
        {
            Process current = Process.GetCurrentProcess();
            string location = typeof(Program).Assembly.Location;
            // Under Mono the other programs are named after the runtime (mono-sgen).
            string host = Path.GetFileNameWithoutExtension(current.MainModule.FileName);
            foreach (Process process in Process.GetProcessesByName(current.ProcessName).Concat(Process.GetProcessesByName(host)))
            {
                if (process.Id != current.Id && Runs(process, location))
                    return process;
            }
            return null;
        }

        private static bool Runs(Process process, string location)
        {
            try
            {
                if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                    return string.Equals(process.MainModule.FileName, location, StringComparison.OrdinalIgnoreCase);
                // Mono maps the program's assembly into the process.
                return File.ReadAllText("/proc/" + process.Id + "/maps").Contains(location);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 显示已运行的实例窗口并置于前台
        /// </summary>
        public static void HandleRunningInstance(Process instance)
        {
            if (Environment.OSVersion.Platform != PlatformID.Win32NT)
                return;
            ShowWindowAsync(instance.MainWindowHandle, SW_SHOWNORMAL);
            SetForegroundWindow(instance.MainWindowHandle);
        }

        private const int SW_SHOWNORMAL = 1;

        [DllImport("User32.dll")]
        private static extern bool ShowWindowAsync(IntPtr hWnd, int cmdShow);

        [DllImport("User32.dll")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);
    }
}
