using System;

namespace RALVORIA.Client.Entity
{
    /// <summary>
    /// One row per shared folder, where MainId holds the Id of the share it belongs to. This type
    /// has the same shape as SharedLinksDetailsEntity, but the two are not interchangeable in
    /// lists.
    /// </summary>
    [Serializable]
    /// <summary>
    /// 复制分享的文件夹
    /// </summary>
    public class SharedFoldersDetailsEntity 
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
        /// 所属分享编号
        /// </summary>
        public virtual string MainId
        {
            get;
            set;
        }
        /// <summary>
        /// 文件夹编号
        /// </summary>
        public virtual string FolderId
        {
            get;
            set;
        }
        /// <summary>
        /// 文件夹所有者
        /// </summary>
        public virtual string FoldersUserId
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
    }
}
