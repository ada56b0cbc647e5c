/*
 * Shows a small message box that closes itself. The constructor stores the message, caption and
 * icon choice. Load copies them into the text box, title and picture, and starts the close timer.
 * The timer's first tick, 2000 ms later, closes the form, and on closing the dialog result is
 * taken from msgRet.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CCWin;

namespace RALVORIA.Client
{
    public partial class TipBox_Form : CCSkinMain
    {
        private string Msg = string.Empty;
        private string Caption = string.Empty;
        private MsgBoxBtn msgBtn = MsgBoxBtn.OK;
        private MsgBoxIcon msgIcon = MsgBoxIcon.Info;
        private DialogResult msgRet = DialogResult.No;

        public TipBox_Form(string msg, string caption, MsgBoxBtn btn, MsgBoxIcon icon)
        {
            InitializeComponent();
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(TipBox_Form_FormClosed);
            this.Msg = msg;
            this.Caption = caption;
            this.msgBtn = btn;
            this.msgIcon = icon;
        }

        private void TipBox_Form_Load(object sender, EventArgs e)
        {
            // The two-second countdown starts when the form loads, not when it is built.
            this.timer_close.Enabled = true;
            //设置提示框内容
            if (!string.IsNullOrEmpty(this.Msg))
            {
                this.skinTxt_AlertInfo.Text = Msg;
                //判断并设置滚动条
                int TxtLen = System.Text.Encoding.Default.GetByteCount(Msg);
                // The length is counted in bytes of the system's default encoding. Under a
                // two-byte code page, 30 Chinese characters give 60 bytes and no scroll bar, while
                // 31 give 62 and a vertical bar.
                if (TxtLen > 60) this.skinTxt_AlertInfo.ScrollBars = ScrollBars.Vertical;
            }
            //设置窗体标题
            if (!string.IsNullOrEmpty(this.Caption)) this.Text = Caption;
            //设置txt图标
            this.skinPicBox_Icon.Image = this.GetAlertIcon();
            int iWidth = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width;//获取显示器的宽.  
            int iHeight = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height;//获取显示器的高.
        }

        private void TipBox_Form_FormClosed(object sender, FormClosedEventArgs e)
        {
            // This runs on every close, the timer's included, so the caller of ShowDialog receives
            // msgRet, which starts as No.
            this.DialogResult = this.msgRet;
        }

        private void timer_close_Tick(object sender, EventArgs e)
        {
            // The timer is stopped first so that no later tick calls Close again.
            timer_close.Enabled = false;
            this.Close();
        }

        private Image GetAlertIcon()
        {
            switch (this.msgIcon)
            {
                case MsgBoxIcon.Info:
                    return RALVORIA.Client.Properties.Resources._icon_info;
                case MsgBoxIcon.Success:
                    return RALVORIA.Client.Properties.Resources._icon_success;
                case MsgBoxIcon.Question:
                    return RALVORIA.Client.Properties.Resources._icon_question;
                case MsgBoxIcon.Warning:
                    return RALVORIA.Client.Properties.Resources._icon_warn;
                case MsgBoxIcon.Error:
                    return RALVORIA.Client.Properties.Resources._icon_error;
            }
            // Any icon value outside the five cases falls back to the question image.
            return RALVORIA.Client.Properties.Resources._icon_question;
        }
    }
}
