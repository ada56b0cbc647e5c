// Part of the server stand-in (see Program.cs): AccountRole/*, the departments of a company and
// the departments that may see an internal-share folder.
using RALVORIA.Common;
using System;
using System.Collections.Generic;
using System.Linq;

namespace RALVORIA.StubServer.Controllers
{
    public partial class AccountRoleController : Controller
    {
        /// <summary>The caller's company's departments whose name contains Search.</summary>
        public object ShearchAccountRoleList(RoleParam p)
        {
            if (Caller == null)
                return Fail<List<Role>>(NotSignedIn);
            User main = State.MainOf(Caller);
            return Ok(State.Roles.Where(r => r.ParentId == main.Id && r.Name.IndexOf(p.Search ?? string.Empty, StringComparison.OrdinalIgnoreCase) >= 0)
                .OrderBy(r => r.CreatedTime).ToList());
        }

        /// <summary>A new department named RoleName, unique in the company.</summary>
        public object OpenSubAccountRole(RoleParam p)
        {
            string error = BadName(p, null);
            if (error != null)
                return Fail<string>(error);
            State.Roles.Add(new Role { Id = State.NewId(), Name = p.RoleName.Trim(), CreatedTime = DateTime.Now, Type = p.RoleType, CreatorId = Caller.Id, CreatorName = p.RoleCreatorName ?? Caller.UserName, ParentId = State.MainOf(Caller).Id });
            return Ok("新增成功");
        }

        public object UpdateRoleName(RoleParam p)
        {
            Role role = State.Roles.FirstOrDefault(r => r.Id == p.RoleId && Caller != null && r.ParentId == State.MainOf(Caller).Id);
            string error = role == null && Caller != null ? "部门不存在" : BadName(p, role);
            if (error != null)
                return Fail<string>(error);
            role.Name = p.RoleName.Trim();
            return Ok("修改成功");
        }

        /// <summary>Deletes departments with their folder visibility; their accounts are left without one.</summary>
        public object DeleteAccountRole(AccParam p)
        {
            List<Role> roles = State.Roles.Where(r => Caller != null && (p.RoleIds ?? new List<string>()).Contains(r.Id) && r.ParentId == State.MainOf(Caller).Id).ToList();
            string error = Caller == null ? NotSignedIn : Caller.IsManager != 1 ? AccountController.NoRight
                : roles.Count == 0 ? "部门不存在" : null;
            if (error != null)
                return Fail<string>(error);
            State.Roles.RemoveAll(roles.Contains);
            State.FolderRoles.RemoveAll(f => roles.Any(r => r.Id == f.RoleId));
            State.Users.Where(u => roles.Any(r => r.Id == u.RoleId)).ToList().ForEach(u => u.RoleId = null);
            return Ok("删除成功");
        }

        /// <summary>The departments that may see folder Foldersid.</summary>
        public object GetFolderVisibleRole(VisibleParam p)
        {
            FileItem f = State.FileById(p.Foldersid);
            if (Caller == null)
                return Fail<List<FolderRoleView>>(NotSignedIn);
            if (f == null || !State.InCompany(Caller, f))
                return Fail<List<FolderRoleView>>("文件夹不存在");
            return Ok(State.FolderRoles.Where(r => r.FolderId == f.Id).Select(r => State.Roles.FirstOrDefault(x => x.Id == r.RoleId))
                .Where(r => r != null).Select(r => new FolderRoleView { filesid = f.Id, Id = r.Id, Name = r.Name }).ToList());
        }

        /// <summary>Sets the departments (RoleIds, the whole set) that may see an internal-share folder; a manager's work.</summary>
        public object SetFolderVisibleRole(VisibleParam p)
        {
            FileItem f = State.FileById(p.FileId);
            User main = State.MainOf(Caller);
            string error = Caller == null ? NotSignedIn : Caller.IsManager != 1 ? AccountController.NoRight
                : f == null || f.Type != State.Folder || !State.InCompany(Caller, f) || !f.PathId.StartsWith(State.Special(main, State.LevelInternal).PathId + "/") ? "文件夹不存在"
                : (p.RoleIds ?? new List<string>()).Any(id => !State.Roles.Any(r => r.Id == id && r.ParentId == main.Id)) ? "部门不存在" : null;
            if (error != null)
                return Fail<string>(error);
            State.FolderRoles.RemoveAll(r => r.FolderId == f.Id);
            State.FolderRoles.AddRange((p.RoleIds ?? new List<string>()).Distinct().Select(id => new FolderRole { FolderId = f.Id, RoleId = id }));
            return Ok("设置成功");
        }

        /// <summary>Why the caller cannot name a department RoleName.</summary>
        private string BadName(RoleParam p, Role self)
        {
            if (Caller == null)
                return NotSignedIn;
            if (Caller.IsManager != 1)
                return AccountController.NoRight;
            if (string.IsNullOrWhiteSpace(p.RoleName))
                return "部门名称不能为空";
            User main = State.MainOf(Caller);
            return State.Roles.Any(r => r != self && r.ParentId == main.Id && r.Name == p.RoleName.Trim()) ? "该部门名称已存在" : null;
        }
    }

    public partial class SearchListController
    {
        partial void DepartmentVisible(FileItem folder, ref bool visible)
        {
            visible = State.DepartmentSees(Caller, folder);
        }
    }

    /// <summary>RoleRequestParam and SearchRoleRequestParam of the client.</summary>
    public class RoleParam : SignParam
    {
        public string RoleId { get; set; }

        public string RoleName { get; set; }

        public int RoleType { get; set; }

        public string ParentUserId { get; set; }

        public string RoleCreatorId { get; set; }

        public string RoleCreatorName { get; set; }

        public string Search { get; set; }
    }

    /// <summary>GetVisibleRoleParam and SetVisibleRoleParam of the client.</summary>
    public class VisibleParam : SignParam
    {
        public string Foldersid { get; set; }

        public string FileId { get; set; }

        public List<string> RoleIds { get; set; }
    }

    /// <summary>FileRoleResultParam of the client.</summary>
    public class FolderRoleView
    {
        public string filesid { get; set; }

        public string Id { get; set; }

        public string Name { get; set; }
    }
}
