// Part of the server stand-in (see Program.cs): the backup plans of the machines and their logs.
using System;
using System.Collections.Generic;

namespace RALVORIA.StubServer
{
    public partial class State
    {
        public List<UploadPlan> Plans = new List<UploadPlan>();

        public List<UploadLog> UploadLogs = new List<UploadLog>();
    }

    /// <summary>A backup plan that the service of the machine BIOSNumber runs for UserId.</summary>
    public class UploadPlan
    {
        public string Id { get; set; }

        public string UserId { get; set; }

        public string BIOSNumber { get; set; }

        /// <summary>1 files or a folder, 2 a SQL Server database.</summary>
        public int Type { get; set; }

        /// <summary>The path, or the connection string of the database.</summary>
        public string Source { get; set; }

        /// <summary>Quartz cron, seconds first.</summary>
        public string ExecTime { get; set; }

        /// <summary>Zip password.</summary>
        public string PassWord { get; set; }

        /// <summary>Target folder: its id, and its object key.</summary>
        public string UploadPathAPI { get; set; }

        public string UploadPathOSS { get; set; }

        public int SavaDataDays { get; set; }

        public DateTime CreatedTime { get; set; }
    }

    /// <summary>A line of a plan's log.</summary>
    public class UploadLog
    {
        public string Id { get; set; }

        public string PlanId { get; set; }

        public string Log { get; set; }

        public DateTime CreatedTime { get; set; }

        /// <summary>1 info, 2 error.</summary>
        public int Type { get; set; }

        public string BackUpFileName { get; set; }
    }
}
