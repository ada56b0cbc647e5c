/*
 * Signed registration request holding name, password, email and sales account. ScanQrRegister
 * defaults to false, so a request counts as scan-registered only when it is set to true. The four
 * Wx fields carry the values to be bound at registration and stay null when unset.
 */
using RALVORIA.Common;

namespace RALVORIA.Client.Model
{
    public class RegisterUserRequestParam : SignParam
    {
        public string SaleAccountID { get; set; }
        public string Name { get; set; }
        public string Pwd { get; set; }
        public string Email { get; set; }
        /// <summary>
        /// 接口文档无，未知功能，先保留。
        /// </summary>
        public string UsernameOpenyun { get; set; }
        /// <summary>
        /// 是否扫码消息注册
        /// </summary>
        public bool ScanQrRegister { get; set; } = false;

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
    }
}
