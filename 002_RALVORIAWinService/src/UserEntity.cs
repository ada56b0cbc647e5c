using RALVORIA.Common;
using System;

namespace RALVORIA.WinService
{
    /// <summary>
    /// 用户
    /// </summary>
    public class UserEntity
    {
        /// <summary>
        ///  ID
        /// </summary>
        public Uuid Id { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 账套ID
        /// </summary>
        public Uuid AccountId { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreatedTime { get; set; }

        /// <summary>
        /// NickName and CreatorId are plain strings, unlike the Uuid identifiers in this class.
        /// </summary>
        public string NickName { get; set; }

        /// <summary>
        /// Comparing this with Id or ParentUserId needs a conversion between string and Uuid.
        /// </summary>
        public string CreatorId { get; set; }

        /// <summary>
        /// 获取数据总容量
        /// </summary>
        public int Total { get; set; }

        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime Endtime { get; set; }

        /// <summary>
        /// 阿里云账号ID
        /// </summary>
        public string AKId { get; set; }

        public Uuid RoleId { get; set; }


        /// <summary>
        /// 父级用户Id
        /// </summary>
        public Uuid ParentUserId { get; set; }
    }
}
