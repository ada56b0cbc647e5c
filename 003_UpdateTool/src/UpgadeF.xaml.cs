/*
 * Once loaded, this page fills its text fields with the software name, version and description
 * from the shared UpdateFileInfo.updatefileinfo.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace UpdateTool
{
    /// <summary>
    /// UpgadeF.xaml 的交互逻辑
    /// </summary>
    public partial class UpgadeF : Page
    {
        public UpgadeF()
        {
            InitializeComponent();
            this.Loaded += UpgadeF_Loaded;
        }

        private void UpgadeF_Loaded(object sender, RoutedEventArgs e)
        {
            this.txtProcess.Text = UpdateFileInfo.updatefileinfo.SoftName;
            this.txtAppVersion.Text = UpdateFileInfo.updatefileinfo.AppVersion;
            // A description of "null" in any letter case is cleared in the shared settings too, so
            // later readers also see it blank. Desc must not be null here.
            if (UpdateFileInfo.updatefileinfo.Desc.ToLower().Equals("null"))
            {
                UpdateFileInfo.updatefileinfo.Desc = "";
            }
            else
            {
                UpdateFileInfo.updatefileinfo.Desc = UpdateFileInfo.updatefileinfo.Desc;
            }
            this.txtDes.Text = UpdateFileInfo.updatefileinfo.Desc;
        }
    }
}
