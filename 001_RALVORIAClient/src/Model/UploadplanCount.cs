using System;

namespace RALVORIA.Client.Model
{
    /// <summary>
    /// Number of upload plans of one Type for one user.
    /// </summary>
    public class UploadplanCount
    {
        public string UserId { get; set; }
        /// <summary>
        /// 定时类型：0：定时时间 1：周期（天） 2：立即执行
        /// </summary>
        public int Type { get; set; }
        /// <summary>
        /// 计划数量
        /// </summary>
        public int Count { get; set; }
    }
}
