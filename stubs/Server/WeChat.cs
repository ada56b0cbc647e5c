// Part of the server stand-in (see Program.cs): the WeChat sign-in stand-in. A "scan" (WxQrPage/Scan,
// the phone's part) issues a code for a stand-in WeChat identity, named by the scanner: openid
// "o-{name}", unionid "u-{name}", nick name {name}. As with WeChat, a code is good for one use within
// CodeMinutes; redeeming it counts as that identity's scan, which lets one WeChat login through
// (see Controllers/LoginWeChat.cs).
using System;
using System.Collections.Generic;
using System.Linq;

namespace RALVORIA.StubServer
{
    public partial class State
    {
        public const int CodeMinutes = 10;

        public List<WxCode> WxCodes = new List<WxCode>();

        public WxCode IssueWxCode(string name)
        {
            WxCodes.RemoveAll(c => c.CreatedTime < DateTime.Now.AddDays(-1));
            WxCode code = new WxCode { Code = Guid.NewGuid().ToString("N"), OpenId = "o-" + name, UnionId = "u-" + name, NickName = name, CreatedTime = DateTime.Now };
            WxCodes.Add(code);
            return code;
        }

        /// <summary>The identity of an unused code younger than CodeMinutes, which is used up; else null.</summary>
        public WxCode RedeemWxCode(string code)
        {
            WxCode c = WxCodes.FirstOrDefault(x => x.Code == code && x.RedeemedTime == null && x.CreatedTime > DateTime.Now.AddMinutes(-CodeMinutes));
            if (c != null)
                c.RedeemedTime = DateTime.Now;
            return c;
        }
    }

    public partial class User
    {
        /// <summary>When the machine WxCSN was bound.</summary>
        public DateTime WxCSNTime { get; set; }
    }

    public class WxCode
    {
        public string Code { get; set; }

        public string OpenId { get; set; }

        public string UnionId { get; set; }

        public string NickName { get; set; }

        public DateTime CreatedTime { get; set; }

        public DateTime? RedeemedTime { get; set; }

        /// <summary>The scan has let a login through.</summary>
        public bool LoggedIn { get; set; }
    }
}
