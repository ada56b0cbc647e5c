// Part of the server stand-in (see Program.cs): SharePage, the web page of a public link
// (ShareHostUrl of RalvoriaConfig; the client's link is SharePage/Index?id=<DEncrypt.Encrypt(link id)>).
// It shows the shared items, after asking for the extraction code of a password link, and lets
// each file be downloaded.
using RALVORIA.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;

namespace RALVORIA.StubServer.Controllers
{
    public partial class SharePageController : Controller
    {
        public object Index(SharePageParam p)
        {
            ShareLink link;
            string error = Open(p, out link);
            if (error == AskCode)
                return Page(link.ShareName, string.IsNullOrEmpty(p.Pwd) ? null : "提取码错误",
                    "<form method=\"get\"><input type=\"hidden\" name=\"id\" value=\"" + HttpUtility.HtmlEncode(p.Id) + "\">"
                    + "请输入提取码：<input name=\"pwd\" autofocus> <button type=\"submit\">提取文件</button></form>");
            if (error != null)
                return Page("分享", error, null);
            link.ShareViewNum++;
            StringBuilder list = new StringBuilder("<ul>");
            foreach (FileItem item in State.Items(link.Details))
                foreach (FileItem f in Files(item))
                    list.Append("<li><a href=\"Download?id=" + Uri.EscapeDataString(p.Id) + "&amp;pwd=" + Uri.EscapeDataString(p.Pwd ?? string.Empty) + "&amp;file=" + f.Id + "\">"
                        + HttpUtility.HtmlEncode(item == f ? f.Name : item.Name + f.Path.Substring(item.Path.Length)) + "</a> (" + f.FileSize + " KB)</li>");
            return Page(link.ShareName, null, list.Append("</ul>").ToString());
        }

        /// <summary>A file of the link: a redirect to its bytes in the object store.</summary>
        public object Download(SharePageParam p)
        {
            ShareLink link;
            string error = Open(p, out link);
            FileItem f = error == null ? State.FileById(p.File) : null;
            if (error == null && (f == null || !State.Items(link.Details).SelectMany(Files).Contains(f)))
                error = "文件不存在";
            if (error != null)
                return Page("分享", error == AskCode ? "提取码错误" : error, null);
            return new Raw { Status = 302, Location = ObjectStore.Url(f.Path) };
        }

        private const string AskCode = "ask";

        /// <summary>Why the link of p cannot be opened (AskCode: its extraction code is missing or wrong); null when it can.</summary>
        private string Open(SharePageParam p, out ShareLink link)
        {
            string id;
            try
            {
                id = DEncrypt.Decrypt(p.Id ?? string.Empty);
            }
            catch (Exception)
            {
                id = null;
            }
            link = State.Links.FirstOrDefault(l => l.Id == id);
            if (link == null)
                return "分享不存在或已被取消";
            if (link.ExpDateTime < DateTime.Now)
                return "分享已过期";
            return link.IfEncrypt == 1 && (p.Pwd ?? string.Empty).Trim() != link.ExtractCode ? AskCode : null;
        }

        /// <summary>The files an item gives: itself, or the uploaded files of its folder tree.</summary>
        private IEnumerable<FileItem> Files(FileItem item)
        {
            return item.Type == State.File ? new[] { item } : State.Subtree(item).Where(f => f.Type == State.File && f.State == State.Ok).OrderBy(f => f.Path);
        }

        private static Raw Page(string title, string error, string body)
        {
            return new Raw
            {
                Text = "<!DOCTYPE html><html><head><meta charset=\"utf-8\"><title>" + HttpUtility.HtmlEncode(title) + "</title></head><body><h2>"
                    + HttpUtility.HtmlEncode(title) + "</h2>" + (error == null ? string.Empty : "<p style=\"color:red\">" + HttpUtility.HtmlEncode(error) + "</p>")
                    + (body ?? string.Empty) + "</body></html>"
            };
        }
    }

    /// <summary>The query of the share page: the link's encrypted id, the extraction code and a file id.</summary>
    public class SharePageParam : SignParam
    {
        public string Id { get; set; }

        public string Pwd { get; set; }

        public string File { get; set; }
    }
}
