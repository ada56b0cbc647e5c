using System.ComponentModel;
using System.Configuration.Install;
using System.ServiceProcess;

namespace RALVORIA.WinService
{
    [RunInstaller(true)]
    public class ProjectInstaller : Installer
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ServiceProcess.ServiceProcessInstaller serviceProcessInstaller;
        private System.ServiceProcess.ServiceInstaller RalvoriaService;
        private System.ComponentModel.IContainer components = null;

        public ProjectInstaller()
        {
            InitializeComponent();
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            //
            // serviceProcessInstaller
            //
            this.serviceProcessInstaller = new System.ServiceProcess.ServiceProcessInstaller();
            this.RalvoriaService = new System.ServiceProcess.ServiceInstaller();
            // 
            // serviceProcessInstaller
            // 
            this.serviceProcessInstaller.Account = System.ServiceProcess.ServiceAccount.LocalSystem;

            this.serviceProcessInstaller.Installers.AddRange(new System.Configuration.Install.Installer[] { this.RalvoriaService });
            this.serviceProcessInstaller.Password = null;
            this.serviceProcessInstaller.Username = null;
            // 
            // RalvoriaService
            // 
            this.RalvoriaService.Description = "Northwind企业云盘定时备份服务，请务必要确保开机自动启动，方可使用云盘备份功能";
            this.RalvoriaService.DisplayName = "RalvoriaService";
            this.RalvoriaService.ServiceName = "RalvoriaService";
            this.RalvoriaService.StartType = System.ServiceProcess.ServiceStartMode.Automatic;
            // 
            // ProjectInstaller
            // 
            this.Installers.AddRange(new System.Configuration.Install.Installer[] {this.serviceProcessInstaller});
        }

        #endregion
    }
}
