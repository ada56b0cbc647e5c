// Part of the server stand-in (see Program.cs): DownloadFile/*.
using RALVORIA.Common;
using System;
using System.Collections.Generic;
using System.Linq;

namespace RALVORIA.StubServer.Controllers
{
    public partial class DownloadFileController : Controller
    {
        /// <summary>The address of the file's bytes in the object store.</summary>
        public object DownloadFile(DownloadParam p)
        {
            if (Caller == null)
                return Fail<string>(NotSignedIn);
            FileItem f = State.FileById(p.FileId);
            if (f == null || f.Type != State.File || f.State != State.Ok || !State.CanSee(Caller, f))
                return Fail<string>("下载文件出错，文件不存在");
            f.LastDownloadedTime = DateTime.Now;
            return Ok(ObjectStore.Url(f.Path));
        }

        /// <summary>Everything below the folder whose PathId is given.</summary>
        public object DownLoadSearchFolder(DownloadParam p)
        {
            if (Caller == null)
                return Fail<List<FileView>>(NotSignedIn);
            FileItem folder = State.Files.FirstOrDefault(f => f.PathId == p.PathId);
            if (folder == null || !State.CanSee(Caller, folder))
                return Fail<List<FileView>>("文件夹不存在");
            return Ok(State.Views(State.Subtree(folder).Where(f => f.State == State.Ok), Caller));
        }
    }

    /// <summary>DownloadFileParam and DownLoadSearchFolderParam of the client.</summary>
    public class DownloadParam : SignParam
    {
        public string FileId { get; set; }

        public string PathId { get; set; }
    }
}
