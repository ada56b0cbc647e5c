/*
 * Shows a dialog for entering a department name and saving it, as a new record or, when Tag holds
 * a RoleResultParam, as an edit of that record. Confirming builds a RoleRequestParam from the text
 * box and from settings-file values, locks the confirm button, shows the loading animation and
 * queues EditRoleThreadEvent.EditRoleFunc on the thread pool. The result comes back through the
 * static SendHandlerEditRole.eventSend to ReceiveParam, which passes success or error to the
 * threadevent helper. Tag is read at load to fill the text box and again on confirm.
 */
using CCWin;
using RALVORIA.Client.Controller;
using RALVORIA.Client.Model;
using RALVORIA.Client.SendHandler;
using RALVORIA.Client.Tools;
using RALVORIA.Client.UIEventHandler;
using RALVORIA.Common;
using System;
using System.Threading;
using System.Windows.Forms;

namespace RALVORIA.Client
{
    /// <summary>
    /// 编辑部门
    /// </summary>
    public partial class EditRoleForm : CCSkinMain
    {
        /// <summary>
        /// 编辑部门界面线程操作函数
        /// </summary>
        private EditRoleThreadEvent threadevent;
        /// <summary>
        /// 保存成功后的回调函数
        /// </summary>
        private Action _callback = null;

        public EditRoleForm(Action callback)
        {
            InitializeComponent();
            // The callback may be null; ReceiveParam checks it before invoking.
            _callback = callback;
        }

        private void EditRoleForm_Load(object sender, EventArgs e)
        {
            FormInit_Func();
        }

        /// <summary>
        /// 关闭窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void skinPicBox_close_Click(object sender, EventArgs e)
        {
            FormClose_Func();
        }

        /// <summary>
        /// 点击确定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void skinBtn_sure_Click(object sender, EventArgs e)
        {
            RoleRequestParam roleinfo = new RoleRequestParam();
            // Trimming first means input of only spaces becomes empty and is rejected below; the
            // designer caps input at 24 characters.
            roleinfo.RoleName = skinTxt_name.Text.Trim();
            if (string.IsNullOrWhiteSpace(roleinfo.RoleName))
            {
                ShowToolTip(skinTxt_name, "部门名称不能为空");
                return;
            }
            // With Tag null, RoleId stays unset, so the request describes a new department.
            if (Tag != null)
                roleinfo.RoleId = (Tag as RoleResultParam).Id;
            string parentuserid = FileTools.ReadSysSetIniString("ParentUserId");
            // When ParentUserId is empty or Uuid.Empty, the lower-case "userid" key is read as the
            // company id instead; "UserId" below is a separate read.
            if (!string.IsNullOrEmpty(parentuserid) && parentuserid != Uuid.Empty.ToString())
                roleinfo.ParentUserId = parentuserid;//保存公司编号
            else
                roleinfo.ParentUserId = FileTools.ReadSysSetIniString("userid");//保存公司编号
            roleinfo.RoleCreatorId = FileTools.ReadSysSetIniString("UserId");//员工编号
            roleinfo.RoleCreatorName = FileTools.ReadSysSetIniString("UserName");//员工姓名
            ((Control)skinBtn_sure).Enabled = false;
            gifBox_loading.Visible = true;
            // roleinfo is handed over as the work item's state object, so the static worker
            // receives it typed as object.
            ThreadPool.QueueUserWorkItem(new WaitCallback(EditRoleThreadEvent.EditRoleFunc), roleinfo);//请求网络，保存部门
        }

        #region 方法

        /// <summary>
        /// 界面初始化操作
        /// </summary>
        private void FormInit_Func()
        {
            // threadevent is created before ReceiveParam is subscribed, so it already exists when
            // a result event arrives.
            threadevent = new EditRoleThreadEvent(this);
            // The handler is static and shared, so it is removed in FormClose_Func and again
            // when the form closes by any other path.
            SendHandlerEditRole.eventSend += new EditRoleHandler(ReceiveParam);//添加事件
            skinPicBox_close.MouseMove += LoginUIEventHandler.skinPictureBoxMouseMove;
            skinPicBox_close.MouseLeave += LoginUIEventHandler.skinPictureBoxMouseLeave;
            this.FormClosed += MainUIEventHandler.ShowDialogFormClosed;
            // A new delegate for the same instance and method compares equal, so this removes the
            // earlier subscription; removing one that is already gone does nothing.
            this.FormClosed += (s, args) => SendHandlerEditRole.eventSend -= new EditRoleHandler(ReceiveParam);//移除事件
            if (Tag != null)
                skinTxt_name.Text= (Tag as RoleResultParam).Name;//显示部门名称
        }

        /// <summary>
        /// 窗口关闭
        /// </summary>
        private void FormClose_Func()
        {
            SendHandlerEditRole.eventSend -= new EditRoleHandler(ReceiveParam);//移除事件
            Close();
        }

        /// <summary>
        /// 输入框气泡提示信息
        /// </summary>
        /// <param name="wincontrol">指定控件</param> 
        /// <param name="msg">消息</param>
        private void ShowToolTip(Control wincontrol, string msg)
        {
            // Deactivating and hiding first resets a bubble that is already showing, so the new
            // message appears.
            toolTip_msg.Active = false;
            toolTip_msg.Hide(wincontrol);
            toolTip_msg.SetToolTip(wincontrol, msg);
            toolTip_msg.Active = true;//显示
            // For the 185x28 name box the bubble appears at offset (37, 18) and stays for 3000 ms.
            toolTip_msg.Show(msg, wincontrol, wincontrol.Width / 5, wincontrol.Height * 2 / 3, 3000);
            wincontrol.Focus();
        }


        /// <summary>
        /// 接收事件处理
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="msg">消息</param>
        private void ReceiveParam(object sender, object msg)
        {
            // Messages that are not enum values are ignored.
            if (msg.GetType().IsEnum)
            {
                AccountFromEnum accountFrom = (AccountFromEnum)msg;
                switch (accountFrom)
                {
                    /* 新增或编辑角色成功 */
                    case AccountFromEnum.Role_AddSuccess:
                        // The caller's callback runs before the success box is shown, so it does
                        // not wait for the user to dismiss it.
                        if (_callback != null) _callback();
                        threadevent.CreatedRole_Handler(sender.ToString());
                        break;
                    /* 错误消息提示 */
                    case AccountFromEnum.Role_ErrMsg:
                        threadevent.ShowErrMsg_Handler(sender.ToString());
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// 创建角色成功
        /// </summary>
        /// <param name="msg">信息</param>
        public void CreatedRoleFunc(string msg)
        {
            // The form closes only when the box returns OK.
            if (DialogResult.OK == MsgBox.Show("保存成功", "提示信息", MsgBoxIcon.Success))
            {
                ((Control)skinBtn_sure).Enabled = false;
                gifBox_loading.Visible = false;
                FormClose_Func();
            }
        }

        /// <summary>
        /// 显示错误消息提示
        /// </summary>
        /// <param name="msg">消息</param>
        public void ShowErrMsg(string msg)
        {
            // Re-enabling the button and hiding the animation lets the user correct the name and
            // retry.
            if (DialogResult.OK == MsgBox.Show(msg, "错误提示", MsgBoxIcon.Error))
            {
                ((Control)skinBtn_sure).Enabled = true;
                gifBox_loading.Visible = false;
            }
        }
        #endregion
    }
}
