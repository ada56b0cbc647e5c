/*
 * Wraps the server endpoints used for WeChat sign-in. They fetch the URL that requests a WeChat
 * code, exchange a code for user details or scan-login information, and check whether a WeChat
 * user is already linked. Each method forwards the caller's parameter to SendApi.GetSignParam with
 * a route under "WeiXin/", logs the request with ret.Result and returns ret.
 */
using RALVORIA.Client.Tools;
using RALVORIA.Common;
using RALVORIA.Client.Model;

namespace RALVORIA.Client.Biz
{
    /// <summary>
    /// 微信的相关业务
    /// </summary>
    public class WeixinBiz
    {
        /// <summary>
        /// 获取微信扫码时请求CODE的URL地址
        /// </summary>
        /// <param name="param"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public ApiResult<string> GetWeixinRequestCodeUrl(SignParam param, out string msg)
        {
            // The caller's SignParam is forwarded as-is. The string payload is the code-request
            // URL.
            ApiResult<string> ret = SendApi.GetSignParam<string>(param, Helper.Server.HostUrl + "WeiXin/GetWxRequestCodeUrl", out msg);
            LogHelper.WriteParmLog(param, "获取微信扫码时请求CODE的URL地址", ret.Result);
            return ret;
        }

        /// <summary>
        /// 获取微信用户个人信息
        /// </summary>
        /// <param name="param"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public ApiResult<WxUserRetParam> GetWeixinUserInfo_ByCode(WxUserInfoRecParam param, out string msg)
        {
            // GetWeixinUserInfo_ByCode and GetScanQrLoginInfo both take WxUserInfoRecParam. They
            // differ in route and return type: WxUserRetParam here, ScanQrLoginResultParam below.
            ApiResult<WxUserRetParam> ret = SendApi.GetSignParam<WxUserRetParam>(param, Helper.Server.HostUrl + "WeiXin/GetWxUserInfo_ByCode", out msg);
            LogHelper.WriteParmLog(param, "获取微信用户个人信息", ret.Result);
            return ret;
        }
        /// <summary>
        /// 返回微信扫码时返回的相关信息
        /// </summary>
        /// <param name="param"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public ApiResult<ScanQrLoginResultParam> GetScanQrLoginInfo(WxUserInfoRecParam param, out string msg)
        {
            ApiResult<ScanQrLoginResultParam> ret = SendApi.GetSignParam<ScanQrLoginResultParam>(param, Helper.Server.HostUrl + "WeiXin/GetScanQrLoginInfo", out msg);
            LogHelper.WriteParmLog(param, "扫码登录返回系统登录信息", ret.Result);
            return ret;
        }

        /// <summary>
        /// 验证微信用户是否已被使用
        /// </summary>
        /// <param name="param"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public ApiResult<string> ValidWeixinUserHaveUsed(ValidAccountRecParam param, out string msg)
        {
            // Returns a string payload from "WeiXin/ValidWxUserHaveUsed". How it encodes the
            // answer is up to the server.
            ApiResult<string> ret = SendApi.GetSignParam<string>(param, Helper.Server.HostUrl + "WeiXin/ValidWxUserHaveUsed", out msg);
            LogHelper.WriteParmLog(param, "验证微信用户是否已被使用", ret.Result);
            return ret;
        }
    }

}
