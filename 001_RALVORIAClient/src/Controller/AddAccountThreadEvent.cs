/*
 * Worker calls and UI marshalling for the add-sub-account form. GetRoleList and CreatedSubAccount
 * cast their untyped param, call the role or account biz, and post the result or error text
 * through SendHandlerAddAccountManage.SendMessage with an AccountFromEnum tag. A failure with a
 * blank msg posts nothing. The instance handlers use the AddAccountForm given to the constructor
 * and re-invoke themselves on its thread when InvokeRequired is true.
 */
using RALVORIA.Client.Biz;
using RALVORIA.Client.Model;
using RALVORIA.Client.SendHandler;
using System.Collections.Generic;

namespace RALVORIA.Client.Controller
{
    public class AddAccountThreadEvent
    {
        public AddAccountForm From;
        public AddAccountThreadEvent(AddAccountForm From)
        {
            this.From = From;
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
                // Same role query as the account-list screen, but posted through
                // SendHandlerAddAccountManage rather than SendHandlerAccountManage.
                SendHandlerAddAccountManage.SendMessage(result.Msg, AccountFromEnum.Role_ResultList);
            }
            else if (!string.IsNullOrWhiteSpace(msg))
            {
                SendHandlerAddAccountManage.SendMessage(msg, AccountFromEnum.Role_ErrMsg);
            }
        }
        /// <summary>
        /// 创建子账户
        /// </summary>
        /// <param name="param"></param>
        public static void CreatedSubAccount(object param)
        {
            string msg;
            UserRequestParam request = (UserRequestParam)param;
            var result = AccountBiz.CreatedSubAccount(request, out msg);
            if (result.Result == 1)
            {
                // Success posts result.Msg with User_AddSuccess; failure uses User_AddErrMsg,
                // separate from the role error tag.
                SendHandlerAddAccountManage.SendMessage(result.Msg, AccountFromEnum.User_AddSuccess);
            }
            else if (!string.IsNullOrWhiteSpace(msg))
            {
                SendHandlerAddAccountManage.SendMessage(msg, AccountFromEnum.User_AddErrMsg);
            }
        }
        #region 失败错误消息
        //步骤1.声明一个与 ①（事件中）返回值和参数都相同的委托  
        private delegate void ErrMsg_AppEventHandler(object[] msg);
        //步骤2.为该委托注册事件处理   
        public void ShowErrMsg_Handler(object[] msg)
        {
            if (From.InvokeRequired)
            {
                ErrMsg_AppEventHandler errmsg = new ErrMsg_AppEventHandler(ShowErrMsg_Handler);
                // msg is wrapped as the single Invoke argument so the array is not spread into
                // separate parameters.
                From.Invoke(errmsg, new object[] { msg });
            }
            else
            {
                From.ShowErrMsg(msg);
            }
        }
        #endregion

        #region 下拉列表框数据赋值
        private delegate void BindingSource_AppEventHandler(List<RoleResultParam> param);
        public void ComboxBindingSource_Handler(List<RoleResultParam> param)
        {
            if (From.InvokeRequired)
            {
                BindingSource_AppEventHandler handler = new BindingSource_AppEventHandler(ComboxBindingSource_Handler);
                // Rebinds the role rows on the form's thread; Invoke waits until
                // ComboxBindingSource has run.
                From.Invoke(handler, new object[] { param });
            }
            else
            {
                From.ComboxBindingSource(param);
            }
        }
        #endregion

        #region 创建完成关闭页面
        private delegate void CreatedSubAccoun_AppEventHandler(string param);
        public void CreatedSubAccount_Handler(string param)
        {
            if (From.InvokeRequired)
            {
                CreatedSubAccoun_AppEventHandler handler = new CreatedSubAccoun_AppEventHandler(CreatedSubAccount_Handler);
                // Invoke blocks the calling worker until CreatedSubAccountFunc has finished on the
                // form's thread.
                From.Invoke(handler, new object[] { param });
            }
            else
            {
                From.CreatedSubAccountFunc(param);
            }
        }
        #endregion

    }
}
