/*
 * Signed request that assigns a list of RalvoriaMenuRole entries to a role under a parent user.
 * Each entry is a plain object, not a SignParam, and travels inside the request.
 */
using RALVORIA.Common;
using System.Collections.Generic;

namespace RALVORIA.Client.Model
{
    public class MenuRoleRequestParam : SignParam
    {
        public string RoleId { get; set; }
        public string ParentUserId { get; set; }
        public List<RalvoriaMenuRole> RoleList { get; set; }
    }


    public class RalvoriaMenuRole
    {
        public string FoldersactionId { get; set; }
        public string ParentUserId { get; set; }
        public string Identity { get; set; }
    }

}
