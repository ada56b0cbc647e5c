/*
 * Hosts account selection: the constructor forwards the form, user ids, view flag and result
 * callback to a new view model, which becomes the data context.
 */
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using RALVORIA.Client.Model;
using RALVORIA.Client.UI_Authority.ViewModel;

namespace RALVORIA.Client.UI_Authority.WPF {
    public partial class UC_SelectAccount : UserControl {
        private UC_SelectAccountViewModel model = null;

        public UC_SelectAccount(SelectAccountForm form,List<string> userIds, bool isViewUser, Action<List<UserEntity>> callback) {
            this.InitializeComponent();
            model = new UC_SelectAccountViewModel(form,userIds, isViewUser, callback);
            this.DataContext = model;
        }
    }
}
