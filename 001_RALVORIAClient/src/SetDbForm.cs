/*
 * Creates or edits SQL Server backup plans, one UploadplanParam per checked database, each holding
 * a connection string, cron time, archive password, target folder and retention days. Slow work
 * runs on the thread pool, and results come back through the static
 * SendHandlerSetMessage.eventSend. Load subscribes to that event and FormClosed unsubscribes.
 * ReceiveParam routes each message kind to the SetDbThreadEvent built around this form. An edited
 * plan is rebuilt from its stored Source and ExecTime strings.
 */
using CCWin;
using RALVORIA.Client.Animation;
using RALVORIA.Client.Controller;
using RALVORIA.Client.Entity;
using RALVORIA.Client.Model;
using RALVORIA.Client.SendHandler;
using RALVORIA.Client.SendHandler.HelperClass;
using RALVORIA.Client.Tools;
using RALVORIA.Common;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace RALVORIA.Client
{
    /// <summary>
    /// 数据库备份计划：SQL Server 上选中的每个数据库一个计划（Tag 为 UploadplanEntity 时编辑该计划）
    /// </summary>
    public partial class SetDbForm : CCSkinMain
    {
        /// <summary>
        /// 数据库备份界面线程操作函数
        /// </summary>
        private SetDbThreadEvent threadevent;

        /// <summary>
        /// 备份保存到的网盘文件夹
        /// </summary>
        private Choesse_Folder folder;

        public SetDbForm()
        {
            InitializeComponent();
        }

        private void SetDbForm_Load(object sender, EventArgs e)
        {
            threadevent = new SetDbThreadEvent(this);
            // eventSend is static, so this subscription outlives the form unless FormClosed
            // removes it.
            SendHandlerSetMessage.eventSend += new SetMessageHandler(ReceiveParam);//添加事件
            DataTools.SetDataMessage(comBox_day, comBox_hour, comBox_min);
            // Each cycle item's index must equal its EnumDataType value, because SelectedIndex is
            // set from that value and passed on as the cycle.
            foreach (string name in EnumUtility.ToDictionary(typeof(EnumDataType)).Values) comBox_cycle.AddItems(name);
            foreach (string name in EnumUtility.ToDictionary(typeof(EnumSaveDataType)).Values) comBox_days.AddItems(name);
            UploadplanEntity plan = Tag as UploadplanEntity;
            // No plan in Tag means a new one, run daily at 2:00 with thirty-day retention. folder
            // stays null until the Show_DefaultSaveUrl message arrives, so an earlier save is
            // rejected.
            if (plan == null)
            {
                comBox_cycle.SelectedIndex = (int)EnumDataType.EveryDay;
                comBox_hour.Text = "2";
                comBox_min.Text = "0";
                comBox_days.Text = DataTools.GetSavaDataShowname((int)EnumSaveDataType.Thirty);
                // The default target is the company's backup folder.
                ThreadPool.QueueUserWorkItem(new WaitCallback(threadevent.GetDefaultSaveUrl), new SearchfilesByLevelParam(""));
                return;
            }
            Text = "编辑数据库备份";
            string server, database, userid, password;
            ExecTime.ParametDbMessage(plan.Source, out server, out database, out userid, out password);
            skinTxt_server.Text = server;
            skinTxt_user.Text = userid;
            skinTxt_dbpwd.Text = password;
            // An edited plan keeps its database.
            comCheck_db.SetText(database);
            comCheck_db.SetEnabled();
            string day, hour, min;
            // ParseCron returns the cycle index. The index is set before the day, hour and minute
            // values, so the relabeling done by SelectedIndexChanged happens first.
            comBox_cycle.SelectedIndex = ExecTime.ParseCron(plan.ExecTime, out day, out hour, out min);
            comBox_day.Text = day;
            comBox_hour.Text = hour;
            comBox_min.Text = min;
            skinTxt_pwd.Text = plan.PassWord;
            comBox_days.Text = DataTools.GetSavaDataShowname(plan.SavaDataDays);
            folder = new Choesse_Folder { FolderApiUrl = plan.UpLoadPathAPI, FolderOssUrl = plan.UpLoadPathOSS, FolderShowUrl = ExecTime.ParametShowUrl(plan.UpLoadPathOSS ?? "", FileTools.ReadSysSetIniString("userid")) };
            skinLbl_pathvalue.Text = folder.FolderShowUrl;
        }

        private void SetDbForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            SendHandlerSetMessage.eventSend -= new SetMessageHandler(ReceiveParam);//移除事件
            // The database dropdown is shown as its own window (see Success_Referench), so it is
            // disposed along with the form.
            comCheck_db.frmCheckList.Dispose();
        }

        /// <summary>
        /// 数据库列表按当前的服务器、用户名和密码获取
        /// </summary>
        private void skinTxt_login_TextChanged(object sender, EventArgs e)
        {
            // Server and user are trimmed, but the password is kept verbatim, the same way the
            // connection string is built on save.
            comCheck_db.Server = skinTxt_server.Text.Trim();
            comCheck_db.UserID = skinTxt_user.Text.Trim();
            comCheck_db.Password = skinTxt_dbpwd.Text;
        }

        /// <summary>
        /// 周期改变时显示对应的日、时、分
        /// </summary>
        private void comBox_cycle_SelectedIndexChanged(object sender, EventArgs e)
        {
            CycleSelection.ShowDayLable(skinLbl_day, comBox_day, skinLbl_hour, comBox_hour, skinLbl_min, comBox_min, comBox_cycle.SelectedIndex);
        }

        private void skinBtn_cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 保存计划：检测数据库连接后保存
        /// </summary>
        private void skinBtn_sure_Click(object sender, EventArgs e)
        {
            // The checks run in order and stop at the first failure, with a tooltip on that
            // control. An empty cron string means the chosen time is not usable.
            if (string.IsNullOrWhiteSpace(skinTxt_server.Text) || string.IsNullOrWhiteSpace(skinTxt_user.Text))
            {
                ShowToolTip(skinTxt_server, "请输入数据库服务器和用户名");
                return;
            }
            if (comCheck_db.GetCheckItemText() == "")
            {
                ShowToolTip(comCheck_db, "请选择要备份的数据库");
                return;
            }
            string cron = CycleSelection.DoDataSelectionResult(skinLbl_day, comBox_day.Text, comBox_hour.Text, comBox_min.Text, comBox_cycle.SelectedIndex);
            if (cron == "")
            {
                ShowToolTip(comBox_cycle, "请选择执行时间");
                return;
            }
            if (folder == null)
            {
                ShowToolTip(skinLbl_pathvalue, "未获取到备份保存位置");
                return;
            }
            // Checked names arrive joined by '/', so "A/B" yields two params whose connection
            // strings differ only in Initial Catalog. All of them share the cron, password,
            // folder, BIOS number and retention.
            List<UploadplanParam> list = comCheck_db.GetCheckItemText().Split('/').Select(database => new UploadplanParam(2,
                "Data Source=" + skinTxt_server.Text.Trim() + ";Initial Catalog=" + database + ";User ID=" + skinTxt_user.Text.Trim() + ";Password=" + skinTxt_dbpwd.Text + ";",
                cron, skinTxt_pwd.Text, folder.FolderApiUrl, folder.FolderOssUrl, CommonMethod.GetBIOSNumber(), DataTools.GetSavaDataDays(comBox_days.Text))).ToList();
            UploadplanEntity plan = Tag as UploadplanEntity;
            // When editing, only list[0] takes the plan's Id, and only list[0] is passed to
            // ModifyTimerTask below.
            if (plan != null) list[0].ID = plan.Id;
            // The button stays disabled until a save closes the form or Err_SetMessage re-enables
            // it, which blocks a second submit.
            skinBtn_sure.Enabled = false;
            ThreadPool.QueueUserWorkItem(o =>
            {
                // One connection test off the UI thread covers every entry, since all entries
                // share the server, user and password.
                if (!DbTools.CheckContent(list[0].Source))
                    SendHandlerSetMessage.SendMessage("数据库连接失败，请检查服务器、用户名和密码", FromEnum.Show_SetErr);
                else if (plan == null)
                    threadevent.SaveTirmTask(list);
                else
                    threadevent.ModifyTimerTask(list[0]);
            });
        }

        private void ReceiveParam(object sender, object msg)
        {
            // msg names the message kind and sender carries its payload. Save_SetMessage unboxes
            // an int; the other cases use as, which yields null on a type mismatch. Unknown kinds
            // are ignored.
            switch ((FromEnum)msg)
            {
                case FromEnum.Save_SetMessage:
                    threadevent.Save_SetMessage((int)sender);
                    break;
                case FromEnum.Show_SetErr:
                    threadevent.Show_Err(sender as string);
                    break;
                case FromEnum.Show_DefaultSaveUrl:
                    threadevent.Show_DefaultSaveUrl(sender as FilesEntity);
                    break;
                case FromEnum.Start_Referench:
                    threadevent.Start_Referench(sender as string);
                    break;
                case FromEnum.Success_Referench:
                    threadevent.Success_Referench(sender as ArrayList);
                    break;
                case FromEnum.Err_Referench:
                    threadevent.Err_Referench(sender as string);
                    break;
            }
        }

        #region 方法

        /// <summary>
        /// 保存成功：通知备份服务有新计划，然后关闭
        /// </summary>
        public void SaveMessage(int type)
        {
            // Close then triggers FormClosed, which drops the event subscription.
            FileTools.AddUploadPlan();
            MsgBox.Show("保存成功", "提示信息", MsgBoxIcon.Success);
            Close();
        }

        public void Err_SetMessage(string message)
        {
            MsgBox.Show(message, "错误提示", MsgBoxIcon.Error);
            skinBtn_sure.Enabled = true;
        }

        public void Show_DefaultSaveUrl(FilesEntity message)
        {
            // Setting folder here is what lets a new plan pass the folder check on save.
            folder = FileTools.ToChoesse_Folder(message);
            skinLbl_pathvalue.Text = folder.FolderShowUrl;
        }

        public void Start_Referench(string message)
        {
            skinLbl_state.Text = message;
        }

        /// <summary>
        /// 列出数据库供勾选
        /// </summary>
        public void Success_Referench(ArrayList message)
        {
            skinLbl_state.Text = "";
            comCheck_db.ClearItems();
            foreach (object name in message) comCheck_db.AddItems(name);
            // The dropdown is placed just below the combo in screen coordinates and shown owned by
            // this form.
            comCheck_db.frmCheckList.Location = comCheck_db.PointToScreen(new Point(0, comCheck_db.Height));
            comCheck_db.frmCheckList.Show(this);
        }

        public void Err_Referench(string message)
        {
            skinLbl_state.Text = message;
            MsgBox.Show("无法连接数据库，请检查服务器、用户名和密码", "错误提示", MsgBoxIcon.Error);
        }

        private void ShowToolTip(Control wincontrol, string msg)
        {
            toolTip_msg.Hide(wincontrol);
            // Hiding first restarts the 3-second display. The tip sits a fifth of the way across
            // and two-thirds down, for example at (40, 16) on a 200×24 box.
            toolTip_msg.Show(msg, wincontrol, wincontrol.Width / 5, wincontrol.Height * 2 / 3, 3000);
        }

        #endregion
    }
}
