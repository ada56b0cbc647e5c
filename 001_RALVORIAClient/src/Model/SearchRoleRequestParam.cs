/*
 * Signed request listing roles under a parent user, filtered by the Search text.
 */
using RALVORIA.Common;

namespace RALVORIA.Client.Model
{
    public class SearchRoleRequestParam : SignParam
    {
        /// <summary>
        /// 父账户Id
        /// </summary>
        public string ParentUserId { get; set; }
        /// <summary>
        /// 角色名称模糊查询
        /// </summary>
        public string Search { get; set; }
    }
}
