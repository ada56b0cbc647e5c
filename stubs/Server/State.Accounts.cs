// Part of the server stand-in (see Program.cs): departments, per-user folder rights, department
// visibility of internal-share folders, the file-password SMS checks and the backup reminder.
using System;
using System.Collections.Generic;
using System.Linq;

namespace RALVORIA.StubServer
{
    public partial class State
    {
        public List<Role> Roles = new List<Role>();

        /// <summary>Folder rights: a folder with entries is open only to the users listed (and managers).</summary>
        public List<FolderRight> Rights = new List<FolderRight>();

        /// <summary>Departments that may see an internal-share folder; none listed: everyone.</summary>
        public List<FolderRole> FolderRoles = new List<FolderRole>();

        /// <summary>Until when a user need not pass the SMS check again to see a backup's password.</summary>
        public Dictionary<string, DateTime> FilePwdChecked = new Dictionary<string, DateTime>();

        /// <summary>The active users of the company of main: main itself and its active sub-accounts.</summary>
        public int ActiveUsers(User main)
        {
            return ActiveSubs(main) + 1;
        }

        /// <summary>Why one more active user cannot be had: the licence's user count is reached.</summary>
        public string UserCountFull(User main)
        {
            return ActiveUsers(main) + 1 > main.UserCount ? "剩余可建用户数：0个，请增加用户数" : null;
        }

        /// <summary>The nearest folder of f's path (f included) that has rights of its own; null when none.</summary>
        public FileItem RightsFolder(FileItem f)
        {
            return f.PathId.Split('/').Reverse().Select(FileById).FirstOrDefault(d => d != null && Rights.Any(r => r.FilesId == d.Id));
        }

        /// <summary>Whether u's department may see f: by the nearest folder of f's path with departments set.</summary>
        public bool DepartmentSees(User u, FileItem f)
        {
            string folder = f.PathId.Split('/').Reverse().FirstOrDefault(id => FolderRoles.Any(r => r.FolderId == id));
            return folder == null || u == null || u.IsManager == 1 || f.UserId == u.Id
                || FolderRoles.Any(r => r.FolderId == folder && r.RoleId == u.RoleId);
        }

        /// <summary>
        /// The rights of the nearest folder with rights of f's path: a manager keeps all; a user
        /// listed there gets its entry, one not listed nothing. IsFileAuthorization marks a folder
        /// with rights of its own. A folder that the caller's department may not see is hidden.
        /// </summary>
        partial void ApplyRights(User caller, FileItem file, FileView view)
        {
            view.IsFileAuthorization = Rights.Any(r => r.FilesId == file.Id);
            FileItem folder = caller == null || caller.IsManager == 1 ? null : RightsFolder(file);
            if (folder != null)
            {
                FolderRight right = Rights.FirstOrDefault(r => r.FilesId == folder.Id && r.UserId == caller.Id);
                view.IsVisible = right?.IsVisible ?? 0;
                view.IsEditor = right == null || right.IsVisible == 0 ? 0 : right.IsEditor;
            }
            if (!DepartmentSees(caller, file))
                view.IsVisible = view.IsEditor = 0;
        }
    }

    public partial class User
    {
        /// <summary>SMS reminder when a backup fails.</summary>
        public bool MesReminder { get; set; }
    }

    /// <summary>A department (AccountRole) of a company.</summary>
    public class Role
    {
        public string Id { get; set; }

        public string Name { get; set; }

        public DateTime CreatedTime { get; set; }

        public int Type { get; set; }

        public string CreatorId { get; set; }

        public string CreatorName { get; set; }

        /// <summary>The company's main account.</summary>
        public string ParentId { get; set; }
    }

    public class FolderRight
    {
        public string FilesId { get; set; }

        public string UserId { get; set; }

        public int IsVisible { get; set; }

        public int IsEditor { get; set; }

        public DateTime createdtime { get; set; }
    }

    public class FolderRole
    {
        public string FolderId { get; set; }

        public string RoleId { get; set; }
    }
}
