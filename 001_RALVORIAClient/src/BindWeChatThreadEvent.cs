/*
 * Runs the bind-to-WeChat requests for a WeChatBindForm and reports each outcome back to that
 * form. Each worker method calls a business class, checks Result == 1 for success, and hands
 * either the payload or an error message to a matching handler pair. Each handler checks
 * From.InvokeRequired and, when called off the UI thread, re-invokes itself through From.Invoke so
 * the form's *Func method runs on the UI thread. Judging by the messages, the form is expected to
 * call these in order: QR URL, then user info by code, then the account update.
 */
using RALVORIA.Client.Biz;
using RALVORIA.Client.Model;
using RALVORIA.Common;
using System;
using System.Windows.Forms;

namespace RALVORIA.Client
{
    public class BindWeChatThreadEvent
    {
        /// <summary>
        /// Every handler marshals through this form, so it must be set before any worker method
        /// runs.
        /// </summary>
        public WeChatBindForm From;

        public BindWeChatThreadEvent(WeChatBindForm From)
        {
            this.From = From;
        }
        /// <summary>
        /// These private delegate types exist only so the handlers can pass themselves to Invoke;
        /// the error delegate is shared by all three error handlers.
        /// </summary>
        private delegate void Show_ErrMsgEventHandler(string msg);
        private delegate void WXRequest_QrUrlEventHandler(System.Uri url);
        private delegate void WXRequest_UserInfoEventHandler(WxUserRetParam obj);
        private delegate void UpdateUser_WeixinInfoEventHandler(string msg);


        /// <summary>
        /// The object parameter is ignored, and a fresh SignParam is sent instead.
        /// </summary>
        public void GetWeixinRequestCodeUrl(object param)
        {
            string Msg;
            WeixinBiz biz = new WeixinBiz();
            ApiResult<string> result = biz.GetWeixinRequestCodeUrl(new SignParam(), out Msg);
            if (result.Result == 1)
            {
                try
                {
                    // The QR address arrives encrypted in result.Msg. A decryption failure, a
                    // malformed URI, or an exception from the form's handler all land in the catch
                    // below.
                    System.Uri qrUrl = new System.Uri(DEncrypt.Decrypt(result.Msg));
                    WXRequest_QrUrlHandler(qrUrl);
                }
                catch (Exception ex)
                {
                    WXRequest_QrUrlErrHandler("获取请求二维码地址失败，" + ex.Message + "！");
                }
            }
            else
            {
                // A blank or whitespace-only server message is replaced by fixed fallback text,
                // and the other error paths follow the same pattern.
                WXRequest_QrUrlErrHandler(string.IsNullOrWhiteSpace(Msg) ? "获取请求二维码地址失败！" : Msg);
            }
        }

        public void GetWeixinUserInfo_ByCode(object param)
        {
            string Msg;
            WeixinBiz biz = new WeixinBiz();
            WxUserInfoRecParam RecParam = new WxUserInfoRecParam()
            {
                code = Convert.ToString(param ?? "")
            };
            ApiResult<WxUserRetParam> result = biz.GetWeixinUserInfo_ByCode(RecParam, out Msg);
            if (result.Result == 1)
            {
                // The second call reuses Msg, so any error text from the first call is overwritten
                // here.
                ApiResult<string> info = biz.ValidWeixinUserHaveUsed(new ValidAccountRecParam() { UnionId = result.Msg.unionid }, out Msg);
                if (info.Result == 1)
                {
                    // The check's payload is text parsed as a boolean, and true means the union id
                    // is already bound to an account.
                    if (Convert.ToBoolean(info.Msg))
                    {
                        WXRequest_UserInfoErrHandler("当前微信用户已被使用，请解绑后重试！");
                    }
                    else
                    {
                        try
                        {
                            WXRequest_UserInfoHandler(result.Msg);
                        }
                        catch (Exception ex)
                        {
                            WXRequest_UserInfoErrHandler("获取微信用户个人信息失败，" + ex.Message + "！");
                        }
                    }
                }
                else
                {
                    WXRequest_UserInfoErrHandler(string.IsNullOrWhiteSpace(Msg) ? "验证微信用户是否已被使用失败！" : Msg);
                }
            }
            else
            {
                WXRequest_UserInfoErrHandler(string.IsNullOrWhiteSpace(Msg) ? "获取微信用户个人信息失败！" : Msg);
            }
        }
        public void UpdateUserWeixinInfo_ByUserId(object param)
        {
            string Msg;
            AccountBiz biz = new AccountBiz();
            // The "as" cast leaves RecParam null when param is some other type.
            WxInfoRecParam RecParam = param as WxInfoRecParam;
            ApiResult<string> result = biz.UpdateUserWeixinInfo_ByUserId(RecParam, out Msg);
            if (result.Result == 1)
            {
                // On success the form gets back the WxInfo it sent, not a value from the server.
                UpdateUser_WeixinInfoHandler(RecParam.WxInfo);
            }
            else
            {
                UpdateUser_WeixinInfoErrHandler(string.IsNullOrWhiteSpace(Msg) ? "更新账号中微信信息失败！" : Msg);
            }
        }

        public void WXRequest_QrUrlErrHandler(string msg)
        {
            // Invoke is synchronous, so the worker thread blocks until the form's method returns.
            // Exceptions thrown there propagate back to the worker thread, which is why a failing
            // handler in GetWeixinRequestCodeUrl is turned into an error report.
            if (From.InvokeRequired)
            {
                Show_ErrMsgEventHandler loginEvent = new Show_ErrMsgEventHandler(WXRequest_QrUrlErrHandler);
                From.Invoke(loginEvent, msg);
            }
            else
            {
                From.WXRequest_QrUrlErrFunc(msg);
            }
        }

        public void WXRequest_UserInfoErrHandler(string msg)
        {
            if (From.InvokeRequired)
            {
                Show_ErrMsgEventHandler loginEvent = new Show_ErrMsgEventHandler(WXRequest_UserInfoErrHandler);
                From.Invoke(loginEvent, msg);
            }
            else
            {
                From.WXRequest_UserInfoErrFunc(msg);
            }
        }

        public void UpdateUser_WeixinInfoErrHandler(string msg)
        {
            if (From.InvokeRequired)
            {
                Show_ErrMsgEventHandler loginEvent = new Show_ErrMsgEventHandler(UpdateUser_WeixinInfoErrHandler);
                From.Invoke(loginEvent, msg);
            }
            else
            {
                From.UpdateUser_WeixinInfoErrFunc(msg);
            }
        }

        public void WXRequest_QrUrlHandler(System.Uri url)
        {
            if (From.InvokeRequired)
            {
                WXRequest_QrUrlEventHandler loginEvent = new WXRequest_QrUrlEventHandler(WXRequest_QrUrlHandler);
                From.Invoke(loginEvent, url);
            }
            else
            {
                From.WXRequest_QrUrlFunc(url);
            }
        }

        public void WXRequest_UserInfoHandler(WxUserRetParam obj)
        {
            if (From.InvokeRequired)
            {
                WXRequest_UserInfoEventHandler loginEvent = new WXRequest_UserInfoEventHandler(WXRequest_UserInfoHandler);
                From.Invoke(loginEvent, obj);
            }
            else
            {
                From.WXRequest_UserInfoFunc(obj);
            }
        }

        public void UpdateUser_WeixinInfoHandler(string msg)
        {
            if (From.InvokeRequired)
            {
                UpdateUser_WeixinInfoEventHandler loginEvent = new UpdateUser_WeixinInfoEventHandler(UpdateUser_WeixinInfoHandler);
                From.Invoke(loginEvent, msg);
            }
            else
            {
                From.UpdateUser_WeixinInfoFunc(msg);
            }
        }
    }
}
