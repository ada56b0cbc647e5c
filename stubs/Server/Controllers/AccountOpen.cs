// Part of the server stand-in (see Program.cs): AccountOpen/*, registration and password reset
// (before login; the client checks the SMS codes itself).
using RALVORIA.Common;
using System.Linq;

namespace RALVORIA.StubServer.Controllers
{
    public partial class AccountOpenController : Controller
    {
        /// <summary>A new main account: login UsernameOpenyun (a phone number), password Pwd (MD5).</summary>
        public object OpenYunAccountByclient(RegisterParam p)
        {
            string phone = string.IsNullOrWhiteSpace(p.UsernameOpenyun) ? p.Name : p.UsernameOpenyun;
            if (string.IsNullOrWhiteSpace(phone) || string.IsNullOrWhiteSpace(p.Pwd))
                return Fail<string>("请填写手机号码和密码");
            if (State.Users.Any(u => u.IsDelete != 1 && (u.IsMain && u.UserName == phone || u.Phone == phone)))
                return Fail<string>("该手机号已注册");
            if (!string.IsNullOrEmpty(p.WxUnionId) && State.FindWx(p.WxUnionId, null) != null)
                return Fail<string>("该微信已绑定云盘账号");
            State.AddUser(new User
            {
                UserName = phone,
                Phone = phone,
                PassWord = p.Pwd,
                NickName = string.IsNullOrWhiteSpace(p.Name) ? phone : p.Name,
                WxOpenId = p.WxOpenId,
                WxUnionId = p.WxUnionId,
                WxToken = p.WxToken,
                WxInfo = p.WxInfo
            });
            return Ok("注册成功");
        }

        /// <summary>Registration from a WeChat scan: Name is the WeChat nick name.</summary>
        public object WeiXinRegister(RegisterParam p)
        {
            return OpenYunAccountByclient(p);
        }

        /// <summary>The phone number of the main account PriLoginId (Flag true) or of its sub-account LoginId.</summary>
        public object CheckAccountInfoFunc(ResetPwdParam p)
        {
            User u = State.FindLogin(p.Flag == false ? p.PriLoginId : null, p.Flag == false ? p.LoginId : p.PriLoginId);
            if (u == null)
                return Fail<string>("账号不存在");
            if (string.IsNullOrWhiteSpace(u.Phone))
                return Fail<string>("该账号未绑定手机号码，请联系主账号");
            return Ok(u.Phone);
        }

        public object ResetAccountPwdFunc(ResetPwdParam p)
        {
            User u = State.FindLogin(p.Flag == false ? p.PriLoginId : null, p.Flag == false ? p.LoginId : p.PriLoginId);
            if (u == null)
                return Fail<string>("账号不存在");
            if (string.IsNullOrWhiteSpace(p.Pwd))
                return Fail<string>("请填写新密码");
            u.PassWord = p.Pwd;
            u.SessionNoPwd = false;
            u.ModifiedTime = System.DateTime.Now;
            return Ok("密码重置成功");
        }
    }

    /// <summary>RegisterUserRequestParam of the client.</summary>
    public class RegisterParam : SignParam
    {
        public string SaleAccountID { get; set; }

        public string Name { get; set; }

        public string Pwd { get; set; }

        public string Email { get; set; }

        public string UsernameOpenyun { get; set; }

        public bool ScanQrRegister { get; set; }

        public string WxOpenId { get; set; }

        public string WxUnionId { get; set; }

        public string WxToken { get; set; }

        public string WxInfo { get; set; }
    }

    /// <summary>ResetPwdRequestParam of the client: Flag true main account, false sub-account.</summary>
    public class ResetPwdParam : SignParam
    {
        public bool? Flag { get; set; }

        public string LoginId { get; set; }

        public string PriLoginId { get; set; }

        public string Pwd { get; set; }
    }
}
