/*
 * Sends verification codes and updates sub-accounts, reporting through optional success and
 * failure callbacks. Both methods answer a null argument with a fixed parameter-error message
 * without calling the business layer, and both count a Result of 1 as success.
 */
using RALVORIA.Client.Biz;
using RALVORIA.Client.Helper;
using RALVORIA.Client.Model;
using RALVORIA.Common;
using System;

namespace RALVORIA.Client.Controller
{
    public class PhoneThreadEvent
    {
        #region 发送验证码
        public void SendValidCode(object param, Action<bool> successfulAction, Action<string> failedAction)
        {
            string retErrMsg = string.Empty;
            if (param == null)
            {
                if (failedAction == null)
                    return;
                failedAction.Invoke("参数错误！");
                return;
            }
            else
            {
                var AccountBiz = new AccountBiz();
                // A non-null param of another type becomes null through the as-cast and is still
                // passed on.
                var _param = param as SendCodeParam;
                var retObj = AccountBiz.SendValidCode(_param, out retErrMsg);
                if (retObj.Result == 1)
                {
                    // Msg is parsed with Convert.ToBoolean, which accepts only true or false text.
                    if (successfulAction != null)
                        successfulAction.Invoke(Convert.ToBoolean(retObj.Msg));
                }
                else
                {
                    if (failedAction == null)
                        return;
                    // A blank server error text falls back to a fixed retry message.
                    failedAction.Invoke(!string.IsNullOrWhiteSpace(retErrMsg) ? retErrMsg : "验证码发送失败，请重试！");
                }
            }
        }
        #endregion

        #region 修改子账号信息
        /// <summary>
        /// 修改子账号信息
        /// </summary>
        internal void UpdateSubAccount(RALVORIA.Client.Model.UserRequestParam _param, Action<RALVORIA.Client.Model.UserRequestParam> successfulAction, Action<string> failedAction)
        {
            if (_param == null)
            {
                if (failedAction == null)
                    return;
                failedAction.Invoke("参数错误！");
                return;
            }
            string retErrMsg = string.Empty;
            // Called on the type itself; on success the caller's own request object is echoed back
            // rather than server data, and a failure with blank error text reaches neither
            // callback.
            var retObj = AccountBiz.UpdateSubAccount(_param, out retErrMsg);
            if (retObj.Result == 1)
            {
                if (successfulAction != null)
                    successfulAction.Invoke(_param);
            }
            else if (!string.IsNullOrWhiteSpace(retErrMsg))
            {
                if (failedAction == null)
                    return;
                failedAction.Invoke(retErrMsg);
            }
        }
        #endregion

    }
}
