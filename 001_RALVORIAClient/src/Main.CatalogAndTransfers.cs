/*
 * Runs the main form's transfer task panels and its cloud catalog grid. Starting an upload or
 * download caches the task's info in dicTask, and progress messages find their TaskList row by
 * matching its Tag to the file id. Deleting a task uses that same id to clear the worker thread
 * lists, the MainThreadEvent lists, the cache and the panel. Show_Catalog sorts the entries and
 * rebuilds the grid's DataTable, then styles each row from its entity. ReceiveParam takes
 * FromEnum-tagged messages and passes each payload to the matching method on threadevent.
 */
#region using
using CefSharp;
using CefSharp.WinForms;
using CCWin;
using CCWin.SkinClass;
using CCWin.SkinControl;
using CCWin.Win32;
using RALVORIA.Client.Controller;
using RALVORIA.Client.CustomView.Combox;
using RALVORIA.Client.Entity;
using RALVORIA.Client.Helper;
using RALVORIA.Client.Model;
using RALVORIA.Client.Properties;
using RALVORIA.Client.SendHandler;
using RALVORIA.Client.SendHandler.HelperClass;
using RALVORIA.Client.Tools;
using log4net;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.InteropServices;
using System.Threading;
using System.Web;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using System.Xml.Linq;

#endregion

/// <summary>
/// 主要操作界面
/// </summary>
namespace RALVORIA.Client
{
    public partial class Main : CCSkinMain
    {
        /// <summary>
        /// 删除传输任务
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="down"></param>
        private void TaskListDelete_Click(object sender, bool down)
        {
            // Any exception in the delete is logged and not rethrown, so a task can be left only
            // partly removed.
            try
            {
                // sender is cast directly, so a sender of any other type throws and ends in the
                // outer catch; a Tag that is not a TaskParamModel becomes null and stops the
                // method.
                SkinPictureBox skinPictureBox = (SkinPictureBox)sender;
                TaskParamModel task = skinPictureBox.Tag as TaskParamModel;
                if (GeneralUtil.IsNull(task)) return;
                // fileid is the single key for the whole delete: the thread Name, the
                // UploadingFileList Id, the dicTask key, the TaskList Tag and the DownloadList or
                // UploadList entry.
                string id = task.fileid;
                //如果上传线程有这个详细业务id，则取消任务线程
                Thread thread = (down ? DownloadFileList : UpLoadFileList).Find(u => u.Name == id);
                // A worker is aborted and dropped only when a thread with this Name exists; thread
                // stays non-null in that case, which later stops the server-side delete.
                if (thread != null)
                {
                    thread.Abort(); //线程终止
                    (down ? DownloadFileList : UpLoadFileList).Remove(thread);  //列表移除
                }

                //删除传输列表正在上传或下载的文件
                UploadFilesParm upFile = MainThreadEvent.UploadingFileList.Find(m => m.Id == id);
                // This lookup runs for both directions because it matches by id alone.
                if (upFile != null )
                {
                    MainThreadEvent.UploadingFileList.Remove(upFile);
                }

                // Failures in the cache removal or the counter refresh are swallowed here, so the
                // panel rows are still removed below.
                try
                {
                    //删除缓存任务列表中数据
                    var task_Del = dicTask.FirstOrDefault(u => u.Key == id);
                    // Dictionary.Remove on a key that is not present just returns false.
                    if (!GeneralUtil.IsNull(task_Del)) dicTask.Remove(id);

                    // The counter is recalculated after dicTask changes, in the same way as in the
                    // start methods.
                    RefreshShowNum();
                }
                catch (Exception)
                {
                }


                //界面滚动条删除
                foreach (Control ctl in (down ? skinPanel_DownLoadList : skinPanel_UploadList).Controls)
                {
                    // The exact type comparison means controls derived from TaskList are not
                    // matched.
                    if (ctl.GetType() == typeof(TaskList))
                    {
                        // A TaskList with a null Tag would throw on ToString; the outer catch logs
                        // it.
                        TaskList taskList = ctl as TaskList;
                        //如果这个ctl的详细业务Id == 点击删除的Id
                        if (taskList.Tag.ToString() == id)
                        {
                            //则将这个ctl(taskList)删除
                            (down ? skinPanel_DownLoadList : skinPanel_UploadList).Controls.Remove(taskList);
                        }
                    }
                }

                // Exactly one control left in the panel counts as no task rows, so the empty-list
                // label hidden by Add_DataUploadGridView is shown again.
                if ((down ? skinPanel_DownLoadList : skinPanel_UploadList).Controls.Count == 1)
                {
                    (down ? skinLabel_downloadlist : skinLabel_uploadlist).Visible = true;
                }

                // The download branch only drops the id from DownloadFile.DownloadList; the upload
                // branch clears the parameter list and UploadList as well.
                if (down)
                {
                    DownloadFile.DownloadList.Remove(id);
                }
                else
                {
                    UploadFilesParm uploadFilesParm = MainThreadEvent.UploadParamList.FirstOrDefault(p => p.Id == id);
                    if (uploadFilesParm != null) MainThreadEvent.UploadParamList.Remove(uploadFilesParm);

                    // The server-side delete is queued only when the id was still in UploadList
                    // and no worker thread was found for it.
                    if (MainThreadEvent.UploadList.Remove(id))
                    {
                        //未上传完成、上传失败的文件执行删除操作时，删除服务器端不完整的文件
                        if (thread == null)
                        {
                            List<Delete_File_Param> del = new List<Delete_File_Param>();
                            var delfile = new Delete_File_Param();
                            delfile.filesid = id;
                            del.Add(delfile);
                            // Delete_File receives a one-element list and runs on the thread pool,
                            // so the UI does not wait for the request.
                            ThreadPool.QueueUserWorkItem(threadevent.Delete_File, del);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged here and never reach the click handler.
                LogHelper.WriteParmLog(ex.ToString(), "执行删除任务数据错误！");
            }
        }

        #region 操作类

        /// <summary>
        /// 添加传输任务列表
        /// </summary>
        /// <param name="file"></param>
        public void Add_DataUploadGridView(DownlandList file, string type)
        {
            // type must be exactly "上传" (upload) or "下载" (download); any other value adds nothing.
            try
            {
                if (type == "上传") //上传
                {
                    // The upload tab is brought forward and its empty-list label hidden before the
                    // row is added.
                    skinTabControllist.SelectedTab = skinTabPageup;
                    skinLabel_uploadlist.Visible = false;
                    // Counts the existing TaskList rows; with two rows already present, 2 is
                    // passed to AddTaskList as its last argument.
                    int UploadListCount = 0;
                    foreach (Control ctl in skinPanel_UploadList.Controls)
                    {
                        if (ctl.GetType() == typeof(TaskList))
                        {
                            UploadListCount += 1;
                        }
                    }
                    LogHelper.WriteParmLog(UploadListCount.ToString(), "添加上传列表的Conut值", 99);
                    // The panel scrolls back to the top first, because WinForms places child
                    // controls relative to the visible area of a scrolled panel.
                    skinPanel_UploadList.AutoScrollPosition = new Point(0, 0);
                    // false marks an upload, matching the down flag that TaskListDelete_Click
                    // reads.
                    AddTaskList(skinPanel_UploadList, file, false, UploadListCount);
                }
                if (type == "下载")  //下载
                {
                    // Mirrors the upload branch for the download tab and panel, with true as the
                    // direction flag.
                    skinTabControllist.SelectedTab = skinTabPagedown;
                    skinLabel_downloadlist.Visible = false;
                    int DownloadListCount = 0;
                    foreach (Control ctl in skinPanel_DownLoadList.Controls)
                    {
                        if (ctl.GetType() == typeof(TaskList))
                        {
                            DownloadListCount += 1;
                        }
                    }
                    LogHelper.WriteParmLog(DownloadListCount.ToString(), "添加下载列表的Count值", 99);

                    skinPanel_DownLoadList.AutoScrollPosition = new Point(0, 0);
                    // The same panel and flag pair is used later to find and remove this row.
                    AddTaskList(skinPanel_DownLoadList, file, true, DownloadListCount);
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged and swallowed, so a failed add shows no error to the user.
                LogHelper.WriteParmLog(ex.ToString(), "添加任务列表异常");
            }
        }

        /// <summary>
        /// 显示云盘目录
        /// </summary>
        /// <param name="filelist"></param>
        public void Show_Catalog(IList<FilesEntity> filelist)
        {
            try
            {
                // A null list leaves the grid as it is; an empty list still rebuilds the grid and
                // shows the placeholder.
                if (filelist == null) return;
                #region 排序vesion2.0 
                // Sorts by Type and then newest first, after which non-ordinary levels are moved
                // ahead, ordered by Level. LINQ ordering is stable, so the first order holds
                // within each level: X(ordinary), Y(application), Z(ordinary) becomes Y, X, Z.
                filelist = (from p in filelist
                            orderby p.Type descending, p.CreatedTime descending
                            select p).ToList();
                //vesion2.1 增加区分应用级文件

                var level = (from p in filelist
                             where p.Level != FileLevel.ordinary
                             orderby p.Level
                             select p).ToList();
                level.AddRange((from p in filelist
                                where p.Level == FileLevel.ordinary
                                select p));

                filelist = level;
                #endregion

                // Hides the loading animation that Start_UpdataListView shows.
                gifBox1.Visible = false;
                skinDgv_main.Visible = true;

                // The old table's rows are cleared before a new table replaces it.
                DataTable dt = (DataTable)skinDgv_main.DataSource;
                if (dt != null)
                {
                    dt.Rows.Clear();
                }
                skinDgv_main.DataSource = dt;
                // These column names must match the grid's column names, because every cell below
                // is reached through Cells["name"].
                dt = new DataTable();
                dt.Columns.Add(new DataColumn("FileSel"));  //档案选中checkbox
                dt.Columns.Add(new DataColumn("FileIcon", typeof(Image)));  //档案图标
                dt.Columns.Add(new DataColumn("FileName"));  //档案名字
                dt.Columns.Add(new DataColumn("FileTotalSize"));  //档案大小
                dt.Columns.Add(new DataColumn("GetPwd", typeof(Image)));  //提取密码
                dt.Columns.Add(new DataColumn("DownLoad", typeof(Image)));  //下载
                dt.Columns.Add(new DataColumn("Delete", typeof(Image)));  //删除
                dt.Columns.Add(new DataColumn("UName"));  //上传用户
                dt.Columns.Add(new DataColumn("CreatedTime"));  //上传时间
                dt.Columns.Add(new DataColumn("More", typeof(Image)));  //更多
                dt.Columns.Add(new DataColumn("Share", typeof(Image)));  //分享
                // Each image column starts as Resources.none; the real icons are set per row after
                // binding.
                foreach (FilesEntity files in filelist)
                {
                    DataRow dr = dt.NewRow();
                    dr["FileSel"] = false;
                    dr["FileIcon"] = Resources.none;
                    dr["FileName"] = files.Name;
                    dr["FileTotalSize"] = files.FileSize;
                    dr["GetPwd"] = Resources.none;
                    dr["DownLoad"] = Resources.none;
                    dr["Delete"] = Resources.none;
                    dr["UName"] = files.NickName;
                    // The time is stored as formatted text, not as a DateTime.
                    dr["CreatedTime"] = files.CreatedTime.ToString("yyyy/MM/dd HH:mm:ss");
                    dr["More"] = Resources.none;
                    dr["Share"] = Resources.none;
                    dt.Rows.Add(dr);
                }
                // Binding is followed by ClearSelection so that no row starts out highlighted.
                skinDgv_main.DataSource = dt;
                skinDgv_main.ClearSelection();

                // Grid row i corresponds to filelist[i] because rows were added in list order; a
                // failure to set the Tag is swallowed and styling continues.
                for (int i = 0; i < filelist.Count; i++)
                {
                    try
                    {
                        skinDgv_main.Rows[i].Tag = filelist[i];
                    }
                    catch (Exception)
                    {

                    }
                    //设置应用级目录的属性
                    if (((filelist[i].Level == FileLevel.application || filelist[i].Level == FileLevel.internalsharing || filelist[i].Level == FileLevel.sharing)) && fm.Fileurl.Count < 2)
                    {
                        //每列左侧显示
                        skinDgv_main.Rows[i].Cells["FileSel"].ReadOnly = true;
                        //颜色设置无效
                        DataGridViewTextBoxCell checkBoxCell = new DataGridViewTextBoxCell();
                        checkBoxCell.ReadOnly = false;
                        checkBoxCell.Value = string.Empty;
                        checkBoxCell.Style.ForeColor = Color.White;
                        checkBoxCell.Style.SelectionForeColor = Color.WhiteSmoke;
                        skinDgv_main.Rows[i].Cells["FileSel"] = checkBoxCell;
                        // Mono inserts the new cell before the old one instead of replacing it.
                        if (skinDgv_main.Rows[i].Cells.Count > skinDgv_main.ColumnCount) skinDgv_main.Rows[i].Cells.RemoveAt(skinDgv_main.Columns["FileSel"].Index + 1);
                    }
                    // Only file and folder types get an icon; any other Type keeps Resources.none
                    // and its raw size.
                    switch (filelist[i].Type)
                    {
                        case FileType.file:
                            // A blank ZSN picks the icon from the file name through ImgTool;
                            // otherwise Resources.zyt is used.
                            skinDgv_main.Rows[i].Cells["FileIcon"].Value = string.IsNullOrWhiteSpace(filelist[i].ZSN) ? ImgTool.GetFileTypeImg(skinDgv_main.Rows[i].Cells["FileName"].Value.ToString()) : Resources.zyt;
                            // The icon cell Tag holds the eCataLog value as an int, telling files
                            // and folders apart.
                            skinDgv_main.Rows[i].Cells["FileIcon"].Tag = Convert.ToInt32(eCataLog.File);
                            skinDgv_main.Rows[i].Cells["FileTotalSize"].Value = FileSize.Calculation(filelist[i].FileSize.ToString());
                            break;
                        case FileType.folder:
                            // The folder icon takes the special-level shape under the same
                            // condition as the checkbox swap; otherwise IsFileAuthorization
                            // chooses between the authorized and plain folder icons.
                            if (((filelist[i].Level == FileLevel.application || filelist[i].Level == FileLevel.internalsharing || filelist[i].Level == FileLevel.sharing)) && fm.Fileurl.Count < 2)
                            {
                                skinDgv_main.Rows[i].Cells["FileIcon"].Value = Properties.Resources._floder_s;
                            }
                            else
                            {
                                if (filelist[i].IsFileAuthorization)
                                {
                                    skinDgv_main.Rows[i].Cells["FileIcon"].Value = Properties.Resources.florder_src;
                                }
                                else
                                {
                                    skinDgv_main.Rows[i].Cells["FileIcon"].Value = Properties.Resources.floder;
                                }
                            }
                            skinDgv_main.Rows[i].Cells["FileIcon"].Tag = Convert.ToInt32(eCataLog.Folder);
                            // Folders show "-" because they have no size.
                            skinDgv_main.Rows[i].Cells["FileTotalSize"].Value = "-";
                            break;
                    }
                    // Under every state the name cell Tag keeps the bare name, while the shown
                    // Value may carry a status suffix.
                    switch (filelist[i].State)
                    {
                        case FileState.uploading:
                            skinDgv_main.Rows[i].Cells["FileName"].Tag = filelist[i].Name;
                            // ValidTimeExpired, given the creation time and size, decides between
                            // "上传中…" (uploading) in red and "上传失败" (upload failed) in orange-red.
                            if (!ValidTimeExpired(filelist[i].CreatedTime, filelist[i].FileSize))//判断超时是否上传完成
                            {
                                skinDgv_main.Rows[i].Cells["FileName"].Value = filelist[i].Name + " 上传中…";

                                skinDgv_main.Rows[i].Cells["FileName"].Style.ForeColor = Color.Red;
                                skinDgv_main.Rows[i].Cells["FileName"].Style.SelectionForeColor = Color.Red;
                            }
                            else //超时上传失败标红展示
                            {

                                skinDgv_main.Rows[i].Cells["FileName"].Value = filelist[i].Name + " 上传失败";
                                skinDgv_main.Rows[i].Cells["FileName"].Style.ForeColor = Color.OrangeRed;
                                skinDgv_main.Rows[i].Cells["FileName"].Style.SelectionForeColor = Color.OrangeRed;
                            }
                            break;
                        // Any other state shows the plain name.
                        default:
                        {
                            skinDgv_main.Rows[i].Cells["FileName"].Value = filelist[i].Name;
                            skinDgv_main.Rows[i].Cells["FileName"].Tag = filelist[i].Name;
                        }
                        break;
                    }
                    // Every action cell is reset to a blank image, a false Tag and no tooltip, so
                    // each reload starts from the same state.
                    skinDgv_main.Rows[i].Cells["GetPwd"].ToolTipText = null;
                    skinDgv_main.Rows[i].Cells["GetPwd"].Value = Properties.Resources.none;
                    skinDgv_main.Rows[i].Cells["GetPwd"].Tag = false;
                    skinDgv_main.Rows[i].Cells["DownLoad"].ToolTipText = null;
                    skinDgv_main.Rows[i].Cells["DownLoad"].Value = Properties.Resources.none;
                    skinDgv_main.Rows[i].Cells["DownLoad"].Tag = false;
                    skinDgv_main.Rows[i].Cells["Delete"].ToolTipText = null;
                    skinDgv_main.Rows[i].Cells["Delete"].Value = Properties.Resources.none;
                    skinDgv_main.Rows[i].Cells["Delete"].Tag = false;
                    skinDgv_main.Rows[i].Cells["More"].ToolTipText = null;
                    skinDgv_main.Rows[i].Cells["More"].Value = Properties.Resources.none;
                    skinDgv_main.Rows[i].Cells["More"].Tag = false;
                    skinDgv_main.Rows[i].Cells["Share"].ToolTipText = null;
                    skinDgv_main.Rows[i].Cells["Share"].Value = Properties.Resources.none;
                    skinDgv_main.Rows[i].Cells["Share"].Tag = false;
                }
                // Deselects a remaining selected row, in addition to the ClearSelection call
                // above.
                if (skinDgv_main.SelectedRows.Count > 0) skinDgv_main.SelectedRows[0].Selected = false;

                // Display positions 0 to 10 are set explicitly, so the visible column order
                // matches this list whatever order the columns were defined in.
                skinDgv_main.Columns["FileSel"].DisplayIndex = 0;
                skinDgv_main.Columns["FileIcon"].DisplayIndex = 1;
                skinDgv_main.Columns["FileName"].DisplayIndex = 2;
                skinDgv_main.Columns["FileTotalSize"].DisplayIndex = 3;
                skinDgv_main.Columns["GetPwd"].DisplayIndex = 4;
                skinDgv_main.Columns["DownLoad"].DisplayIndex = 5;
                skinDgv_main.Columns["Delete"].DisplayIndex = 6;
                skinDgv_main.Columns["UName"].DisplayIndex = 7;
                skinDgv_main.Columns["CreatedTime"].DisplayIndex = 8;
                skinDgv_main.Columns["More"].DisplayIndex = 9;
                skinDgv_main.Columns["Share"].DisplayIndex = 10;

                // An empty list shows "无数据" (no data) with a default cursor.
                if (filelist.Count == 0)
                {
                    catlogLabel.BringToFront();
                    catlogLabel.ForeColor = Color.Gray;
                    catlogLabel.Text = "无数据";
                    catlogLabel.Visible = true;
                    catlogLabel.Cursor = Cursors.Default;
                    // The handler is detached before it may be attached again below, so repeated
                    // refreshes never stack click handlers.
                    catlogLabel.Click -= bak_MenuItem_Click;

                    //分别判断可能根目录
                    int foldernum = fm.GetForlderNum();
                    var RootFolderRole = fm.GetRootFolderRole();  //是否设置文件根目录
                    // The message changes only when fm.GetForlderNum returns 2. Application level
                    // turns the label into a blue link to the backup settings; internal sharing
                    // and sharing only change the text; other levels keep "无数据".
                    if (foldernum == 2)
                    {
                        switch (RootFolderRole.Level)
                        {
                            case FileLevel.application:
                                catlogLabel.ForeColor = Color.FromArgb(51, 153, 254);
                                catlogLabel.Text = "暂无备份文件，请点击此处前往备份设置";
                                catlogLabel.Cursor = Cursors.Hand;
                                catlogLabel.Click += bak_MenuItem_Click;
                                break;
                            case FileLevel.internalsharing:  //内部共享
                                catlogLabel.Text = "暂无内部公共文件，立即拖动上传";
                                break;
                            case FileLevel.sharing: //共享
                                catlogLabel.Text = "暂无他人给您分享文件";
                                break;
                        }
                    }
                }

                //列表数据加载，重置列表大小
                ReSizeSplitLine();
                // Clearing isRefresh lets a later refresh start; Show_ReferchErr clears it on
                // failure.
                isRefresh = false;
            }
            catch (Exception ex)
            {
                // Any failure goes on to the caller.
                throw ex;
            }

        }
        /// <summary>
        /// Does nothing when filesEntity is null. With a non-empty param, the user confirms a
        /// warning that lists each item's Path, and the item ids are passed to AuthorityForm;
        /// otherwise the form gets null. Either path reloads the catalog once the dialog closes.
        /// </summary>
        internal void CheckFileAuthority_SuccessFuc(List<FilesEntity> param,FilesEntity filesEntity)
        {
            if (filesEntity == null)
            {
                return;
            }
            if (param != null && param.Count > 0)
            {
                List<string> strids = new List<string>();
                List<string> strpaths = new List<string>();
                foreach (var item in param)
                {
                    // Each path is shown from character 33 onward; a Path shorter than that throws
                    // here, and this method does not catch it.
                    string path = item.Path.Substring(33, item.Path.Length - 33);
                    strpaths.Add(path + "\r\n");
                    strids.Add(item.Id);
                    
                }
                string str = "暂不支持对多级文件夹设置权限，继续设置将会重置以下文件夹的权限：\r\n" + string.Join("", strpaths.ToArray());
                // Cancel leaves the permissions and the catalog untouched.
                if (DialogResult.OK == MsgBox.Show(str, "提示", MsgBoxBtn.OKCancel, MsgBoxIcon.Warning))
                {
                    AuthorityForm authform = new AuthorityForm(filesEntity.Id, strids);
                    authform.ShowDialog();
                    // Forms shown with ShowDialog are not disposed when they close, so Dispose is
                    // called here.
                    authform.Dispose();
                    RefrenchCatlogList("");
                }
            }
            else
            {
                AuthorityForm authform = new AuthorityForm(filesEntity.Id, null);
                authform.ShowDialog();
                authform.Dispose();
                RefrenchCatlogList("");
            }
        }

        /// <summary>
        /// 显示错误提示
        /// </summary>
        /// <param name="message"></param>
        public void Show_Err(string message)
        {
            // The message is shown modally with an error icon.
            MsgBox.Show(message, "错误提示", MsgBoxIcon.Error);
        }

        /// <summary>
        /// 托盘图标提示
        /// </summary>
        /// <param name="message"></param>
        public void Show_TipMessage(string message)
        {
            // A 1000 ms balloon is requested on the tray icon with the title "完成提示！" (completed).
            notifyIcon_msg.ShowBalloonTip(1000, "完成提示！", message, ToolTipIcon.Info);
        }

        /// <summary>
        /// 刷新目录错误
        /// </summary>
        /// <param name="message"></param>
        public void Show_ReferchErr(string message)
        {
            // Resetting isRefresh allows another refresh; the loading animation is hidden, and the
            // label shows whatever text it last had.
            isRefresh = false;
            MsgBox.ShowTip(message, MsgBoxIcon.Error);
            gifBox1.Visible = false;
            catlogLabel.BringToFront();
            catlogLabel.Visible = true;
        }

        /// <summary>
        /// 更新进度条
        /// </summary>
        /// <param name="userParam"></param>
        public void Show_UploadParts(DownLand_FileProgress userParam, string type)
        {
            try
            {
                // "上传" selects the upload panel; any other type string selects the download panel.
                foreach (Control control in (type == "上传" ? skinPanel_UploadList.Controls : skinPanel_DownLoadList.Controls))
                {
                    if (control.GetType() == typeof(TaskList))
                    {
                        var dp = control as TaskList;
                        // A row is matched when its Tag text equals the progress fileid.
                        if (dp.Tag.ToString() == userParam.fileid)
                        {
                            // Speed is shown in tiers: above 1048576 it becomes MB/s with two
                            // decimals (1572864 gives 1.5MB/s), above 1024 it becomes KB/s (2048
                            // gives 2KB/s), and otherwise B/s rounded to a whole number (exactly
                            // 1024 gives 1024B/s).
                            string speedText = dp.GetSpeedTextFunc();
                            //计算显示速度
                            string speedShowText = userParam.speed > 1024 * 1024
                                                                   ? string.Format("{0}MB/s",
                                                                                   Math.Round(userParam.speed / 1024.0 / 1024.0, 2))
                                                                   : ((userParam.speed > 1024) ? (string.Format("{0}KB/s",
                                                                                                                Math.Round(
                                                                                                                    userParam.
                                                                                                                        speed /
                                                                                                                    1024.0, 2)))
                                                                                               : (string.Format("{0}B/s",
                                                                                                                Math.Round(
                                                                                                                    userParam.
                                                                                                                        speed,
                                                                                                                    0))));
                            // The text is replaced only when it differs, ignoring case.
                            if (string.IsNullOrWhiteSpace(speedText) || speedText.ToLower() != speedShowText.ToLower()) dp.SetSpeedTextFunc(speedShowText);

                            dp.SetBarValueFunc(Convert.ToInt32(userParam.progress));

                            // Progress of 100 or more marks the row complete; a non-empty errmsg
                            // then replaces the completion text, so failures also arrive as
                            // progress 100.
                            if (userParam.progress >= 100)
                            {
                                dp.TaskCompletedFunc();
                                if (!string.IsNullOrWhiteSpace(userParam.errmsg))
                                {
                                    //失败提示
                                    dp.SetCompletedTextFunc(userParam.errmsg);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is both shown and logged; the loop stops at the first failure.
                MsgBox.Show("更新进度条," + ex.Message, "提示信息", MsgBoxIcon.Error);
                LogHelper.WriteParmLog(ex.ToString(), "更新任务进度异常");
            }
        }

        /// <summary>
        /// 项目列表加载中提示
        /// </summary>
        public void Start_UpdataListView()
        {
            // The current table stays bound with its rows cleared, so Show_Catalog finds and
            // clears it again later.
            gifBox1.BringToFront();
            gifBox1.Visible = true;
            catlogLabel.Visible = false;
            DataTable dt = (DataTable)skinDgv_main.DataSource;
            if (dt != null)
            {
                dt.Rows.Clear();
            }
            skinDgv_main.DataSource = dt;
        }
        #endregion

        #region 开始上传/下载
        /// <summary>
        /// 上传信息
        /// </summary>
        /// <param name="parm"></param>
        public void Star_UploadFile(UploadFilesParm parm)
        {
            // Hands the upload to threadevent, then caches taskinfo under parm.Id, the key
            // TaskListDelete_Click removes; the indexer overwrites any entry with the same id.
            threadevent.UploadFile(parm);

            //任务列表缓存任务
            dicTask[parm.Id] = parm.taskinfo;
            RefreshShowNum();
        }

        /// <summary>
        /// 下载文件
        /// </summary>
        /// <param name="parm"></param>
        public void DownFilesParm(DownFilesParm parm)
        {
            // Each download gets its own thread, added to DownloadFileList and named filesid plus
            // "_" plus saveurl. The dicTask key is built the same way.
            Thread thr = new Thread(() => { threadevent.DownlandFile(parm); });
            //线程入列前设置名字为详细业务ID+save路径
            thr.Start();
            thr.Name = parm.filesid + "_" + parm.saveurl;
            DownloadFileList.Add(thr);
            //任务列表缓存任务
            dicTask[parm.filesid + "_" + parm.saveurl] = parm.taskinfo;
            RefreshShowNum();
        }

        #endregion

        #region 线程调用方法
        /// <summary>
        /// 线程接受调用方法
        /// </summary>
        /// <param name="msg"></param>
        private void ReceiveParam(object sender, object msg)
        {
            // Only enum messages are handled; a non-enum msg and any FromEnum value without a case
            // are ignored.
            if (msg.GetType().IsEnum)
            {
                // sender carries the payload. Casts with as yield null on a type mismatch, and the
                // ToString cases throw on a null sender.
                switch ((FromEnum)msg)
                {
                    case FromEnum.Show_UploadParts:
                        threadevent.Show_UploadParts(sender as DownLand_FileProgress);
                        break;
                    case FromEnum.Show_DownParts:
                        threadevent.Show_DownParts(sender as DownLand_FileProgress);
                        break;
                    case FromEnum.Show_Err:
                        threadevent.Show_Err(sender.ToString());
                        break;
                    case FromEnum.Show_TipMessage:
                        threadevent.Show_TipMessage(sender.ToString());
                        break;
                    case FromEnum.Show_ReferchErr:            //加载目录失败
                        threadevent.Show_ReferchErr(sender.ToString());
                        break;
                    case FromEnum.Show_SelectUser:
                        threadevent.Show_SelectUserEvent(sender as Add_FolderListview_Param);
                        break;
                    case FromEnum.Show_Catalog:
                        threadevent.Show_Catalog(sender as IList<FilesEntity>);
                        break;
                    case FromEnum.Add_DataDownlandGridView:
                        threadevent.Add_DataDownlandGridView(sender as DownlandList);
                        break;
                    case FromEnum.Add_DataUploadGridView:
                        threadevent.Add_DataUploadGridView(sender as DownlandList);
                        break;
                    case FromEnum.Start_UpdataListView:
                        threadevent.Start_UpdataListView();
                        break;
                    case FromEnum.Delete_File:
                        threadevent.Delete_FileHander(sender as List<Delete_File_Param>);
                        break;
                    case FromEnum.RefrenchConfigMessage:
                        threadevent.RefrenchConfigMessage(sender.ToString());
                        break;
                    case FromEnum.Star_UploadFile:
                        threadevent.Star_UploadFile(sender as UploadFilesParm);
                        break;
                    case FromEnum.Start_DownFile:
                        threadevent.Start_DownFile(sender as DownFilesParm);
                        break;
                    case FromEnum.Show_ShareCount:
                        // The share count is converted from sender with Convert.ToInt32.
                        threadevent.Show_ShareFileCount(Convert.ToInt32(sender));
                        break;
                    case FromEnum.OnlineEdit_OpenDoc:
                        threadevent.OnlineEdit_OpenDocHandler(sender as OpenFileParam);
                        break;
                    case FromEnum.OnlineEdit_ErrMsg:
                        threadevent.OnlineEdit_ErrMsgHandler(sender.ToString());
                        break;
                    case FromEnum.File_Move:
                        threadevent.File_MoveHandler(sender as AsyncCallbackHandler);
                        break;
                    case FromEnum.File_Copy:
                        threadevent.File_CopyHandler(sender as AsyncCallbackHandler);
                        break;
                    case FromEnum.File_ErrMsg:
                        threadevent.File_ErrMsgHandler(sender as object[]);
                        break;
                    case FromEnum.TaskList_Success:
                        threadevent.TaskList_SuccessHandler(sender as List<DownlandList>);
                        break;
                }
            }
        }

        #endregion
    }
}
