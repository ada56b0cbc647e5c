/*
 * Wraps three "FilePwd/" server calls as instance methods, each sending its parameter through
 * SendApi.GetSignParam, logging it with ret.Result, and returning the ApiResult. GetFilePwdValid
 * and NoticeValidSuccessed both take a FilePwdParam. SendValidCode takes a SendCodeParam and is
 * marked Obsolete, so using it raises a compiler warning. The class has no state and does not
 * enforce that the success notice follows a validity check.
 */
namespace RALVORIA.Client.Biz
{
    using Entity;
    using RALVORIA.Client.Model;
    using RALVORIA.Client.Tools;
    using RALVORIA.Common;
    using RALVORIA.Client.Helper;
    using System;

    /// <summary>
    /// 文件密码处理
    /// </summary>
    public class FilePwdBiz
    {
        /// <summary>
        /// 获取当前登录账户 操作管理员密码文件 是否需要验证 接口
        /// </summary>
        /// <param name="param">参数对象</param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public ApiResult<string> GetFilePwdValid(FilePwdParam param, out string msg)
        {
            // The same FilePwdParam type can be reused for the later NoticeValidSuccessed call,
            // because both routes take this type.
            ApiResult<string> ret = SendApi.GetSignParam<string>(param, Server.HostUrl + "FilePwd/GetFilePwdValid", out msg);
            LogHelper.WriteParmLog<FilePwdParam>(param, "获取当前登录账户是否需要管理员验证获取密码", ret.Result);
            return ret;
        }

        /// <summary>
        /// 获取管理员账户 密码文件 验证码
        /// </summary>
        /// <param name="param">参数对象</param>
        /// <param name="msg"></param>
        /// <returns></returns>
        [Obsolete()]
        public ApiResult<string> SendValidCode(SendCodeParam param, out string msg)
        {
            // Obsolete() is given no message and no error flag, so a call still compiles with only
            // a warning.
            ApiResult<string> ret = SendApi.GetSignParam<string>(param, Server.HostUrl + "FilePwd/SendValidCode", out msg);
            LogHelper.WriteParmLog<SendCodeParam>(param, "给管理员手机号发送验证码", ret.Result);
            return ret;
        }

        /// <summary>
        /// 通知服务器 管理员账户 密码文件 验证成功
        /// </summary>
        /// <param name="param"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public ApiResult<string> NoticeValidSuccessed(FilePwdParam param, out string msg)
        {
            ApiResult<string> ret = SendApi.GetSignParam<string>(param, Server.HostUrl + "FilePwd/NoticeValidSuccessed", out msg);
            LogHelper.WriteParmLog<FilePwdParam>(param, "通知服务器已经验证通过，24小时内不需要重复验证", ret.Result);
            return ret;
        }

    }
}
