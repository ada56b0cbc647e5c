// Part of the server stand-in (see Program.cs): the rule of a WeChat login. It passes after a fresh
// scan of the WeChat user (a code redeemed within State.CodeMinutes, good for one login), which binds
// the machine (CSN) when the client asks for the 7-day login (WxLoginType); without a scan it passes
// only on that bound machine within 7 days of the binding.
using System;
using System.Linq;

namespace RALVORIA.StubServer.Controllers
{
    public partial class LoginController : Controller
    {
        public const int BindDays = 7;

        partial void CheckWxLogin(User u, ref string error)
        {
            WxCode scan = State.WxCodes.LastOrDefault(c => c.UnionId == u.WxUnionId && !c.LoggedIn && c.RedeemedTime > DateTime.Now.AddMinutes(-State.CodeMinutes));
            if (scan != null)
            {
                scan.LoggedIn = true;
                if (Sign.WxLoginType != 0 && !string.IsNullOrEmpty(Sign.CSN))
                {
                    u.WxCSN = Sign.CSN;
                    u.WxCSNTime = DateTime.Now;
                }
            }
            else if (Sign.WxLoginType == 0 || string.IsNullOrEmpty(Sign.CSN) || Sign.CSN != u.WxCSN || u.WxCSNTime < DateTime.Now.AddDays(-BindDays))
                error = "微信授权已过期，请重新扫码登录";
        }
    }
}
