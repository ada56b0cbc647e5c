using RALVORIA.Client.Model;
using RALVORIA.Client.UI_Authority.WPF;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Windows.Forms.Integration;

namespace RALVORIA.Client
{
    /// <summary>
    /// 选择账号: WinForms host of the WPF view UC_SelectAccount, as AuthorityForm hosts UC_Authority.
    /// </summary>
    public class SelectAccountForm : CCWin.CCSkinMain
    {
        private ElementHost wpf_SelectAccount = new ElementHost();

        public SelectAccountForm(List<string> userIds, bool isViewUser, Action<List<UserEntity>> callback)
        {
            this.ClientSize = new System.Drawing.Size(680, 520);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "选择账号";
            this.wpf_SelectAccount.Dock = DockStyle.Fill;
            this.Controls.Add(this.wpf_SelectAccount);
            this.wpf_SelectAccount.Child = new UC_SelectAccount(this, userIds, isViewUser, callback);
        }
    }
}
