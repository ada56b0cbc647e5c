using System;

namespace RALVORIA.Client.Model
{
    /// <summary>
    /// A new record starts incomplete, and CreateTime is DateTime.MinValue until set, since
    /// DateTime is not nullable.
    /// </summary>
    [Serializable]
    public class RefRefrenchCatUrl
    {
        /// <summary>
        /// 文件ID
        /// </summary>
        public string Fileid { get; set; }
        
        /// <summary>
        /// 上传文件保存目录
        /// </summary>
        public string UpFileDir { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime { get; set; }


        /// <summary>
        /// 上传是否完成
        /// </summary>
        public bool IsComplete { get; set; } = false;
    }
}
