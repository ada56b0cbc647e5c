/*
 * Shows upgrade details from a SoftUpdateInfo: the version text and the description, plus an
 * optional upload tip.
 */
#region

using System.Windows.Controls;
using RALVORIA.Client.UI_Base.WPF.Base;

#endregion

namespace RALVORIA.Client.UI_Base.WPF
{
    /// <summary>
    ///     VersionConrolF.xaml 的交互逻辑
    /// </summary>
    public partial class VersionConrolF : UserControl
    {
        /// <param name="SoftUpdateInfo">升级信息</param>
        /// <param name="isUploading">是否显示上传提示</param>
        public VersionConrolF(SoftUpdateInfo SoftUpdateInfo, bool isUploading = false)
        {
            this.InitializeComponent();
            // Collapsed rather than hidden unless isUploading is true, so by default the tip takes
            // no layout space.
            this.txtPlanTip.Visibility =
                isUploading ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;
            this.txtAppVersion.Text = SoftUpdateInfo.AppVersion.ToString();
            this.txtDes.Text = SoftUpdateInfo.Desc;
        }
    }
}
