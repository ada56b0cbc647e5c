/*
 * Runs the main window's look, its exit paths and a set of checks built on values in the settings
 * ini file. Grid and title-bar events restyle rows and switch window state. Logout and exit both
 * end in AppExit, which stops every transfer, sends tasks still in perform state to the server,
 * saves the other transfer records to the local JSON history, and then either quits or starts the
 * program again. RefrenchCatlogList chooses which listing request to queue from urlparm and the
 * depth of fm.Fileurl, and the isRefresh flag blocks overlapping refreshes. The check methods read
 * space use, expiry and account data from the ini file and answer with warnings, tip windows or a
 * title banner.
 */
using CCWin;
using CCWin.SkinControl;
using CefSharp.WinForms;
using RALVORIA.Client.Entity;
using RALVORIA.Client.Helper;
using RALVORIA.Client.Model;
using RALVORIA.Client.SendHandler.HelperClass;
using RALVORIA.Client.Tools;
using RALVORIA.Common;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.ServiceProcess;
using System.Threading;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Reflection;
using System.Threading.Tasks;
using RALVORIA.Client.Biz;

namespace RALVORIA.Client
{
    public partial class Main : CCSkinMain
    {
        #region 外观事件

        /// <summary>
        /// Resets the row the pointer leaves: its height goes back to 38, the checkbox cell's text
        /// turns white, and each of the five action columns (GetPwd, DownLoad, Delete, More, Share)
        /// gets the blank image, no tooltip and a Tag of false.
        /// </summary>
        private void skinDgv_main_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            SkinDataGridView dgv = sender as SkinDataGridView;
            // Header cells raise this event with RowIndex -1, and the count test keeps the index
            // within the rows the grid has now.
            if (e.RowIndex >= 0 && dgv.Rows != null && dgv.Rows.Count >= e.RowIndex + 1)
            {
                dgv.Rows[e.RowIndex].Height = 38;
                dgv.Rows[e.RowIndex].Cells["FileSel"].Style.ForeColor = Color.White;

                dgv.Rows[e.RowIndex].Cells["GetPwd"].Value = Properties.Resources.none;
                dgv.Rows[e.RowIndex].Cells["GetPwd"].ToolTipText = null;
                dgv.Rows[e.RowIndex].Cells["GetPwd"].Tag = false;

                dgv.Rows[e.RowIndex].Cells["DownLoad"].Value = Properties.Resources.none;
                dgv.Rows[e.RowIndex].Cells["DownLoad"].ToolTipText = null;
                dgv.Rows[e.RowIndex].Cells["DownLoad"].Tag = false;

                dgv.Rows[e.RowIndex].Cells["Delete"].Value = Properties.Resources.none;
                dgv.Rows[e.RowIndex].Cells["Delete"].ToolTipText = null;
                dgv.Rows[e.RowIndex].Cells["Delete"].Tag = false;

                dgv.Rows[e.RowIndex].Cells["More"].Value = Properties.Resources.none;
                dgv.Rows[e.RowIndex].Cells["More"].ToolTipText = null;
                dgv.Rows[e.RowIndex].Cells["More"].Tag = false;

                dgv.Rows[e.RowIndex].Cells["Share"].Value = Properties.Resources.none;
                dgv.Rows[e.RowIndex].Cells["Share"].ToolTipText = null;
                dgv.Rows[e.RowIndex].Cells["Share"].Tag = false;
            }
        }

        /// <summary>
        /// 选项卡点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void skinTabControllist_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowTabControlImg();
        }

        private void skinDgv_main_Sorted(object sender, EventArgs e)
        {
            // Checks every row after a sort: a name holding the uploading text turns red and one
            // holding the upload-failed text turns orange-red, in both normal and selected state.
            // A name holding both ends orange-red, because that test comes second.
            for (int i = 0; i < skinDgv_main.Rows.Count; i++)
            {
                if (skinDgv_main.Rows[i].Cells["FileName"].Value.ToString().Contains("上传中"))
                {
                    skinDgv_main.Rows[i].Cells["FileName"].Style.ForeColor = Color.Red;
                    skinDgv_main.Rows[i].Cells["FileName"].Style.SelectionForeColor = Color.Red;
                }
                if (skinDgv_main.Rows[i].Cells["FileName"].Value.ToString().Contains("上传失败"))
                {
                    skinDgv_main.Rows[i].Cells["FileName"].Style.ForeColor = Color.OrangeRed;
                    skinDgv_main.Rows[i].Cells["FileName"].Style.SelectionForeColor = Color.OrangeRed;
                }
            }
        }

        private void skinPicBox_min_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        private void skinPicBox_max_Click(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Maximized)
            {
                this.WindowState = FormWindowState.Normal;
            }
            else
                this.WindowState = FormWindowState.Maximized;
        }

        private void skinPicBox_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            var key = skinTxtBox_Search.Text;
            // Blank or whitespace-only text does nothing. Otherwise urlparm becomes a search: the
            // key goes in FileId and the title is built around it, so the key report gives
            // 'report'的搜索.
            if (!string.IsNullOrWhiteSpace(key))
            {
                skinTabControl_menu.SelectedTab = skinTabPage_main;
                urlparm.Type = Entity.UrlType.Search;
                urlparm.FileId = key;
                urlparm.FileName = "'" + key + "'的搜索";
                // fm receives the result of ObjectCopy.Clone, while urlparm itself stays the
                // window's own state.
                fm.SearchClick(ObjectCopy.Clone(urlparm));
            }
        }

        private void notifyIcon_msg_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Acts only on a minimized window. It puts the window back in the taskbar, restores
            // and activates it, and reloads the list; the tray menu's restore item does the same
            // without the reload.
            if (this.WindowState == FormWindowState.Minimized)
            {
                this.ShowInTaskbar = true;
                this.WindowState = FormWindowState.Normal;
                this.Activate();
                RefrenchCatlogList();
            }
        }

        #endregion

        #region 外观方法

        private void ret_MenuItem_Click(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Minimized)
            {
                this.ShowInTaskbar = true;
                this.WindowState = FormWindowState.Normal;
                this.Activate();
            }
        }

        private void exit_MenuItem_Click(object sender, EventArgs e)
        {
            FormClose_Func(false);
        }

        private void end_MenuItem_Click(object sender, EventArgs e)
        {
            FormClose_Func(true);
        }

        private void ExitAppFunc()
        {
            // Logout path. When any download or upload is still listed, the user is asked first,
            // and Cancel leaves everything as it is. Going on clears WxBind in the ini file and
            // AppLogin in the config, then calls AppExit(false), which starts a new instance.
            if (DownloadFile.DownloadList.Count != 0 || Controller.MainThreadEvent.UploadList.Count != 0)
            {
                if (DialogResult.OK == MsgBox.Show("有上传或下载任务正在进行中，是否继续注销?", "操作提示", MsgBoxBtn.OKCancel, MsgBoxIcon.Question))
                {
                    FileTools.WriteSysSetIniString("WxBind", "False");
                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    dic.Add("AppLogin", "false");
                    CfgHelper.AddConfig(dic);
                    AppExit(false);
                }
            }
            else
            {
                FileTools.WriteSysSetIniString("WxBind", "False");
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("AppLogin", "false");
                CfgHelper.AddConfig(dic);
                AppExit(false);
            }
        }

        private void EndAppFunc()
        {
            // Same check and question as logout, but this path calls AppExit(true) and leaves the
            // login settings untouched.
            if (DownloadFile.DownloadList.Count != 0 || Controller.MainThreadEvent.UploadList.Count != 0)
            {
                if (DialogResult.OK == MsgBox.Show("有上传或下载任务正在进行中，是否继续退出?", "操作提示", MsgBoxBtn.OKCancel, MsgBoxIcon.Question))
                    AppExit(true);
            }
            else
                AppExit(true);
        }

        private void AppExit(bool shut)
        {
            #region //客户端退出速度慢导致系统关机慢、程序未关闭

            // Times the exit so the closing log line can report it in milliseconds.
            Stopwatch sw = new Stopwatch();
            sw.Start();
            LogHelper.WriteParmLog("", "开始退出程序", -1);
            // Every upload and download thread the window keeps is aborted, then both worker pools
            // are shut down and the registered upload parameters are cleared. This stops the
            // transfers before any list below is read.
            foreach (Thread item in UpLoadFileList)
            {
                item.Abort();
            }
            foreach (Thread item in DownloadFileList)
            {
                item.Abort();
            }
            downThreadPool.Shutdown();
            uploadThreadPool.Shutdown();
            threadevent.ClearUploadParamList();

            #endregion

            #region //退出任务列表未完成任务并关闭

            // Gathers every task in dicTask still in perform state into one InsTaskParam and sends
            // it through FileMessageBiz.InsertTaskFunc, but only when there is at least one. A
            // failure is logged and the exit goes on.
            try
            {
                //任务列表
                InsTaskParam taskParam = new InsTaskParam();
                taskParam.Tasks = new List<Entity.FilesTaskEntity>();
                dicTask.Values.Where(p => p.TaskStatus == Entity.TaskStatus.perform).ToList().ForEach(p => taskParam.Tasks.Add(p));
                if (taskParam.Tasks.Count > 0)
                {
                    FileMessageBiz filebiz = new FileMessageBiz();
                    filebiz.InsertTaskFunc(taskParam);
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteParmLog(ex.ToString(), "请求写入未完成任务列表异常," + ex.Message, -1);
            }
            //保存已执行完成的任务列表
            try
            {
                #region //保存未完成下载列表
                // Builds the local history from the TaskList controls of both panels. Upload
                // entries are marked isUpload true and download entries false, and every entry is
                // written with Rate "100%".
                List<DownlandList> downloadJson = new List<DownlandList>();
                List<string> performList = dicTask.Where(p => p.Value.TaskStatus == Entity.TaskStatus.perform).Select(p => p.Key).ToList();
                foreach (Control item in skinPanel_UploadList.Controls)
                {
                    // The exact type comparison skips any control that is not precisely a
                    // TaskList, derived types included.
                    if (item.GetType() == typeof(RALVORIA.Client.CustomView.Combox.TaskList))
                    {
                        var obj = item as RALVORIA.Client.CustomView.Combox.TaskList;
                        var model = obj.GetBaseParamFunc();
                        // A control whose parameters GeneralUtil.IsNull reports as null adds no
                        // entry.
                        if (GeneralUtil.IsNull(model)) continue;
                        var json = new DownlandList
                        {
                            ShowName = model.showname,
                            DownlandName = model.downlandname,
                            LocalPath = model.filelocalpath,
                            Rate = "100%",
                            FileId = model.fileid,
                            FileSize = model.filesize,
                            isUpload = true
                        };
                        downloadJson.Add(json);
                    }
                }
                foreach (Control item in skinPanel_DownLoadList.Controls)
                {
                    if (item.GetType() == typeof(RALVORIA.Client.CustomView.Combox.TaskList))
                    {
                        var obj = item as RALVORIA.Client.CustomView.Combox.TaskList;
                        var model = obj.GetBaseParamFunc();
                        if (GeneralUtil.IsNull(model)) continue;
                        var json = new DownlandList
                        {
                            ShowName = model.showname,
                            DownlandName = model.downlandname,
                            LocalPath = model.filelocalpath,
                            Rate = "100%",
                            FileId = model.fileid,
                            FileSize = model.filesize,
                            isUpload = false
                        };
                        downloadJson.Add(json);
                    }
                }
                // Drops entries whose FileId matches a task still in perform state, since those
                // were sent to the server above. For example, if the panels hold A and B and A is
                // still performing, only B is written. When nothing is left, the write is skipped.
                downloadJson = downloadJson.Where(p => !performList.Contains(p.FileId)).ToList();
                if (downloadJson.Count > 0)
                {
                    JsonHelper.WriteJsonInfo(downloadJson);
                }
                #endregion
            }
            catch (Exception ex)
            {
                LogHelper.WriteParmLog(ex.ToString(), "请求写入完成任务列表异常," + ex.Message, -1);
            }
            // The form is disposed and closed before the branch. With shut set, the application
            // exits. Otherwise the connection is closed, WxBind is cleared again, this executable
            // is started through the shell with the runas verb, the new process goes to
            // Program.HandleRunningInstance, and the current process is killed.
            this.Dispose();
            Close();
            if (shut)
            {
                Application.Exit();
            }
            else
            {
                Controller.MainThreadEvent.CloseConnection();
                FileTools.WriteSysSetIniString("WxBind", "False");
                ProcessStartInfo startInfo = new ProcessStartInfo(Assembly.GetExecutingAssembly().Location);
                startInfo.UseShellExecute = true;
                startInfo.Verb = "runas";
                Process process = Process.Start(startInfo);
                Program.HandleRunningInstance(process);
                Process.GetCurrentProcess().Kill();
            }

            // Logs the elapsed time whenever control reaches this point.
            sw.Stop();
            LogHelper.WriteParmLog("", string.Format("结束退出程序：{0}", sw.ElapsedMilliseconds), -1);
            #endregion
        }

        private void toolStripBtn_back_Click(object sender, EventArgs e)
        {
            fm.BackClick();
        }

        private void toolStripBtn_forward_Click(object sender, EventArgs e)
        {
            fm.ForwardClick();
        }

        #endregion

        #region 业务方法

        /// <summary>
        /// 检查服务是否安装和启用
        /// </summary>
        private void Check_Server()
        {
            try
            {
                // Checks the Windows backup service. If it is not running, the banner shows advice
                // on starting it; if it is running, the banner is hidden. Reading Status throws
                // when the service does not exist, and the catch then shows the not-installed
                // text.
                ServiceController sc = new ServiceController("RalvoriaService");
                if (sc == null)
                {
                    Show_ServerText("安装时自动备份服务未安装，若要使用自动上传功能，请卸载本程序后重新安装。");
                }
                if (sc.Status != ServiceControllerStatus.Running)
                {
                    Show_ServerText("自动备份服务未运行，若要使用自动备份功能请在服务控制面板内运行服务'RalvoriaService'，并保持自动启动状态。");
                }
                else
                    Dis_ServerText();
            }
            catch (Exception)
            {
                Show_ServerText("安装时自动备份服务未安装，若要使用自动上传功能，请卸载本程序后重新安装。");
            }
        }

        /// <summary>
        /// 刷新文件列表
        /// </summary>
        public void RefrenchCatlogList(string upFileDir = "")
        {
            // With upFileDir given, the refresh goes on only when it equals the page fm reports as
            // current, so a finished upload into another folder does not reload this one. An empty
            // value always goes on.
            var curUrl = fm.GetFileUrlPage();
            if (!string.IsNullOrWhiteSpace(upFileDir))
            {
                if (curUrl != upFileDir)
                {
                    return;
                }
            }
            // Once isRefresh is set here, every later call returns at this point until something
            // sets the flag back to false.
            if (isRefresh) return;
            isRefresh = true;
            if (urlparm.Type == Entity.UrlType.Default)
            {
                // Two path entries deep inside internal sharing lists that share for FileId. The
                // sharing level lists the share folders. Any other case lists the normal catalog
                // with the parent user id, a root flag and a level.
                if (fm.Fileurl.Count == 2 && urlparm.Level == Entity.FileLevel.internalsharing)
                {
                    #region 访问内部共享
                    ThreadPool.QueueUserWorkItem(Controller.MainThreadEvent.SearchFilesList_InternalShareV42, urlparm.FileId);
                    #endregion
                }
                else if (urlparm.Level == Entity.FileLevel.sharing)
                    ThreadPool.QueueUserWorkItem(Controller.MainThreadEvent.GetShareFolderList);
                else
                {
                    #region 访问目录列表
                    var userId = FileTools.ReadSysSetIniString("ParentUserId");
                    // A path of at most two entries counts as root. The level comes from the
                    // second entry, or is system when the path has only one. For example, the path
                    // [root, X] gives isRoot true and X's level.
                    var isRoot = fm.Fileurl.Count <= 2;//判断是否为根目录，入参层级不同
                    Entity.FileLevel level = fm.Fileurl.Count > 1 ? fm.Fileurl[1].Level : Entity.FileLevel.system;//判断进入节点层级，传入层级不同
                    var ConditionParams = new SearchFilesListParam(urlparm.FileId, userId, isRoot, level);
                    ThreadPool.QueueUserWorkItem(Controller.MainThreadEvent.GetCatalogData, ConditionParams);
                    #endregion
                }
            }
            else if (urlparm.Type == Entity.UrlType.Search)
            {
                // Search mode lists by the search key held in FileId.
                ThreadPool.QueueUserWorkItem(Controller.MainThreadEvent.GetSearchCatalogData, urlparm.FileId);
            }
            //文件空间大小统计
            ThreadPool.QueueUserWorkItem(Controller.MainThreadEvent.RefrenchConfigMessage, "");
        }

        private void ShowTabControlImg()
        {
        }

        /// <summary>
        /// 刷新配置信息
        /// </summary>
        public void Refresh_ConfigMessage()
        {
            // Both ini values are parsed as doubles, and a value that is not a number throws here.
            double value = double.Parse(FileTools.ReadSysSetIniString("FileSizeSUM"));
            double total = double.Parse(FileTools.ReadSysSetIniString("Total"));

            //刷新空间使用信息
            int progval = (int)((value / total) * 100);
            // The percentage is truncated to an int. For example, 9.5 of 10 gives 95, which is
            // over 90 and so picks the second bar image; anything from 100 up is shown as 100.
            skinProgressBar_size.BarBack = Properties.Resources.processbarinner;
            if (progval > 90)
                skinProgressBar_size.BarBack = Properties.Resources.processbarinner2;
             skinProgressBar_size.Value = progval>=100?100:progval;
            skinProgressBar_size.FormatString = "";
            // Each amount is divided by 1024 twice and rounded to two places before "G", so a
            // value of 5242880 shows as 5G.
            skinlbl_Size.Text = string.Format("{0}G/{1}G", Math.Round(value / 1024 / 1024, 2), Math.Round(total / 1024 / 1024, 2));
            ReSizeSplitLine();
        }

        /// <summary>
        /// 检查账户人数是否超过上限
        /// </summary>
        private void Check_AccInfo(bool ifRoot)
        {
            if (ifRoot)
            {
                var UserCount = Convert.ToInt32(FileTools.ReadSysSetIniString("UserCount"));
                var UseAccCount = Convert.ToInt32(FileTools.ReadSysSetIniString("UseAccCount"));
                // Root accounts only. It warns when UserCount is below UseAccCount plus one:
                // UserCount 5 with UseAccCount 5 gives 5 < 6 and warns, while UserCount 6 does
                // not.
                if (UserCount < UseAccCount + 1)
                    MsgBox.Show(string.Format("云盘用户数为{0}用户，请将删除多余的子账号，否则您的子账号无法登录。", UserCount), "提示信息", MsgBoxIcon.Warning);
            }
        }

        /// <summary>
        /// 检查账户信息
        /// </summary>
        private void Check_UserInfo(bool ifRoot)
        {
            if (!ifRoot)
            {
                var msg = string.Empty;
                // Non-root accounts only. The warning shows unless the server result is 1, Msg is
                // present, and the phone is non-blank and passes RegexCheck.CheckTelNo, so a
                // failed call also warns.
                var resultApi = AccountBiz.GetAccountInfo(new AccRequestParam() { UserId = FileTools.ReadSysSetIniString("UserId") }, out msg);
                if (!(resultApi.Result == 1 && resultApi.Msg != null && !string.IsNullOrWhiteSpace(resultApi.Msg.Phone) && RegexCheck.CheckTelNo(resultApi.Msg.Phone)))
                {
                    MsgBox.Show("请完善手机号码，以便于忘记密码时重置密码，已完善请忽略。", "提示信息", MsgBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// 检查磁盘提示信息
        /// </summary>
        /// <param name="ifRoot"></param>
        private void Check_DiskTip(bool ifRoot)
        {
            if (!ifRoot) return;
            bool isUpgrade = false;
            var message = string.Empty;
            // ExpiredRemind holds the next threshold in days, stepping 30 → 5 → 3 → 1 → 0 each
            // time a reminder shows. For example, an end 4.2 days away rounds up to 5; with 30
            // stored this reminds and stores 5.
            int period = Convert.ToInt32(FileTools.ReadSysSetIniString("ExpiredRemind", "30"));//过期提前时间 {30,5,3,1}
            var sysEnd = Convert.ToDateTime(FileTools.ReadSysSetIniString("EndTime") ?? "1970-01-01");//系统使用结束时间
            var days = (int)Math.Ceiling((sysEnd - DateTime.Now).TotalDays);//当前天数
            // Zero or fewer days becomes -1, which stays at or below every threshold, including 0.
            days = days <= 0 ? -1 : days;
            if (days <= period)
            {
                message = "尊敬的用户您好：\r\n    您的蓝海网盘将于" + sysEnd.ToString("yyyy-MM-dd") + "到期，为不影响您的云盘正常使用，请进行续费。";
                period = period == 30 ? 5 : (period == 5 ? 3 : (period == 3 ? 1 : 0));
            }
            else if (days > 30)
            {
                period = 30;
            }
            FileTools.WriteSysSetIniString("ExpiredRemind", period.ToString());
            // An expiry reminder takes precedence over the space check, which runs only when there
            // is no expiry message.
            if (!string.IsNullOrWhiteSpace(message))
            {
                ShowTipForm(isUpgrade, message);
                return;
            }
            else
            {
                // SpaceRemind holds the free-space percentage that triggers a warning, stepping 30
                // → 10 → 5 → 0. Use is rounded up and capped at 100. For example, 75.2% gives 76 >
                // 70 with 30 stored, so it warns about less than 30% free and stores 10.
                period = Convert.ToInt32(FileTools.ReadSysSetIniString("SpaceRemind", "30"));//空间剩余提醒比例 {30, 10, 5}
                int sysTotal = (int)Math.Ceiling((double.Parse(FileTools.ReadSysSetIniString("FileSizeSUM", "0")) / double.Parse(FileTools.ReadSysSetIniString("Total", "1"))) * 100);//当前占用
                sysTotal = sysTotal > 100 ? 100 : sysTotal;//超过100 = 100
                if (sysTotal > 100 - period)
                {
                    message = string.Format("尊敬的用户您好：\r\n    您的蓝海网盘可用空间不足{0}%，为不影响您的云盘正常使用，请进行空间扩容。", period);
                    period = period == 30 ? 10 : (period == 10 ? 5 : 0);
                }
                else if (sysTotal <= 70)
                {
                    period = 30;
                }
                FileTools.WriteSysSetIniString("SpaceRemind", period.ToString());
                if (!string.IsNullOrWhiteSpace(message))
                {
                    ShowTipForm(true, message);
                }
            }
        }

        /// <summary>
        /// 显示提示窗体
        /// </summary>
        /// <param name="isUpgrade">升级为true、非升级为false</param>
        /// <param name="msg">提示内容</param>
        private void ShowTipForm(bool isUpgrade, string msg)
        {
            // Places the tip window, shown without blocking, at the bottom-right corner of the
            // primary screen's working area.
            int width = Screen.PrimaryScreen.WorkingArea.Width;
            int height = Screen.PrimaryScreen.WorkingArea.Height;
            UI_MsgBox.Tip_Form f = new UI_MsgBox.Tip_Form(isUpgrade, msg);
            f.Top = height - f.Height;
            f.Left = width - f.Width;
            f.Show();
        }

        /// <summary>
        /// 设置手机号码和邮箱地址
        /// </summary>
        private void Check_SetAccPwdInfo()
        {
            string parentid = FileTools.ReadSysSetIniString("ParentUserId");
            string username = FileTools.ReadSysSetIniString("UserName");
            // The prompt appears only when the parent id is empty or equal to Uuid.Empty and the
            // user name is blank. A null result from GetAccInfo skips the form.
            if ((string.IsNullOrEmpty(parentid) || parentid == Uuid.Empty.ToString()) && string.IsNullOrWhiteSpace(username))
            {
                if (DialogResult.OK == MsgBox.Show("您没有设置账号密码,点击[确定]去设置", "系统提醒", MsgBoxBtn.OKCancel, MsgBoxIcon.Question))
                {
                    AccResultParam param = GetAccInfo();
                    if (param != null)
                    {
                        AddPhoneForm aForm = new AddPhoneForm() { Tag = param };
                        aForm.ShowDialog();
                        aForm.Dispose();
                    }
                }
            }
        }

        /// <summary>
        ///检查显示器宽度进行窗口大小设置
        /// </summary>
        private void Check_PrtWith()
        {
            int width = Screen.PrimaryScreen.WorkingArea.Width;
            int height = Screen.PrimaryScreen.WorkingArea.Height;
            // Screens at least 1600 wide get 1024x768 and all others 800x600. The window moves by
            // half the size change so its centre stays in place; for example, growing from 900 to
            // 1024 wide moves X by -62, using integer division.
            if (width >= 1600)
            {
                this.Location = new Point(this.Location.X - (1024 - this.Width) / 2, this.Location.Y - (768 - this.Height) / 2);
                this.Size = new Size(1024, 768);
            }
            else
            {
                this.Location = new Point(this.Location.X - (800 - this.Width) / 2, this.Location.Y - (600 - this.Height) / 2);
                this.Size = new Size(800, 600);
            }
        }

        /// <summary>
        /// 服务状态检查
        /// </summary>
        /// <param name="message"></param>
        private void Show_ServerText(string message)
        {
            // When the label's width changes with its text, the label moves left by half the
            // growth so its centre stays. Showing the title panel then shrinks the main panel to
            // 479 high at y 85, and Dis_ServerText undoes this with 501 high at y 63.
            var oldwidth = tipmessagelable.Width;
            this.tipmessagelable.Text = "  " + message;
            var neswidth = tipmessagelable.Width;
            var poor = (neswidth - oldwidth) / 2;
            this.tipmessagelable.Location = new Point(this.tipmessagelable.Location.X - poor, this.tipmessagelable.Location.Y);
            this.skinPanel_title.Visible = true;
            skinPanel_main.Size = new Size(800, 479);
            skinPanel_main.Location = new Point(0, 85);
        }
        private void Dis_ServerText()
        {
            this.skinPanel_title.Visible = false;
            skinPanel_main.Size = new Size(800, 501);
            skinPanel_main.Location = new Point(0, 63);
        }

        public void Delete_FileHander(List<Delete_File_Param> message)
        {
            foreach (var item in message)
            {
                // Loops over a copy of the rows, because deleting data rows changes the grid's own
                // collection. The space figures are refreshed after all deletions.
                foreach (DataGridViewRow groupItem in skinDgv_main.Rows.Cast<DataGridViewRow>().ToList())
                {
                    if (((FilesEntity)groupItem.Tag).Id == item.filesid)
                    {
                        ((System.Data.DataRowView)groupItem.DataBoundItem).Row.Delete(); // Rows.Remove leaves the data row under Mono
                    }
                }
            }
            ThreadPool.QueueUserWorkItem(Controller.MainThreadEvent.RefrenchConfigMessage, "");
        }

        /// <summary>
        /// 添加正在上传或正在下载的记录
        /// </summary>
        /// <param name="control"></param>
        /// <param name="file"></param>
        private void AddTaskList(SkinPanel control, DownlandList file, bool isdownload, int controlcount)
        {
            // When the vertical scrollbar is visible, the new entry is made 15 pixels narrower.
            // The delete handler attached depends on the transfer direction.
            int width = control.Width;
            if (control.VerticalScroll.Visible)
                width = control.Width - 15;
            RALVORIA.Client.CustomView.Combox.TaskList listItem = new RALVORIA.Client.CustomView.Combox.TaskList(file.ShowName, file.DownlandName, file.LocalPath, file.FileId, file.FileSize, isdownload, false, width, controlcount, null);
            if (isdownload)
                listItem.AddEvent_Del(new Action<object, bool>(Picdelete_down_Click));
            else
                listItem.AddEvent_Del(new Action<object, bool>(Picdelete_upload_Click));

            control.Controls.Add(listItem);
        }

        /// <summary>
        /// 任务列表上传删除图片事件
        /// </summary>
        /// <param name="sender">控件对象</param>
        /// <param name="args">正在执行或者队列任务true为正在执行任务false为队列任务</param>
        private void Picdelete_upload_Click(object sender, bool args)
        {
            // Asks about a record when args is true and about a task when it is false. On OK it
            // calls TaskListDelete_Click with false for uploads, while the download handler below
            // passes true.
            if (DialogResult.OK == MsgBox.Show("是否删除上传" + (args ? "记录" : "任务") + "?", "操作提示", MsgBoxBtn.OKCancel))
                TaskListDelete_Click(sender, false);
        }

        /// <summary>
        /// 任务列表下载删除图片事件
        /// </summary>
        /// <param name="args">正在执行或者队列任务true为正在执行任务false为队列任务</param>
        private void Picdelete_down_Click(object sender, bool args)
        {
            if (DialogResult.OK == MsgBox.Show("是否删除下载" + (args ? "记录" : "任务") + "?", "操作提示", MsgBoxBtn.OKCancel))
                TaskListDelete_Click(sender, true);
        }

        #endregion
    }
}
