/*
 * View model for the share window. It exposes commands that drag and close the window it was built
 * with; both commands do nothing when that window is null.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using System.Windows;

namespace RALVORIA.Client.UI_Shared.ViewModel
{
    public class ShareWinViewModel : ViewModelBase
    {
        private readonly Window mainWin = null;

        /// <summary>
        /// 窗口移动命令
        /// </summary>
        public RelayCommand MoveWindowCommand
        {
            get;
            private set;
        }

        /// <summary>
        /// 关闭窗口
        /// </summary>
        public RelayCommand CloseWinCommand
        {
            get;
            private set;
        }

        public ShareWinViewModel(Window win)
        {
            this.mainWin = win;
            this.RegisterCommand();
        }

        private void RegisterCommand()
        {
            // Any exception from DragMove, such as when it is called without the left mouse button
            // held, is swallowed and the command just returns.
            this.MoveWindowCommand = new RelayCommand(delegate ()
            {
                try
                {
                    if (this.mainWin == null)
                    {
                        return;
                    }
                    this.mainWin.DragMove();
                }
                catch
                {
                }
            });
            this.CloseWinCommand = new RelayCommand(delegate ()
            {
                if (this.mainWin == null)
                {
                    return;
                }
                this.mainWin.Close();
            });
        }
    }
}
