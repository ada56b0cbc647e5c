using System;

namespace RALVORIA.Client.Model
{
    /// <summary>
    /// The type of taskinfo must stay serializable, or binary serialization of this object fails at
    /// runtime.
    /// </summary>
    [Serializable]
    public class DownFilesParm
    {
        /// <summary>
        /// 文件ID
        /// </summary>
        public string filesid { get; set; }

        /// <summary>
        /// 保存路径
        /// </summary>
        public string saveurl { get; set; }

        /// <summary>
        /// 文件下载地址
        /// </summary>
        public string strUrl { get; set; }
        
        /// <summary>
        /// 任务信息
        /// </summary>
        public FilesTaskParam taskinfo { get; set; }
    }
}
