/*
 * Signed favorites query by UserId and FileId. Both properties are virtual, so a subclass may
 * override them.
 */
using RALVORIA.Common;
using RALVORIA.Client.Entity;

namespace RALVORIA.Client.Model
{
    public class SearchFavoritesParam : SignParam
    {
        /// <summary>
        /// 收藏用户
        /// </summary>
        public virtual string UserId { get; set; }

        /// <summary>
        /// 收藏的文件
        /// </summary>
        public virtual string FileId { get; set; }
    }
}
