using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Web;
using System.Windows.Forms;
using CCWin;
using CCWin.SkinControl;
using Amib.Threading.Internal;
using RALVORIA.Client.Controller;
using RALVORIA.Client.CustomView.Combox;
using RALVORIA.Client.Entity;
using RALVORIA.Client.Model;
using RALVORIA.Client.Tools;
using RALVORIA.Common;
using TCPClient;
using TCPClient.Class;
using TCPClient.Models;
using FileType = RALVORIA.Client.Entity.FileType;
using RALVORIA.Client.Helper;
using RALVORIA.Client.Properties;
using MouseEventArgs = System.Windows.Forms.MouseEventArgs;

namespace RALVORIA.Client
{
    partial class Main
    {
        #region 分享管理界面事件
        private void skinTabControlShare_Click(object sender, EventArgs e)
        {
            if (((MouseEventArgs)e).Button != MouseButtons.Left) return;

            if (skinTabControlShare.SelectedTab == skinTabPage_folder)//文件夹
            {
                ReSize_Dgv_Sharefolders();
                ThreadPool.QueueUserWorkItem(threadevent.SearchShareFolderList);
            }
            if (skinTabControlShare.SelectedTab == skinTabPage_link)//链接分享
            {
                ReSize_Dgv_Sharelinks();
                ThreadPool.QueueUserWorkItem(threadevent.SearchShareLinksList);
            }
        }

        private void skinTabControlShare_Selected(object sender, TabControlEventArgs e)
        {
            if (e.TabPage == skinTabPage_folder)//文件夹
            {
                ReSize_Dgv_Sharefolders();
                ThreadPool.QueueUserWorkItem(threadevent.SearchShareFolderList);
            }
            if (e.TabPage == skinTabPage_link)//链接分享
            {
                ReSize_Dgv_Sharelinks();
                ThreadPool.QueueUserWorkItem(threadevent.SearchShareLinksList);
            }
        }
        #endregion

        #region 上传列表

        //上传列表移除控件触发事件
        private void UploadListPanel_ControlRemoved(object sender, ControlEventArgs e)
        {
            var count = 0;

            //设置滚动条位置位于顶部
            skinPanel_UploadList.AutoScrollPosition = new Point(0, 0);
            foreach (var control in skinPanel_UploadList.Controls)
            {
                if (control.GetType() == typeof(TaskList))
                {
                    var tl = control as TaskList;
                    tl.SetControlLocationY(count++);
                }
            }
            skinLbl_MainCount.Text = string.Format("共{0}项", count);
        }


        //下载列表移除控件触发事件
        private void DownLoadListPanel_ControlRemoved(object sender, ControlEventArgs e)
        {
            var count = 0;

            //设置滚动条位置位于顶部
            skinPanel_DownLoadList.AutoScrollPosition = new Point(0, 0);
            foreach (var control in skinPanel_DownLoadList.Controls)
            {
                if (control.GetType() == typeof(TaskList))
                {
                    var tl = control as TaskList;
                    tl.SetControlLocationY(count++);
                }
            }
            skinLbl_MainCount.Text = string.Format("共{0}项", count);
        }

        /// <summary>
        /// 滚动条滚动事件
        /// </summary>
        private void UploadListPanel_Scroll(object sender, ScrollEventArgs e)
        {
            skinPanel_UploadList.Scroll -= UploadListPanel_Scroll;
            SetUploadControlSize();
        }

        /// <summary>
        /// 上传列表尺寸发生变化事件
        /// </summary>
        private void UploadListPanel_SizeChanged(object sender, EventArgs e)
        {
            SetUploadControlSize();
        }

        /// <summary>
        /// 设置上传任务列表的宽度
        /// </summary>
        private void SetUploadControlSize()
        {
            skinPanel_UploadList.AutoScrollPosition = new Point(0, 0);
            foreach (var control in skinPanel_UploadList.Controls)
            {
                if (control.GetType() == typeof(TaskList))
                {
                    var tl = control as TaskList;
                    tl.SetControlSize(skinPanel_UploadList.Width - 15);//这里减15，假设滚动条存在，存在遮挡已存在的任务行
                }
            }
        }

        /// <summary>
        /// 滚动条事件
        /// </summary>
        private void DownLoadListPanel_Scroll(object sender, ScrollEventArgs e)
        {
            skinPanel_DownLoadList.Scroll -= DownLoadListPanel_Scroll;
            SetDownLoadControlSize();
        }

        /// <summary>
        /// 下载列表尺寸发生变化事件
        /// </summary>
        private void DownLoadListPanel_SizeChanged(object sender, EventArgs e)
        {
            SetDownLoadControlSize();
        }

        /// <summary>
        /// 设置下载任务列表的宽度
        /// </summary>
        private void SetDownLoadControlSize()
        {
            skinPanel_DownLoadList.AutoScrollPosition = new Point(0, 0);
            foreach (var control in skinPanel_DownLoadList.Controls)
            {
                if (control.GetType() == typeof(TaskList))
                {
                    var tl = control as TaskList;
                    tl.SetControlSize(skinPanel_DownLoadList.Width - 15);
                }
            }
        }

        /// <summary>
        /// 根据文档唯一Id设置缓存中相应任务为完成状态
        /// </summary>
        /// <param name="fileid"></param>
        public void UpdateTaskStates(string fileid)
        {
            try
            {
                if (dicTask.Keys.Contains(fileid))
                {
                    FilesTaskEntity file = dicTask[fileid];//取得已完成的任务列表对象
                    if (file != null) file.TaskStatus = Entity.TaskStatus.success;

                    RefreshShowNum();
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteParmLog(ex.ToString(), "更新任务列表缓存中相应任务状态异常");
            }

        }

        /// <summary>
        /// 根据文件ID&Guid停止并删除下载
        /// </summary>
        /// <param name="fileId"></param>
        public void AbortDownloadFunc(string fileId)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(fileId)) return;

                //停止下载任务线程
                Thread AbortShareThread = DownloadFileList.Find(u => u.Name == fileId);
                if (AbortShareThread != null)
                {
                    AbortShareThread.Abort();
                    //移除集合
                    DownloadFileList.Remove(AbortShareThread);
                }

                //移除任务列表缓存
                try
                {
                    var tempId = fileId.Split(new[] { '_' }, StringSplitOptions.RemoveEmptyEntries)[0];
                    var item = dicTask.FirstOrDefault(u => u.Key == tempId);
                    if(!item.IsNull()) dicTask.Remove(tempId);

                    RefreshShowNum();
                }
                catch (Exception) { }

                //移除DownloadList
                DownloadFile.DownloadList.Remove(fileId);

                //移除！
                foreach (var t in skinPanel_DownLoadList.Controls)
                {
                    if (t.GetType() == typeof(TaskList))
                    {
                        var tl = t as TaskList;
                        if (tl.Tag.ToString() == fileId)
                            skinPanel_DownLoadList.Controls.Remove(tl);
                    }
                }

                if (DownloadFileList.Count == 0)
                    skinLabel_downloadlist.Visible = true;
            }
            catch (Exception ex)
            {
                LogHelper.WriteParmLog(ex.ToString(), "停止并删除正在下载任务列表");
            }
        }

        #endregion

        #region 文件夹列表事件

        private void skinDgv_sharefolder_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;

            if (skinDgv_sharefolder.Columns[e.ColumnIndex].DataPropertyName.ToLower() == "filesel")
            {
                var tempValue = skinDgv_sharefolder.Rows[e.RowIndex].Cells["dgvCol_sf_select"].EditedFormattedValue;
                if (Convert.ToBoolean(tempValue))
                {
                    skinDgv_sharefolder.Rows[e.RowIndex].Cells["dgvCol_sf_select"].Value = false;
                }
                else
                {
                    skinDgv_sharefolder.Rows[e.RowIndex].Cells["dgvCol_sf_select"].Value = true;
                }
            }
            else if (skinDgv_sharefolder.Columns[e.ColumnIndex].DataPropertyName.ToLower() == "cancel")
            {
               
                if (!(bool)skinDgv_sharefolder.Rows[e.RowIndex].Cells["dgvCol_sf_cancel"].Tag) return;

                SharedfoldersEntity tempRow = (SharedfoldersEntity)skinDgv_sharefolder.Rows[e.RowIndex].Tag;
                if (tempRow == null) return;

                if (DialogResult.OK == MsgBox.Show("确认取消分享?", "提示信息", MsgBoxBtn.OKCancel, MsgBoxIcon.Question))
                {
                    ThreadPool.QueueUserWorkItem(threadevent.CancelShareFolder, new List<string>() { tempRow.Id });
                }
            }
        }

        private void skinDgv_sharefolder_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            var dgv = (SkinDataGridView)sender;
            if (e.RowIndex == -1) return;

            dgv.Rows[e.RowIndex].Cells["dgvCol_sf_cancel"].Value = Resources._qxfx;
            dgv.Rows[e.RowIndex].Cells["dgvCol_sf_cancel"].Tag = true;
        }

        private void skinDgv_sharefolder_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            var dgv = (SkinDataGridView)sender;
            if (e.RowIndex == -1) return;

            dgv.Rows[e.RowIndex].Cells["dgvCol_sf_cancel"].Value = Resources.none;
            dgv.Rows[e.RowIndex].Cells["dgvCol_sf_cancel"].Tag = false;
        }

        private void skinDgv_sharefolder_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            //跳过添加一行的检查
            if (this.skinDgv_sharefolder.Rows[e.RowIndex].IsNewRow) return;
        }

        private void skinDgv_sharefolder_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            return;
        }

        #endregion

        #region 链接列表事件

        private void skinDgv_sharelinks_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;

            if (skinDgv_sharelinks.Columns[e.ColumnIndex].DataPropertyName.ToLower() == "filesel")
            {
                var tempValue = skinDgv_sharelinks.Rows[e.RowIndex].Cells["dgvCol_sl_select"].EditedFormattedValue;
                if (Convert.ToBoolean(tempValue))
                {
                    skinDgv_sharelinks.Rows[e.RowIndex].Cells["dgvCol_sl_select"].Value = false;
                }
                else
                {
                    skinDgv_sharelinks.Rows[e.RowIndex].Cells["dgvCol_sl_select"].Value = true;
                }
            }
            else
            {
                if (skinDgv_sharelinks.Columns[e.ColumnIndex].DataPropertyName.ToLower() == "copy")//复制
                {
                    SharedlinksEntity tempRow = (SharedlinksEntity)skinDgv_sharelinks.Rows[e.RowIndex].Tag;
                    if (tempRow == null) return;

                    if (!(bool)skinDgv_sharelinks.Rows[e.RowIndex].Cells["dgvCol_sl_copy"].Tag)
                        return;

                    if (Convert.ToBoolean(tempRow.IfEncrypt))
                        Clipboard.SetDataObject("Hi，我在管家婆企业云盘分享了“" + tempRow.ShareName + "”，速来围观！ 链接：" + Server.ShareHostUrl + "?id=" + HttpUtility.UrlEncode(DEncrypt.Encrypt(tempRow.Id)) + " 密码：" + tempRow.ExtractCode);
                    else
                        Clipboard.SetDataObject("Hi，我在管家婆企业云盘分享了“" + tempRow.ShareName + "”，速来围观！ 链接：" + Server.ShareHostUrl + "?id=" + HttpUtility.UrlEncode(DEncrypt.Encrypt(tempRow.Id)));
                    MsgBox.Show("提取链接复制成功", "提示信息", MsgBoxIcon.Success);
                }
                if (skinDgv_sharelinks.Columns[e.ColumnIndex].DataPropertyName.ToLower() == "cancel")//取消分享
                {
                    SharedlinksEntity tempRow = (SharedlinksEntity)skinDgv_sharelinks.Rows[e.RowIndex].Tag;
                    if (tempRow == null) return;

                    if (!(bool)skinDgv_sharelinks.Rows[e.RowIndex].Cells["dgvCol_sl_cancel"].Tag) return;

                    if (DialogResult.OK == MsgBox.Show("确认取消分享?", "提示信息", MsgBoxBtn.OKCancel, MsgBoxIcon.Question))
                    {
                        ThreadPool.QueueUserWorkItem(threadevent.CancelShareLinks, new List<string>() { tempRow.Id });
                    }
                }
            }
        }

        private void skinDgv_sharelinks_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            var dgv = (SkinDataGridView)sender;
            if (e.RowIndex == -1) return;

            //复制
            dgv.Rows[e.RowIndex].Cells["dgvCol_sl_copy"].Value = Resources.copy;
            dgv.Rows[e.RowIndex].Cells["dgvCol_sl_copy"].Tag = true;
            //取消
            dgv.Rows[e.RowIndex].Cells["dgvCol_sl_cancel"].Value = Resources._qxfx;
            dgv.Rows[e.RowIndex].Cells["dgvCol_sl_cancel"].Tag = true;
        }

        private void skinDgv_sharelinks_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            var dgv = (SkinDataGridView)sender;
            if (e.RowIndex == -1) return;

            //隐藏复制
            dgv.Rows[e.RowIndex].Cells["dgvCol_sl_copy"].Value = Resources.none;
            dgv.Rows[e.RowIndex].Cells["dgvCol_sl_copy"].Tag = false;
            //隐藏取消
            dgv.Rows[e.RowIndex].Cells["dgvCol_sl_cancel"].Value = Resources.none;
            dgv.Rows[e.RowIndex].Cells["dgvCol_sl_cancel"].Tag = false;
        }

        private void skinDgv_sharelinks_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            //跳过添加一行的检查
            if (this.skinDgv_sharelinks.Rows[e.RowIndex].IsNewRow) return;
        }

        private void skinDgv_sharelinks_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            return;
        }

        #endregion

        #region 分享列表底部按钮事件

        private void skinBtn_shareRef_Click(object sender, EventArgs e)
        {
            // A button's click by keyboard (and under Mono any click) comes without mouse data.
            if (e is MouseEventArgs && ((MouseEventArgs)e).Button != MouseButtons.Left) return;

            if (skinTabControlShare.SelectedTab == skinTabPage_folder)//文件夹
            {
                ThreadPool.QueueUserWorkItem(threadevent.SearchShareFolderList);
            }
            if (skinTabControlShare.SelectedTab == skinTabPage_link)//链接分享
            {
                ThreadPool.QueueUserWorkItem(threadevent.SearchShareLinksList);
            }
        }

        private void skinBtn_sharecancel_Click(object sender, EventArgs e)
        {
            // A button's click by keyboard (and under Mono any click) comes without mouse data.
            if (e is MouseEventArgs && ((MouseEventArgs)e).Button != MouseButtons.Left) return;

            List<string> ids = new List<string>();

            if (skinTabControlShare.SelectedTab == skinTabPage_folder) //文件夹
            {
                foreach (DataGridViewRow row in skinDgv_sharefolder.Rows)
                {
                    if (Convert.ToBoolean(row.Cells["dgvCol_sf_select"].Value))
                    {
                        SharedfoldersEntity tempRow = (SharedfoldersEntity)row.Tag;
                        ids.Add(tempRow.Id);
                    }
                }

                if (ids.Count < 1)
                    MsgBox.Show("请先选择需要取消的分享记录！", "提示信息", MsgBoxIcon.Warning);
                else
                ThreadPool.QueueUserWorkItem(threadevent.CancelShareFolder, ids);
            }

            if (skinTabControlShare.SelectedTab == skinTabPage_link) // 链接分享
            {
                foreach (DataGridViewRow row in skinDgv_sharelinks.Rows)
                {
                    if (Convert.ToBoolean(row.Cells["dgvCol_sl_select"].Value))
                    {
                        SharedlinksEntity tempRow = (SharedlinksEntity)row.Tag;
                        ids.Add(tempRow.Id);
                    }
                }

                if (ids.Count < 1)
                    MsgBox.Show("请先选择需要取消的分享记录！", "提示信息", MsgBoxIcon.Warning);
                else
                ThreadPool.QueueUserWorkItem(threadevent.CancelShareLinks, ids);
            }
        }


        private void skinBtn_MouseEnter(object sender, EventArgs e)
        {
            ((SkinButton)sender).BorderColor = Color.LightGray;
        }

        private void skinBtn_MouseLeave(object sender, EventArgs e)
        {
            ((SkinButton)sender).BorderColor = Color.FromArgb(237, 243, 247);
        }


        #endregion

        #region 收藏列表

        private void skinDgv_favorites_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;

            if (skinDgv_favorites.Columns[e.ColumnIndex].DataPropertyName.ToLower() == "filesel")
            {
                var tempValue = skinDgv_favorites.Rows[e.RowIndex].Cells["dgvCol_sc_select"].EditedFormattedValue;
                if (Convert.ToBoolean(tempValue))
                {
                    skinDgv_favorites.Rows[e.RowIndex].Cells["dgvCol_sc_select"].Value = false;
                }
                else
                {
                    skinDgv_favorites.Rows[e.RowIndex].Cells["dgvCol_sc_select"].Value = true;
                }
            }
            else if (skinDgv_favorites.Columns[e.ColumnIndex].DataPropertyName.ToLower() == "cancel")
            {
                //"取消收藏"点击事件
                if (!(bool)skinDgv_favorites.Rows[e.RowIndex].Cells["dgvCol_sc_cancel"].Tag) return;

                FilesFavoritesRetParam tempRow = (FilesFavoritesRetParam)skinDgv_favorites.Rows[e.RowIndex].Tag;
                if (tempRow.IsNull()) { MsgBox.Show("文档不存在", "提示信息", MsgBoxIcon.Warning); return; }

                List<string> ids=new List<string>();ids.Add(tempRow.Id);

                if (ids == null || ids.Count < 1) { MsgBox.Show("请先选择需要取消收藏的文件！", MsgBoxIcon.Warning); return; }

                ThreadPool.QueueUserWorkItem(threadevent.DeleteFlieFavoritesList, ids);
            }
        }


        private void skinDgv_favorites_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0 || e.Button != MouseButtons.Right) return;

            FilesFavoritesRetParam tempRow = (FilesFavoritesRetParam)skinDgv_favorites.Rows[e.RowIndex].Tag;

            //右键菜单参数传输
            skinContextMenuStrip_favorites.Tag = tempRow;
            //设置鼠标选中
            this.skinDgv_favorites.CurrentCell = skinDgv_favorites.Rows[e.RowIndex].Cells[e.ColumnIndex];

            //重新计算右键菜单弹出位置
            int x = e.X;
            for (int i = 0; i < e.ColumnIndex; i++)
            {
                x += skinDgv_favorites.Columns[i].Width;
            }
            if (x < 0)
                x = 0;
            int y = skinDgv_favorites.ColumnHeadersHeight;
            for (int j = skinDgv_favorites.FirstDisplayedScrollingRowIndex; j < e.RowIndex; j++)
            {
                y += skinDgv_favorites.Rows[j].Height;
            }

            Point p = new System.Drawing.Point(x, y + 25);

            skinContextMenuStrip_favorites.Show(this.skinDgv_favorites, p);
        }

        /// <summary>
        /// 鼠标双击：编辑文档
        /// </summary>
        private void skinDgv_favorites_MouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0 || e.Button != MouseButtons.Left) return;

            FilesFavoritesRetParam tempRow = (FilesFavoritesRetParam)skinDgv_favorites.Rows[e.RowIndex].Tag;

            if (tempRow.IsNull()) { MsgBox.Show("文档不存在", "提示信息", MsgBoxIcon.Warning); return; }
            if (tempRow.Type!=FileType.file) return;//文件夹类型不作为操作

            var extension = Path.GetExtension(tempRow.Name);
            if (!FileHelper.IfAllowedEdit(extension)) { MsgBox.Show("不支持此类型文档进行编辑", "提示信息", MsgBoxIcon.Warning); return; }

            try
            {
                OpenFileParam paraga = new OpenFileParam();
                paraga.FileId = tempRow.FileId;
                paraga.EditAllow = tempRow.FileUserId.ToLower() == FileTools.ReadSysSetIniString("UserId").ToLower();
                downThreadPool.QueueWorkItem(threadevent.GetFavoritesOnlineEditUrl, paraga);
            }
            catch (Exception) { MsgBox.Show("打开文档异常，请重试！", "提示信息", MsgBoxIcon.Warning); }
        }

        private void skinDgv_favorites_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            var dgv = (SkinDataGridView)sender;
            if (e.RowIndex == -1) return;

            dgv.Rows[e.RowIndex].Cells["dgvCol_sc_cancel"].Value = Resources.left_scj_ysc;
            dgv.Rows[e.RowIndex].Cells["dgvCol_sc_cancel"].Tag = true;

            //规则校验
            foreach (ToolStripItem item in skinContextMenuStrip_favorites.Items) item.Enabled = false;
            try
            {
                //删除可用
                del_MenuItem_favorites.Enabled = true;

                //获取当前列表的数据对象
                FilesFavoritesRetParam tempRow = (FilesFavoritesRetParam)skinDgv_favorites.Rows[e.RowIndex].Tag;

                //检查校验数据
                if (tempRow.IsNull()) return;

                //设置“打开”可用性
                this.open_MenuItem_favorites.Enabled = FileHelper.IfAllowedEdit(Path.GetExtension(tempRow.Name));

                //不一定接收到权限参数，继续验证文件夹是否有相关权限
                if (tempRow.Candownload != 0) this.download_MenuItem_favorites.Enabled = true;
                if (tempRow.Canshare != 0) this.share_MenuItem_favorites.Enabled = true;
            }
            catch (Exception) { }
        }

        private void skinDgv_favorites_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            var dgv = (SkinDataGridView)sender;
            if (e.RowIndex == -1) return;

            dgv.Rows[e.RowIndex].Cells["dgvCol_sc_cancel"].Value = Resources.none;
            dgv.Rows[e.RowIndex].Cells["dgvCol_sc_cancel"].Tag = false;
        }

        private void skinDgv_favorites_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            //跳过添加一行的检查
            if (this.skinDgv_favorites.Rows[e.RowIndex].IsNewRow) return;
        }

        private void skinDgv_favorites_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            return;
        }
        #endregion

        #region 右键菜单项点击事件

        //打开
        private void open_MenuItem_favorites_Click(object sender, EventArgs e)
        {
            FilesFavoritesRetParam tempRow = (FilesFavoritesRetParam)skinContextMenuStrip_favorites.Tag;

            if (tempRow.IsNull()) { MsgBox.Show("文档不存在", "提示信息", MsgBoxIcon.Warning); return; }
            if (tempRow.Type != FileType.file) return;//文件夹类型不作为操作

            var extension = Path.GetExtension(tempRow.Name);
            if (!FileHelper.IfAllowedEdit(extension)) { MsgBox.Show("不支持此类型文档进行编辑", "提示信息", MsgBoxIcon.Warning); return; }

            try
            {
                OpenFileParam paraga = new OpenFileParam();
                paraga.FileId = tempRow.FileId;
                paraga.EditAllow = tempRow.FileUserId.ToLower() == FileTools.ReadSysSetIniString("UserId").ToLower();

                downThreadPool.QueueWorkItem(threadevent.GetFavoritesOnlineEditUrl, paraga);
            }
            catch (Exception) { MsgBox.Show("打开文档异常，请重试！", "提示信息", MsgBoxIcon.Warning); }
        }
        #endregion

    }
}
