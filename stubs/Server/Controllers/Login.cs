// Part of the server stand-in (see Program.cs): Login/Login.
using RALVORIA.Common;
using System;
using System.Configuration;
using System.Linq;

namespace RALVORIA.StubServer.Controllers
{
    public partial class LoginController : Controller
    {
        /// <summary>
        /// Account login (Sig made with the password MD5; ParentLoginUserName for a sub-account),
        /// SMS-code login (PhoneNumb, ChkCode from Sms/SendValidCodeApi), WeChat login (OpenId,
        /// UnionId), and the signed refresh of a session. Answers the user's LoginResult, or the
        /// error text as Msg.
        /// </summary>
        public object Login()
        {
            string error = null;
            User u;
            if (!string.IsNullOrEmpty(Sign.PhoneNumb))
            {
                SmsCode code = State.SmsCodes.LastOrDefault(c => c.TelNo == Sign.PhoneNumb && c.CreatedTime > DateTime.Now.AddMinutes(-10));
                u = State.Users.FirstOrDefault(x => x.IsMain && x.IsDelete != 1 && (x.UserName == Sign.PhoneNumb || x.Phone == Sign.PhoneNumb))
                    ?? State.Users.FirstOrDefault(x => x.IsDelete != 1 && x.Phone == Sign.PhoneNumb);
                if (code == null || code.Code != Sign.ChkCode || !string.Equals(DEncrypt.EncryptMD5(Sign.PhoneNumb + Sign.ChkCode + Sign.Time + Sign.Random), Sign.Sig, StringComparison.OrdinalIgnoreCase))
                    error = "验证码错误或已过期";
                else if (u == null)
                    error = "该手机号未注册";
                else
                {
                    State.SmsCodes.Remove(code);
                    u.SessionNoPwd = true;
                }
            }
            else if (!string.IsNullOrEmpty(Sign.UserName))
            {
                u = State.FindLogin(Sign.ParentLoginUserName, Sign.UserName) ?? Caller;
                if (u == null)
                    error = "账号不存在";
                else if (State.SigMatches(u, Sign, false))
                    u.SessionNoPwd = false;
                else if (u != Caller)
                    error = "用户名或密码错误";
            }
            else
            {
                u = State.FindWx(Sign.UnionId, Sign.OpenId);
                if (u == null)
                    error = "该微信未绑定云盘账号";
                else
                {
                    u.SessionNoPwd = true;
                    CheckWxLogin(u, ref error);
                }
            }
            User main = State.MainOf(u);
            if (error == null && u.IsDelete == -1)
                error = "账号正在审核中，请联系主账号";
            else if (error == null && !u.IsMain && State.ActiveSubs(main) + 1 > main.UserCount)
                error = "云盘用户数已超出上限，请联系主账号";
            if (error != null)
                return Fail<string>(error);
            return Ok(new LoginView
            {
                UserId = u.Id,
                AccountId = u.AccountId,
                ParentUserId = u.ParentUserId,
                UserName = u.UserName,
                NickName = u.NickName,
                AgentName = main.AgentName,
                AgentNumber = main.AgentNumber,
                AgentTel = main.AgentTel,
                UserCount = main.UserCount,
                UseAccCount = State.ActiveSubs(main),
                Total = main.Total,
                EndTime = main.EndTime.ToString("yyyy-MM-dd HH:mm:ss"),
                FileSizeSUM = (int)State.UsedKB(u),
                Version = ConfigurationManager.AppSettings["ClientVersion"] ?? string.Empty,
                RoleId = u.RoleId ?? string.Empty,
                IsManager = u.IsManager,
                DownLoadPath = Program.BaseUrl + "Upgrade/Files/" + ConfigurationManager.AppSettings["ClientPackage"],
                FilesId = u.FilesId
            });
        }

        /// <summary>Whether a WeChat login may pass: a fresh scan, or the bound machine within its term (LoginWeChat.cs).</summary>
        partial void CheckWxLogin(User u, ref string error);
    }

    /// <summary>LoginResult of the client.</summary>
    public class LoginView
    {
        public string UserId { get; set; }

        public string AccountId { get; set; }

        public string ParentUserId { get; set; }

        public string UserName { get; set; }

        public string NickName { get; set; }

        public string AgentName { get; set; }

        public string AgentNumber { get; set; }

        public string AgentTel { get; set; }

        public int UserCount { get; set; }

        public int UseAccCount { get; set; }

        public long Total { get; set; }

        public string EndTime { get; set; }

        public int FileSizeSUM { get; set; }

        public string Version { get; set; }

        public string RoleId { get; set; }

        public int IsManager { get; set; }

        public string DownLoadPath { get; set; }

        public string FilesId { get; set; }
    }
}
