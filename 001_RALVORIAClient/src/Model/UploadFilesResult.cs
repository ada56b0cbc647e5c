using RALVORIA.Client.Entity;
using System;

namespace RALVORIA.Client.Model
{
    /// <summary>
    /// Holds what an upload needs to write to object storage: endpoint, bucket, key pair and
    /// security token, plus the stored object name in FileNewestName. OldId is a separate field
    /// from Id.
    /// </summary>
    [Serializable]
    public class UploadFilesResult
    {
        /// <summary>
        /// 文件ID
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// endpoint
        /// </summary>
        public string endpoint { get; set; }

        /// <summary>
        /// BucketName
        /// </summary>
        public string BucketName { get; set; }

        /// <summary>
        /// 账户ID
        /// </summary>
        public string AccessKeyID { get; set; }

        /// <summary>
        /// 密钥ID
        /// </summary>
        public string AccessKeySecret { get; set; }

        /// <summary>
        /// 令牌ID
        /// </summary>
        public string SecurityToken { get; set; }

        public string OldId { get; set; }

        /// <summary>
        /// 存储到阿里云上 文件名
        /// </summary>
        public string FileNewestName { get; set; }
    }
}
