/*
 * The final page of the update flow. Both of its buttons first run an optional batch script from
 * the app directory in the background, then start the configured Windows services, then close the
 * hosting DownFileProcess window. The start button also launches the updated executable. All
 * settings come from the shared UpdateFileInfo.updatefileinfo instance, which must be filled
 * before the page loads. Failures are appended to errorlog.txt in this tool's base directory and
 * do not stop the window from closing.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using UpdateTool.Base;
using System.Threading.Tasks;
using System.Diagnostics;
using System.IO;
using System.ServiceProcess;


namespace UpdateTool
{
    /// <summary>
    /// PpdatesucPage.xaml 的交互逻辑
    /// </summary>
    public partial class PpdatesucPage : Page
    {
        public PpdatesucPage()
        {
            InitializeComponent();
            // The owning DownFileProcess is found and the buttons are wired only when the page
            // loads. Until then dwp stays null, and both click handlers rely on it being set.
            this.Loaded += (s, e) =>
            {
                dwp = UpHelper.GetAncestor<DownFileProcess>(this);
                this.btnStart.Click += BtnStart_Click;
                this.btnClose.Click += BtnClose_Click;
            };

        }

        private void BtnClose_Click(object sender, RoutedEventArgs e)
        {
           
            StartBat(); 
            try
            {
                // ServiceName may list several services separated by ';'. An empty value or the
                // sentinel gjpnullservice means there is nothing to start.
                if (!string.IsNullOrEmpty(UpdateFileInfo.updatefileinfo.ServiceName) && UpdateFileInfo.updatefileinfo.ServiceName != "gjpnullservice")
                {
                    //主服务
                    var services = UpdateFileInfo.updatefileinfo.ServiceName.Split(';');
                    this.StartServices(services);
                }
            }
            catch(Exception ex)
            {
                File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "errorlog.txt"), "\r\nbtnlogout:" + ex.Message);
            }
           
            // This runs even when starting services failed, because errors above are logged rather
            // than rethrown.
            dwp.Close();
        }

        private void BtnStart_Click(object sender, RoutedEventArgs e)
        {
            StartBat(); 
            // Services are started before the executable is launched. The script from StartBat
            // runs on its own thread, so it may still be running while the executable starts.
            try
            {
                if (!string.IsNullOrEmpty(UpdateFileInfo.updatefileinfo.ServiceName) && UpdateFileInfo.updatefileinfo.ServiceName != "gjpnullservice")
                {
                    //主服务
                    var services = UpdateFileInfo.updatefileinfo.ServiceName.Split(';');
                    this.StartServices(services);
                }
                //下载文件目录
                var downfilePath = System.IO.Path.Combine(UpdateFileInfo.updatefileinfo.AppDir, UpdateFileInfo.updatefileinfo.SoftExeName + ".exe");
                //创建启动对象
                ProcessStartInfo psi = new ProcessStartInfo(downfilePath);
                //此项为是否使用Shell  
                psi.UseShellExecute = true;
                //指定运行目录  
                psi.WorkingDirectory = UpdateFileInfo.updatefileinfo.AppDir;
                //启动进程  
                Process.Start(psi);
               
            }
            catch(Exception ex)
            {
                File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "errorlog.txt"), "\r\nbtnlogout:" + ex.Message);
                
                // Unlike the close button, a failure here is shown to the user as well as logged,
                // and the window still closes afterwards.
                MessageBox.Show(ex.Message,"系统错误", MessageBoxButton.OK);
            }
            
            dwp.Close();
        }
        /// <summary>
        /// 启动服务
        /// </summary>
        /// <param name="services"></param>
        private void StartServices(string[] services)
        {
            try
            {
                // The installed services are fetched once, and each requested name is matched
                // exactly, so unknown names are skipped. For example, with 'A;B' where only A
                // exists, only A is started. Because the try wraps the whole loop, an exception
                // from one Start skips the remaining names.
                var allServices = ServiceController.GetServices();
                foreach (var item in services)
                {
                    var controller = allServices.FirstOrDefault(service => service.ServiceName == item);
                    if (controller != null)
                    {
                        // Only services that are not already running are started.
                        // ServiceController.Start returns without waiting for the Running state.
                        if (controller.Status != ServiceControllerStatus.Running)
                            controller.Start();
                    }
                }
            }
            catch(Exception ex)
            {
                File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "errorlog.txt"), "\r\n启动服务:" + ex.Message);
            }
        }

        /// <summary>
        /// 执行批处理
        /// </summary>
        private void StartBat()
        {
            // Runs on a foreground thread and only if UpdateTool.bat exists in AppDir. AppDir is passed
            // quoted as its single argument.
            new System.Threading.Thread(() =>
            {
                try
                {
                    string fileName = Path.Combine(UpdateFileInfo.updatefileinfo.AppDir, "UpdateTool.bat");
                    if (!System.IO.File.Exists(fileName)) return;
                    System.Diagnostics.ProcessStartInfo start = new System.Diagnostics.ProcessStartInfo();
                    start.FileName = fileName;
                    start.Arguments = "\"" + UpdateFileInfo.updatefileinfo.AppDir + "\"";
                    start.UseShellExecute = false;
                    start.RedirectStandardInput = false;
                    start.RedirectStandardOutput = true;
                    Process p = Process.Start(start);
                    // Draining the redirected output keeps the script from stalling on a full
                    // pipe. This thread ends when the script does, and the text is discarded.
                    string output = p.StandardOutput.ReadToEnd();
                }
                catch (Exception ex)
                {
                    File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "errorlog.txt"), "\r\n执行批处理:" + ex.Message);
                }
            }).Start();
        }
        /// <summary>
        /// This is the hosting window. It is set on Loaded and closed by both buttons.
        /// </summary>
        public DownFileProcess dwp { get; set; }
    }
}
