/*
 * Runs the client's two ways of sharing against a StandIn server. Link sharing runs a request
 * through ShareThreadEvent.GenerateShareLink and then fetches the resulting link over HTTP.
 * Sharing to colleagues picks recipients in InternalShareViewModel and sends the share with
 * SendShareFile. Each test seeds files, users and roles into the StandIn before Start, then
 * switches accounts with SignIn, so the ShareBiz queries that follow run as the signed-in user.
 * Run reports what a step told the form by hooking SendHandlerShareFile.eventSend for one call,
 * and Get reads pages as UTF-8 so the Chinese messages can be matched.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using RALVORIA.Client.Biz;
using RALVORIA.Client.Controller;
using RALVORIA.Client.Entity;
using RALVORIA.Client.Model;
using RALVORIA.Client.SendHandler;
using RALVORIA.Client.UI_Shared.ViewModel;
using RALVORIA.Common;
using RALVORIA.StubServer;
using Xunit;
using ClientServer = RALVORIA.Client.Helper.Server;

namespace RALVORIA.Tests
{
    /// <summary>
    /// The share form (ShareFileForm_v43) hosts WPF in an ElementHost, which Mono lacks, so its two
    /// tabs are followed below it: the requests are built as its handlers build them and go
    /// through ShareThreadEvent, ShareBiz and InternalShareViewModel to the server stand-in.
    /// </summary>
    public class ShareTests
    {
        /// <summary>
        /// Non-ASCII text, so a download that changed the encoding would fail the byte-for-byte
        /// comparison at the end.
        /// </summary>
        static readonly byte[] Bytes = Encoding.UTF8.GetBytes("季度报表");

        [Fact]
        public void A_password_link_opens_on_the_share_page_with_its_code_downloads_the_file_and_is_gone_once_cancelled()
        {
            using (var s = new StandIn())
            {
                FileItem doc = s.AddFile(StandIn.MainName, "报表.txt", Bytes);
                // Files, and in the third test roles, go into the StandIn before Start. SignIn
                // makes the main account the one the client's calls run as.
                s.Start().SignIn(StandIn.MainName);
                string msg;
                // The share host is taken from what RalvoriaConfig answers, so the link below
                // points at the page the server names; the second test builds its host from s.Url
                // instead.
                ClientServer.ShareHostUrl = new AccountBiz().RalvoriaConfig(out msg).Msg.ShareHostUrl;

                // true makes Link draw an extraction code from CommonMethod.GenerateNumberCode,
                // and 7 puts the expiry a week ahead.
                ShareLinkParam sent = Link(doc, true, 7);
                // Item2 is the second argument the step passed to eventSend.
                Assert.Equal(FromEnum.Show_ShareLink, Run(ShareThreadEvent.GenerateShareLink, sent).Item2);
                // The link Show_ShareLink builds (it escapes the id with HttpUtility, which under Mono
                // puts System.Web's configuration in place of the tests'; the page reads either).
                string link = ClientServer.ShareHostUrl + "?id=" + Uri.EscapeDataString(DEncrypt.Encrypt(sent.Id));

                // With no pwd parameter the page asks for the code instead of showing the file.
                Assert.Contains("请输入提取码", Get(link));
                // A wrong code gets an error text, and DownloadString would throw if the answer
                // had an error status.
                Assert.Contains("提取码错误", Get(link + "&pwd=0"));
                // Only the generated code opens the page with the file name on it.
                string page = Get(link + "&pwd=" + sent.ExtractCode);
                Assert.Contains("报表.txt", page);
                // The first href beginning with Download is HTML-decoded, because an ampersand in
                // its query appears as &amp; in the markup.
                string href = WebUtility.HtmlDecode(Regex.Match(page, "href=\"(Download[^\"]*)\"").Groups[1].Value);
                // The href is resolved against the share page's URL, so a relative path lands on
                // the same server, and the bytes must equal the original.
                Assert.Equal(Bytes, new WebClient().DownloadData(new Uri(new Uri(link), href)));

                var ope = new SharedlinksOpeParam { userid = s.User(StandIn.MainName).Id };
                // Single requires exactly one link for the main account. ShareViewNum is expected
                // to be 1 after three page fetches and one download.
                SharedlinksEntity listed = new ShareBiz().SearchShareLinks(ope, out msg).Msg.Single();
                Assert.Equal(new object[] { sent.Id, 1, sent.ExtractCode, 1 }, new object[] { listed.Id, listed.IfEncrypt, listed.ExtractCode, listed.ShareViewNum });

                ope.ids = new List<string> { sent.Id };
                // One id was passed, so one deleted row is expected.
                Assert.Equal(1, new ShareBiz().DeleteShareLinks(ope, out msg).Result);
                // Once cancelled, the link with the right code gets the not-found-or-cancelled
                // text.
                Assert.Contains("分享不存在或已被取消", Get(link + "&pwd=" + sent.ExtractCode));
                // The download URL taken earlier gets the same text, so it does not outlive the
                // share.
                Assert.Contains("分享不存在或已被取消", Get(new Uri(new Uri(link), href).ToString()));
            }
        }

        [Fact]
        public void A_public_link_needs_no_code_an_expired_one_is_refused_and_only_its_maker_lists_it()
        {
            // The extra name gives a second account, used at the end to check who sees the links.
            using (var s = new StandIn("li"))
            {
                FileItem doc = s.AddFile(StandIn.MainName, "报表.txt", Bytes);
                s.Start().SignIn(StandIn.MainName);
                string msg;
                // Neither link asks for a code. days 1 expires tomorrow; days -1 is already a day
                // past its expiry when it is created.
                ShareLinkParam open = Link(doc, false, 1), expired = Link(doc, false, -1);
                Run(ShareThreadEvent.GenerateShareLink, open);
                Run(ShareThreadEvent.GenerateShareLink, expired);
                string host = s.Url + "SharePage/Index?id=";

                // The public link still carries no extraction code after the server handled it.
                Assert.Equal("", open.ExtractCode);
                // Without a pwd parameter the public link shows the file right away.
                Assert.Contains("报表.txt", Get(host + Uri.EscapeDataString(DEncrypt.Encrypt(open.Id))));
                // The link was created moments ago, but it is refused because its ExpDateTime lies
                // in the past.
                Assert.Contains("分享已过期", Get(host + Uri.EscapeDataString(DEncrypt.Encrypt(expired.Id))));
                // An id that matches no link is answered with a normal page, not an error status.
                Assert.Contains("分享不存在", Get(host + "garbage"));
                // An empty param lists the signed-in user's links: 2, the expired one included.
                Assert.Equal(2, new ShareBiz().SearchShareLinks(new SharedlinksOpeParam(), out msg).Msg.Count);

                s.SignIn("li");
                // The same empty query run as the second account returns nothing.
                Assert.Empty(new ShareBiz().SearchShareLinks(new SharedlinksOpeParam(), out msg).Msg);
            }
        }

        [Fact]
        public void A_share_to_a_colleague_chosen_in_the_view_model_reaches_that_colleague_alone_until_he_removes_it()
        {
            using (var s = new StandIn("li", "wang"))
            {
                FileItem doc = s.AddFile(StandIn.MainName, "报表.txt", Bytes);
                // The role's ParentId is the first user's id. Only the second account is put in
                // it, so the third has no department.
                var department = new Role { Id = State.NewId(), Name = "研发部", ParentId = s.State.Users[0].Id, CreatedTime = DateTime.Now };
                s.State.Roles.Add(department);
                s.State.Users.Find(u => u.UserName == "li").RoleId = department.Id;
                s.Start().SignIn(StandIn.MainName);
                string msg;

                // Colleagues are already loaded right after construction. The count of 2 leaves
                // out the signed-in account.
                var vm = new InternalShareViewModel(null);
                Assert.Equal(2, vm.AllAccountCount);
                // the colleagues by department, those of none last
                Assert.Equal(new[] { "研发部:li", "未分配部门:wang" }, vm.DepartmentList.Select(d => d.RoleName + ":" + string.Join(",", d.ListUsers.Select(u => u.NickName))));
                UserEntity li = vm.AccountList.Single(u => u.NickName == "li");
                li.IsChecked = true;
                // IsChecked is set before the command runs, and the command then counts one chosen
                // colleague.
                vm.CheckedAccountCommand.Execute(li);
                Assert.Equal("已选1人", vm.AllChosenAccountCount);
                // ShareCommand of the view model sends this for the form's files.
                var sent = new ShareFileParam
                {
                    SharedUserId = s.User(StandIn.MainName).Id, ShareName = doc.Name, ShareType = 0, UserIds = vm.AllChosenAccount,
                    DetailsEntity = new List<SharedFoldersDetailsEntity> { new SharedFoldersDetailsEntity { FolderId = doc.Id, FoldersUserId = doc.UserId } }
                };
                // UserIds come from vm.AllChosenAccount, so only the checked colleague is
                // addressed.
                Assert.Equal(FromEnum.Show_ShareFile, Run(ShareThreadEvent.SendShareFile, sent).Item2);

                s.SignIn("li");
                // The unread count comes back as text, not a number.
                Assert.Equal("1", new ShareBiz().GetUnReadShareCount(new ShareCountParam(), out msg).Msg);
                FilesEntity got = new ShareBiz().GetShareFolderList(new SearchFileParam(), out msg).Msg.Single();
                // The recipient sees the sharer's own file id, with IsEditor and IsVisible both 1.
                Assert.Equal(new object[] { doc.Id, 1, 1 }, new object[] { got.Id, got.IsEditor, got.IsVisible });
                s.SignIn("wang");
                // The unchecked colleague has no unread share and no shared file.
                Assert.Equal("0", new ShareBiz().GetUnReadShareCount(new ShareCountParam(), out msg).Msg);
                Assert.Empty(new ShareBiz().GetShareFolderList(new SearchFileParam(), out msg).Msg);

                // The recipient removes it from what was shared with him; the sharer's file stays.
                s.SignIn("li");
                // One folder id is removed from the recipient's list, so one row is expected.
                Assert.Equal(1, new ShareBiz().DeleteShareFile(new ShareDelFileParam { FolderIds = new List<string> { doc.Id } }, out msg).Result);
                Assert.Empty(new ShareBiz().GetShareFolderList(new SearchFileParam(), out msg).Msg);
                s.SignIn(StandIn.MainName);
                // The sharer's outgoing list is empty as well, while GetFileInfoByFileID still
                // finds the file.
                Assert.Empty(new ShareBiz().SearchShareFiles(new SharedFileOpeParam(), out msg).Msg);
                Assert.Equal(1, new FileMessageBiz().GetFileInfoByFileID(new SearchFilesParam { FileId = doc.Id }, out msg).Result);
            }
        }

        /// <summary>The link request skinBtn_CreateLink_Click builds for one file.</summary>
        static ShareLinkParam Link(FileItem f, bool encrypt, int days)
        {
            // Times are local and written as "yyyy-MM-dd HH:mm:ss", so a negative days gives an
            // expiry in the past. DetailsEntity names the one file by its id and owner.
            return new ShareLinkParam
            {
                SharedUserId = f.UserId, ShareName = f.Name, ShareType = 0, IfEncrypt = encrypt ? 1 : 0,
                ExtractCode = encrypt ? CommonMethod.GenerateNumberCode() : string.Empty,
                ExpDateTime = DateTime.Now.AddDays(days).ToString("yyyy-MM-dd HH:mm:ss"), CreatedTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                DetailsEntity = new List<SharedLinksDetailsEntity> { new SharedLinksDetailsEntity { FolderId = f.Id, FoldersUserId = f.UserId } }
            };
        }

        /// <summary>Runs a ShareThreadEvent step and gives back what it sent to the form.</summary>
        static Tuple<object, object> Run(Action<object> step, object param)
        {
            // got stays null if the step never raises eventSend. If the step raises it more than
            // once, the last call wins.
            Tuple<object, object> got = null;
            ShareFileHandler handler = (data, type) => got = Tuple.Create(data, type);
            SendHandlerShareFile.eventSend += handler;
            try
            {
                step(param);
            }
            finally
            {
                // The handler leaves the static event even when the step throws, so it cannot
                // catch later tests' calls.
                SendHandlerShareFile.eventSend -= handler;
            }
            return got;
        }

        static string Get(string url)
        {
            // UTF-8 decoding keeps the Chinese page text intact. DownloadString throws
            // WebException on an error status.
            using (var client = new WebClient { Encoding = Encoding.UTF8 })
                return client.DownloadString(url);
        }
    }
}
