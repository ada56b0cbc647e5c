/*
 * Loads the log4net settings from the application configuration, then hands control to the Windows
 * service runtime with a single ServiceRun instance.
 */
using System.ServiceProcess;

namespace RALVORIA.WinService
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
         static void Main()
        {
            log4net.Config.XmlConfigurator.Configure();

            ServiceBase[] ServicesToRun;
            ServicesToRun = new ServiceBase[]
            {
                    new ServiceRun()
            };
            ServiceBase.Run(ServicesToRun);
        }
    }
}
