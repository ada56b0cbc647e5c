/*
 * Runs one update pass inside a WPF page. When the page loads, it stops the configured Windows
 * services, and a BackgroundWorker kills running copies of the target program and starts an
 * asynchronous download of the update package. Download progress feeds the bound SuccessRate
 * property. On completion the bytes are saved as a zip, and a thread-pool work item unzips it into
 * a temp folder, copies the files into the application directory, clears other update folders and
 * sends the parent frame to the success page. Every name and path comes from the shared
 * UpdateFileInfo.updatefileinfo object, which must be filled before the page is constructed.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using UpdateTool.Base;

namespace UpdateTool
{
    /// <summary>
    /// 更新界面更新过程页面.
    /// </summary>
    public partial class UpgadeS : Page, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// 声明异步BackGroundWork实例.
        /// </summary>
        private BackgroundWorker bw = new BackgroundWorker() { WorkerSupportsCancellation = true };

        /// <summary>
        /// Backing field for the progress percentage; it starts at 0.0 and is changed only through
        /// SuccessRate, so bindings are notified.
        /// </summary>
        private double successRate = 0.0;

        public UpgadeS()
        {
            InitializeComponent();
            // Lets XAML bindings to SuccessRate resolve against this page itself.
            this.DataContext = this;
            this.Loaded += UpgadeS_Loaded;
            //异步进程
            this.bw.DoWork += Bw_DoWork;
            this.bw.RunWorkerCompleted += Bw_RunWorkerCompleted;
            this.txtDes.Text = "开始下载最新程序,请勿关机...\r\n";
            this.txtProcess.Text = UpdateFileInfo.updatefileinfo.SoftName + "  " + UpdateFileInfo.updatefileinfo.AppVersion;
            // 设置异步进度
            this.bw.WorkerReportsProgress = true;
            //可以取消异步操作
            this.bw.WorkerSupportsCancellation = true;
        }

        //定义UI绑定的进度属性
        public double SuccessRate
        {
            get { return this.successRate; }
            set
            {
                // Raises PropertyChanged only on a real change, so repeated equal progress values
                // cause no extra notifications.
                if (value != this.successRate)
                {
                    this.successRate = value;
                    OnPropertyChanged("SuccessRate");
                }
            }
        }

        /// <summary>
        /// boWork函数中是异步执行的操作.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Bw_DoWork(object sender, DoWorkEventArgs e)
        {
            //首先关闭需要更新的程序进程.
            System.Diagnostics.Process[] appProcesses = System.Diagnostics.Process.GetProcessesByName(UpdateFileInfo.updatefileinfo.SoftExeName);
            if (appProcesses.Length != 0)
            {
                foreach (System.Diagnostics.Process p in appProcesses)
                {
                    p.Kill();
                }
            }

            // Runs on the worker thread, but it returns as soon as the download has started, so
            // the worker finishes long before the download does.
            this.DownloadUpdateFile(UpdateFileInfo.updatefileinfo.ResourceName);
        }

        private void Bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        private void UpgadeS_Loaded(object sender, RoutedEventArgs e)
        {
            // An empty value or the literal "gjpnullservice" means no services to stop; otherwise
            // the value is a semicolon list, e.g. "A;B" gives ["A","B"].
            if (!string.IsNullOrEmpty(UpdateFileInfo.updatefileinfo.ServiceName) && UpdateFileInfo.updatefileinfo.ServiceName != "gjpnullservice")
            {
                string[] serviceNames = UpdateFileInfo.updatefileinfo.ServiceName.Split(new char[] { ';' });
                ////关闭所有需要关闭的服务.
                StopServices(serviceNames);
            }
            // The services are stopped first, on the UI thread; IsBusy only covers the
            // process-killing step, because DoWork ends once the download is started.
            if (!this.bw.IsBusy)
            {
                this.bw.RunWorkerAsync();
            }
        }


        public void DownloadUpdateFile(string filename)
        {
            string fileremotepath = UpHelper.GetDownloadUrl(filename);

            WebClient webClient = new WebClient();
            webClient.DownloadProgressChanged += (object sender, DownloadProgressChangedEventArgs e) => {
                this.UpdateProcess(e.BytesReceived, e.TotalBytesToReceive);
            };
            webClient.DownloadDataCompleted += (object sender, DownloadDataCompletedEventArgs e) => {
                //通过异步线程去执行更新该文件.
                string zipFilePath = Path.Combine(UpdateFileInfo.updatefileinfo.UpdateFileDir, filename + ".zip");

                // On a download error, no zip is written and no navigation happens, so the page
                // stays where it is after the message.
                if (e.Error != null)
                {
                    MessageBox.Show(e.Error.Message, "下载更新包出错", MessageBoxButton.OK);
                    return;
                }
                byte[] bytes = e.Result;
                // The zip goes to UpdateFileDir/<filename>.zip; FileMode.Create overwrites a zip
                // left there by an earlier run.
                using (BinaryWriter binaryWriter = new BinaryWriter(new FileStream(zipFilePath, FileMode.Create)))
                {
                    binaryWriter.Write(bytes);
                    binaryWriter.Flush();
                };

                // Extraction and copying run on the thread pool; each Dispatcher.Invoke blocks
                // until the UI text is set, so status messages appear in step order.
                ThreadPool.QueueUserWorkItem(s =>
                {
                   Dispatcher.Invoke(new Action(() =>
                   {
                       this.txtDes.Text = "下载完成,开始解压...\r\n";
                   }));
                    //此时需要解压文件到临时文件夹.
                    string targetDir = Path.Combine(UpdateFileInfo.updatefileinfo.UpdateFileDir, "temp");
                    if (!Directory.Exists(targetDir))
                    {
                        Directory.CreateDirectory(targetDir);
                    }
                    Dispatcher.Invoke(new Action(() =>
                    {
                        this.txtDes.Text = "正在解压资源文件...\r\n";
                    }));
                    // Unzip errors are only shown through ShowError; the copy steps below still
                    // run afterwards.
                    UpHelper.UnZipFile(zipFilePath, targetDir, ShowError);
                    //此时需要将这些文件复制到安装目录.
                    Dispatcher.Invoke(new Action(() =>
                    {
                        this.txtDes.Text = "解压完成，开始更新程序...\r\n";
                    }));

                    // Handles an archive whose files sit in a folder named after the package: that
                    // folder's contents are copied straight into AppDir.
                    if (Directory.Exists(Path.Combine(targetDir, filename)))
                    {
                        UpHelper.CopyDirectory(Path.Combine(targetDir, filename), UpdateFileInfo.updatefileinfo.AppDir, ShowError);
                    }

                    // The whole temp folder is then copied too; it was created above, so this
                    // branch normally runs.
                    if (Directory.Exists(targetDir))
                    {
                        UpHelper.CopyDirectory(targetDir, UpdateFileInfo.updatefileinfo.AppDir, ShowError);
                    }

                    //将客户自定义更新程序文件拷贝至网管云程序目录下面
                    var customerUpdateDir = Path.Combine(UpdateFileInfo.updatefileinfo.AppDir, "cachefile", "grupdatefile", "App");
                    // Files under AppDir/cachefile/grupdatefile/App are copied last, after the
                    // package files, so they are applied on top of them.
                    if (Directory.Exists(customerUpdateDir))
                    {
                        UpHelper.CopyDirectory(customerUpdateDir, UpdateFileInfo.updatefileinfo.AppDir, ShowError);
                    }
                    Dispatcher.Invoke(new Action(() =>
                    {
                        this.txtDes.Text = "更新完成!\r\n 正在加载配置信息，请稍后....!\r\n";
                        // A failure while clearing the other update folders is shown but not
                        // rethrown, so loading and navigation still go ahead.
                        try
                        {
                            //清空目录,保证每次只有一个发布文件.
                            UpHelper.ClearOtherUpdateDirs();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                       
                    }));
                    
                    Dispatcher.Invoke(new Action(() =>
                    {
                        this.txtDes.Text = "加载配置信息完成!";
                    }));
                    // Dispatcher.Invoke rethrows any exception from its delegate on this thread,
                    // so a failed ancestor lookup or navigation is caught below.
                    try
                    {
                        Dispatcher.Invoke(new Action(() =>
                        {
                            // Walks up from this page to the enclosing DownFileProcess, whose
                            // iframe hosts this page, and moves that frame to the success page.
                            var parent = UpHelper.GetAncestor<DownFileProcess>(this);
                            parent.iframe.Refresh();
                            parent.iframe.Navigate(new Uri("PpdatesucPage.xaml", UriKind.Relative));
                        }));
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                });
            };
            // Returns at once; the handlers above do all further work when the WebClient raises
            // its events.
            webClient.DownloadDataAsync(new Uri(fileremotepath));
        }

        /// <summary>
        /// 解压或复制更新包出错的提示.
        /// </summary>
        private static void ShowError(Exception ex)
        {
            MessageBox.Show(ex.Message, "解压缩更新包出错", MessageBoxButton.OK);
        }

        public void UpdateProcess(long current, long total)
        {
            // Whole-number percent, truncated. For example, 1023 of 2048 bytes gives 49.95, which
            // becomes 49.
            this.SuccessRate = (int)((current * 100.0F) / total);
        }

        private void UpdateVersionInfo(string exePath)
        {
            try
            {
                // Opens the config file that belongs to exePath. If there is no "Version" key, the
                // indexer gives null and the assignment throws; the catch passes the exception on
                // unchanged.
                var config = System.Configuration.ConfigurationManager.OpenExeConfiguration(exePath);
                config.AppSettings.Settings["Version"].Value = UpdateFileInfo.updatefileinfo.AppVersion;
                config.Save();
            }
            catch (Exception)
            {
                throw;
            }
        }


        private void writeLog(string str)
        {
            // Appends one timestamped line to log.txt in the process's current directory, which
            // may differ from the executable's folder.
            string log = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "  " + str + "\r\n";
            StreamWriter sw = new StreamWriter(Path.Combine(Environment.CurrentDirectory, "log.txt"), true);
            sw.Write(log);
            sw.Flush();
            sw.Close();
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Callers must pass the exact property name, here "SuccessRate", or bindings will not
        /// update.
        /// </summary>
        public void OnPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// 停止指定服务.
        /// </summary>
        /// <param name="services"> </param>
        private void StopServices(string[] services)
        {
            try
            {
                // One snapshot of all services. Each requested name is looked up in it, and names
                // with no match are skipped.
                System.ServiceProcess.ServiceController[] sr = System.ServiceProcess.ServiceController.GetServices();
                foreach (var item in services)
                {
                    var res = sr.FirstOrDefault(service => service.ServiceName == item);
                    if (res != null)
                    {
                        if (res.Status != System.ServiceProcess.ServiceControllerStatus.Stopped)
                        {
                            // Stop only sends the request and does not wait for the Stopped state.
                            res.Stop();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The first exception ends the loop, so any names after it are not processed. Only
                // the message is appended, with no newline.
                File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "errorlog.txt"), ex.Message);
            }
        }

        /// <summary>
        /// 启动服务.
        /// </summary>
        /// <param name="services"></param>
        private void StartServices(string[] services)
        {
            // Unlike StopServices, this method catches nothing, so an exception from GetServices
            // or Start reaches the caller.
            System.ServiceProcess.ServiceController[] sr = System.ServiceProcess.ServiceController.GetServices();
            foreach (var item in services)
            {
                var res = sr.FirstOrDefault(service => service.ServiceName == item);
                if (res != null)
                {
                    //如果服务没有变成这个状态就执行操作.
                    if (res.Status != System.ServiceProcess.ServiceControllerStatus.Running)
                    {
                        res.Start();
                    }
                }
            }
        }
    }
}
