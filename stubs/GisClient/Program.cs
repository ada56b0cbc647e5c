// Stand-in for the GIS client that the cloud drive client starts (CfgHelper.StartGisClient:
// GisClient\GIS.Client.exe "<server type> <user id>"). There is no GIS here: a plain window shows
// the arguments it was started with.
using System;
using System.Windows.Forms;

namespace GIS.Client
{
    public static class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Form form = new Form { Text = "GIS 客户端", Width = 420, Height = 200, StartPosition = FormStartPosition.CenterScreen };
            form.Controls.Add(new Label
            {
                Dock = DockStyle.Fill,
                TextAlign = System.Drawing.ContentAlignment.MiddleCenter,
                Text = "GIS 客户端（替身）\r\n\r\n服务：" + (args.Length > 0 ? args[0] : "") + "\r\n用户：" + (args.Length > 1 ? args[1] : "")
            });
            Application.Run(form);
        }
    }
}
