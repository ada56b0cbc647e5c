/*
 * Gives every derived WPF window the same frame: a DockPanel with a centered Yes/No button row at
 * the bottom and the window's own content filling the rest. The constructor installs this frame as
 * Content, and OnContentChanged moves any content set later, such as content from XAML, into the
 * body.
 */
using System.Windows;
using System.Windows.Controls;

namespace RALVORIA.Client.UI_Base.WPF.Base
{
    /// <summary>
    /// 窗体基类: 在窗体内容下方放置按钮栏(YesButton/NoButton).
    /// </summary>
    public class WindowBase : Window
    {
        private readonly DockPanel root = new DockPanel();
        private readonly ContentControl body = new ContentControl();

        public Button YesButton { get; } = new Button { Margin = new Thickness(5), MinWidth = 80 };
        public Button NoButton { get; } = new Button { Margin = new Thickness(5), MinWidth = 80 };

        public WindowBase()
        {
            Width = 460;
            Height = 300;
            WindowStartupLocation = WindowStartupLocation.CenterScreen;
            var buttons = new StackPanel { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Center };
            buttons.Children.Add(YesButton);
            buttons.Children.Add(NoButton);
            // The button row is docked to the bottom and added before body, because a DockPanel's
            // last child fills the remaining space by default.
            DockPanel.SetDock(buttons, Dock.Bottom);
            root.Children.Add(buttons);
            root.Children.Add(body);
            Content = root;
        }

        /// <summary>
        /// 派生窗体(XAML)设置的内容放入主体区域, 按钮栏保留在下方.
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
