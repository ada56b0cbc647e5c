/*
 * Serializable user record with the same data fields as UserEntity, plus usedUserCount, but
 * without its change-notifying IsChecked. Its id fields use Uuid, while the Wx values and the used
 * count are plain strings and an int.
 */
using RALVORIA.Common;
using System;

namespace RALVORIA.Client.Model
{
    [Serializable]
    public class UserResultParam
    {
        public Uuid Id { get; set; }

        public Uuid AccountId { get; set; }

        public DateTime CreatedTime { get; set; }

        public String NickName { get; set; }

        public String CreatorId { get; set; }

        public int Total { get; set; }

        public DateTime Endtime { get; set; }

        public String AKId { get; set; }

        public Uuid RoleId { get; set; }

        public Uuid ParentUserId { get; set; }

        public string WxOpenId { get; set; }
        public string WxUnionId { get; set; }
        public string WxToken { get; set; }
        public string WxInfo { get; set; }
        public int usedUserCount { get; set; }
    }
}
