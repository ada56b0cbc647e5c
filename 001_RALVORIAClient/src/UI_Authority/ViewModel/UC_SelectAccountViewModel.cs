/*
 * Builds the list of accounts the user can pick in the account-selection window and hands the
 * checked ones back. The constructor reads the parent user id from the settings, asks AccountBiz
 * for its child accounts, and fills AccountList with those that are neither deleted nor managers,
 * filtered against userIds according to the mode. ConfirmCommand passes the checked entries to the
 * callback and closes the form; the other commands close or drag it.
 */
using RALVORIA.Client.Biz;
using RALVORIA.Client.Model;
using RALVORIA.Client.Tools;
using RALVORIA.Common;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace RALVORIA.Client.UI_Authority.ViewModel
{
    /// <summary>
    /// 选择人员：公司的非管理员账号，可查看时除去已选的 userIds，可编辑时只在 userIds 中选
    /// </summary>
    public class UC_SelectAccountViewModel : ViewModelBase
    {
        public string Title { get; private set; }

        public ObservableCollection<UserEntity> AccountList { get; private set; }

        /// <summary>
        /// 确认选择
        /// </summary>
        public RelayCommand ConfirmCommand { get; private set; }
        /// <summary>
        /// 关闭窗口命令
        /// </summary>
        public RelayCommand CloseCommand { get; private set; }
        /// <summary>
        /// 移动窗口命令
        /// </summary>
        public RelayCommand MoveWindowCommand { get; private set; }

        public UC_SelectAccountViewModel(SelectAccountForm form, List<string> userIds, bool isViewUser, Action<List<UserEntity>> callback)
        {
            Title = isViewUser ? "添加可查看人员" : "添加可编辑人员";
            AccountList = new ObservableCollection<UserEntity>();
            string parentUserId = FileTools.ReadSysSetIniString("ParentUserId");
            // An account with no parent id, or with the empty Uuid, is treated as its own parent,
            // so its own user id is used.
            if (string.IsNullOrEmpty(parentUserId) || parentUserId == Uuid.Empty.ToString()) parentUserId = FileTools.ReadSysSetIniString("userid");
            string errorMsg;
            ApiResult<List<AccResultParam>> result = AccountBiz.GetChildAccountList(new AccRequestParam { ParentUserId = parentUserId }, out errorMsg);
            // On failure the error is shown and Msg becomes an empty list, so the list below stays
            // empty instead of throwing.
            if (result.Result != 1 || result.Msg == null)
            {
                MsgBox.Show(string.IsNullOrWhiteSpace(errorMsg) ? "获取人员列表失败" : errorMsg, "错误", MsgBoxBtn.OK, MsgBoxIcon.Error);
                result.Msg = new List<AccResultParam>();
            }
            // Viewing excludes the ids in userIds, while editing keeps only them. With userIds [A]
            // and isViewUser true, A gives true != true and is dropped. A null userIds lets every
            // account through for viewing and none for editing.
            foreach (AccResultParam acc in result.Msg.Where(m => m.IsDelete == 0 && m.IsManager == 0 && (userIds ?? new List<string>()).Contains(m.UserId) != isViewUser))
                AccountList.Add(new UserEntity { Id = new Uuid(acc.UserId), NickName = acc.NickName, RoleId = new Uuid(acc.AccountRoleId), ParentUserId = new Uuid(acc.ParentUserId), CreatedTime = acc.CreatedTime });

            ConfirmCommand = new RelayCommand(() =>
            {
                // Only entries with IsChecked set are passed on; callback may be null.
                callback?.Invoke(AccountList.Where(m => m.IsChecked).ToList());
                form.Close();
            });
            CloseCommand = new RelayCommand(() => form.Close());
            MoveWindowCommand = new RelayCommand(() => form.DragMove());
        }
    }
}
