using RALVORIA.Common;

namespace RALVORIA.Client.Model
{
    /// <summary>
    /// Creates or edits a role; RoleType must be 1, 2 or 3 as listed below.
    /// </summary>
    public class RoleRequestParam :SignParam
    {
        /// <summary>
        /// 子账户角色ID
        /// </summary>
        public string RoleId { get; set; }
        /// <summary>
        /// 子账户角色名称
        /// </summary>
        public string RoleName { get; set; }
        /// <summary>
        /// 角色类型 1、可见角色组 2、授权角色组 3、子账户角色组
        /// </summary>
        public int RoleType { get; set; }

        /// <summary>
        /// 父账户Id
        /// </summary>
        public string ParentUserId { get; set; }

        /// <summary>
        /// 角色创建人
        /// </summary>
        public string RoleCreatorId { get; set; }

        /// <summary>
        /// 角色创建人名称
        /// </summary>
        public string RoleCreatorName { get; set; }
    }
}
