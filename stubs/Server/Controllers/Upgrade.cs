// Part of the server stand-in (see Program.cs): Upgrade/Files/{path}, the files of the folder upgrade
// in the data folder, such as the client package that Login/Login answers as DownLoadPath.
using System;
using System.IO;
using System.Linq;

namespace RALVORIA.StubServer.Controllers
{
    public partial class UpgradeController : Controller
    {
        public object Files()
        {
            string[] path = Request.Url.AbsolutePath.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries).Skip(2).Select(Uri.UnescapeDataString).ToArray();
            string file = Path.Combine(Program.DataDir, "upgrade", Path.Combine(path));
            if (!File.Exists(file))
                return new Raw { Status = 404, Text = "Not Found" };
            return new Raw { Bytes = File.ReadAllBytes(file), ContentType = "application/octet-stream" };
        }
    }
}
