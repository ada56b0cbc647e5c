using RALVORIA.Client.Entity;
using System;

namespace RALVORIA.Client.Model
{
    /// <summary>
    /// [Serializable] is not inherited, so this subclass carries its own. The base Id and filesid
    /// are separate properties, as are FileNewestName and NewFileName, and setting one leaves the
    /// other unchanged.
    /// </summary>
    [Serializable]
    public class UploadFilesParm : UploadFilesResult
    {
        /// <summary>
        /// 文件ID
        /// </summary>
        public string filesid { get; set; }

        /// <summary>
        /// 文件名
        /// </summary>
        public string filename { get; set; }

        /// <summary>
        /// 存储到阿里云上 文件名
        /// </summary>
        public string NewFileName { get; set; }

        /// <summary>
        /// 文件显示名称
        /// </summary>
        public string filesidshowname { get; set; }

        /// <summary>
        /// 文件大小
        /// </summary>
        public double fileSize { get; set; }

        /// <summary>
        /// 任务信息
        /// </summary>
        public FilesTaskParam taskinfo { get; set; }
    }
}
