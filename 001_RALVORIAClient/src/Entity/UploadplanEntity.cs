/*
 * Serializable upload plan for a user. It holds the source, ExecTime as text, a password, separate
 * OSS and API target paths, the creation time and SavaDataDays.
 */
using System;

namespace RALVORIA.Client.Entity
{
    [Serializable]
    public class UploadplanEntity
    {
        public string Id { get; set; }
        public string UserId { get; set; }
        public int Type { get; set; }
        public string Source { get; set; }
        public string ExecTime { get; set; }
        public string PassWord { get; set; }
        public string UpLoadPathOSS { get; set; }
        public string UpLoadPathAPI { get; set; }
        public DateTime CreatedTime { get; set; }
        public int SavaDataDays { get; set; }
    }
}
