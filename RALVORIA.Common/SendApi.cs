/*
 * Signed requests to the server. The recipe the server verifies:
 *   Time   = Unix seconds (CommonMethod.ConvertDateTimeInt(DateTime.Now))
 *   Random = 0..99 999 999
 *   Sig    = DEncrypt.EncryptMD5(UserName + P + Time + Random), joined with no separator, where
 *            P = DEncrypt.EncryptMD5(DEncrypt.ParametDecrypt(ini PassWord)), the MD5 the account's
 *            password is stored as, or, after a WeChat QR login (ini WxScanQr = True),
 *            P = DEncrypt.ParametDecrypt(ini PassWord) as it is (empty then).
 *   UserName, ParentLoginUserName, OpenId (ini WxOpenId), UnionId (ini WxUnionId) are sent as
 *   read from section [SysSet] of SysSet.ini in the program's folder; other fields are the caller's.
 * The request is POSTed as JSON (Newtonsoft.Json, Uuid as text) with Content-Type text/json; the
 * answer is the JSON of an ApiResult<T>.
 */
using Newtonsoft.Json;
using RALVORIA.Common.FileTools;
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Text;

namespace RALVORIA.Common
{
    public static class SendApi
    {
        public static ApiResult<T> GetSignParam<T>(SignParam param, string url)
        {
            string msg;
            return GetSignParam<T>(param, url, out msg);
        }

        /// <summary>
        /// Signs param, posts it to url and reads the answer. Never null: a failed call gives
        /// Result -1 with its message in msg and ErrorMsg (and in Msg when T is string). msg is
        /// ErrorMsg, or a string Msg, when the server answers Result != 1; "" on success.
        /// </summary>
        public static ApiResult<T> GetSignParam<T>(SignParam param, string url, out string msg)
        {
            msg = string.Empty;
            try
            {
                Sign(param);
                string json = DoPost(url, JsonConvert.SerializeObject(param));
                ApiResult<T> ret = string.IsNullOrWhiteSpace(json) ? null : JsonConvert.DeserializeObject<ApiResult<T>>(json);
                if (ret == null)
                    return Failed<T>("连接失败!", out msg);
                if (ret.Result != 1)
                    msg = !string.IsNullOrWhiteSpace(ret.ErrorMsg) ? ret.ErrorMsg : (ret.Msg as string) ?? string.Empty;
                return ret;
            }
            catch (Exception ex)
            {
                return Failed<T>(ex.InnerException?.Message ?? ex.Message, out msg);
            }
        }

        private static void Sign(SignParam param)
        {
            string ini = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SysSet.ini");
            string wxScanQr = INI.ReadString("SysSet", "WxScanQr", "", ini);
            string userName = INI.ReadString("SysSet", "UserName", "", ini);
            string passWord = DEncrypt.ParametDecrypt(INI.ReadString("SysSet", "PassWord", "", ini));
            if (!string.Equals(wxScanQr, bool.TrueString, StringComparison.OrdinalIgnoreCase))
                passWord = DEncrypt.EncryptMD5(passWord);
            byte[] randomBytes = new byte[4];
            using (var rng = System.Security.Cryptography.RandomNumberGenerator.Create())
                rng.GetBytes(randomBytes);
            param.Time = CommonMethod.ConvertDateTimeInt(DateTime.Now);
            param.Random = (int)(BitConverter.ToUInt32(randomBytes, 0) % 100000000);
            param.Sig = DEncrypt.EncryptMD5(string.Format("{0}{1}{2}{3}", userName, passWord, param.Time, param.Random));
            param.OpenId = INI.ReadString("SysSet", "WxOpenId", "", ini);
            param.UnionId = INI.ReadString("SysSet", "WxUnionId", "", ini);
            param.UserName = userName;
            param.ParentLoginUserName = INI.ReadString("SysSet", "ParentLoginUserName", "", ini);
        }

        /// <summary>
        /// POST of a JSON body as text/json; the body of an HTTP 200 answer, otherwise "".
        /// </summary>
        private static string DoPost(string url, string json)
        {
            using (var client = new HttpClient() { Timeout = TimeSpan.FromHours(1) })
            using (var content = new StringContent(json, Encoding.UTF8, "text/json"))
            {
                HttpResponseMessage response = client.PostAsync(url, content).Result;
                return response.StatusCode == HttpStatusCode.OK ? response.Content.ReadAsStringAsync().Result : string.Empty;
            }
        }

        private static ApiResult<T> Failed<T>(string error, out string msg)
        {
            msg = error;
            return new ApiResult<T>()
            {
                Result = -1,
                Msg = typeof(T) == typeof(string) ? (T)(object)error : default(T),
                ErrorMsg = error
            };
        }
    }
}
