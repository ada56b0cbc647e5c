/*
 * Collects a name for a new office document, adds the extension given to the constructor when it
 * is missing, and builds the target address in the CreateFileParam taken from Tag. The request
 * then runs on a thread-pool worker through NewDocThreadEvent. Replies come back through
 * SendHandlerNewDoc.eventSend into ReceiveParam, which passes them to threadevent. The form
 * subscribes on Load and unsubscribes on success, on the close button and on FormClosed. A second
 * removal of the same handler does nothing.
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
    /// 新建文档. Tag holds the CreateFileParam of the target folder (FileId: the folder's id);
    /// the name typed, with the document type's extension, is created there, and the dialog ends
    /// with OK and the new document in openFileParam.
    /// </summary>
    public partial class NewDoc_Form : CCSkinMain
    {
        private NewDocThreadEvent threadevent;

        /// <summary>
        /// 文档扩展名：.docx、.xlsx、.pptx
        /// </summary>
        private string fileExt;

        /// <summary>
        /// 新建的文档
        /// </summary>
        public OpenFileParam openFileParam;

        /// <summary>
        /// fileExt is the document type's extension, with its dot, and is appended to typed names
        /// that lack it.
        /// </summary>
        public NewDoc_Form(string fileExt)
        {
            InitializeComponent();
            this.fileExt = fileExt;
        }

        private void NewDoc_Form_Load(object sender, EventArgs e)
        {
            FormInit_Func();
        }

        private void skinPicBox_close_Click(object sender, EventArgs e)
        {
            FormClose_Func();
        }

        private void skinBtn_sure_Click(object sender, EventArgs e)
        {
            string name = skinTxt_name.Text.Trim();
            if (string.IsNullOrWhiteSpace(name))
            {
                ShowToolTip(skinTxt_name, "名称不能为空");
                return;
            }
            // The comparison ignores case. With ".docx", "report" becomes "report.docx" and
            // "report.DOCX" is kept as typed. "a.xlsx" becomes "a.xlsx.docx".
            if (!string.Equals(Path.GetExtension(name), fileExt, StringComparison.OrdinalIgnoreCase))
                name += fileExt;
            CreateFileParam param = (CreateFileParam)Tag;
            // This changes the object held in Tag. With FileId "12", the address becomes
            // "12/report.docx".
            param.Address = param.FileId + "/" + name;
            param.Type = FileType.file;
            ((Control)skinBtn_sure).Enabled = false;
            gifBox_loading.Visible = true;
            ThreadPool.QueueUserWorkItem(new WaitCallback(NewDocThreadEvent.NewOfficeBlankDoc), param);
        }

        #region 方法

        private void FormInit_Func()
        {
            threadevent = new NewDocThreadEvent(this);
            // The handler must be attached before any request is sent, or an early reply would be
            // lost.
            SendHandlerNewDoc.eventSend += new NewDocHandler(ReceiveParam);
            skinPicBox_close.MouseMove += LoginUIEventHandler.skinPictureBoxMouseMove;
            skinPicBox_close.MouseLeave += LoginUIEventHandler.skinPictureBoxMouseLeave;
            this.FormClosed += MainUIEventHandler.ShowDialogFormClosed;
            this.FormClosed += (s, args) => SendHandlerNewDoc.eventSend -= new NewDocHandler(ReceiveParam);
            skinTxt_name.Text = "新建文档";
            // The default name is selected, so typing replaces it.
            skinTxt_name.SkinTxt.SelectAll();
        }

        private void FormClose_Func()
        {
            SendHandlerNewDoc.eventSend -= new NewDocHandler(ReceiveParam);
            Close();
        }

        private void ShowToolTip(Control wincontrol, string msg)
        {
            // The tooltip is deactivated and hidden before being shown again, so a repeated
            // warning starts over. For a control 200 wide and 30 high, it appears at (40, 20) for
            // three seconds.
            toolTip_msg.Active = false;
            toolTip_msg.Hide(wincontrol);
            toolTip_msg.SetToolTip(wincontrol, msg);
            toolTip_msg.Active = true;
            toolTip_msg.Show(msg, wincontrol, wincontrol.Width / 5, wincontrol.Height * 2 / 3, 3000);
            wincontrol.Focus();
        }

        private void ReceiveParam(object sender, object msg)
        {
            // Messages whose msg is not an enum are ignored. sender carries the payload, which is
            // the created document or the error text.
            if (msg.GetType().IsEnum)
            {
                switch ((FromEnum)msg)
                {
                    case FromEnum.OnlineEdit_NewDoc:
                        threadevent.NewDoc_Handler(sender as OpenFileParam);
                        break;
                    case FromEnum.OnlineEdit_ErrMsg:
                        threadevent.Show_ErrHandler(new object[] { sender.ToString() });
                        break;
                }
            }
        }

        /// <summary>
        /// 文档已创建
        /// </summary>
        public void CreatedOfficeDocFunc(OpenFileParam retObj)
        {
            gifBox_loading.Visible = false;
            // Unsubscribing here stops later messages from reaching a dialog that is already
            // finishing.
            SendHandlerNewDoc.eventSend -= new NewDocHandler(ReceiveParam);
            openFileParam = retObj;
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
