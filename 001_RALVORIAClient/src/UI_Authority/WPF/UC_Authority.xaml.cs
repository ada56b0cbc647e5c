/*
 * Wraps the authority view model in a user control: the constructor passes its arguments straight
 * through and binds the markup to that model.
 */
using System.Collections.Generic;
using System.Windows.Controls;
using RALVORIA.Client.UI_Authority.ViewModel;

namespace RALVORIA.Client.UI_Authority.WPF {
    public partial class UC_Authority : UserControl {
        private UC_AuthorityViewModel model = null;

        public UC_Authority(AuthorityForm form, string fileId, List<string> fileIds) {
            this.InitializeComponent();
            model = new UC_AuthorityViewModel(form, fileId, fileIds);
            this.DataContext = model;
        }
    }
}
