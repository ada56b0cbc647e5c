// Part of the server stand-in (see Program.cs): WpsPage, the page at the address OnlineEdit/GenerateWpsUrl
// hands out. It stands in for the online office service: it is no editor, it shows the document
// the address was issued for, with the rights of the user it was issued to and a link to its bytes.
using System;
using System.Linq;
using System.Web;

namespace RALVORIA.StubServer.Controllers
{
    public partial class WpsPageController : Controller
    {
        public object Index(WpsPageParam p)
        {
            EditSession s = State.EditSessions.FirstOrDefault(e => e.Token != null && e.Token == p.Token && e.CreatedTime > DateTime.Now.AddDays(-1));
            FileItem f = s == null ? null : State.FileById(s.FileId);
            User u = s == null ? null : State.UserById(s.UserId);
            string body = f == null || u == null || f.State != State.Ok || !State.CanSee(u, f) ? "<p>链接无效或已过期</p>"
                : "<p>在线文档服务（替身，不能编辑）</p><table><tr><td>文档</td><td>" + HttpUtility.HtmlEncode(f.Name) + "</td></tr><tr><td>大小</td><td>" + f.FileSize + " KB</td></tr>"
                + "<tr><td>修改时间</td><td>" + f.CreatedTime.ToString("yyyy-MM-dd HH:mm:ss") + "</td></tr><tr><td>上传者</td><td>" + HttpUtility.HtmlEncode(State.UserById(f.UserId)?.NickName) + "</td></tr>"
                + "<tr><td>权限</td><td>" + (State.CanEdit(u, f) ? "可编辑" : "只读") + "</td></tr></table><p><a href=\"" + HttpUtility.HtmlAttributeEncode(ObjectStore.Url(f.Path)) + "\">下载文档</a></p>";
            return new Raw { Text = "<!DOCTYPE html><html><head><meta charset=\"utf-8\"><title>" + HttpUtility.HtmlEncode(f?.Name ?? "在线文档") + "</title></head><body>" + body + "</body></html>" };
        }
    }

    public class WpsPageParam
    {
        public string Token { get; set; }
    }
}
