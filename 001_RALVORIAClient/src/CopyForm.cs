/*
 * Asks the user how to resolve a same-name clash during a file copy and reports the answer through
 * callBack. Each of the three option buttons passes its CopyFormEnum value and the checkbox state
 * to callBack, then sets DialogResult to OK. The close picture sets Cancel instead and never calls
 * callBack.
 */
using CCWin;
using CCWin.SkinClass;
using CCWin.SkinControl;
using RALVORIA.Client.SendHandler;
using System;
using System.Windows.Forms;
using RALVORIA.Client.UIEventHandler;
using RALVORIA.Client.Controller;

namespace RALVORIA.Client
{
    public partial class CopyForm : CCWin.CCSkinMain
    {
        CopyFileThreadEvent threadevent;

        /// <summary>
        /// Receives the chosen action and whether the checkbox was ticked; if left null, a choice
        /// still sets OK but reports nothing.
        /// </summary>
        public Action<CopyFormEnum, bool> callBack = null;

        public CopyForm()
        {
            InitializeComponent();
            this.threadevent = new CopyFileThreadEvent(this);// 初始化线程事件
            // This subscription stays until FormClose_Func or the form's closing removes it.
            SendHandlerCopyFile.eventSend += new Action<object, object>(this.ReceiveParam);// 向父窗口传参数
            this.FormClosed += (s, args) => SendHandlerCopyFile.eventSend -= ReceiveParam;

            // 鼠标按下和离开获取焦点
            this.skinPicBox_close.MouseMove += new MouseEventHandler(LoginUIEventHandler.skinPictureBoxMouseMove);
            this.skinPicBox_close.MouseLeave += new EventHandler(LoginUIEventHandler.skinPictureBoxMouseLeave);
            // The cover button starts disabled, so only rename and skip can be clicked unless
            // other code enables it.
            this.skinBtn_Cover.Enabled = false;
        }

        // 窗口加载时执行
        private void CopyForm_Load(object sender, EventArgs e)
        {
            this.FormInit_Func();
        }

        #region pictureBox按钮函数

        // 向窗口关闭
        private void skinPicBox_close_Click(object sender, EventArgs e)
        {
            this.FormClose_Func();
        }

        #endregion

        #region 自定义函数

        private void FormClose_Func()
        {
            // Removing again in the FormClosed handler does nothing, since removing an
            // unsubscribed delegate is a no-op.
            SendHandlerCopyFile.eventSend -= ReceiveParam; // 向父窗口传参数关闭
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        // 窗体初始化函数
        private void FormInit_Func()
        {
            // With no Tag the checkbox keeps its state; otherwise it is unchecked on each load.
            if (this.Tag == null)
            {
                return;
            }
            this.skinChk_SaveHandle.Checked = false;
        }

        // 窗口接收参数
        private void ReceiveParam(object sender, object msg)
        {
            if (msg.GetType().IsEnum)
            {
                // The only branch is default, so every enum message is ignored.
                switch ((FromEnum)msg)
                {
                    default: break;
                }
            }
        }

        // 覆盖
        private void skinBtn_Cover_Click(object sender, EventArgs e)
        {
            this.SelectHandleMethod(CopyFormEnum.CoverFile);
        }

        // 重命名
        private void skinBtn_Rename_Click(object sender, EventArgs e)
        {
            this.SelectHandleMethod(CopyFormEnum.RenameFile);
        }

        // 跳过
        private void skinBtn_skip_Click(object sender, EventArgs e)
        {
            this.SelectHandleMethod(CopyFormEnum.SkipFile);
        }

        /// <summary>
        /// The designer also wires the label's Click here, so clicking the text toggles the
        /// checkbox.
        /// </summary>
        private void skinChk_SaveHandle_Click(object sender, EventArgs e)
        {
            skinChk_SaveHandle.Checked = !skinChk_SaveHandle.Checked;
        }

        private void SelectHandleMethod(CopyFormEnum copyMethod)
        {
            callBack?.Invoke(copyMethod, skinChk_SaveHandle.Checked);
            // On a form shown with ShowDialog, this closes it and returns OK to the caller.
            this.DialogResult = DialogResult.OK;
        }

        #endregion
    }
}
