/*
 * Code-behind for the internal share panel. It builds an InternalShareViewModel around the hosting
 * form and makes it the DataContext for the XAML bindings.
 */
using RALVORIA.Client.UI_Shared.ViewModel;
using System.Windows.Controls;

namespace RALVORIA.Client.UI_Shared.WPF
{
    /// <summary>
    /// InternalShare.xaml 的交互逻辑
    /// </summary>
    public partial class InternalShare : UserControl
    {
        private ShareFileForm_v43 form = null;

        private InternalShareViewModel model = null;
        public InternalShare(ShareFileForm_v43 form)
        {
            this.InitializeComponent();
            this.form = form;
            this.model = new InternalShareViewModel(form);
            this.DataContext = this.model;
        }
    }
}
