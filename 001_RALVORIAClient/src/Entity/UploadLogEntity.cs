/*
 * Serializable log entry tied to an upload plan by PlanId, with a backup file name and LogType.
 */
using System;

namespace RALVORIA.Client.Entity
{
    [Serializable]
    public class UploadLogEntity
    {
        public string Id { get; set; }
        public string PlanId { get; set; }
        public string Log { get; set; }
        public DateTime CreatedTime { get; set; }
        public string BackUpFileName { get; set; }
        public LogType Type { get; set; }
    }
}
