// Part of the server stand-in (see Program.cs): OnlineEdit/*, new blank Office documents, the WPS
// online-edit address (a page of WpsPage) and the copies staged for the Office editor, which saves
// straight to the object store with the credentials of UpdateFileInfo.
using RALVORIA.Common;
using System;
using System.IO;
using System.Linq;

namespace RALVORIA.StubServer.Controllers
{
    public partial class OnlineEditController : Controller
    {
        /// <summary>
        /// A blank .docx, .xlsx or .pptx at Address (folder id + "/" + name), owned by the caller,
        /// with a copy staged for the editor (FileUrl).
        /// </summary>
        public object NewOfficeBlankDoc(UploadParam p)
        {
            int cut = (p.Address ?? string.Empty).IndexOf('/');
            FileItem parent = cut < 0 ? null : State.FileById(p.Address.Substring(0, cut));
            string name = cut < 0 ? null : p.Address.Substring(cut + 1).Trim(), error = State.BadName(name);
            byte[] bytes = OfficeBlank.Build(Path.GetExtension(name ?? string.Empty));
            if (Caller == null)
                error = NotSignedIn;
            else if (parent == null || parent.Type != State.Folder || parent.Level == State.LevelShared || !State.CanEdit(Caller, parent))
                error = "目标文件夹不存在或没有权限";
            else if (error == null && bytes == null)
                error = "不支持的文档类型";
            else if (error == null && State.Child(parent.Id, name) != null)
                error = "【" + name + "】已存在";
            else if (error == null && State.UsedKB(Caller) + bytes.Length / 1024 > State.MainOf(Caller).Total)
                error = "云盘空间不足";
            if (error != null)
                return Fail<OpenView>(error);
            FileItem f = State.AddFile(parent, name, State.File, Caller.Id, State.LevelOrdinary);
            f.FileSize = bytes.Length / 1024;
            Directory.CreateDirectory(Path.GetDirectoryName(ObjectStore.Local(f.Path)));
            System.IO.File.WriteAllBytes(ObjectStore.Local(f.Path), bytes);
            return Ok(new OpenView { FileObj = State.View(f, Caller), FileId = f.Id, FileName = f.Name, FileUrl = State.Stage(f, Caller).Copy, EditAllow = true });
        }

        /// <summary>The address of the file's page on the online office service, valid for a day.</summary>
        public object GenerateWpsUrl(DownloadParam p)
        {
            string error;
            FileItem f = Document(p.FileId, false, out error);
            if (error != null)
                return Fail<WpsView>(error);
            State.EditSessions.RemoveAll(s => s.Token != null && s.CreatedTime < DateTime.Now.AddDays(-1));
            EditSession session = new EditSession { Token = Guid.NewGuid().ToString("N"), FileId = f.Id, UserId = Caller.Id, CreatedTime = DateTime.Now };
            State.EditSessions.Add(session);
            return Ok(new WpsView { editurl = Program.BaseUrl + "WpsPage/Index?token=" + session.Token, token = session.Token });
        }

        /// <summary>Ends the caller's WPS sessions of FileId.</summary>
        public object WpsDeleteEditFile(EditParam p)
        {
            if (Caller == null)
                return Fail<string>(NotSignedIn);
            State.EditSessions.RemoveAll(s => s.Token != null && s.FileId == p.FileId && s.UserId == Caller.Id);
            return Ok("删除成功");
        }

        /// <summary>Stages a copy of the file for the editor; Msg = its path.</summary>
        public object DownLoadFileToService(DownloadParam p)
        {
            string error;
            FileItem f = Document(p.FileId, false, out error);
            return error != null ? Fail<string>(error) : Ok(State.Stage(f, Caller).Copy);
        }

        /// <summary>
        /// The edited file's new size (KB; NewName and NewPath are its own) and credentials for
        /// the object store, where the client writes its bytes.
        /// </summary>
        public object UpdateFileInfo(EditParam p)
        {
            string error;
            FileItem f = Document(p.FileId, true, out error);
            if (error == null && State.UsedKB(Caller) - f.FileSize + p.NewSize > State.MainOf(Caller).Total)
                error = "云盘空间不足";
            if (error != null)
                return Fail<UploadView>(error);
            f.FileSize = (int)p.NewSize;
            f.CreatedTime = DateTime.Now;
            StsToken t = State.IssueToken(Caller);
            return Ok(new UploadView { Id = f.Id, EndPoint = ObjectStore.Endpoint, BucketName = ObjectStore.Bucket, AccessKeyID = t.AccessKeyID, AccessKeySecret = t.AccessKeySecret, SecurityToken = t.SecurityToken });
        }

        /// <summary>Writes the staged copy FilePath back to the object of FileId.</summary>
        public object UpLoadFileToOSS(EditParam p)
        {
            string error;
            FileItem f = Document(p.FileId, true, out error);
            EditSession s = error == null ? Staged(p) : null;
            if (error == null && s == null)
                error = "文档不存在";
            if (error != null)
                return Fail<string>(error);
            string copy = Path.Combine(Program.DataDir, s.Copy);
            System.IO.File.Copy(copy, ObjectStore.Local(f.Path), true);
            f.FileSize = (int)(new FileInfo(copy).Length / 1024);
            f.CreatedTime = DateTime.Now;
            return Ok("保存成功");
        }

        /// <summary>Drops the caller's staged copy FilePath.</summary>
        public object DeleteEditFile(EditParam p)
        {
            EditSession s = Caller == null ? null : Staged(p);
            if (s == null)
                return Fail<string>(Caller == null ? NotSignedIn : "文档不存在");
            System.IO.File.Delete(Path.Combine(Program.DataDir, s.Copy));
            State.EditSessions.Remove(s);
            return Ok("删除成功");
        }

        /// <summary>The caller's uploaded file id, an Office document it may see (and, with edit, change).</summary>
        private FileItem Document(string id, bool edit, out string error)
        {
            FileItem f = State.FileById(id);
            error = null;
            if (Caller == null)
                error = NotSignedIn;
            else if (f == null || f.Type != State.File || f.State != State.Ok || !State.CanSee(Caller, f))
                error = "文档不存在";
            else if (!FileHelper.IfAllowedEdit(Path.GetExtension(f.Name)))
                error = "不支持此类型文档进行编辑";
            else if (edit && !State.CanEdit(Caller, f))
                error = "没有编辑此文档的权限";
            return error == null ? f : null;
        }

        private EditSession Staged(EditParam p)
        {
            return State.EditSessions.FirstOrDefault(s => s.Copy != null && s.Copy == p.FilePath && s.UserId == Caller.Id && (string.IsNullOrEmpty(p.FileId) || s.FileId == p.FileId));
        }
    }

    /// <summary>EditFileParam and UpdateFileParam of the client.</summary>
    public class EditParam : SignParam
    {
        public string FileId { get; set; }

        public string FileName { get; set; }

        public string FilePath { get; set; }

        public long NewSize { get; set; }

        public string NewName { get; set; }

        public string NewPath { get; set; }
    }

    /// <summary>OpenFileParam of the client.</summary>
    public class OpenView
    {
        public FileView FileObj { get; set; }

        public string FileId { get; set; }

        public string FileName { get; set; }

        public string FileUrl { get; set; }

        public bool EditAllow { get; set; }

        public WpsView EditInfo { get; set; }
    }

    /// <summary>WpsEditUrlRetParam of the client.</summary>
    public class WpsView
    {
        public string editurl { get; set; }

        public string token { get; set; }
    }
}
