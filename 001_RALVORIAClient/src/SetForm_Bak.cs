/*
 * Shows this machine's backup plans in a grid, filtered to all, file or database plans, and lets
 * the user add, edit and delete plans or open a plan's log. Loading and deleting run as
 * thread-pool work items on the SetListThreadEvent held in threadevent. Results come back as
 * SetListHandler events, and ReceiveParam routes each one by its FromEnum kind to the matching
 * threadevent method. The public Referench, RemoveItem and Show_DeleteErr methods take the same
 * payload types those events carry. Both static event subscriptions are added on Load and removed
 * on FormClosed.
 */
using CCWin;
using RALVORIA.Client.Controller;
using RALVORIA.Client.Entity;
using RALVORIA.Client.Model;
using RALVORIA.Client.SendHandler;
using RALVORIA.Client.Tools;
using RALVORIA.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace RALVORIA.Client
{
    /// <summary>
    /// 备份设置：列出本机的备份计划（全部、文件、数据库），新建、编辑、删除计划，查看计划日志
    /// </summary>
    public partial class SetForm_Bak : CCSkinMain
    {
        /// <summary>
        /// 备份计划列表线程操作函数
        /// </summary>
        private SetListThreadEvent threadevent;

        public SetForm_Bak()
        {
            InitializeComponent();
        }

        private void SetForm_Bak_Load(object sender, EventArgs e)
        {
            // threadevent must exist before Start_Referench below queues its GetSetMessageData.
            threadevent = new SetListThreadEvent(this);
            SendHandlerSetList.eventSend += new SetListHandler(ReceiveParam);//添加事件
            // A plan saved in SetFileForm or SetDbForm reports its type here, and the list shows that type again.
            SendHandlerSetMessage.eventSend += new SetMessageHandler(ReceiveSetMessage);
            // The first load shows all plans (filter 0).
            Start_Referench(0);
        }

        private void SetForm_Bak_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Removing a fresh delegate instance works because delegate equality compares target
            // and method. Without this, the static events would keep a reference to the closed
            // form and keep calling it.
            SendHandlerSetList.eventSend -= new SetListHandler(ReceiveParam);//移除事件
            SendHandlerSetMessage.eventSend -= new SetMessageHandler(ReceiveSetMessage);
        }

        private void skinBtn_all_Click(object sender, EventArgs e)
        {
            Start_Referench(0);
        }

        private void skinBtn_file_Click(object sender, EventArgs e)
        {
            Start_Referench(1);
        }

        private void skinBtn_db_Click(object sender, EventArgs e)
        {
            Start_Referench(2);
        }

        /// <summary>
        /// 新建文件备份
        /// </summary>
        private void skinBtn_addfile_Click(object sender, EventArgs e)
        {
            using (SetFileForm form = new SetFileForm()) form.ShowDialog(this);
        }

        /// <summary>
        /// 新建数据库备份
        /// </summary>
        private void skinBtn_adddb_Click(object sender, EventArgs e)
        {
            using (SetDbForm form = new SetDbForm()) form.ShowDialog(this);
        }

        /// <summary>
        /// 删除选中的备份计划
        /// </summary>
        private void skinBtn_delete_Click(object sender, EventArgs e)
        {
            // The selection is copied into a list because these rows are later removed from the
            // grid, which would change the live SelectedRows collection.
            List<DataGridViewRow> rows = skinDgv_plan.SelectedRows.Cast<DataGridViewRow>().ToList();
            if (rows.Count == 0)
            {
                MsgBox.Show("请选择要删除的备份计划", "提示信息", MsgBoxIcon.Info);
                return;
            }
            // The delete runs only after the user confirms with OK. The row list is the work
            // item's state, and ReceiveParam's Remove_SetMessage case expects a
            // List<DataGridViewRow> of the same kind.
            if (DialogResult.OK == MsgBox.Show("确认删除选中的" + rows.Count + "个备份计划?", "提示信息", MsgBoxBtn.OKCancel, MsgBoxIcon.Question))
                ThreadPool.QueueUserWorkItem(new WaitCallback(threadevent.Delete_SetMessage), rows);
        }

        /// <summary>
        /// 编辑计划或查看日志
        /// </summary>
        private void skinDgv_plan_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the header report RowIndex -1 and are ignored.
            if (e.RowIndex < 0) return;
            UploadplanEntity plan = skinDgv_plan.Rows[e.RowIndex].Tag as UploadplanEntity;
            // Col_Edit and Col_Log are the columns filled with the edit and log texts in AddRow;
            // clicks on other columns do nothing.
            if (e.ColumnIndex == Col_Edit.Index)
            {
                // Type 2 marks a database plan, the same test ReferenchAll uses, and any other
                // type opens the file dialog. Here the plan is passed in Tag, while the add
                // buttons leave Tag unset.
                using (Form form = plan.Type == 2 ? (Form)new SetDbForm { Tag = plan } : new SetFileForm { Tag = plan }) form.ShowDialog(this);
            }
            else if (e.ColumnIndex == Col_Log.Index)
            {
                // The log dialog gets only the plan id in its Tag, not the entity.
                using (PlanLog form = new PlanLog { Tag = plan.Id }) form.ShowDialog(this);
            }
        }

        /// <summary>
        /// 接收备份计划列表的消息
        /// </summary>
        private void ReceiveParam(object sender, object msg)
        {
            // sender carries the payload and msg carries the FromEnum kind. An "as" cast yields
            // null when the payload type does not match, and kinds not listed here are ignored.
            switch ((FromEnum)msg)
            {
                case FromEnum.Show_SetAllMessage:
                    threadevent.Show_SetAllMessage(sender as IList<UploadplanEntity>);
                    break;
                case FromEnum.Show_SetFileMessage:
                    threadevent.Show_SetFileMessage(sender as IList<UploadplanEntity>);
                    break;
                case FromEnum.Show_SetDbMessage:
                    threadevent.Show_SetDbMessage(sender as IList<UploadplanEntity>);
                    break;
                case FromEnum.Remove_SetMessage:
                    threadevent.Remove_SetMessage(sender as List<DataGridViewRow>);
                    break;
                case FromEnum.Show_Err:
                    threadevent.Show_Err(sender as string);
                    break;
                case FromEnum.Show_DeleteErr:
                    threadevent.Show_DeleteErr(sender as string);
                    break;
            }
        }

        private void ReceiveSetMessage(object sender, object msg)
        {
            // Other FromEnum values on this event are ignored. The unboxing cast requires sender
            // to be a boxed int.
            if ((FromEnum)msg == FromEnum.Save_SetMessage)
                threadevent.Start_Referench((int)sender);
        }

        #region 方法

        /// <summary>
        /// 获取备份计划
        /// </summary>
        /// <param name="sender">0全部，1文件，2数据库</param>
        public void Start_Referench(int sender)
        {
            // The button for the current filter is disabled and the other two are enabled; for
            // example, sender 1 greys out the file button and leaves all and db clickable.
            skinBtn_all.Enabled = sender != 0;
            skinBtn_file.Enabled = sender != 1;
            skinBtn_db.Enabled = sender != 2;
            // The query runs on the thread pool so the UI thread is not blocked, and the filter
            // number is passed as the work item state.
            ThreadPool.QueueUserWorkItem(new WaitCallback(threadevent.GetSetMessageData), sender);
        }

        public void ReferenchAll(IList<UploadplanEntity> list)
        {
            // Each Referench method clears the grid first, so a reload replaces the rows instead
            // of appending to them.
            skinDgv_plan.Rows.Clear();
            foreach (UploadplanEntity item in list)
            {
                if (item.Type == 2) AddDbItem(item); else AddFileItem(item);
            }
        }

        public void ReferenchFile(IList<UploadplanEntity> list)
        {
            skinDgv_plan.Rows.Clear();
            foreach (UploadplanEntity item in list) AddFileItem(item);
        }

        public void ReferenchDb(IList<UploadplanEntity> list)
        {
            skinDgv_plan.Rows.Clear();
            foreach (UploadplanEntity item in list) AddDbItem(item);
        }

        public void AddFileItem(UploadplanEntity item)
        {
            // A ParametFileType result of 1 labels the source as a folder, and any other value
            // labels it as a file. The source path is shown unchanged.
            AddRow(item, ExecTime.ParametFileType(item.Source) == 1 ? "文件夹" : "文件", item.Source);
        }

        public void AddDbItem(UploadplanEntity item)
        {
            string server, database, userid, password;
            // A database plan's Source packs its connection details. Only server and database
            // reach the grid; for example, server "srv" and database "bak" show as "srv / bak".
            ExecTime.ParametDbMessage(item.Source, out server, out database, out userid, out password);
            AddRow(item, "数据库", server + " / " + database);
        }

        public void RemoveItem(List<DataGridViewRow> rows)
        {
            foreach (DataGridViewRow row in rows) skinDgv_plan.Rows.Remove(row);
            // The service drops the deleted plans at its next check.
            FileTools.AddUploadPlan();
        }

        public void Show_DeleteErr(string message)
        {
            MsgBox.Show(message, "删除失败", MsgBoxIcon.Error);
        }

        /// <summary>
        /// 添加一行；计划ID在第6列（索引5），删除时由此读取
        /// </summary>
        private void AddRow(UploadplanEntity item, string type, string source)
        {
            // The columns are, in order: the type text, the source, the schedule text, and the
            // target address built from the upload path (null treated as empty) and the settings
            // userid. Then come the retention label, the plan id and the edit and log button
            // texts.
            int index = skinDgv_plan.Rows.Add(type, source, CycleText(item.ExecTime),
                ExecTime.ParametShowUrl(item.UpLoadPathOSS ?? "", FileTools.ReadSysSetIniString("userid")),
                DataTools.GetSavaDataShowname(item.SavaDataDays), item.Id, "编辑", "日志");
            // Tag keeps the whole entity so the cell-click handler can open it without a lookup.
            skinDgv_plan.Rows[index].Tag = item;
        }

        /// <summary>
        /// 执行时间的显示文字，如“每周一 3:05”
        /// </summary>
        private static string CycleText(string cron)
        {
            string day, hour, min;
            // ParseCron returns the cycle kind and splits out the day, hour and minute fields.
            int cycle = ExecTime.ParseCron(cron, out day, out hour, out min);
            // For interval schedules the hour field is the interval, so "4" shows as every 4
            // hours. An empty hour falls back to the raw cron text.
            if (cycle == (int)EnumDataType.EverySpace)
                return hour == "" ? cron : "每" + hour + "小时";
            // The minute is padded to two digits: hour "3" and minute "5" give "3:05".
            string time = hour + ":" + min.PadLeft(2, '0');
            // The cycle's display name is looked up in the EnumDataType dictionary by its value.
            // Month cycles add the day, so day "15" gives the name, then "15日 3:05"; all other
            // cycles put just a space before the time.
            return EnumUtility.ToDictionary(typeof(EnumDataType))[cycle] + (cycle == (int)EnumDataType.EveryMonth ? day + "日 " : " ") + time;
        }

        #endregion
    }
}
