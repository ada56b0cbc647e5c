using System;

namespace RALVORIA.Client.Entity
{
    /// <summary>
    /// 文件夹的权限
    /// </summary>
    public class FilesPermissionEntity
    {
        /// <summary>
        /// 文件夹
        /// </summary>
        public string FilesId { get; set; }

        /// <summary>
        /// 授权的账户
        /// </summary>
        public string UserId { get; set; }

        /// <summary>
        /// 是否可见
        /// </summary>
        public int IsVisible { get; set; }

        /// <summary>
        /// 是否可编辑
        /// </summary>
        public int IsEditor { get; set; }

        /// <summary>
        /// The name is lower case, unlike the other fields, and an unset value stays
        /// DateTime.MinValue. IsVisible and IsEditor start at 0 here but at 1 in FilesEntity.
        /// </summary>
        public DateTime createdtime { get; set; }
    }
}
