/*
 * Shows a backup plan's log entries in a read-only grid. Load subscribes ReceiveParam to the
 * static SendHandlerPlanLog.eventSend and then queues threadevent.ShowPlanLog with the plan id
 * from Tag. The returned list reaches ShowPlan through the thread-event object, and FormClosed
 * removes the subscription.
 */
using CCWin;
using RALVORIA.Client.Controller;
using RALVORIA.Client.Entity;
using RALVORIA.Client.SendHandler;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;

namespace RALVORIA.Client
{
    /// <summary>
    /// 备份计划日志（Tag 为计划ID）
    /// </summary>
    public partial class PlanLog : CCSkinMain
    {
        /// <summary>
        /// 计划日志界面线程操作函数
        /// </summary>
        private PlanLogThreadEvent threadevent;

        public PlanLog()
        {
            InitializeComponent();
        }

        private void PlanLog_Load(object sender, EventArgs e)
        {
            threadevent = new PlanLogThreadEvent(this);
            SendHandlerPlanLog.eventSend += new PlanLogHandler(ReceiveParam);//添加事件
            // The work is queued only after subscribing, so the reply always has a listener.
            ThreadPool.QueueUserWorkItem(new WaitCallback(threadevent.ShowPlanLog), Tag);
        }

        private void PlanLog_FormClosed(object sender, FormClosedEventArgs e)
        {
            SendHandlerPlanLog.eventSend -= new PlanLogHandler(ReceiveParam);//移除事件
        }

        private void ReceiveParam(object sender, object msg)
        {
            // msg is unboxed with no type check, so it must be a FromEnum value; a sender of the
            // wrong type reaches the handler as null.
            switch ((FromEnum)msg)
            {
                case FromEnum.Show_Catalog:
                    threadevent.ShowPlanLogHandler(sender as IList<UploadLogEntity>);
                    break;
                case FromEnum.Show_Err:
                    threadevent.Show_Err(sender as string);
                    break;
            }
        }

        /// <summary>
        /// 显示日志
        /// </summary>
        public void ShowPlan(IList<UploadLogEntity> filelist)
        {
            // Clearing first makes each call replace the rows instead of adding to them; any type
            // other than error is shown as 信息.
            skinDgv_log.Rows.Clear();
            foreach (UploadLogEntity log in filelist)
                skinDgv_log.Rows.Add(log.CreatedTime.ToString("yyyy-MM-dd HH:mm:ss"), log.Type == LogType.error ? "错误" : "信息", log.Log, log.BackUpFileName);
        }
    }
}
