// Part of the server stand-in (see Program.cs): SharedFile/*, sharing with colleagues of the same
// company and by public link (the page of a link is SharePage).
using Newtonsoft.Json.Linq;
using RALVORIA.Common;
using System;
using System.Collections.Generic;
using System.Linq;

namespace RALVORIA.StubServer.Controllers
{
    public partial class SharedFileController : Controller
    {
        /// <summary>The caller's colleagues: the active accounts of its company but itself.</summary>
        public object GetAccountList(ShareParam p)
        {
            if (Caller == null)
                return Fail<List<ColleagueView>>(NotSignedIn);
            return Ok(Colleagues().Select(u => new ColleagueView { Id = u.Id, NickName = u.NickName ?? u.UserName, ParentUserId = u.ParentUserId }).ToList());
        }

        /// <summary>
        /// The caller's colleagues by department, those whose nick or login name holds
        /// SearchFilter; accounts of no department come last, under "未分配部门".
        /// </summary>
        public object GetShareAccountList(ShareParam p)
        {
            if (Caller == null)
                return Fail<List<DepartmentView>>(NotSignedIn);
            string filter = p.SearchFilter?.Trim() ?? string.Empty;
            return Ok(Colleagues()
                .Where(u => (u.NickName ?? string.Empty).Contains(filter) || (u.UserName ?? string.Empty).Contains(filter))
                .GroupBy(u => State.Department(u.RoleId) == null ? State.Empty : u.RoleId)
                .OrderBy(g => g.Key == State.Empty)
                .Select(g => new DepartmentView
                {
                    ID = g.Key,
                    RoleName = State.Department(g.Key) ?? "未分配部门",
                    ParentUserID = State.MainOf(Caller).Id,
                    ListUsers = g.Select(u => UserView.Of(State, u)).ToList()
                }).ToList());
        }

        /// <summary>Shares the items of DetailsEntity with each of UserIds: one unread record a colleague.</summary>
        public object SharedFilesToAccounts(ShareParam p)
        {
            List<User> recipients = (p.UserIds ?? new List<string>()).Distinct().Select(State.UserById).ToList();
            string error = Items(p) ?? (recipients.Count == 0 ? "请选择分享的人员" : null);
            if (error == null && recipients.Any(u => u == null || u.IsDelete != 0 || u.AccountId != Caller.AccountId || u == Caller))
                error = "分享的人员不存在";
            if (error != null)
                return Fail<string>(error);
            foreach (User u in recipients)
            {
                Share share = new Share { Id = State.NewId(), UserId = u.Id, SharedUserId = Caller.Id, ShareName = p.ShareName, ShareType = p.ShareType, CreatedTime = DateTime.Now, ModifiedTime = DateTime.Now };
                share.Details = Details(p, share.Id);
                State.Shares.Add(share);
                PushServer.Push(u.Id, Caller);
            }
            return Ok("分享成功");
        }

        /// <summary>The caller's shares with colleagues, newest first; UserName is the recipient's.</summary>
        public object ShearchSharedFilesList(ShareParam p)
        {
            if (Caller == null)
                return Fail<List<ShareView>>(NotSignedIn);
            return Ok(State.Shares.Where(s => s.SharedUserId == Caller.Id).OrderByDescending(s => s.CreatedTime).Select(s =>
            {
                ShareView v = JObject.FromObject(s).ToObject<ShareView>();
                User u = State.UserById(s.UserId);
                v.UserName = u?.NickName ?? u?.UserName;
                return v;
            }).ToList());
        }

        public object DeleteSharedFiles(ShareParam p)
        {
            if (Caller == null)
                return Fail<string>(NotSignedIn);
            State.Shares.RemoveAll(s => s.SharedUserId == Caller.Id && (p.ids ?? new List<string>()).Contains(s.Id));
            return Ok("取消分享成功");
        }

        /// <summary>
        /// A public link to the items of DetailsEntity until ExpDateTime; with IfEncrypt 1 it asks
        /// for ExtractCode. The answer is the link's id.
        /// </summary>
        public object SharedFilesByLink(ShareParam p)
        {
            string error = Items(p);
            if (error == null && p.ExpDateTime == null)
                error = "请选择有效期";
            if (error == null && p.IfEncrypt == 1 && string.IsNullOrWhiteSpace(p.ExtractCode))
                error = "提取码不能为空";
            if (error != null)
                return Fail<string>(error);
            ShareLink link = new ShareLink
            {
                Id = State.NewId(),
                SharedUserId = Caller.Id,
                ShareName = p.ShareName,
                ShareType = p.ShareType,
                IfEncrypt = p.IfEncrypt == 1 ? 1 : 0,
                ExtractCode = p.IfEncrypt == 1 ? p.ExtractCode.Trim() : string.Empty,
                ExpDateTime = p.ExpDateTime.Value,
                CreatedTime = DateTime.Now
            };
            link.Details = Details(p, link.Id);
            State.Links.Add(link);
            return Ok(link.Id);
        }

        /// <summary>The caller's links, newest first.</summary>
        public object ShearchSharedLinksList(ShareParam p)
        {
            if (Caller == null)
                return Fail<List<ShareLink>>(NotSignedIn);
            return Ok(State.Links.Where(l => l.SharedUserId == Caller.Id).OrderByDescending(l => l.CreatedTime).ToList());
        }

        public object DeleteSharedLinks(ShareParam p)
        {
            if (Caller == null)
                return Fail<string>(NotSignedIn);
            State.Links.RemoveAll(l => l.SharedUserId == Caller.Id && (p.ids ?? new List<string>()).Contains(l.Id));
            return Ok("取消分享成功");
        }

        /// <summary>
        /// What colleagues shared with the caller. IsEditor 1: the client offers a row of this list
        /// download, share, copy into one's own space and removal from the list only when it may
        /// edit it (Main.FileGrid.cs); what may be done to the file itself the calls still check.
        /// </summary>
        public object GetSharedFilesByUserId(ShareParam p)
        {
            if (Caller == null)
                return Fail<List<FileView>>(NotSignedIn);
            return Ok(State.SharedWith(Caller).Select(f =>
            {
                FileView v = State.View(f, Caller);
                v.IsVisible = 1;
                v.IsEditor = 1;
                return v;
            }).ToList());
        }

        /// <summary>How many shares the caller received and has not been told of.</summary>
        public object GetUnReadShareCount(ShareParam p)
        {
            if (Caller == null)
                return Fail<string>(NotSignedIn);
            return Ok(State.Shares.Count(s => s.UserId == Caller.Id && s.Ifread == 0).ToString());
        }

        public object SetUnReadShareStatus(ShareParam p)
        {
            if (Caller == null)
                return Fail<string>(NotSignedIn);
            State.Shares.Where(s => s.UserId == Caller.Id).ToList().ForEach(s => s.Ifread = 1);
            return Ok("设置成功");
        }

        private IEnumerable<User> Colleagues()
        {
            return State.Users.Where(u => u.AccountId == Caller.AccountId && u.IsDelete == 0 && u != Caller);
        }

        /// <summary>
        /// Why the items of DetailsEntity may not be shared; null when they may: each is the
        /// caller's to see, or was shared with it.
        /// </summary>
        private string Items(ShareParam p)
        {
            if (Caller == null)
                return NotSignedIn;
            List<FileItem> items = (p.DetailsEntity ?? new List<ShareDetail>()).Select(d => State.FileById(d.FolderId)).ToList();
            if (items.Count == 0)
                return "请选择要分享的文件";
            List<FileItem> received = State.SharedWith(Caller);
            if (items.Any(f => f == null || !(State.CanSee(Caller, f) || State.Within(f, received))))
                return "分享的文件不存在";
            if (items.Any(f => f.Level != State.LevelOrdinary || f.State != State.Ok))
                return "该文件不能分享";
            return null;
        }

        private List<ShareDetail> Details(ShareParam p, string mainId)
        {
            return p.DetailsEntity.Select(d => State.FileById(d.FolderId)).Distinct()
                .Select(f => new ShareDetail { Id = State.NewId(), MainId = mainId, FolderId = f.Id, FoldersUserId = f.UserId }).ToList();
        }
    }

    /// <summary>
    /// The SharedFile parameters of the client: ShareUserParam, SearchShareUserParam,
    /// ShareFileParam, ShareLinkParam, SharedFileOpeParam and SharedlinksOpeParam.
    /// </summary>
    public class ShareParam : SignParam
    {
        public string ShareName { get; set; }

        public int ShareType { get; set; }

        public List<string> UserIds { get; set; }

        public List<ShareDetail> DetailsEntity { get; set; }

        public int IfEncrypt { get; set; }

        public string ExtractCode { get; set; }

        public DateTime? ExpDateTime { get; set; }

        public string SearchFilter { get; set; }

        public List<string> ids { get; set; }
    }

    /// <summary>ShareUserParam of the client.</summary>
    public class ColleagueView
    {
        public string Id { get; set; }

        public string NickName { get; set; }

        public string ParentUserId { get; set; }
    }

    /// <summary>ShareAccountParam of the client: a department with its accounts.</summary>
    public class DepartmentView
    {
        public string ID { get; set; }

        public string RoleName { get; set; }

        public string ParentUserID { get; set; }

        public List<UserView> ListUsers { get; set; }
    }

    /// <summary>SharedfoldersEntity of the client.</summary>
    public class ShareView : Share
    {
        public string UserName { get; set; }
    }
}
