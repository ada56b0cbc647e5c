/*
 * Lets the user create or edit a scheduled backup plan for one file or folder; an existing
 * UploadplanEntity in Tag switches the form to edit mode. Load fills the combo boxes, then either
 * sets defaults and queues a worker call that fetches the default save folder, or copies the
 * stored plan into the controls. Saving checks the source, the schedule and the save folder,
 * builds an UploadplanParam and queues a save or modify call on the thread pool. Results come back
 * through the static SendHandlerSetMessage.eventSend event, which ReceiveParam routes to
 * threadevent; the handler is attached in Load and detached in FormClosed.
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
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;

namespace RALVORIA.Client
{
    /// <summary>
    /// 文件备份计划：备份一个文件或文件夹（Tag 为 UploadplanEntity 时编辑该计划）
    /// </summary>
    public partial class SetFileForm : CCSkinMain
    {
        /// <summary>
        /// 文件备份界面线程操作函数
        /// </summary>
        private SetFileThreadEvent threadevent;

        /// <summary>
        /// 备份保存到的网盘文件夹
        /// </summary>
        private Choesse_Folder folder;

        public SetFileForm()
        {
            InitializeComponent();
        }

        private void SetFileForm_Load(object sender, EventArgs e)
        {
            // Created first because both the queued worker calls below and ReceiveParam use it.
            threadevent = new SetFileThreadEvent(this);
            // The static event keeps a reference to this form until FormClosed removes the
            // handler.
            SendHandlerSetMessage.eventSend += new SetMessageHandler(ReceiveParam);//添加事件
            // The lists must be filled before any SelectedIndex or Text is set below, so those
            // values have items to match.
            DataTools.SetDataMessage(comBox_day, comBox_hour, comBox_min, comBox_type);
            foreach (string name in EnumUtility.ToDictionary(typeof(EnumDataType)).Values) comBox_cycle.AddItems(name);
            foreach (string name in EnumUtility.ToDictionary(typeof(EnumSaveDataType)).Values) comBox_days.AddItems(name);
            UploadplanEntity plan = Tag as UploadplanEntity;
            // New plan: type index 1 (which browse treats as folder), daily at 2:00, keeping 30
            // days; folder stays null until the worker reports back, so saving is refused until
            // then.
            if (plan == null)
            {
                comBox_type.SelectedIndex = 1;
                comBox_cycle.SelectedIndex = (int)EnumDataType.EveryDay;
                comBox_hour.Text = "2";
                comBox_min.Text = "0";
                comBox_days.Text = DataTools.GetSavaDataShowname((int)EnumSaveDataType.Thirty);
                // The default target is the company's backup folder.
                ThreadPool.QueueUserWorkItem(new WaitCallback(threadevent.GetDefaultSaveUrl), new SearchfilesByLevelParam(""));
                return;
            }
            Text = "编辑文件备份";
            // The type index is derived from the stored source, and ParseCron returns the cycle
            // index while splitting out the day, hour and minute strings.
            comBox_type.SelectedIndex = ExecTime.ParametFileType(plan.Source);
            skinTxt_source.Text = plan.Source;
            string day, hour, min;
            comBox_cycle.SelectedIndex = ExecTime.ParseCron(plan.ExecTime, out day, out hour, out min);
            comBox_day.Text = day;
            comBox_hour.Text = hour;
            comBox_min.Text = min;
            skinTxt_pwd.Text = plan.PassWord;
            comBox_days.Text = DataTools.GetSavaDataShowname(plan.SavaDataDays);
            // UpLoadPathOSS may be null, so an empty string is passed when building the display
            // path; the user id is read from the settings ini.
            folder = new Choesse_Folder { FolderApiUrl = plan.UpLoadPathAPI, FolderOssUrl = plan.UpLoadPathOSS, FolderShowUrl = ExecTime.ParametShowUrl(plan.UpLoadPathOSS ?? "", FileTools.ReadSysSetIniString("userid")) };
            skinLbl_pathvalue.Text = folder.FolderShowUrl;
        }

        private void SetFileForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A new delegate over the same target and method compares equal, so this removes the
            // handler added in Load.
            SendHandlerSetMessage.eventSend -= new SetMessageHandler(ReceiveParam);//移除事件
        }

        /// <summary>
        /// 周期改变时显示对应的日、时、分
        /// </summary>
        private void comBox_cycle_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Setting the cycle index during Load also fires this, so the day/hour/minute controls
            // match the loaded plan.
            CycleSelection.ShowDayLable(skinLbl_day, comBox_day, skinLbl_hour, comBox_hour, skinLbl_min, comBox_min, comBox_cycle.SelectedIndex);
        }

        /// <summary>
        /// 选择备份源
        /// </summary>
        private void skinBtn_browse_Click(object sender, EventArgs e)
        {
            // Index 1 opens a folder picker; any other index picks a single file.
            if (comBox_type.SelectedIndex == 1)
            {
                using (FolderBrowserDialog dialog = new FolderBrowserDialog())
                    if (dialog.ShowDialog(this) == DialogResult.OK) skinTxt_source.Text = dialog.SelectedPath;
            }
            else
            {
                using (OpenFileDialog dialog = new OpenFileDialog())
                    if (dialog.ShowDialog(this) == DialogResult.OK) skinTxt_source.Text = dialog.FileName;
            }
        }

        private void skinBtn_cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 保存计划
        /// </summary>
        private void skinBtn_sure_Click(object sender, EventArgs e)
        {
            // Checks run in order (source, schedule, save folder); the first failure shows a
            // tooltip and stops.
            if (string.IsNullOrWhiteSpace(skinTxt_source.Text))
            {
                ShowToolTip(skinBtn_browse, "请选择要备份的" + comBox_type.Text);
                return;
            }
            string cron = CycleSelection.DoDataSelectionResult(skinLbl_day, comBox_day.Text, comBox_hour.Text, comBox_min.Text, comBox_cycle.SelectedIndex);
            // An empty cron string means the chosen cycle lacks a required day, hour or minute.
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
            UploadplanParam param = new UploadplanParam(1, skinTxt_source.Text.Trim(), cron, skinTxt_pwd.Text, folder.FolderApiUrl, folder.FolderOssUrl, CommonMethod.GetBIOSNumber(), DataTools.GetSavaDataDays(comBox_days.Text));
            // Blocks double submission; only Err_SetMessage turns it back on, while success closes
            // the form.
            skinBtn_sure.Enabled = false;
            UploadplanEntity plan = Tag as UploadplanEntity;
            // New plans are sent as a one-item list; edits reuse the existing plan Id.
            if (plan == null)
                ThreadPool.QueueUserWorkItem(new WaitCallback(threadevent.SaveTirmTask), new List<UploadplanParam> { param });
            else
            {
                param.ID = plan.Id;
                ThreadPool.QueueUserWorkItem(new WaitCallback(threadevent.ModifyTimerTask), param);
            }
        }

        /// <summary>
        /// The sender carries the payload: an int for a save result, a string for an error, a
        /// FilesEntity for the default folder.
        /// </summary>
        private void ReceiveParam(object sender, object msg)
        {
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
            }
        }

        #region 方法

        /// <summary>
        /// 保存成功：通知备份服务有新计划，然后关闭
        /// </summary>
        public void SaveMessage(int type)
        {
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
            // Setting folder here is what lets skinBtn_sure_Click pass its save-location check.
            folder = FileTools.ToChoesse_Folder(message);
            skinLbl_pathvalue.Text = folder.FolderShowUrl;
        }

        private void ShowToolTip(Control wincontrol, string msg)
        {
            // Hiding first restarts the tip on repeated clicks; for the 67x28 browse button it
            // appears at offset (13, 18) for 3000 ms.
            toolTip_msg.Hide(wincontrol);
            toolTip_msg.Show(msg, wincontrol, wincontrol.Width / 5, wincontrol.Height * 2 / 3, 3000);
        }

        #endregion
    }
}
