// Part of the server stand-in (see Program.cs): FilePwd/*, the SMS check before a backup's zip
// password is shown. The client makes and checks the code; a passed check holds for 24 hours.
using RALVORIA.Common;
using System;

namespace RALVORIA.StubServer.Controllers
{
    public partial class FilePwdController : Controller
    {
        /// <summary>"True" while the caller must pass the SMS check.</summary>
        public object GetFilePwdValid(SmsParam p)
        {
            if (Caller == null)
                return Fail<string>(NotSignedIn);
            DateTime until;
            return Ok((!State.FilePwdChecked.TryGetValue(Caller.Id, out until) || until < DateTime.Now).ToString());
        }

        public object SendValidCode(SmsParam p)
        {
            if (Caller == null)
                return Fail<string>(NotSignedIn);
            if (string.IsNullOrWhiteSpace(p.TelNo) || string.IsNullOrWhiteSpace(p.VCode))
                return Ok(bool.FalseString);
            SmsController.Send(p.TelNo, p.VCode);
            return Ok(bool.TrueString);
        }

        public object NoticeValidSuccessed(SmsParam p)
        {
            if (Caller == null)
                return Fail<string>(NotSignedIn);
            State.FilePwdChecked[Caller.Id] = DateTime.Now.AddHours(24);
            return Ok("验证成功");
        }
    }
}
