using CCWin;
using CCWin.SkinControl;
using RALVORIA.Client.Controller;
using RALVORIA.Client.CustomView.Combox;
using RALVORIA.Client.Entity;
using RALVORIA.Client.Helper;
using RALVORIA.Client.Model;
using RALVORIA.Client.Properties;
using RALVORIA.Client.SendHandler;
using RALVORIA.Client.SendHandler.HelperClass;
using RALVORIA.Client.Tools;
using RALVORIA.Common;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace RALVORIA.Client
{
    /// <summary>
    /// 文件操作：新建文件夹、上传、下载、删除、重命名、移动、复制，及传输列表
    /// </summary>
    public partial class Main : CCSkinMain
    {
        /// <summary>
        /// 新建文件夹时列表顶部那一行的文件，名称编辑结束前不为空
        /// </summary>
        private FilesEntity newFolder;

        #region 新建文件夹

        /// <summary>
        /// 新建文件夹：列表顶部加一行，在行内输入名称，编辑结束后创建
        /// </summary>
        private void toolStripItem_NewFolder_Click(object sender, EventArgs e)
        {
            DataTable dt = skinDgv_main.DataSource as DataTable;
            if (dt == null || newFolder != null) return;
            DataRow dr = dt.NewRow();
            foreach (DataColumn column in dt.Columns.Cast<DataColumn>().Where(c => c.DataType == typeof(Image)))
                dr[column] = Resources.none;
            dr["FileSel"] = false;
            dr["FileIcon"] = Resources.floder;
            dr["FileName"] = "新建文件夹";
            dt.Rows.InsertAt(dr, 0);
            catlogLabel.Visible = false; // "无数据" of an empty folder would cover the row
            DataGridViewRow row = skinDgv_main.Rows[0];
            row.Tag = newFolder = new FilesEntity { Type = FileType.folder, Level = FileLevel.ordinary, IsEditor = 1, IsVisible = 1 };
            row.Cells["FileIcon"].Tag = Convert.ToInt32(eCataLog.Folder);
            skinDgv_main.ReadOnly = false;
            foreach (DataGridViewCell cell in row.Cells)
                cell.ReadOnly = cell.OwningColumn.Name != "FileName";
            skinDgv_main.CurrentCell = row.Cells["FileName"];
            skinDgv_main.BeginEdit(true);
        }

        private void skinDgv_main_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (newFolder == null || skinDgv_main.Rows[e.RowIndex].Tag != newFolder) return;
            string name = Convert.ToString(skinDgv_main.Rows[e.RowIndex].Cells["FileName"].Value).Trim();
            newFolder = null;
            skinDgv_main.ReadOnly = true;
            // Once the edit has ended the list is read again, without the row (the folder shows
            // when it is created), and a refusal is told: a message box now would run its loop
            // while the grid still handles the key that ended the edit.
            BeginInvoke(new Action(() => RefrenchCatlogList()));
            if (string.IsNullOrWhiteSpace(name))
            {
                BeginInvoke(new Action(() => MsgBox.Show("文件夹名称不能为空！", "提示信息", MsgBoxIcon.Warning)));
                return;
            }
            ThreadPool.QueueUserWorkItem(threadevent.Add_FolderListview_New, new Add_FolderListview_Param { filesid = urlparm.FileId, foldername = name, parentuserid = FileTools.ReadSysSetIniString("ParentUserId"), isrolerootfolder = RoleRootFolder() });
        }

        /// <summary>
        /// 1 inside the top of the company's internal-share space, else 0.
        /// </summary>
        private int RoleRootFolder()
        {
            return fm.Fileurl.Count == 2 && urlparm.Level == FileLevel.internalsharing ? 1 : 0;
        }

        #endregion

        #region 上传

        private void toolStripItem_uploadfile_Click(object sender, EventArgs e)
        {
            if (openFileDialog_grasp.ShowDialog() == DialogResult.OK)
                UploadPaths(openFileDialog_grasp.FileNames);
        }

        private void toolStripItem_uploadfolder_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog_grasp.ShowDialog() == DialogResult.OK)
                UploadPaths(new[] { folderBrowserDialog_grasp.SelectedPath });
        }

        /// <summary>
        /// Registers the files and folders into the current folder one after the other on the
        /// upload pool, so that a "do the same for all" choice of CopyForm holds for the rest of
        /// this batch (and no longer); timer_Tick moves the bytes.
        /// </summary>
        private void UploadPaths(string[] paths)
        {
            threadevent.isChecked = false;
            string filesid = urlparm.FileId, ossUrl = urlparm.OssUrl, parentuserid = FileTools.ReadSysSetIniString("ParentUserId");
            int rootFolder = RoleRootFolder();
            uploadThreadPool.QueueWorkItem(new Action<string[]>(batch =>
            {
                foreach (string path in batch)
                    threadevent.Upload(new UpLoadFile_Param { filename = path, filesid = filesid, filesidshowname = ossUrl, parentuserid = parentuserid, isrolerootfolder = rootFolder });
            }), paths);
        }

        /// <summary>
        /// Starts the next registered upload (UploadParamList) when none is running, on a thread
        /// named by its file id; a finished, failed or cancelled one leaves both lists. One at a
        /// time, so that the list refresh each upload ends with sees the ones before it.
        /// UploadingFileList is replaced, not changed, as the upload pool reads it meanwhile.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            UploadFilesParm parm = MainThreadEvent.UploadParamList.FirstOrDefault();
            if (parm == null || MainThreadEvent.UploadingFileList.Count > 0) return;
            MainThreadEvent.UploadingFileList = new List<UploadFilesParm> { parm };
            Thread thread = new Thread(() => threadevent.TimerUpload(parm, done =>
            {
                try
                {
                    BeginInvoke(new Action(() =>
                    {
                        MainThreadEvent.UploadParamList.Remove(done);
                        MainThreadEvent.UploadingFileList = MainThreadEvent.UploadingFileList.Where(p => p != done).ToList();
                        UpLoadFileList.RemoveAll(t => t.Name == done.Id);
                    }));
                }
                catch (InvalidOperationException) { } // the window is gone (exit)
            })) { Name = parm.Id, IsBackground = true };
            UpLoadFileList.Add(thread);
            thread.Start();
        }

        #endregion

        #region 下载、删除、重命名、移动、复制

        /// <summary>
        /// The ticked rows of the list.
        /// </summary>
        private List<FilesEntity> SelectedFiles()
        {
            return skinDgv_main.Rows.Cast<DataGridViewRow>().Where(r => Convert.ToBoolean(r.Cells["FileSel"].Value)).Select(r => (FilesEntity)r.Tag).ToList();
        }

        private void toolStripBtn_download_Click(object sender, EventArgs e)
        {
            DownloadFiles(SelectedFiles());
        }

        private void down_MenuItem_Click(object sender, EventArgs e)
        {
            DownloadFiles(new List<FilesEntity> { (FilesEntity)skinContextMenuStrip_more.Tag });
        }

        private void DownloadFiles(List<FilesEntity> files)
        {
            if (files.Count < 1)
            {
                MsgBox.Show("请先选择需要下载的文件！", MsgBoxIcon.Warning);
                return;
            }
            string downpath = CfgHelper.GetCfgInfo().AppDownloadPath;
            if (!Directory.Exists(downpath))
                Directory.CreateDirectory(downpath);
            FileTools.WriteSysSetIniString("RootPath", downpath);
            downThreadPool.QueueWorkItem(new System.Action<object[]>(threadevent.Downland), new object[] { files, downpath });
        }

        private void toolStripBtn_delete_Click(object sender, EventArgs e)
        {
            DeleteFiles(SelectedFiles());
        }

        private void delete_MenuItem_Click(object sender, EventArgs e)
        {
            DeleteFiles(new List<FilesEntity> { (FilesEntity)skinContextMenuStrip_more.Tag });
        }

        /// <summary>
        /// As the row's delete column: inside "shared with me" the items leave that list, else
        /// they are deleted and their uploads stop.
        /// </summary>
        private void DeleteFiles(List<FilesEntity> files)
        {
            if (files.Count < 1)
            {
                MsgBox.Show("请先选择需要删除的文件！", MsgBoxIcon.Warning);
                return;
            }
            CfgHelper.Player(PlayerEnum.warn);
            if (DialogResult.OK != MsgBox.Show("确认删除?", "提示信息", MsgBoxBtn.OKCancel, MsgBoxIcon.Question)) return;
            List<Delete_File_Param> deleteParams = files.Select(f => new Delete_File_Param { filesid = f.Id }).ToList();
            if (fm.GetRootFolderRole().Level == FileLevel.sharing)
                ThreadPool.QueueUserWorkItem(new WaitCallback(threadevent.Delete_Share), deleteParams);
            else
            {
                ThreadPool.QueueUserWorkItem(new WaitCallback(threadevent.Delete_File), deleteParams);
                files.Where(f => f.State == FileState.uploading).ToList().ForEach(f => AbortUploadFunc(f.Id));
            }
        }

        private void rename_MenuItem_Click(object sender, EventArgs e)
        {
            ReName_Form frm = new ReName_Form { Tag = skinContextMenuStrip_more.Tag };
            if (frm.ShowDialog() == DialogResult.OK)
                RefrenchCatlogList();
            frm.Dispose();
        }

        private void toolStripBtn_move_Click(object sender, EventArgs e)
        {
            MoveOrCopy(SelectedFiles(), true);
        }

        private void move_MenuItem_Click(object sender, EventArgs e)
        {
            MoveOrCopy(new List<FilesEntity> { (FilesEntity)skinContextMenuStrip_more.Tag }, true);
        }

        private void toolStripBtn_copy_Click(object sender, EventArgs e)
        {
            MoveOrCopy(SelectedFiles(), false);
        }

        private void copy_MenuItem_Click(object sender, EventArgs e)
        {
            MoveOrCopy(new List<FilesEntity> { (FilesEntity)skinContextMenuStrip_more.Tag }, false);
        }

        /// <summary>
        /// SelectFolder_Form picks the target folder (not the current one); its thread moves or
        /// copies, then File_MoveFuc / File_CopyFuc close it and refresh the list.
        /// </summary>
        private void MoveOrCopy(List<FilesEntity> files, bool move)
        {
            if (files.Count < 1)
            {
                MsgBox.Show(move ? "请先选择需要移动的文件！" : "请先选择需要复制的文件！", MsgBoxIcon.Warning);
                return;
            }
            SelectFolder_Form frm = new SelectFolder_Form(files.Select(f => f.Id).ToList()) { Tag = ObjectCopy.Clone(urlparm), Text = move ? "移动到" : "复制到" };
            frm.putTextHandler = (select, param, func, errfunc) =>
            {
                object[] args = { new FileCopyMoveManageParam { FileIds = (List<string>)param, RecFileId = select.Id }, func, errfunc };
                if (move)
                    MainThreadEvent.MoveAsyncFunc(args);
                else
                    MainThreadEvent.CopyAsyncFunc(args);
            };
            frm.ShowDialog();
            frm.Dispose();
        }

        #endregion

        #region 传输列表

        /// <summary>
        /// 清空记录：去掉已完成的传输记录，本机的历史也一并清空
        /// </summary>
        private void skinLbl_clear_Click(object sender, EventArgs e)
        {
            foreach (SkinPanel list in new[] { skinPanel_UploadList, skinPanel_DownLoadList })
                foreach (TaskList done in list.Controls.OfType<TaskList>().Where(t => t.GetBaseParamFunc().iscompleted).ToList())
                    list.Controls.Remove(done);
            JsonHelper.WriteJsonInfo(new List<DownlandList>());
            skinLabel_uploadlist.Visible = !skinPanel_UploadList.Controls.OfType<TaskList>().Any();
            skinLabel_downloadlist.Visible = !skinPanel_DownLoadList.Controls.OfType<TaskList>().Any();
            skinTabControllist_Click(sender, e);
        }

        #endregion
    }
}
