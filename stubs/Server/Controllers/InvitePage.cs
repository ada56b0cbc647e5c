// Part of the server stand-in (see Program.cs): InvitePage, the web page of an invite link
// (OpenHostUrl?user=&id=, both ciphered with DEncrypt by the client). The invited person picks a
// user name and password there; the account waits for the main account's approval (IsDelete -1).
using RALVORIA.Common;
using System;
using System.Linq;
using System.Web;

namespace RALVORIA.StubServer.Controllers
{
    public partial class InvitePageController : Controller
    {
        /// <summary>The sign-up page; posted back (name set), it makes the pending sub-account.</summary>
        public object Index(InviteParam p)
        {
            User main;
            try
            {
                main = State.UserById(DEncrypt.Decrypt(p.id ?? string.Empty));
            }
            catch (Exception)
            {
                main = null;
            }
            if (main == null || !main.IsMain || main.IsDelete == 1)
                return Page("邀请链接无效", "<p>邀请链接无效或已过期。</p>");
            string error = null;
            if (p.name != null)
            {
                string name = p.name.Trim();
                error = string.IsNullOrWhiteSpace(name) || string.IsNullOrWhiteSpace(p.pwd) ? "用户名和密码不能为空"
                    : State.Users.Any(u => u.ParentUserId == main.Id && u.IsDelete != 1 && u.UserName == name) ? "该用户名已存在" : null;
                if (error == null)
                {
                    State.AddUser(new User { ParentUserId = main.Id, UserName = name, NickName = name, PassWord = DEncrypt.EncryptMD5(p.pwd), Phone = p.phone, IsDelete = -1 });
                    return Page("申请已提交", "<p>申请已提交，“" + Html(main.NickName) + "”的主账号审核后，即可用子账号 " + Html(name) + " 登录（主账号 " + Html(main.UserName) + "）。</p>");
                }
            }
            return Page("开通子账号", "<p>“" + Html(main.NickName) + "”邀请您成为企业云盘的子账号。</p>" + (error == null ? "" : "<p style=\"color:red\">" + Html(error) + "</p>")
                + "<form method=\"post\"><input type=\"hidden\" name=\"id\" value=\"" + Html(p.id) + "\">"
                + "<p>用户名 <input name=\"name\" value=\"" + Html(p.name) + "\"></p><p>密码 <input name=\"pwd\" type=\"password\"></p>"
                + "<p>手机号码 <input name=\"phone\" value=\"" + Html(p.phone) + "\"></p><p><button type=\"submit\">申请开通</button></p></form>");
        }

        private static string Html(string text)
        {
            return HttpUtility.HtmlEncode(text ?? string.Empty);
        }

        private static Raw Page(string title, string body)
        {
            return new Raw { Text = "<!DOCTYPE html><html><head><meta charset=\"utf-8\"><title>" + title + "</title></head><body><h3>" + title + "</h3>" + body + "</body></html>" };
        }
    }

    /// <summary>The fields of the invite link and of its form.</summary>
    public class InviteParam
    {
        public string user { get; set; }

        public string id { get; set; }

        public string name { get; set; }

        public string pwd { get; set; }

        public string phone { get; set; }
    }
}
