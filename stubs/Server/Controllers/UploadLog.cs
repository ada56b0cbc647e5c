// Part of the server stand-in (see Program.cs): UploadLog/*, the logs of the backup plans.
using RALVORIA.Common;
using System.Collections.Generic;

namespace RALVORIA.StubServer.Controllers
{
    public partial class UploadLogController : Controller
    {
        /// <summary>Keeps the lines of LogList (the service sends them).</summary>
        public object LogInsert(LogListParam p)
        {
            foreach (UploadLog log in p.LogList ?? new List<UploadLog>())
            {
                log.Id = State.NewId();
                State.UploadLogs.Add(log);
            }
            return Ok("保存成功");
        }
    }

    /// <summary>UploadLogListParam of the service.</summary>
    public class LogListParam : SignParam
    {
        public List<UploadLog> LogList { get; set; }
    }
}
