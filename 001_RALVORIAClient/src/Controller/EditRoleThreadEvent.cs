/*
 * Creates or updates a role on a worker thread and returns the outcome to the EditRoleForm on its
 * UI thread. EditRoleFunc posts through SendHandlerEditRole, and the instance handlers marshal the
 * message or the new role data onto the form.
 */
using RALVORIA.Client.Biz;
using RALVORIA.Client.Model;
using RALVORIA.Client.SendHandler;
using RALVORIA.Common;

namespace RALVORIA.Client.Controller
{
    public class EditRoleThreadEvent
    {
        public EditRoleForm From;

        public EditRoleThreadEvent(EditRoleForm From)
        {
            this.From = From;
        }

        /// <summary>
        /// 编辑角色
        /// </summary>
        /// <param name="param"></param>
        public static void EditRoleFunc(object param)
        {
            string retErrMsg = string.Empty;
            RoleRequestParam _param = (RoleRequestParam)param;
            ApiResult<string> retObj;
            // A blank RoleId means a new role, so CreatedRoleFunc runs; any other value updates
            // the existing role. The hard cast above throws if param is not a RoleRequestParam.
            if (string.IsNullOrWhiteSpace(_param.RoleId))
            {
                retObj = AccountRoleBiz.CreatedRoleFunc(_param, out retErrMsg);
            }
            else
            {
                retObj = AccountRoleBiz.UpdateRoleFunc(_param, out retErrMsg);
            }
            
            if (retObj.Result == 1)
            {
                // Create and update both report success as Role_AddSuccess; a failure with a blank
                // error message sends nothing.
                SendHandlerEditRole.SendMessage(retObj.Msg, AccountFromEnum.Role_AddSuccess);
            }
            else if (!string.IsNullOrWhiteSpace(retErrMsg))
            {
                SendHandlerEditRole.SendMessage(retErrMsg, AccountFromEnum.Role_ErrMsg);
            }
        }

        #region 界面线程安全方法

        private delegate void ErrMsg_AppEventHandler(string msg);
        /// <summary>
        /// 显示提示信息的线程安全方法
        /// </summary>
        /// <param name="msg"></param>
        public void ShowErrMsg_Handler(string msg)
        {
            // When called off the UI thread, the handler re-invokes itself there through
            // Control.Invoke, and the repeated call reaches the form directly.
            if (From.InvokeRequired)
            {
                ErrMsg_AppEventHandler handler = new ErrMsg_AppEventHandler(ShowErrMsg_Handler);
                From.Invoke(handler, new object[] { msg });
            }
            else
            {
                From.ShowErrMsg(msg);
            }
        }

        private delegate void CreatedRole_AppEventHandler(string param);

        public void CreatedRole_Handler(string param)
        {
            if (From.InvokeRequired)
            {
                CreatedRole_AppEventHandler handler = new CreatedRole_AppEventHandler(CreatedRole_Handler);
                From.Invoke(handler, new object[] { param });
            }
            else
            {
                From.CreatedRoleFunc(param);
            }
        }
        #endregion
    }
}
