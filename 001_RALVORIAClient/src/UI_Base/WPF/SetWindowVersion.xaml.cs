/*
 * Runs the update check when the window loads. A background task asks UpgradeHelper.GetXmlInfo for
 * a SoftUpdateInfo, which is stored in suf. StartUpGrade compares it with the entry assembly's
 * product version, picks one of three states, and marshals onto the UI thread to fill borderpanel
 * and set the buttons. Accepting, or a forced update, copies UpdateTool.exe into a cache folder
 * for that update, starts it elevated, sets _flg and closes. YesButtonClick reads suf, which only
 * the GetXmlInfo callback assigns.
 */
using System;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;
using System.Threading.Tasks;
using RALVORIA.Client.UI_Base.WPF.Base;
using RALVORIA.Client.Helper;
using System.Reflection;
using System.IO;
using System.Diagnostics;

namespace RALVORIA.Client.UI_Base.WPF
{
    /// <summary>
    /// SetWindowVersion.xaml 的交互逻辑
    /// </summary>
    public partial class SetWindowVersion : WindowBase
    {
        private SoftUpdateInfo suf;
        private string softexename;
        public string SoftExeName
        {
            get
            {
                // Computed once and cached, e.g. a location ending in "\Client.exe" yields
                // "Client".
                if (string.IsNullOrWhiteSpace(softexename))
                {
                    int sid = Assembly.GetEntryAssembly().Location.LastIndexOf(System.IO.Path.DirectorySeparatorChar) + 1;
                    // Replace strips ".exe" wherever it appears in the file name, not only at the
                    // end.
                    softexename = Assembly.GetEntryAssembly().Location.Substring(sid).Replace(".exe", "");   
                }
                return softexename;
            }
        }

        public virtual Version CurrentVersion
        {
            get
            {
                // The ProductVersion string is parsed by the Version constructor, so a value it
                // cannot parse throws here.
                return new Version(FileVersionInfo.GetVersionInfo(Assembly.GetEntryAssembly().Location).ProductVersion);
            }
        }

        public virtual string CurrentApplicationDirectory
        {
            get { return System.IO.Path.GetDirectoryName(Assembly.GetEntryAssembly().Location); }
        }
        /// <summary>
        /// Set to true only after the updater process has been started, so code holding the window
        /// can tell after Close whether an update was launched.
        /// </summary>
        public bool _flg = false;
        public SetWindowVersion(bool isLoginWin = false)
        {
            InitializeComponent();
            this.Loaded += (s, e) =>
            {
                // The uploading flag is passed on so that a forced update is not started
                // automatically while it is true.
                bool isupgload = JsonHelper.CheckPlanUploading();
                InitLoadAsyncConf(isupgload, isLoginWin);
                NoButton.Click += (el, s1) =>
                {
                    this.Close();
                };
                YesButton.Click += (el, s1) => YesButtonClick();
            };
        }

        private void YesButtonClick()
        {
            string cachedir = System.AppDomain.CurrentDomain.BaseDirectory;
            string updatebaseDir = System.IO.Path.Combine(cachedir, "cachefile");

            if (!Directory.Exists(updatebaseDir))
            {
                Directory.CreateDirectory(updatebaseDir);
            }
            // The Guid "N" format is 32 hex digits without hyphens, giving each update its own
            // subfolder under cachefile.
            updatebaseDir = System.IO.Path.Combine(updatebaseDir, suf.MD5.ToString("N"));
            if (!Directory.Exists(updatebaseDir))
            {
                Directory.CreateDirectory(updatebaseDir);
            }

            string copydir = System.IO.Path.Combine(updatebaseDir, "UpdateTool.exe");
            // Overwrite is true, so a copy left by an earlier run is replaced.
            File.Copy(System.IO.Path.Combine(cachedir, "UpdateTool.exe"), copydir, true);

            var processinfo = new ProcessStartInfo(copydir);
            processinfo.UseShellExecute = true;
            // With UseShellExecute, the "runas" verb requests elevation. If the user refuses the
            // prompt, Process.Start throws Win32Exception, and the catch below returns with the
            // window open and _flg still false.
            processinfo.Verb = "runas";

            // This is the directory part of copydir, which equals updatebaseDir.
            processinfo.WorkingDirectory = copydir.Substring(0, copydir.LastIndexOf(System.IO.Path.DirectorySeparatorChar));
            processinfo.Arguments = UpgradeHelper.GetUpdateArguments(this.SoftExeName, updatebaseDir, cachedir, suf);
            try
            {
                Process.Start(processinfo);
            }
            catch (System.ComponentModel.Win32Exception)
            {
                return;
            }
            _flg = true;
            this.Close();
        }

        private void InitLoadAsyncConf(bool isUploading = false, bool isLoginWin = false)
        {
            // The callback can arrive off the UI thread, which is why StartUpGrade uses
            // Dispatcher.BeginInvoke for all control access.
            Task.Factory.StartNew(() => { 
                UpgradeHelper.GetXmlInfo((e) =>
                {
                    suf = e;
                    StartUpGrade(suf, isUploading,isLoginWin);
                });
            });
        }

        private void StartUpGrade(SoftUpdateInfo upinfo, bool isUploading = false, bool isLoginWin = false)
        {
            // Example: current 1.2.0 against AppVersion 1.3.0 gives 1. With ForcedUp set,
            // isLoginWin true and not uploading, it becomes 2.
            int fag = 1; //0 已经更新到最新,1 提示有新版本 2 直接强制更新
            if (CurrentVersion >= upinfo.AppVersion)
            {
                fag = 0;
            }
            if (fag == 1 && !isUploading && upinfo.ForcedUp & isLoginWin)
                fag = 2;
            this.Dispatcher.BeginInvoke(new Action(() => 
            {
                borderpanel.Children.Clear();
                switch (fag)
                {
                    case 0:
                        borderpanel.Children.Add(new VersionConrolS(upinfo));
                        NoButton.Content = "关闭";
                        // From the login window an up-to-date result just closes the window.
                        // Otherwise only the close button is shown.
                        if (!isLoginWin)
                        {
                            NoButton.Visibility = Visibility.Visible;
                            YesButton.Visibility = Visibility.Hidden;
                        }
                        else
                            this.Close();
                        break;
                    case 1:
                        borderpanel.Children.Add(new VersionConrolF(upinfo, isUploading));
                        YesButton.Content = "立刻升级";
                        NoButton.Content = "以后再说";
                        YesButton.Visibility = Visibility.Visible;
                        NoButton.Visibility = Visibility.Visible;
                        break;
                    case 2:
                        borderpanel.Children.Add(new VersionConrolF(upinfo, isUploading));
                        YesButton.Content = "立刻升级";
                        NoButton.Content = "以后再说";
                        // The forced case leaves the button visibility unchanged and launches the
                        // updater at once, without waiting for a click.
                        YesButtonClick();
                        break;
                }
            }), null);
        }
    }
}
