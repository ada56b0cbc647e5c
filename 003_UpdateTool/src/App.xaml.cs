/*
 * Application entry class whose startup override has an empty body.
 */
using System.Windows;

namespace UpdateTool
{
    public partial class App : Application
    {
        protected override void OnStartup(StartupEventArgs e)
        {
        }
    }
}
