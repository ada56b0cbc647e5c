using System;

namespace RALVORIA.Client.Entity
{
    /// <summary>
    /// Members are virtual so a subclass can override them. CreateDate is not nullable, so a
    /// favorite that never gets a time reads DateTime.MinValue.
    /// </summary>
    [Serializable]
    /// <summary>
    /// 文件收藏
    /// </summary>
    public class FilesFavoritesEntity 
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
        /// 收藏用户
        /// </summary>
        public virtual string UserId
        {
            get;
            set;
        }
        /// <summary>
        /// 收藏的文件
        /// </summary>
        public virtual string FileId
        {
            get;
            set;
        }
        /// <summary>
        /// 收藏时间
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
    }
}
