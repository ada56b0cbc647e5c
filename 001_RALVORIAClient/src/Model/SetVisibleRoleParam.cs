/*
 * Signed request giving one file the list of role ids that may see it.
 */
using RALVORIA.Common;
using System.Collections.Generic;

namespace RALVORIA.Client.Model
{
    public class SetVisibleRoleParam : SignParam
    {
        /// <summary>
        /// 文件ID
        /// </summary>
        public string FileId { get; set; }

        /// <summary>
        /// 角色Id集合
        /// </summary>
        public List<string> RoleIds { get; set; }

    }
}
