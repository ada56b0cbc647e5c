/*
 * Request parameters for account queries, addressed by one user or role, by lists of them, or by
 * parent user.
 */
using RALVORIA.Common;
using System.Collections.Generic;
namespace RALVORIA.Client.Model
{
    public class AccRequestParam : SignParam
    {
        /// <summary>
        /// Marked [Obsolete]; UserId is the documented login-account field.
        /// </summary>
        [System.Obsolete]
        public string AccountId { get; set; }
        /// <summary>
        /// 登录账户
        /// </summary>
        public string UserId { get; set; }
        
        /// <summary>
        /// The list forms let a single request cover several users or roles.
        /// </summary>
        public List<string> UserIds { get; set; }

        public string RoleId { get; set; }
        
        public List<string> RoleIds { get; set; }
        
        public string ParentUserId { get; set; }
    }
}
