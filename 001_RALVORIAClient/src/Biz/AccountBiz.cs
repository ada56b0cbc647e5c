/*
 * Wraps account-related server endpoints for the client. Every method follows the same pattern. It
 * builds a request object or takes one from the caller, appends a route such as
 * "Account/GetAccountInfo" to Helper.Server.HostUrl, and calls SendApi.GetSignParam<T> with the
 * out msg parameter. It then records the request and ret.Result through LogHelper.WriteParmLog and
 * returns ret unchanged. The class holds no fields, so calls need no particular order. Some
 * methods are static and some are instance methods. The only outside state read is the system
 * settings ini, which GetAuthorityUser consults for the current user's ids.
 */
using RALVORIA.Client.Tools;
using RALVORIA.Common;
using System.Collections.Generic;
using RALVORIA.Client.Model;
using System;

namespace RALVORIA.Client.Biz
{
    public class AccountBiz
    {
        /// <summary>
        /// 获取配置信息
        /// </summary>
        /// <param name="msg">操作结果说明</param>
        /// <returns>返回config数据</returns>
        public ApiResult<ConfigInfo> GetConfigInfo(out string msg)
        {
            // Sends a bare SignParam with no fields set, so the request carries only whatever
            // SignParam supplies by default.
            ApiResult<ConfigInfo> ret = SendApi.GetSignParam<ConfigInfo>(new SignParam(), Helper.Server.HostUrl + "Config/GetConfigInfo", out msg);
            // The label text is passed as the first argument, where most other methods pass the
            // request object, so this log entry records no parameters.
            LogHelper.WriteParmLog("获取配置信息", "获取配置信息", ret.Result);
            return ret;
        }
        /// <summary>
        /// 获取配置信息
        /// </summary>
        /// <param name="msg">操作结果说明</param>
        /// <returns>返回config数据</returns>
        public ApiResult<ClientConfig> RalvoriaConfig(out string msg)
        {
            // Same shape as GetConfigInfo, but the response type is ClientConfig. The route
            // "RalvoriaConfig" sits directly under HostUrl with no controller segment. Both
            // methods log under the same label, so their log entries cannot be told apart by label
            // alone.
            ApiResult<ClientConfig> ret = SendApi.GetSignParam<ClientConfig>(new SignParam(), Helper.Server.HostUrl + "RalvoriaConfig", out msg);
            LogHelper.WriteParmLog("获取配置信息", "获取配置信息", ret.Result);
            return ret;
        }

        /// <summary>
        /// 获取用户授权信息
        /// </summary>
        /// <param name="msg">操作结果说明</param>
        /// <returns>返回用户列表</returns>
        public ApiResult<List<AuthorityUser>> GetAuthorityUser(string fileId, out string msg)
        {
            GetAuthorityUserParam p = new GetAuthorityUserParam();

            // Only the file id comes from the caller. The two user ids below are read from the
            // system settings ini at call time.
            p.FileId = fileId;
            // The ini key is "userid". Whatever value is stored there at call time is sent as-is;
            // no check for an empty value is made here.
            p.Id = FileTools.ReadSysSetIniString("userid");
            // Read under the key "ParentUserId", again without validation. Both ids therefore
            // follow the ini contents, not any in-memory login state.
            p.ParentUserId = FileTools.ReadSysSetIniString("ParentUserId");

            // The response is a list of AuthorityUser, one entry per user returned by the server
            // for this file.
            ApiResult<List<AuthorityUser>> ret = SendApi.GetSignParam<List<AuthorityUser>>(p, Helper.Server.HostUrl + "Account/GetAuthorityUser", out msg);
            LogHelper.WriteParmLog("获取权限用户", "获取权限用户", ret.Result);
            return ret;
        }

        /// <summary>
        /// 设置文件的权限用户
        /// </summary>
        /// <param name="param"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public ApiResult<string> SetAuthorityUser(SetAuthorityUserParam param, out string msg)
        {
            // The caller's SetAuthorityUserParam is forwarded untouched. The response payload is a
            // plain string.
            ApiResult<string> ret = SendApi.GetSignParam<string>(param, Helper.Server.HostUrl + "Account/SetAuthorityUser", out msg);
            LogHelper.WriteParmLog("设置权限用户", "设置权限用户", ret.Result);
            return ret;
        }



        /// <summary>
        /// 发送验证码
        /// </summary>
        /// <param name="param"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        [Obsolete]
        public ApiResult<string> SendValidCode(SendCodeParam param, out string msg)
        {
            // Marked [Obsolete], so callers get a compiler warning. This instance method posts to
            // "Sms/SendValidCode". The static SendValidCodeApi below takes the same SendCodeParam
            // but posts to "Sms/SendValidCodeApi".
            ApiResult<string> ret = SendApi.GetSignParam<string>(param, Helper.Server.HostUrl + "Sms/SendValidCode", out msg);
            LogHelper.WriteParmLog(param, "发送验证码", ret.Result);
            return ret;
        }
        /// <summary>
        /// 发送验证码至API
        /// </summary>
        /// <param name="param"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public static ApiResult<string> SendValidCodeApi(SendCodeParam param, out string msg)
        {
            // Static, so it can be called without an AccountBiz instance. It logs under the same
            // label as SendValidCode; only the route differs.
            ApiResult<string> ret = SendApi.GetSignParam<string>(param, Helper.Server.HostUrl + "Sms/SendValidCodeApi", out msg);
            LogHelper.WriteParmLog(param, "发送验证码", ret.Result);
            return ret;
        }
        /// <summary>
        /// 解除绑定的微信
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        internal ApiResult<string> RelieveWechat(string userId, out string msg)
        {
            // Only UserId is set on the request. Any other AccRequestParam members stay at their
            // defaults.
            AccRequestParam param = new AccRequestParam()
            {
                UserId = userId,
            };

            ApiResult<string> ret = SendApi.GetSignParam<string>(param, Helper.Server.HostUrl + "Account/RelieveWechat", out msg);
            LogHelper.WriteParmLog(param, "解除微信绑定", ret.Result);
            return ret;
        }

        /// <summary>
        /// 在线注册账号（向三方调用接口）
        /// </summary>
        /// <param name="param"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public ApiResult<string> RegisterAccount(RegisterUserRequestParam param, out string msg)
        {
            // Posts to "AccountOpen/OpenYunAccountByclient". WechatRegisterAccount takes the same
            // RegisterUserRequestParam type but posts to "AccountOpen/WeiXinRegister".
            ApiResult<string> ret = SendApi.GetSignParam<string>(param, Helper.Server.HostUrl + "AccountOpen/OpenYunAccountByclient", out msg);
            LogHelper.WriteParmLog(param, "在线注册账号", ret.Result);
            return ret;
        }

        /// <summary>
        /// 验证账号信息（手机或邮箱）
        /// </summary>
        /// <param name="param"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public ApiResult<string> CheckAccountInfo(ResetPwdRequestParam param, out string msg)
        {
            // CheckAccountInfo and ResetAccountPwd share ResetPwdRequestParam and differ only in
            // route. Nothing here makes one call depend on the other.
            ApiResult<string> ret = SendApi.GetSignParam<string>(param, Helper.Server.HostUrl + "AccountOpen/CheckAccountInfoFunc", out msg);
            LogHelper.WriteParmLog(param, "验证账号信息", ret.Result);
            return ret;
        }

        /// <summary>
        /// 重置账号密码
        /// </summary>
        /// <param name="param"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public ApiResult<string> ResetAccountPwd(ResetPwdRequestParam param, out string msg)
        {
            ApiResult<string> ret = SendApi.GetSignParam<string>(param, Helper.Server.HostUrl + "AccountOpen/ResetAccountPwdFunc", out msg);
            LogHelper.WriteParmLog(param, "重置账号密码", ret.Result);
            return ret;
        }

        /// <summary>
        /// 获取子账号列表
        /// </summary>
        /// <param name="param"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public static ApiResult<List<AccResultParam>> GetChildAccountList(AccRequestParam param, out string msg)
        {
            // The response is a list of AccResultParam, one per sub-account returned. The request
            // uses the same AccRequestParam type as DeleteSubAccount and GetAccountInfo.
            ApiResult<List<AccResultParam>> ret = SendApi.GetSignParam<List<AccResultParam>>(param, Helper.Server.HostUrl + "Account/SearchSubAccountList", out msg);
            LogHelper.WriteParmLog(param, "获取子账号列表", ret.Result);
            return ret;
        }

        /// <summary>
        /// 创建子账号
        /// </summary>
        /// <param name="param"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public static ApiResult<string> CreatedSubAccount(UserRequestParam param, out string msg)
        {
            // CreatedSubAccount, UpdateSubAccount and UpdateAccount all take UserRequestParam.
            // Which operation runs is decided only by the route: AddSubAccount, UpdateSubAccount
            // or UpdateAccount.
            ApiResult<string> ret = SendApi.GetSignParam<string>(param, Helper.Server.HostUrl + "Account/AddSubAccount", out msg);
            LogHelper.WriteParmLog(param, "创建子账号", ret.Result);
            return ret;
        }

        /// <summary>
        /// 修改子账号
        /// </summary>
        /// <param name="param"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public static ApiResult<string> UpdateSubAccount(UserRequestParam param, out string msg)
        {
            ApiResult<string> ret = SendApi.GetSignParam<string>(param, Helper.Server.HostUrl + "Account/UpdateSubAccount", out msg);
            LogHelper.WriteParmLog(param, "更新子账号", ret.Result);
            return ret;
        }

        /// <summary>
        /// 删除子账号
        /// </summary>
        /// <param name="param"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public static ApiResult<string> DeleteSubAccount(AccRequestParam param, out string msg)
        {
            // Deletion takes AccRequestParam rather than UserRequestParam, the same request type
            // used to list sub-accounts.
            ApiResult<string> ret = SendApi.GetSignParam<string>(param, Helper.Server.HostUrl + "Account/DeleteSubAccount", out msg);
            LogHelper.WriteParmLog(param, "删除子账号", ret.Result);
            return ret;
        }

        /// <summary>
        /// 获取账号信息
        /// </summary>
        /// <param name="param"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public static ApiResult<AccResultParam> GetAccountInfo(AccRequestParam param, out string msg)
        {
            // Returns a single AccResultParam, the same element type GetChildAccountList returns
            // in a list.
            ApiResult<AccResultParam> ret = SendApi.GetSignParam<AccResultParam>(param, Helper.Server.HostUrl + "Account/GetAccountInfo", out msg);
            LogHelper.WriteParmLog(param, "获取账号信息", ret.Result);
            return ret;
        }

        /// <summary>
        /// 获取用户信息
        /// </summary>
        /// <param name="param"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public static ApiResult<UserResultParam> GetUserInfo(UserRequestParam param, out string msg)
        {
            // Logs under the same label text as GetAccountInfo, so in the log these two calls are
            // distinguished only by the recorded request object.
            ApiResult<UserResultParam> ret = SendApi.GetSignParam<UserResultParam>(param, Helper.Server.HostUrl + "Account/GetUserInfo", out msg);
            LogHelper.WriteParmLog(param, "获取账号信息", ret.Result);
            return ret;
        }

        /// <summary>
        /// 获取主账号昵称
        /// </summary>
        /// <param name="userid">账号ID</param>
        /// <param name="msg">返回信息</param>
        /// <returns></returns>
        public ApiResult<string> GetParentNickName(string userid, out string msg)
        {
            // Like RelieveWechat, this wraps the bare user id into an AccRequestParam with only
            // UserId set.
            AccRequestParam p = new AccRequestParam() { UserId = userid };

            ApiResult<string> ret = SendApi.GetSignParam<string>(p, Helper.Server.HostUrl + "Account/GetParentNickName", out msg);
            LogHelper.WriteParmLog(p, "获取主账号昵称", ret.Result);
            return ret;
        }

        /// <summary>
        /// 微信注册账号
        /// </summary>
        /// <param name="param"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public ApiResult<string> WechatRegisterAccount(RegisterUserRequestParam param, out string msg)
        {
            ApiResult<string> ret = SendApi.GetSignParam<string>(param, Helper.Server.HostUrl + "AccountOpen/WeiXinRegister", out msg);
            LogHelper.WriteParmLog(param, "微信注册账号", ret.Result);
            return ret;
        }


        /// <summary>
        /// 更新账号中微信的相关信息--根据AccountId
        /// </summary>
        /// <param name="param"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public ApiResult<string> UpdateUserWeixinInfo_ByAccountId(WxInfoRecParam param, out string msg)
        {
            // UpdateUserWeixinInfo_ByAccountId and UpdateUserWeixinInfo_ByUserId send the same
            // WxInfoRecParam type. The only difference the client makes is the route suffix,
            // _ByAccountId versus _ByUserId.
            ApiResult<string> ret = SendApi.GetSignParam<string>(param, Helper.Server.HostUrl + "Account/UpdateUserWxInfo_ByAccountId", out msg);
            LogHelper.WriteParmLog(param, "根据AccountId更新账号中微信信息", ret.Result);
            return ret;
        }

        /// <summary>
        /// 更新账号中微信的相关信息--根据UserId
        /// </summary>
        /// <param name="param"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public ApiResult<string> UpdateUserWeixinInfo_ByUserId(WxInfoRecParam param, out string msg)
        {
            ApiResult<string> ret = SendApi.GetSignParam<string>(param, Helper.Server.HostUrl + "Account/UpdateUserWxInfo_ByUserId", out msg);
            LogHelper.WriteParmLog(param, "根据UserId更新账号中微信信息", ret.Result);
            return ret;
        }

        /// <summary>
        /// 更新主账号信息
        /// </summary>
        /// <param name="param">参数列表</param>
        /// <param name="msg">返回的失败原因</param>
        /// <returns></returns>
        public static ApiResult<string> UpdateAccount(UserRequestParam param, out string msg)
        {
            ApiResult<string> ret = SendApi.GetSignParam<string>(param, Helper.Server.HostUrl + "Account/UpdateAccount", out msg);
            LogHelper.WriteParmLog(param, "更新主账号信息", ret.Result);
            return ret;
        }

        /// <summary>
        /// 获取主账号登录平台所需信息
        /// </summary>
        /// <param name="msg">返回的失败原因</param>
        /// <returns></returns>
        public static ApiResult<string> GetAgentLoginInfo(out string msg)
        {
            // An empty SignParam is both sent and logged, so the log records a request with no
            // caller-supplied fields.
            SignParam p = new SignParam();
            ApiResult<string> ret = SendApi.GetSignParam<string>(p, Helper.Server.HostUrl + "Account/GetAgentLoginInfo", out msg);
            LogHelper.WriteParmLog(p, "获取主账号登录平台所需信息", ret.Result);
            return ret;
        }

        /// <summary>
        /// 备份提醒开关
        /// </summary>
        /// <param name="isbackupreminder"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public static ApiResult<string> BackupReminder(bool isbackupreminder, out string msg)
        {
            // The same BackupReminder type is used both to set the reminder and to query it.
            BackupReminder p = new BackupReminder();
            // The caller's flag is copied into MesReminder. This is the only field the client sets
            // before posting to "Account/BackupReminder".
            p.MesReminder = isbackupreminder;
            ApiResult<string> ret = SendApi.GetSignParam<string>(p, Helper.Server.HostUrl + "Account/BackupReminder", out msg);
            LogHelper.WriteParmLog(p, "备份提醒开关", ret.Result);
            return ret;
        }
        /// <summary>
        /// 获取备份提醒
        /// </summary>
        /// <param name="msg"></param>
        /// <returns></returns>
        public static ApiResult<string> GetBackupReminder(out string msg)
        {
            // MesReminder is left unset here, so the query carries only the type's defaults. The
            // current setting comes back in the string payload.
            BackupReminder p = new BackupReminder();
            ApiResult<string> ret = SendApi.GetSignParam<string>(p, Helper.Server.HostUrl + "Account/GetBackupReminder", out msg);
            LogHelper.WriteParmLog(p, "获取备份提醒", ret.Result);
            return ret;
        }
    }
}
