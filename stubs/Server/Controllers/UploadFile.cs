// Part of the server stand-in (see Program.cs): UploadFile/*, registering uploads and new folders and
// handing out the object store's credentials (the bytes go to ObjectStore).
using RALVORIA.Common;
using System;
using System.Text.RegularExpressions;

namespace RALVORIA.StubServer.Controllers
{
    public partial class UploadFileController : Controller
    {
        /// <summary>A new folder: Address = parent folder id + "/" + name.</summary>
        public object UploadFile(UploadParam p)
        {
            p.Type = State.Folder;
            return Register(p, Caller);
        }

        /// <summary>
        /// A file (uploading until UpdateState) or folder at Address = parent folder id + "/" +
        /// name, with credentials for the object store; -3 with OldId when the name is taken.
        /// </summary>
        public object NewUploadFile(UploadParam p)
        {
            return Register(p, Caller);
        }

        /// <summary>
        /// A backup zip of the service (Address = folder id + "\" + name; PassWord, SaveOverDay,
        /// Planid kept). It belongs to the plan's owner, else the caller, else the folder's owner.
        /// </summary>
        public object UploadFile_AutoBak(UploadParam p)
        {
            User owner = Caller;
            PlanOwner(p.Planid, ref owner);
            FileItem parent = Parent(p.Address);
            return Register(p, owner ?? (parent == null ? null : State.UserById(parent.UserId)));
        }

        /// <summary>A free name in place of the one at Address: "a(1).txt", "a(2).txt", "dir(1)".</summary>
        public object UploadFileNewestName(UploadParam p)
        {
            FileItem parent = Parent(p.Address);
            if (Caller == null || parent == null || !State.CanSee(Caller, parent))
                return Fail<UploadView>(Caller == null ? NotSignedIn : "文件夹不存在");
            string name = Name(p.Address);
            string ext = p.Type == State.Folder ? string.Empty : System.IO.Path.GetExtension(name);
            string stem = Regex.Replace(name.Substring(0, name.Length - ext.Length), @"\(\d+\)$", string.Empty);
            int n = 1;
            while (State.Child(parent.Id, stem + "(" + n + ")" + ext) != null)
                n++;
            return Ok(new UploadView { FileNewestName = stem + "(" + n + ")" + ext });
        }

        /// <summary>The upload of FileId is complete.</summary>
        public object UpdateState(UploadParam p)
        {
            FileItem f = State.FileById(p.FileId);
            if (f == null || (Caller != null && !State.InCompany(Caller, f)))
                return Fail<string>("文件不存在");
            f.State = State.Ok;
            return Ok("上传成功");
        }

        /// <summary>New credentials for the object store.</summary>
        public object GetSTS()
        {
            StsToken t = State.IssueToken(Caller);
            return Ok(new StsView { AccessKeyID = t.AccessKeyID, AccessKeySecret = t.AccessKeySecret, SecurityToken = t.SecurityToken, Expiration = t.Expiration, EndPoint = ObjectStore.Endpoint, BucketName = ObjectStore.Bucket });
        }

        public object GetUserByUserId(UploadParam p)
        {
            User u = State.UserById(p.UserId);
            return u == null ? (object)Fail<UserView>("账号不存在") : Ok(UserView.Of(State, u));
        }

        private object Register(UploadParam p, User owner)
        {
            FileItem parent = Parent(p.Address);
            string name = Name(p.Address), error = State.BadName(name);
            if (owner == null)
                error = NotSignedIn;
            else if (parent == null || parent.Type != State.Folder || parent.Level == State.LevelShared || !State.CanEdit(owner, parent))
                error = "目标文件夹不存在或没有权限";
            if (error != null)
                return Fail<UploadView>(error);
            FileItem f = State.Child(parent.Id, name);
            if (f != null && !(f.Type == State.File && p.Type == State.File && f.State == State.Uploading))
                return new ApiResult<UploadView> { Result = -3, Msg = new UploadView { OldId = f.Id }, ErrorMsg = "【" + name + "】已存在" };
            if (p.Type == State.File && State.UsedKB(owner) - (f == null ? 0 : f.FileSize) + p.FileSize > State.MainOf(owner).Total)
                return Fail<UploadView>("云盘空间不足");
            f = f ?? State.AddFile(parent, name, p.Type, owner.Id, State.LevelOrdinary);
            f.FileSize = (int)p.FileSize;
            f.State = p.Type == State.Folder ? State.Ok : State.Uploading;
            f.CreatedTime = DateTime.Now;
            f.PassWord = p.PassWord;
            f.SaveOverDay = p.SaveOverDay;
            f.Planid = p.Planid;
            StsToken t = State.IssueToken(owner);
            return Ok(new UploadView { Id = f.Id, EndPoint = ObjectStore.Endpoint, BucketName = ObjectStore.Bucket, AccessKeyID = t.AccessKeyID, AccessKeySecret = t.AccessKeySecret, SecurityToken = t.SecurityToken });
        }

        /// <summary>The folder of an Address (folder id, then "/" or "\", then name).</summary>
        private FileItem Parent(string address)
        {
            int cut = (address ?? string.Empty).IndexOfAny(new[] { '/', '\\' });
            return cut < 0 ? null : State.FileById(address.Substring(0, cut));
        }

        private static string Name(string address)
        {
            int cut = (address ?? string.Empty).IndexOfAny(new[] { '/', '\\' });
            return cut < 0 ? null : address.Substring(cut + 1).Trim();
        }

        /// <summary>The owner of a backup plan, of a later part.</summary>
        partial void PlanOwner(string planId, ref User owner);
    }

    /// <summary>UploadFileParam of the client and of the service, UpdataStateFileParam, GetUserByUserIdParam.</summary>
    public class UploadParam : SignParam
    {
        public string Address { get; set; }

        /// <summary>KB.</summary>
        public long FileSize { get; set; }

        public int Type { get; set; }

        public int State { get; set; }

        public int? SaveOverDay { get; set; }

        public string ParentUserId { get; set; }

        public string Planid { get; set; }

        public int IsRoleRootFolder { get; set; }

        public string PassWord { get; set; }

        public string ParentAccountId { get; set; }

        public string FileId { get; set; }

        public string UserId { get; set; }
    }

    /// <summary>UploadFilesResult of the client, UploadReturnMsg of the service.</summary>
    public class UploadView
    {
        public string Id { get; set; }

        public string EndPoint { get; set; }

        public string BucketName { get; set; }

        public string AccessKeyID { get; set; }

        public string AccessKeySecret { get; set; }

        public string SecurityToken { get; set; }

        public string OldId { get; set; }

        public string FileNewestName { get; set; }
    }

    /// <summary>RALVORIA.Common.Aliyun.GetSTS, with the bucket and the expiry besides.</summary>
    public class StsView
    {
        public string AccessKeyID { get; set; }

        public string AccessKeySecret { get; set; }

        public string SecurityToken { get; set; }

        public DateTime Expiration { get; set; }

        public string EndPoint { get; set; }

        public string BucketName { get; set; }
    }
}
