/*
 * Account-management worker calls, plus the form-thread marshalling they need. Each static method
 * casts its untyped param to the expected request type and calls AccountBiz or AccountRoleBiz. It
 * then posts either result.Msg or the out error text through SendHandlerAccountManage.SendMessage,
 * tagged with an AccountFromEnum value. SendValidCodeApi instead runs on a thread-pool task and
 * reports through callbacks. The instance handlers use the form given to the constructor and
 * re-call themselves through From.Invoke when off the UI thread, so the form method runs on the
 * form's own thread.
 */
using RALVORIA.Client.Biz;
using RALVORIA.Client.Model;
using RALVORIA.Client.SendHandler;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RALVORIA.Client.Controller
{
    public class AccountThreadEvent
    {
        /// <summary>
        /// Form whose UI thread all instance handlers marshal onto; it must be set through the
        /// constructor before any handler runs, or the InvokeRequired check throws.
        /// </summary>
        public MForm_Account From;
        public AccountThreadEvent(MForm_Account From)
        {
            this.From = From;
        }

        /// <summary>
        /// 发送验证码
        /// </summary>
        /// <param name="telno"></param>
        /// <param name="completed"></param>
        /// <param name="failed"></param>
        public static void SendValidCodeApi(string telno, Action<string> completed, Action<string> failed)
        {
            // StartNew queues the work on the thread pool and returns at once, so completed and
            // failed run on a background thread and must marshal to the UI themselves.
            Task.Factory.StartNew(() =>
            {
                try
                {
                    string errmsg = string.Empty;
                    SendCodeParam param = new SendCodeParam()
                    {
                        TelNo = telno
                    };
                    Common.ApiResult<string> result = AccountBiz.SendValidCodeApi(param, out errmsg);
                    // On Result 1, completed receives result.Msg; otherwise failed receives
                    // errmsg, or a fixed retry prompt when errmsg is null, empty or whitespace.
                    if (result.Result == 1)
                    {
                        completed?.Invoke(result.Msg);
                    }
                    else
                        failed?.Invoke(string.IsNullOrWhiteSpace(errmsg) ? "验证码发送失败，请重试！" : errmsg);
                }
                catch (Exception ex)
                {
                    // Exceptions from building the request or the API call become a failed
                    // callback with the exception message instead of faulting the task.
                    failed?.Invoke(ex.Message);
                }
            });
        }
        /// <summary>
        /// 获取子账户列表
        /// </summary>
        /// <param name="param"></param>
        public static void GetChildAccountList(object param)
        {
            string msg;
            // The direct cast throws InvalidCastException if param is another type; a null param
            // stays null and is passed on to the biz call.
            AccRequestParam request = (AccRequestParam)param;
            var result = AccountBiz.GetChildAccountList(request, out msg);
            if (result.Result == 1)
            {
                SendHandlerAccountManage.SendMessage(result.Msg, AccountFromEnum.User_ResultList);
            }
            else if (!string.IsNullOrWhiteSpace(msg))
            {
                // A failure with a blank msg sends nothing, so the form gets no notice in that
                // case.
                SendHandlerAccountManage.SendMessage(msg, AccountFromEnum.User_ErrMsg);
            }
        }
        /// <summary>
        /// 删除子账户列表 
        /// </summary>
        /// <param name="param"></param>
        public static void DelChildAccountList(object param)
        {
            string msg;
            AccRequestParam request = (AccRequestParam)param;
            var result = AccountBiz.DeleteSubAccount(request, out msg);
            if (result.Result == 1)
            {
                SendHandlerAccountManage.SendMessage(result.Msg, AccountFromEnum.User_DelSuccess);
            }
            else if (!string.IsNullOrWhiteSpace(msg))
            {
                // Delete failures are tagged with the general ErrMsg value, not User_ErrMsg as in
                // the list query above.
                SendHandlerAccountManage.SendMessage(msg, AccountFromEnum.ErrMsg);
            }
        }

        /// <summary>
        /// 获取角色列表
        /// </summary>
        /// <param name="param"></param>
        public static void GetRoleList(object param)
        {
            string msg;
            SearchRoleRequestParam request = (SearchRoleRequestParam)param;
            var result = AccountRoleBiz.GetRoleList(request, out msg);
            if (result.Result == 1)
            {
                SendHandlerAccountManage.SendMessage(result.Msg, AccountFromEnum.Role_ResultList);
            }
            else if (!string.IsNullOrWhiteSpace(msg))
            {
                SendHandlerAccountManage.SendMessage(msg, AccountFromEnum.Role_ErrMsg);
            }
        }
        /// <summary>
        /// 删除角色
        /// </summary>
        /// <param name="param"></param>
        public static void DelRoleList(object param)
        {
            string msg;
            AccRequestParam request = (AccRequestParam)param;
            var result = AccountRoleBiz.DeleteRoleList(request, out msg);
            if (result.Result == 1)
            {
                SendHandlerAccountManage.SendMessage(result.Msg, AccountFromEnum.Role_DelSuccess);
            }
            else if (!string.IsNullOrWhiteSpace(msg))
            {
                SendHandlerAccountManage.SendMessage(msg, AccountFromEnum.ErrMsg);
            }
        }
        #region 失败错误消息
        //步骤1.声明一个与 ①（事件中）返回值和参数都相同的委托  
        private delegate void ErrMsg_AppEventHandler(object[] msg);
        //步骤2.为该委托注册事件处理   
        public void ShowErrMsg_Handler(object[] msg)
        {
            // Off the UI thread, the handler wraps itself in a delegate and invokes it on the
            // form's thread, where the else branch runs; Control.Invoke blocks the worker until
            // that returns.
            if (From.InvokeRequired)
            {
                ErrMsg_AppEventHandler errmsg = new ErrMsg_AppEventHandler(ShowErrMsg_Handler);
                // msg is wrapped in a new object[] because Invoke takes its arguments as an
                // object[]: passing msg directly would spread, say, a two-element array into two
                // arguments and fail the one-parameter delegate.
                From.Invoke(errmsg, new object[] { msg });
            }
            else
            {
                From.ShowErrMsg(msg);
            }
        }
        #endregion
        #region 成功消息提示
        //步骤1.声明一个与 ①（事件中）返回值和参数都相同的委托  
        private delegate void SuccessMsg_AppEventHandler(object[] msg);
        //步骤2.为该委托注册事件处理   
        public void ShowSuccessMsg_Handler(object[] msg)
        {
            if (From.InvokeRequired)
            {
                SuccessMsg_AppEventHandler errmsg = new SuccessMsg_AppEventHandler(ShowSuccessMsg_Handler);
                From.Invoke(errmsg, new object[] { msg });
            }
            else
            {
                From.ShowSuccessMsg(msg);
            }
        }
        #endregion
        #region 子账户列表
        private delegate void UserBindingSource_AppEventHandler(List<AccResultParam> param);
        public void UserDgvBindingSource_Handler(List<AccResultParam> param)
        {
            if (From.InvokeRequired)
            {
                UserBindingSource_AppEventHandler handler = new UserBindingSource_AppEventHandler(UserDgvBindingSource_Handler);
                // The list is the single Invoke argument, so it reaches the re-entered handler as
                // one parameter and is bound on the form's thread.
                From.Invoke(handler, new object[] { param });
            }
            else
            {
                From.UserDgvBindingSourceFunc(param);
            }
        }
        #endregion
        #region 角色列表
        private delegate void RoleBindingSource_AppEventHandler(List<RoleResultParam> param);
        public void RoleDvgBindingSource_Handler(List<RoleResultParam> param)
        {
            if (From.InvokeRequired)
            {
                RoleBindingSource_AppEventHandler handler = new RoleBindingSource_AppEventHandler(RoleDvgBindingSource_Handler);
                From.Invoke(handler, new object[] { param });
            }
            else
            {
                From.RoleDvgBindingSourceFunc(param);
            }
        }
        #endregion
    }
}
