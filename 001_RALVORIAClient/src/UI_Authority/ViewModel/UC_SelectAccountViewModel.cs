using RALVORIA.Client.Model;
using GalaSoft.MvvmLight;
using System;
using System.Collections.Generic;

namespace RALVORIA.Client.UI_Authority.ViewModel
{
    /// <summary>
    /// View model of UC_SelectAccount: the accounts to offer (userIds), whether they are chosen as
    /// viewers or editors, and the callback that receives the chosen accounts.
    /// </summary>
    public class UC_SelectAccountViewModel : ViewModelBase
    {
        private SelectAccountForm form;
        private List<string> userIds;
        private bool isViewUser;
        private Action<List<UserEntity>> callback;

        public UC_SelectAccountViewModel(SelectAccountForm form, List<string> userIds, bool isViewUser, Action<List<UserEntity>> callback)
        {
            this.form = form;
            this.userIds = userIds;
            this.isViewUser = isViewUser;
            this.callback = callback;
        }
    }
}
