// Part of the server stand-in (see Program.cs): SharedFile/SharedDelFiles, removing items from
// what others shared with the caller (the files themselves stay).
using RALVORIA.Common;
using System.Collections.Generic;

namespace RALVORIA.StubServer.Controllers
{
    public partial class SharedFileController : Controller
    {
        /// <summary>Drops FolderIds from the caller's received shares; a share left with no item goes.</summary>
        public object SharedDelFiles(ShareDelParam p)
        {
            if (Caller == null)
                return Fail<string>(NotSignedIn);
            List<string> ids = p.FolderIds ?? new List<string>();
            foreach (Share s in State.Shares.FindAll(s => s.UserId == Caller.Id))
                s.Details.RemoveAll(d => ids.Contains(d.FolderId));
            State.Shares.RemoveAll(s => s.UserId == Caller.Id && s.Details.Count == 0);
            return Ok("删除成功");
        }
    }

    /// <summary>ShareDelFileParam of the client.</summary>
    public class ShareDelParam : SignParam
    {
        public List<string> FolderIds { get; set; }
    }
}
