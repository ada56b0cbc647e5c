/*
 * Performs the login request. The first Login overload builds a SignParam by hand. It sets a
 * timestamp, a random number and an MD5 signature over either user name plus hashed password or
 * phone number plus check code, and posts it directly through Helper.Server.DoPost. Every failure
 * is reduced to an ApiResult whose Result is -1 or the server's code, with the reason in msg. The
 * second overload sends only a version read from the app settings, through SendApi.GetSignParam,
 * to the same route.
 */
using RALVORIA.Client.SendHandler;
using RALVORIA.Client.Tools;
using RALVORIA.Common;
using System;
using System.Configuration;
using RALVORIA.Client.Model;


namespace RALVORIA.Client.Biz
{
    public class LoginBiz
    {
        /// <summary>
        /// Always returns an ApiResult. On any failure path the returned Msg is null and the
        /// explanation is carried only in the out msg parameter.
        /// </summary>
        public ApiResult<LoginResult> Login(SendHandler.HelperClass.User_Param loginParam, out string msg)
        {
            try
            {
                string phoneNumb = loginParam.PhoneNumb;
                string chkCode = loginParam.ChkCode;
                string openId = loginParam.WxOpenId;
                string unionId = loginParam.WxUnionId;
                string userName = loginParam.Username;
                string parentLoginUserName = loginParam.ParentLoginUserName;
                // The password is MD5-hashed only for Account and CAccount login types. For phone
                // or WeChat logins it becomes an empty string and is never sent in clear.
                string password = loginParam.LoginType == LoginTypeEnum.Account || loginParam.LoginType == LoginTypeEnum.CAccount ? DEncrypt.EncryptMD5(loginParam.Password) : string.Empty;
                // A null version is sent as "0".
                string version = loginParam.Version ?? "0";
                SignParam param = new SignParam();
                int time = CommonMethod.ConvertDateTimeInt(DateTime.Now);
                // Seeding from a new GUID's hash gives each call an independent sequence.
                // Next(100000000) yields a value from 0 to 99,999,999.
                int random = new Random(Guid.NewGuid().GetHashCode()).Next(100000000);
                param.Time = time;
                param.Random = random;
                // With no phone number, the signed text is user name, hashed password, time and
                // random, concatenated. For example "u1", hash "H", time 1000 and random 42 give
                // "u1H100042". Otherwise phone number and check code replace the first two parts.
                // The server must rebuild the same string to match.
                param.Sig = DEncrypt.EncryptMD5(string.IsNullOrWhiteSpace(phoneNumb) ? string.Format("{0}{1}{2}{3}", userName, password, time, random) : string.Format("{0}{1}{2}{3}", phoneNumb, chkCode, time, random));
                param.PhoneNumb = phoneNumb;
                param.ChkCode = chkCode;
                param.OpenId = openId;
                param.UnionId = unionId;
                param.UserName = userName;
                param.ParentLoginUserName = parentLoginUserName;
                param.Version = version;

                // WeChat login type defaults to none and CSN to empty. They change only when both
                // WxScanQr and WxBind are true.
                param.WxLoginType = (int)WxLoginType.none;
                param.CSN = string.Empty;

                if (loginParam.WxScanQr && loginParam.WxBind)
                {
                    // For a scan-and-bind login, the BIOS number from CommonMethod is sent as CSN
                    // along with the caller's WeChat login type.
                    param.CSN = CommonMethod.GetBIOSNumber();
                    param.WxLoginType = (int)loginParam.WxLoginType;
                }

                // Cleared before posting, so a successful response leaves msg empty.
                msg = string.Empty;
                string retStr = string.Empty;
                // The request is logged with code 99 before the post, so a logged attempt does not
                // imply a response was received.
                LogHelper.WriteParmLog(param, "登录请求", 99);
                try
                {
                    retStr = Helper.Server.DoPost(Helper.Server.HostUrl + "Login/Login", param);
                    // An empty or whitespace reply is treated as a connection failure and never
                    // parsed.
                    if (string.IsNullOrWhiteSpace(retStr))
                    {
                        msg = "连接失败!";
                        return new ApiResult<LoginResult>()
                        {
                            Result = -1,
                            Msg = null
                        };
                    }
                    else
                    {
                        return Helper.Server.DeserializeJsonToObject<ApiResult<LoginResult>>(retStr);
                    }
                }
                catch (Exception)
                {
                    try
                    {
                        // If DoPost or the LoginResult parse throws, the raw reply is reparsed as
                        // ApiResult<string>. This recovers the server's Result code and message
                        // when the payload is not a LoginResult.
                        ApiResult<string> retRes = Helper.Server.DeserializeJsonToObject<ApiResult<string>>(retStr);
                        msg = retRes.Msg;
                        return new ApiResult<LoginResult>()
                        {
                            Result = retRes.Result,
                            Msg = null
                        };
                    }
                    catch (Exception parseExc)
                    {
                        // Reached when the fallback parse also fails. The parse exception is
                        // logged with code -1 and the caller sees the generic connection-failure
                        // text.
                        msg = "连接失败!";
                        LogHelper.WriteParmLog(parseExc.ToString(), "登录请求", -1);
                        return new ApiResult<LoginResult>()
                        {
                            Result = -1,
                            Msg = null
                        };
                    }
                }
            }
            catch (Exception ex)
            {
                // Catches failures before the post, such as building the signature. The exception
                // message is returned as msg.
                msg = ex.Message;
                return new ApiResult<LoginResult>()
                {
                    Result = -1,
                    Msg = null
                };
            }
        }

        /// <summary>
        /// 获取配置信息
        /// </summary>
        /// <param name="msg">操作结果说明</param>
        /// <returns>返回config数据</returns>
        public ApiResult<LoginResult> Login(out string msg)
        {
            // Sends no credentials, only a version read from the "Version" app setting, defaulting
            // to "0". The request goes to the same "Login/Login" route through
            // SendApi.GetSignParam.
            SignParam sign = new SignParam();
            sign.Version = ConfigurationManager.AppSettings.Get("Version") ?? "0";
            ApiResult<LoginResult> ret = SendApi.GetSignParam<LoginResult>(sign, Helper.Server.HostUrl + "Login/Login", out msg);
            LogHelper.WriteParmLog("", "获取用户配置信息", ret.Result);
            return ret;
        }
    }
}
