/*
 * Settings-menu handlers on the main window. One opens the account manager as a modal dialog; the
 * other opens visibility settings for the file held in the more-menu's Tag, choosing a dialog or a
 * background rights check by folder depth.
 */
using CCWin;
using RALVORIA.Client.Entity;
using RALVORIA.Client.UI_Base;
using System;
using System.Threading;

namespace RALVORIA.Client
{
    public partial class Main : CCSkinMain
    {
        /// <summary>
        /// 账号管理
        /// </summary>
        private void acc_MenuItem_Click(object sender, EventArgs e)
        {
            MForm_Account form = new MForm_Account { ExitAppFunc = ExitAppFunc };
            form.ShowDialog();
            form.Dispose();
        }

        /// <summary>
        /// 可见范围：内部共享下第一层的文件夹按部门设置可见，更深的文件夹按人员设置权限。The rights
        /// window is WPF in an ElementHost, which Mono cannot load (no WindowsFormsIntegration):
        /// that is told instead of ending the program.
        /// </summary>
        private void visible_MenuItem_Click(object sender, EventArgs e)
        {
            FilesEntity file = skinContextMenuStrip_more.Tag as FilesEntity;
            if (file == null) return;
            // With exactly two entries in fm.Fileurl the department dialog opens directly; at any
            // other depth the rights check runs on a pool thread, with the file passed as its
            // state.
            if (fm.Fileurl.Count == 2)
            {
                SetForm_Visible form = new SetForm_Visible(file);
                form.ShowDialog();
                form.Dispose();
            }
            else
                ThreadPool.QueueUserWorkItem(o =>
                {
                    try
                    {
                        threadevent.CheckFileAuthority(o);
                    }
                    catch (Exception ex) when (ex.GetBaseException() is TypeLoadException)
                    {
                        BeginInvoke(new Action(() => MsgBox.Show("此系统缺少 WPF 宿主组件（WindowsFormsIntegration），无法打开权限设置窗口", "错误提示", MsgBoxIcon.Error)));
                    }
                }, file);
        }
    }
}
