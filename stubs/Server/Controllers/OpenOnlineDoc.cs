// Part of the server stand-in (see Program.cs): OpenOnlineDoc/GetFile, the bytes of a copy staged for
// the Office editor. Param = DEncrypt.Encrypt of the JSON of an EditFileParam (FilePath = the copy)
// with the signing fields, which name the caller.
using Newtonsoft.Json;
using RALVORIA.Common;
using System;
using System.IO;
using System.Linq;

namespace RALVORIA.StubServer.Controllers
{
    public partial class OpenOnlineDocController : Controller
    {
        public object GetFile(GetFileParam p)
        {
            EditParam param;
            try
            {
                param = JsonConvert.DeserializeObject<EditParam>(DEncrypt.Decrypt(p.Param ?? string.Empty));
            }
            catch (Exception)
            {
                param = null;
            }
            User u = param == null ? null : State.Identify(param);
            EditSession s = u == null ? null : State.EditSessions.FirstOrDefault(e => e.Copy != null && e.Copy == param.FilePath && e.UserId == u.Id);
            if (s == null || !System.IO.File.Exists(Path.Combine(Program.DataDir, s.Copy)))
                return new Raw { Status = u == null ? 403 : 404, Text = u == null ? NotSignedIn : "文档不存在" };
            return new Raw { ContentType = "application/octet-stream", Bytes = System.IO.File.ReadAllBytes(Path.Combine(Program.DataDir, s.Copy)), FileName = Path.GetFileName(s.Copy) };
        }
    }

    public class GetFileParam : SignParam
    {
        public string Param { get; set; }
    }
}
