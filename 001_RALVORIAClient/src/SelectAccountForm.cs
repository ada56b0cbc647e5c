/*
 * Hosts the WPF UC_SelectAccount in a fixed 480×420 skinned dialog. The constructor passes it this
 * form, the given user IDs, the view flag and the callback, so choosing users and returning the
 * result happen inside the WPF control. The form itself adds only a close button and a window-drag
 * helper.
 */
using RALVORIA.Client.Model;
using RALVORIA.Client.UI_Authority.WPF;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace RALVORIA.Client
{
    /// <summary>
    /// 选择人员窗口：承载 WPF 的 UC_SelectAccount，供权限设置添加可查看/可编辑人员
    /// </summary>
    public class SelectAccountForm : CCWin.CCSkinMain
    {
        private CCWin.SkinControl.SkinPictureBox skinPicBox_close;
        private System.Windows.Forms.Integration.ElementHost wpf_SelectAccount;

        public SelectAccountForm(List<string> userIds, bool isViewUser, Action<List<UserEntity>> callBack)
        {
            InitializeComponent();
            this.wpf_SelectAccount.Child = new UC_SelectAccount(this, userIds, isViewUser, callBack);
            this.skinPicBox_close.MouseMove += new MouseEventHandler(UIEventHandler.LoginUIEventHandler.skinPictureBoxMouseMove);
            this.skinPicBox_close.MouseLeave += new EventHandler(UIEventHandler.LoginUIEventHandler.skinPictureBoxMouseLeave);
        }

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern bool ReleaseCapture();

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern bool SendMessage(IntPtr hwnd, int wMsg, int wParam, int IParam);

        /// <summary>
        /// ReleaseCapture runs first so the mouse is free before the move command is sent to this
        /// window's handle.
        /// </summary>
        public void DragMove()
        {
            ReleaseCapture();
            SendMessage(this.Handle, AuthorityForm.WM_SYSCOMMAND, AuthorityForm.SC_MOVE + AuthorityForm.HTCAPTION, 0);
        }

        private void InitializeComponent()
        {
            this.skinPicBox_close = new CCWin.SkinControl.SkinPictureBox();
            this.wpf_SelectAccount = new System.Windows.Forms.Integration.ElementHost();
            this.skinPicBox_close.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.skinPicBox_close.BackColor = System.Drawing.Color.Transparent;
            this.skinPicBox_close.Image = Properties.Resources.setclosenew;
            this.skinPicBox_close.Location = new System.Drawing.Point(444, 20);
            this.skinPicBox_close.Size = new System.Drawing.Size(14, 14);
            this.skinPicBox_close.SizeMode = PictureBoxSizeMode.CenterImage;
            this.skinPicBox_close.Click += (s, e) => Close();
            this.wpf_SelectAccount.Location = new System.Drawing.Point(0, 0);
            this.wpf_SelectAccount.Size = new System.Drawing.Size(480, 420);
            this.BackColor = System.Drawing.Color.White;
            this.CanResize = false;
            this.CaptionHeight = 50;
            this.ClientSize = new System.Drawing.Size(480, 420);
            this.ControlBox = false;
            this.Controls.Add(this.skinPicBox_close);
            this.Controls.Add(this.wpf_SelectAccount);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "选择人员";
        }
    }
}
