/*
 * Asks AccountBiz to unbind WeChat for a user id and reports the outcome through one of two
 * optional callbacks, synchronously on the calling thread.
 */
using RALVORIA.Client.Biz;
using RALVORIA.Common;
using System;

namespace RALVORIA.Client.Controller
{
    /// <summary>
    /// 账户设置接口
    /// </summary>
    public class AccountInfoThreadEvent
    {
        /// <summary>
        /// 解绑微信
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="successfulFun"></param>
        /// <param name="failedFunc"></param>
        internal void RelieveWechat(string userId, Action successfulFun, Action<string> failedFunc)
        {
            string errmsg;
            AccountBiz accountBiz = new AccountBiz();
            ApiResult<string> result = accountBiz.RelieveWechat(userId, out errmsg);
            // Only a Result of 1 counts as success; any other value calls failedFunc with the
            // API's Msg, and the out errmsg is not used.
            if (result.Result == 1)
            {
                successfulFun?.Invoke();
            }
            else
            {
                failedFunc?.Invoke(result.Msg);
            }
        }
    }
}
