using RALVORIA.Common;

namespace RALVORIA.Client.Model
{
    /// <summary>
    /// Sub-account request; times are strings, so the caller must format them as the server
    /// expects.
    /// </summary>
    public class UserRequestParam : SignParam
    {
        /// <summary>
        /// 用户ID
        /// </summary>
        public string ChildAccountID { get; set; }
        /// <summary>
        /// 登录账户
        /// </summary>
        public string UserId { get; set; }
        /// <summary>
        /// 用户名
        /// </summary>
        public string ChildUserName { get; set; }
        /// <summary>
        /// 密码
        /// </summary>
        public string Password { get; set; }
        /// <summary>
        /// 手机号
        /// </summary>
        public string Phone { get; set; }
        /// <summary>
        /// 一级父账户分组
        /// </summary>
        public string ParentUserId { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public string CreatedTime { get; set; }
        /// <summary>
        /// 修改时间
        /// </summary>
        public string ModifiedTime { get; set; }
        /// <summary>
        /// 是否删除： 0：否 1：是
        /// </summary>
        public int IsDelete { get; set; }
        /// <summary>
        /// 是否是账户管理员
        /// </summary>
        public int IsManager { get; set; }
        /// <summary>
        /// 子账户角色表Id
        /// </summary>
        public string RoleId { get; set; }
        /// <summary>
        /// 子账户角色表名称
        /// </summary>
        public string RoleName { get; set; }
    }
}
