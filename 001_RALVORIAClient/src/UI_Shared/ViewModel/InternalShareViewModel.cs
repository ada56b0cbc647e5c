/*
 * View model for the internal file-share panel. It loads departments with their users from
 * ShareBiz, lets the user tick whole departments or single users, and sends the files held in the
 * hosting form's Tag to the ticked user ids. The user list shows one department at a time, the
 * Department property. ChosenAccount holds the ids ticked within that department, and
 * AllChosenAccount gathers the ids ticked across every department; AllChosenAccount is what
 * ShareCommand sends. Commands change these lists and the IsChecked flags in place, then call
 * ShowChosenText so the bound counts follow.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Forms;
using RALVORIA.Client.Biz;
using RALVORIA.Client.Controller;
using RALVORIA.Client.Entity;
using RALVORIA.Client.Model;
using RALVORIA.Client.Tools;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using RALVORIA.Common;

namespace RALVORIA.Client.UI_Shared.ViewModel
{
    /// <summary>
    /// WPF-打开文件共享页面视图模型
    /// </summary>
    public class InternalShareViewModel : ViewModelBase
    {
        /// <summary>
        /// Hosting form. Its Tag supplies the files to share, and CloseWinCommand closes it.
        /// </summary>
        ShareFileForm_v43 form = null;
        /// <summary>
        /// Replaced with a new instance on each LoadDepartmentData call.
        /// </summary>
        ShareBiz shareBiz = null;

        #region 属性
        //已选人底部文本
        private string _AllChosenAccountCount = null;
        /// <summary>
        /// Bound label text for the overall selection. AllChosenAccount's setter and ShowChosenText
        /// rewrite it.
        /// </summary>
        public string AllChosenAccountCount
        {
            get
            {
                return _AllChosenAccountCount;
            }
            set
            {
                _AllChosenAccountCount = value;
                this.RaisePropertyChanged("AllChosenAccountCount");
            }
        }

        //已选账号
        private List<string> _AllChosenAccount = null;
        /// <summary>
        /// Ids, as strings, ticked in any department; this list is sent as UserIds. Assigning it
        /// also rewrites AllChosenAccountCount from its Count. In-place edits rely on
        /// ShowChosenText instead.
        /// </summary>
        public List<string> AllChosenAccount
        {
            get
            {
                return _AllChosenAccount;
            }
            set
            {
                _AllChosenAccount = value;
                AllChosenAccountCount = string.Format("已选{0}人", _AllChosenAccount.Count);
                this.RaisePropertyChanged("AllChosenAccount");
            }
        }

        //部门组织集合
        private ObservableCollection<ShareAccountParam> _DepartmentList = null;
        public ObservableCollection<ShareAccountParam> DepartmentList
        {
            get { return _DepartmentList; }
            set
            {
                _DepartmentList = value;
                this.RaisePropertyChanged("DepartmentList");
            }
        }

        //部门人员相关
        private ObservableCollection<UserEntity> _AccountList = null;
        /// <summary>
        /// Users of the department on show. The setter keeps AccountListCount in step only on
        /// assignment; Clear and Add calls rely on ShowChosenText or ShowFirst to refresh the
        /// count.
        /// </summary>
        public ObservableCollection<UserEntity> AccountList
        {
            get { return _AccountList; }
            set
            {
                _AccountList = value;
                AccountListCount = _AccountList.Count;
                this.RaisePropertyChanged("AccountList");
            }
        }

        private int _AccountListCount = 0;
        public int AccountListCount
        {
            get
            {
                return _AccountListCount;
            }
            set
            {
                _AccountListCount = value;
                this.RaisePropertyChanged("AccountListCount");
            }
        }
        //已选账号
        private List<string> _ChosenAccount = null;
        /// <summary>
        /// Ids ticked within the department on show. It is cleared whenever another department is
        /// shown or rebuilt.
        /// </summary>
        public List<string> ChosenAccount
        {
            get
            {
                return _ChosenAccount;
            }
            set
            {
                _ChosenAccount = value;
                ChosenAccountCount = string.Format("已选{0}人", _ChosenAccount.Count);
                this.RaisePropertyChanged("ChosenAccount");
            }
        }

        //部门选择标志
        private bool allChecked;
        /// <summary>
        /// State of the select-all-departments box. CheckAll sets it true once every department is
        /// ticked, and the untick paths set it false.
        /// </summary>
        public bool AllDepartmentChecked
        {
            get
            {
                return allChecked;
            }
            set
            {
                allChecked = value;
                this.RaisePropertyChanged("AllDepartmentChecked");
            }
        }
        //人员列表选项标志
        private bool _AccountListChecked;
        /// <summary>
        /// State of the select-all box above the user list, which covers only the department on
        /// show.
        /// </summary>
        public bool AccountListChecked
        {
            get
            {
                return _AccountListChecked;
            }
            set
            {
                _AccountListChecked = value;
                this.RaisePropertyChanged("AccountListChecked");
            }
        }
        //已选人底部文本
        private String _ChosenAccountCount = null;

        public String ChosenAccountCount
        {
            get
            {
                return _ChosenAccountCount;
            }
            set
            {
                _ChosenAccountCount = value;
                this.RaisePropertyChanged("ChosenAccountCount");
            }
        }

        //全部人数
        private int _AllAccountCount = 0;

        /// <summary>
        /// Total number of users over all loaded departments, summed in LoadDepartmentData.
        /// </summary>
        public int AllAccountCount
        {
            get { return _AllAccountCount; }
            set
            {
                _AllAccountCount = value;
                this.RaisePropertyChanged("AllAccountCount");
            }
        }

        //选中文部门状态
        private bool borderSelected = false;
        public bool BorderSelected
        {
            get
            {
                return borderSelected;
            }
            set
            {
                borderSelected = value;
                this.RaisePropertyChanged("BorderSelected");
            }
        }
        private ShareAccountParam department;

        /// <summary>
        /// Department whose users are on show. CheckedAccountCommand reads and updates it, so it
        /// must be set before a user row is toggled; ShowFirst, SelectDepartmentCommand and
        /// CheckedDepartmentCommand set it.
        /// </summary>
        public ShareAccountParam Department
        {
            get { return department; }
            set
            {
                department = value;
                this.RaisePropertyChanged("Department");
            }
        }

        //过滤文本查询
        private String _filterText;
        /// <summary>人员查询过滤字符串
        /// 
        /// </summary>
        public String FilterText
        {
            get
            {
                return _filterText;
            }
            // Setting this does not reload. SearchAccountCommand passes it to the server query
            // through LoadDepartmentData.
            set
            {
                _filterText = value;
                this.RaisePropertyChanged("FilterText");
            }
        }
        #endregion

        #region 按钮命令
        /// <summary>
        /// 文件共享发送
        /// </summary>
        public RelayCommand ShareCommand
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

        /// <summary>部门选中按钮
        /// 
        /// </summary>
        public RelayCommand<object> CheckedDepartmentCommand
        {
            get;
            private set;
        }

        /// <summary>人员列表选项卡
        /// 
        /// </summary>
        public RelayCommand<object> CheckedAccountCommand
        {
            get;
            private set;
        }

        /// <summary>部门全选
        /// 
        /// </summary>
        public RelayCommand CheckedAllDepartmentCommand
        {
            get;
            private set;
        }

        /// <summary>人员列表全选
        /// 
        /// </summary>
        public RelayCommand<object> CheckedAllAccountCommand
        {
            get;
            private set;
        }

        /// <summary>选择部门按钮
        /// 
        /// </summary>
        public RelayCommand<object> SelectDepartmentCommand
        {
            get;
            private set;
        }

        /// <summary>搜索账号
        /// 
        /// </summary>
        public RelayCommand SearchAccountCommand
        {
            get;
            private set;
        }
        #endregion

        /// <summary>
        /// InitInfo runs first, so the collections exist and the first department is shown before
        /// the commands are created.
        /// </summary>
        public InternalShareViewModel(ShareFileForm_v43 form)
        {
            this.form = form;
            this.InitInfo();
            this.RegisterCommand();
        }

        /// <summary>
        /// 界面初始化
        /// </summary>
        private void InitInfo()
        {
            // The collections are created before LoadDepartmentData, which clears them and would
            // fail on null otherwise.
            ChosenAccount = new List<string>();
            AllChosenAccount = new List<string>();
            AccountList = new ObservableCollection<UserEntity>();
            DepartmentList = new ObservableCollection<ShareAccountParam>();
            LoadDepartmentData();
        }

        /// <summary>
        /// 获取人员列表
        /// </summary>
        private void LoadDepartmentData()
        {
            // Resets every selection, so a search or reload starts with nothing ticked.
            AccountList.Clear();
            DepartmentList.Clear();
            ChosenAccount.Clear();
            AllChosenAccount.Clear();
            AllDepartmentChecked = false;
            AccountListChecked = false;
            AllAccountCount = 0;
            shareBiz = new ShareBiz();
            // The user id and parent user id are read through FileTools.ReadSysSetIniString;
            // FilterText is passed as it stands.
            SearchShareUserParam searchParam = new SearchShareUserParam
            {
                Id = FileTools.ReadSysSetIniString("userid"),
                ParentUserId = FileTools.ReadSysSetIniString("ParentUserId"),
                SearchFilter = this.FilterText
            };
            string error;
            ApiResult<List<ShareAccountParam>> result = shareBiz.GetShareAccountList(searchParam, out error);
            // A non-empty error leaves the department list empty instead of throwing. result.Msg
            // is only read when no error came back.
            if (string.IsNullOrWhiteSpace(error))
            {
                if (result.Msg != null)
                {
                    result.Msg.ForEach(m =>
                    {
                        DepartmentList.Add(m);
                        // For example, departments of 4 and 6 users give AllAccountCount 10.
                        AllAccountCount += m.ListUsers.Count;
                    });
                }
            }
            // ShowFirst then fills the user list from the first department and makes it current.
            ShowChosenText();
            ShowFirst();
        }

        /// <summary>
        /// 命令注册
        /// </summary>
        private void RegisterCommand()
        {
            // Select-all departments, branching on the current AllDepartmentChecked value. When it
            // is ticked, every department and user is ticked, the user list holds the users of all
            // departments, and both id lists are rebuilt from scratch.
            CheckedAllDepartmentCommand = new RelayCommand(() =>
            {
                if (AllDepartmentChecked)
                {
                    AccountListChecked = true;
                    AccountList.Clear();
                    ChosenAccount.Clear();
                    AllChosenAccount.Clear();
                    foreach (ShareAccountParam s in DepartmentList)
                    {
                        s.IsChecked = true;
                        foreach (UserEntity t in s.ListUsers)
                        {
                            t.IsChecked = true;
                            AccountList.Add(t);
                            ChosenAccount.Add(t.Id.ToString());
                        }
                    }
                    AllChosenAccount.AddRange(ChosenAccount);
                    if (DepartmentList.Count > 0)
                    {
                        // Only the first department gets the highlight here; the other highlights
                        // are left as they were.
                        DepartmentList.FirstOrDefault().BorderSelected =true;
                    }
                    ShowChosenText();
                }
                else
                {
                    // Unticking clears every flag. ShowFirst then refills the emptied user list
                    // with the first department and selects it.
                    AccountListChecked = false;
                    AccountList.Clear();
                    ChosenAccount.Clear();
                    AllChosenAccount.Clear();

                    foreach (ShareAccountParam s in DepartmentList)
                    {
                        s.IsChecked = false;
                        foreach (UserEntity t in s.ListUsers)
                        {
                            t.IsChecked = false;
                        }
                    }
                    ShowChosenText();
                    ShowFirst();
                }
            });

            // Department checkbox; the argument is the department whose IsChecked was toggled. Its
            // users are shown and all ticked or all unticked to match. Their ids are added to
            // AllChosenAccount without duplicates, or removed from it.
            CheckedDepartmentCommand = new RelayCommand<object>(arg =>
            {
                ShareAccountParam param = (ShareAccountParam)arg;
                Department = param;
                if (param.IsChecked)
                {
                    AccountList.Clear();
                    ChosenAccount.Clear();
                    foreach (UserEntity s in param.ListUsers)
                    {
                        s.IsChecked = true;
                        AccountList.Add(s);
                        ChosenAccount.Add(s.Id.ToString());
                        if (!AllChosenAccount.Contains(s.Id.ToString()))
                        {
                            AllChosenAccount.Add(s.Id.ToString());
                        }
                    }
                    // An empty department leaves the header box unticked, even though the
                    // department itself is ticked.
                    if (param.ListUsers.Count != 0)
                    {
                        AccountListChecked = true;
                    }
                    else
                    {
                        AccountListChecked = false;
                    }
                    // CheckAll may now tick the select-all-departments box.
                    CheckAll();
                }
                else
                {
                    AccountList.Clear();
                    // ChosenAccount stays empty after unticking, since no user of this department
                    // is ticked now.
                    ChosenAccount.Clear();
                    foreach (UserEntity s in param.ListUsers)
                    {
                        s.IsChecked = false;
                        AccountList.Add(s);
                        if (AllChosenAccount.Contains(s.Id.ToString()))
                        {
                            AllChosenAccount.Remove(s.Id.ToString());
                        }
                    }
                    AccountListChecked = false;
                    AllDepartmentChecked = false;
                }
                ShowChosenText();
                ColorSelected(param);
            });

            // Header box over the user list; the argument is the department on show, and a null
            // argument is ignored. Ticking or unticking applies to all of its users and to the
            // department's own flag, in the same way as CheckedDepartmentCommand.
            CheckedAllAccountCommand = new RelayCommand<object>(arg =>
            {
                if (arg == null)
                {
                    return;
                }
                AccountList.Clear();
                ChosenAccount.Clear();
                ShareAccountParam param = (ShareAccountParam)arg;
                if (AccountListChecked)
                {
                    foreach (UserEntity s in param.ListUsers)
                    {
                        s.IsChecked = true;
                        AccountList.Add(s);
                        ChosenAccount.Add(s.Id.ToString());
                        if (!AllChosenAccount.Contains(s.Id.ToString()))
                        {
                            AllChosenAccount.Add(s.Id.ToString());
                        }
                    }
                    param.IsChecked = true;
                    CheckAll();
                }
                else
                {
                    foreach (UserEntity s in param.ListUsers)
                    {
                        s.IsChecked = false;
                        AccountList.Add(s);
                        if (AllChosenAccount.Contains(s.Id.ToString()))
                        {
                            AllChosenAccount.Remove(s.Id.ToString());
                        }
                    }
                    param.IsChecked = false;
                    AllDepartmentChecked = false;
                }
                ShowChosenText();
            });

            // Single user row; the argument is the user whose IsChecked was toggled, and
            // Department must be non-null. Example: in a department of 3 users with 2 ticked,
            // ticking the third makes ChosenAccount.Count 3. That equals ListUsers.Count, so the
            // department and the header box become ticked.
            CheckedAccountCommand = new RelayCommand<object>(arg =>
            {
                if (arg == null)
                {
                    return;
                }
                UserEntity param = (UserEntity)arg;
                if (param.IsChecked)
                {
                    ChosenAccount.Add(param.Id.ToString());
                    if (!AllChosenAccount.Contains(param.Id.ToString()))
                    {
                        AllChosenAccount.Add(param.Id.ToString());
                    }
                    if (ChosenAccount.Count == Department.ListUsers.Count)
                    {
                        Department.IsChecked = true;
                        AccountListChecked = true;
                    }
                    CheckAll();
                }
                else
                {
                    if (ChosenAccount.Contains(param.Id.ToString()))
                    {
                        ChosenAccount.Remove(param.Id.ToString());
                    }
                    if (AllChosenAccount.Contains(param.Id.ToString()))
                    {
                        AllChosenAccount.Remove(param.Id.ToString());
                    }
                    // Unticking any user also unticks its department, the header box and the
                    // select-all box.
                    AccountListChecked = false;
                    AllDepartmentChecked = false;
                    Department.IsChecked = false;
                }
                ShowChosenText();
            });

            // Shows a department's users without changing any IsChecked flag. ChosenAccount is
            // rebuilt from the users' flags. The header box is ticked only when every user is
            // ticked and there is at least one user.
            SelectDepartmentCommand = new RelayCommand<object>(arg =>
            {
                AccountList.Clear();
                ChosenAccount.Clear();
                ShareAccountParam param = (ShareAccountParam)arg;
                Department = param;
                foreach (UserEntity u in param.ListUsers)
                {
                    AccountList.Add(u);
                    if (u.IsChecked)
                    {
                        ChosenAccount.Add(u.Id.ToString());
                    }
                }
                if (AccountList.Count == ChosenAccount.Count && ChosenAccount.Count != 0)
                {
                    AccountListChecked = true;
                }
                else
                {
                    AccountListChecked = false;
                }
                // Merges this department's ticked ids into AllChosenAccount, skipping ids already
                // there.
                foreach (string u in ChosenAccount)
                {
                    if (!AllChosenAccount.Contains(u))
                    {
                        AllChosenAccount.Add(u);
                    }
                }
                ShowChosenText();
                ColorSelected(param);
            });

            // Send: does nothing when there are no recipients and warns when the form's Tag holds
            // no files. Otherwise it builds one ShareFileParam that covers every file.
            this.ShareCommand = new RelayCommand(delegate ()
            {
                if (AllChosenAccount.Count == 0)
                {
                    return;
                }
                List<FilesEntity> sharedFolders = (List<FilesEntity>)this.form.Tag;
                if (sharedFolders == null || sharedFolders.Count < 1)
                {
                    MsgBox.Show("分享获取文件信息失败，请关闭重试！", "提示信息", MsgBoxIcon.Warning);
                    return;
                }
                //选择发送的项目名用、拼接
                string sharename = string.Empty;
                // Joins the names with a trailing separator; for example, files a and b give a、b、.
                sharedFolders.ForEach(p =>
                {
                    sharename += p.Name + "、";
                });
                // For ShareName, one file gives its name alone. Several files give the joined
                // names, cut to 40 characters when longer, trimmed of separators and suffixed with
                // 等; for example, a、b、 becomes a、b等. ShareType is 1 for a single folder, 0 for a
                // single non-folder and 2 for several files. UserIds takes the AllChosenAccount
                // list itself.
                ShareFileParam param = new ShareFileParam
                {
                    SharedUserId = FileTools.ReadSysSetIniString("userid"),
                    ShareName = sharedFolders.Count == 1 ? sharename.Trim('、') : (sharename.Length > 40 ? sharename.Substring(0, 40).Trim('、') : sharename.Trim('、')) + "等",
                    ShareType = sharedFolders.Count == 1 ? (sharedFolders[0].Type == FileType.folder ? 1 : 0) : 2,
                    Ifread = 0,
                    CreatedTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                    ModifiedTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                    UserIds = AllChosenAccount,
                    DetailsEntity = new List<SharedFoldersDetailsEntity>()
                };
                // Each file adds one detail entry carrying its id and its owner's user id.
                sharedFolders.ForEach(p =>
                {
                    param.DetailsEntity.Add(new SharedFoldersDetailsEntity
                    {
                        FolderId = p.Id,
                        FoldersUserId = p.UserId
                    });
                });
                // SendShareFile runs on a thread-pool thread, so the command returns without
                // waiting for the send.
                System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(ShareThreadEvent.SendShareFile), param);
            });

            // Search reloads everything using FilterText, which drops any current selection.
            SearchAccountCommand = new RelayCommand(delegate ()
            {
                LoadDepartmentData();
            });

            this.CloseWinCommand = new RelayCommand(delegate ()
            {
                this.form.Close();
            });
        }

        /// <summary>
        /// 显示已选底部文本
        /// </summary>
        private void ShowChosenText()
        {
            // Edits to List<string> raise no change notification, so the bound counts are
            // recomputed here after each command.
            AccountListCount = AccountList.Count;
            ChosenAccountCount = string.Format("已选{0}人", ChosenAccount.Count);
            AllChosenAccountCount = string.Format("已选{0}人", AllChosenAccount.Count);
        }

        /// <summary>
        /// 功能初始化
        /// </summary>
        private void ShowFirst()
        {
            // With no departments loaded, nothing is shown and Department keeps its previous
            // value.
            if (DepartmentList.Count > 0)
            {
                DepartmentList.FirstOrDefault().ListUsers.ForEach(m =>
                {
                    AccountList.Add(m);
                    AccountListCount = AccountList.Count;
                });
                DepartmentList.FirstOrDefault().BorderSelected = true;
                Department = DepartmentList.FirstOrDefault();
                ColorSelected(Department);
            }
        }

        /// <summary>
        /// 选择部门变色
        /// </summary>
        /// <param name="param"></param>
        private void ColorSelected(ShareAccountParam param)
        {
            // Null is ignored. Otherwise param is highlighted and every other department, matched
            // by ID, loses its highlight.
            if (param == null)
            {
                return;
            }

            param.BorderSelected = true;
            foreach (ShareAccountParam s in DepartmentList)
            {
                if (s.ID != param.ID)
                {
                    s.BorderSelected = false;
                }
            }
        }

        /// <summary>
        /// Ticks the select-all box when every department is ticked. It never unticks the box; the
        /// untick paths do that themselves. An empty list counts as all ticked, since 0 equals 0.
        /// </summary>
        private void CheckAll()
        {
            int checkedCout = 0;
            foreach (ShareAccountParam s in DepartmentList)
            {
                if (s.IsChecked)
                {
                    checkedCout++;
                }
            }
            if (checkedCout == DepartmentList.Count)
            {
                AllDepartmentChecked = true;
            }
        }
    }
}
