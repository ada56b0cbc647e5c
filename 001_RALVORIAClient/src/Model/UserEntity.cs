using RALVORIA.Common;
using System;

namespace RALVORIA.Client.Model
{
    /// <summary>
    /// Shared user model for lists and dialogs; the base class gives it change notification, so UI
    /// bindings can follow IsChecked.
    /// </summary>
    [Serializable]
    public class UserEntity:ViewModelSignParam, IClone
    {
        /// <summary>
        /// 编号
        /// </summary>
        public Uuid Id { get; set; }

        /// <summary>
        /// Lower case name, unlike its neighbours; the wire format may rely on it, so leave it.
        /// </summary>
        public int usertype { get; set; }

        public Uuid AccountId { get; set; }

        /// <summary>
        /// 入库日期
        /// </summary>
        public DateTime CreatedTime { get; set; }

        /// <summary>
        /// 昵称
        /// </summary>
        public String NickName { get; set; }

        /// <summary>
        /// 创建者ID
        /// </summary>
        public String CreatorId { get; set; }

        /// <summary>
        /// 分配的OSS空间大小
        /// </summary>
        public int Total { get; set; }

        /// <summary>
        /// 账号有效期
        /// </summary>
        public DateTime Endtime { get; set; }

        /// <summary>
        /// 区域ID
        /// </summary>
        public String AKId { get; set; }

        /// <summary>
        /// 创建该用户的账号ID
        /// </summary>
        public Uuid RoleId { get; set; }

        /// <summary>
        /// Id of the top-level account that this user sits under.
        /// </summary>
        public Uuid ParentUserId { get; set; }

        private bool isChecked;
        public bool IsChecked
        {
            get
                {
                return isChecked;
                }
            // Raises the event on every set, even when the value is unchanged, so bound handlers
            // may run twice.
            set
                {
                isChecked = value;
                RaisePropertyChanged("IsChecked");
                }
        }

        /// <summary>
        /// 资产卡绑定时间
        /// </summary>
        public DateTime BindTime { get; set; }

        /// <summary>
        /// 绑定的手机号
        /// </summary>
        public string Tel { get; set; }
        /// <summary>
        /// 绑定的微信
        /// </summary>
        public string WxOpenId { get; set; }
        /// <summary>
        /// 绑定的微信第三方unionid
        /// </summary>
        public string WxUnionId { get; set; }
        /// <summary>
        /// 绑定的微信授权token
        /// </summary>
        public string WxToken { get; set; }
        /// <summary>
        /// 绑定的微信授权用户信息
        /// </summary>
        public string WxInfo { get; set; }
        /// <summary>
        /// 资产账号
        /// </summary>
        public string ZSN { get; set; }
    }
}
