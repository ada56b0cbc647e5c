/*
 * Gives derived updater windows a fixed frame on a DockPanel. From the bottom up it holds the
 * Yes/No button row, then a status line that starts collapsed, then the window's own content in
 * the remaining space. The constructor installs the frame, and OnContentChanged moves content set
 * later into the body so the frame stays in place.
 */
using System.Windows;
using System.Windows.Controls;

namespace UpdateTool
{
    /// <summary>
    /// 窗体基类: 在窗体内容下方放置状态区(_ShSttusS)和按钮栏(_ShSttusF, YesButton/NoButton).
    /// </summary>
    public class WindowBase : Window
    {
        private readonly DockPanel root = new DockPanel();
        private readonly ContentControl body = new ContentControl();

        public Button YesButton { get; } = new Button { Margin = new Thickness(5), MinWidth = 80 };
        public Button NoButton { get; } = new Button { Margin = new Thickness(5), MinWidth = 80 };
        /// <summary>
        /// The status text and the button row are exposed as FrameworkElement, so code outside can
        /// switch their visibility.
        /// </summary>
        public FrameworkElement _ShSttusS { get; }
        public FrameworkElement _ShSttusF { get; }

        public WindowBase()
        {
            Width = 460;
            Height = 300;
            WindowStartupLocation = WindowStartupLocation.CenterScreen;
            var buttons = new StackPanel { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Center };
            buttons.Children.Add(YesButton);
            buttons.Children.Add(NoButton);
            _ShSttusF = buttons;
            // The status line starts collapsed, so it takes no space until it is made visible.
            _ShSttusS = new TextBlock { Text = "正在升级...", Margin = new Thickness(5), HorizontalAlignment = HorizontalAlignment.Center, Visibility = Visibility.Collapsed };
            DockPanel.SetDock(_ShSttusF, Dock.Bottom);
            DockPanel.SetDock(_ShSttusS, Dock.Bottom);
            // Docked children stack inward from the edge in the order they are added, so the
            // buttons sit at the very bottom with the status line above them. body is added last
            // and fills the rest.
            root.Children.Add(_ShSttusF);
            root.Children.Add(_ShSttusS);
            root.Children.Add(body);
            Content = root;
        }

        /// <summary>
        /// 派生窗体(XAML)设置的内容放入主体区域, 按钮栏与状态区保留在下方.
        /// </summary>
        protected override void OnContentChanged(object oldContent, object newContent)
        {
            base.OnContentChanged(oldContent, newContent);
            // Assigning Content = root below re-enters this override, and this return ends that
            // second pass.
            if (newContent == root) return;
            Content = root;
            body.Content = newContent;
        }
    }
}
