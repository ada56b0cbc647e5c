// Part of the server stand-in (see Program.cs): Account/UpdateUserWxInfo_ByUserId and
// Account/RelieveWechat (bind and unbind WeChat), Account/GetAgentLoginInfo (what the payment page
// is handed).
using Newtonsoft.Json;
using RALVORIA.Common;
using System;

namespace RALVORIA.StubServer.Controllers
{
    public partial class AccountController : Controller
    {
        /// <summary>Binds the WeChat user to the caller's own account (UserId), unless another account has it.</summary>
        public object UpdateUserWxInfo_ByUserId(WxInfoParam p)
        {
            if (Caller == null)
                return Fail<string>(NotSignedIn);
            if (!string.IsNullOrEmpty(p.UserId) && State.UserById(p.UserId) != Caller)
                return Fail<string>("只能绑定自己的账号");
            if (string.IsNullOrWhiteSpace(p.WxUnionId))
                return Fail<string>("微信信息不完整");
            User other = State.FindWx(p.WxUnionId, p.WxOpenId);
            if (other != null && other != Caller)
                return Fail<string>("当前微信用户已被使用，请解绑后重试！");
            SetWx(Caller, p.WxOpenId, p.WxUnionId, p.WxToken, p.WxInfo);
            return Ok("绑定成功");
        }

        public object RelieveWechat(AccParam p)
        {
            if (Caller == null)
                return Fail<string>(NotSignedIn);
            if (!string.IsNullOrEmpty(p.UserId) && State.UserById(p.UserId) != Caller)
                return Fail<string>("只能解绑自己的账号");
            SetWx(Caller, null, null, null, null);
            return Ok("解绑成功");
        }

        /// <summary>The main account's agent data for the payment page, encrypted (empty text for a sub-account).</summary>
        public object GetAgentLoginInfo()
        {
            if (Caller == null)
                return Fail<string>(NotSignedIn);
            if (!Caller.IsMain)
                return Ok(DEncrypt.Encrypt(string.Empty));
            return Ok(DEncrypt.Encrypt(JsonConvert.SerializeObject(new { Caller.AccountId, Caller.UserName, Caller.AgentName, Caller.AgentNumber, EndTime = Caller.EndTime.ToString("yyyy-MM-dd HH:mm:ss"), Caller.UserCount })));
        }

        /// <summary>A change of WeChat user also ends the 7-day machine binding.</summary>
        private static void SetWx(User u, string openId, string unionId, string token, string info)
        {
            u.WxOpenId = openId;
            u.WxUnionId = unionId;
            u.WxToken = token;
            u.WxInfo = info;
            u.WxCSN = null;
            u.ModifiedTime = DateTime.Now;
        }
    }

    /// <summary>WxInfoRecParam of the client.</summary>
    public class WxInfoParam : SignParam
    {
        public string UserId { get; set; }

        public string AccountId { get; set; }

        public string WxOpenId { get; set; }

        public string WxUnionId { get; set; }

        public string WxToken { get; set; }

        public string WxInfo { get; set; }
    }
}
