using System;

namespace RALVORIA.Client.Entity
{
    /// <summary>
    /// Same members as SharedFoldersDetailsEntity but a separate type, so a folder detail cannot go
    /// into ShareLinkParam.DetailsEntity. MainId names the link share each row belongs to.
    /// </summary>
    [Serializable]
    /// <summary>
    /// 复制分享的文件夹
    /// </summary>
    public class SharedLinksDetailsEntity 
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
