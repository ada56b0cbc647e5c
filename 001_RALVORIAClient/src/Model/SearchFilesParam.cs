using RALVORIA.Client.Entity;
using RALVORIA.Common;

namespace RALVORIA.Client.Model
{
    /// <summary>
    /// File search by level, owner, id or name; unset fields are sent as null.
    /// </summary>
    public class SearchFilesParam : SignParam
    {
        public FileLevel Level { get; set; }
        /// <summary>
        /// 登录账户
        /// </summary>
        public string UserId { get; set; }
        /// <summary>
        /// 主账户ID
        /// </summary>
        public string ParentUserId { get; set; }
        /// <summary>
        /// 文件ID
        /// </summary>
        public string FileId { get; set; }
        /// <summary>
        /// 文件名
        /// </summary>
        public string FileName { get; set; }
    }
}
