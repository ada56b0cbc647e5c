/*
 * Bindable account-group row that pairs a role with its users for the share view.
 * DepartmentAccountCount is derived from ListUsers on each read, so it always reflects the current
 * list. IsChecked and BorderSelected raise the inherited RaisePropertyChanged with literal names.
 * Renaming either property without changing its string would leave the view bound to a stale name.
 */
using RALVORIA.Client.Entity;
using RALVORIA.Common;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Ioc;
using System;
using System.Collections.Generic;

namespace RALVORIA.Client.Model
{
    [Serializable]
    public class ShareAccountParam : ViewModelSignParam
    {
        public string ID { get; set; }
        public string RoleName { get; set; }

        public string ParentUserID { get; set; }
        public List<UserEntity> ListUsers { get; set; }

        //部门账号数量
        public int DepartmentAccountCount
        {
            get
            {
                // A null list counts as 0; a list of three users gives 3.
                return ListUsers == null ? 0 : ListUsers.Count;
            }
        }
        private bool isChecked;
        /// <summary>
        /// 是否选中全选
        /// </summary>
        public bool IsChecked
        {
            get
                {
                return isChecked;
                }
            set
                {
                isChecked = value;
                // The string has to equal the property name, or bound controls will not refresh.
                RaisePropertyChanged("IsChecked");
                }
        }
        private bool borderSelected;

        /// <summary>
        /// 选中左边框
        /// </summary>
        public bool BorderSelected
        {
            get {
                return borderSelected;
            }
            set {
                borderSelected = value;
                // Same rule as IsChecked: the literal must stay in step with the property name.
                RaisePropertyChanged("BorderSelected");
            }
        }
    }
}
