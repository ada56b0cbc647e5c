/*
 * Code-behind for a WPF user control whose content comes entirely from XAML.
 */
namespace RALVORIA.Client.UI_Shared.WPF
{
    using System.Windows;
    using System.Windows.Controls;
    
    public partial class LinkShare : UserControl
    {
        #region Construction
        public LinkShare()
        {
            // Loads the control's XAML markup; without this call the control shows nothing.
            InitializeComponent();
        }
        #endregion
    }
}
