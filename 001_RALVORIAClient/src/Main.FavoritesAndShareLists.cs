/*
 * Drives the favorites, internal-share and link-share tabs of the main window. The favorites
 * context-menu actions check the row's permission flag, look up the file by its id and hand the
 * work to a background pool through threadevent. The success callbacks rebuild each grid from its
 * entity list, sorted newest first, tag every grid row with its entity, and then realign the
 * divider lines and the shared item-count label. The cancel callbacks confirm to the user and
 * queue a reload of the matching list. The helpers choose row icons, update the running-task
 * badge, shorten text by byte length and test a size-based time limit.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using Amib.Threading;
using CCWin;
using CCWin.SkinControl;
using RALVORIA.Client.Helper;
using RALVORIA.Client.Tools;
using RALVORIA.Client.Entity;
using RALVORIA.Client.Biz;
using RALVORIA.Client.Model;
using RALVORIA.Client.Properties;
using CefSharp;
using ContextMenu = System.Windows.Forms.ContextMenu;
using System.Net.Http;
using System.ServiceProcess;
using GalaSoft.MvvmLight.Ioc;


namespace RALVORIA.Client
{
    public partial class Main
    {

        #region DataGridView - Favorites - 文件收藏
        /// <summary>
        /// 下载
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件</param>
        private void download_MenuItem_favorites_Click(object sender, EventArgs e)
        {
            // The menu's Tag holds the favorite the menu was opened for; a missing value stops the
            // action before any lookup.
            var row = (FilesFavoritesRetParam)skinContextMenuStrip_favorites.Tag;
            if (GeneralUtil.IsNull(row))
            {
                MsgBox.Show("文档不存在", "提示信息", MsgBoxIcon.Warning);
                return;
            }

            // A Candownload of 0 denies the download; any other value lets it go on.
            if (row.Candownload == 0)
            {
                MsgBox.Show("您没有对所选文件的下载权限，请联系管理员！", MsgBoxIcon.Warning);
                return;
            }

            string message = "";
            var list = new List<FilesEntity>();
            FileMessageBiz biz = new FileMessageBiz();
            // The file is fetched again by FileId, not taken from the favorite row, so the
            // download works on the current FilesEntity. Only Result == 1 adds it, so a failed
            // lookup leaves the list empty and ends in the warning below.
            var resp = biz.GetFileInfoByFileID(new SearchFilesParam { FileId = row.FileId }, out message);
            if (resp.Result == 1) list.Add(resp.Msg);
            if (list == null || list.Count < 1)
            {
                MsgBox.Show("请先选择需要下载的文件！", MsgBoxIcon.Warning);
                return;
            }

            // The download folder is created before the work is queued, so the worker always gets
            // a folder that exists. The path is also saved under "RootPath" in the settings ini.
            string rootpath = CfgHelper.GetCfgInfo().AppDownloadPath;
            if (!Directory.Exists(rootpath)) Directory.CreateDirectory(rootpath);
            FileTools.WriteSysSetIniString("RootPath", rootpath);
            // The worker gets one object[] holding the file list first and the root path second,
            // and it must unpack them in that order.
            downThreadPool.QueueWorkItem<object[]>(threadevent.Downland, new object[] { list, rootpath }, WorkItemPriority.Normal);
        }

        /// <summary>
        /// 分享
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件</param>
        private void share_MenuItem_favorites_Click(object sender, EventArgs e)
        {
            var row = (FilesFavoritesRetParam)skinContextMenuStrip_favorites.Tag;
            if (GeneralUtil.IsNull(row))
            {
                MsgBox.Show("文档不存在", "提示信息", MsgBoxIcon.Warning);
                return;
            }

            // Same gate as the download action, but using Canshare.
            if (row.Canshare == 0)
            {
                MsgBox.Show("您没有对所选文件的分享权限，请联系管理员！", MsgBoxIcon.Warning);
                return;
            }

            string message = "";
            var list = new List<FilesEntity>();
            FileMessageBiz biz = new FileMessageBiz();
            var resp = biz.GetFileInfoByFileID(new SearchFilesParam { FileId = row.FileId }, out message);
            if (resp.Result == 1) list.Add(resp.Msg);
            if (list == null || list.Count < 1)
            {
                MsgBox.Show("请先选择需要分享的文件！", MsgBoxIcon.Warning);
                return;
            }

            // The share form gets the one-element file list through its Tag and is shown modally
            // inside ShareDialog.
            ShareDialog(() =>
            {
            ShareFileForm_v43 f = new ShareFileForm_v43();
            f.Tag = list;
            if (f.ShowDialog() == DialogResult.OK)
                f.Dispose();
            });
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件</param>
        private void del_MenuItem_favorites_Click(object sender, EventArgs e)
        {
            var row = (FilesFavoritesRetParam)skinContextMenuStrip_favorites.Tag;
            if (GeneralUtil.IsNull(row))
            {
                MsgBox.Show("文档不存在", "提示信息", MsgBoxIcon.Warning);
                return;
            }

            // The favorite record's Id is sent, not its FileId, so this removes the favorite entry
            // and leaves the file itself alone.
            var del_keys = new List<string>();
            del_keys.Add(row.Id);
            if (del_keys == null || del_keys.Count < 1)
            {
                MsgBox.Show("请先选择需要取消收藏的文件！", MsgBoxIcon.Warning);
                return;
            }

            ThreadPool.QueueUserWorkItem(threadevent.DeleteFlieFavoritesList, del_keys);
        }

        /// <summary>
        /// 自动备份
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件</param>
        private void skinBtn_autobak_Click(object sender, EventArgs e)
        {
            // The auto-backup button does the same thing as the backup menu item.
            bak_MenuItem_Click(sender, e);
        }
        #endregion

        #region 文件分享 - Share File
        /// <summary>
        /// 搜索内部分享列表成功后处理
        /// </summary>
        /// <param name="param">内部分享列表</param>
        public void SearchShareFiles_SuccessFuc(List<SharedfoldersEntity> param)
        {
            try
            {
                // Rows are added in this sorted order, so grid row i matches param[i] in the
                // tagging loop below. That holds only while the grid itself is not re-sorted.
                param = param.OrderByDescending(u => u.CreatedTime).ToList();
                var folderdb = (DataTable)this.skinDgv_sharefolder.DataSource;
                if (folderdb != null)
                {
                    // The rows of the old table are cleared before the grid is given a new table.
                    folderdb.Rows.Clear();
                }
                this.skinDgv_sharefolder.DataSource = folderdb;

                // The column names must match the DataPropertyName of the designer columns for the
                // values to bind. The icon and cancel images are placeholders here; the loop below
                // sets the real cell values.
                var datasource = new DataTable();
                datasource.Columns.Add(new DataColumn("FileSel"));
                datasource.Columns.Add(new DataColumn("FileIcon", typeof(Image)));
                datasource.Columns.Add(new DataColumn("Name"));
                datasource.Columns.Add(new DataColumn("Cancel", typeof(Image)));
                datasource.Columns.Add(new DataColumn("RecUser"));
                datasource.Columns.Add(new DataColumn("CDate"));

                foreach (var row in param)
                {
                    var dr = datasource.NewRow();
                    dr["FileSel"] = false;
                    dr["FileIcon"] = Resources.none;
                    dr["Name"] = row.ShareName;
                    dr["Cancel"] = Resources.none;
                    dr["RecUser"] = row.UserName;
                    dr["CDate"] = row.CreatedTime.ToString("yyyy/MM/dd HH:mm:ss");
                    datasource.Rows.Add(dr);
                }
                this.skinDgv_sharefolder.DataSource = datasource;
                this.skinDgv_sharefolder.ClearSelection();
                int i = 0;
                while (i < param.Count)
                {
                    try
                    {
                        // Each row's Tag keeps the full SharedfoldersEntity, so later handlers can
                        // read the share without using the display text.
                        this.skinDgv_sharefolder.Rows[i].Tag = param[i];
                    }
                    catch (Exception) { }

                    // ShareType picks the icon: 2 and 1 use fixed images, and any other value uses
                    // an image looked up from the share name.
                    this.skinDgv_sharefolder.Rows[i].Cells["dgvCol_sf_icon"].Value = TransferIcon(param[i].ShareType, param[i].ShareName);
                    this.skinDgv_sharefolder.Rows[i].Cells["dgvCol_sf_cancel"].ToolTipText = "取消分享";
                    this.skinDgv_sharefolder.Rows[i].Cells["dgvCol_sf_cancel"].Value = Resources.none;
                    // The cancel cell's Tag starts as false for every row.
                    this.skinDgv_sharefolder.Rows[i].Cells["dgvCol_sf_cancel"].Tag = false;
                    i++;
                }
                // ClearSelection above can still leave the first row selected after binding, so
                // that selection is removed as well.
                if (this.skinDgv_sharefolder.SelectedRows.Count > 0)
                    this.skinDgv_sharefolder.SelectedRows[0].Selected = false;

                // DisplayIndex sets the on-screen order of the columns, whatever order they were
                // created in.
                this.skinDgv_sharefolder.Columns["dgvCol_sf_select"].DisplayIndex = 0;
                this.skinDgv_sharefolder.Columns["dgvCol_sf_icon"].DisplayIndex = 1;
                this.skinDgv_sharefolder.Columns["dgvCol_sf_name"].DisplayIndex = 2;
                this.skinDgv_sharefolder.Columns["dgvCol_sf_cancel"].DisplayIndex = 3;
                this.skinDgv_sharefolder.Columns["dgvCol_sf_recuser"].DisplayIndex = 4;
                this.skinDgv_sharefolder.Columns["dgvCol_sf_cdate"].DisplayIndex = 5;
            }
            catch (Exception ex)
            {
                // A failure here is only logged. The divider realignment below runs outside the
                // try, so it still happens even when the grid was not fully filled.
                LogHelper.WriteParmLog<string>(ex.Message, "查询内部分享列表成功处理异常", -1);
            }
            ReSize_Dgv_Sharefolders();
        }

        /// <summary>
        /// 搜索链接分享列表成功后处理
        /// </summary>
        /// <param name="param">链接分享列表</param>
        public void SearchShareLinks_SuccessFuc(List<SharedlinksEntity> param)
        {
            try
            {
                // Same rebuild steps as the internal-share list, with extra columns for the lock
                // icon, copy link, expiry and view count.
                param = param.OrderByDescending(u => u.CreatedTime).ToList();
                var linkdb = (DataTable)this.skinDgv_sharelinks.DataSource;
                if (linkdb != null)
                {
                    linkdb.Rows.Clear();
                }
                this.skinDgv_sharelinks.DataSource = linkdb;

                var datasource = new DataTable();
                datasource.Columns.Add(new DataColumn("FileSel"));
                datasource.Columns.Add(new DataColumn("FileLock", typeof(Image)));
                datasource.Columns.Add(new DataColumn("FileIcon", typeof(Image)));
                datasource.Columns.Add(new DataColumn("Name"));
                datasource.Columns.Add(new DataColumn("Copy", typeof(Image)));
                datasource.Columns.Add(new DataColumn("Cancel", typeof(Image)));
                datasource.Columns.Add(new DataColumn("CDate"));
                datasource.Columns.Add(new DataColumn("EDate"));
                datasource.Columns.Add(new DataColumn("Num"));

                foreach (var row in param)
                {
                    var dr = datasource.NewRow();
                    dr["FileSel"] = false;
                    dr["FileLock"] = Resources.none;
                    dr["FileIcon"] = Resources.none;
                    dr["Name"] = row.ShareName;
                    dr["Copy"] = Resources.none;
                    dr["Cancel"] = Resources.none;
                    dr["CDate"] = row.CreatedTime.ToString("yyyy/MM/dd HH:mm:ss");
                    // An expiry after the start of year 2218 shows the permanent-validity text
                    // instead of a date. For example, 2300/01/01 shows the text, and 2030/05/01
                    // 12:00:00 is shown as that date.
                    dr["EDate"] = row.ExpDateTime > new DateTime(2218, 1, 1, 0, 0, 0) ? "永久有效" : row.ExpDateTime.ToString("yyyy/MM/dd HH:mm:ss");
                    dr["Num"] = row.ShareViewNum;
                    datasource.Rows.Add(dr);
                }

                this.skinDgv_sharelinks.DataSource = datasource;
                this.skinDgv_sharelinks.ClearSelection();
                int i = 0;
                while (i < param.Count)
                {
                    try
                    {
                        this.skinDgv_sharelinks.Rows[i].Tag = param[i];
                    }
                    catch (Exception) { }

                    // A link whose expiry time is earlier than now gets red text in its name,
                    // created, expiry and count cells. SelectionForeColor is set as well so the
                    // text stays red while the row is selected.
                    if (param[i].ExpDateTime < DateTime.Now)
                    {
                        this.skinDgv_sharelinks.Rows[i].Cells["dgvCol_sl_name"].Style.ForeColor = Color.Red;
                        this.skinDgv_sharelinks.Rows[i].Cells["dgvCol_sl_name"].Style.SelectionForeColor = Color.Red;
                        this.skinDgv_sharelinks.Rows[i].Cells["dgvCol_sl_cdate"].Style.ForeColor = Color.Red;
                        this.skinDgv_sharelinks.Rows[i].Cells["dgvCol_sl_cdate"].Style.SelectionForeColor = Color.Red;
                        this.skinDgv_sharelinks.Rows[i].Cells["dgvCol_sl_edate"].Style.ForeColor = Color.Red;
                        this.skinDgv_sharelinks.Rows[i].Cells["dgvCol_sl_edate"].Style.SelectionForeColor = Color.Red;
                        this.skinDgv_sharelinks.Rows[i].Cells["dgvCol_sl_num"].Style.ForeColor = Color.Red;
                        this.skinDgv_sharelinks.Rows[i].Cells["dgvCol_sl_num"].Style.SelectionForeColor = Color.Red;
                    }

                    // IfEncrypt goes through Convert.ToBoolean. Only encrypted links get the lock
                    // image and tooltip; the others keep the placeholder image.
                    if (Convert.ToBoolean(param[i].IfEncrypt))
                    {
                        this.skinDgv_sharelinks.Rows[i].Cells["dgvCol_sl_lock"].ToolTipText = "分享链接已加密";
                        this.skinDgv_sharelinks.Rows[i].Cells["dgvCol_sl_lock"].Value = Resources.lock_1;
                    }

                    this.skinDgv_sharelinks.Rows[i].Cells["dgvCol_sl_icon"].Value = TransferIcon(param[i].ShareType, param[i].ShareName);
                    this.skinDgv_sharelinks.Rows[i].Cells["dgvCol_sl_copy"].ToolTipText = "复制链接";
                    this.skinDgv_sharelinks.Rows[i].Cells["dgvCol_sl_copy"].Value = Resources.none;
                    // The copy and cancel cell Tags start as false for every row.
                    this.skinDgv_sharelinks.Rows[i].Cells["dgvCol_sl_copy"].Tag = false;
                    this.skinDgv_sharelinks.Rows[i].Cells["dgvCol_sl_cancel"].ToolTipText = "取消分享";
                    this.skinDgv_sharelinks.Rows[i].Cells["dgvCol_sl_cancel"].Value = Resources.none;
                    this.skinDgv_sharelinks.Rows[i].Cells["dgvCol_sl_cancel"].Tag = false;
                    i++;
                }
                if (this.skinDgv_sharelinks.SelectedRows.Count > 0)
                    this.skinDgv_sharelinks.SelectedRows[0].Selected = false;

                this.skinDgv_sharelinks.Columns["dgvCol_sl_select"].DisplayIndex = 0;
                this.skinDgv_sharelinks.Columns["dgvCol_sl_lock"].DisplayIndex = 1;
                this.skinDgv_sharelinks.Columns["dgvCol_sl_icon"].DisplayIndex = 2;
                this.skinDgv_sharelinks.Columns["dgvCol_sl_name"].DisplayIndex = 3;
                this.skinDgv_sharelinks.Columns["dgvCol_sl_copy"].DisplayIndex = 4;
                this.skinDgv_sharelinks.Columns["dgvCol_sl_cancel"].DisplayIndex = 5;
                this.skinDgv_sharelinks.Columns["dgvCol_sl_cdate"].DisplayIndex = 6;
                this.skinDgv_sharelinks.Columns["dgvCol_sl_edate"].DisplayIndex = 7;
                this.skinDgv_sharelinks.Columns["dgvCol_sl_num"].DisplayIndex = 8;
            }
            catch (Exception ex)
            {
                LogHelper.WriteParmLog<string>(ex.Message, "查询连接分享列表成功处理异常", -1);
            }
            ReSize_Dgv_Sharelinks();
        }

        /// <summary>
        /// 搜索文件收藏列表成功后处理
        /// </summary>
        /// <param name="param">文件收藏列表</param>
        public void SearchFavorites_SuccessFuc(List<FilesFavoritesRetParam> param)
        {
            try
            {
                // The newest favorites by CreateDate come first, and row i is aligned with
                // param[i] in the same way as in the share lists.
                param = param.OrderByDescending(u => u.CreateDate).ToList();
                var folderdb = (DataTable)this.skinDgv_favorites.DataSource;
                if (folderdb != null)
                {
                    folderdb.Rows.Clear();
                }
                this.skinDgv_favorites.DataSource = folderdb;

                var datasource = new DataTable();
                datasource.Columns.Add(new DataColumn("FileSel"));
                datasource.Columns.Add(new DataColumn("FileIcon", typeof(Image)));
                datasource.Columns.Add(new DataColumn("FileName"));
                datasource.Columns.Add(new DataColumn("FileSize"));
                datasource.Columns.Add(new DataColumn("Cancel", typeof(Image)));
                datasource.Columns.Add(new DataColumn("UName"));
                datasource.Columns.Add(new DataColumn("CreatedTime"));

                foreach (var row in param)
                {
                    var dr = datasource.NewRow();
                    dr["FileSel"] = false;
                    dr["FileIcon"] = Resources.none;
                    dr["FileName"] = row.Name;
                    // Only file entries show a formatted size (FileSize.Calculation with 2 as its
                    // second argument); any other type shows "-".
                    dr["FileSize"] = row.Type == FileType.file ? FileSize.Calculation(row.FileSize.ToString(), 2) : "-";
                    dr["Cancel"] = Resources.none;
                    dr["UName"] = row.FileUserName;
                    dr["CreatedTime"] = row.CreateDate.ToString("yyyy/MM/dd HH:mm:ss");
                    datasource.Rows.Add(dr);
                }
                this.skinDgv_favorites.DataSource = datasource;
                this.skinDgv_favorites.ClearSelection();
                for (int i = 0; i < param.Count; i++)
                {
                    try
                    {
                        this.skinDgv_favorites.Rows[i].Tag = param[i];
                    }
                    catch (Exception) { }
                    // The folder test becomes 1 for folders and 0 for anything else. Folders
                    // therefore get the folder image, other entries get an image from their name,
                    // and case 2 of TransferIcon never applies here.
                    this.skinDgv_favorites.Rows[i].Cells["dgvCol_sc_icon"].Value = TransferIcon(Convert.ToInt32(param[i].Type == FileType.folder), param[i].Name);
                    this.skinDgv_favorites.Rows[i].Cells["dgvCol_sc_cancel"].ToolTipText = "取消收藏";
                    this.skinDgv_favorites.Rows[i].Cells["dgvCol_sc_cancel"].Value = Resources.none;
                    this.skinDgv_favorites.Rows[i].Cells["dgvCol_sc_cancel"].Tag = false;
                }
                if (this.skinDgv_favorites.SelectedRows.Count > 0)
                    this.skinDgv_favorites.SelectedRows[0].Selected = false;

                this.skinDgv_favorites.Columns["dgvCol_sc_icon"].DisplayIndex = 0;
                this.skinDgv_favorites.Columns["dgvCol_sc_name"].DisplayIndex = 1;
                this.skinDgv_favorites.Columns["dgvCol_sc_size"].DisplayIndex = 2;
                this.skinDgv_favorites.Columns["dgvCol_sc_cancel"].DisplayIndex = 3;
                this.skinDgv_favorites.Columns["dgvCol_sc_uname"].DisplayIndex = 4;
                this.skinDgv_favorites.Columns["dgvCol_sc_cdate"].DisplayIndex = 5;
                // The select column is placed last in this grid, unlike the two share grids where
                // it comes first.
                this.skinDgv_favorites.Columns["dgvCol_sc_select"].DisplayIndex = 6;
            }
            catch (Exception ex)
            {
                LogHelper.WriteParmLog<string>(ex.Message, "查询文件收藏列表成功处理异常", -1);
            }
            ReSize_Dgv_FlieFavorites();
        }


        /// <summary>
        /// 取消内部分享成功后处理
        /// </summary>
        /// <param name="msg">返回结果描述</param>
        public void CancelShareFolder_SuccessFuc(string msg)
        {
            // The internal-share list is reloaded on a worker thread only when the user closes the
            // message with OK.
            if (DialogResult.OK == MsgBox.Show("取消内部分享数据成功！", "提示信息", MsgBoxIcon.Success))
                ThreadPool.QueueUserWorkItem(threadevent.SearchShareFolderList);
        }

        /// <summary>
        /// 取消链接分享成功后处理
        /// </summary>
        /// <param name="msg">返回结果描述</param>
        public void CancelShareLinks_SuccessFuc(string msg)
        {
            // Same as above, for the link-share list.
            if (DialogResult.OK == MsgBox.Show("取消链接分享数据成功！", "提示信息", MsgBoxIcon.Success))
                ThreadPool.QueueUserWorkItem(threadevent.SearchShareLinksList);
        }

        /// <summary>
        /// 文件收藏删除处理
        /// </summary>
        /// <param name="msg">返回结果描述</param>
        public void FileFavorites_SuccessFuc(string msg)
        {
            // Only a message containing the cancel wording triggers a reload of the favorites
            // list. Every success message is shown as a tip, whether or not a reload happens.
            if (msg.Contains("取消"))
                ThreadPool.QueueUserWorkItem(threadevent.SearchFlieFavoritesList);
            MsgBox.ShowTip(msg, MsgBoxIcon.Success);
        }

        /// <summary>
        /// 文件收藏处理异常处理
        /// </summary>
        /// <param name="msg">异常描述</param>
        public void FileFavorites_ErrorFuc(string msg)
        {
            MsgBox.ShowTip(msg, MsgBoxIcon.Error);
        }

        /// <summary>
        /// Maps a type code to a grid icon. 2 gives the dwj image, 1 gives the floder image, and
        /// any other value gives an image chosen by ImgTool from the name.
        /// </summary>
        private Bitmap TransferIcon(int sharetype, string sharename)
        {
            switch (sharetype)
            {
                case 2:
                    return Resources.dwj;
                case 1:
                    return Resources.floder;
                default:
                    return ImgTool.GetFileTypeImg(sharename);
            }
        }
        #region 重新设置表列大小 -- 分享、连接、收藏
        private void ReSize_Dgv_Sharefolders()
        {
            //重新设置分享分割线的位置
            try
            {
                // A row index of -1 asks for the column header cell, so X is where the column
                // starts inside the grid. Each divider line is drawn 2 pixels left of that point,
                // level with the grid's top.
                var x1 = this.skinDgv_sharefolder.GetCellDisplayRectangle(this.skinDgv_sharefolder.Columns["dgvCol_sf_name"].Index, -1, false).X;
                var x2 = this.skinDgv_sharefolder.GetCellDisplayRectangle(this.skinDgv_sharefolder.Columns["dgvCol_sf_recuser"].Index, -1, false).X;
                var x3 = this.skinDgv_sharefolder.GetCellDisplayRectangle(this.skinDgv_sharefolder.Columns["dgvCol_sf_cdate"].Index, -1, false).X;
                this.skinLine1_folder.Location = new Point(x1 - 2, this.skinDgv_sharefolder.Location.Y);
                this.skinLine2_folder.Location = new Point(x2 - 2, this.skinDgv_sharefolder.Location.Y);
                this.skinLine3_folder.Location = new Point(x3 - 2, this.skinDgv_sharefolder.Location.Y);
                // All three realign methods write to the same skinLbl_MainCount label, so the
                // label shows the row count of whichever grid was rebuilt last.
                this.skinLbl_MainCount.Text = string.Format("共{0}项", this.skinDgv_sharefolder.RowCount);
            }
            catch { }
        }

        /// <summary>
        /// The link grid has four dividers: before the name, created, expiry and count columns.
        /// </summary>
        private void ReSize_Dgv_Sharelinks()
        {
            //重新设置链接分割线的位置
            try
            {
                var x1 = this.skinDgv_sharelinks.GetCellDisplayRectangle(this.skinDgv_sharelinks.Columns["dgvCol_sl_name"].Index, -1, false).X;
                var x2 = this.skinDgv_sharelinks.GetCellDisplayRectangle(this.skinDgv_sharelinks.Columns["dgvCol_sl_cdate"].Index, -1, false).X;
                var x3 = this.skinDgv_sharelinks.GetCellDisplayRectangle(this.skinDgv_sharelinks.Columns["dgvCol_sl_edate"].Index, -1, false).X;
                var x4 = this.skinDgv_sharelinks.GetCellDisplayRectangle(this.skinDgv_sharelinks.Columns["dgvCol_sl_num"].Index, -1, false).X;

                this.skinLine1_link.Location = new Point(x1 - 2, this.skinDgv_sharelinks.Location.Y);
                this.skinLine2_link.Location = new Point(x2 - 2, this.skinDgv_sharelinks.Location.Y);
                this.skinLine3_link.Location = new Point(x3 - 2, this.skinDgv_sharelinks.Location.Y);
                this.skinLine4_link.Location = new Point(x4 - 2, this.skinDgv_sharelinks.Location.Y);
                this.skinLbl_MainCount.Text = string.Format("共{0}项", this.skinDgv_sharelinks.RowCount);
            }
            catch { }
        }

        /// <summary>
        /// The favorites grid has four dividers, skinLine2 to skinLine5, placed before the name,
        /// size, user and date columns.
        /// </summary>
        private void ReSize_Dgv_FlieFavorites()
        {
            //重新设置收藏分割线的位置
            try
            {
                var x1 = this.skinDgv_favorites.GetCellDisplayRectangle(this.skinDgv_favorites.Columns["dgvCol_sc_name"].Index, -1, false).X;
                var x2 = this.skinDgv_favorites.GetCellDisplayRectangle(this.skinDgv_favorites.Columns["dgvCol_sc_size"].Index, -1, false).X;
                var x3 = this.skinDgv_favorites.GetCellDisplayRectangle(this.skinDgv_favorites.Columns["dgvCol_sc_uname"].Index, -1, false).X;
                var x4 = this.skinDgv_favorites.GetCellDisplayRectangle(this.skinDgv_favorites.Columns["dgvCol_sc_cdate"].Index, -1, false).X;

                this.skinLine2_favorites.Location = new Point(x1 - 2, this.skinDgv_favorites.Location.Y);
                this.skinLine3_favorites.Location = new Point(x2 - 2, this.skinDgv_favorites.Location.Y);
                this.skinLine4_favorites.Location = new Point(x3 - 2, this.skinDgv_favorites.Location.Y);
                this.skinLine5_favorites.Location = new Point(x4 - 2, this.skinDgv_favorites.Location.Y);
                this.skinLbl_MainCount.Text = string.Format("共{0}项", this.skinDgv_favorites.RowCount);
            }
            catch { }
        }
        #endregion


        /// <summary>
        /// 任务推送数量
        /// </summary>
        private void RefreshShowNum()
        {
            // The running tasks are counted on the calling thread. Only the label update goes
            // through Invoke onto the UI thread, so this method can be called from worker threads.
            var _num = dicTask.Values.Where(p => p.TaskStatus == TaskStatus.perform).Count();
            this.Invoke(new Action(() =>
            {
                this.skinLbl_Num.Text = _num.ToString();
                // The badge is hidden when no task is running.
                this.skinLbl_Num.Visible = _num < 1 ? false : true;
            }));
        }

        /// <summary>
        /// 截取字符串指定长度的字符串
        /// </summary>
        /// <param name="inputStr">输入字符串</param>
        /// <param name="maxLength">需要截取的长度(汉字占两个字节,其他字符占一个字节)</param>
        /// <param name="endStr">截取后需要加的指定字符串，如'...'或者'>'等之类</param>
        /// <returns>截取后的字符串</returns>
        private string StringTruncat(string inputStr, int maxLength, string endStr)
        {
            // A null or empty input, or a maxLength below 1, is returned unchanged and gets no
            // suffix.
            if (string.IsNullOrEmpty(inputStr)) { return inputStr; }
            if (maxLength < 1) { return inputStr; }
            // Length is measured in bytes of Encoding.Default. A two-per-character count holds
            // only where that code page stores such characters in two bytes. Text that already
            // fits in maxLength*2 bytes is returned unchanged.
            byte[] bytes = Encoding.Default.GetBytes(inputStr);
            if (maxLength * 2 >= bytes.Length) { return inputStr; }

            // The loop adds one character at a time until the byte count reaches maxLength*2. For
            // "abcdefgh" with maxLength 3, the result grows "abc"→"abcd"→"abcde"→"abcdef" (6
            // bytes) and then endStr is appended. Five two-byte characters with maxLength 3
            // already give 6 bytes after three characters, so three characters are kept.
            string ret = inputStr.Substring(0, maxLength);
            int count = 0;
            while (Encoding.Default.GetBytes(ret).Length < maxLength * 2)
            {
                count++;
                ret = inputStr.Substring(0, maxLength + count);
            }
            return ret + endStr;
        }

        //判断日期是否过了预计时间
        private bool ValidTimeExpired(DateTime time, long filesize)
        {
            // The allowance is minspeed seconds for each unit of filesize, so filesize 100 allows
            // 200 seconds.
            var minspeed = 2;

            var dtnow = DateTime.Now;
            // A time that is now or in the future never counts as expired.
            if (time >= dtnow) { return false; }  //当前时间早于指定时间

            var spantime = dtnow - time;

            // Example: a start 300 seconds ago with filesize 100 gives 300 > 200, so it returns
            // true. At 150 seconds ago it returns false. A filesize of 0 makes any past time count
            // as expired.
            if (spantime.TotalSeconds > minspeed * filesize) { return true; }
            else { return false; }
        }
        #endregion
    }
}
