using System;

namespace RALVORIA.Client.Entity
{
    /// <summary>
    /// All members except OssAddress and FileNewName are virtual, so only those two cannot be
    /// overridden in a subclass such as FilesTaskParam. TaskType and TaskStatus are non-nullable,
    /// so an unset task holds each enum's 0 value. SearchTaskParam uses TaskType? so its filter can
    /// be left empty.
    /// </summary>
    [Serializable]
    /// <summary>
    /// 文件传输任务
    /// </summary>
    public class FilesTaskEntity
    {
        /// <summary>
        /// ID
        /// </summary>
        public virtual string Id
        {
            get;
            set;
        }
        /// <summary>
        /// 文件传输任务用户
        /// </summary>
        public virtual string UserId
        {
            get;
            set;
        }
        /// <summary>
        /// 任务BIOSNUMBER
        /// </summary>
        public virtual string BiosNumber
        {
            get;
            set;
        }
        /// <summary>
        /// 任务类型
        /// </summary>
        public virtual TaskType TaskType
        {
            get;
            set;
        }
        /// <summary>
        /// 任务状态
        /// </summary>
        public virtual TaskStatus TaskStatus
        {
            get;
            set;
        }
        /// <summary>
        /// 文件编号
        /// </summary>
        public virtual string FileId
        {
            get;
            set;
        }
        /// <summary>
        /// 文件保存路径
        /// </summary>
        public virtual string TaskLocalPath
        {
            get;
            set;
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        public virtual DateTime CreateDate
        {
            get;
            set;
        }
        /// <summary>
        /// 备注
        /// </summary>
        public virtual string Remarks
        {
            get;
            set;
        }

        /// <summary>
        /// oss保存地址
        /// </summary>
        public string OssAddress { get; set; }

        /// <summary>
        /// 文件保存名字
        /// </summary>
        public string FileNewName { get; set; }
    }
}
