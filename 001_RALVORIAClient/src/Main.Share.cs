using RALVORIA.Client.Entity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace RALVORIA.Client
{
    public partial class Main
    {
        #region 分享与收藏

        /// <summary>
        /// 分享（更多菜单）
        /// </summary>
        private void share_MenuItem_Click(object sender, EventArgs e)
        {
            FilesEntity file = skinContextMenuStrip_more.Tag as FilesEntity;
            if (file == null) return;
            ShowShareForm(new List<FilesEntity> { file });
        }

        /// <summary>
        /// 分享（工具栏）：勾选的文件
        /// </summary>
        private void toolStripBtn_share_Click(object sender, EventArgs e)
        {
            List<FilesEntity> list = skinDgv_main.Rows.Cast<DataGridViewRow>().Where(r => Convert.ToBoolean(r.Cells["FileSel"].Value)).Select(r => (FilesEntity)r.Tag).ToList();
            if (list.Count < 1)
            {
                MsgBox.Show("请先选择需要分享的文件！", MsgBoxIcon.Warning);
                return;
            }
            ShowShareForm(list);
        }

        /// <summary>
        /// 收藏（更多菜单）
        /// </summary>
        private void favorites_MenuItem_Click(object sender, EventArgs e)
        {
            FilesEntity file = skinContextMenuStrip_more.Tag as FilesEntity;
            if (file == null) return;
            ThreadPool.QueueUserWorkItem(threadevent.InsertFlieFavoritesList, new List<string> { file.Id });
        }

        /// <summary>
        /// The share dialog for files, as the row's Share column opens it.
        /// </summary>
        private void ShowShareForm(List<FilesEntity> files)
        {
            ShareDialog(() =>
            {
                ShareFileForm_v43 frm43 = new ShareFileForm_v43 { Tag = files };
                frm43.putTextHandler = new ShareFileForm_v43.PutHandler(RefrenchCatlogList);
                if (frm43.ShowDialog() == DialogResult.OK)
                    frm43.Dispose();
            });
        }

        /// <summary>
        /// Runs open, a lambda that opens the share dialog, so that the dialog is loaded only then.
        /// Mono cannot load it (its colleague tab is WPF in an ElementHost, and Mono has no
        /// WindowsFormsIntegration): that is told instead of ending the program.
        /// </summary>
        private void ShareDialog(Action open)
        {
            try
            {
                open();
            }
            catch (TypeLoadException)
            {
                MsgBox.Show("此系统缺少 WPF 宿主组件（WindowsFormsIntegration），无法打开分享窗口", "错误提示", MsgBoxIcon.Error);
            }
        }

        #endregion
    }
}
