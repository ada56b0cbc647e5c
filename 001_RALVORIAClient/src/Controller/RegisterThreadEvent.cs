/*
 * Carries account registration, verification codes and the Weixin scan-to-register flow between
 * the business layer and AccountRegisterForm. Most static methods call AccountBiz and report
 * through SendHandlerRegister.SendMessage with a RegisterFromEnum tag, using a fixed message when
 * errMsg is blank. SendValidCode_ instead reports through a caller-supplied callback from a
 * background task. The Weixin methods are instance methods because they push results straight to
 * the form through its marshalling callbacks. That flow takes two calls: first fetch the QR
 * address, then turn the scanned code into user details.
 */
using RALVORIA.Client.Biz;
using RALVORIA.Client.Model;
using RALVORIA.Client.SendHandler;
using RALVORIA.Client.Tools;
using RALVORIA.Common;
using System;
using System.Threading.Tasks;

namespace RALVORIA.Client.Controller
{
    public class RegisterThreadEvent
    {
        /// <summary>
        /// Form the callbacks forward to; it is set by the constructor.
        /// </summary>
        public AccountRegisterForm From;
        public RegisterThreadEvent(AccountRegisterForm From)
        {
            this.From = From;
        }

        #region 验证码
        private delegate void Send_VCodeEventHandler(bool flag);
        /// <summary>
        /// Returns at once. The request runs in a task started by Task.Factory.StartNew, and the
        /// outcome arrives later through callback, so callback runs inside that task and any UI
        /// work in it needs its own marshalling. A null callback is allowed and simply drops the
        /// result.
        /// </summary>
        public static void SendValidCode_(string telno, Action<bool, string> callback)
        {
            Task.Factory.StartNew(() =>
            {
                try
                {
                    string errMsg = string.Empty;
                    var req = new SendCodeParam
                    {
                        TelNo = telno
                    };
                    ApiResult<string> result = AccountBiz.SendValidCodeApi(req, out errMsg);
                    if (result.Result == 1)
                    {
                        // On success, the second callback argument is result.Msg exactly as the
                        // API returned it.
                        if (callback != null) callback(true, result.Msg);
                    }
                    else
                    {
                        if (callback != null) callback(false, !string.IsNullOrWhiteSpace(errMsg) ? errMsg : "验证码发送失败，请重试！");
                    }
                }
                catch (Exception ex)
                {
                    // Any exception from the request, including one thrown by the success callback
                    // itself, becomes callback(false, ex.Message). In that case the callback is
                    // called a second time.
                    if (callback != null)
                        callback(false, ex.Message);
                }

            });
        }

        /// <summary>
        /// 发送验证码
        /// </summary>
        /// <param name="param"></param>
        [Obsolete] // 短信验证
        public static void SendValidCode(object param)
        {
            string errMsg = string.Empty;
            var business = new AccountBiz();
            SendCodeParam regParam = param as SendCodeParam;
            ApiResult<string> result = business.SendValidCode(regParam, out errMsg);
            if (result.Result == 1)
            {
                // result.Msg is parsed by Convert.ToBoolean, so it must read True or False in any
                // case. Other text throws FormatException, and a null string gives false.
                SendHandlerRegister.SendMessage(Convert.ToBoolean(result.Msg), RegisterFromEnum.Send_VCode);
            }
            else
            {
                SendHandlerRegister.SendMessage(!string.IsNullOrWhiteSpace(errMsg) ? errMsg : "发送短信失败，请重试！", RegisterFromEnum.Show_VCodeErr);
            }
        }
        #endregion

        #region 用户注册
        private delegate void Register_AccountEventHandler(object flag);
        public static void RegisterAccount(object param)
        {
            string errMsg = string.Empty;
            var business = new AccountBiz();
            RegisterUserRequestParam userParam = param as RegisterUserRequestParam;
            ApiResult<string> result = business.RegisterAccount(userParam, out errMsg);
            if (result.Result == 1)
            {
                SendHandlerRegister.SendMessage(result.Msg, RegisterFromEnum.Register_Account);
            }
            else
            {
                // The error tag depends on the request: ScanQrRegister true sends Show_QrRegErr,
                // and false sends Show_RegErr.
                SendHandlerRegister.SendMessage(!string.IsNullOrWhiteSpace(errMsg) ? errMsg : "注册账号失败，请重试！", userParam.ScanQrRegister ? RegisterFromEnum.Show_QrRegErr : RegisterFromEnum.Show_RegErr);
            }
        }

        /// <summary>
        /// 微信注册
        /// </summary>
        /// <param name="param"></param>
        public static void WechatRegisterAccount(object param)
        {
            string errMsg = string.Empty;
            var business = new AccountBiz();
            RegisterUserRequestParam userParam = param as RegisterUserRequestParam;
            ApiResult<string> result = business.WechatRegisterAccount(userParam, out errMsg);
            if (result.Result == 1)
            {
                SendHandlerRegister.SendMessage(result.Msg, RegisterFromEnum.Register_Account);
            }
            else
            {
                // Same error routing as RegisterAccount; only the business call and the fallback
                // text differ.
                SendHandlerRegister.SendMessage(!string.IsNullOrWhiteSpace(errMsg) ? errMsg : "微信注册账号失败，请重试！", userParam.ScanQrRegister ? RegisterFromEnum.Show_QrRegErr : RegisterFromEnum.Show_RegErr);
            }
        }

        #endregion

        #region weixin-page

        #region 获取请求二维码
        private delegate void WXRequest_QrUrlEventHandler(Uri url);
        /// <summary>
        /// The signature request is sent with a fresh SignParam, and param is not read.
        /// </summary>
        public void GetWeixinRequestCodeUrl(object param)
        {
            string errMsg = string.Empty;
            var business = new WeixinBiz();
            // 获取签名数据
            ApiResult<string> result = business.GetWeixinRequestCodeUrl(new SignParam(), out errMsg);

            if (result.Result == 1)
            {
                try
                {
                    // Msg arrives encrypted. It is decrypted with DEncrypt.Decrypt and parsed as
                    // an absolute Uri. A decryption failure, a malformed address, or an exception
                    // from the form call all land in the catch and are reported as Get_QrCodeErr
                    // with the exception text.
                    Uri uri = new Uri(DEncrypt.Decrypt(result.Msg));
                    WXRequest_QrUrlHandler(uri);
                }
                catch (Exception ex)
                {
                    SendHandlerRegister.SendMessage(string.Format("获取请求二维码地址失败，{0}！", ex.Message), RegisterFromEnum.Get_QrCodeErr);
                }
            }
            else
            {
                SendHandlerRegister.SendMessage(!string.IsNullOrWhiteSpace(errMsg) ? errMsg : "获取请求二维码地址失败！", RegisterFromEnum.Get_QrCodeErr);
            }
        }
        /// <summary>
        /// 扫码获取请求二维码回送
        /// </summary>
        /// <param name="url"></param>
        public void WXRequest_QrUrlHandler(Uri url)
        {
            if (From.InvokeRequired)
            {
                WXRequest_QrUrlEventHandler call = new WXRequest_QrUrlEventHandler(WXRequest_QrUrlHandler);
                From.Invoke(call, new object[] { url });
            }
            else
            {
                From.WXRequest_QrUrlFunc(url);
            }
        }
        #endregion

        #region 扫加获取用户个人信息
        private delegate void WXRequest_UserInfoEventHandler(WxUserRetParam obj);
        /// <summary>
        /// 扫码获取用户个人信息回送
        /// </summary>
        /// <param name="obj"></param>
        public void WXRequest_UserInfoHandler(WxUserRetParam obj)
        {
            if (From.InvokeRequired)
            {
                WXRequest_UserInfoEventHandler call = new WXRequest_UserInfoEventHandler(WXRequest_UserInfoHandler);
                From.Invoke(call, new object[] { obj });
            }
            else
            {
                From.WXRequest_UserInfoFunc(obj);
            }
        }
        public void GetWeixinUserInfo_ByCode(object param)
        {
            string errMsg = string.Empty;
            var business = new WeixinBiz();
            // 获取验证code参数
            WxUserInfoRecParam userParam = new WxUserInfoRecParam();
            // param is the code taken from the scan; a null param becomes an empty string rather
            // than throwing.
            userParam.code = Convert.ToString(param ?? "");
            ApiResult<WxUserRetParam> result = business.GetWeixinUserInfo_ByCode(userParam, out errMsg);

            if (result.Result == 1)
            {
                // 验证微信用户是否已被使用
                ApiResult<string> valid = business.ValidWeixinUserHaveUsed(new ValidAccountRecParam() { UnionId = result.Msg.unionid }, out errMsg);
                // This second request checks the unionid from the first reply against existing
                // accounts. It reuses errMsg, so the failure text below comes from this check, not
                // from the first request.
                if (valid.Result == 1)
                {
                    // valid.Msg true means the Weixin user is already bound. The flow stops with
                    // Get_WxUserInfoErr, and the details never reach the form.
                    if (Convert.ToBoolean(valid.Msg))
                    {
                        // 已被绑定，给用户提示
                        SendHandlerRegister.SendMessage("当前微信用户已被使用，请解绑后重试！", RegisterFromEnum.Get_WxUserInfoErr);
                        return;
                    }
                    else
                    {
                        // Only the hand-off to the form is guarded. An exception from
                        // WXRequest_UserInfoFunc, which Invoke rethrows on this thread, is
                        // reported as Get_WxUserInfoErr.
                        try
                        {
                            // 获取到了微信过来的个人信息
                            WXRequest_UserInfoHandler(result.Msg);
                        }
                        catch (Exception ex)
                        {
                            SendHandlerRegister.SendMessage(string.Format("获取微信用户个人信息失败，{0}！", ex.Message), RegisterFromEnum.Get_WxUserInfoErr);
                        }
                    }
                }
                else
                {
                    SendHandlerRegister.SendMessage(!string.IsNullOrWhiteSpace(errMsg) ? errMsg : "验证微信用户是否已被使用失败！", RegisterFromEnum.Get_WxUserInfoErr);
                }
            }
            else
            {
                SendHandlerRegister.SendMessage(!string.IsNullOrWhiteSpace(errMsg) ? errMsg : "获取微信用户个人信息失败！", RegisterFromEnum.Get_WxUserInfoErr);
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// 注册用回调
        /// </summary>
        /// <param name="flag"></param>
        public void RegisterAccountCallback(object flag)
        {
            // Off the form's thread, this method re-enters itself through From.Invoke, which
            // blocks until the form's thread has run RegisterAccountFunc.
            if (From.InvokeRequired)
            {
                Register_AccountEventHandler call = new Register_AccountEventHandler(RegisterAccountCallback);
                From.Invoke(call, new object[] { flag });
            }
            else
            {
                From.RegisterAccountFunc(flag);
            }
        }
        public void SendVCode(bool flag)
        {
            if (From.InvokeRequired)
            {
                // Uses the bool delegate declared in the verification-code region, since its
                // signature matches this method.
                Send_VCodeEventHandler call = new Send_VCodeEventHandler(SendVCode);
                From.Invoke(call, new object[] { flag });
            }
            else
            {
                From.SendVCode(flag);
            }
        }

        private delegate void Show_ErrEventHandler(object[] message);
        public void Show_Err(object[] message)
        {
            if (From.InvokeRequired)
            {
                Show_ErrEventHandler call = new Show_ErrEventHandler(Show_Err);
                // message is wrapped in a new one-element array so Invoke passes the whole array
                // as the single argument. Passing message itself would spread its elements as
                // separate arguments, which would not match the delegate.
                From.Invoke(call, new object[] { message });
            }
            else
            {
                From.Show_ErrMessage(message);
            }
        }
    }
}
