/*
 * Opens the WPF version window modally from the version menu item.
 */
using CCWin;
using RALVORIA.Client.UI_Base.WPF;
using System;

namespace RALVORIA.Client
{
    public partial class Main : CCSkinMain
    {
        /// <summary>
        /// 版本信息
        /// </summary>
        private void version_MenuItem_Click(object sender, EventArgs e)
        {
            new SetWindowVersion().ShowDialog();
        }
    }
}
