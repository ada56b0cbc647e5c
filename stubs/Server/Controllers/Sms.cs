// Part of the server stand-in (see Program.cs): Sms/*. The stand-in sends no SMS: each code is
// appended to sms.log in the data folder, where the user reads it.
using RALVORIA.Common;
using System;
using System.IO;

namespace RALVORIA.StubServer.Controllers
{
    public partial class SmsController : Controller
    {
        /// <summary>Sends the code the client made (VCode); "True" when sent.</summary>
        public object SendValidCode(SmsParam p)
        {
            if (string.IsNullOrWhiteSpace(p.TelNo))
                return Ok(bool.FalseString);
            Send(p.TelNo, p.VCode);
            return Ok(bool.TrueString);
        }

        /// <summary>Sends a new code, kept for an SMS-code login, and answers it.</summary>
        public object SendValidCodeApi(SmsParam p)
        {
            if (string.IsNullOrWhiteSpace(p.TelNo))
                return Fail<string>("请填写手机号码");
            string code = CommonMethod.GenerateNumberCode();
            State.SmsCodes.RemoveAll(c => c.TelNo == p.TelNo || c.CreatedTime < DateTime.Now.AddMinutes(-10));
            State.SmsCodes.Add(new SmsCode { TelNo = p.TelNo, Code = code, CreatedTime = DateTime.Now });
            Send(p.TelNo, code);
            return Ok(code);
        }

        /// <summary>Appends the "SMS" to sms.log.</summary>
        public static void Send(string telNo, string code)
        {
            File.AppendAllText(Path.Combine(Program.DataDir, "sms.log"), string.Format("{0:yyyy-MM-dd HH:mm:ss}  {1}  验证码：{2}{3}", DateTime.Now, telNo, code, Environment.NewLine));
        }
    }

    /// <summary>SendCodeParam of the client.</summary>
    public class SmsParam : SignParam
    {
        public string UserId { get; set; }

        public string TelNo { get; set; }

        public string VCode { get; set; }
    }
}
