/*
 * A modal sharing dialog for the list of files its caller puts in Tag, offering either a public or
 * password-protected link or an internal share. Clicking a button builds a parameter object from
 * Tag and the selected options, then queues the matching ShareThreadEvent worker on the thread
 * pool and shows the loading animation. Results come back through the static
 * SendHandlerShareFile.eventSend event into ReceiveParam, which dispatches on the FromEnum message
 * to threadevent, which calls this form's public Show_* methods. Tag must hold a List of
 * FilesEntity before Load runs, or FormInit_Func closes the form at once.
 */
namespace RALVORIA.Client
{
    using CCWin;
    using CCWin.SkinClass;
    using CCWin.SkinControl;
    using RALVORIA.Client;
    using RALVORIA.Client.Controller;
    using RALVORIA.Client.Entity;
    using RALVORIA.Client.Helper;
    using RALVORIA.Client.Model;
    using RALVORIA.Client.Properties;
    using RALVORIA.Client.SendHandler;
    using RALVORIA.Client.Tools;
    using RALVORIA.Client.UI_Shared.WPF;
    using RALVORIA.Client.UIEventHandler;
    using RALVORIA.Common;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Text;
    using System.Threading;
    using System.Web;
    using System.Windows.Forms;
    using System.Windows.Forms.Integration;
    using ListItem = System.Web.UI.WebControls.ListItem;

    public class ShareFileForm_v43 : CCSkinMain
    {
        /// <summary>
        /// Holds this form so the Show_* methods can be called back from ReceiveParam.
        /// </summary>
        private ShareThreadEvent threadevent;
        /// <summary>
        /// Set by the caller; invoked with an empty string after a link is created or an internal
        /// share succeeds, and skipped when null.
        /// </summary>
        public PutHandler putTextHandler;
        /// <summary>
        /// Hosts the WPF InternalShare view on the internal-share tab; its Child is assigned in the
        /// constructor.
        /// </summary>
        private ElementHost wpf_InternalShare;
        private SkinTabControl skinTabControllist;
        private SkinTabPage skinTab_file;
        private SkinTabPage skinTab_send;
        private SkinPictureBox skinPicBox_close;
        private SkinButton skinBtn_fileclose;
        private SkinButton skinBtn_CreateLink;
        private SkinLine skinLine_footer;
        private SkinLine skinLine_head;
        private SkinPanel skinPanel_createlink;
        private SkinComboBox skinCombo_valid;
        private SkinLine skinLine_valid;
        private SkinLabel skinLbl_valid;
        private SkinLabel skinLbl_public_c;
        private SkinLabel skinLbl_public_t;
        private SkinPictureBox skinPicbox_public;
        private SkinLabel skinLbl_encrypt_c;
        private SkinLabel skinLbl_encrypt_t;
        private SkinCheckBox skinChkbox_public;
        private SkinPictureBox skinPicbox_encrypt;
        private SkinCheckBox skinChkbox_encrypt;
        private SkinLabel skinLbl_sharetype;
        private SkinPanel skinPanel_copylink;
        private SkinPictureBox skinPicbox_success;
        private SkinLabel skinLbl_1;
        private SkinLabel skinLbl_2;
        private SkinLabel skinLbl_3;
        private SkinButton skinBtn_copylink;
        private SkinLabel skinLbl_4;
        private SkinTextBox skinText_link;
        private SkinTextBox skinText_password;
        private SkinLabel skinLbl_5;
        private SkinPanel skinPanel_valid;
        private SkinRadioButton skinRadio_encrypt;
        private SkinRadioButton skinRadio_public;
        private SkinPanel skinPanel_tqcode;
        private GifBox gifBox_loading;
        private IContainer components = null;

        /// <summary>
        /// InternalShare must be assigned after InitializeComponent, because InitializeComponent
        /// ends by setting the host's Child to null.
        /// </summary>
        public ShareFileForm_v43()
        {
            this.InitializeComponent();
            this.threadevent = new ShareThreadEvent(this);
            this.wpf_InternalShare.Child = new InternalShare(this);
            // The handler is static. FormClose_Func removes it again, and so does the form's
            // closing by any other path.
            SendHandlerShareFile.eventSend += new ShareFileHandler(this.ReceiveParam);
            this.FormClosed += new FormClosedEventHandler(MainUIEventHandler.ShowDialogFormClosed);
            this.FormClosed += (s, args) => SendHandlerShareFile.eventSend -= new ShareFileHandler(this.ReceiveParam);
            this.skinPicBox_close.MouseMove += new MouseEventHandler(LoginUIEventHandler.skinPictureBoxMouseMove);
            this.skinPicBox_close.MouseLeave += new EventHandler(LoginUIEventHandler.skinPictureBoxMouseLeave);
        }

        private void ShareFileForm_Load(object sender, EventArgs e)
        {
            this.FormInit_Func();
        }

        private void skinBtn_fileclose_Click(object sender, EventArgs e)
        {
            this.FormClose_Func();
        }

        /// <summary>
        /// The checkbox and picture box toggled here start hidden; skinBtn_CreateLink_Click reads
        /// skinRadio_encrypt, not this checkbox.
        /// </summary>
        private void skinPicbox_encrypt_Click(object sender, EventArgs e)
        {
            this.skinChkbox_encrypt.Checked = !this.skinChkbox_encrypt.Checked;
            this.skinPicbox_encrypt.Image = this.skinChkbox_encrypt.Checked ? Resources.fx_selected : Resources.fx_default;
        }

        private void skinPicbox_public_Click(object sender, EventArgs e)
        {
            this.skinChkbox_public.Checked = !this.skinChkbox_public.Checked;
            this.skinPicbox_public.Image = this.skinChkbox_public.Checked ? Resources.fx_selected : Resources.fx_default;
        }

        private void skinBtn_CreateLink_Click(object sender, EventArgs e)
        {
            // This is an explicit cast, so a Tag of any other type throws here rather than
            // reaching the null check.
            List<Entity.FilesEntity> tag = (List<Entity.FilesEntity>)this.Tag;
            if ((tag == null) || (tag.Count < 1))
            {
                MsgBox.Show("分享获取文件信息失败，请关闭重试！", "提示信息", MsgBoxIcon.Warning);
            }
            else
            {
                string sharename = string.Empty;
                // Joins every name with a trailing '、'; for files "a.doc" and "b.xls" it gives
                // "a.doc、b.xls、".
                tag.ForEach(delegate (Entity.FilesEntity p) {
                    sharename = sharename + p.Name + "、";
                });
                ShareLinkParam linkparam = new ShareLinkParam();
                linkparam.SharedUserId = FileTools.ReadSysSetIniString("userid");
                // For one file, only the trailing separator is trimmed. For several, StringTruncat
                // caps the text at about 80 bytes before the trim and the "等…" suffix, so the
                // example gives "a.doc、b.xls等…".
                linkparam.ShareName = (tag.Count == 1) ? sharename.Trim(new char[] { '、' }) : ((this.StringTruncat(sharename, 40, "")).Trim(new char[] { '、' }) + "等…");
                // ShareType is 1 for a single folder, 0 for a single file and 2 for any multi-item
                // share.
                linkparam.ShareType = (tag.Count == 1) ? ((tag[0].Type == FileType.folder) ? 1 : 0) : 2;
                linkparam.ShareViewNum = 0;
                linkparam.IfEncrypt = Convert.ToInt32(this.skinRadio_encrypt.Checked);
                // An extract code is generated only for an encrypted link; a public link sends an
                // empty string.
                linkparam.ExtractCode = this.skinRadio_encrypt.Checked ? CommonMethod.GenerateNumberCode() : string.Empty;
                // The combo Value is a day count added to now, so "1天有效" expires in one day and
                // the permanent option adds 73000 days. SelectedItem is non-null because
                // FormInit_Func selects index 0.
                linkparam.ExpDateTime = DateTime.Now.AddDays(Convert.ToDouble(((ListItem) this.skinCombo_valid.SelectedItem).Value)).ToString("yyyy-MM-dd HH:mm:ss");
                linkparam.CreatedTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                linkparam.DetailsEntity = new List<Entity.SharedLinksDetailsEntity>();
                tag.ForEach(delegate (Entity.FilesEntity p) {
                    linkparam.DetailsEntity.Add(new Entity.SharedLinksDetailsEntity { 
                        FolderId = p.Id,
                        FoldersUserId = p.UserId
                    });
                });
                ThreadPool.QueueUserWorkItem(new WaitCallback(ShareThreadEvent.GenerateShareLink), linkparam);
                // Stays disabled for the rest of a successful request; only Show_ShareLinkErrMsg
                // enables it again, which blocks duplicate link requests.
                this.skinBtn_CreateLink.Enabled = false;
                this.gifBox_loading.Visible = true;
            }
        }

        private void skinBtn_copylink_Click(object sender, EventArgs e)
        {
            // skinText_link.Tag holds the share name written by Show_ShareLink. The password is
            // included only while the encrypt radio is checked.
            if (this.skinRadio_encrypt.Checked)
            {
                Clipboard.SetDataObject(string.Format("Hi，我在晨星企业云盘分享了“{0}”，速来围观！ 链接：{1} 密码：{2}", this.skinText_link.Tag, this.skinText_link.Text, this.skinText_password.Text));
            }
            else
            {
                Clipboard.SetDataObject(string.Format("Hi，我在晨星企业云盘分享了“{0}”，速来围观！ 链接：{1}", this.skinText_link.Tag, this.skinText_link.Text));
            }
            MsgBox.ShowTip("提取链接复制成功", MsgBoxIcon.Success);
        }

        private void skinTab_send_Enter(object sender, EventArgs e)
        {
            // Unsubscribes itself, so the account list is requested only on the first entry into
            // the send tab.
            this.skinTab_send.Enter -= new EventHandler(this.skinTab_send_Enter);
            ShareUserParam param = new ShareUserParam {
                Id = FileTools.ReadSysSetIniString("userid"),
                ParentUserId = FileTools.ReadSysSetIniString("ParentUserId")
            };
            ThreadPool.QueueUserWorkItem(new WaitCallback(ShareThreadEvent.GetShareUserList), param);
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("icon", typeof(Image)));
            dt.Columns.Add(new DataColumn("name"));
            dt.Columns.Add(new DataColumn("del", typeof(Image)));
            dt.Columns.Add(new DataColumn("info"));
        }

        private void chatListBox_accounts_DoubleClickSubItem(object sender, ChatListEventArgs e, MouseEventArgs es)
        {
            if (es.Button == MouseButtons.Left)
            {
                ChatListSubItem csubItem = e.MouseOnSubItem;
            }
        }

        private void skinDataGridView_accounts_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if ((((SkinDataGridView) sender).Columns[e.ColumnIndex].DataPropertyName.ToLower() == "del") && (((SkinDataGridView) sender).Rows[e.RowIndex] != null))
            {
            }
        }

        private void skinBtn_sendshare_Click(object sender, EventArgs e)
        {
            List<Entity.FilesEntity> tag = (List<Entity.FilesEntity>)this.Tag;
            if ((tag == null) || (tag.Count < 1))
            {
                MsgBox.Show("分享获取文件信息失败，请关闭重试！", "提示信息", MsgBoxIcon.Warning);
            }
            else
            {
                string sharename = string.Empty;
                tag.ForEach(delegate (Entity.FilesEntity p) {
                    sharename = sharename + p.Name + "、";
                });
                ShareFileParam param = new ShareFileParam();
                param.SharedUserId = FileTools.ReadSysSetIniString("userid");
                // This path truncates by characters, not bytes: the joined names are cut at 40
                // characters, trimmed and suffixed with "等" without an ellipsis.
                param.ShareName = ((tag.Count == 1) ? sharename.Trim(new char[] { '、' }) : (((sharename.Length > 40) ? sharename.Substring(0, 40) : sharename).Trim(new char[] { '、' }) + "等")).Trim(new char[] { '、' });
                param.ShareType = (tag.Count == 1) ? ((tag[0].Type == FileType.folder) ? 1 : 0) : 2;
                param.Ifread = 0;
                param.CreatedTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                param.ModifiedTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                // UserIds starts empty; no recipients are added here.
                param.UserIds = new List<string>();
                param.DetailsEntity = new List<Entity.SharedFoldersDetailsEntity>();
                tag.ForEach(delegate (Entity.FilesEntity p) {
                    param.DetailsEntity.Add(new Entity.SharedFoldersDetailsEntity { 
                        FolderId = p.Id,
                        FoldersUserId = p.UserId
                    });
                });
                ThreadPool.QueueUserWorkItem(new WaitCallback(ShareThreadEvent.SendShareFile), param);
                // Unlike link creation, no button is disabled while this request runs.
                this.gifBox_loading.Visible = true;
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Hooks the send tab's Enter handler and fills the validity combo with day counts. Tag is
        /// checked for null only; an empty list passes here and is rejected later by the button
        /// handlers.
        /// </summary>
        private void FormInit_Func()
        {
            this.skinTab_send.Enter += new EventHandler(this.skinTab_send_Enter);
            this.skinCombo_valid.Items.Add(new ListItem {
                Text = "永久有效",
                Value = "73000"
            });
            this.skinCombo_valid.Items.Add(new ListItem {
                Text = "1月有效",
                Value = "30"
            });
            this.skinCombo_valid.Items.Add(new ListItem {
                Text = "7天有效",
                Value = "7"
            });
            this.skinCombo_valid.Items.Add(new ListItem {
                Text = "1天有效",
                Value = "1"
            });
            // Selecting the first item guarantees SelectedItem is set when
            // skinBtn_CreateLink_Click and Show_ShareLink cast it.
            this.skinCombo_valid.SelectedIndex = 0;
            if (((List<Entity.FilesEntity>) this.Tag) == null)
            {
                MsgBox.Show("分享获取文件信息失败，请关闭重试！", "提示信息", MsgBoxIcon.Error);
                this.FormClose_Func();
            }
        }

        private void FormClose_Func()
        {
            // Removes the static handler before closing. The FormClosed lambda removes it again,
            // which is harmless because removing an absent delegate does nothing.
            SendHandlerShareFile.eventSend -= new ShareFileHandler(this.ReceiveParam);
            base.Close();
        }

        /// <summary>
        /// Measures the string in Encoding.Default bytes against a budget of maxLength * 2. It
        /// returns the input unchanged if it is null or empty, if maxLength &lt; 1, or if it fits
        /// within the budget. Otherwise it grows a prefix one character at a time from maxLength
        /// until its byte count reaches the budget, and only then appends endStr. With maxLength 40
        /// and a 100-character ASCII string, this yields the first 80 characters. On a code page
        /// where each CJK character takes two bytes, it yields 40 of them.
        /// </summary>
        private string StringTruncat(string inputStr, int maxLength, string endStr)
        {
            if (string.IsNullOrEmpty(inputStr) || (maxLength < 1))
            {
                return inputStr;
            }
            byte[] bytes = Encoding.Default.GetBytes(inputStr);
            if (maxLength*2 >= bytes.Length)
            {
                return inputStr;
            }
            string tempStr = inputStr.Substring(0, maxLength);
            // The first pass rebuilds the same prefix because i is still 0. The loop always ends
            // within the string because the whole input exceeds the budget.
            for (int i = 0; Encoding.Default.GetBytes(tempStr).Length < (maxLength * 2); i++)
            {
                tempStr = inputStr.Substring(0, maxLength + i);
            }
            return (tempStr + endStr);
        }

        /// <summary>
        /// The roles are reversed here: msg carries the FromEnum kind and sender carries the
        /// payload. A non-enum msg is ignored. Payloads are taken with 'as', so a mismatched type
        /// arrives as null, and error texts are obtained through ToString.
        /// </summary>
        private void ReceiveParam(object sender, object msg)
        {
            if (msg.GetType().IsEnum)
            {
                switch ((FromEnum) msg)
                {
                    case FromEnum.Show_ShareLink:
                        this.threadevent.Show_ShareLink(sender as ShareLinkParam);
                        break;

                    case FromEnum.Show_ShareAccount:
                        this.threadevent.Show_ShareAccount(sender as List<ShareUserParam>);
                        break;

                    case FromEnum.Show_ShareFile:
                        this.threadevent.Show_ShareFile(sender as ShareFileParam);
                        break;

                    case FromEnum.Show_ShareLinkErrMsg:
                        this.threadevent.Show_ShareLinkErrMsg(sender.ToString());
                        break;

                    case FromEnum.Show_ShareAccErrMsg:
                        this.threadevent.Show_ShareAccErrMsg(sender.ToString());
                        break;

                    case FromEnum.Show_ShareFileErrMsg:
                        this.threadevent.Show_ShareFileErrMsg(sender.ToString());
                        break;
                }
            }
        }

        /// <summary>
        /// Replaces the options panel with the result panel, which sits at the same location. The
        /// password panel and the button caption follow the encrypt radio's current state. The
        /// encrypted id is URL-encoded so it stays intact inside the query string.
        /// </summary>
        public void Show_ShareLink(ShareLinkParam param)
        {
            this.gifBox_loading.Visible = false;
            this.skinPanel_createlink.Visible = false;
            this.skinPanel_copylink.Visible = true;
            this.skinPanel_tqcode.Visible = this.skinRadio_encrypt.Checked;
            this.skinBtn_copylink.Text = this.skinRadio_encrypt.Checked ? "复制链接及密码" : "复制链接";
            this.skinText_link.Tag = param.ShareName;
            // Server.ShareHostUrl is followed by "?id=" and the encoded id; the share name is kept
            // in Tag for the clipboard text.
            this.skinText_link.Text = Server.ShareHostUrl + "?id=" + HttpUtility.UrlEncode(DEncrypt.Encrypt(param.Id));
            this.skinLbl_5.Text = ((ListItem) this.skinCombo_valid.SelectedItem).Text;
            this.skinText_password.Text = param.ExtractCode;
            if (this.putTextHandler != null)
            {
                this.putTextHandler("");
            }
        }

        public void Show_ShareLinkErrMsg(string msg)
        {
            this.gifBox_loading.Visible = false;
            this.skinBtn_CreateLink.Enabled = true;
            MsgBox.Show(msg, "错误提示", MsgBoxIcon.Error);
        }

        /// <summary>
        /// Builds one group of account entries, one per returned user, with the user id kept in
        /// each entry's Tag. A null list gives an empty group, and a null nickname or id becomes
        /// "".
        /// </summary>
        public void Show_ShareAccount(List<ShareUserParam> param)
        {
            ChatListItem users = new ChatListItem("账户列表", true);
            if (param != null)
            {
                foreach (ShareUserParam p in param)
                {
                    ChatListSubItem subItem = new ChatListSubItem(0, p.NickName ?? "", string.Empty, "账户", ChatListSubItem.UserStatus.Away, Resources.hy_1) {
                        Tag = p.Id ?? ""
                    };
                    users.SubItems.Add(subItem);
                }
            }
        }

        public void Show_ShareAccErrMsg(string msg)
        {
            MsgBox.Show(msg, "错误提示", MsgBoxIcon.Error);
        }

        /// <summary>
        /// The caller's handler is notified and the form closed only when the message box returns
        /// OK.
        /// </summary>
        public void Show_ShareFile(ShareFileParam param)
        {
            this.gifBox_loading.Visible = false;
            if (DialogResult.OK == MsgBox.Show("分享成功！", "提示信息", MsgBoxIcon.Success))
            {
                if (this.putTextHandler != null)
                {
                    this.putTextHandler("");
                }
                this.FormClose_Func();
            }
        }

        public void Show_ShareFileErrMsg(string msg)
        {
            this.gifBox_loading.Visible = false;
            MsgBox.Show(msg, "错误提示", MsgBoxIcon.Error);
        }

        /// <summary>
        /// The footer line is shown for the link tab and hidden for the internal-share tab, matched
        /// by page Name.
        /// </summary>
        private void skinTabControllist_Selected(object sender, TabControlEventArgs e)
        {
            if (e.TabPage.Name == "skinTab_file")
            {
                this.skinLine_footer.Visible = true;
            }
            else if (e.TabPage.Name == "skinTab_send")
            {
                this.skinLine_footer.Visible = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out both tabs. The link result panel starts hidden at the same spot as the options
        /// panel. The encrypt radio starts checked, so links are password-protected by default. The
        /// close picture box shares the Close button's click handler, and the WPF host is left with
        /// a null Child.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ShareFileForm_v43));
            this.skinTabControllist = new SkinTabControl();
            this.skinTab_file = new SkinTabPage();
            this.skinPanel_createlink = new SkinPanel();
            this.skinLbl_sharetype = new SkinLabel();
            this.skinPicbox_encrypt = new SkinPictureBox();
            this.skinChkbox_encrypt = new SkinCheckBox();
            this.skinLbl_encrypt_t = new SkinLabel();
            this.skinRadio_encrypt = new SkinRadioButton();
            this.skinLbl_encrypt_c = new SkinLabel();
            this.skinPicbox_public = new SkinPictureBox();
            this.skinChkbox_public = new SkinCheckBox();
            this.skinLbl_public_t = new SkinLabel();
            this.skinRadio_public = new SkinRadioButton();
            this.skinLbl_public_c = new SkinLabel();
            this.skinLbl_valid = new SkinLabel();
            this.skinLine_valid = new SkinLine();
            this.skinCombo_valid = new SkinComboBox();
            this.skinBtn_CreateLink = new SkinButton();
            this.skinPanel_copylink = new SkinPanel();
            this.skinPicbox_success = new SkinPictureBox();
            this.skinLbl_1 = new SkinLabel();
            this.skinLbl_2 = new SkinLabel();
            this.skinLbl_3 = new SkinLabel();
            this.skinText_link = new SkinTextBox();
            this.skinPanel_valid = new SkinPanel();
            this.skinLbl_5 = new SkinLabel();
            this.skinPanel_tqcode = new SkinPanel();
            this.skinText_password = new SkinTextBox();
            this.skinLbl_4 = new SkinLabel();
            this.skinBtn_copylink = new SkinButton();
            this.skinBtn_fileclose = new SkinButton();
            this.skinTab_send = new SkinTabPage();
            this.wpf_InternalShare = new ElementHost();
            this.skinPicBox_close = new SkinPictureBox();
            this.skinLine_footer = new SkinLine();
            this.skinLine_head = new SkinLine();
            this.gifBox_loading = new GifBox();
            this.skinTabControllist.SuspendLayout();
            this.skinTab_file.SuspendLayout();
            this.skinPanel_createlink.SuspendLayout();
            ((ISupportInitialize) this.skinPicbox_encrypt).BeginInit();
            ((ISupportInitialize) this.skinPicbox_public).BeginInit();
            this.skinPanel_copylink.SuspendLayout();
            ((ISupportInitialize) this.skinPicbox_success).BeginInit();
            this.skinPanel_valid.SuspendLayout();
            this.skinPanel_tqcode.SuspendLayout();
            this.skinTab_send.SuspendLayout();
            ((ISupportInitialize) this.skinPicBox_close).BeginInit();
            base.SuspendLayout();
            this.skinTabControllist.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            this.skinTabControllist.AnimatorType = AnimationType.HorizSlide;
            this.skinTabControllist.CloseRect = new Rectangle(2, 2, 12, 12);
            this.skinTabControllist.Controls.Add(this.skinTab_file);
            this.skinTabControllist.Controls.Add(this.skinTab_send);
            this.skinTabControllist.Cursor = Cursors.Hand;
            this.skinTabControllist.Font = new System.Drawing.Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.skinTabControllist.HeadBack = null;
            this.skinTabControllist.HeadPalace = true;
            this.skinTabControllist.ImgTxtOffset = new Point(0, 0);
            this.skinTabControllist.ItemSize = new Size(0x5d, 0x19);
            this.skinTabControllist.Location = new Point(0x18, 0x39);
            this.skinTabControllist.Name = "skinTabControllist";
            this.skinTabControllist.PageArrowDown = (Image) resources.GetObject("skinTabControllist.PageArrowDown");
            this.skinTabControllist.PageArrowHover = (Image) resources.GetObject("skinTabControllist.PageArrowHover");
            this.skinTabControllist.PageBaseColor = SystemColors.Control;
            this.skinTabControllist.PageBorderColor = Color.FromArgb(0xb0, 0xb9, 0xb6);
            this.skinTabControllist.PageCloseHover = (Image) resources.GetObject("skinTabControllist.PageCloseHover");
            this.skinTabControllist.PageCloseNormal = (Image) resources.GetObject("skinTabControllist.PageCloseNormal");
            this.skinTabControllist.PageDown = (Image) resources.GetObject("skinTabControllist.PageDown");
            this.skinTabControllist.PageHover = (Image) resources.GetObject("skinTabControllist.PageHover");
            this.skinTabControllist.PageImagePosition = SkinTabControl.ePageImagePosition.Left;
            this.skinTabControllist.PageNorml = null;
            this.skinTabControllist.SelectedIndex = 0;
            this.skinTabControllist.Size = new Size(640, 0x1c8);
            this.skinTabControllist.SizeMode = TabSizeMode.Fixed;
            this.skinTabControllist.TabIndex = 1;
            this.skinTabControllist.Selected += new TabControlEventHandler(this.skinTabControllist_Selected);
            this.skinTab_file.BackColor = Color.White;
            this.skinTab_file.Controls.Add(this.skinPanel_createlink);
            this.skinTab_file.Controls.Add(this.skinPanel_copylink);
            this.skinTab_file.Controls.Add(this.skinBtn_fileclose);
            this.skinTab_file.Dock = DockStyle.Fill;
            this.skinTab_file.Font = new System.Drawing.Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.skinTab_file.Location = new Point(0, 0x19);
            this.skinTab_file.Margin = new System.Windows.Forms.Padding(0);
            this.skinTab_file.Name = "skinTab_file";
            this.skinTab_file.Padding = new System.Windows.Forms.Padding(3, 0x23, 3, 3);
            this.skinTab_file.Size = new Size(640, 0x1af);
            this.skinTab_file.TabIndex = 0;
            this.skinTab_file.TabItemImage = null;
            this.skinTab_file.Text = "链接分享";
            this.skinPanel_createlink.BackColor = Color.Transparent;
            this.skinPanel_createlink.Controls.Add(this.skinLbl_sharetype);
            this.skinPanel_createlink.Controls.Add(this.skinPicbox_encrypt);
            this.skinPanel_createlink.Controls.Add(this.skinChkbox_encrypt);
            this.skinPanel_createlink.Controls.Add(this.skinLbl_encrypt_t);
            this.skinPanel_createlink.Controls.Add(this.skinRadio_encrypt);
            this.skinPanel_createlink.Controls.Add(this.skinLbl_encrypt_c);
            this.skinPanel_createlink.Controls.Add(this.skinPicbox_public);
            this.skinPanel_createlink.Controls.Add(this.skinChkbox_public);
            this.skinPanel_createlink.Controls.Add(this.skinLbl_public_t);
            this.skinPanel_createlink.Controls.Add(this.skinRadio_public);
            this.skinPanel_createlink.Controls.Add(this.skinLbl_public_c);
            this.skinPanel_createlink.Controls.Add(this.skinLbl_valid);
            this.skinPanel_createlink.Controls.Add(this.skinLine_valid);
            this.skinPanel_createlink.Controls.Add(this.skinCombo_valid);
            this.skinPanel_createlink.Controls.Add(this.skinBtn_CreateLink);
            this.skinPanel_createlink.ControlState = ControlState.Normal;
            this.skinPanel_createlink.DownBack = null;
            this.skinPanel_createlink.Location = new Point(0, 0x14);
            this.skinPanel_createlink.MouseBack = null;
            this.skinPanel_createlink.Name = "skinPanel_createlink";
            this.skinPanel_createlink.NormlBack = null;
            this.skinPanel_createlink.Size = new Size(640, 360);
            this.skinPanel_createlink.TabIndex = 0x92;
            this.skinLbl_sharetype.AutoSize = true;
            this.skinLbl_sharetype.BackColor = Color.Transparent;
            this.skinLbl_sharetype.BorderColor = Color.White;
            this.skinLbl_sharetype.Font = new System.Drawing.Font("微软雅黑", 12f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.skinLbl_sharetype.Location = new Point(0x12, 0x16);
            this.skinLbl_sharetype.Name = "skinLbl_sharetype";
            this.skinLbl_sharetype.Size = new Size(0x4a, 0x16);
            this.skinLbl_sharetype.TabIndex = 0x92;
            this.skinLbl_sharetype.Text = "分享形式";
            this.skinPicbox_encrypt.BackColor = Color.Transparent;
            this.skinPicbox_encrypt.ErrorImage = null;
            this.skinPicbox_encrypt.Image = Resources.fx_selected;
            this.skinPicbox_encrypt.InitialImage = null;
            this.skinPicbox_encrypt.Location = new Point(0x1df, 0x3f);
            this.skinPicbox_encrypt.Name = "skinPicbox_encrypt";
            this.skinPicbox_encrypt.Size = new Size(0x23, 0x10);
            this.skinPicbox_encrypt.TabIndex = 150;
            this.skinPicbox_encrypt.TabStop = false;
            this.skinPicbox_encrypt.Visible = false;
            this.skinPicbox_encrypt.Click += new EventHandler(this.skinPicbox_encrypt_Click);
            this.skinChkbox_encrypt.AutoSize = true;
            this.skinChkbox_encrypt.BackColor = Color.Transparent;
            this.skinChkbox_encrypt.Checked = true;
            this.skinChkbox_encrypt.CheckState = CheckState.Checked;
            this.skinChkbox_encrypt.ControlState = ControlState.Normal;
            this.skinChkbox_encrypt.DownBack = null;
            this.skinChkbox_encrypt.Font = new System.Drawing.Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.skinChkbox_encrypt.Location = new Point(0x204, 0x3f);
            this.skinChkbox_encrypt.MouseBack = null;
            this.skinChkbox_encrypt.Name = "skinChkbox_encrypt";
            this.skinChkbox_encrypt.NormlBack = null;
            this.skinChkbox_encrypt.SelectedDownBack = null;
            this.skinChkbox_encrypt.SelectedMouseBack = null;
            this.skinChkbox_encrypt.SelectedNormlBack = null;
            this.skinChkbox_encrypt.Size = new Size(15, 14);
            this.skinChkbox_encrypt.TabIndex = 0x94;
            this.skinChkbox_encrypt.UseVisualStyleBackColor = false;
            this.skinChkbox_encrypt.Visible = false;
            this.skinLbl_encrypt_t.AutoSize = true;
            this.skinLbl_encrypt_t.BackColor = Color.Transparent;
            this.skinLbl_encrypt_t.BorderColor = Color.White;
            this.skinLbl_encrypt_t.Font = new System.Drawing.Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.skinLbl_encrypt_t.Location = new Point(0x214, 0x40);
            this.skinLbl_encrypt_t.Name = "skinLbl_encrypt_t";
            this.skinLbl_encrypt_t.Size = new Size(0x20, 0x11);
            this.skinLbl_encrypt_t.TabIndex = 0x9a;
            this.skinLbl_encrypt_t.Text = "加密";
            this.skinLbl_encrypt_t.Visible = false;
            this.skinRadio_encrypt.AutoSize = true;
            this.skinRadio_encrypt.BackColor = Color.Transparent;
            this.skinRadio_encrypt.Checked = true;
            this.skinRadio_encrypt.ControlState = ControlState.Normal;
            this.skinRadio_encrypt.DefaultRadioButtonWidth = 15;
            this.skinRadio_encrypt.DownBack = null;
            this.skinRadio_encrypt.Font = new System.Drawing.Font("微软雅黑", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.skinRadio_encrypt.Location = new Point(0x16, 0x3d);
            this.skinRadio_encrypt.MouseBack = null;
            this.skinRadio_encrypt.Name = "skinRadio_encrypt";
            this.skinRadio_encrypt.NormlBack = null;
            this.skinRadio_encrypt.SelectedDownBack = null;
            this.skinRadio_encrypt.SelectedMouseBack = null;
            this.skinRadio_encrypt.SelectedNormlBack = null;
            this.skinRadio_encrypt.Size = new Size(0x39, 0x18);
            this.skinRadio_encrypt.TabIndex = 0x9e;
            this.skinRadio_encrypt.TabStop = true;
            this.skinRadio_encrypt.Text = "加密";
            this.skinRadio_encrypt.UseVisualStyleBackColor = false;
            this.skinLbl_encrypt_c.AutoSize = true;
            this.skinLbl_encrypt_c.BackColor = Color.Transparent;
            this.skinLbl_encrypt_c.BorderColor = Color.White;
            this.skinLbl_encrypt_c.Font = new System.Drawing.Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.skinLbl_encrypt_c.ForeColor = SystemColors.ControlDarkDark;
            this.skinLbl_encrypt_c.Location = new Point(0x66, 0x40);
            this.skinLbl_encrypt_c.Name = "skinLbl_encrypt_c";
            this.skinLbl_encrypt_c.Size = new Size(0xf4, 0x11);
            this.skinLbl_encrypt_c.TabIndex = 0x99;
            this.skinLbl_encrypt_c.Text = "输入密码才能查看、下载，更加私密安全     ";
            this.skinPicbox_public.BackColor = Color.Transparent;
            this.skinPicbox_public.ErrorImage = null;
            this.skinPicbox_public.Image = Resources.fx_default;
            this.skinPicbox_public.InitialImage = null;
            this.skinPicbox_public.Location = new Point(0x1df, 0x5b);
            this.skinPicbox_public.Name = "skinPicbox_public";
            this.skinPicbox_public.Size = new Size(0x23, 0x10);
            this.skinPicbox_public.TabIndex = 0x95;
            this.skinPicbox_public.TabStop = false;
            this.skinPicbox_public.Visible = false;
            this.skinPicbox_public.Click += new EventHandler(this.skinPicbox_public_Click);
            this.skinChkbox_public.AutoSize = true;
            this.skinChkbox_public.BackColor = Color.Transparent;
            this.skinChkbox_public.ControlState = ControlState.Normal;
            this.skinChkbox_public.DownBack = null;
            this.skinChkbox_public.Font = new System.Drawing.Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.skinChkbox_public.Location = new Point(0x204, 0x5c);
            this.skinChkbox_public.MouseBack = null;
            this.skinChkbox_public.Name = "skinChkbox_public";
            this.skinChkbox_public.NormlBack = null;
            this.skinChkbox_public.SelectedDownBack = null;
            this.skinChkbox_public.SelectedMouseBack = null;
            this.skinChkbox_public.SelectedNormlBack = null;
            this.skinChkbox_public.Size = new Size(15, 14);
            this.skinChkbox_public.TabIndex = 0x93;
            this.skinChkbox_public.UseVisualStyleBackColor = false;
            this.skinChkbox_public.Visible = false;
            this.skinLbl_public_t.AutoSize = true;
            this.skinLbl_public_t.BackColor = Color.Transparent;
            this.skinLbl_public_t.BorderColor = Color.White;
            this.skinLbl_public_t.Font = new System.Drawing.Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.skinLbl_public_t.Location = new Point(0x214, 0x5d);
            this.skinLbl_public_t.Name = "skinLbl_public_t";
            this.skinLbl_public_t.Size = new Size(0x20, 0x11);
            this.skinLbl_public_t.TabIndex = 0x98;
            this.skinLbl_public_t.Text = "公开";
            this.skinLbl_public_t.Visible = false;
            this.skinRadio_public.AutoSize = true;
            this.skinRadio_public.BackColor = Color.Transparent;
            this.skinRadio_public.ControlState = ControlState.Normal;
            this.skinRadio_public.DefaultRadioButtonWidth = 15;
            this.skinRadio_public.DownBack = null;
            this.skinRadio_public.Font = new System.Drawing.Font("微软雅黑", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.skinRadio_public.Location = new Point(0x16, 90);
            this.skinRadio_public.MouseBack = null;
            this.skinRadio_public.Name = "skinRadio_public";
            this.skinRadio_public.NormlBack = null;
            this.skinRadio_public.SelectedDownBack = null;
            this.skinRadio_public.SelectedMouseBack = null;
            this.skinRadio_public.SelectedNormlBack = null;
            this.skinRadio_public.Size = new Size(0x39, 0x18);
            this.skinRadio_public.TabIndex = 0x9e;
            this.skinRadio_public.Text = "公开";
            this.skinRadio_public.UseVisualStyleBackColor = false;
            this.skinLbl_public_c.AutoSize = true;
            this.skinLbl_public_c.BackColor = Color.Transparent;
            this.skinLbl_public_c.BorderColor = Color.White;
            this.skinLbl_public_c.Font = new System.Drawing.Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.skinLbl_public_c.ForeColor = SystemColors.ControlDarkDark;
            this.skinLbl_public_c.Location = new Point(0x66, 0x5d);
            this.skinLbl_public_c.Name = "skinLbl_public_c";
            this.skinLbl_public_c.Size = new Size(0xb8, 0x11);
            this.skinLbl_public_c.TabIndex = 0x97;
            this.skinLbl_public_c.Text = "任何人访问链接即可查看、下载  ";
            this.skinLbl_valid.AutoSize = true;
            this.skinLbl_valid.BackColor = Color.Transparent;
            this.skinLbl_valid.BorderColor = Color.White;
            this.skinLbl_valid.Font = new System.Drawing.Font("微软雅黑", 12f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.skinLbl_valid.Location = new Point(0x12, 0x92);
            this.skinLbl_valid.Name = "skinLbl_valid";
            this.skinLbl_valid.Size = new Size(0x3a, 0x16);
            this.skinLbl_valid.TabIndex = 0x9c;
            this.skinLbl_valid.Text = "有效期";
            this.skinLine_valid.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            this.skinLine_valid.BackColor = Color.Transparent;
            this.skinLine_valid.ForeColor = SystemColors.ControlText;
            this.skinLine_valid.LineColor = Color.Gainsboro;
            this.skinLine_valid.LineHeight = 1;
            this.skinLine_valid.Location = new Point(0x62, 0x9c);
            this.skinLine_valid.Name = "skinLine_valid";
            this.skinLine_valid.Size = new Size(540, 10);
            this.skinLine_valid.TabIndex = 0x9b;
            this.skinCombo_valid.ArrowColor = Color.Black;
            this.skinCombo_valid.BaseColor = Color.LightGray;
            this.skinCombo_valid.BorderColor = Color.LightGray;
            this.skinCombo_valid.DrawMode = DrawMode.OwnerDrawFixed;
            this.skinCombo_valid.DropDownStyle = ComboBoxStyle.DropDownList;
            this.skinCombo_valid.FlatStyle = FlatStyle.Popup;
            this.skinCombo_valid.ForeColor = Color.Black;
            this.skinCombo_valid.FormattingEnabled = true;
            this.skinCombo_valid.ItemBorderColor = Color.Transparent;
            this.skinCombo_valid.ItemHoverForeColor = Color.Black;
            this.skinCombo_valid.Location = new Point(0x16, 0xba);
            this.skinCombo_valid.MouseColor = Color.Transparent;
            this.skinCombo_valid.MouseGradientColor = Color.Transparent;
            this.skinCombo_valid.Name = "skinCombo_valid";
            this.skinCombo_valid.Size = new Size(260, 0x1b);
            this.skinCombo_valid.TabIndex = 0x9d;
            this.skinCombo_valid.WaterText = "";
            this.skinBtn_CreateLink.BackColor = Color.Transparent;
            this.skinBtn_CreateLink.ControlState = ControlState.Normal;
            this.skinBtn_CreateLink.DownBack = Resources.loginbtnbasebg;
            this.skinBtn_CreateLink.DrawType = DrawStyle.Img;
            this.skinBtn_CreateLink.Font = new System.Drawing.Font("微软雅黑", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.skinBtn_CreateLink.ForeColor = Color.White;
            this.skinBtn_CreateLink.Location = new Point(0xeb, 0x107);
            this.skinBtn_CreateLink.MouseBack = Resources.loginbtnbasebg;
            this.skinBtn_CreateLink.Name = "skinBtn_CreateLink";
            this.skinBtn_CreateLink.NormlBack = Resources.loginbtnbasebg;
            this.skinBtn_CreateLink.Size = new Size(160, 0x2c);
            this.skinBtn_CreateLink.TabIndex = 0x88;
            this.skinBtn_CreateLink.Text = "创建链接";
            this.skinBtn_CreateLink.UseVisualStyleBackColor = false;
            this.skinBtn_CreateLink.Click += new EventHandler(this.skinBtn_CreateLink_Click);
            this.skinPanel_copylink.BackColor = Color.Transparent;
            this.skinPanel_copylink.Controls.Add(this.skinPicbox_success);
            this.skinPanel_copylink.Controls.Add(this.skinLbl_1);
            this.skinPanel_copylink.Controls.Add(this.skinLbl_2);
            this.skinPanel_copylink.Controls.Add(this.skinLbl_3);
            this.skinPanel_copylink.Controls.Add(this.skinText_link);
            this.skinPanel_copylink.Controls.Add(this.skinPanel_valid);
            this.skinPanel_copylink.Controls.Add(this.skinPanel_tqcode);
            this.skinPanel_copylink.Controls.Add(this.skinBtn_copylink);
            this.skinPanel_copylink.ControlState = ControlState.Normal;
            this.skinPanel_copylink.DownBack = null;
            this.skinPanel_copylink.Location = new Point(0, 20);
            this.skinPanel_copylink.MouseBack = null;
            this.skinPanel_copylink.Name = "skinPanel_copylink";
            this.skinPanel_copylink.NormlBack = null;
            this.skinPanel_copylink.Size = new Size(640, 360);
            this.skinPanel_copylink.TabIndex = 0x92;
            this.skinPanel_copylink.Visible = false;
            this.skinPicbox_success.BackColor = Color.Transparent;
            this.skinPicbox_success.ErrorImage = null;
            this.skinPicbox_success.Image = Resources.icon;
            this.skinPicbox_success.InitialImage = null;
            this.skinPicbox_success.Location = new Point(0x11, 0x29);
            this.skinPicbox_success.Name = "skinPicbox_success";
            this.skinPicbox_success.Size = new Size(40, 40);
            this.skinPicbox_success.TabIndex = 150;
            this.skinPicbox_success.TabStop = false;
            this.skinLbl_1.AutoSize = true;
            this.skinLbl_1.BackColor = Color.Transparent;
            this.skinLbl_1.BorderColor = Color.White;
            this.skinLbl_1.Font = new System.Drawing.Font("微软雅黑", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.skinLbl_1.Location = new Point(0x4a, 0x2c);
            this.skinLbl_1.Name = "skinLbl_1";
            this.skinLbl_1.Size = new Size(0x63, 0x13);
            this.skinLbl_1.TabIndex = 0x99;
            this.skinLbl_1.Text = "链接分享成功";
            this.skinLbl_2.AutoSize = true;
            this.skinLbl_2.BackColor = Color.Transparent;
            this.skinLbl_2.BorderColor = Color.White;
            this.skinLbl_2.Font = new System.Drawing.Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.skinLbl_2.ForeColor = Color.DimGray;
            this.skinLbl_2.Location = new Point(0x4c, 0x45);
            this.skinLbl_2.Name = "skinLbl_2";
            this.skinLbl_2.Size = new Size(0x108, 0x11);
            this.skinLbl_2.TabIndex = 0x97;
            this.skinLbl_2.Text = "通过QQ、微信、微博、QQ空间等分享给好友吧";
            this.skinLbl_3.AutoSize = true;
            this.skinLbl_3.BackColor = Color.Transparent;
            this.skinLbl_3.BorderColor = Color.White;
            this.skinLbl_3.Font = new System.Drawing.Font("微软雅黑", 12f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.skinLbl_3.Location = new Point(0x12, 0x73);
            this.skinLbl_3.Name = "skinLbl_3";
            this.skinLbl_3.Size = new Size(0x2a, 0x16);
            this.skinLbl_3.TabIndex = 0x9c;
            this.skinLbl_3.Text = "链接";
            this.skinText_link.BackColor = Color.FromArgb(0xf5, 0xf9, 0xfc);
            this.skinText_link.BackgroundImageLayout = ImageLayout.None;
            this.skinText_link.DownBack = Resources.none;
            this.skinText_link.Icon = null;
            this.skinText_link.IconIsButton = false;
            this.skinText_link.IconMouseState = ControlState.Normal;
            this.skinText_link.IsPasswordChat = '\0';
            this.skinText_link.IsSystemPasswordChar = false;
            this.skinText_link.Lines = new string[] { "http://files.example/v2.0.doc" };
            this.skinText_link.Location = new Point(0x4e, 110);
            this.skinText_link.Margin = new System.Windows.Forms.Padding(0);
            this.skinText_link.MaxLength = 0x7fff;
            this.skinText_link.MinimumSize = new Size(0x1c, 0x1c);
            this.skinText_link.MouseBack = Resources.none;
            this.skinText_link.MouseState = ControlState.Normal;
            this.skinText_link.Multiline = false;
            this.skinText_link.Name = "skinText_link";
            this.skinText_link.NormlBack = Resources.none;
            this.skinText_link.Padding = new System.Windows.Forms.Padding(5);
            this.skinText_link.ReadOnly = true;
            this.skinText_link.ScrollBars = ScrollBars.None;
            this.skinText_link.Size = new Size(450, 0x1c);
            this.skinText_link.SkinTxt.BackColor = Color.FromArgb(0xf5, 0xf9, 0xfc);
            this.skinText_link.SkinTxt.BorderStyle = BorderStyle.None;
            this.skinText_link.SkinTxt.Location = new Point(0, 0);
            this.skinText_link.SkinTxt.Name = "BaseText";
            this.skinText_link.SkinTxt.ReadOnly = true;
            this.skinText_link.SkinTxt.Size = new Size(450, 0x13);
            this.skinText_link.SkinTxt.TabIndex = 0;
            this.skinText_link.SkinTxt.Text = "http://files.example/v2.0.doc";
            this.skinText_link.SkinTxt.WaterColor = Color.White;
            this.skinText_link.SkinTxt.WaterText = "";
            this.skinText_link.TabIndex = 0x9f;
            this.skinText_link.Text = "http://files.example/v2.0.doc";
            this.skinText_link.TextAlign = HorizontalAlignment.Left;
            this.skinText_link.WaterColor = Color.White;
            this.skinText_link.WaterText = "";
            this.skinText_link.WordWrap = true;
            this.skinPanel_valid.BackColor = Color.FromArgb(0xf5, 0xf9, 0xfc);
            this.skinPanel_valid.Controls.Add(this.skinLbl_5);
            this.skinPanel_valid.ControlState = ControlState.Normal;
            this.skinPanel_valid.DownBack = null;
            this.skinPanel_valid.Location = new Point(0x20f, 110);
            this.skinPanel_valid.MouseBack = null;
            this.skinPanel_valid.Name = "skinPanel_valid";
            this.skinPanel_valid.NormlBack = null;
            this.skinPanel_valid.Size = new Size(100, 0x1c);
            this.skinPanel_valid.TabIndex = 160;
            this.skinLbl_5.AutoSize = true;
            this.skinLbl_5.BackColor = Color.FromArgb(0xf5, 0xf9, 0xfc);
            this.skinLbl_5.BorderColor = Color.White;
            this.skinLbl_5.Font = new System.Drawing.Font("微软雅黑", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.skinLbl_5.Location = new Point(3, 7);
            this.skinLbl_5.Name = "skinLbl_5";
            this.skinLbl_5.Size = new Size(0x3d, 0x13);
            this.skinLbl_5.TabIndex = 0x9c;
            this.skinLbl_5.Text = "永久有效";
            this.skinPanel_tqcode.BackColor = Color.Transparent;
            this.skinPanel_tqcode.Controls.Add(this.skinText_password);
            this.skinPanel_tqcode.Controls.Add(this.skinLbl_4);
            this.skinPanel_tqcode.ControlState = ControlState.Normal;
            this.skinPanel_tqcode.DownBack = null;
            this.skinPanel_tqcode.Location = new Point(15, 0x98);
            this.skinPanel_tqcode.MouseBack = null;
            this.skinPanel_tqcode.Name = "skinPanel_tqcode";
            this.skinPanel_tqcode.NormlBack = null;
            this.skinPanel_tqcode.Size = new Size(140, 0x23);
            this.skinPanel_tqcode.TabIndex = 0xa1;
            this.skinText_password.BackColor = Color.FromArgb(0xf5, 0xf9, 0xfc);
            this.skinText_password.BackgroundImageLayout = ImageLayout.None;
            this.skinText_password.DownBack = Resources.none;
            this.skinText_password.Icon = null;
            this.skinText_password.IconIsButton = false;
            this.skinText_password.IconMouseState = ControlState.Normal;
            this.skinText_password.IsPasswordChat = '\0';
            this.skinText_password.IsSystemPasswordChar = false;
            this.skinText_password.Lines = new string[] { "qxyz" };
            this.skinText_password.Location = new Point(0x3e, 4);
            this.skinText_password.Margin = new System.Windows.Forms.Padding(0);
            this.skinText_password.MaxLength = 0x7fff;
            this.skinText_password.MinimumSize = new Size(0x1c, 0x1c);
            this.skinText_password.MouseBack = Resources.none;
            this.skinText_password.MouseState = ControlState.Normal;
            this.skinText_password.Multiline = false;
            this.skinText_password.Name = "skinText_password";
            this.skinText_password.NormlBack = Resources.none;
            this.skinText_password.Padding = new System.Windows.Forms.Padding(5);
            this.skinText_password.ReadOnly = true;
            this.skinText_password.ScrollBars = ScrollBars.None;
            this.skinText_password.Size = new Size(60, 0x1c);
            this.skinText_password.SkinTxt.BackColor = Color.FromArgb(0xf5, 0xf9, 0xfc);
            this.skinText_password.SkinTxt.BorderStyle = BorderStyle.None;
            this.skinText_password.SkinTxt.Dock = DockStyle.Fill;
            this.skinText_password.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.skinText_password.SkinTxt.Location = new Point(5, 5);
            this.skinText_password.SkinTxt.Name = "BaseText";
            this.skinText_password.SkinTxt.ReadOnly = true;
            this.skinText_password.SkinTxt.Size = new Size(50, 0x13);
            this.skinText_password.SkinTxt.TabIndex = 0;
            this.skinText_password.SkinTxt.Text = "qxyz";
            this.skinText_password.SkinTxt.WaterColor = Color.White;
            this.skinText_password.SkinTxt.WaterText = "";
            this.skinText_password.SkinTxt.WordWrap = false;
            this.skinText_password.TabIndex = 0x9f;
            this.skinText_password.Text = "qxyz";
            this.skinText_password.TextAlign = HorizontalAlignment.Left;
            this.skinText_password.WaterColor = Color.White;
            this.skinText_password.WaterText = "";
            this.skinText_password.WordWrap = false;
            this.skinLbl_4.AutoSize = true;
            this.skinLbl_4.BackColor = Color.Transparent;
            this.skinLbl_4.BorderColor = Color.White;
            this.skinLbl_4.Font = new System.Drawing.Font("微软雅黑", 12f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.skinLbl_4.Location = new Point(4, 10);
            this.skinLbl_4.Name = "skinLbl_4";
            this.skinLbl_4.Size = new Size(0x2a, 0x16);
            this.skinLbl_4.TabIndex = 0x9c;
            this.skinLbl_4.Text = "密码";
            this.skinBtn_copylink.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            this.skinBtn_copylink.BackColor = Color.Transparent;
            this.skinBtn_copylink.BackgroundImageLayout = ImageLayout.Center;
            this.skinBtn_copylink.ControlState = ControlState.Normal;
            this.skinBtn_copylink.DownBack = Resources.loginbtnbasebg;
            this.skinBtn_copylink.DrawType = DrawStyle.Img;
            this.skinBtn_copylink.Font = new System.Drawing.Font("微软雅黑", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.skinBtn_copylink.ForeColor = Color.White;
            this.skinBtn_copylink.Location = new Point(0xec, 0x107);
            this.skinBtn_copylink.MouseBack = Resources.loginbtnbasebg;
            this.skinBtn_copylink.Name = "skinBtn_copylink";
            this.skinBtn_copylink.NormlBack = Resources.loginbtnbasebg;
            this.skinBtn_copylink.RoundStyle = RoundStyle.All;
            this.skinBtn_copylink.Size = new Size(160, 0x2c);
            this.skinBtn_copylink.TabIndex = 0x88;
            this.skinBtn_copylink.Text = "复制链接及密码";
            this.skinBtn_copylink.UseVisualStyleBackColor = false;
            this.skinBtn_copylink.Click += new EventHandler(this.skinBtn_copylink_Click);
            this.skinBtn_fileclose.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            this.skinBtn_fileclose.BackColor = Color.Transparent;
            this.skinBtn_fileclose.BackgroundImage = Resources.setcanclebtn;
            this.skinBtn_fileclose.BorderColor = Color.Transparent;
            this.skinBtn_fileclose.ControlState = ControlState.Normal;
            this.skinBtn_fileclose.DownBack = null;
            this.skinBtn_fileclose.DrawType = DrawStyle.Img;
            this.skinBtn_fileclose.Font = new System.Drawing.Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.skinBtn_fileclose.ForeColor = Color.Black;
            this.skinBtn_fileclose.Location = new Point(0x240, 400);
            this.skinBtn_fileclose.MouseBack = null;
            this.skinBtn_fileclose.Name = "skinBtn_fileclose";
            this.skinBtn_fileclose.NormlBack = null;
            this.skinBtn_fileclose.Size = new Size(0x3a, 0x1c);
            this.skinBtn_fileclose.TabIndex = 0x88;
            this.skinBtn_fileclose.Text = "关闭";
            this.skinBtn_fileclose.UseVisualStyleBackColor = false;
            this.skinBtn_fileclose.Click += new EventHandler(this.skinBtn_fileclose_Click);
            this.skinTab_send.BackColor = Color.White;
            this.skinTab_send.Controls.Add(this.wpf_InternalShare);
            this.skinTab_send.Dock = DockStyle.Fill;
            this.skinTab_send.Font = new System.Drawing.Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.skinTab_send.Location = new Point(0, 0x19);
            this.skinTab_send.Name = "skinTab_send";
            this.skinTab_send.Size = new Size(640, 0x1af);
            this.skinTab_send.TabIndex = 1;
            this.skinTab_send.TabItemImage = null;
            this.skinTab_send.Text = "内部分享";
            this.wpf_InternalShare.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            this.wpf_InternalShare.Cursor = Cursors.Default;
            this.wpf_InternalShare.Location = new Point(3, 4);
            this.wpf_InternalShare.Name = "wpf_InternalShare";
            this.wpf_InternalShare.Size = new Size(640, 0x1af);
            this.wpf_InternalShare.TabIndex = 0;
            this.wpf_InternalShare.Text = "elementHost1";
            this.wpf_InternalShare.Child = null;
            this.skinPicBox_close.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.skinPicBox_close.BackColor = Color.Transparent;
            this.skinPicBox_close.ErrorImage = null;
            this.skinPicBox_close.Image = Resources.setclosenew;
            this.skinPicBox_close.InitialImage = null;
            this.skinPicBox_close.Location = new Point(0x28a, 20);
            this.skinPicBox_close.Name = "skinPicBox_close";
            this.skinPicBox_close.Size = new Size(14, 14);
            this.skinPicBox_close.SizeMode = PictureBoxSizeMode.CenterImage;
            this.skinPicBox_close.TabIndex = 0x86;
            this.skinPicBox_close.TabStop = false;
            this.skinPicBox_close.Click += new EventHandler(this.skinBtn_fileclose_Click);
            this.skinLine_footer.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            this.skinLine_footer.BackColor = Color.Transparent;
            this.skinLine_footer.Font = new System.Drawing.Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.skinLine_footer.ForeColor = SystemColors.ControlText;
            this.skinLine_footer.LineColor = Color.Gainsboro;
            this.skinLine_footer.LineHeight = 1;
            this.skinLine_footer.Location = new Point(0, 0x1d4);
            this.skinLine_footer.Name = "skinLine_footer";
            this.skinLine_footer.Size = new Size(0x2a8, 10);
            this.skinLine_footer.TabIndex = 0x88;
            this.skinLine_head.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            this.skinLine_head.BackColor = Color.Transparent;
            this.skinLine_head.Font = new System.Drawing.Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.skinLine_head.ForeColor = SystemColors.ControlText;
            this.skinLine_head.LineColor = Color.Gainsboro;
            this.skinLine_head.LineHeight = 2;
            this.skinLine_head.Location = new Point(0, 0x52);
            this.skinLine_head.Margin = new System.Windows.Forms.Padding(0);
            this.skinLine_head.Name = "skinLine_head";
            this.skinLine_head.Size = new Size(0x2a8, 1);
            this.skinLine_head.TabIndex = 0x89;
            this.gifBox_loading.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            this.gifBox_loading.BorderColor = Color.Transparent;
            this.gifBox_loading.Cursor = Cursors.Arrow;
            this.gifBox_loading.Font = new System.Drawing.Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.gifBox_loading.Image = Resources.lading;
            this.gifBox_loading.Location = new Point(0x11, 0x1df);
            this.gifBox_loading.Name = "gifBox_loading";
            this.gifBox_loading.Size = new Size(30, 30);
            this.gifBox_loading.TabIndex = 1;
            this.gifBox_loading.Visible = false;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            base.CanResize = false;
            base.CaptionFont = new System.Drawing.Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            base.CaptionHeight = 50;
            base.ClientSize = new Size(680, 520);
            base.ControlBox = false;
            base.Controls.Add(this.skinPicBox_close);
            base.Controls.Add(this.skinLine_head);
            base.Controls.Add(this.skinLine_footer);
            base.Controls.Add(this.gifBox_loading);
            base.Controls.Add(this.skinTabControllist);
            base.EffectBack = Color.Black;
            base.EffectCaption = TitleType.EffectTitle;
            base.EffectWidth = 0;
            this.Font = new System.Drawing.Font("宋体", 9f);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Icon = (Icon) resources.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "ShareFileForm_v43";
            base.Radius = 4;
            base.ShowBorder = false;
            base.ShowDrawIcon = false;
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "分享";
            base.TitleOffset = new Point(0x19, 0);
            this.Load += new EventHandler(this.ShareFileForm_Load);
            this.skinTabControllist.ResumeLayout(false);
            this.skinTab_file.ResumeLayout(false);
            this.skinPanel_createlink.ResumeLayout(false);
            this.skinPanel_createlink.PerformLayout();
            ((ISupportInitialize) this.skinPicbox_encrypt).EndInit();
            ((ISupportInitialize) this.skinPicbox_public).EndInit();
            this.skinPanel_copylink.ResumeLayout(false);
            this.skinPanel_copylink.PerformLayout();
            ((ISupportInitialize) this.skinPicbox_success).EndInit();
            this.skinPanel_valid.ResumeLayout(false);
            this.skinPanel_valid.PerformLayout();
            this.skinPanel_tqcode.ResumeLayout(false);
            this.skinPanel_tqcode.PerformLayout();
            this.skinTab_send.ResumeLayout(false);
            ((ISupportInitialize) this.skinPicBox_close).EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Signature of putTextHandler; this form always passes an empty string.
        /// </summary>
        public delegate void PutHandler(string fileupurl);
    }
}
