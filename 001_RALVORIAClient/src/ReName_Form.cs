/*
 * Renames the file or folder given in Tag. The new name is checked, and an unchanged name closes
 * the form without contacting the server. Any other name is sent as a ReNameFileParam to
 * ReNameThreadEvent on a thread-pool worker. Replies arrive through SendHandlerReName.eventSend in
 * ReceiveParam and are passed to threadevent. The subscription is removed on success, on the close
 * button and on FormClosed.
 */
using CCWin;
using RALVORIA.Client.Controller;
using RALVORIA.Client.Entity;
using RALVORIA.Client.Model;
using RALVORIA.Client.SendHandler;
using RALVORIA.Client.UIEventHandler;
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace RALVORIA.Client
{
    /// <summary>
    /// 文件重命名. Tag holds the FilesEntity to rename; the dialog ends with OK once the server
    /// has renamed it.
    /// </summary>
    public partial class ReName_Form : CCSkinMain
    {
        private ReNameThreadEvent threadevent;

        public ReName_Form()
        {
            InitializeComponent();
        }

        private void ReName_Form_Load(object sender, EventArgs e)
        {
            FormInit_Func();
        }

        private void skinPicBox_close_Click(object sender, EventArgs e)
        {
            FormClose_Func();
        }

        private void skinBtn_sure_Click(object sender, EventArgs e)
        {
            // Tag must hold a FilesEntity, here and in FormInit_Func, or the name lookup throws.
            FilesEntity file = Tag as FilesEntity;
            string name = skinTxt_name.Text.Trim();
            if (string.IsNullOrWhiteSpace(name))
            {
                ShowToolTip(skinTxt_name, "名称不能为空");
                return;
            }
            // The comparison is ordinal and case-sensitive, so "A.txt" against "a.txt" still goes
            // to the server. An equal name closes the form without DialogResult.OK.
            if (name == file.Name)
            {
                FormClose_Func();
                return;
            }
            ((Control)skinBtn_sure).Enabled = false;
            gifBox_loading.Visible = true;
            ThreadPool.QueueUserWorkItem(new WaitCallback(ReNameThreadEvent.ReNameAsyncFunc), new ReNameFileParam { FileId = file.Id, NewName = name });
        }

        #region 方法

        private void FormInit_Func()
        {
            threadevent = new ReNameThreadEvent(this);
            // The form subscribes before any request can be sent.
            SendHandlerReName.eventSend += new ReNameHandler(ReceiveParam);
            skinPicBox_close.MouseMove += LoginUIEventHandler.skinPictureBoxMouseMove;
            skinPicBox_close.MouseLeave += LoginUIEventHandler.skinPictureBoxMouseLeave;
            this.FormClosed += MainUIEventHandler.ShowDialogFormClosed;
            this.FormClosed += (s, args) => SendHandlerReName.eventSend -= new ReNameHandler(ReceiveParam);
            // The form reads Tag on Load, so Tag must be assigned before the form is shown.
            FilesEntity file = Tag as FilesEntity;
            skinTxt_name.Text = file.Name;
            // The name without its extension is selected, so typing replaces just that part.
            skinTxt_name.SkinTxt.Select(0, file.Type == FileType.folder ? file.Name.Length : Path.GetFileNameWithoutExtension(file.Name).Length);
        }

        private void FormClose_Func()
        {
            SendHandlerReName.eventSend -= new ReNameHandler(ReceiveParam);
            Close();
        }

        private void ShowToolTip(Control wincontrol, string msg)
        {
            // For a control 200 wide and 30 high, the tooltip is redrawn at (40, 20) for three
            // seconds.
            toolTip_msg.Active = false;
            toolTip_msg.Hide(wincontrol);
            toolTip_msg.SetToolTip(wincontrol, msg);
            toolTip_msg.Active = true;
            toolTip_msg.Show(msg, wincontrol, wincontrol.Width / 5, wincontrol.Height * 2 / 3, 3000);
            wincontrol.Focus();
        }

        private void ReceiveParam(object sender, object msg)
        {
            // Payloads arrive as sender: the success text or the error message. A non-enum msg is
            // ignored.
            if (msg.GetType().IsEnum)
            {
                switch ((FileEnum)msg)
                {
                    case FileEnum.ReName_Success:
                        threadevent.ReName_Handler(sender.ToString());
                        break;
                    case FileEnum.Show_ErrMsg:
                        threadevent.Show_ErrHandler(new object[] { sender.ToString() });
                        break;
                }
            }
        }

        /// <summary>
        /// 重命名成功
        /// </summary>
        public void ReNameSuccessFunc(string msg)
        {
            gifBox_loading.Visible = false;
            // Unsubscribing before the form closes stops late replies from reaching it.
            SendHandlerReName.eventSend -= new ReNameHandler(ReceiveParam);
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// msg = { 错误信息 }
        /// </summary>
        public void Show_ErrMsgFunc(object[] msg)
        {
            gifBox_loading.Visible = false;
            ((Control)skinBtn_sure).Enabled = true;
            MsgBox.Show(msg[0].ToString(), "错误提示", MsgBoxIcon.Error);
        }
        #endregion
    }
}
