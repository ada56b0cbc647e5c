using System;

namespace RALVORIA.Client.Model
{
    /// <summary>
    /// Serves both directions, where isUpload true marks an upload and false a download. Rate is
    /// text, not a number, so it cannot be summed or compared without parsing.
    /// </summary>
    [Serializable]
    public class DownlandList
    {
        /// <summary>
        /// 文件ID
        /// </summary>
        public string FileId { get; set; }

        /// <summary>
        /// 文件大小
        /// </summary>
        public double FileSize { get; set; }
        
        /// <summary>
        /// 显示文件名 
        /// </summary>
        public string ShowName { get; set; }

        /// <summary>
        /// 下载文件的文件名
        /// </summary>
        public string DownlandName { get; set; }

        /// <summary>
        /// 本地文件保存的路径
        /// </summary>
        public string LocalPath { get; set; }

        /// <summary>
        /// 下载文件的速度
        /// </summary>
        public string Rate { get; set; }
        /// <summary>
        /// 是否为上传 1、是上传，0、并非上传
        /// </summary>
        public bool isUpload { get; set; }
    }
}
