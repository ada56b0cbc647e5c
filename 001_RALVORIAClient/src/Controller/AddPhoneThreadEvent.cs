/*
 * Wraps two account calls, sending a verification code and updating the main account, and reports
 * each outcome through optional callbacks instead of return values. Each method first rejects a
 * null argument with a fixed parameter-error message, then calls the account business layer and
 * treats a Result of 1 as success.
 */
using System;
using RALVORIA.Common;
using RALVORIA.Client.Model;
using RALVORIA.Client.Biz;

namespace RALVORIA.Client.Controller
{
    public class AddPhoneThreadEvent
    {
        #region 发送验证码
        internal void SendValidCode(object param, Action<bool> successfulAction, Action<string> failedAction)
        {
            string retErrMsg = string.Empty;
            // A null param stops here, so the business layer is never called; if failedAction is
            // also null the call simply returns.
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
                var _param = param as SendCodeParam;
                var retObj = AccountBiz.SendValidCode(_param, out retErrMsg);
                // On success the Msg string is parsed with Convert.ToBoolean, so Msg must read
                // true or false; the parsed boolean, not the result object, reaches
                // successfulAction.
                if (retObj.Result == 1)
                {
                    if (successfulAction != null)
                        successfulAction.Invoke(Convert.ToBoolean(retObj.Msg));
                }
                else
                {
                    if (failedAction == null)
                        return;
                    // A blank server error falls back to a fixed retry message.
                    failedAction.Invoke(!string.IsNullOrWhiteSpace(retErrMsg) ? retErrMsg : "验证码发送失败，请重试！");
                }
            }
        }
        #endregion


        #region 修改主账号信息
        /// <summary>
        /// 修改主账号信息
        /// </summary>
        /// <param name="_param"></param>
        internal void UpdateAccount(RALVORIA.Client.Model.UserRequestParam _param, Action<RALVORIA.Client.Model.UserRequestParam> successfulAction, Action<string> failedAction)
        {
            if (_param == null)
            {
                if (failedAction == null)
                    return;
                failedAction.Invoke("参数错误！");
                return;
            }
            string retErrMsg = string.Empty;
            var retObj = AccountBiz.UpdateAccount(_param, out retErrMsg);
            // Only Result 1 counts as success, and it hands the caller's own request object back;
            // a failure whose error text is blank reaches neither callback.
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
