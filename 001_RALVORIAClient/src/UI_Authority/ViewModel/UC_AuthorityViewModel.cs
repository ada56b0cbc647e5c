/*
 * Drives the dialog that sets which users may view and which may edit a file or folder. On load it
 * fetches the current permission records and splits them into a viewer list and an editor list. It
 * then picks "all" or "part" for each list, depending on whether any non-manager appears in it.
 * The add and delete commands change those lists through a selection dialog, and each list keeps a
 * blank placeholder entry at its end. Each change of choice recomputes the window height and sends
 * it by message. Confirming turns the chosen users into permission entities, sends them with the
 * file and folder ids, and closes the window on success.
 */
using RALVORIA.Client.Biz;
using RALVORIA.Client.Entity;
using RALVORIA.Client.Model;
using RALVORIA.Common;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;

namespace RALVORIA.Client.UI_Authority.ViewModel
{
    public class UC_AuthorityViewModel : ViewModelBase
    {
        /// <summary>
        /// 文件Id
        /// </summary>
        private string fileId;
        /// <summary>
        /// 文件夹ID集合，同步目录使用
        /// </summary>
        private List<string> fileIds;
        /// <summary>
        /// 文件权限管理窗口
        /// </summary>
        private AuthorityForm form;
        /// <summary>
        /// 账户操作业务对象
        /// </summary>
        private AccountBiz accountBiz;

        /// <summary>
        /// Static, so every instance shares it. LoadData replaces it with the fetched records, and
        /// AddEditUserCommand and SetAuthorityUsers read it when everyone may view but only some
        /// may edit. It never holds placeholder entries, because DefaultUser results are only added
        /// to the observable collections.
        /// </summary>
        private static List<AuthorityUser> allAuthorityUsers = new List<AuthorityUser>();

        private Visibility addGridVisibility;
        public Visibility AddGridVisibility
        {
            get { return addGridVisibility; }
            set
            {
                addGridVisibility = value;
                RaisePropertyChanged("AddGridVisibility");
            }
        }

        private Visibility userGridVisibility;
        public Visibility UserGridVisibility
        {
            get { return userGridVisibility; }
            set
            {
                userGridVisibility = value;
                RaisePropertyChanged("UserGridVisibility");
            }
        }

        /// <summary>
        /// Users shown as viewers. After loading and after each add, the list ends with the
        /// DefaultUser placeholder (Id Uuid.Empty), so code that reads real users filters out or
        /// removes that entry first.
        /// </summary>
        private ObservableCollection<AuthorityUser> viewUserCollection;
        public ObservableCollection<AuthorityUser> ViewUserCollection
        {
            get { return viewUserCollection; }
            set
            {
                viewUserCollection = value;
                RaisePropertyChanged("ViewUserCollection");
            }
        }

        /// <summary>
        /// Users shown as editors, with the same trailing placeholder. Adding an editor adds or
        /// updates the matching viewer, and deleting a viewer also removes the editor.
        /// </summary>
        private ObservableCollection<AuthorityUser> editUserCollection;
        public ObservableCollection<AuthorityUser> EditUserCollection
        {
            get { return editUserCollection; }
            set
            {
                editUserCollection = value;
                RaisePropertyChanged("EditUserCollection");
            }
        }

        /// <summary>
        /// Choices for who may view, built once from UserChooseEnum in InitItemData.
        /// </summary>
        private ObservableCollection<UserChooseEntity> viewItemSource;
        public ObservableCollection<UserChooseEntity> ViewItemSource
        {
            get { return viewItemSource; }
            set
            {
                viewItemSource = value;
                RaisePropertyChanged("ViewItemSource");
            }
        }

        private UserChooseEntity viewItem;
        public UserChooseEntity ViewItem
        {
            get { return viewItem; }
            set
            {
                viewItem = value;
                RaisePropertyChanged("ViewItem");
            }
        }

        /// <summary>
        /// Choices for who may edit. ViewSelectionChangedCommand and LoadData rebuild it so that
        /// "all" is offered only while everyone may view.
        /// </summary>
        private ObservableCollection<UserChooseEntity> editItemSource;
        public ObservableCollection<UserChooseEntity> EditItemSource
        {
            get { return editItemSource; }
            set
            {
                editItemSource = value;
                RaisePropertyChanged("EditItemSource");
            }
        }

        private UserChooseEntity editItem;
        public UserChooseEntity EditItem
        {
            get { return editItem; }
            set
            {
                editItem = value;
                RaisePropertyChanged("EditItem");
            }
        }

        private Visibility editItemsControlVisibility;
        public Visibility EditItemsControlVisibility
        {
            get { return editItemsControlVisibility; }
            set
            {
                editItemsControlVisibility = value;
                RaisePropertyChanged("EditItemsControlVisibility");
            }
        }

        private Visibility viewItemsControlVisibility;
        public Visibility ViewItemsControlVisibility
        {
            get { return viewItemsControlVisibility; }
            set
            {
                viewItemsControlVisibility = value;
                RaisePropertyChanged("ViewItemsControlVisibility");
            }
        }

        /// <summary>
        /// Total window height, which SetControlHeight forwards through MessageManager; ViewHeight
        /// and EditHeight below follow the same choices.
        /// </summary>
        private int controlHeight;
        public int ControlHeight
        {
            get { return controlHeight; }
            set
            {
                controlHeight = value;
                RaisePropertyChanged("ControlHeight");
            }
        }

        private int viewHeight;
        public int ViewHeight
        {
            get { return viewHeight; }
            set
            {
                viewHeight = value;
                RaisePropertyChanged("ViewHeight");
            }
        }

        private int editHeight;
        public int EditHeight
        {
            get { return editHeight; }
            set
            {
                editHeight = value;
                RaisePropertyChanged("EditHeight");
            }
        }


        /// <summary>
        /// 确认设置用户权限
        /// </summary>
        public RelayCommand ConfirmCommand { get; private set; }
        /// <summary>
        /// 添加可编辑用户
        /// </summary>
        public RelayCommand AddEditUserCommand { get; private set; }
        /// <summary>
        /// 添加可查看用户
        /// </summary>
        public RelayCommand AddViewUserCommand { get; private set; }
        /// <summary>
        /// 删除编辑用户
        /// </summary>
        public RelayCommand<Object> DeleteEditUserCommand { get; private set; }
        /// <summary>
        /// 删除查看用户
        /// </summary>
        public RelayCommand<Object> DeleteViewUserCommand { get; private set; }
        /// <summary>
        /// 移动窗口命令
        /// </summary>
        public RelayCommand MoveWindowCommand { get; private set; }
        /// <summary>
        /// 关闭窗口命令
        /// </summary>
        public RelayCommand CloseCommand { get; private set; }
        /// <summary>
        /// 加载窗口命令
        /// </summary>
        public RelayCommand LoadCommand { get; private set; }
        /// <summary>
        /// 可查看用户选中变化命令
        /// </summary>
        public RelayCommand ViewSelectionChangedCommand { get; private set; }
        /// <summary>
        /// 可编辑用户选中变化命令
        /// </summary>
        public RelayCommand EditSelectionChangedCommand { get; private set; }

        /// <summary>
        /// Sets up collections and commands only; the permission data arrives later through
        /// LoadCommand.
        /// </summary>
        public UC_AuthorityViewModel(AuthorityForm form, String fileId, List<string> fileIds)
        {
            this.fileId = fileId;
            this.form = form;
            this.fileIds = fileIds;
            InitInfo();
            RegisterCommand();
        }

        /// <summary>
        /// 初始化信息
        /// </summary>
        private void InitInfo()
        {
            // These starting heights match the layout SetControlHeight picks when both choices are
            // "part" (520 total, 189 per list).
            this.ControlHeight = 520;
            this.ViewHeight = 189;
            this.EditHeight = 189;
            this.accountBiz = new AccountBiz();
            this.EditItemSource = new ObservableCollection<UserChooseEntity>();
            this.ViewItemSource = new ObservableCollection<UserChooseEntity>();
            this.ViewUserCollection = new ObservableCollection<AuthorityUser>();
            this.EditUserCollection = new ObservableCollection<AuthorityUser>();
            // Must run after the item sources above are created, because it fills them.
            InitItemData();
        }

        /// <summary>
        /// 注册命令
        /// </summary>
        private void RegisterCommand()
        {
            //移动窗口
            MoveWindowCommand = new RelayCommand(() =>
            {
                form.DragMove();
            });

            //关闭窗口
            CloseCommand = new RelayCommand(() =>
            {
                form.Close();
            });

            //加载
            LoadCommand = new RelayCommand(() =>
            {
                // LoadData must come first: it sets ViewItem and EditItem, which SetControlHeight
                // reads to size the window.
                LoadData();
                SetControlHeight();
            });

            //添加可以查看用户
            AddViewUserCommand = new RelayCommand(() =>
            {
                List<string> userIds = new List<string>();
                // Current viewers are passed to the selection dialog only when viewing is partial;
                // with "all" the id list stays empty. The placeholder is removed before collecting
                // ids so Uuid.Empty is not included, then appended again so it stays last.
                if (ViewItem.ID == (int)UserChooseEnum.Part)
                {
                    ViewUserCollection.Remove(ViewUserCollection.Where(m => m.Id == Uuid.Empty).FirstOrDefault());
                    foreach (var member in ViewUserCollection)
                    {
                        userIds.Add(member.Id.ToString());
                    }
                    ViewUserCollection.Add(DefaultUser());
                }
                // The dialog hands the picked users to this callback, which appends them as
                // view-only entries.
                Action<List<UserEntity>> callBack = new Action<List<UserEntity>>(delegate(List<UserEntity> args)
                {
                    AddNewViewAuthorityUser(args);
                });
                SelectAccountForm selectForm = new SelectAccountForm(userIds, true, callBack);
                selectForm.ShowDialog();
            });

            //添加可以编辑用户
            AddEditUserCommand = new RelayCommand(() =>
            {
                // Candidates are the non-manager users who may view: the viewer list when viewing
                // is partial, otherwise the loaded records when everyone may view but editing is
                // partial. For example, viewers A, B and C with B already an editor gives the
                // dialog A and C.
                List<AuthorityUser> allUsers = null;
                List<string> allUserIds = new List<string>();

                if (ViewItem.ID == (int)UserChooseEnum.Part)
                {
                    allUsers = ViewUserCollection.Where(m => !m.IsManager && m.Id != Uuid.Empty).ToList();
                }
                else if (ViewItem.ID == (int)UserChooseEnum.All && EditItem.ID == (int)UserChooseEnum.Part)
                {
                    allUsers = allAuthorityUsers.Where(m => !m.IsManager && m.Id != Uuid.Empty).ToList();
                }

                List<AuthorityUser> editUsers = EditUserCollection.Where(m => !m.IsManager && m.Id != Uuid.Empty).ToList();

                foreach (var item in editUsers)
                {
                    allUsers.RemoveAll(m => m.Id == item.Id);
                }

                foreach (var member in allUsers)
                {
                    allUserIds.Add(member.Id.ToString());
                }

                Action<List<UserEntity>> callBack = new Action<List<UserEntity>>(delegate(List<UserEntity> args)
                {
                    // The picked users are upgraded to editors, or added as new viewers and
                    // editors if they are not yet listed.
                    AddNewEditAuthorityUser(args);
                });

                SelectAccountForm selectForm = new SelectAccountForm(allUserIds, false, callBack);
                selectForm.ShowDialog();
            });

            //选择可编辑用户改发生变化
            EditSelectionChangedCommand = new RelayCommand(() =>
            {
                // Hides the editor list when "all" may edit and shows it otherwise, including when
                // nothing is selected; the window is then resized.
                if (EditItem != null && EditItem.ID == (int)UserChooseEnum.All)
                {
                    EditItemsControlVisibility = Visibility.Collapsed;
                }
                else
                {
                    EditItemsControlVisibility = Visibility.Visible;
                }
                SetControlHeight();
            });

            //选择可查看用户发生变化
            ViewSelectionChangedCommand = new RelayCommand(() =>
            {
                // With "all" viewers the view list is hidden, both edit choices are offered and
                // "all" is selected. With "part" viewers only "part" is offered for editing, so
                // editors can never be a wider group than viewers. EditItem is reset in both
                // branches, replacing the previous edit choice.
                if (ViewItem != null && ViewItem.ID == (int)UserChooseEnum.All)
                {
                    ViewItemsControlVisibility = Visibility.Collapsed;
                    EditItemSource.Clear();
                    EditItemSource.Add(new UserChooseEntity { ID = (int)UserChooseEnum.All, Description = "所有人" });
                    EditItemSource.Add(new UserChooseEntity { ID = (int)UserChooseEnum.Part, Description = "仅部分人" });
                    EditItem = EditItemSource.First();
                }
                else
                {
                    ViewItemsControlVisibility = Visibility.Visible;
                    EditItemSource.Clear();
                    EditItemSource.Add(new UserChooseEntity { ID = (int)UserChooseEnum.Part, Description = "仅部分人" });
                    EditItem = EditItemSource.First();
                }
                SetControlHeight();
            });

            //删除可查看用户
            DeleteViewUserCommand = new RelayCommand<Object>((arg) =>
            {
                // A removed viewer is also removed from the editors, because every editor must
                // also be a viewer.
                AuthorityUser user = (AuthorityUser)arg;
                ViewUserCollection.Remove(user);
                EditUserCollection.Remove(user);
            });

            //删除可编辑用户
            DeleteEditUserCommand = new RelayCommand<Object>((arg) =>
            {
                AuthorityUser user = (AuthorityUser)arg;

                // The user keeps view rights but the editor flag is cleared, so a later confirm
                // sends IsEditor 0 for them. Only the first viewer with that Id is updated.
                foreach (var item in ViewUserCollection)
                {
                    if (item.Id == user.Id)
                    {
                        item.IsEditor = 0;
                        break;
                    }
                }
                EditUserCollection.Remove(user);
            });

            //确认设置权限
            ConfirmCommand = new RelayCommand(() =>
            {
                SetAuthorityUsers();
            });
        }

        /// <summary>
        /// 在编辑用户名单中添加新的用户
        /// </summary>
        /// <param name="users"></param>
        private void AddNewEditAuthorityUser(List<UserEntity> users)
        {
            // A null or empty pick leaves both lists and their placeholders untouched.
            if (users == null || users.Count == 0)
            {
                return;
            }
            // Placeholders come off both lists first and go back on after the loop, which keeps
            // them last.
            EditUserCollection.Remove(EditUserCollection.Where(m => m.Id == Uuid.Empty).FirstOrDefault());
            ViewUserCollection.Remove(ViewUserCollection.Where(m => m.Id == Uuid.Empty).FirstOrDefault());
            foreach (var item in users)
            {
                // A pick that is not yet a viewer is created with both flags set and added to both
                // lists as one object. A pick that is already a viewer is flagged as an editor and
                // added to the editor list.
                AuthorityUser user = ViewUserCollection.Where(m => m.Id == item.Id).FirstOrDefault();
                if (user == null)
                {
                    AuthorityUser authorityUser = new AuthorityUser();
                    authorityUser.FilesId = new Uuid(this.fileId);
                    authorityUser.UserId = item.Id;
                    authorityUser.Id = item.Id;
                    authorityUser.NickName = item.NickName;
                    authorityUser.IsEditor = 1;
                    authorityUser.IsVisible = 1;
                    ViewUserCollection.Add(authorityUser);
                    EditUserCollection.Add(authorityUser);
                }
                else
                {
                    user.IsEditor = 1;
                    user.IsVisible = 1;
                    EditUserCollection.Add(user);
                }
            }
            EditUserCollection.Add(DefaultUser());
            ViewUserCollection.Add(DefaultUser());
        }

        /// <summary>
        /// 在可查看用户名单中添加新的用户
        /// </summary>
        /// <param name="users"></param>
        private void AddNewViewAuthorityUser(List<UserEntity> users)
        {
            // A null or empty pick returns before the placeholder is touched.
            if (users == null || users.Count == 0)
            {
                return;
            }
            ViewUserCollection.Remove(ViewUserCollection.Where(m => m.Id == Uuid.Empty).FirstOrDefault());
            // Each pick becomes a new view-only record (IsEditor 0, IsVisible 1) for this file,
            // stamped with the current time.
            foreach (var item in users)
            {
                AuthorityUser user = new AuthorityUser();
                user.Id = item.Id;
                user.UserId = item.Id;
                user.RoleId = item.RoleId;
                user.ParentUserId = item.ParentUserId;
                user.NickName = item.NickName;
                user.FilesId = new Uuid(this.fileId);
                user.IsEditor = 0;
                user.IsVisible = 1;
                user.CreatedTime = DateTime.Now;
                ViewUserCollection.Add(user);
            }
            ViewUserCollection.Add(DefaultUser());
        }
    
        /// <summary>
        /// 设置文件（夹）的权限
        /// </summary>
        private void SetAuthorityUsers()
        {
            // There are three cases. "All" view with "part" edit sends every loaded non-manager
            // record. "Part" view sends the viewer list. "All" for both leaves the list empty, so
            // only the ids are sent.
            List<AuthorityUser> authorityUsers = new List<AuthorityUser> { };
            if (ViewItem.ID == (int)UserChooseEnum.All && EditItem.ID == (int)UserChooseEnum.Part)
            {
                // Each loaded non-manager is marked as a viewer and non-editor, then as an editor
                // if their Id is in the edit list. For example, loaded A, B and C with editor B
                // sends A(1,0), B(1,1), C(1,0) as (IsVisible, IsEditor). These flags are written
                // onto the records held in allAuthorityUsers.
                List<AuthorityUser> viewUsers = allAuthorityUsers.Where(m => m.IsManager == false).ToList();
                List<AuthorityUser> editUsers = EditUserCollection.Where(m => m.IsManager == false && m.Id != Uuid.Empty).ToList();

                foreach (AuthorityUser item in viewUsers)
                {
                    item.IsVisible = 1;
                    item.IsEditor = 0;
                    foreach (AuthorityUser edit in editUsers)
                    {
                        if (edit.Id == item.Id)
                        {
                            item.IsEditor = 1;
                            break;
                        }
                    }
                    authorityUsers.Add(item);
                }
            }
            else if (ViewItem.ID == (int)UserChooseEnum.Part)
            {
                // Viewer entries already carry their flags from loading and from the add and
                // delete commands; managers and the placeholder are dropped here.
                List<AuthorityUser> viewUsers = ViewUserCollection.Where(m => m.IsManager == false && m.Id != Uuid.Empty).ToList();
                authorityUsers.AddRange(viewUsers);
            }

            // Each user becomes one permission entity with string ids, its two flags and the
            // current time.
            List<FilesPermissionEntity> lists = new List<FilesPermissionEntity> { };
            foreach (var item in authorityUsers)
            {
                FilesPermissionEntity entity = new FilesPermissionEntity
                {
                    createdtime = DateTime.Now,
                    FilesId = item.FilesId.ToString(),
                    UserId = item.UserId.ToString(),
                    IsEditor = item.IsEditor,
                    IsVisible = item.IsVisible
                };

                lists.Add(entity);
            }

            // The entries go out with both the single file id and the folder id list that were
            // given to the constructor.
            SetAuthorityUserParam setAuthorityParam = new SetAuthorityUserParam
            {
                FileId = fileId,
                LstFileIds = fileIds,
                AuthorityUsers = lists
            };

            String errorMsg = null;
            ApiResult<string> res = accountBiz.SetAuthorityUser(setAuthorityParam, out errorMsg);

            // A Result of -1 shows the returned error and leaves the window open, so the choices
            // can be changed and confirmed again. Any other value shows success and closes the
            // window.
            if (res.Result == -1)
            {
                MsgBox.Show(errorMsg, "错误", MsgBoxBtn.OK, MsgBoxIcon.Error);
            }
            else
            {
                MsgBox.Show("已同步更新该文件夹下所有文件（夹）的权限", "设置成功", MsgBoxIcon.Success);
                form.Close();
            }
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        private void LoadData()
        {
            // The fetch runs on a task, but task.Result waits for it, so the lines below always
            // see the finished list. A failed call yields an empty list, which leads to "all" for
            // both choices. OrderByDescending on IsManager puts managers first, because true sorts
            // after false.
            Task<List<AuthorityUser>> task = Task<List<AuthorityUser>>.Factory.StartNew(() =>
            {
                String errorMsg = null;
                ApiResult<List<AuthorityUser>> apiResult = accountBiz.GetAuthorityUser(fileId, out errorMsg);
                if (apiResult.Result == -1)
                {
                    MsgBox.Show(errorMsg, "错误", MsgBoxBtn.OK, MsgBoxIcon.Error);
                    return new List<AuthorityUser>();
                }
                return apiResult.Msg.OrderByDescending(m => m.IsManager).ToList();
            });

            allAuthorityUsers = task.Result;

            // A record counts as a viewer when IsVisible is 1, and as an editor only when IsEditor
            // is also 1. Each editor entry is the same object as its viewer entry.
            foreach (var item in allAuthorityUsers)
            {
                if(item.IsVisible==1)
                {
                    ViewUserCollection.Add(item);
                }
                if(item.IsVisible==1&&item.IsEditor==1)
                {
                    EditUserCollection.Add(item);
                }
            }

            // Managers alone do not count: "part" is chosen only if at least one non-manager may
            // view. Otherwise "all" is chosen and the list is hidden.
            var viewUser=ViewUserCollection.Where(m =>m.IsManager==false).FirstOrDefault();
            if (ViewUserCollection.Count !=0 && viewUser!=null)
            {
                ViewItem = ViewItemSource.Where(m => m.ID == (int)UserChooseEnum.Part).FirstOrDefault();
                ViewItemsControlVisibility = Visibility.Visible;
            }
            else
            {
                ViewItem = ViewItemSource.Where(m => m.ID == (int)UserChooseEnum.All).FirstOrDefault();
                ViewItemsControlVisibility = Visibility.Collapsed;
            }

            var editUser=EditUserCollection.Where(m =>m.IsManager==false).FirstOrDefault();
            // Editing is set to "part" when a non-manager editor exists or viewing is "part", and
            // then only "part" is offered. Otherwise "all" is taken from the full choice list
            // built in InitItemData.
            if ((EditUserCollection.Count != 0 && editUser!=null )|| ViewItem.ID == (int)UserChooseEnum.Part)
            {
                EditItemSource.Clear();
                EditItemSource.Add(new UserChooseEntity { ID = (int)UserChooseEnum.Part, Description = "仅部分人" });
                EditItem = EditItemSource.First();
                EditItemsControlVisibility = Visibility.Visible;
            }
            else
            {
                EditItem = EditItemSource.Where(m => m.ID == (int)UserChooseEnum.All).FirstOrDefault();
                EditItemsControlVisibility = Visibility.Collapsed;
            }

            // The placeholders are added last, after the choices are made, so they never count as
            // users in the checks above.
            ViewUserCollection.Add(DefaultUser());
            EditUserCollection.Add(DefaultUser());
        }

        /// <summary>
        /// 初始化数据
        /// </summary>
        private void InitItemData()
        {
            UserChooseEntity entity = null;
            // Each enum entry becomes one choice, and the same object is added to both sources.
            // Later rebuilds create new objects, so choices are compared by ID, not by reference.
            Dictionary<int, string> userChoose = RALVORIA.Common.EnumUtility.ToDictionary(typeof(UserChooseEnum));
            foreach (var item in userChoose)
            {
                entity = new UserChooseEntity { ID = item.Key, Description = item.Value };
                ViewItemSource.Add(entity);
                EditItemSource.Add(entity);
            }
            // The first choice is only a starting value; LoadData selects the real ones.
            ViewItem = ViewItemSource.FirstOrDefault();
            EditItem = EditItemSource.FirstOrDefault();
        }

        /// <summary>
        /// 添加新用户的默认实体
        /// </summary>
        /// <returns></returns>
        private AuthorityUser DefaultUser()
        {
            // The placeholder is recognised everywhere by Id Uuid.Empty. Its visibilities show the
            // add area and hide the user area.
            return new AuthorityUser 
            { 
                Id = Uuid.Empty, 
                AddGridVisibility = Visibility.Visible, 
                UserGridVisibility = Visibility.Collapsed 
            };
        } 

        /// <summary>
        /// 根据可编辑用户和可查看用户设置实际窗口高度
        /// </summary>
        private void SetControlHeight()
        {
            // Each hidden list takes 129 off the full 520. View "all" gives 391 and shrinks the
            // view area from 189 to 60; with edit also "all", the total drops to 262.
            if (ViewItem != null)
            {
                if (ViewItem.ID == (int)UserChooseEnum.All)
                {
                    ControlHeight = 391;
                    ViewHeight = 60;
                }
                else
                {
                    ControlHeight = 520;
                    ViewHeight = 189;
                }
            }

            // The edit check runs last and sets ControlHeight from both choices, overriding the
            // value set above. Edit "part" with view "all" gives 391. Any combination that is not
            // handled earlier gives 520 and an edit area of 189.
            if (EditItem != null)
            {
                if (EditItem.ID == (int)UserChooseEnum.All && ViewItem.ID == (int)UserChooseEnum.All)
                {
                    ControlHeight = 262;
                    EditHeight = 60;
                }
                else if (EditItem.ID == (int)UserChooseEnum.Part && ViewItem.ID == (int)UserChooseEnum.All)
                {
                    ControlHeight = 391;
                    EditHeight = 189;
                }
                else
                {
                    ControlHeight = 520;
                    EditHeight = 189;
                }
            }
            // The new height goes out as a SetForm message under the AuthorityWin token, for
            // whatever listener is registered on that token.
            MessageEntity messageEntity = new MessageEntity()
            {
                Message = ControlHeight,
                messageType = MessageType.SetForm
            };
            MessageManager.SendMessage(messageEntity, MessageToken.AuthorityWin);
        }
    }
}
