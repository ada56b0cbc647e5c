/*
 * Signed request that applies a list of FilesPermissionEntity entries either to one FileId or to
 * every id in LstFileIds.
 */
using RALVORIA.Client.Entity;
using RALVORIA.Common;
using System.Collections.Generic;

namespace RALVORIA.Client.Model
{
    public class SetAuthorityUserParam : SignParam
    {
        /// <summary>
        /// 文件ID
        /// </summary>
        public string FileId { get; set; }
        /// <summary>
        /// 批量设置文件Id
        /// </summary>
        public List<string> LstFileIds { get; set; }
        /// <summary>
        /// 用户权限
        /// </summary>
        public List<FilesPermissionEntity> AuthorityUsers { get; set; }
    }
}
