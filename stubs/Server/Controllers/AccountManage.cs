// Part of the server stand-in (see Program.cs): Account/* of the company's accounts, the folder
// rights of its users and the backup reminder.
using RALVORIA.Common;
using System;
using System.Collections.Generic;
using System.Linq;

namespace RALVORIA.StubServer.Controllers
{
    public partial class AccountController
    {
        public const string NoRight = "无操作权限，请联系管理员";

        /// <summary>The company's accounts, the main account first; deleted ones are gone.</summary>
        public object SearchSubAccountList(AccParam p)
        {
            if (Caller == null)
                return Fail<List<AccountView>>(NotSignedIn);
            User main = State.MainOf(Caller);
            return Ok(State.Users.Where(u => u.AccountId == main.AccountId && u.IsDelete != 1)
                .OrderBy(u => u.IsMain ? 0 : 1).ThenBy(u => u.CreatedTime).Select(ToView).ToList());
        }

        /// <summary>A sub-account of the caller's company, made by a manager while the licence has a user left.</summary>
        public object AddSubAccount(UserParam p)
        {
            User main = State.MainOf(Caller);
            string error = Caller == null ? NotSignedIn : Caller.IsManager != 1 ? NoRight : State.UserCountFull(main) ?? BadSubAccount(main, p, null);
            if (error != null)
                return Fail<string>(error);
            State.AddUser(new User { ParentUserId = main.Id, UserName = p.ChildUserName.Trim(), NickName = p.ChildUserName.Trim(), PassWord = p.Password, Phone = p.Phone, IsManager = p.IsManager, RoleId = p.RoleId });
            return Ok("创建成功");
        }

        /// <summary>
        /// Edits the account ChildAccountID: a manager edits any of the company's, others only their
        /// own password and phone. A pending (invited) account is approved, while the licence has a
        /// user left. On the main account only the password changes.
        /// </summary>
        public object UpdateSubAccount(UserParam p)
        {
            User u = State.UserById(p.ChildAccountID ?? p.UserId), main = State.MainOf(Caller);
            string error = Caller == null ? NotSignedIn : u == null || u.AccountId != Caller.AccountId || u.IsDelete == 1 ? "账号不存在"
                : u != Caller && (Caller.IsManager != 1 || u.IsMain) ? NoRight : string.IsNullOrWhiteSpace(p.Password) ? "密码不能为空" : null;
            if (error == null && !u.IsMain && Caller.IsManager == 1)
                error = BadSubAccount(main, p, u) ?? (u.IsDelete == -1 ? State.UserCountFull(main) : null);
            if (error != null)
                return Fail<string>(error);
            u.PassWord = p.Password;
            if (!u.IsMain)
                u.Phone = p.Phone;
            if (!u.IsMain && Caller.IsManager == 1)
            {
                u.UserName = u.NickName = p.ChildUserName.Trim();
                u.IsManager = p.IsManager;
                u.RoleId = p.RoleId;
                u.IsDelete = 0;
            }
            u.ModifiedTime = DateTime.Now;
            return Ok("修改成功");
        }

        /// <summary>Deletes sub-accounts of the caller's company (a manager's work; not itself, not the main account).</summary>
        public object DeleteSubAccount(AccParam p)
        {
            List<User> users = (p.UserIds ?? new List<string>()).Select(State.UserById).ToList();
            string error = Caller == null ? NotSignedIn : Caller.IsManager != 1 ? NoRight
                : users.Any(u => u == null || u.AccountId != Caller.AccountId || u.IsMain) ? "账号不存在或为主账号"
                : users.Contains(Caller) ? "不能删除当前登录的账号" : null;
            if (error != null)
                return Fail<string>(error);
            foreach (User u in users)
            {
                u.IsDelete = 1;
                u.ModifiedTime = DateTime.Now;
                State.Rights.RemoveAll(r => r.UserId == u.Id);
            }
            return Ok("删除成功");
        }

        /// <summary>
        /// The main account's own phone and password (Password "" keeps it): the phone becomes its
        /// login name.
        /// </summary>
        public object UpdateAccount(UserParam p)
        {
            User u = State.UserById(p.ChildAccountID ?? p.UserId);
            string phone = p.Phone?.Trim();
            string error = Caller == null ? NotSignedIn : u != Caller || !u.IsMain ? NoRight : string.IsNullOrWhiteSpace(phone) ? "手机号码不能为空"
                : State.Users.Any(x => x != u && x.IsMain && x.IsDelete != 1 && (x.UserName == phone || x.Phone == phone)) ? "该手机号已注册"
                : string.IsNullOrWhiteSpace(p.Password) && string.IsNullOrWhiteSpace(u.PassWord) ? "密码不能为空" : null;
            if (error != null)
                return Fail<string>(error);
            u.UserName = u.Phone = phone;
            if (!string.IsNullOrWhiteSpace(p.Password))
                u.PassWord = p.Password;
            u.ModifiedTime = DateTime.Now;
            return Ok("修改成功");
        }

        /// <summary>The nick name of the main account UserId (for the invite link).</summary>
        public object GetParentNickName(AccParam p)
        {
            User main = State.UserById(p.UserId);
            if (Caller == null)
                return Fail<string>(NotSignedIn);
            if (main == null || !main.IsMain || main.AccountId != Caller.AccountId)
                return Fail<string>("账号不存在");
            return Ok(main.NickName ?? main.UserName);
        }

        /// <summary>Every active user of the company with its rights on folder FileId (those of the nearest folder with rights).</summary>
        public object GetAuthorityUser(AuthorityParam p)
        {
            FileItem f = State.FileById(p.FileId);
            if (Caller == null)
                return Fail<List<AuthorityView>>(NotSignedIn);
            if (f == null || !State.InCompany(Caller, f))
                return Fail<List<AuthorityView>>("文件夹不存在");
            FileItem folder = State.RightsFolder(f);
            User main = State.MainOf(Caller);
            return Ok(State.Users.Where(u => u.AccountId == main.AccountId && u.IsDelete == 0).Select(u =>
            {
                FolderRight right = folder == null ? null : State.Rights.FirstOrDefault(r => r.FilesId == folder.Id && r.UserId == u.Id);
                int visible = u.IsManager == 1 ? 1 : right?.IsVisible ?? 0, editor = u.IsManager == 1 ? 1 : right?.IsEditor ?? 0;
                return new AuthorityView { Id = u.Id, UserId = u.Id, FilesId = f.Id, NickName = u.NickName, RoleId = u.RoleId, ParentUserId = u.ParentUserId, AccountId = u.AccountId, CreatedTime = u.CreatedTime, IsManager = u.IsManager == 1, IsVisible = visible, IsEditor = editor };
            }).ToList());
        }

        /// <summary>
        /// Replaces the rights of folder FileId (none listed: everyone views and edits) and drops
        /// those of the folders LstFileIds below it; a manager's work.
        /// </summary>
        public object SetAuthorityUser(SetAuthorityParam p)
        {
            FileItem f = State.FileById(p.FileId);
            string error = Caller == null ? NotSignedIn : Caller.IsManager != 1 ? NoRight
                : f == null || f.Type != State.Folder || !State.InCompany(Caller, f) ? "文件夹不存在" : null;
            if (error != null)
                return Fail<string>(error);
            List<string> below = State.Subtree(f).Where(d => (p.LstFileIds ?? new List<string>()).Contains(d.Id)).Select(d => d.Id).ToList();
            State.Rights.RemoveAll(r => r.FilesId == f.Id || below.Contains(r.FilesId));
            foreach (FolderRight r in (p.AuthorityUsers ?? new List<FolderRight>()).Where(r => State.UserById(r.UserId)?.AccountId == Caller.AccountId))
                State.Rights.Add(new FolderRight { FilesId = f.Id, UserId = r.UserId, IsVisible = r.IsVisible, IsEditor = r.IsEditor, createdtime = DateTime.Now });
            return Ok("设置成功");
        }

        public object BackupReminder(ReminderParam p)
        {
            if (Caller == null)
                return Fail<string>(NotSignedIn);
            Caller.MesReminder = p.MesReminder;
            return Ok("设置成功");
        }

        public object GetBackupReminder(ReminderParam p)
        {
            if (Caller == null)
                return Fail<string>(NotSignedIn);
            return Ok(Caller.MesReminder.ToString());
        }

        /// <summary>Why a sub-account cannot take these values (a name unique in the company, a department of it, a password).</summary>
        private string BadSubAccount(User main, UserParam p, User self)
        {
            if (string.IsNullOrWhiteSpace(p.ChildUserName) || string.IsNullOrWhiteSpace(p.Password))
                return "用户名和密码不能为空";
            if (State.Users.Any(u => u != self && u.ParentUserId == main.Id && u.IsDelete != 1 && u.UserName == p.ChildUserName.Trim()))
                return "该用户名已存在";
            return State.Roles.Any(r => r.Id == p.RoleId && r.ParentId == main.Id) ? null : "请选择所属部门";
        }
    }

    /// <summary>GetAuthorityUserParam of the client.</summary>
    public class AuthorityParam : SignParam
    {
        public string Id { get; set; }

        public string ParentUserId { get; set; }

        public string FileId { get; set; }
    }

    /// <summary>SetAuthorityUserParam of the client.</summary>
    public class SetAuthorityParam : SignParam
    {
        public string FileId { get; set; }

        public List<string> LstFileIds { get; set; }

        public List<FolderRight> AuthorityUsers { get; set; }
    }

    /// <summary>BackupReminder of the client.</summary>
    public class ReminderParam : SignParam
    {
        public bool MesReminder { get; set; }
    }

    /// <summary>AuthorityUser of the client.</summary>
    public class AuthorityView
    {
        public string Id { get; set; }

        public string UserId { get; set; }

        public string FilesId { get; set; }

        public string AccountId { get; set; }

        public string NickName { get; set; }

        public string RoleId { get; set; }

        public string ParentUserId { get; set; }

        public DateTime CreatedTime { get; set; }

        public bool IsManager { get; set; }

        public int IsVisible { get; set; }

        public int IsEditor { get; set; }
    }
}
