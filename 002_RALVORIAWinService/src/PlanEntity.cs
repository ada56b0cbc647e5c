using RALVORIA.Common;
using System;

namespace RALVORIA.WinService
{
    /// <summary>
    /// A backup plan from the server. Id becomes the job and trigger name, Type picks the job
    /// class, and ExecTime must be a valid Quartz cron expression.
    /// </summary>
    public class PlanEntity
    {
        /// <summary>
         /// ID
         /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// 阿里云账号ID
        /// </summary>
        public string UserId { get; set; }

        /// <summary>
        /// 存储目标 1 本地备份  2 数据库备份
        /// </summary>
        public int Type { get; set; }

        /// <summary>
        /// 源数据地址
        /// </summary>
        public string Source { get; set; }

        /// <summary>
        /// 执行时间
        /// </summary>
        public string ExecTime { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreatedTime { get; set; }

        /// <summary>
        /// 密码
        /// </summary>
        public string PassWord { get; set; }

        /// <summary>
        /// 阿里云存储路径
        /// </summary>
        public string UploadPathOSS { get; set; }

        /// <summary>
        /// 自己服务器存储位置
        /// </summary>
        public string UploadPathAPI { get; set; }

        /// <summary>
        /// 上传文件保存时间
        /// </summary>
        public int SavaDataDays { get; set; }
    }
}
