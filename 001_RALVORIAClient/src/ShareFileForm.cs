/*
 * Runs the share dialog for the files passed in through the form's Tag, with a link-share tab and
 * an internal-share tab. Each button handler checks the input, builds a parameter object and
 * queues a static ShareThreadEvent method on the thread pool, showing the loading gif and
 * disabling its button until a result arrives. Results come back through the static
 * SendHandler.SendHandlerShareFile.eventSend event into ReceiveParam, which passes them to
 * threadevent. The Show_ methods then hide the loading gif and either show the result or re-enable
 * the button after an error. The form subscribes in its constructor and must unsubscribe through
 * FormClose_Func before closing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CCWin.SkinControl;
using CCWin;
using RALVORIA.Client.Entity;
using System.Threading;
using RALVORIA.Client.Controller;
using RALVORIA.Common;
using RALVORIA.Client.Tools;

namespace RALVORIA.Client
{
    public partial class ShareFileForm : CCSkinMain
    {
        /// <summary>
        /// Built with this form as its argument; ReceiveParam passes every result from a queued
        /// request to it.
        /// </summary>
        ShareThreadEvent threadevent;

        /// <summary>
        /// Signature for a callback that the form's owner can set to be told when a share
        /// completes.
        /// </summary>
        public delegate void PutHandler(string fileupurl);
        /// <summary>
        /// Optional; both success paths call it with an empty string only when it is not null.
        /// </summary>
        public PutHandler putTextHandler;

        /// <summary>
        /// Subscribes to the static share-result event. FormClose_Func removes that subscription,
        /// so closing by another path leaves this form attached to the event.
        /// </summary>
        public ShareFileForm()
        {
            InitializeComponent();
            //注册消息数据处理类
            threadevent = new ShareThreadEvent(this);
            // 注册绑定事件
            SendHandler.SendHandlerShareFile.eventSend += new SendHandler.ShareFileHandler(ReceiveParam);
            // 关闭
            this.FormClosed += UIEventHandler.MainUIEventHandler.ShowDialogFormClosed;
            // The close picture box has no button behaviour of its own, so it takes its hover
            // effect from the shared login handlers.
            skinPicBox_close.MouseMove += UIEventHandler.LoginUIEventHandler.skinPictureBoxMouseMove;
            skinPicBox_close.MouseLeave += UIEventHandler.LoginUIEventHandler.skinPictureBoxMouseLeave;
        }

        /// <summary>
        /// Runs after the constructor, so the caller must set Tag before the form is shown for
        /// FormInit_Func to see the files.
        /// </summary>
        private void ShareFileForm_Load(object sender, EventArgs e)
        {
            FormInit_Func();
        }

        private void skinBtn_fileclose_Click(object sender, EventArgs e)
        {
            FormClose_Func();
        }

        /// <summary>
        /// The checkbox is hidden in the layout; the picture box acts as its visible face, and each
        /// click flips the checked state and swaps the image to match.
        /// </summary>
        private void skinPicbox_encrypt_Click(object sender, EventArgs e)
        {
            skinChkbox_encrypt.Checked = !skinChkbox_encrypt.Checked;
            skinPicbox_encrypt.Image = skinChkbox_encrypt.Checked ? Properties.Resources.fx_selected : Properties.Resources.fx_default;
        }

        /// <summary>
        /// Same toggle as the encrypt picture box, applied to the hidden public checkbox.
        /// </summary>
        private void skinPicbox_public_Click(object sender, EventArgs e)
        {
            skinChkbox_public.Checked = !skinChkbox_public.Checked;
            skinPicbox_public.Image = skinChkbox_public.Checked ? Properties.Resources.fx_selected : Properties.Resources.fx_default;
        }

        /// <summary>
        /// 创建链接
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void skinBtn_CreateLink_Click(object sender, EventArgs e)
        {
            // Tag must be null or a List<FilesEntity>; any other type makes this cast throw.
            List<FilesEntity> entity = (List<FilesEntity>)this.Tag;
            if (entity == null || entity.Count < 1)
            {
                MsgBox.Show("分享获取文件信息失败，请关闭重试！", "提示信息", MsgBoxIcon.Warning);
                return;
            }
            else if (entity.Where(p => p.Type == FileType.folder).Count() > 0)
            {
                // Folders are rejected here as well as by hiding the tab in FormInit_Func, so the
                // link path handles files only.
                MsgBox.Show("文件夹不支持链接分享", "提示信息", MsgBoxIcon.Warning);
                return;
            }
            // Joins the names with a trailing separator, e.g. "a.doc、b.doc、", which the Trim calls
            // below remove.
            string sharename = string.Empty;
            entity.ForEach(p => { sharename = sharename + p.Name + "、"; });
            //组织分享数据实体
            Model.ShareLinkParam param = new Model.ShareLinkParam();
            param.SharedUserId = FileTools.ReadSysSetIniString("userid");
            // One file keeps its full name. For several, the joined names are cut by StringTruncat
            // to 40 double-width units and "等…" is appended, e.g. "a.doc、b.doc等…".
            param.ShareName = entity.Count == 1 ? sharename.Trim('、') : StringTruncat(sharename, 40, "").Trim('、') +"等…";
            // 0 for one file, 1 for one folder, 2 for several items; since folders are rejected
            // above, this path yields only 0 or 2.
            param.ShareType = entity.Count == 1 ? (entity[0].Type == FileType.folder ? 1 : 0) : 2;
            param.ShareViewNum = 0;
            // 1 when the encrypt radio is checked, otherwise 0; only then is an extract code
            // generated.
            param.IfEncrypt = Convert.ToInt32(skinRadio_encrypt.Checked);
            param.ExtractCode = skinRadio_encrypt.Checked ? CommonMethod.GenerateNumberCode() : string.Empty;
            // The selected item's Value is a day count added to the current time, e.g. "7" gives
            // now plus seven days, formatted as "yyyy-MM-dd HH:mm:ss".
            param.ExpDateTime = DateTime.Now.AddDays(Convert.ToDouble(((System.Web.UI.WebControls.ListItem)skinCombo_valid.SelectedItem).Value)).ToString("yyyy-MM-dd HH:mm:ss");
            param.CreatedTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            //组织分享数据实体
            param.DetailsEntity = new List<SharedLinksDetailsEntity>();
            // Each selected file becomes one detail row carrying its Id and owner's UserId.
            entity.ForEach(p => { param.DetailsEntity.Add(new SharedLinksDetailsEntity() { FolderId = p.Id, FoldersUserId = p.UserId }); });
            //发送请求
            ThreadPool.QueueUserWorkItem(new WaitCallback(ShareThreadEvent.GenerateShareLink), param);
            //UI界面
            skinBtn_CreateLink.Enabled = false;
            gifBox_loading.Visible = true;
        }

        /// <summary>
        /// The share name comes from skinText_link.Tag, set in Show_ShareLink; the password is
        /// included only when the link was made encrypted.
        /// </summary>
        private void skinBtn_copylink_Click(object sender, EventArgs e)
        {
            if (skinRadio_encrypt.Checked)
                Clipboard.SetDataObject(string.Format("Hi，我在示例企业云盘分享了“{0}”，速来围观！ 链接：{1} 密码：{2}", skinText_link.Tag, skinText_link.Text, skinText_password.Text));
            else
                Clipboard.SetDataObject(string.Format("Hi，我在示例企业云盘分享了“{0}”，速来围观！ 链接：{1}", skinText_link.Tag, skinText_link.Text));
            MsgBox.ShowTip("提取链接复制成功", MsgBoxIcon.Success);
        }

        /// <summary>
        /// Unsubscribes itself first, so the account request and grid setup run only on the first
        /// visit to the tab.
        /// </summary>
        private void skinTab_send_Enter(object sender, EventArgs e)
        {
            skinTab_send.Enter -= skinTab_send_Enter;
            //请求用户账户数据
            Model.ShareUserParam userparam = new Model.ShareUserParam() { Id = FileTools.ReadSysSetIniString("userid"), ParentUserId = FileTools.ReadSysSetIniString("ParentUserId") };
            // The account list arrives later through Show_ShareAccount, which replaces the chat
            // list contents.
            ThreadPool.QueueUserWorkItem(new WaitCallback(ShareThreadEvent.GetShareUserList), userparam);
            //初始化分享者列表
            DataTable dt = new DataTable();
            // The grid has four columns: icon, name, a delete image and a hidden info column that
            // holds the user Id.
            dt.Columns.Add(new DataColumn("icon", typeof(Image)));
            dt.Columns.Add(new DataColumn("name"));
            dt.Columns.Add(new DataColumn("del", typeof(Image)));
            dt.Columns.Add(new DataColumn("info"));
            skinDataGridView_accounts.DataSource = dt;
            skinDataGridView_accounts.ClearSelection();
            skinDataGridView_accounts.Columns["icon"].Width = 16;
            skinDataGridView_accounts.Columns["name"].Width = 243;
            skinDataGridView_accounts.Columns["del"].Width = 16;
            skinDataGridView_accounts.Columns["info"].Visible = false;
        }

        /// <summary>
        /// Double-clicking an account moves it from the chat list into the recipient grid; the
        /// hidden info column keeps the sub-item's Tag, which is the user Id.
        /// </summary>
        private void chatListBox_accounts_DoubleClickSubItem(object sender, ChatListEventArgs e, MouseEventArgs es)
        {
            if (es.Button == MouseButtons.Left)
            {
                ChatListSubItem sitem = e.MouseOnSubItem;
                if (sitem == null)
                    return;
                DataTable dt = (DataTable)skinDataGridView_accounts.DataSource;
                if (dt == null)
                    dt = new DataTable();
                // Limits the grid to 50 recipients; the 51st double-click is refused with a
                // warning.
                if (dt.Rows.Count >= 50)
                {
                    MsgBox.Show("已经选择50个账号，超出了限制！", "提示信息", MsgBoxIcon.Warning);
                    return;
                }
                DataRow dr = dt.NewRow();
                dr["icon"] = new Bitmap(Properties.Resources.hy_1, 16, 16);
                dr["name"] = sitem.NicName;
                dr["del"] = Properties.Resources.del;
                dr["info"] = sitem.Tag;
                dt.Rows.Add(dr);
                skinDataGridView_accounts.DataSource = dt;
                skinDataGridView_accounts.ClearSelection();
                skinLbl_seltitle.Text = string.Format("已选择{0}个接收者", dt.Rows.Count);
                //接收者列表
                chatListBox_accounts.Items[0].SubItems.Remove(sitem);
            }
        }

        /// <summary>
        /// A click in the del column moves the row back: a new sub-item is rebuilt from the row's
        /// name and info cells and added to the chat list's first group.
        /// </summary>
        private void skinDataGridView_accounts_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (((SkinDataGridView)sender).Columns[e.ColumnIndex].DataPropertyName.ToLower() == "del")
            {
                //接收者列表
                DataGridViewRow dr = ((SkinDataGridView)sender).Rows[e.RowIndex];
                if (dr != null)
                {
                    ChatListSubItem sdritem = new ChatListSubItem(0, dr.Cells["name"].Value.ToString(), string.Empty, "账户", ChatListSubItem.UserStatus.HIDDEN, Properties.Resources.hy_1) { Tag = dr.Cells["info"].Value };
                    // The list can be empty at this point, so the group is created before the
                    // sub-item is added to Items[0].
                    if (chatListBox_accounts.Items.Count < 1)
                        chatListBox_accounts.Items.Add(new ChatListItem("账户列表", true));
                    chatListBox_accounts.Items[0].SubItems.Add(sdritem);
                    ((DataGridView)sender).Rows.Remove(dr);
                    skinLbl_seltitle.Text = string.Format("已选者{0}个接收者", ((DataGridView)sender).Rows.Count);
                }
            }
        }

        /// <summary>
        /// Checks run in order: files present, at least one recipient, captcha entered, captcha
        /// matched; the first failure shows a warning and returns.
        /// </summary>
        private void skinBtn_sendshare_Click(object sender, EventArgs e)
        {
            List<FilesEntity> entity = (List<FilesEntity>)this.Tag;
            if (entity == null || entity.Count < 1)
            {
                MsgBox.Show("分享获取文件信息失败，请关闭重试！", "提示信息", MsgBoxIcon.Warning);
                return;
            }
            // Only set once the send tab has been entered, which is also the only place recipients
            // can be added.
            DataTable dt = (DataTable)skinDataGridView_accounts.DataSource;
            if (dt.Rows.Count < 1)
            {
                MsgBox.Show("请先选择文件接收者", "提示信息", MsgBoxIcon.Warning);
                return;
            }
            string authcode = skinText_code.Text;
            string code = skinCode.CodeStr;
            if (string.IsNullOrWhiteSpace(authcode))
            {
                MsgBox.Show("请输入验证码", "提示信息", MsgBoxIcon.Warning);
                return;
            }
            // The comparison ignores case and surrounding spaces, so " ab12 " matches a generated
            // "AB12".
            if (!authcode.Trim().ToLower().Equals(code.ToLower()))
            {
                MsgBox.Show("验证码输入不正确", "提示信息", MsgBoxIcon.Warning);
                return;
            }
            string sharename = string.Empty;
            entity.ForEach(p => { sharename = sharename + p.Name + "、"; });
            Model.ShareFileParam param = new Model.ShareFileParam();
            param.SharedUserId = FileTools.ReadSysSetIniString("userid");
            // Unlike the link path, this cuts the joined names at 40 characters rather than by
            // byte width, then appends "等".
            param.ShareName = entity.Count == 1 ? sharename.Trim('、') : (sharename.Length > 40 ? sharename.Substring(0, 40).Trim('、') : sharename.Trim('、')) + "等";
            param.ShareType = entity.Count == 1 ? (entity[0].Type == FileType.folder ? 1 : 0) : 2;
            param.Ifread = 0;
            param.CreatedTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            param.ModifiedTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            param.UserIds = new List<string>();
            // Recipient user Ids come from each row's hidden info column.
            foreach (DataRow item in dt.Rows)
                param.UserIds.Add(item["info"].ToString());
            param.DetailsEntity = new List<SharedFoldersDetailsEntity>();
            entity.ForEach(p => { param.DetailsEntity.Add(new SharedFoldersDetailsEntity() { FolderId = p.Id, FoldersUserId = p.UserId }); });
            //发送请求
            ThreadPool.QueueUserWorkItem(new WaitCallback(ShareThreadEvent.SendShareFile), param);
            //UI界面
            gifBox_loading.Visible = true;
            skinBtn_sendshare.Enabled = false;
        }

        /// <summary>
        /// The designer sets this zero-size button as the form's AcceptButton, so pressing Enter
        /// runs the search; blank input sends no request.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            string znamevalue = skinTxtBox_Search.Text;
            if (!string.IsNullOrWhiteSpace(znamevalue))
            {
                ThreadPool.QueueUserWorkItem(new WaitCallback(ShareThreadEvent.SelectShareUserList), znamevalue);
            }
        }

        /// <summary>
        /// 初始化窗体
        /// </summary>
        private void FormInit_Func()
        {
            skinTab_send.Enter += skinTab_send_Enter;
            // Each entry's Value is the number of days added to the current time to get the expiry
            // date; the first entry, shown as permanent, uses a large day count and is selected by
            // default.
            skinCombo_valid.Items.Add(new System.Web.UI.WebControls.ListItem("永久有效", "73000"));
            skinCombo_valid.Items.Add(new System.Web.UI.WebControls.ListItem("1月有效", "30"));
            skinCombo_valid.Items.Add(new System.Web.UI.WebControls.ListItem("7天有效", "7"));
            skinCombo_valid.Items.Add(new System.Web.UI.WebControls.ListItem("1天有效", "1"));
            skinCombo_valid.SelectedIndex = 0;
            List<FilesEntity> entity = (List<FilesEntity>)this.Tag;
            // A null Tag closes the form right after the error message, skipping the remaining
            // setup.
            if (entity == null)
            {
                MsgBox.Show("分享获取文件信息失败，请关闭重试！", "提示信息", MsgBoxIcon.Error);
                FormClose_Func();
                return;
            }
            else if (entity.Where(p => p.Type == FileType.folder).Count() > 0)
                skinTabControllist.TabPages["skinTab_file"].Parent = null;
        }

        /// <summary>
        /// 窗体关闭时从内存中清除
        /// </summary>
        private void FormClose_Func()
        {
            // 取消绑定事件
            SendHandler.SendHandlerShareFile.eventSend -= new SendHandler.ShareFileHandler(ReceiveParam);
            // Removing a new delegate still works, because delegates compare equal by target and
            // method; this keeps the static event from holding the closed form.
            this.Close();
        }

        #region 辅助方法

        /// <summary>
        /// 截取字符串，字母算半个字符，中文算一个字符 
        /// </summary>
        /// <param name="inputStr">要截取的字符串</param>
        /// <param name="maxLength">截取的长度</param>
        /// <returns></returns>
        private string StringTruncat(string inputStr, int maxLength, string endStr)
        {
            // Empty input, or a maxLength below 1, is returned unchanged.
            if (string.IsNullOrEmpty(inputStr))
                return inputStr;
            if (maxLength < 1)
                return inputStr;

            // Lengths are counted in bytes of the system default encoding, where each unit of
            // maxLength allows two bytes.
            byte[] arrayStr = Encoding.Default.GetBytes(inputStr);
            // Input within the budget returns untouched. Because the loop below runs only when the
            // string has more bytes than the budget, it always stops before reaching the end of
            // the string.
            if (maxLength * 2 >= arrayStr.Length)
                return inputStr;

            // Starts from maxLength characters and adds one at a time until the byte count reaches
            // maxLength*2. With maxLength 40 and a 100-character single-byte string, the loop
            // grows 40 characters to 80 and returns those 80.
            string tl1 = inputStr.Substring(0, maxLength);
            int i = 0;
            while (Encoding.Default.GetBytes(tl1).Length < maxLength * 2)
            {
                i++;
                tl1 = inputStr.Substring(0, maxLength + i);
            }

            return tl1 + endStr;
        }

        #endregion

        #region 消息处理
        /// <summary>
        /// 消息处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="msg"></param>
        private void ReceiveParam(object sender, object msg)
        {
            // Only enum messages are handled; any other message type is ignored.
            Type msgType = msg.GetType();
            if (msgType.IsEnum)
            {
                // The payload travels in sender and the message kind in msg. The `as` casts yield
                // null when sender has a different type.
                SendHandler.FromEnum fromEnum = (SendHandler.FromEnum)msg;
                switch (fromEnum)
                {
                    case SendHandler.FromEnum.Show_ShareLink:
                        threadevent.Show_ShareLink(sender as Model.ShareLinkParam);
                        break;
                    case SendHandler.FromEnum.Show_ShareAccount:
                        threadevent.Show_ShareAccount(sender as List<Model.ShareUserParam>);
                        break;
                    case SendHandler.FromEnum.Show_ShareFile:
                        threadevent.Show_ShareFile(sender as Model.ShareFileParam);
                        break;
                    case SendHandler.FromEnum.Show_ShareLinkErrMsg:
                        threadevent.Show_ShareLinkErrMsg(sender.ToString());
                        break;
                    case SendHandler.FromEnum.Show_ShareAccErrMsg:
                        threadevent.Show_ShareAccErrMsg(sender.ToString());
                        break;
                    case SendHandler.FromEnum.Show_ShareFileErrMsg:
                        threadevent.Show_ShareFileErrMsg(sender.ToString());
                        break;
                }
            }
        }
        #endregion

        #region 为事件线程调用的方法
        /// <summary>
        /// 展示生成文件分享链接
        /// </summary>
        /// <param name="param"></param>
        public void Show_ShareLink(Model.ShareLinkParam param)
        {
            gifBox_loading.Visible = false;
            skinPanel_createlink.Visible = false;
            skinPanel_copylink.Visible = true;
            // The password row is shown only for encrypted links; the copy button text changes to
            // match.
            skinPanel_tqcode.Visible = skinRadio_encrypt.Checked;
            skinBtn_copylink.Text = skinRadio_encrypt.Checked ? "复制链接及密码" : "复制链接";
            skinText_link.Tag = param.ShareName;
            // The link is the share host URL with the share Id encrypted by DEncrypt and
            // URL-encoded as the id query value.
            skinText_link.Text = Helper.Server.ShareHostUrl + "?id=" + System.Web.HttpUtility.UrlEncode(DEncrypt.Encrypt(param.Id));
            // Shows the text of the validity choice that was used to compute ExpDateTime.
            skinLbl_5.Text = ((System.Web.UI.WebControls.ListItem)skinCombo_valid.SelectedItem).Text;
            skinText_password.Text = param.ExtractCode;
            //通知主界面刷新
            if (putTextHandler != null)
                putTextHandler("");
        }
        /// <summary>
        /// 展示生成分享链接错误提示
        /// </summary>
        /// <param name="msg"></param>
        public void Show_ShareLinkErrMsg(string msg)
        {
            gifBox_loading.Visible = false;
            skinBtn_CreateLink.Enabled = true;
            MsgBox.Show(msg, "错误提示", MsgBoxIcon.Error);
        }


        /// <summary>
        /// 展示可分享账户列表数据
        /// </summary>
        /// <param name="param"></param>
        public void Show_ShareAccount(List<Model.ShareUserParam> param)
        {
            // Builds a new group and replaces the whole list, so the result of a search replaces
            // the previous list rather than adding to it.
            ChatListItem item = new ChatListItem("账户列表", true);
            if (param != null)
            {
                foreach (Model.ShareUserParam user in param)
                {
                    // Null names and Ids become empty strings; the Id goes in Tag, which is copied
                    // into the grid's info column when the account is chosen.
                    ChatListSubItem sitem = new ChatListSubItem(0, user.NickName ?? "", string.Empty, "账户", ChatListSubItem.UserStatus.HIDDEN, Properties.Resources.hy_1) { Tag = user.Id ?? "" };
                    item.SubItems.Add(sitem);
                }
            }
            chatListBox_accounts.Items.Clear();
            chatListBox_accounts.Items.Add(item);
        }
        /// <summary>
        /// 展示获取可分享账户错误提示
        /// </summary>
        /// <param name="msg"></param>
        public void Show_ShareAccErrMsg(string msg)
        {
            gifBox_loading.Visible = false;
            // Leaves the share button disabled and the list holding only an empty group.
            skinBtn_sendshare.Enabled = false;
            ChatListItem item = new ChatListItem("账户列表");
            chatListBox_accounts.Items.Clear();
            chatListBox_accounts.Items.Add(item);
            MsgBox.Show(msg, "错误提示", MsgBoxIcon.Error);
        }

        /// <summary>
        /// 展示文件分享结果
        /// </summary>
        /// <param name="param"></param>
        public void Show_ShareFile(Model.ShareFileParam param)
        {
            // 刷新最近分享的文件夹
            Controller.MainThreadEvent.SendMsg(param);
            //UI界面
            gifBox_loading.Visible = false;
            // The button stays disabled after success so the same share cannot be sent twice.
            skinBtn_sendshare.Enabled = false;
            // The form closes only when the message box returns OK; any other result leaves it
            // open with the button disabled.
            if (DialogResult.OK == MsgBox.Show("分享成功！", "提示信息", MsgBoxIcon.Success))
            {
                //通知主界面刷新
                if (putTextHandler != null)
                    putTextHandler("");
                FormClose_Func();
            }
        }
        /// <summary>
        /// 展示文件分享结果错误提示
        /// </summary>
        /// <param name="msg"></param>
        public void Show_ShareFileErrMsg(string msg)
        {
            gifBox_loading.Visible = false;
            // Re-enables the share button so the user can retry after an error.
            skinBtn_sendshare.Enabled = true;
            MsgBox.Show(msg, "错误提示", MsgBoxIcon.Error);
        }
        #endregion
    }
}
