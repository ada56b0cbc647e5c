/*
 * Event handlers for the main window, plus the callbacks that worker threads call back into. A
 * close by the user hides the window instead of ending the program, and logout and exit go through
 * FormClose_Func. File actions queue work on threadevent through ThreadPool or downThreadPool.
 * Results come back through the public callback methods, which show dialogs or messages and reload
 * the catalog. Account dialogs first fetch fresh data through GetAccInfo and stop if that fails.
 */
using CCWin;
using CCWin.SkinControl;
using RALVORIA.Client.Biz;
using RALVORIA.Client.CustomView.Combox;
using RALVORIA.Client.Entity;
using RALVORIA.Client.Helper;
using RALVORIA.Client.Model;
using RALVORIA.Client.SendHandler;
using RALVORIA.Client.SendHandler.HelperClass;
using RALVORIA.Client.Tools;
using RALVORIA.Common;
using RALVORIA.Common.SoctetMessage;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace RALVORIA.Client
{
    public partial class Main : CCSkinMain
    {
        /// <summary>
        /// Callback type handed over with move, copy and error results; a null one is skipped.
        /// </summary>
        public delegate void AsyncCallbackHandler();

        /// <summary>
        /// 列表正在刷新
        /// </summary>
        private bool isRefresh = false;

        #region 窗体事件

        /// <summary>
        /// 关闭到托盘；退出与注销走 FormClose_Func
        /// </summary>
        private void Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a close by the user is cancelled and turned into a minimized window hidden from
            // the taskbar; closes for other reasons go through.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.ShowInTaskbar = false;
                this.WindowState = FormWindowState.Minimized;
            }
        }

        private void Main_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Hides the tray icon so it does not stay in the notification area after the window is
            // gone.
            notifyIcon_msg.Visible = false;
        }

        /// <summary>
        /// 注销(false)或退出(true)
        /// </summary>
        private void FormClose_Func(bool end)
        {
            if (end)
                EndAppFunc();
            else
                ExitAppFunc();
        }

        private void skinTabControl_menu_Click(object sender, EventArgs e)
        {
            // Each tab refreshes its own content when it is chosen: the files tab recounts and
            // realigns the footer, favorites resizes and reloads on a pool thread, and the other
            // tabs reuse their own click handlers.
            if (skinTabControl_menu.SelectedTab == skinTabPage_main)
                ReSizeSplitLine();
            else if (skinTabControl_menu.SelectedTab == skinTabPage_share)
                skinTabControlShare_Click(sender, e);
            else if (skinTabControl_menu.SelectedTab == skinTabPage_transfer)
                skinTabControllist_Click(sender, e);
            else if (skinTabControl_menu.SelectedTab == skinTabPage_favorites)
            {
                ReSize_Dgv_FlieFavorites();
                ThreadPool.QueueUserWorkItem(threadevent.SearchFlieFavoritesList);
            }
            else if (skinTabControl_menu.SelectedTab == skinTabPage_Autobak)
                skinBtn_autobak_Click(sender, e);
        }

        /// <summary>
        /// 传输列表：显示当前列表的任务数
        /// </summary>
        private void skinTabControllist_Click(object sender, EventArgs e)
        {
            // Counts only TaskList controls, so the empty-list label inside the panel is never
            // counted.
            SkinPanel list = skinTabControllist.SelectedTab == skinTabPagedown ? skinPanel_DownLoadList : skinPanel_UploadList;
            skinLbl_MainCount.Text = string.Format("共{0}项", list.Controls.OfType<TaskList>().Count());
        }

        private void toolStripBtn_ref_Click(object sender, EventArgs e)
        {
            RefrenchCatlogList();
        }

        private void skinPicBox_setting_Click(object sender, EventArgs e)
        {
            skinContextMenuStrip_setting.Show(skinPicBox_setting, new Point(0, skinPicBox_setting.Height));
        }

        /// <summary>
        /// 账户信息
        /// </summary>
        private void skin_info_Click(object sender, EventArgs e)
        {
            // A failed fetch has already shown its message, so null just ends the handler here.
            AccResultParam acc = GetAccInfo();
            if (acc == null) return;
            AccountInfoForm form = new AccountInfoForm { Tag = acc, ExitAppFunc = ExitAppFunc };
            form.ShowDialog();
            form.Dispose();
        }

        /// <summary>
        /// 基本设置
        /// </summary>
        private void base_MenuItem_Click(object sender, EventArgs e)
        {
            AccResultParam acc = GetAccInfo();
            if (acc == null) return;
            SetForm_Base form = new SetForm_Base { Tag = acc };
            form.ShowDialog();
            form.Dispose();
        }

        /// <summary>
        /// 备份设置
        /// </summary>
        private void bak_MenuItem_Click(object sender, EventArgs e)
        {
            SetForm_Bak form = new SetForm_Bak();
            form.ShowDialog();
            form.Dispose();
        }

        /// <summary>
        /// 双击打开文档（在线编辑）
        /// </summary>
        private void OfficeDoc_MouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The row's Tag carries its FilesEntity.
            OpenOfficeDoc((FilesEntity)skinDgv_main.Rows[e.RowIndex].Tag);
        }

        /// <summary>
        /// 打开（更多菜单）
        /// </summary>
        private void open_MenuItem_Click(object sender, EventArgs e)
        {
            OpenOfficeDoc(skinContextMenuStrip_more.Tag as FilesEntity);
        }

        /// <summary>
        /// 打开（工具栏）：勾选的文件
        /// </summary>
        private void toolStripBtn_open_Click(object sender, EventArgs e)
        {
            // Only the first checked file is opened, even when several are checked.
            List<FilesEntity> files = SelectedFiles();
            if (files.Count < 1)
            {
                MsgBox.Show("请先选择需要打开的文件！", MsgBoxIcon.Warning);
                return;
            }
            OpenOfficeDoc(files[0]);
        }

        /// <summary>
        /// 打开文档（在线编辑），同我的收藏的打开
        /// </summary>
        private void OpenOfficeDoc(FilesEntity file)
        {
            // The checks run in order: a missing file warns, a folder is ignored without a
            // message, and an extension that FileHelper does not allow for editing warns.
            if (file == null) { MsgBox.Show("文档不存在", "提示信息", MsgBoxIcon.Warning); return; }
            if (file.Type != FileType.file) return;//文件夹类型不作为操作
            if (!FileHelper.IfAllowedEdit(Path.GetExtension(file.Name))) { MsgBox.Show("不支持此类型文档进行编辑", "提示信息", MsgBoxIcon.Warning); return; }
            // EditAllow is true only when IsEditor is exactly 1.
            OpenFileParam param = new OpenFileParam { FileId = file.Id, FileName = file.Name, FileObj = file, EditAllow = file.IsEditor == 1 };
            // Fetching the edit URL is queued on downThreadPool, so the UI thread does not wait
            // for it.
            downThreadPool.QueueWorkItem(threadevent.GetOnlineEditUrl, param);
        }

        #endregion

        #region 业务方法

        /// <summary>
        /// 重新设置主列表的项数与空间信息的位置
        /// </summary>
        private void ReSizeSplitLine()
        {
            // The count label is rewritten only while the files tab is shown, because the transfer
            // tab uses the same label for its task count.
            if (skinTabControl_menu.SelectedTab == skinTabPage_main)
                skinLbl_MainCount.Text = string.Format("共{0}项", skinDgv_main.RowCount);
            // Keeps the size label 5 px left of the progress bar whatever its width; for example,
            // a bar at Left 630 and a 60 px label give Left 565.
            skinlbl_Size.Left = skinProgressBar_size.Left - skinlbl_Size.Width - 5;
        }

        /// <summary>
        /// 获取当前账号信息
        /// </summary>
        private AccResultParam GetAccInfo()
        {
            string msg;
            // Account data is fetched from the server on every call, keyed by the UserId stored in
            // the settings file.
            ApiResult<AccResultParam> res = AccountBiz.GetAccountInfo(new AccRequestParam { UserId = FileTools.ReadSysSetIniString("UserId") }, out msg);
            // Success needs both Result 1 and a non-null payload; otherwise the returned message,
            // or a default one when it is blank, is shown and null is returned.
            if (res.Result == 1 && res.Msg != null)
                return res.Msg;
            MsgBox.Show(string.IsNullOrWhiteSpace(msg) ? "获取账号信息失败" : msg, "错误提示", MsgBoxIcon.Error);
            return null;
        }

        /// <summary>
        /// 根据文件ID停止并删除上传
        /// </summary>
        private void AbortUploadFunc(string fileId)
        {
            // Upload threads are named by file ID, and that name is how the running one is found.
            Thread thread = UpLoadFileList.Find(u => u.Name == fileId);
            if (thread != null)
            {
                thread.Abort();
                UpLoadFileList.Remove(thread);
            }
            // Every record of the upload is then dropped: the shared upload lists, the task
            // dictionary and each task row with that ID; ToList copies the matches first, so
            // removing controls does not change the collection being enumerated.
            MainThreadEvent_Remove(fileId);
            dicTask.Remove(fileId);
            RefreshShowNum();
            foreach (TaskList tl in skinPanel_UploadList.Controls.OfType<TaskList>().Where(t => t.Tag.ToString() == fileId).ToList())
                skinPanel_UploadList.Controls.Remove(tl);
            // When no task rows are left, the empty-list label is shown again.
            if (!skinPanel_UploadList.Controls.OfType<TaskList>().Any())
                skinLabel_uploadlist.Visible = true;
        }

        private static void MainThreadEvent_Remove(string fileId)
        {
            // Three lists in Controller.MainThreadEvent track an upload, and each one drops every
            // entry for this ID.
            Controller.MainThreadEvent.UploadList.Remove(fileId);
            Controller.MainThreadEvent.UploadParamList.RemoveAll(p => p.Id == fileId);
            Controller.MainThreadEvent.UploadingFileList.RemoveAll(p => p.Id == fileId);
        }

        #endregion

        #region 线程回调

        /// <summary>
        /// 带回调的消息（同名文件处理）
        /// </summary>
        private void ReceiveParam(object data, object msg, Action<CopyFormEnum, bool> callBack)
        {
            // Only ShowCopyFilesForm messages are handled; any other message is ignored here.
            if (msg is FromEnum && (FromEnum)msg == FromEnum.ShowCopyFilesForm)
                threadevent.ShowCopyFilesHandler(data as UploadCopyFileParam, callBack);
        }

        public void ShowCopyFilesFuc(UploadCopyFileParam param, Action<CopyFormEnum, bool> callBack)
        {
            // CopyForm receives the duplicate-file param and the worker's callback together.
            CopyForm frm = new CopyForm { Tag = param, callBack = callBack };
            frm.ShowDialog();
            frm.Dispose();
        }

        public void Show_SelectUser(Add_FolderListview_Param param)
        {
            SelectUserForm frm = new SelectUserForm { Tag = param };
            frm.ShowDialog();
            frm.Dispose();
        }

        /// <summary>
        /// 推送消息
        /// </summary>
        public void ShowMsg(SendMessage msg)
        {
            // An ifExit message forces an exit: its text is carried in SendUserName, and the
            // program ends after the box is closed.
            if (msg.ifExit)
            {
                MsgBox.Show(msg.SendUserName, "错误提示", MsgBoxIcon.Error);
                AppExit(true);
                return;
            }
            // Any other message is a share notice: a tip is shown, then the unread share count is
            // fetched on a pool thread.
            notifyIcon_msg.ShowBalloonTip(1000, "消息提示！", msg.SendUserName + " 给您分享了文件", ToolTipIcon.Info);
            ThreadPool.QueueUserWorkItem(threadevent.GetUnReadShareCount);
        }

        /// <summary>
        /// 新收到的分享数
        /// </summary>
        public void Show_ShareCount(int count)
        {
            // A count of zero or less shows nothing.
            if (count > 0)
            {
                notifyIcon_msg.ShowBalloonTip(1000, "分享提示！", string.Format("您有{0}个新的分享文件", count), ToolTipIcon.Info);
                // Once told, they count as read, so the tip does not ring again at the next start.
                ThreadPool.QueueUserWorkItem(o => { string msg; new ShareBiz().SetUnReadShareStatus(new ShareCountParam { UserId = FileTools.ReadSysSetIniString("UserId") }, out msg); });
            }
        }

        public void OnlineEdit_OpenDocFuc(OpenFileParam param)
        {
            try
            {
                // The edit URL is handed to the shell to open; any failure is shown as a message
                // instead of being thrown.
                Process.Start(param.EditInfo.editurl);
            }
            catch (Exception ex)
            {
                MsgBox.Show("打开文档异常，" + ex.Message, "错误提示", MsgBoxIcon.Error);
            }
        }

        public void OnlineEdit_ErrMsgFuc(string msg)
        {
            MsgBox.Show(msg, "错误提示", MsgBoxIcon.Error);
        }

        public void File_MoveFuc(AsyncCallbackHandler func)
        {
            // The worker's callback runs before the catalog reloads.
            func?.Invoke();
            RefrenchCatlogList();
        }

        public void File_CopyFuc(AsyncCallbackHandler func)
        {
            func?.Invoke();
            RefrenchCatlogList();
        }

        /// <summary>
        /// msg = { 错误信息, 失败回调 }
        /// </summary>
        public void File_ErrMsgFuc(object[] msg)
        {
            // msg needs at least two entries and a non-null first one; a second entry that is not
            // an AsyncCallbackHandler is skipped.
            MsgBox.Show(msg[0].ToString(), "错误提示", MsgBoxIcon.Error);
            (msg[1] as AsyncCallbackHandler)?.Invoke();
        }

        /// <summary>
        /// 本地已完成的传输记录
        /// </summary>
        public void RecordTaskList_SuccessFuc(List<DownlandList> list)
        {
            // Each finished record is added to the grid, and its task rows, matched by FileId, are
            // set to 100 and marked completed.
            foreach (DownlandList item in list)
            {
                Add_DataUploadGridView(item, item.isUpload ? "上传" : "下载");
                foreach (TaskList tl in (item.isUpload ? skinPanel_UploadList : skinPanel_DownLoadList).Controls.OfType<TaskList>().Where(t => t.Tag.ToString() == item.FileId))
                {
                    tl.SetBarValueFunc(100);
                    tl.TaskCompletedFunc();
                }
            }
        }

        #endregion
    }
}
