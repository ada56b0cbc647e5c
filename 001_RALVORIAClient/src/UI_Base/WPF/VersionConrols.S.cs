/*
 * Shows only the version number of a SoftUpdateInfo.
 */
#region

using System.Windows;
using System.Windows.Controls;
using RALVORIA.Client.UI_Base.WPF.Base;

#endregion

namespace RALVORIA.Client.UI_Base.WPF
{
    /// <summary>
    ///     VersionConrolS.xaml 的交互逻辑
    /// </summary>
    public partial class VersionConrolS : UserControl
    {
        /// <param name="softUpdateInfo">升级信息</param>
        public VersionConrolS(SoftUpdateInfo softUpdateInfo)
        {
            this.InitializeComponent();
            // Filled on Loaded rather than at once, so the captured info is written again each
            // time the control joins the visual tree.
            Loaded += (s, e) =>
            {
                this.txtAppVersion.Text = softUpdateInfo.AppVersion.ToString();
            };
        }
    }
}
