using RALVORIA.Common;

namespace RALVORIA.Client.Model
{
    /// <summary>
    /// Combines the code field of TokenRecParam with the access_token and openid pair of
    /// ValidTokenRecParam in one request.
    /// </summary>
    public class WxUserInfoRecParam : SignParam
    {
        /// <summary>
        /// authorization_code
        /// </summary>
        public string code { get; set; }

        /// <summary>
        /// 请求唯一标识
        /// </summary>
        public string access_token { get; set; }

        /// <summary>
        /// 请求唯一标识
        /// </summary>
        public string openid { get; set; }
    }
}
