/*
 * Checks how SendApi builds, signs and reads its calls, using LocalHttp servers that either record
 * what arrives or answer with chosen failures. The signing test writes SysSet.ini where SendApi
 * reads it, and Dispose deletes the file after each test.
 */
using System;
using System.IO;
using System.Text;
using Newtonsoft.Json.Linq;
using RALVORIA.Client.Biz;
using RALVORIA.Common;
using Xunit;

namespace RALVORIA.Tests
{
    /// <summary>SendApi signs with SysSet.ini of the program's folder (here the tests' folder).</summary>
    public class SendApiTests : IDisposable
    {
        readonly string ini = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SysSet.ini");

        public void Dispose()
        {
            // xUnit makes a new instance per test, so this runs after every test.
            File.Delete(ini);
        }

        [Fact]
        public void A_request_is_signed_from_SysSet_ini_and_the_answer_read()
        {
            // The password is stored as DEncrypt.ParametEncrypt makes it; the signature below
            // still uses MD5 of the plain password.
            File.WriteAllLines(ini, new[] { "[SysSet]", "UserName=13800000000", "PassWord=" + DEncrypt.ParametEncrypt("abc123"),
                "ParentLoginUserName=", "WxScanQr=False", "WxOpenId=o1", "WxUnionId=u1" });
            JObject sent = null;
            string contentType = null, path = null;
            using (var server = new LocalHttp((req, body) =>
            {
                path = req.Url.AbsolutePath;
                contentType = req.ContentType;
                sent = JObject.Parse(Encoding.UTF8.GetString(body));
                return Tuple.Create(200, "{\"Result\":1,\"Msg\":\"ok\",\"ErrorMsg\":null}");
            }))
            {
                // HostUrl is static: later calls in this process go to this server until it is set
                // again.
                Client.Helper.Server.HostUrl = server.Url;
                string msg;
                ApiResult<string> ret = SetMessageBiz.SyncPlanBIOS(out msg);

                Assert.Equal(1, ret.Result);
                Assert.Equal("ok", ret.Msg);
                // On success the out message is empty while the reply's Msg lands in
                // ApiResult.Msg.
                Assert.Equal("", msg);
            }
            Assert.Equal("/Uploadplan/SyncPlanBIOS", path);
            Assert.StartsWith("text/json", contentType);
            int time = (int)sent["Time"], random = (int)sent["Random"];
            Assert.InRange(random, 0, 99999999);
            // Time is in the units of ConvertDateTimeInt and must fall within the last 60 of them,
            // which allows for the call's own delay.
            Assert.InRange(time, CommonMethod.ConvertDateTimeInt(DateTime.Now) - 60, CommonMethod.ConvertDateTimeInt(DateTime.Now));
            // The signature is MD5 of the user name, MD5 of the password, Time and Random,
            // concatenated as text.
            Assert.Equal(DEncrypt.EncryptMD5("13800000000" + DEncrypt.EncryptMD5("abc123") + time + random), (string)sent["Sig"]);
            Assert.Equal("13800000000", (string)sent["UserName"]);
            Assert.Equal("u1", (string)sent["UnionId"]);
            Assert.Equal(CommonMethod.GetBIOSNumber(), (string)sent["BIOSNumber"]);
            Assert.Equal(CommonMethod.GetOldBIOSNumber(), (string)sent["OldBIOSNumber"]);

            // After a WeChat QR login the stored value goes into the signature as it is.
            File.WriteAllLines(ini, new[] { "[SysSet]", "UserName=wx", "PassWord=", "WxScanQr=True" });
            using (var server = new LocalHttp((req, body) =>
            {
                sent = JObject.Parse(Encoding.UTF8.GetString(body));
                return Tuple.Create(200, "{\"Result\":1}");
            }))
                SendApi.GetSignParam<string>(new SignParam(), server.Url + "Login/Login");
            // The empty stored password adds nothing here: the signature is MD5 of the name, Time
            // and Random alone.
            Assert.Equal(DEncrypt.EncryptMD5("wx" + (int)sent["Time"] + (int)sent["Random"]), (string)sent["Sig"]);
        }

        [Fact]
        public void A_failed_call_comes_back_as_Result_minus_1_with_its_message()
        {
            string msg;
            // One server answers three paths: "/down" with 500, "/refused" with a JSON refusal,
            // anything else with a 200 body that is not JSON.
            using (var server = new LocalHttp((req, body) => Tuple.Create(req.Url.AbsolutePath == "/down" ? 500 : 200,
                req.Url.AbsolutePath == "/refused" ? "{\"Result\":0,\"Msg\":null,\"ErrorMsg\":\"无权限\"}" : "not json")))
            {
                ApiResult<string> down = SendApi.GetSignParam<string>(new SignParam(), server.Url + "down", out msg);
                Assert.Equal(-1, down.Result);
                // An HTTP failure gives Result -1 and one fixed connection-failure text, both in
                // msg and in Msg.
                Assert.Equal("连接失败!", msg);
                Assert.Equal(msg, down.Msg);

                ApiResult<string> refused = SendApi.GetSignParam<string>(new SignParam(), server.Url + "refused", out msg);
                Assert.Equal(0, refused.Result);
                // A refusal keeps the server's Result, and with Msg null its ErrorMsg is passed
                // out.
                Assert.Equal("无权限", msg);

                var garbled = SendApi.GetSignParam<Client.Model.UploadplanCount>(new SignParam(), server.Url + "garbled", out msg);
                Assert.Equal(-1, garbled.Result);
                // A body that cannot be read as the requested model gives Result -1, leaves Msg
                // null and puts the error text in both ErrorMsg and msg.
                Assert.Null(garbled.Msg);
                Assert.False(string.IsNullOrEmpty(msg));
                Assert.Equal(msg, garbled.ErrorMsg);
            }
            string gone;
            // The server is disposed at once, so its address refuses connections and the handler
            // is never called.
            using (var server = new LocalHttp((req, body) => null))
                gone = server.Url;
            var closed = SendApi.GetSignParam<string>(new SignParam(), gone + "x", out msg);
            Assert.Equal(-1, closed.Result);
            Assert.False(string.IsNullOrEmpty(msg));
        }
    }
}
