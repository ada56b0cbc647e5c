/*
 * Lets the user pick up to 50 recipient accounts for sharing a folder, then passes the request to
 * a callback set by the caller. On load it queues a background request for candidate accounts.
 * Replies arrive on the static SendHandlerSelUser.eventSend event at ReceiveParam, which hands
 * each recognized kind to the SelUserThreadEvent helper; the public Show_* methods here are the
 * targets for those replies. Double-clicking an account moves it from the left list into the
 * DataTable bound to the grid, and clicking the grid's delete column moves it back. Before the
 * user confirms, callers must set the form's Tag to the folder parameter and assign
 * selectedHandler.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Data;
using RALVORIA.Client.Model;
using RALVORIA.Client.SendHandler;
using RALVORIA.Client.Tools;
using RALVORIA.Client.UIEventHandler;
using RALVORIA.Client.Controller;
using RALVORIA.Client.Entity;
using System.Collections.Generic;
using System.Drawing;

namespace RALVORIA.Client
{
    public partial class SelectUserForm : CCWin.CCSkinMain
    {
        /// <summary>
        /// Built with this form in the constructor; ReceiveParam passes every recognized reply kind
        /// to it.
        /// </summary>
        private SelUserThreadEvent threadevent;
        /// <summary>
        /// Invoked by the confirm button with no null check, so it must be assigned before the user
        /// confirms.
        /// </summary>
        public SelectedHandler selectedHandler;

        public SelectUserForm()
        {
            InitializeComponent();

            // Subscribes to a static event; it is unsubscribed in FormClose_Func and again when
            // the form closes by any other path.
            SendHandlerSelUser.eventSend += new SelUserHandler(ReceiveParam);
            threadevent = new SelUserThreadEvent(this);
            //设置对话框关闭事件
            this.FormClosed += new FormClosedEventHandler(MainUIEventHandler.ShowDialogFormClosed);
            // The removed delegate is a new instance, but delegate removal matches on target and
            // method, so it still finds the subscription. If FormClose_Func already removed it,
            // this removal does nothing.
            this.FormClosed += (s, args) => SendHandlerSelUser.eventSend -= new SelUserHandler(ReceiveParam);
        }

        private void SelectUserForm_Load(object sender, EventArgs e)
        {
            FormInit_Func();
        }

        private void skinBtn_close_Click(object sender, EventArgs e)
        {
            FormClose_Func();
        }

        /// <summary>
        /// Only left double-clicks act. The clicked account's nickname and Tag, which holds its id,
        /// become a grid row, and the account leaves the left list.
        /// </summary>
        private void chatListBox_accounts_DoubleClickSubItem(object sender, CCWin.SkinControl.ChatListEventArgs e, System.Windows.Forms.MouseEventArgs es)
        {
            if (es.Button == MouseButtons.Left)
            {
                CCWin.SkinControl.ChatListSubItem subItem = e.MouseOnSubItem;
                if (subItem == null)
                    return;

                DataTable dt = (DataTable)skinDataGridView_accounts.DataSource;
                if (dt == null) dt = new DataTable();

                // The cap is checked before adding. With 50 rows, a 51st double-click shows the
                // warning and adds nothing.
                if (dt.Rows.Count >= 50)
                {
                    MsgBox.Show("已经选择50个账号，超出了限制！", "提示信息", MsgBoxIcon.Warning);
                    return;
                }

                DataRow row = dt.NewRow();
                row["icon"] = Properties.Resources.hy_selected;
                row["name"] = subItem.NicName;
                row["del"] = Properties.Resources.del;
                row["info"] = subItem.Tag;
                dt.Rows.Add(row);
                skinDataGridView_accounts.DataSource = dt;
                skinLbl_seltitle.Text = string.Format("已选择{0}个接收者", dt.Rows.Count);

                // Removing the account from the first group keeps it from being picked twice while
                // it sits in the grid.
                chatListBox_accounts.Items[0].SubItems.Remove(subItem);
            }
        }

        /// <summary>
        /// Acts only on clicks in the column bound to "del", compared in lower case. The row's name
        /// and hidden info value are turned back into a list entry, and the row is dropped from the
        /// grid.
        /// </summary>
        private void skinDataGridView_accounts_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (((CCWin.SkinControl.SkinDataGridView)sender).Columns[e.ColumnIndex].DataPropertyName.ToLower() == "del")
            {
                DataGridViewRow row = ((CCWin.SkinControl.SkinDataGridView)sender).Rows[e.RowIndex];
                if (row != null)
                {
                    CCWin.SkinControl.ChatListSubItem subItem = new CCWin.SkinControl.ChatListSubItem(0,
                        row.Cells["name"].Value.ToString(), String.Empty, 
                        "账户", CCWin.SkinControl.ChatListSubItem.UserStatus.Away,
                        Properties.Resources.hy_)
                    { Tag = row.Cells["info"].Value };
                    // Recreates the group if the list is empty, so that Items[0] exists before the
                    // entry is added to it.
                    if (chatListBox_accounts.Items.Count < 1)
                        chatListBox_accounts.Items.Add(new CCWin.SkinControl.ChatListItem("账户列表", true));
                    chatListBox_accounts.Items[0].SubItems.Add(subItem);

                    ((CCWin.SkinControl.SkinDataGridView)sender).Rows.Remove(row);
                    skinLbl_seltitle.Text = string.Format("已选择{0}个接收者", ((CCWin.SkinControl.SkinDataGridView)sender).Rows.Count);
                }
            }
        }

        /// <summary>
        /// Builds the share request from the grid rows and the folder parameter held in Tag, hands
        /// it to selectedHandler, then shows the loading image, disables confirm, waits 2000 ms on
        /// this thread and closes the form.
        /// </summary>
        private void skinBtn_sure_Click(object sender, EventArgs e)
        {
            DataTable dt = (DataTable)skinDataGridView_accounts.DataSource;
            // With no rows selected, only a warning is shown and nothing is sent.
            if (dt.Rows.Count < 1)
            {
                MsgBox.Show("请先选择可见人员", "提示信息", MsgBoxIcon.Warning);
                return;
            }

            // Tag must hold an Add_FolderListview_Param, otherwise the cast throws.
            SendHandler.HelperClass.Add_FolderListview_Param fparam = (SendHandler.HelperClass.Add_FolderListview_Param)Tag;

            ShareFileParam param = new ShareFileParam();
            param.SharedUserId = FileTools.ReadSysSetIniString("userid");
            param.ShareName = fparam.foldername;
            param.ShareType = 1;
            param.Ifread = 0;
            // Each timestamp calls DateTime.Now separately, so the two values can differ if a
            // second boundary falls between the calls.
            param.CreatedTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            param.ModifiedTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            param.UserIds = new List<string>();
            // Each row's hidden info column holds an account id; for example, rows with info "a1"
            // and "b2" give UserIds ["a1", "b2"].
            foreach (DataRow dr in dt.Rows) param.UserIds.Add(dr["info"].ToString());
            param.DetailsEntity = new List<SharedFoldersDetailsEntity>();
            param.DetailsEntity.Add(new SharedFoldersDetailsEntity()
            {
                FolderId = fparam.filesid,
                FoldersUserId = FileTools.ReadSysSetIniString("userid")
            });

            selectedHandler(fparam, param);

            //显示进度条
            gifBox_loading.Visible = true;
            //禁用按钮
            skinBtn_sure.Enabled = false;
            Thread.Sleep(2000);
            FormClose_Func();
        }

        [Obsolete]
        private void skinBtn_sure_Click_old(object sender, EventArgs e)
        {
            DataTable dt = (DataTable)skinDataGridView_accounts.DataSource;
            if (dt.Rows.Count < 1)
            {
                MsgBox.Show("请先选择可见人员", "提示信息", MsgBoxIcon.Warning);
                return;
            }

            SendHandler.HelperClass.Add_FolderListview_Param fparam = (SendHandler.HelperClass.Add_FolderListview_Param)Tag;

            ShareFileParam param = new ShareFileParam();
            param.SharedUserId = FileTools.ReadSysSetIniString("userid");
            param.ShareName = fparam.foldername;
            param.ShareType = 1;
            param.Ifread = 0;
            param.CreatedTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            param.ModifiedTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            param.UserIds = new List<string>();
            foreach (DataRow dr in dt.Rows) param.UserIds.Add(dr["info"].ToString());
            param.DetailsEntity = new List<SharedFoldersDetailsEntity>();
            param.DetailsEntity.Add(new SharedFoldersDetailsEntity()
            {
                FolderId = fparam.filesid,
                FoldersUserId = FileTools.ReadSysSetIniString("userid")
            });

            //send api
            ThreadPool.QueueUserWorkItem(new WaitCallback(SelUserThreadEvent.SendShareFile), param);

            //显示进度条
            gifBox_loading.Visible = true;
            //禁用按钮
            skinBtn_sure.Enabled = false;
        }

        /// <summary>
        /// Reads the current user id and its ParentUserId from the settings file and queues the
        /// account lookup on the thread pool. It then builds the grid's four-column table at once,
        /// while the account list fills in later through ReceiveParam.
        /// </summary>
        private void FormInit_Func()
        {
            string curuserid = FileTools.ReadSysSetIniString("userid");
            string curuserpid = FileTools.ReadSysSetIniString("ParentUserId");
            ShareUserParam searchParam = new ShareUserParam()
            {
                Id = curuserid,
                ParentUserId = curuserpid
            };

            //send api
            ThreadPool.QueueUserWorkItem(new WaitCallback(SelUserThreadEvent.GetShareUserList), searchParam);

            //DataGridVies init
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("icon", typeof(System.Drawing.Image)));
            dt.Columns.Add(new DataColumn("name"));
            dt.Columns.Add(new DataColumn("del", typeof(System.Drawing.Image)));
            dt.Columns.Add(new DataColumn("info"));

            skinDataGridView_accounts.DataSource = dt;
            skinDataGridView_accounts.Columns["icon"].Width = 16;
            // The 243-pixel name column plus the two 16-pixel image columns gives 275, the grid's
            // designed width.
            skinDataGridView_accounts.Columns["name"].Width = 180+63;
            skinDataGridView_accounts.Columns["del"].Width = 16;
            // Hidden because the column only carries the account id that confirm collects.
            skinDataGridView_accounts.Columns["info"].Visible = false;
        }

        private void FormClose_Func()
        {
            // Unsubscribed before Close so that replies arriving after the user dismisses the form
            // are no longer delivered here.
            SendHandlerSelUser.eventSend -= new SelUserHandler(ReceiveParam);
            Close();
        }

        /// <summary>
        /// The sender argument carries the payload and msg names its kind. A msg that is not an
        /// enum is ignored, and both error kinds pass sender's text to the same error display.
        /// </summary>
        private void ReceiveParam(object sender, object msg)
        {
            if (msg.GetType().IsEnum)
            {
                switch ((FromEnum)msg)
                {
                    case FromEnum.Show_ShareAccount:
                        threadevent.Show_ShareAccount(sender as List<ShareUserParam>);
                        break;
                    case FromEnum.Show_ShareFile:
                        threadevent.Show_ShareFile(sender as ShareFileParam);
                        break;
                    case FromEnum.Show_ShareAccErrMsg:
                        threadevent.Show_SelUserErrMsg(sender.ToString());
                        break;
                    case FromEnum.Show_ShareFileErrMsg:
                        threadevent.Show_SelUserErrMsg(sender.ToString());
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Confirm stays disabled after an error, so the user has to close the form and reopen it.
        /// </summary>
        public void Show_SelUserErrMsg(string msg)
        {
            gifBox_loading.Visible = false;
            skinBtn_sure.Enabled = false;
            MsgBox.Show(msg, "错误提示", MsgBoxIcon.Error);
        }

        /// <summary>
        /// Builds a single group; a null list gives an empty group, and a null nickname or id
        /// becomes "". Clearing before adding keeps this group at Items[0], which the double-click
        /// and delete handlers rely on.
        /// </summary>
        public void Show_ShareAccount(List<ShareUserParam> param)
        {
            CCWin.SkinControl.ChatListItem users = new CCWin.SkinControl.ChatListItem("账户列表", true);

            if (param != null)
            {
                foreach (var item in param)
                {
                    CCWin.SkinControl.ChatListSubItem subItem = new CCWin.SkinControl.ChatListSubItem(0,
                    item.NickName == null ? "" : item.NickName, String.Empty,
                    "账户", CCWin.SkinControl.ChatListSubItem.UserStatus.Away,
                    Properties.Resources.hy_)
                    { Tag = item.Id == null ? "" : item.Id };
                    users.SubItems.Add(subItem);
                }
            }

            chatListBox_accounts.Items.Clear();
            chatListBox_accounts.Items.Add(users);
        }

        /// <summary>
        /// The reply's contents are not used; a successful share reply just hides the loading image
        /// and closes the form.
        /// </summary>
        public void Show_ShareFile(ShareFileParam param)
        {
            gifBox_loading.Visible = false;
            skinBtn_sure.Enabled = false;
            FormClose_Func();
        }

        /// <summary>
        /// Signature of the callback the confirm button hands the folder parameter and built share
        /// request to.
        /// </summary>
        public delegate void SelectedHandler(SendHandler.HelperClass.Add_FolderListview_Param parm, ShareFileParam param);
    }
}
