/*
 * Signed request linking UserId and AccountId to WxOpenId, WxUnionId, WxToken and a WxInfo string.
 */
using RALVORIA.Common;

namespace RALVORIA.Client.Model
{
    public class WxInfoRecParam : SignParam
    {
        public string UserId { get; set; }
        public string AccountId { get; set; }
        public string WxOpenId { get; set; }
        public string WxUnionId { get; set; }
        public string WxToken { get; set; }
        public string WxInfo { get; set; }
    }
}
