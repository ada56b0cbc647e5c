// Part of the server stand-in (see Program.cs): its state, saved as state.json in the data folder.
// Later parts add their collections and the bodies of the partial methods in their own files.
using Newtonsoft.Json;
using RALVORIA.Common;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;

namespace RALVORIA.StubServer
{
    public partial class State
    {
        public const int File = 1, Folder = 2;

        public const int Deleted = 0, Ok = 1, Uploading = 2;

        public const int LevelSystem = 0, LevelApplication = 1, LevelOrdinary = 2, LevelInternal = 3, LevelShared = 4;

        /// <summary>Quota (KB), term and allowed users of a new main account.</summary>
        public const long NewTotal = 10L * 1024 * 1024;

        public const int NewDays = 365, NewUserCount = 5;

        public static readonly string Empty = Uuid.Empty.ToString();

        public List<User> Users = new List<User>();

        public List<FileItem> Files = new List<FileItem>();

        public List<StsToken> Tokens = new List<StsToken>();

        public List<SmsCode> SmsCodes = new List<SmsCode>();

        public List<FileTask> Tasks = new List<FileTask>();

        public List<Favorite> Favorites = new List<Favorite>();

        private string path;

        public static string NewId()
        {
            // 32 hex digits: the client cuts "{id}/" (33 characters) off the front of a path (Main.CatalogAndTransfers.cs).
            return Guid.NewGuid().ToString("N");
        }

        /// <summary>Reads state.json; a new state holds the seed main account of App.config.</summary>
        public static State Load(string path)
        {
            State state = System.IO.File.Exists(path) ? JsonConvert.DeserializeObject<State>(System.IO.File.ReadAllText(path), Program.Json) : null;
            if (state == null)
            {
                state = new State();
                state.AddUser(new User
                {
                    UserName = ConfigurationManager.AppSettings["SeedUserName"],
                    Phone = ConfigurationManager.AppSettings["SeedUserName"],
                    PassWord = DEncrypt.EncryptMD5(ConfigurationManager.AppSettings["SeedPassword"]),
                    NickName = ConfigurationManager.AppSettings["SeedNickName"]
                });
            }
            state.path = path;
            return state;
        }

        public void Save()
        {
            System.IO.File.WriteAllText(path + ".tmp", JsonConvert.SerializeObject(this, Formatting.Indented, Program.Json));
            if (System.IO.File.Exists(path))
                System.IO.File.Delete(path);
            System.IO.File.Move(path + ".tmp", path);
        }

        #region users

        /// <summary>
        /// Adds a user with its root folder (Path = its id). A main account (empty ParentUserId)
        /// gets a new AccountId, quota and term and the company's backup and internal-share
        /// folders; a sub-account takes the AccountId of its main account. Each gets its own
        /// "shared with me" folder.
        /// </summary>
        public User AddUser(User u)
        {
            u.Id = NewId();
            u.CreatedTime = u.ModifiedTime = DateTime.Now;
            if (string.IsNullOrEmpty(u.ParentUserId) || u.ParentUserId == Empty)
            {
                u.ParentUserId = Empty;
                u.AccountId = NewId();
                u.IsManager = 1;
                u.Total = NewTotal;
                u.EndTime = DateTime.Now.AddDays(NewDays);
                u.UserCount = NewUserCount;
            }
            else
                u.AccountId = UserById(u.ParentUserId).AccountId;
            Users.Add(u);
            FileItem root = AddFile(null, u.Id, Folder, u.Id, LevelSystem);
            u.FilesId = root.Id;
            if (u.IsMain)
            {
                AddFile(root, "备份文件", Folder, u.Id, LevelApplication);
                AddFile(root, "内部共享", Folder, u.Id, LevelInternal);
            }
            AddFile(root, "他人分享", Folder, u.Id, LevelShared);
            return u;
        }

        public User UserById(string id)
        {
            return Users.FirstOrDefault(u => string.Equals(u.Id, id, StringComparison.OrdinalIgnoreCase));
        }

        public User MainOf(User u)
        {
            return u == null || u.IsMain ? u : UserById(u.ParentUserId);
        }

        /// <summary>The active sub-accounts of a main account.</summary>
        public int ActiveSubs(User main)
        {
            return Users.Count(u => u.ParentUserId == main.Id && u.IsDelete == 0);
        }

        /// <summary>
        /// A login name: the main account's (a phone number), or, with parentLogin, a sub-account
        /// of the main account of that login. Deleted accounts are not found.
        /// </summary>
        public User FindLogin(string parentLogin, string userName)
        {
            User main = Users.FirstOrDefault(u => u.IsMain && u.IsDelete != 1 && u.UserName == (string.IsNullOrEmpty(parentLogin) ? userName : parentLogin));
            if (main == null || string.IsNullOrEmpty(parentLogin))
                return main;
            return Users.FirstOrDefault(u => u.ParentUserId == main.Id && u.IsDelete != 1 && u.UserName == userName);
        }

        public User FindWx(string unionId, string openId)
        {
            return Users.FirstOrDefault(u => u.IsDelete != 1 && ((!string.IsNullOrEmpty(unionId) && u.WxUnionId == unionId) || (!string.IsNullOrEmpty(openId) && u.WxOpenId == openId)));
        }

        /// <summary>
        /// The caller a signed request names: by UserName (and ParentLoginUserName for a
        /// sub-account, or its WeChat ids) when its Sig matches, else by the WeChat ids; null when none.
        /// </summary>
        public User Identify(SignParam s)
        {
            if (!string.IsNullOrEmpty(s.UserName))
            {
                User u = FindLogin(s.ParentLoginUserName, s.UserName);
                // A sub-account signed in by WeChat has no main account's login in its session.
                if (u == null && FindWx(s.UnionId, s.OpenId)?.UserName == s.UserName)
                    u = FindWx(s.UnionId, s.OpenId);
                return u != null && SigMatches(u, s, u.SessionNoPwd) ? u : null;
            }
            return string.IsNullOrEmpty(s.UnionId) && string.IsNullOrEmpty(s.OpenId) ? null : FindWx(s.UnionId, s.OpenId);
        }

        /// <summary>
        /// Sig = MD5(UserName + P + Time + Random) with P the stored password MD5 (in either hex
        /// case); with noPwd also P = "" (a WeChat session) or MD5("") (an SMS-code session), which
        /// sign without a password.
        /// </summary>
        public static bool SigMatches(User u, SignParam s, bool noPwd)
        {
            List<string> secrets = new List<string> { u.PassWord ?? string.Empty, (u.PassWord ?? string.Empty).ToLowerInvariant(), (u.PassWord ?? string.Empty).ToUpperInvariant() };
            if (noPwd)
                secrets.AddRange(new[] { string.Empty, DEncrypt.EncryptMD5(string.Empty) });
            return secrets.Any(p => string.Equals(DEncrypt.EncryptMD5(s.UserName + p + s.Time + s.Random), s.Sig, StringComparison.OrdinalIgnoreCase));
        }

        #endregion

        #region files

        /// <summary>
        /// Adds a file or folder under parent (null: a root folder, whose Path is name). Path is
        /// the object key: parent.Path + "/" + name; PathId the ids from the root joined by "/".
        /// </summary>
        public FileItem AddFile(FileItem parent, string name, int type, string userId, int level)
        {
            FileItem f = new FileItem { Id = NewId(), Name = name, Type = type, UserId = userId, Level = level, State = Ok, CreatedTime = DateTime.Now };
            f.ParentId = parent == null ? Empty : parent.Id;
            f.Path = parent == null ? name : parent.Path + "/" + name;
            f.PathId = parent == null ? f.Id : parent.PathId + "/" + f.Id;
            Files.Add(f);
            return f;
        }

        /// <summary>Why a file name cannot be used; null when it can.</summary>
        public static string BadName(string name)
        {
            return string.IsNullOrWhiteSpace(name) || name.IndexOfAny(new[] { '/', '\\', ':', '*', '?', '"', '<', '>', '|' }) >= 0 ? "名称不能为空或含有特殊字符" : null;
        }

        public FileItem FileById(string id)
        {
            return Files.FirstOrDefault(f => string.Equals(f.Id, id, StringComparison.OrdinalIgnoreCase));
        }

        public FileItem Child(string parentId, string name)
        {
            return Files.FirstOrDefault(f => f.ParentId == parentId && string.Equals(f.Name, name, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>Everything below f (f itself not included).</summary>
        public List<FileItem> Subtree(FileItem f)
        {
            return Files.Where(d => d.PathId.StartsWith(f.PathId + "/", StringComparison.OrdinalIgnoreCase)).ToList();
        }

        /// <summary>A top folder of a special level in the root of main.</summary>
        public FileItem Special(User main, int level)
        {
            return Files.FirstOrDefault(f => f.ParentId == main.FilesId && f.Level == level);
        }

        /// <summary>Whether u's company holds f (its owner is u's main account or one of its subs).</summary>
        public bool InCompany(User u, FileItem f)
        {
            User owner = UserById(f.UserId);
            return u != null && f != null && owner != null && owner.AccountId == u.AccountId;
        }

        /// <summary>
        /// The folders whose trees u works in: its root and, for a sub-account, the company's
        /// backup and internal-share folders.
        /// </summary>
        public List<FileItem> Roots(User u)
        {
            List<FileItem> roots = new List<FileItem> { FileById(u.FilesId) };
            if (!u.IsMain)
                roots.AddRange(new[] { Special(MainOf(u), LevelApplication), Special(MainOf(u), LevelInternal) });
            return roots.Where(f => f != null).ToList();
        }

        public bool CanSee(User u, FileItem f)
        {
            return InCompany(u, f) && View(f, u).IsVisible == 1;
        }

        public bool CanEdit(User u, FileItem f)
        {
            return InCompany(u, f) && View(f, u).IsEditor == 1;
        }

        /// <summary>The files of u's company (KB).</summary>
        public long UsedKB(User u)
        {
            return Files.Where(f => f.Type == File && InCompany(u, f)).Sum(f => (long)f.FileSize);
        }

        /// <summary>Moves (and renames) f under parent, with its tree and its objects.</summary>
        public void Relocate(FileItem f, FileItem parent, string name)
        {
            string oldPath = f.Path, oldPathId = f.PathId;
            List<FileItem> tree = Subtree(f);
            f.ParentId = parent.Id;
            f.Name = name;
            f.Path = parent.Path + "/" + name;
            f.PathId = parent.PathId + "/" + f.Id;
            foreach (FileItem d in tree)
            {
                d.Path = f.Path + d.Path.Substring(oldPath.Length);
                d.PathId = f.PathId + d.PathId.Substring(oldPathId.Length);
            }
            ObjectStore.Move(oldPath, f.Path);
        }

        /// <summary>Removes f with its tree, their objects and the favourites of them.</summary>
        public void Remove(FileItem f)
        {
            List<FileItem> gone = Subtree(f);
            gone.Add(f);
            Files.RemoveAll(gone.Contains);
            Favorites.RemoveAll(x => gone.Any(g => g.Id == x.FileId));
            ObjectStore.Delete(f.Path);
        }

        /// <summary>
        /// f as caller sees it: uploader's nick name and caller's rights (view and edit unless a
        /// later part's ApplyRights says otherwise). A company folder shown in a sub-account's root
        /// gets that root as its parent.
        /// </summary>
        public FileView View(FileItem f, User caller)
        {
            FileView v = JsonConvert.DeserializeObject<FileView>(JsonConvert.SerializeObject(f, Program.Json), Program.Json);
            v.NickName = UserById(f.UserId)?.NickName;
            v.IsVisible = v.IsEditor = 1;
            if (caller != null && !caller.IsMain && f.ParentId == MainOf(caller).FilesId)
                v.ParentId = caller.FilesId;
            ApplyRights(caller, f, v);
            return v;
        }

        public List<FileView> Views(IEnumerable<FileItem> files, User caller)
        {
            return files.Select(f => View(f, caller)).Where(v => v.IsVisible == 1).ToList();
        }

        /// <summary>Per-user folder rights (IsVisible, IsEditor, IsFileAuthorization) of a later part.</summary>
        partial void ApplyRights(User caller, FileItem file, FileView view);

        #endregion

        #region storage tokens

        /// <summary>New storage credentials, valid for an hour; expired ones are dropped.</summary>
        public StsToken IssueToken(User u)
        {
            Tokens.RemoveAll(t => t.Expiration < DateTime.Now);
            StsToken token = new StsToken { AccessKeyID = "STS." + Guid.NewGuid().ToString("N").Substring(0, 16), AccessKeySecret = Guid.NewGuid().ToString("N"), SecurityToken = Guid.NewGuid().ToString("N") + Guid.NewGuid().ToString("N"), UserId = u?.Id, Expiration = DateTime.Now.AddHours(1) };
            Tokens.Add(token);
            return token;
        }

        public bool TokenValid(string securityToken)
        {
            return Tokens.Any(t => t.SecurityToken == securityToken && t.Expiration > DateTime.Now);
        }

        #endregion
    }

    public partial class User
    {
        public string Id { get; set; }

        public string AccountId { get; set; }

        /// <summary>Uuid.Empty for a main account; the main account's Id for a sub-account.</summary>
        public string ParentUserId { get; set; }

        /// <summary>Login name: a phone number for a main account.</summary>
        public string UserName { get; set; }

        /// <summary>The client's MD5 of the password.</summary>
        public string PassWord { get; set; }

        public string NickName { get; set; }

        public string Phone { get; set; }

        public string RoleId { get; set; }

        public int IsManager { get; set; }

        /// <summary>0 active, 1 deleted, -1 waiting for approval.</summary>
        public int IsDelete { get; set; }

        public DateTime CreatedTime { get; set; }

        public DateTime ModifiedTime { get; set; }

        /// <summary>Root folder.</summary>
        public string FilesId { get; set; }

        public string WxOpenId { get; set; }

        public string WxUnionId { get; set; }

        public string WxToken { get; set; }

        public string WxInfo { get; set; }

        /// <summary>Machine bound by the last WeChat login that asked to bind one.</summary>
        public string WxCSN { get; set; }

        /// <summary>The last login was by WeChat or SMS code: the session signs without a password.</summary>
        public bool SessionNoPwd { get; set; }

        /// <summary>Main account: quota in KB, term, allowed users, reseller.</summary>
        public long Total { get; set; }

        public DateTime EndTime { get; set; }

        public int UserCount { get; set; }

        public string AgentName { get; set; }

        public string AgentNumber { get; set; }

        public string AgentTel { get; set; }

        [JsonIgnore]
        public bool IsMain { get { return ParentUserId == State.Empty; } }
    }

    public partial class FileItem
    {
        public string Id { get; set; }

        /// <summary>Uploader.</summary>
        public string UserId { get; set; }

        /// <summary>1 file, 2 folder.</summary>
        public int Type { get; set; }

        /// <summary>KB.</summary>
        public int FileSize { get; set; }

        public string Name { get; set; }

        /// <summary>Object key: {root owner id}/a/b/name.</summary>
        public string Path { get; set; }

        public string PathId { get; set; }

        public string ParentId { get; set; }

        public string ZSN { get; set; }

        public DateTime CreatedTime { get; set; }

        public DateTime LastDownloadedTime { get; set; }

        /// <summary>0 deleted, 1 ok, 2 uploading.</summary>
        public int State { get; set; }

        /// <summary>Zip password of a backup.</summary>
        public string PassWord { get; set; }

        public int Level { get; set; }

        /// <summary>Days a backup is kept, and its plan.</summary>
        public int? SaveOverDay { get; set; }

        public string Planid { get; set; }
    }

    /// <summary>A file as the client reads it (FilesEntity).</summary>
    public class FileView : FileItem
    {
        public string NickName { get; set; }

        public int IsVisible { get; set; }

        public int IsEditor { get; set; }

        public bool IsFileAuthorization { get; set; }
    }

    public class StsToken
    {
        public string AccessKeyID { get; set; }

        public string AccessKeySecret { get; set; }

        public string SecurityToken { get; set; }

        public string UserId { get; set; }

        public DateTime Expiration { get; set; }
    }

    public class SmsCode
    {
        public string TelNo { get; set; }

        public string Code { get; set; }

        public DateTime CreatedTime { get; set; }
    }

    /// <summary>An unfinished transfer the client saved on exit (FilesTaskEntity).</summary>
    public class FileTask
    {
        public string Id { get; set; }

        public string UserId { get; set; }

        public string BiosNumber { get; set; }

        /// <summary>0 upload (FileId: the target folder), 1 download (FileId: the file).</summary>
        public int TaskType { get; set; }

        public int TaskStatus { get; set; }

        public string FileId { get; set; }

        public string TaskLocalPath { get; set; }

        public DateTime CreateDate { get; set; }

        public string Remarks { get; set; }

        public string OssAddress { get; set; }

        public string FileNewName { get; set; }
    }

    public class Favorite
    {
        public string Id { get; set; }

        public string UserId { get; set; }

        public string FileId { get; set; }

        public DateTime CreateDate { get; set; }

        public string Remarks { get; set; }
    }
}
