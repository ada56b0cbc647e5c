/*
 * JsonDataParam is the record JsonHelper stores in info.json, and JsonHelper prunes a record once
 * its RetryCount exceeds 5. DeleteOverTimeFileView and UploadReturnMsg are plain property holders.
 */
using System;

namespace RALVORIA.WinService
{
   [Serializable]
    public class JsonDataParam
    {
        /// <summary>
        /// The key that JsonHelper.WriteJsonInfo uses to replace an existing record and that
        /// DeleteCompleteFile uses to remove one.
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// Records whose PlanId is blank are dropped when JsonHelper reads the file.
        /// </summary>
        public string PlanId { get; set; }

        /// <summary>
        /// 备份路径
        /// </summary>
        public string SourcePath { get; set; }


        /// <summary>
        /// 存储路径
        /// </summary>
        public string BackupPath { get; set; }


        /// <summary>
        /// 密码
        /// </summary>
        public string PassWord { get; set; }


        /// <summary>
        /// 当前上传文件路径
        /// </summary>
        public string UploadPathOSS { get; set; }

        public string UploadPathApi { get; set; }

        /// <summary>
        /// 当前上传文件保存天数
        /// </summary>
        public int SavaDataDays { get; set; }


        /// <summary>
        /// 是否删除 上传之后
        /// </summary>
        public bool IsDeleteOldFile { get; set; }

        /// <summary>
        /// 失败次数
        /// </summary>
        public int RetryCount { get; set; } = 0;
    }

    public class DeleteOverTimeFileView
    {
        public string Name { get; set; }

        public string Planid { get; set; }
    }

    public class UploadReturnMsg
    {
        public string Id{get;set;}
        public string EndPoint{get;set;}
        public string BucketName { get; set; }
        public string AccessKeyID{get;set;}
        public string AccessKeySecret{get;set;}
        public string SecurityToken{get;set;}
    }
}
