/*
 * Prompts for an upgrade once the window loads, and keeps the window above other windows. When the
 * shared update record marks the update as forced, it loads UpgadeS.xaml into the frame at once.
 * Otherwise the two buttons either start that same navigation or close the window. Starting the
 * upgrade swaps which status panel is visible, and any exception during setup is shown in a
 * message box.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace UpdateTool
{
    /// <summary>
    /// DownFileProcess.xaml 的交互逻辑
    /// </summary>
    public partial class DownFileProcess : WindowBase
    {

        public DownFileProcess()
        {
            InitializeComponent();
            this.Loaded += DownFileProcess_Loaded;
        }

        private void DownFileProcess_Loaded(object sender, RoutedEventArgs e)
        {
            this.Topmost = true;
            try
            {
                // UpdateFileInfo.updatefileinfo must be assigned before this window loads; a null
                // instance throws here and the catch below reports it.
                if (UpdateFileInfo.updatefileinfo.ForcedUp)
                {
                    iframe.Navigate(new Uri("UpgadeS.xaml", UriKind.Relative));
                    _ShSttusS.Visibility = Visibility.Visible;
                    _ShSttusF.Visibility = Visibility.Collapsed;
                }
                else
                {
                    YesButton.Content = "立刻升级";
                    NoButton.Content = "以后再说";
                    YesButton.Click += (el, s1) =>
                    {
                        iframe.Navigate(new Uri("UpgadeS.xaml", UriKind.Relative));
                        _ShSttusS.Visibility = Visibility.Visible;
                        _ShSttusF.Visibility = Visibility.Collapsed;
                    };
                    NoButton.Click += (el, s1) =>
                    {
                        Close();
                    };
                }
             }
             catch (Exception es)
             {
                 MessageBox.Show(es.Message,"系统错误", MessageBoxButton.OK);
             }
        }
    }
}
