/*
 * Updates a sub-account through the account business layer and reports through optional callbacks.
 * A null request yields a fixed parameter-error message. Success passes the request object itself
 * back, and a failure reaches failedAction only when the server error text is not blank.
 */
using System;
using RALVORIA.Common;
using RALVORIA.Client.Model;
using RALVORIA.Client.Biz;

namespace RALVORIA.Client.Controller
{
    //修改子账号密码 事件线程操作
    public class ModifyPwdThreadEvent
    {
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
    }
}
