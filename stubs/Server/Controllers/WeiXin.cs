// Part of the server stand-in (see Program.cs): WeiXin/*, what the client asks about a WeChat scan
// (codes and identities of the WeChat stand-in, see WeChat.cs).
using RALVORIA.Common;

namespace RALVORIA.StubServer.Controllers
{
    public partial class WeiXinController : Controller
    {
        public const string BadCode = "微信授权码无效或已过期，请重新扫码";

        /// <summary>The QR page's address, encrypted.</summary>
        public object GetWxRequestCodeUrl()
        {
            return Ok(DEncrypt.Encrypt(WxQrPageController.Url));
        }

        public object GetWxUserInfo_ByCode(WxCodeParam p)
        {
            WxCode c = State.RedeemWxCode(p.code);
            if (c == null)
                return Fail<WxUserView>(BadCode);
            return Ok(new WxUserView { openid = c.OpenId, unionid = c.UnionId, nickname = c.NickName, sex = 1, country = "中国", token = p.code, privilege = new string[0] });
        }

        /// <summary>"True" when an account is bound to the WeChat user.</summary>
        public object ValidWxUserHaveUsed(SignParam p)
        {
            return Ok((State.FindWx(p.UnionId, p.OpenId) != null).ToString());
        }

        /// <summary>
        /// The account bound to the WeChat user who scanned; for a user bound to none, a failure with
        /// no text, so that the client shows its own.
        /// </summary>
        public object GetScanQrLoginInfo(WxCodeParam p)
        {
            WxCode c = State.RedeemWxCode(p.code);
            if (c == null)
                return Fail<ScanQrLoginView>(BadCode);
            User u = State.FindWx(c.UnionId, c.OpenId);
            if (u == null)
                return new ApiResult<ScanQrLoginView> { Result = 0 };
            User main = State.MainOf(u);
            return Ok(new ScanQrLoginView
            {
                UserId = u.Id,
                AccountId = u.AccountId,
                ParentUserId = u.ParentUserId,
                ParentAccountId = main.AccountId,
                WxOpenId = u.WxOpenId,
                WxUnionId = u.WxUnionId,
                LoginId = u.UserName,
                PriLoginId = u.IsMain ? string.Empty : main.UserName,
                PassWord = string.Empty
            });
        }
    }

    /// <summary>WxUserInfoRecParam of the client.</summary>
    public class WxCodeParam : SignParam
    {
        public string code { get; set; }
    }

    /// <summary>WxUserRetParam of the client.</summary>
    public class WxUserView
    {
        public string openid { get; set; }

        public string nickname { get; set; }

        public int sex { get; set; }

        public string province { get; set; }

        public string city { get; set; }

        public string country { get; set; }

        public string headimgurl { get; set; }

        public string[] privilege { get; set; }

        public string unionid { get; set; }

        public string token { get; set; }
    }

    public class ScanQrLoginView
    {
        public string UserId { get; set; }

        public string AccountId { get; set; }

        public string ParentUserId { get; set; }

        public string ParentAccountId { get; set; }

        public string WxOpenId { get; set; }

        public string WxUnionId { get; set; }

        public string LoginId { get; set; }

        public string PriLoginId { get; set; }

        public string PassWord { get; set; }
    }
}
