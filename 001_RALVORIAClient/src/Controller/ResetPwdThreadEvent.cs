/*
 * Drives the password-reset form: sending a verification code, checking the account and resetting
 * the password each call the account business layer and pass the outcome to the ResetPwdForm in
 * From. These worker methods call the UI-thread handlers directly rather than posting messages,
 * and each handler re-invokes itself on the form's thread when needed. Errors go through one
 * handler as an object array whose first item is a PwdFromEnum step and second item the message
 * text.
 */
using RALVORIA.Client.Biz;
using RALVORIA.Client.Helper;
using RALVORIA.Client.Model;
using RALVORIA.Client.SendHandler;
using RALVORIA.Common;
using System;

namespace RALVORIA.Client.Controller
{
    /// <summary>
    /// 界面事件操作分离线程.
    /// </summary>
    public class ResetPwdThreadEvent
    {
        /// <summary>
        /// Form receiving every callback; each handler dereferences it, so it must not be null.
        /// </summary>
        public ResetPwdForm From;

        public ResetPwdThreadEvent(ResetPwdForm From)
        {
            this.From = From;
        }

        /// <summary>
        /// 发送验证码
        /// </summary>
        /// <param name="param"></param>
        public void SendValidCode(object param)
        {
            string retErrMsg = string.Empty;
            var AccountBiz = new AccountBiz();
            var _param = param as SendCodeParam;
            var retObj = AccountBiz.SendValidCode(_param, out retErrMsg);
            // On success Msg is converted with Convert.ToBoolean and passed to SendVCodeHandler,
            // so it must read true or false.
            if (retObj.Result == 1)
            {
                SendVCodeHandler(Convert.ToBoolean(retObj.Msg));
            }
            else
            {
                // The first item, Show_VCodeErr, tells the form which step failed; a blank server
                // error is replaced with a fixed retry text.
                Show_ErrMessageHandler(
                    new object[] { PwdFromEnum.Show_VCodeErr, !string.IsNullOrWhiteSpace(retErrMsg) ? retErrMsg : "验证码发送失败，请重试！" });
            }
        }

        /// <summary>
        /// 子线程校验账户
        /// </summary>
        /// <param name="o"></param>
        public void CheckAccountAsyncFunc(object o)
        {
            string retErrMsg = string.Empty;
            var AccountBiz = new AccountBiz();
            var _param = o as ResetPwdRequestParam;
            var retObj = AccountBiz.CheckAccountInfo(_param, out retErrMsg);
            // A verified account yields Msg, which goes to CheckAccount_SuccessHandler as its
            // telno argument.
            if (retObj.Result == 1)
            {
                CheckAccount_SuccessHandler(retObj.Msg);
            }
            else
            {
                Show_ErrMessageHandler(new object[] { PwdFromEnum.Account_CheckErr, !string.IsNullOrWhiteSpace(retErrMsg) ? retErrMsg : "验证账号失败，请重试！" });
            }
        }

        /// <summary>
        /// 子线程重置密码
        /// </summary>
        /// <param name="o"></param>
        public void ResetPwdAsyncFunc(object o)
        {
            string retErrMsg = string.Empty;
            var AccountBiz = new AccountBiz();
            var _param = o as ResetPwdRequestParam;
            // Uses the same ResetPwdRequestParam type as the account check; failures are tagged
            // Account_ResetPwdErr with a fixed fallback text.
            var retObj = AccountBiz.ResetAccountPwd(_param, out retErrMsg);
            if (retObj.Result == 1)
            {
                ResetPwd_SuccessHandler(retObj.Msg);
            }
            else
            {
                Show_ErrMessageHandler(new object[] { PwdFromEnum.Account_ResetPwdErr, !string.IsNullOrWhiteSpace(retErrMsg) ? retErrMsg : "重置密码失败，请重试！" });
            }
        }

        #region 界面线程安全方法

        private delegate void Show_ErrMessageEventHandler(object[] msg);
        /// <summary>
        /// 显示提示信息的线程安全方法
        /// </summary>
        /// <param name="msg"></param>
        public void Show_ErrMessageHandler(object[] msg)
        {
            // Control.Invoke gets msg wrapped in a new object array so the whole array arrives as
            // the single argument instead of being spread out as separate arguments.
            if (From.InvokeRequired)
            {
                Show_ErrMessageEventHandler handler = new Show_ErrMessageEventHandler(Show_ErrMessageHandler);
                From.Invoke(handler, new object[] { msg });
            }
            else
            {
                From.Show_ErrMessage(msg);
            }
        }

        private delegate void CheckAccount_SuccessEventHandler(string telno);

        /// <summary>
        /// 校验账户成功回调
        /// </summary>
        /// <param name="telno"></param>
        public void CheckAccount_SuccessHandler(string telno)
        {
            if (From.InvokeRequired)
            {
                CheckAccount_SuccessEventHandler handler = new CheckAccount_SuccessEventHandler(CheckAccount_SuccessHandler);
                From.Invoke(handler, new object[] { telno });
            }
            else
            {
                From.CheckAccountSuccessFunc(telno);
            }
        }

        private delegate void ResetPwd_SuccessEventHandler(string msg);

        /// <summary>
        /// 重置账户密码回调
        /// </summary>
        /// <param name="msg"></param>
        public void ResetPwd_SuccessHandler(string msg)
        {
            if (From.InvokeRequired)
            {
                ResetPwd_SuccessEventHandler handler = new ResetPwd_SuccessEventHandler(ResetPwd_SuccessHandler);
                From.Invoke(handler, new object[] { msg });
            }
            else
            {
                From.ResetPwdSuccessFunc(msg);
            }
        }

        private delegate void Send_VCodeEventHandler(bool flag);

        /// <summary>
        /// 发送验证码回调
        /// </summary>
        /// <param name="flag"></param>
        public void SendVCodeHandler(bool flag)
        {
            // The bool is boxed into the argument array and the delegate re-runs this method on
            // the UI thread, where SendVCodeFunc receives the flag.
            if (From.InvokeRequired)
            {
                Send_VCodeEventHandler handler = new Send_VCodeEventHandler(SendVCodeHandler);
                From.Invoke(handler, new object[] { flag });
            }
            else
            {
                From.SendVCodeFunc(flag);
            }
        }
        #endregion
    }
}
