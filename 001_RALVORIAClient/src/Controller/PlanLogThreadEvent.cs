/*
 * Loads the upload log of one scheduled electronic-dispatch task and shows it on the PlanLog form.
 * ShowPlanLog does the fetch on whichever thread calls it. It passes either the log list or the
 * warning text to SendHandlerPlanLog.SendMessage, tagged Show_Catalog or Show_Err.
 * ShowPlanLogHandler and Show_Err take such payloads and do the display on the form's UI thread.
 */
using System.Collections.Generic;
using RALVORIA.Client.Biz;
using RALVORIA.Client.Entity;
using RALVORIA.Client.SendHandler;
using RALVORIA.Common;

namespace RALVORIA.Client.Controller
{
    public class PlanLogThreadEvent
    {
        public PlanLog From; //电子发文定时任务日志界面

        public PlanLogThreadEvent(PlanLog From)
        {
            this.From = From;
        }//构造函数

        #region////////////////事件/////////////////

        /// <summary>
        /// 查看电子发文定时任务日志
        /// </summary>
        /// <param name="o">电子发文定时任务ID</param>
        public void ShowPlanLog(object o)
        {
            SetMessageBiz biz = new SetMessageBiz();//电子发文任务设置的业务
            string WarningMsg;//输出的提示消息
            // The task ID comes from o.ToString(), so a null o throws NullReferenceException
            // before the business call is made.
            ApiResult<IList<UploadLogEntity>> api = biz.ShowPlanLog(o.ToString(), out WarningMsg);//查看电子发文定时任务日志
            if (api.Result == 1)//如果查看成功
            {
                SendHandlerPlanLog.SendMessage(api.Msg, FromEnum.Show_Catalog);//传送电子发文定时任务日志到电子发文定时任务日志界面
            }
            else
            {
                // When Result is not 1 and WarningMsg is null, nothing is sent and the form gets
                // no feedback.
                if (WarningMsg != null)//如果有错误消息
                {
                    SendHandlerPlanLog.SendMessage(WarningMsg, FromEnum.Show_Err);//传送错误消息到电子发文定时任务日志界面
                }
            }
        }

        /// <summary>
        /// 电子发文定时任务日志界面显示消息
        /// </summary>
        /// <param name="filelist">电子发文定时任务日志</param>
        public void ShowPlanLogHandler(IList<UploadLogEntity> filelist)
        {
            // From is a WinForms control. Off its UI thread, Invoke runs this same method again
            // through the delegate on the UI thread, where InvokeRequired is false, and blocks the
            // caller until ShowPlan returns.
            if (From.InvokeRequired)
            {
                ShowPlanLogEventHandler EventHandler = new ShowPlanLogEventHandler(ShowPlanLogHandler);//定义一个委托函数
                From.Invoke(EventHandler, new object[] { filelist });
            }
            else
            {
                From.ShowPlan(filelist);//电子发文定时任务日志界面显示消息
            }
        }

        /// <summary>
        /// 电子发文定时任务日志界面显示错误信息
        /// </summary>
        /// <param name="message">错误信息</param>
        public void Show_Err(string message)
        {
            if (From.InvokeRequired)
            {
                Show_ErrEventHandler EventHandler = new Show_ErrEventHandler(Show_Err);//定义一个委托函数
                From.Invoke(EventHandler, new object[] { message });//调用
            }
            else
            {
                // Errors open a message box with a fixed caption and the error icon instead of
                // going through a method on the form.
                MsgBox.Show(message, "错误提示", MsgBoxIcon.Error);
            }
        }

        #endregion////////////////事件/////////////////

        private delegate void ShowPlanLogEventHandler(IList<UploadLogEntity> filelist);//电子发文定时任务日志界面显示消息
        private delegate void Show_ErrEventHandler(string message);//电子发文定时任务日志界面显示错误信息Delegate
    }
}
