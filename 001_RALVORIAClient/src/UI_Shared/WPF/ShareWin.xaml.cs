/*
 * Share window code-behind. It binds a ShareWinViewModel, registers for messages under
 * MessageToken.ShareWin while it is loaded, and closes itself when a CloseShareWindow message
 * arrives.
 */
using RALVORIA.Client.UI_Shared.ViewModel;
using System.Windows;

namespace RALVORIA.Client.UI_Shared.WPF
{
    /// <summary>
    /// ShareWin.xaml 的交互逻辑
    /// </summary>
    public partial class ShareWin : Window
    {
        private ShareWinViewModel model = null;

        public ShareWin()
        {
            this.InitializeComponent();
            this.model = new ShareWinViewModel(this);
            this.DataContext = this.model;
            InitMessage();
            // The registration is undone on Unloaded, pairing with InitMessage.
            this.Unloaded += (s, e) =>
            {
                MessageManager.UnInitMessage(this);
            };
        }

        private void InitMessage()
        {
            MessageManager.InitMessage(this, MessageToken.ShareWin, HandleMessage);
        }

        private void HandleMessage(MessageEntity me)
        {
            // Only CloseShareWindow is handled; other message types are ignored.
            switch (me.messageType)
            {
                case MessageType.CloseShareWindow:
                    this.Close();
                    break;

            }
        }
    }
}
