/*
 * Drives the main file grid's mouse handling. Hovering a row resets its action icons and the
 * shared "more" context menu, then re-enables them from the file's flags, its upload state and the
 * current root folder's role. Each icon cell's Tag records whether it may act. The click handler
 * reads those Tags to decide whether to fetch a password, queue a download, confirm and queue a
 * delete, open the share form or pop up the menu. Clicking the selection column instead recomputes
 * the toolbar over every ticked row. Right-click shows the same menu at the cursor, and
 * double-click enters a folder through fm or opens a document.
 */
#region 命名空间
using CCWin;
using RALVORIA.Client.Entity;
using RALVORIA.Client.Model;
using RALVORIA.Client.Tools;
using RALVORIA.Client.Helper;
using log4net;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using System.Web.Script.Serialization;
using RALVORIA.Client.SendHandler;
using RALVORIA.Common;
using RALVORIA.Client.Controller;
using System.Windows.Resources;
using RALVORIA.Client.Biz;
using System.Drawing.Imaging;
using AxDSOFramer;
using Microsoft.Win32;
using Amib.Threading;
using System.Security;
using System.Xaml.Schema;
using System.Reflection.Emit;
using System.Linq;
using System.Timers;
using CefSharp.WinForms.Internals;
using System.Web;
using CefSharp;
#endregion

namespace RALVORIA.Client
{
    public partial class Main : CCSkinMain
    {
        #region 列表控件设置
        /// <summary>
        /// Dispatches on the clicked column's DataPropertyName, compared in lower case. A click on
        /// the header row has RowIndex -1 and is ignored.
        /// </summary>
        private void skinDgv_main_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            if (skinDgv_main.Columns[e.ColumnIndex].DataPropertyName.ToLower() == "filesel")
            {
                // Each grid row carries its FilesEntity in Row.Tag, and every handler here reads
                // the file from there.
                FilesEntity file = (FilesEntity)skinDgv_main.Rows[e.RowIndex].Tag;
                // Rows at application, internalsharing or sharing level cannot be ticked. The
                // click returns before the checkbox or the toolbar is touched.
                if ((file.Level == FileLevel.application || file.Level == FileLevel.internalsharing) || file.Level == FileLevel.sharing)
                    return;
                // EditedFormattedValue gives the checkbox as currently shown, including an
                // uncommitted edit, and Value is set to its opposite so one click toggles it.
                object obj_old = skinDgv_main.Rows[e.RowIndex].Cells["FileSel"].EditedFormattedValue;
                if (Convert.ToBoolean(obj_old))
                {
                    skinDgv_main.Rows[e.RowIndex].Cells["FileSel"].Value = false;
                }
                else
                {
                    skinDgv_main.Rows[e.RowIndex].Cells["FileSel"].Value = true;
                }
                // Counts the ticked rows found by the scan below. Zero has its own meaning when
                // the toolbar is set.
                int SelCount = 0;

                #region 根目录菜单权限
                // Permissions start from the root folder's role. Share, download and delete are on
                // when the matching field is non-zero, and move is on only at ordinary or system
                // level. New item and upload start on. The loop only ever clears flags, so each
                // result is the root permission combined by AND with every ticked row.
                FileurlMange.Fileurl_Param fileurl_R = fm.GetRootFolderRole();
                bool root_share = fileurl_R.Canshare != 0 ? true : false, root_down = fileurl_R.Candownload != 0 ? true : false,
                    root_del = fileurl_R.Candelete != 0 ? true : false, root_move = fileurl_R.Level == FileLevel.ordinary || fileurl_R.Level == FileLevel.system ? true : false,
                    root_newitem = true, root_upload = true;
                #endregion

                #region 根据选择的文件逐一验证可显示的菜单项
                // Every row is scanned, not just the one clicked, so the toolbar reflects the
                // whole current selection. Every ticked row is checked and counted in
                // SelCount.
                foreach (DataGridViewRow row in skinDgv_main.Rows)
                {
                    if (Convert.ToBoolean(row.Cells["FileSel"].Value))
                    {
                        SelCount++;
                        FilesEntity selFile = (FilesEntity)row.Tag;

                        // Rows with IsEditor 1 are handled here. Any other ticked row goes to the
                        // IsVisible branch.
                        if (selFile.IsEditor == 1)
                        {
                            //个人文件下的文件夹与文件
                            if (selFile.Level == FileLevel.ordinary)
                            {
                                // An ordinary-level file still uploading clears share, download
                                // and move. Delete keeps whatever value it had.
                                if (selFile.State == FileState.uploading)
                                {
                                    root_share = false;
                                    root_down = false;
                                    root_move = false;
                                    continue;
                                }
                            }
                            else
                            {
                                // An IsEditor 1 row at any level other than ordinary clears all
                                // four row actions. New item and upload are left unchanged.
                                root_share = false;
                                root_down = false;
                                root_del = false;
                                root_move = false;
                                continue;
                            }
                        }
                        else
                        {
                            //共享后的权限
                            if (selFile.IsVisible == 1)
                            {
                                // A visible shared row always blocks delete, move, new item and
                                // upload. Share and download survive only for an ordinary-level
                                // file that is not uploading.
                                root_del = false;
                                root_move = false;
                                root_newitem = false;
                                root_upload = false;
                                if (selFile.Level != FileLevel.ordinary || selFile.State == FileState.uploading)
                                {
                                    root_share = false;
                                    root_down = false;
                                    continue;
                                }
                            }
                            else
                            {
                                // A ticked row that is neither editable nor visible clears the
                                // four row actions. New item and upload keep their current values.
                                root_share = false;
                                root_down = false;
                                root_del = false;
                                root_move = false;
                            }
                        }
                    }
                }
                // With nothing ticked (SelCount 0) the four selection buttons are enabled whatever
                // the root role says. For example, unticking the last row re-enables all four. New
                // item and upload ignore SelCount.
                toolStripBtn_share.Enabled = root_share || SelCount == 0;
                toolStripBtn_download.Enabled = root_down || SelCount == 0;
                toolStripBtn_delete.Enabled = root_del || SelCount == 0;
                toolStripBtn_move.Enabled = root_move || SelCount == 0;
                toolStripBtn_newitem.Enabled = root_newitem;
                toolStripBtn_upload.Enabled = root_upload;

                // The last fm.Fileurl entry is the current location. In a search result, move is
                // disabled regardless of selection, which requires Fileurl to be non-empty.
                if (fm.Fileurl[fm.Fileurl.Count - 1].Type == UrlType.Search) { toolStripBtn_move.Enabled = false; }
                #endregion
            }
            else if (skinDgv_main.Columns[e.ColumnIndex].DataPropertyName.ToLower() == "getpwd")
            {
                //新增获取密码功能
                if (!Convert.ToBoolean(skinDgv_main.Rows[e.RowIndex].Cells["GetPwd"].Tag)) return;

                #region 父账户手机号码
                // Picks the phone number for password retrieval. A main account uses its own
                // username, a sub-account manager uses the server-side phone, and any other
                // sub-account uses the parent login name.
                string tel = string.Empty;
                // An account counts as main when the ParentUserId setting is blank or equals
                // Uuid.Empty.
                bool isMainAccount = string.IsNullOrWhiteSpace(FileTools.ReadSysSetIniString(FileCfgKey.ParentUserId)) ||
                    FileTools.ReadSysSetIniString(FileCfgKey.ParentUserId) == Uuid.Empty;
                if (isMainAccount)//主账户：取用户名为手机号码
                {
                    // For a main account the stored username is used as the phone. If it is blank,
                    // a warning is shown; pressing OK opens the account info panel. Either way the
                    // method returns without opening the password form.
                    tel = FileTools.ReadSysSetIniString(FileCfgKey.username);
                    if (string.IsNullOrWhiteSpace(tel)){ if (DialogResult.OK == MsgBox.Show("未绑定手机号码，马上去绑定！", "提示信息", MsgBoxIcon.Warning)) skin_info_Click(skinPicbox_info, new EventArgs()); return; }
                }
                else//子账户
                {
                    //不是管理员情况：取父账户手机号码
                    string errmsg = string.Empty;
                    // A sub-account asks the server for its account info. Any non-empty errmsg is
                    // shown and aborts before apiresult_acc is read.
                    ApiResult<AccResultParam> apiresult_acc = AccountBiz.GetAccountInfo(new AccRequestParam { UserId = FileTools.ReadSysSetIniString(FileCfgKey.UserId) }, out errmsg);
                    if (!string.IsNullOrWhiteSpace(errmsg))
                    {
                        MsgBox.Show("判断账号是否为管理员出错," + errmsg, "错误提示", MsgBoxIcon.Error);
                        return;
                    }
                    // IsManager is converted to bool. A non-manager falls back to the parent login
                    // name stored in the settings file.
                    if (!Convert.ToBoolean(apiresult_acc.Msg.IsManager))
                    {
                        tel = FileTools.ReadSysSetIniString(FileCfgKey.ParentLoginUserName);
                        if (string.IsNullOrWhiteSpace(tel))
                        {
                            MsgBox.Show("主账号未绑定手机号码，请联系主账号前往[账户信息]内绑定！", "提示信息", MsgBoxIcon.Warning);
                            return;
                        }
                    }
                    else //管理员情况：取管理员手机号码
                    {
                        // A manager uses the Phone from the server response. A blank value is
                        // treated as an error and stops the flow.
                        tel = apiresult_acc.Msg.Phone;
                        if (string.IsNullOrWhiteSpace(apiresult_acc.Msg.Phone))
                        {
                            MsgBox.Show("获取管理员手机号码出错！", "错误提示", MsgBoxIcon.Error);
                            return;
                        }
                    }
                }
                #endregion

                // The GetPwd form receives the row's FilesEntity through its Tag. It is reached
                // only when one of the branches above found a non-blank phone.
                GetPwd frm = new GetPwd { Tag = skinDgv_main.Rows[e.RowIndex].Tag };
                if (frm.ShowDialog() == DialogResult.OK)
                    frm.Dispose();
            }
            else if (skinDgv_main.Columns[e.ColumnIndex].DataPropertyName.ToLower() == "download")
            {
                // The bool unboxing relies on CellMouseEnter having stored a bool in this cell's
                // Tag. False means the hover logic did not grant download for this row.
                if (!(bool)skinDgv_main.Rows[e.RowIndex].Cells["DownLoad"].Tag) return;
                FilesEntity file = (FilesEntity)skinDgv_main.Rows[e.RowIndex].Tag;
                List<FilesEntity> objs = new List<FilesEntity> { file };
                // The configured download folder is created if missing and written to the settings
                // file as RootPath. The download is then queued on downThreadPool with a one-item
                // list, keeping the transfer off the UI thread.
                string downpath = CfgHelper.GetCfgInfo().AppDownloadPath;
                if (!Directory.Exists(downpath))
                    Directory.CreateDirectory(downpath);
                FileTools.WriteSysSetIniString("RootPath", downpath);
                downThreadPool.QueueWorkItem(new System.Action<object[]>(threadevent.Downland), new object[] { objs, downpath });
            }
            else if (skinDgv_main.Columns[e.ColumnIndex].DataPropertyName.ToLower() == "delete")
            {
                #region 删除文件
                if (!(bool)skinDgv_main.Rows[e.RowIndex].Cells["Delete"].Tag) return;
                // Plays the warning sound before the OK/Cancel confirmation. Cancel leaves
                // everything untouched.
                CfgHelper.Player(PlayerEnum.warn);
                if (DialogResult.OK == MsgBox.Show("确认删除?", "提示信息", MsgBoxBtn.OKCancel, MsgBoxIcon.Question))
                {
                    // The root folder's level picks the call: a sharing root queues Delete_Share,
                    // and any other root queues Delete_File. Both receive a one-element list
                    // holding the row's file Id.
                    FileurlMange.Fileurl_Param fileurl_R = fm.GetRootFolderRole();
                    DataGridViewRow dgvrow = skinDgv_main.Rows[e.RowIndex];
                    List<RALVORIA.Client.SendHandler.HelperClass.Delete_File_Param> deleteParams = new List<RALVORIA.Client.SendHandler.HelperClass.Delete_File_Param>();
                    RALVORIA.Client.SendHandler.HelperClass.Delete_File_Param deleteParam = new RALVORIA.Client.SendHandler.HelperClass.Delete_File_Param();
                    deleteParam.filesid = ((FilesEntity)dgvrow.Tag).Id;
                    deleteParams.Add(deleteParam);
                    if (fileurl_R.Level == FileLevel.sharing)
                        ThreadPool.QueueUserWorkItem(new WaitCallback(threadevent.Delete_Share), deleteParams);
                    else
                    {
                        ThreadPool.QueueUserWorkItem(new WaitCallback(threadevent.Delete_File), deleteParams);
                        //若是上传中或上传失败的文件，中止上传
                        if (dgvrow.Cells["FileName"].Value.ToString().Contains("上传中") || dgvrow.Cells["FileName"].Value.ToString().Contains("上传失败"))
                        {
                            AbortUploadFunc(((FilesEntity)dgvrow.Tag).Id);
                        }
                            
                    }
                }
                #endregion
            }
            else if (skinDgv_main.Columns[e.ColumnIndex].DataPropertyName.ToLower() == "share")
            {
                #region 分享文件
                // The Share cell's Tag mirrors share_MenuItem.Enabled as set on hover.
                if (!Convert.ToBoolean(skinDgv_main.Rows[e.RowIndex].Cells["Share"].Tag)) return;

                FilesEntity tmpFileEntity = (FilesEntity)skinDgv_main.Rows[e.RowIndex].Tag;
                // The share form opens only when both IsEditor and IsVisible are non-zero on the
                // row's file.
                if (tmpFileEntity.IsEditor != 0 && tmpFileEntity.IsVisible != 0)
                // A lambda, so that Mono loads the share form (and its WPF host) only on a click on Share.
                ShareDialog(() =>
                {
                    ShareFileForm_v43 frm43 = new ShareFileForm_v43 { Tag = new List<FilesEntity> { skinDgv_main.Rows[e.RowIndex].Tag as FilesEntity } };
                    // The form gets RefrenchCatlogList as its PutHandler callback.
                    frm43.putTextHandler = new ShareFileForm_v43.PutHandler(RefrenchCatlogList);
                    if (frm43.ShowDialog() == DialogResult.OK)
                        frm43.Dispose();
                });
                #endregion
            }
            else if (skinDgv_main.Columns[e.ColumnIndex].DataPropertyName.ToLower() == "more")
            {
                if (!Convert.ToBoolean(skinDgv_main.Rows[e.RowIndex].Cells["More"].Tag)) return;
                FilesEntity file = (FilesEntity)skinDgv_main.Rows[e.RowIndex].Tag;
                skinContextMenuStrip_more.Tag = file;
                // Anchors the menu left of the UName and CreatedTime columns, shifted by half the
                // menu width (at least 1). Example: grid 900, columns 150 and 160, menu 120 gives
                // x = 900 - 310 - 60 = 530.
                int x = skinDgv_main.Width - (skinDgv_main.Columns["UName"].Width + skinDgv_main.Columns["CreatedTime"].Width) - Math.Max(skinContextMenuStrip_more.Width / 2, 1);
                int y = skinDgv_main.ColumnHeadersHeight;
                // Sums the heights of the visible rows above the clicked one, starting under the
                // header. Example: header 30 and two 38-pixel rows above give y = 106, and the
                // menu appears at 135.
                for (int i = skinDgv_main.FirstDisplayedScrollingRowIndex; i < e.RowIndex; i++)
                {//获取Y坐标
                    y += skinDgv_main.Rows[i].Height;
                }
                Point p = new Point(x, y + 29);
                this.skinContextMenuStrip_more.Show(this.skinDgv_main, p);
            }
        }
        /// <summary>
        /// Right-clicking a row opens the same "more" menu at the pointer. The Tags and menu state
        /// prepared by CellMouseEnter for that row are used as they stand.
        /// </summary>
        private void skinDgv_main_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0 || e.Button != MouseButtons.Right) return;
            // Rejects a row index past the end of the row collection.
            if (skinDgv_main.Rows == null || skinDgv_main.Rows.Count < e.RowIndex + 1) return;
            if (!Convert.ToBoolean(skinDgv_main.Rows[e.RowIndex].Cells["More"].Tag)) return;
            FilesEntity file = (FilesEntity)skinDgv_main.Rows[e.RowIndex].Tag;
            // Rejects a null file and rows at application, internalsharing or sharing level, which
            // get no context menu.
            if (!(file != null && file.Level != FileLevel.application && file.Level != FileLevel.internalsharing) || file.Level == FileLevel.sharing) return;
            skinContextMenuStrip_more.Tag = file;
            // Makes the right-clicked cell current so the grid highlights that row.
            this.skinDgv_main.CurrentCell = this.skinDgv_main.Rows[e.RowIndex].Cells[e.ColumnIndex];
            // e.X is relative to the clicked cell, so the widths of all earlier columns are added.
            // Example: columns 40 and 200 and a click at 15 in the third column give x = 255.
            // Negative results are clamped to 0.
            int x = e.X;
            for (int i = 0; i < e.ColumnIndex; i++)
            {
                x += skinDgv_main.Columns[i].Width;//获取X坐标
            }
            if (x < 0) x = 0;
            int y = skinDgv_main.ColumnHeadersHeight;
            for (int i = skinDgv_main.FirstDisplayedScrollingRowIndex; i < e.RowIndex; i++)
            {//获取Y坐标
                y += skinDgv_main.Rows[i].Height;
            }
            // The vertical offset here is 25, while the More column click uses 29.
            Point p = new Point(x, y + 25);
            this.skinContextMenuStrip_more.Show(this.skinDgv_main, p);
        }
        /// <summary>
        /// A left double-click opens the row. A folder row is detected by its FileIcon Tag equal to
        /// eCataLog.Folder and entered; anything else goes to OfficeDoc_MouseDoubleClick.
        /// </summary>
        private void skinDgv_main_MouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0 || e.Button != MouseButtons.Left) return;
            if (skinDgv_main.Rows == null || skinDgv_main.Rows.Count < e.RowIndex + 1) return;
            FilesEntity file = (FilesEntity)skinDgv_main.Rows[e.RowIndex].Tag;
            if (CCWin.SkinControl.GeneralUtil.IsNull(file))
                return;
            if (Convert.ToInt32(skinDgv_main.Rows[e.RowIndex].Cells["FileIcon"].Tag) == Convert.ToInt32(eCataLog.Folder))
            {
                // Fills the shared urlparm for the target folder. The name comes from the FileName
                // cell's Tag rather than its displayed Value, and the path gets a trailing slash.
                // ObjectCopy.Clone(urlparm) is then handed to fm.DoubleClick.
                urlparm.Type = UrlType.Default;
                urlparm.FileId = file.Id;
                urlparm.FileName = skinDgv_main.Rows[e.RowIndex].Cells["FileName"].Tag.ToString();
                urlparm.OssUrl = file.Path + "/";
                urlparm.Level = file.Level;
                string parentuserid = FileTools.ReadSysSetIniString(FileCfgKey.ParentUserId);

                fm.DoubleClick(ObjectCopy.Clone(urlparm));
            }
            else
                OfficeDoc_MouseDoubleClick(sender, e);
        }
        private void skinDgv_main_SelectionChanged(object sender, EventArgs e)
        {
            if (skinDgv_main.SelectedRows.Count > 0)
            {
            }
        }
        /// <summary>
        /// Hover recomputes the row and menu state from scratch. Everything is reset to inactive,
        /// each ownership branch re-enables what it allows, and a final pass applies location-based
        /// overrides.
        /// </summary>
        private void skinDgv_main_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                CCWin.SkinControl.SkinDataGridView dgv = (CCWin.SkinControl.SkinDataGridView)sender;
                if (e.RowIndex < 0 || dgv.Rows == null || dgv.Rows.Count < e.RowIndex + 1) return;
                FilesEntity file = (FilesEntity)dgv.Rows[e.RowIndex].Tag;
                if (file == null) return;

                #region 根目录菜单权限
                // The hovered row is set to 38 pixels high.
                dgv.Rows[e.RowIndex].Height = 38;
                FileurlMange.Fileurl_Param fileurl_R = fm.GetRootFolderRole();
                dgv.Rows[e.RowIndex].Cells["FileSel"].Style.ForeColor = Color.WhiteSmoke;
                // Every "more" menu item is disabled first, and each icon cell gets its inactive
                // image with Tag false. Anything a branch below does not re-enable stays off.
                foreach (ToolStripItem item in skinContextMenuStrip_more.Items) item.Enabled = false;
                dgv.Rows[e.RowIndex].Cells["GetPwd"].Value = Properties.Resources.none;
                dgv.Rows[e.RowIndex].Cells["GetPwd"].Tag = false;
                dgv.Rows[e.RowIndex].Cells["DownLoad"].Value = Properties.Resources.download_;
                dgv.Rows[e.RowIndex].Cells["DownLoad"].Tag = false;
                dgv.Rows[e.RowIndex].Cells["Delete"].Value = Properties.Resources.delete_;
                dgv.Rows[e.RowIndex].Cells["Delete"].Tag = false;
                dgv.Rows[e.RowIndex].Cells["Share"].Value = Properties.Resources.fx_;
                dgv.Rows[e.RowIndex].Cells["Share"].Tag = false;
                dgv.Rows[e.RowIndex].Cells["More"].Value = Properties.Resources.more;
                dgv.Rows[e.RowIndex].Cells["More"].Tag = false;
                visible_MenuItem.Enabled = false;
                visible_MenuItem.Visible = false;
                #endregion
				
                #region 所有者
                // Rows with IsEditor 1 are split into folders, files whose name shows an upload
                // marker, and other files.
                if (file.IsEditor == 1)
                {
                    if (Convert.ToInt32(dgv.Rows[e.RowIndex].Cells["FileIcon"].Tag) == Convert.ToInt32(eCataLog.Folder))
                    {
                        // Folders get move, copy, rename, download, delete and share. Open and
                        // favorites stay off.
                        open_MenuItem.Enabled = false;
                        move_MenuItem.Enabled = true;
                        copy_MenuItem.Enabled = true;
                        rename_MenuItem.Enabled = true;
                        dgv.Rows[e.RowIndex].Cells["DownLoad"].Value = Properties.Resources.download;
                        dgv.Rows[e.RowIndex].Cells["DownLoad"].ToolTipText = "下载";
                        dgv.Rows[e.RowIndex].Cells["DownLoad"].Tag = true;
                        down_MenuItem.Enabled = true;
                        dgv.Rows[e.RowIndex].Cells["Delete"].Value = Properties.Resources.delete;
                        dgv.Rows[e.RowIndex].Cells["Delete"].ToolTipText = "删除";
                        dgv.Rows[e.RowIndex].Cells["Delete"].Tag = true;
                        delete_MenuItem.Enabled = true;
                        delete_MenuItem.Visible = true;
                        share_MenuItem.Enabled = true;
                        favorites_MenuItem.Enabled = false;
                    }
                    else if (dgv.Rows[e.RowIndex].Cells["FileName"].Value.ToString().Contains("上传中") || dgv.Rows[e.RowIndex].Cells["FileName"].Value.ToString().Contains("上传失败"))
                    {
                        //上传中或上传失败的文件，其他菜单均不可用
                        open_MenuItem.Enabled = false;
                        // A file still uploading or failed keeps only delete; download remains in
                        // its reset state.
                        move_MenuItem.Enabled = false;
                        copy_MenuItem.Enabled = false;
                        rename_MenuItem.Enabled = false;
                        share_MenuItem.Enabled = false;
                        favorites_MenuItem.Enabled = false;
                        //"但有取消/删除上传的权利~~
                        dgv.Rows[e.RowIndex].Cells["Delete"].Value = Properties.Resources.delete;
                        dgv.Rows[e.RowIndex].Cells["Delete"].ToolTipText = "删除";
                        dgv.Rows[e.RowIndex].Cells["Delete"].Tag = true;
                        delete_MenuItem.Enabled = true;
                    }
                    else
                    {
                        // Open is enabled only when FileHelper.IfAllowedEdit accepts the file's
                        // extension. The other actions, including favorites, are enabled.
                        open_MenuItem.Enabled = RALVORIA.Common.FileHelper.IfAllowedEdit(Path.GetExtension(file.Name));
                        move_MenuItem.Enabled = true;
                        copy_MenuItem.Enabled = true;
                        rename_MenuItem.Enabled = true;
                        dgv.Rows[e.RowIndex].Cells["DownLoad"].Value = Properties.Resources.download;
                        dgv.Rows[e.RowIndex].Cells["DownLoad"].ToolTipText = "下载";
                        dgv.Rows[e.RowIndex].Cells["DownLoad"].Tag = true;
                        down_MenuItem.Enabled = true;
                        dgv.Rows[e.RowIndex].Cells["Delete"].Value = Properties.Resources.delete;
                        dgv.Rows[e.RowIndex].Cells["Delete"].ToolTipText = "删除";
                        dgv.Rows[e.RowIndex].Cells["Delete"].Tag = true;
                        delete_MenuItem.Enabled = true;
                        delete_MenuItem.Visible = true;
                        share_MenuItem.Enabled = true;
                        favorites_MenuItem.Enabled = true;
                    }
                }
                #endregion

                #region 接收者
                else
                {
                    //共享文件中，属于有设置的权限才++++++
                    if (fileurl_R.IsVisible == 1)
                    {
                        // Rows that are not IsEditor 1 are gated by the root folder's IsVisible,
                        // not the row's own flag. Visible folders allow only download and share.
                        if (Convert.ToInt32(dgv.Rows[e.RowIndex].Cells["FileIcon"].Tag) == Convert.ToInt32(eCataLog.Folder))
                        {
                            open_MenuItem.Enabled = false;
                            move_MenuItem.Enabled = false;
                            copy_MenuItem.Enabled = false;
                            rename_MenuItem.Enabled = false;
                            dgv.Rows[e.RowIndex].Cells["DownLoad"].Value = Properties.Resources.download;
                            dgv.Rows[e.RowIndex].Cells["DownLoad"].ToolTipText = "下载";
                            dgv.Rows[e.RowIndex].Cells["DownLoad"].Tag = true;
                            down_MenuItem.Enabled = true;
                            share_MenuItem.Enabled = true;
                        }
                        else if (dgv.Rows[e.RowIndex].Cells["FileName"].Value.ToString().Contains("上传中") || dgv.Rows[e.RowIndex].Cells["FileName"].Value.ToString().Contains("上传失败"))
                        {
                            //共享文件中，显示上传中的文件，只有删除右键菜单，菜单下的功能菜单都没有~~
                            open_MenuItem.Enabled = false;
                            // An uploading or failed file in a visible shared location offers
                            // delete alone.
                            move_MenuItem.Enabled = false;
                            copy_MenuItem.Enabled = false;
                            rename_MenuItem.Enabled = false;
                            share_MenuItem.Enabled = false;
                            favorites_MenuItem.Enabled = false;
                            dgv.Rows[e.RowIndex].Cells["Delete"].Value = Properties.Resources.delete;//仅仅添加删除按钮。
                            dgv.Rows[e.RowIndex].Cells["Delete"].ToolTipText = "删除";
                            dgv.Rows[e.RowIndex].Cells["Delete"].Tag = true;
                            delete_MenuItem.Enabled = true;//仅仅添加删除菜单
                        }
                        else
                        {
                            // Other visible files allow open for editable extensions, plus
                            // download, share and favorites. Delete is shown but left disabled.
                            open_MenuItem.Enabled = RALVORIA.Common.FileHelper.IfAllowedEdit(Path.GetExtension(file.Name));
                            move_MenuItem.Enabled = false;
                            copy_MenuItem.Enabled = false;
                            rename_MenuItem.Enabled = false;
                            dgv.Rows[e.RowIndex].Cells["DownLoad"].Value = Properties.Resources.download;
                            dgv.Rows[e.RowIndex].Cells["DownLoad"].ToolTipText = "下载";
                            dgv.Rows[e.RowIndex].Cells["DownLoad"].Tag = true;
                            down_MenuItem.Enabled = true;
                            delete_MenuItem.Enabled = false;
                            delete_MenuItem.Visible = true;
                            share_MenuItem.Enabled = true;
                            favorites_MenuItem.Enabled = true;
                        }
                    }
                    //共享文件不接收整个文件夹信息，只接受某个文件夹的信息
                    else
                    {
                        // When the root is not visible, every menu item stays off. The row icons
                        // keep the inactive state from the reset.
                        open_MenuItem.Enabled = false;
                        move_MenuItem.Enabled = false;
                        copy_MenuItem.Enabled = false;
                        rename_MenuItem.Enabled = false;
                        share_MenuItem.Enabled = false;
                        favorites_MenuItem.Enabled = false;
                        delete_MenuItem.Enabled = false;
                    }
                }
                #endregion

                #region 隐私空间与管理员列表
                // Location overrides run after the ownership branches and can only narrow or keep
                // what those branches enabled. Any exception in this block is swallowed.
                try
                {
                    // In a system-level location whose FileName equals the RootShowName app
                    // setting, non-ordinary rows lose their download and delete icons and the
                    // rename and share items.
                    if (file != null && file.Level != FileLevel.ordinary && urlparm.Level == FileLevel.system && System.Configuration.ConfigurationManager.AppSettings.Get("RootShowName") == urlparm.FileName)
                    {
                        dgv.Rows[e.RowIndex].Cells["DownLoad"].Value = Properties.Resources.none;
                        dgv.Rows[e.RowIndex].Cells["DownLoad"].ToolTipText = null;
                        dgv.Rows[e.RowIndex].Cells["DownLoad"].Tag = false;
                        dgv.Rows[e.RowIndex].Cells["Delete"].Value = Properties.Resources.none;
                        dgv.Rows[e.RowIndex].Cells["Delete"].ToolTipText = null;
                        dgv.Rows[e.RowIndex].Cells["Delete"].Tag = false;
                        rename_MenuItem.Enabled = false;
                        share_MenuItem.Enabled = false;
                    }
                    // Under a non-ordinary root, move survives only for ordinary files viewed in a
                    // system-level location, and copy is off there. Everywhere else under such a
                    // root, move is off.
                    if (fileurl_R.Level != FileLevel.ordinary)
                    {
                        if (urlparm.Level == FileLevel.system && file.Level == FileLevel.ordinary)
                        {
                            move_MenuItem.Enabled = move_MenuItem.Enabled;
                            copy_MenuItem.Enabled = false;
                        }
                        else
                        {
                            move_MenuItem.Enabled = false;
                            copy_MenuItem.Enabled = copy_MenuItem.Enabled;
                        }
                    }

                    // Copy can stay enabled only under a sharing root.
                    if (fileurl_R.Level != FileLevel.sharing)
                    {
                        copy_MenuItem.Enabled = false;
                    }


                    // A sharing root also blocks open, rename and favorites, whatever the branches
                    // above allowed.
                    if (fileurl_R.Level == FileLevel.sharing)
                    {
                        open_MenuItem.Enabled = false;
                        rename_MenuItem.Enabled = false;
                        favorites_MenuItem.Enabled = false;
                    }

                    // The password icon is activated only for files with a non-blank PassWord.
                    // That Tag is what lets a GetPwd click proceed.
                    if (file != null && !string.IsNullOrWhiteSpace(file.PassWord))//显示获取密码功能
                    {
                        dgv.Rows[e.RowIndex].Cells["GetPwd"].Value = Properties.Resources.lock_1;
                        dgv.Rows[e.RowIndex].Cells["GetPwd"].ToolTipText = "获取密码";
                        dgv.Rows[e.RowIndex].Cells["GetPwd"].Tag = true;
                    }

                    // The row's Share column acts when the share menu item does.
                    dgv.Rows[e.RowIndex].Cells["Share"].ToolTipText = share_MenuItem.Enabled ? "分享" : null;
                    dgv.Rows[e.RowIndex].Cells["Share"].Tag = share_MenuItem.Enabled;
                    // The More icon becomes active on every row that reaches this point.
                    dgv.Rows[e.RowIndex].Cells["More"].Value = Properties.Resources.more;
                    dgv.Rows[e.RowIndex].Cells["More"].ToolTipText = "更多";
                    dgv.Rows[e.RowIndex].Cells["More"].Tag = true;
                    // The IsManager setting defaults to "0" when absent.
                    string ismanager = FileTools.ReadSysSetIniString(FileCfgKey.IsManager, "0");
                    //隐私空间，用户库管理员可以设置隐藏。
                    if (file != null && file.IsEditor == 1 && ismanager == "1" && file.Type == FileType.folder && fm.Fileurl != null && fm.Fileurl.Count >= 2 && fm.Fileurl[1].Level==FileLevel.internalsharing)
                    {
                        // The hide/show item appears only for owner folders when the user is a
                        // manager. The second breadcrumb entry, fm.Fileurl[1], must also be at
                        // internalsharing level.
                        visible_MenuItem.Enabled = true;
                        visible_MenuItem.Visible = true;
                    }
                }
                catch (Exception) { }
                #endregion
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
    }
}
