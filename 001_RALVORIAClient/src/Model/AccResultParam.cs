using System;

namespace RALVORIA.Client.Model
{
    /// <summary>
    /// Marked [Serializable], so a formatter that needs this attribute can persist it.
    /// </summary>
    [Serializable]
    public class AccResultParam
    {
        /// <summary>
        /// Account record returned by the server: identity, phone, parent links, timestamps,
        /// manager and role flags, bound Wx values and a used-user count.
        /// </summary>
        public int ViewInfo { get; set; }
        public string NickName { get; set; }
        public String Id { get; set; }
        public String UserId { get; set; }

        public String UserName { get; set; }

        public String PassWord { get; set; }

        public String Phone { get; set; }

        public String ParentUserId { get; set; }
        public String ParentAccountId { get; set; }

        public DateTime CreatedTime { get; set; }

        public DateTime ModifiedTime { get; set; }

        //是否删除： 0：否 1：是
        public int IsDelete { get; set; }

        /// <summary>
        /// An int flag here, whereas AuthorityUser.IsManager is a bool.
        /// </summary>
        public int IsManager { get; set; }
        public string AccountRoleId { get; set; }
        public string AccountRoleName { get; set; }
        public string WxOpenId { get; set; }
        public string WxUnionId { get; set; }
        public string WxToken { get; set; }
        public string WxInfo { get; set; }
        public int usedUserCount { get; set; }
    }
}
