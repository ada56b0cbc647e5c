/*
 * Runs account and role operations for the account-editing form off the UI thread and brings the
 * results back to it. The static methods call the business layer and post their outcome through
 * SendHandlerEditAccountManage, tagged with an AccountFromEnum value. The instance handlers move
 * form updates onto the UI thread of the form stored in From. SendValidCode reports straight to
 * its callbacks instead, and a Result of 1 means success throughout.
 */
using System;
using System.Collections.Generic;
using RALVORIA.Client.Biz;
using RALVORIA.Client.Model;
using RALVORIA.Client.SendHandler;
using RALVORIA.Common;

namespace RALVORIA.Client.Controller
{
    public class EditAccountThreadEvent
    {
        /// <summary>
        /// Form whose UI thread every handler marshals to; it must be set, since each handler reads
        /// InvokeRequired on it.
        /// </summary>
        public EditAccountForm From;

        public EditAccountThreadEvent(EditAccountForm From)
        {
            this.From = From;
        }

        /// <summary>
        /// 发送验证码
        /// </summary>
        /// <param name="param"></param>
        /// <param name="successfulAction"></param>
        /// <param name="failedAction"></param>
        public void SendValidCode(object param,Action<bool> successfulAction,Action<string> failedAction)
        {
            string retErrMsg = string.Empty;
            var AccountBiz = new AccountBiz();
            var _param = param as SendCodeParam;
            var retObj = AccountBiz.SendValidCode(_param, out retErrMsg);
            // Both callbacks are invoked without a null check, so callers must pass non-null ones;
            // a param of the wrong type still reaches the business layer as null through the
            // as-cast.
            if (retObj.Result == 1)
            {
                successfulAction.Invoke(Convert.ToBoolean(retObj.Msg));
            }
            else
            {
                failedAction.Invoke(!string.IsNullOrWhiteSpace(retErrMsg) ? retErrMsg : "验证码发送失败，请重试！");
            }
        }

        /// <summary>
        /// 查看角色列表
        /// </summary>
        /// <param name="param"></param>
        public static void GetRoleList(object param)
        {
            string retErrMsg = string.Empty;
            // The hard cast throws InvalidCastException when param is another type; the static,
            // object-typed signature fits a ParameterizedThreadStart target.
            SearchRoleRequestParam _param = (SearchRoleRequestParam)param;
            var retRoleListObj = AccountRoleBiz.GetRoleList(_param,out retErrMsg);
            if (retRoleListObj.Result == 1)
            {
                // The role list travels as the message payload tagged Role_ResultList, while
                // errors go tagged Role_ErrMsg; a failure with a blank message sends nothing.
                SendHandlerEditAccountManage.SendMessage(retRoleListObj.Msg, AccountFromEnum.Role_ResultList);
            }
            else if (!string.IsNullOrWhiteSpace(retErrMsg))
            {
                SendHandlerEditAccountManage.SendMessage(retErrMsg, AccountFromEnum.Role_ErrMsg);
            }
        }

        /// <summary>
        /// 修改主账号信息
        /// </summary>
        /// <param name="param"></param>
        public static void UpdateAccount(object param)
        {
            string retErrMsg = string.Empty;
            RALVORIA.Client.Model.UserRequestParam _param = (RALVORIA.Client.Model.UserRequestParam)param;
            var retObj = AccountBiz.UpdateAccount(_param, out retErrMsg);
            if (retObj.Result == 1)
            {
                // Sends back the request object itself, not a server reply, as the edited account
                // data.
                SendHandlerEditAccountManage.SendMessage(_param, AccountFromEnum.User_EditSuccess);
            }
            else if (!string.IsNullOrWhiteSpace(retErrMsg))
            {
                SendHandlerEditAccountManage.SendMessage(retErrMsg, AccountFromEnum.User_EditErrMsg);
            }
        }

        /// <summary>
        /// 修改子账号信息
        /// </summary>
        /// <param name="param"></param>
        public static void UpdateSubAccount(object param)
        {
            string retErrMsg = string.Empty;
            RALVORIA.Client.Model.UserRequestParam _param = (RALVORIA.Client.Model.UserRequestParam)param;
            // Same flow as UpdateAccount but through the sub-account call, and success uses the
            // same User_EditSuccess tag, so the two cannot be told apart by tag.
            var retObj = AccountBiz.UpdateSubAccount(_param, out retErrMsg);
            if (retObj.Result == 1)
            {
                SendHandlerEditAccountManage.SendMessage(_param, AccountFromEnum.User_EditSuccess);
            }
            else if (!string.IsNullOrWhiteSpace(retErrMsg))
            {
                SendHandlerEditAccountManage.SendMessage(retErrMsg, AccountFromEnum.User_EditErrMsg);
            }
        }

        #region 界面线程安全方法

        private delegate void ErrMsg_AppEventHandler(object[] msg);
        /// <summary>
        /// 显示提示信息的线程安全方法
        /// </summary>
        /// <param name="msg"></param>
        public void ShowErrMsg_Handler(object[] msg)
        {
            // From a worker thread the method re-invokes itself on the form's thread through
            // Control.Invoke, which blocks until done; that second pass sees InvokeRequired false
            // and calls the form directly.
            if (From.InvokeRequired)
            {
                ErrMsg_AppEventHandler handler = new ErrMsg_AppEventHandler(ShowErrMsg_Handler);
                // msg is wrapped in a new object array so the whole array arrives as the single
                // argument instead of being spread out as separate arguments.
                From.Invoke(handler, new object[] { msg });
            }
            else
            {
                From.ShowErrMsg(msg);
            }
        }


        private delegate void BindingSource_AppEventHandler(List<RALVORIA.Client.Model.RoleResultParam> param);

        public void ComboxBindingSource_Handler(List<RALVORIA.Client.Model.RoleResultParam> param)
        {
            if (From.InvokeRequired)
            {
                BindingSource_AppEventHandler handler = new BindingSource_AppEventHandler(ComboxBindingSource_Handler);
                From.Invoke(handler, new object[] { param });
            }
            else
            {
                From.ComboxBindingSource(param);
            }
        }

        private delegate void UpdateSubAccoun_AppEventHandler(RALVORIA.Client.Model.UserRequestParam param);
        /// <summary>
        /// Marshals the edited sub-account to the form in the same self-reinvoking way as
        /// ShowErrMsg_Handler.
        /// </summary>
        public void UpdateSubAccount_Handler(RALVORIA.Client.Model.UserRequestParam param)
        {
            if (From.InvokeRequired)
            {
                UpdateSubAccoun_AppEventHandler handler = new UpdateSubAccoun_AppEventHandler(UpdateSubAccount_Handler);
                From.Invoke(handler, new object[] { param });
            }
            else
            {
                From.UpdateSubAccountFunc(param);
            }
        }

        #endregion
    }
}
