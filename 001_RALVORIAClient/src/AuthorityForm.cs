/*
 * Hosts the WPF UC_Authority control inside this form, passing it the form and the file ids. The
 * form registers for MessageToken.AuthorityWin messages so that a SetForm message can change its
 * height, and it drops every Messenger registration it holds when it starts closing.
 */
using RALVORIA.Client.UI_Authority.WPF;
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace RALVORIA.Client
{
    public partial class AuthorityForm : CCWin.CCSkinMain
    {
        public AuthorityForm(string fileId, System.Collections.Generic.List<string> fileIds)
        {
            InitializeComponent();
            this.wpf_Authority.Child = new UC_Authority(this, fileId, fileIds);
            this.skinPicBox_close.MouseMove += new MouseEventHandler(UIEventHandler.LoginUIEventHandler.skinPictureBoxMouseMove);
            this.skinPicBox_close.MouseLeave += new EventHandler(UIEventHandler.LoginUIEventHandler.skinPictureBoxMouseLeave);
            InitMessage();

            // Unregistering on FormClosing stops Messenger from calling HandleMessage on a form
            // that has been closed.
            this.FormClosing += (s, e) => { MessageManager.UnInitMessage(this); };
        }
        private void InitMessage()
        {
            MessageManager.InitMessage(this, MessageToken.AuthorityWin, HandleMessage);
        }
        private void HandleMessage(MessageEntity me)
        {
            switch (me.messageType)
            {
                // Message must hold a boxed int. Any other payload makes the cast throw
                // InvalidCastException.
                case MessageType.SetForm:
                    this.Height = (int)me.Message;
                    break;
            }
        }
        private void skinPicBox_close_Click(object sender, EventArgs e)
        {
            Close();
        }
        public const int WM_SYSCOMMAND = 0x0112;
        public const int SC_MOVE = 0xF010;
        public const int HTCAPTION = 0x0002;

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern bool ReleaseCapture();

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern bool SendMessage(IntPtr hwnd, int wMsg, int wParam, int IParam);
        /// <summary>
        /// ReleaseCapture frees the mouse. WM_SYSCOMMAND with SC_MOVE + HTCAPTION (0xF010 + 2 =
        /// 0xF012) then starts the system move loop, so the window follows the cursor as if its
        /// caption were dragged.
        /// </summary>
        public void DragMove()
        {
            ReleaseCapture();
            SendMessage(this.Handle, WM_SYSCOMMAND, SC_MOVE + HTCAPTION, 0);
        }
    }
}
