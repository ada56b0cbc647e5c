namespace RALVORIA.Client
{
    partial class ShareFileForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShareFileForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.chatListBox_accounts = new CCWin.SkinControl.ChatListBox();
            this.skinTabControllist = new CCWin.SkinControl.SkinTabControl();
            this.skinTab_file = new CCWin.SkinControl.SkinTabPage();
            this.skinPanel_createlink = new CCWin.SkinControl.SkinPanel();
            this.skinLbl_sharetype = new CCWin.SkinControl.SkinLabel();
            this.skinPicbox_encrypt = new CCWin.SkinControl.SkinPictureBox();
            this.skinChkbox_encrypt = new CCWin.SkinControl.SkinCheckBox();
            this.skinLbl_encrypt_t = new CCWin.SkinControl.SkinLabel();
            this.skinRadio_encrypt = new CCWin.SkinControl.SkinRadioButton();
            this.skinLbl_encrypt_c = new CCWin.SkinControl.SkinLabel();
            this.skinPicbox_public = new CCWin.SkinControl.SkinPictureBox();
            this.skinChkbox_public = new CCWin.SkinControl.SkinCheckBox();
            this.skinLbl_public_t = new CCWin.SkinControl.SkinLabel();
            this.skinRadio_public = new CCWin.SkinControl.SkinRadioButton();
            this.skinLbl_public_c = new CCWin.SkinControl.SkinLabel();
            this.skinLbl_valid = new CCWin.SkinControl.SkinLabel();
            this.skinLine_valid = new CCWin.SkinControl.SkinLine();
            this.skinCombo_valid = new CCWin.SkinControl.SkinComboBox();
            this.skinBtn_CreateLink = new CCWin.SkinControl.SkinButton();
            this.skinPanel_copylink = new CCWin.SkinControl.SkinPanel();
            this.skinPicbox_success = new CCWin.SkinControl.SkinPictureBox();
            this.skinLbl_1 = new CCWin.SkinControl.SkinLabel();
            this.skinLbl_2 = new CCWin.SkinControl.SkinLabel();
            this.skinLbl_3 = new CCWin.SkinControl.SkinLabel();
            this.skinText_link = new CCWin.SkinControl.SkinTextBox();
            this.skinPanel_valid = new CCWin.SkinControl.SkinPanel();
            this.skinLbl_5 = new CCWin.SkinControl.SkinLabel();
            this.skinPanel_tqcode = new CCWin.SkinControl.SkinPanel();
            this.skinText_password = new CCWin.SkinControl.SkinTextBox();
            this.skinLbl_4 = new CCWin.SkinControl.SkinLabel();
            this.skinBtn_copylink = new CCWin.SkinControl.SkinButton();
            this.skinBtn_fileclose = new CCWin.SkinControl.SkinButton();
            this.skinTab_send = new CCWin.SkinControl.SkinTabPage();
            this.skinPicbox_warn = new CCWin.SkinControl.SkinPictureBox();
            this.skinLbl_title = new CCWin.SkinControl.SkinLabel();
            this.skinPanel_accounts = new CCWin.SkinControl.SkinPanel();
            this.skinLine1 = new CCWin.SkinControl.SkinLine();
            this.skinLine2 = new CCWin.SkinControl.SkinLine();
            this.skinTxtBox_Search = new CCWin.SkinControl.SkinTextBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.skinPanel_rec = new CCWin.SkinControl.SkinPanel();
            this.skinLbl_seltitle = new CCWin.SkinControl.SkinLabel();
            this.skinDataGridView_accounts = new CCWin.SkinControl.SkinDataGridView();
            this.skinListBox_accounts = new CCWin.SkinControl.SkinListBox();
            this.skinPanel_code = new CCWin.SkinControl.SkinPanel();
            this.skinText_code = new CCWin.SkinControl.SkinTextBox();
            this.skinCode = new CCWin.SkinControl.SkinCode();
            this.skinBtn_sendclose = new CCWin.SkinControl.SkinButton();
            this.skinBtn_sendshare = new CCWin.SkinControl.SkinButton();
            this.skinPicBox_close = new CCWin.SkinControl.SkinPictureBox();
            this.skinLine_footer = new CCWin.SkinControl.SkinLine();
            this.skinLine_head = new CCWin.SkinControl.SkinLine();
            this.gifBox_loading = new CCWin.SkinControl.GifBox();
            this.skinTabControllist.SuspendLayout();
            this.skinTab_file.SuspendLayout();
            this.skinPanel_createlink.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinPicbox_encrypt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinPicbox_public)).BeginInit();
            this.skinPanel_copylink.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinPicbox_success)).BeginInit();
            this.skinPanel_valid.SuspendLayout();
            this.skinPanel_tqcode.SuspendLayout();
            this.skinTab_send.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinPicbox_warn)).BeginInit();
            this.skinPanel_accounts.SuspendLayout();
            this.skinTxtBox_Search.SuspendLayout();
            this.skinPanel_rec.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinDataGridView_accounts)).BeginInit();
            this.skinPanel_code.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinPicBox_close)).BeginInit();
            this.SuspendLayout();
            // 
            // chatListBox_accounts
            // 
            this.chatListBox_accounts.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.chatListBox_accounts.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chatListBox_accounts.ForeColor = System.Drawing.Color.Black;
            this.chatListBox_accounts.FriendsMobile = false;
            this.chatListBox_accounts.IconSizeMode = CCWin.SkinControl.ChatListItemIcon.Small;
            this.chatListBox_accounts.ListSubItemMenu = null;
            this.chatListBox_accounts.Location = new System.Drawing.Point(5, 28);
            this.chatListBox_accounts.Name = "chatListBox_accounts";
            this.chatListBox_accounts.SelectSubItem = null;
            this.chatListBox_accounts.Size = new System.Drawing.Size(245, 224);
            this.chatListBox_accounts.SubItemMenu = null;
            this.chatListBox_accounts.SubItemMouseOnColor = System.Drawing.Color.WhiteSmoke;
            this.chatListBox_accounts.SubItemSelectColor = System.Drawing.Color.WhiteSmoke;
            this.chatListBox_accounts.TabIndex = 137;
            this.chatListBox_accounts.DoubleClickSubItem += new CCWin.SkinControl.ChatListBox.ChatListEventHandler(this.chatListBox_accounts_DoubleClickSubItem);
            // 
            // skinTabControllist
            // 
            this.skinTabControllist.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.skinTabControllist.AnimatorType = CCWin.SkinControl.AnimationType.HorizSlide;
            this.skinTabControllist.CloseRect = new System.Drawing.Rectangle(2, 2, 12, 12);
            this.skinTabControllist.Controls.Add(this.skinTab_file);
            this.skinTabControllist.Controls.Add(this.skinTab_send);
            this.skinTabControllist.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skinTabControllist.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinTabControllist.HeadBack = null;
            this.skinTabControllist.HeadPalace = true;
            this.skinTabControllist.ImgTxtOffset = new System.Drawing.Point(0, 0);
            this.skinTabControllist.ItemSize = new System.Drawing.Size(93, 25);
            this.skinTabControllist.Location = new System.Drawing.Point(24, 57);
            this.skinTabControllist.Name = "skinTabControllist";
            this.skinTabControllist.PageArrowDown = ((System.Drawing.Image)(resources.GetObject("skinTabControllist.PageArrowDown")));
            this.skinTabControllist.PageArrowHover = ((System.Drawing.Image)(resources.GetObject("skinTabControllist.PageArrowHover")));
            this.skinTabControllist.PageBaseColor = System.Drawing.SystemColors.Control;
            this.skinTabControllist.PageBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(185)))), ((int)(((byte)(182)))));
            this.skinTabControllist.PageCloseHover = ((System.Drawing.Image)(resources.GetObject("skinTabControllist.PageCloseHover")));
            this.skinTabControllist.PageCloseNormal = ((System.Drawing.Image)(resources.GetObject("skinTabControllist.PageCloseNormal")));
            this.skinTabControllist.PageDown = ((System.Drawing.Image)(resources.GetObject("skinTabControllist.PageDown")));
            this.skinTabControllist.PageHover = ((System.Drawing.Image)(resources.GetObject("skinTabControllist.PageHover")));
            this.skinTabControllist.PageImagePosition = CCWin.SkinControl.SkinTabControl.ePageImagePosition.Left;
            this.skinTabControllist.PageNorml = null;
            this.skinTabControllist.SelectedIndex = 0;
            this.skinTabControllist.Size = new System.Drawing.Size(640, 456);
            this.skinTabControllist.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.skinTabControllist.TabIndex = 1;
            // 
            // skinTab_file
            // 
            this.skinTab_file.BackColor = System.Drawing.Color.White;
            this.skinTab_file.Controls.Add(this.skinPanel_createlink);
            this.skinTab_file.Controls.Add(this.skinPanel_copylink);
            this.skinTab_file.Controls.Add(this.skinBtn_fileclose);
            this.skinTab_file.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinTab_file.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinTab_file.Location = new System.Drawing.Point(0, 25);
            this.skinTab_file.Margin = new System.Windows.Forms.Padding(0);
            this.skinTab_file.Name = "skinTab_file";
            this.skinTab_file.Padding = new System.Windows.Forms.Padding(3, 35, 3, 3);
            this.skinTab_file.Size = new System.Drawing.Size(640, 431);
            this.skinTab_file.TabIndex = 0;
            this.skinTab_file.TabItemImage = null;
            this.skinTab_file.Text = "链接分享";
            // 
            // skinPanel_createlink
            // 
            this.skinPanel_createlink.BackColor = System.Drawing.Color.Transparent;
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
            this.skinPanel_createlink.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel_createlink.DownBack = null;
            this.skinPanel_createlink.Location = new System.Drawing.Point(0, 20);
            this.skinPanel_createlink.MouseBack = null;
            this.skinPanel_createlink.Name = "skinPanel_createlink";
            this.skinPanel_createlink.NormlBack = null;
            this.skinPanel_createlink.Size = new System.Drawing.Size(640, 360);
            this.skinPanel_createlink.TabIndex = 146;
            // 
            // skinLbl_sharetype
            // 
            this.skinLbl_sharetype.AutoSize = true;
            this.skinLbl_sharetype.BackColor = System.Drawing.Color.Transparent;
            this.skinLbl_sharetype.BorderColor = System.Drawing.Color.White;
            this.skinLbl_sharetype.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLbl_sharetype.Location = new System.Drawing.Point(18, 22);
            this.skinLbl_sharetype.Name = "skinLbl_sharetype";
            this.skinLbl_sharetype.Size = new System.Drawing.Size(76, 16);
            this.skinLbl_sharetype.TabIndex = 146;
            this.skinLbl_sharetype.Text = "分享形式";
            // 
            // skinPicbox_encrypt
            // 
            this.skinPicbox_encrypt.BackColor = System.Drawing.Color.Transparent;
            this.skinPicbox_encrypt.ErrorImage = null;
            this.skinPicbox_encrypt.Image = global::RALVORIA.Client.Properties.Resources.fx_selected;
            this.skinPicbox_encrypt.InitialImage = null;
            this.skinPicbox_encrypt.Location = new System.Drawing.Point(479, 63);
            this.skinPicbox_encrypt.Name = "skinPicbox_encrypt";
            this.skinPicbox_encrypt.Size = new System.Drawing.Size(35, 16);
            this.skinPicbox_encrypt.TabIndex = 150;
            this.skinPicbox_encrypt.TabStop = false;
            this.skinPicbox_encrypt.Visible = false;
            this.skinPicbox_encrypt.Click += new System.EventHandler(this.skinPicbox_encrypt_Click);
            // 
            // skinChkbox_encrypt
            // 
            this.skinChkbox_encrypt.AutoSize = true;
            this.skinChkbox_encrypt.BackColor = System.Drawing.Color.Transparent;
            this.skinChkbox_encrypt.Checked = true;
            this.skinChkbox_encrypt.CheckState = System.Windows.Forms.CheckState.Checked;
            this.skinChkbox_encrypt.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinChkbox_encrypt.DownBack = null;
            this.skinChkbox_encrypt.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinChkbox_encrypt.Location = new System.Drawing.Point(516, 63);
            this.skinChkbox_encrypt.MouseBack = null;
            this.skinChkbox_encrypt.Name = "skinChkbox_encrypt";
            this.skinChkbox_encrypt.NormlBack = null;
            this.skinChkbox_encrypt.SelectedDownBack = null;
            this.skinChkbox_encrypt.SelectedMouseBack = null;
            this.skinChkbox_encrypt.SelectedNormlBack = null;
            this.skinChkbox_encrypt.Size = new System.Drawing.Size(15, 14);
            this.skinChkbox_encrypt.TabIndex = 148;
            this.skinChkbox_encrypt.UseVisualStyleBackColor = false;
            this.skinChkbox_encrypt.Visible = false;
            // 
            // skinLbl_encrypt_t
            // 
            this.skinLbl_encrypt_t.AutoSize = true;
            this.skinLbl_encrypt_t.BackColor = System.Drawing.Color.Transparent;
            this.skinLbl_encrypt_t.BorderColor = System.Drawing.Color.White;
            this.skinLbl_encrypt_t.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLbl_encrypt_t.Location = new System.Drawing.Point(532, 64);
            this.skinLbl_encrypt_t.Name = "skinLbl_encrypt_t";
            this.skinLbl_encrypt_t.Size = new System.Drawing.Size(29, 12);
            this.skinLbl_encrypt_t.TabIndex = 154;
            this.skinLbl_encrypt_t.Text = "加密";
            this.skinLbl_encrypt_t.Visible = false;
            // 
            // skinRadio_encrypt
            // 
            this.skinRadio_encrypt.AutoSize = true;
            this.skinRadio_encrypt.BackColor = System.Drawing.Color.Transparent;
            this.skinRadio_encrypt.Checked = true;
            this.skinRadio_encrypt.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinRadio_encrypt.DefaultRadioButtonWidth = 15;
            this.skinRadio_encrypt.DownBack = null;
            this.skinRadio_encrypt.Font = new System.Drawing.Font("宋体", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinRadio_encrypt.Location = new System.Drawing.Point(22, 61);
            this.skinRadio_encrypt.MouseBack = null;
            this.skinRadio_encrypt.Name = "skinRadio_encrypt";
            this.skinRadio_encrypt.NormlBack = null;
            this.skinRadio_encrypt.SelectedDownBack = null;
            this.skinRadio_encrypt.SelectedMouseBack = null;
            this.skinRadio_encrypt.SelectedNormlBack = null;
            this.skinRadio_encrypt.Size = new System.Drawing.Size(55, 19);
            this.skinRadio_encrypt.TabIndex = 158;
            this.skinRadio_encrypt.TabStop = true;
            this.skinRadio_encrypt.Text = "加密";
            this.skinRadio_encrypt.UseVisualStyleBackColor = false;
            // 
            // skinLbl_encrypt_c
            // 
            this.skinLbl_encrypt_c.AutoSize = true;
            this.skinLbl_encrypt_c.BackColor = System.Drawing.Color.Transparent;
            this.skinLbl_encrypt_c.BorderColor = System.Drawing.Color.White;
            this.skinLbl_encrypt_c.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLbl_encrypt_c.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.skinLbl_encrypt_c.Location = new System.Drawing.Point(102, 64);
            this.skinLbl_encrypt_c.Name = "skinLbl_encrypt_c";
            this.skinLbl_encrypt_c.Size = new System.Drawing.Size(251, 12);
            this.skinLbl_encrypt_c.TabIndex = 153;
            this.skinLbl_encrypt_c.Text = "输入密码才能查看、下载，更加私密安全     ";
            // 
            // skinPicbox_public
            // 
            this.skinPicbox_public.BackColor = System.Drawing.Color.Transparent;
            this.skinPicbox_public.ErrorImage = null;
            this.skinPicbox_public.Image = global::RALVORIA.Client.Properties.Resources.fx_default;
            this.skinPicbox_public.InitialImage = null;
            this.skinPicbox_public.Location = new System.Drawing.Point(479, 91);
            this.skinPicbox_public.Name = "skinPicbox_public";
            this.skinPicbox_public.Size = new System.Drawing.Size(35, 16);
            this.skinPicbox_public.TabIndex = 149;
            this.skinPicbox_public.TabStop = false;
            this.skinPicbox_public.Visible = false;
            this.skinPicbox_public.Click += new System.EventHandler(this.skinPicbox_public_Click);
            // 
            // skinChkbox_public
            // 
            this.skinChkbox_public.AutoSize = true;
            this.skinChkbox_public.BackColor = System.Drawing.Color.Transparent;
            this.skinChkbox_public.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinChkbox_public.DownBack = null;
            this.skinChkbox_public.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinChkbox_public.Location = new System.Drawing.Point(516, 92);
            this.skinChkbox_public.MouseBack = null;
            this.skinChkbox_public.Name = "skinChkbox_public";
            this.skinChkbox_public.NormlBack = null;
            this.skinChkbox_public.SelectedDownBack = null;
            this.skinChkbox_public.SelectedMouseBack = null;
            this.skinChkbox_public.SelectedNormlBack = null;
            this.skinChkbox_public.Size = new System.Drawing.Size(15, 14);
            this.skinChkbox_public.TabIndex = 147;
            this.skinChkbox_public.UseVisualStyleBackColor = false;
            this.skinChkbox_public.Visible = false;
            // 
            // skinLbl_public_t
            // 
            this.skinLbl_public_t.AutoSize = true;
            this.skinLbl_public_t.BackColor = System.Drawing.Color.Transparent;
            this.skinLbl_public_t.BorderColor = System.Drawing.Color.White;
            this.skinLbl_public_t.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLbl_public_t.Location = new System.Drawing.Point(532, 93);
            this.skinLbl_public_t.Name = "skinLbl_public_t";
            this.skinLbl_public_t.Size = new System.Drawing.Size(29, 12);
            this.skinLbl_public_t.TabIndex = 152;
            this.skinLbl_public_t.Text = "公开";
            this.skinLbl_public_t.Visible = false;
            // 
            // skinRadio_public
            // 
            this.skinRadio_public.AutoSize = true;
            this.skinRadio_public.BackColor = System.Drawing.Color.Transparent;
            this.skinRadio_public.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinRadio_public.DefaultRadioButtonWidth = 15;
            this.skinRadio_public.DownBack = null;
            this.skinRadio_public.Font = new System.Drawing.Font("宋体", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinRadio_public.Location = new System.Drawing.Point(22, 90);
            this.skinRadio_public.MouseBack = null;
            this.skinRadio_public.Name = "skinRadio_public";
            this.skinRadio_public.NormlBack = null;
            this.skinRadio_public.SelectedDownBack = null;
            this.skinRadio_public.SelectedMouseBack = null;
            this.skinRadio_public.SelectedNormlBack = null;
            this.skinRadio_public.Size = new System.Drawing.Size(55, 19);
            this.skinRadio_public.TabIndex = 158;
            this.skinRadio_public.Text = "公开";
            this.skinRadio_public.UseVisualStyleBackColor = false;
            // 
            // skinLbl_public_c
            // 
            this.skinLbl_public_c.AutoSize = true;
            this.skinLbl_public_c.BackColor = System.Drawing.Color.Transparent;
            this.skinLbl_public_c.BorderColor = System.Drawing.Color.White;
            this.skinLbl_public_c.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLbl_public_c.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.skinLbl_public_c.Location = new System.Drawing.Point(102, 93);
            this.skinLbl_public_c.Name = "skinLbl_public_c";
            this.skinLbl_public_c.Size = new System.Drawing.Size(185, 12);
            this.skinLbl_public_c.TabIndex = 151;
            this.skinLbl_public_c.Text = "任何人访问链接即可查看、下载  ";
            // 
            // skinLbl_valid
            // 
            this.skinLbl_valid.AutoSize = true;
            this.skinLbl_valid.BackColor = System.Drawing.Color.Transparent;
            this.skinLbl_valid.BorderColor = System.Drawing.Color.White;
            this.skinLbl_valid.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLbl_valid.Location = new System.Drawing.Point(18, 146);
            this.skinLbl_valid.Name = "skinLbl_valid";
            this.skinLbl_valid.Size = new System.Drawing.Size(59, 16);
            this.skinLbl_valid.TabIndex = 156;
            this.skinLbl_valid.Text = "有效期";
            // 
            // skinLine_valid
            // 
            this.skinLine_valid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.skinLine_valid.BackColor = System.Drawing.Color.Transparent;
            this.skinLine_valid.ForeColor = System.Drawing.SystemColors.ControlText;
            this.skinLine_valid.LineColor = System.Drawing.Color.Gainsboro;
            this.skinLine_valid.LineHeight = 1;
            this.skinLine_valid.Location = new System.Drawing.Point(98, 156);
            this.skinLine_valid.Name = "skinLine_valid";
            this.skinLine_valid.Size = new System.Drawing.Size(540, 10);
            this.skinLine_valid.TabIndex = 155;
            // 
            // skinCombo_valid
            // 
            this.skinCombo_valid.ArrowColor = System.Drawing.Color.Black;
            this.skinCombo_valid.BaseColor = System.Drawing.Color.LightGray;
            this.skinCombo_valid.BorderColor = System.Drawing.Color.LightGray;
            this.skinCombo_valid.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.skinCombo_valid.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.skinCombo_valid.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.skinCombo_valid.ForeColor = System.Drawing.Color.Black;
            this.skinCombo_valid.FormattingEnabled = true;
            this.skinCombo_valid.ItemBorderColor = System.Drawing.Color.Transparent;
            this.skinCombo_valid.ItemHoverForeColor = System.Drawing.Color.Black;
            this.skinCombo_valid.Location = new System.Drawing.Point(22, 186);
            this.skinCombo_valid.MouseColor = System.Drawing.Color.Transparent;
            this.skinCombo_valid.MouseGradientColor = System.Drawing.Color.Transparent;
            this.skinCombo_valid.Name = "skinCombo_valid";
            this.skinCombo_valid.Size = new System.Drawing.Size(260, 24);
            this.skinCombo_valid.TabIndex = 157;
            this.skinCombo_valid.WaterText = "";
            // 
            // skinBtn_CreateLink
            // 
            this.skinBtn_CreateLink.BackColor = System.Drawing.Color.Transparent;
            this.skinBtn_CreateLink.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinBtn_CreateLink.DownBack = global::RALVORIA.Client.Properties.Resources.loginbtnbasebg;
            this.skinBtn_CreateLink.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.skinBtn_CreateLink.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinBtn_CreateLink.ForeColor = System.Drawing.Color.White;
            this.skinBtn_CreateLink.Location = new System.Drawing.Point(235, 263);
            this.skinBtn_CreateLink.MouseBack = global::RALVORIA.Client.Properties.Resources.loginbtnbasebg;
            this.skinBtn_CreateLink.Name = "skinBtn_CreateLink";
            this.skinBtn_CreateLink.NormlBack = global::RALVORIA.Client.Properties.Resources.loginbtnbasebg;
            this.skinBtn_CreateLink.Size = new System.Drawing.Size(160, 44);
            this.skinBtn_CreateLink.TabIndex = 136;
            this.skinBtn_CreateLink.Text = "创建链接";
            this.skinBtn_CreateLink.UseVisualStyleBackColor = false;
            this.skinBtn_CreateLink.Click += new System.EventHandler(this.skinBtn_CreateLink_Click);
            // 
            // skinPanel_copylink
            // 
            this.skinPanel_copylink.BackColor = System.Drawing.Color.Transparent;
            this.skinPanel_copylink.Controls.Add(this.skinPicbox_success);
            this.skinPanel_copylink.Controls.Add(this.skinLbl_1);
            this.skinPanel_copylink.Controls.Add(this.skinLbl_2);
            this.skinPanel_copylink.Controls.Add(this.skinLbl_3);
            this.skinPanel_copylink.Controls.Add(this.skinText_link);
            this.skinPanel_copylink.Controls.Add(this.skinPanel_valid);
            this.skinPanel_copylink.Controls.Add(this.skinPanel_tqcode);
            this.skinPanel_copylink.Controls.Add(this.skinBtn_copylink);
            this.skinPanel_copylink.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel_copylink.DownBack = null;
            this.skinPanel_copylink.Location = new System.Drawing.Point(0, 20);
            this.skinPanel_copylink.MouseBack = null;
            this.skinPanel_copylink.Name = "skinPanel_copylink";
            this.skinPanel_copylink.NormlBack = null;
            this.skinPanel_copylink.Size = new System.Drawing.Size(640, 360);
            this.skinPanel_copylink.TabIndex = 146;
            this.skinPanel_copylink.Visible = false;
            // 
            // skinPicbox_success
            // 
            this.skinPicbox_success.BackColor = System.Drawing.Color.Transparent;
            this.skinPicbox_success.ErrorImage = null;
            this.skinPicbox_success.Image = global::RALVORIA.Client.Properties.Resources.icon;
            this.skinPicbox_success.InitialImage = null;
            this.skinPicbox_success.Location = new System.Drawing.Point(17, 41);
            this.skinPicbox_success.Name = "skinPicbox_success";
            this.skinPicbox_success.Size = new System.Drawing.Size(40, 40);
            this.skinPicbox_success.TabIndex = 150;
            this.skinPicbox_success.TabStop = false;
            // 
            // skinLbl_1
            // 
            this.skinLbl_1.AutoSize = true;
            this.skinLbl_1.BackColor = System.Drawing.Color.Transparent;
            this.skinLbl_1.BorderColor = System.Drawing.Color.White;
            this.skinLbl_1.Font = new System.Drawing.Font("宋体", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLbl_1.Location = new System.Drawing.Point(74, 44);
            this.skinLbl_1.Name = "skinLbl_1";
            this.skinLbl_1.Size = new System.Drawing.Size(103, 15);
            this.skinLbl_1.TabIndex = 153;
            this.skinLbl_1.Text = "链接分享成功";
            // 
            // skinLbl_2
            // 
            this.skinLbl_2.AutoSize = true;
            this.skinLbl_2.BackColor = System.Drawing.Color.Transparent;
            this.skinLbl_2.BorderColor = System.Drawing.Color.White;
            this.skinLbl_2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLbl_2.ForeColor = System.Drawing.Color.DimGray;
            this.skinLbl_2.Location = new System.Drawing.Point(76, 69);
            this.skinLbl_2.Name = "skinLbl_2";
            this.skinLbl_2.Size = new System.Drawing.Size(245, 12);
            this.skinLbl_2.TabIndex = 151;
            this.skinLbl_2.Text = "通过QQ、微信、微博、QQ空间等分享给好友吧";
            // 
            // skinLbl_3
            // 
            this.skinLbl_3.AutoSize = true;
            this.skinLbl_3.BackColor = System.Drawing.Color.Transparent;
            this.skinLbl_3.BorderColor = System.Drawing.Color.White;
            this.skinLbl_3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLbl_3.Location = new System.Drawing.Point(18, 115);
            this.skinLbl_3.Name = "skinLbl_3";
            this.skinLbl_3.Size = new System.Drawing.Size(42, 16);
            this.skinLbl_3.TabIndex = 156;
            this.skinLbl_3.Text = "链接";
            // 
            // skinText_link
            // 
            this.skinText_link.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(249)))), ((int)(((byte)(252)))));
            this.skinText_link.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.skinText_link.DownBack = global::RALVORIA.Client.Properties.Resources.none;
            this.skinText_link.Icon = null;
            this.skinText_link.IconIsButton = false;
            this.skinText_link.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.skinText_link.IsPasswordChat = '\0';
            this.skinText_link.IsSystemPasswordChar = false;
            this.skinText_link.Lines = new string[] {
        "http://pan.example/v2.0.doc"};
            this.skinText_link.Location = new System.Drawing.Point(78, 110);
            this.skinText_link.Margin = new System.Windows.Forms.Padding(0);
            this.skinText_link.MaxLength = 32767;
            this.skinText_link.MinimumSize = new System.Drawing.Size(28, 28);
            this.skinText_link.MouseBack = global::RALVORIA.Client.Properties.Resources.none;
            this.skinText_link.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.skinText_link.Multiline = false;
            this.skinText_link.Name = "skinText_link";
            this.skinText_link.NormlBack = global::RALVORIA.Client.Properties.Resources.none;
            this.skinText_link.Padding = new System.Windows.Forms.Padding(5);
            this.skinText_link.ReadOnly = true;
            this.skinText_link.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.skinText_link.Size = new System.Drawing.Size(450, 28);
            // 
            // 
            // 
            this.skinText_link.SkinTxt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(249)))), ((int)(((byte)(252)))));
            this.skinText_link.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.skinText_link.SkinTxt.Location = new System.Drawing.Point(0, 0);
            this.skinText_link.SkinTxt.Name = "BaseText";
            this.skinText_link.SkinTxt.ReadOnly = true;
            this.skinText_link.SkinTxt.Size = new System.Drawing.Size(450, 16);
            this.skinText_link.SkinTxt.TabIndex = 0;
            this.skinText_link.SkinTxt.Text = "http://pan.example/v2.0.doc";
            this.skinText_link.SkinTxt.WaterColor = System.Drawing.Color.White;
            this.skinText_link.SkinTxt.WaterText = "";
            this.skinText_link.TabIndex = 159;
            this.skinText_link.Text = "http://pan.example/v2.0.doc";
            this.skinText_link.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.skinText_link.WaterColor = System.Drawing.Color.White;
            this.skinText_link.WaterText = "";
            this.skinText_link.WordWrap = true;
            // 
            // skinPanel_valid
            // 
            this.skinPanel_valid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(249)))), ((int)(((byte)(252)))));
            this.skinPanel_valid.Controls.Add(this.skinLbl_5);
            this.skinPanel_valid.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel_valid.DownBack = null;
            this.skinPanel_valid.Location = new System.Drawing.Point(527, 110);
            this.skinPanel_valid.MouseBack = null;
            this.skinPanel_valid.Name = "skinPanel_valid";
            this.skinPanel_valid.NormlBack = null;
            this.skinPanel_valid.Size = new System.Drawing.Size(100, 28);
            this.skinPanel_valid.TabIndex = 160;
            // 
            // skinLbl_5
            // 
            this.skinLbl_5.AutoSize = true;
            this.skinLbl_5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(249)))), ((int)(((byte)(252)))));
            this.skinLbl_5.BorderColor = System.Drawing.Color.White;
            this.skinLbl_5.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLbl_5.Location = new System.Drawing.Point(3, 7);
            this.skinLbl_5.Name = "skinLbl_5";
            this.skinLbl_5.Size = new System.Drawing.Size(63, 13);
            this.skinLbl_5.TabIndex = 156;
            this.skinLbl_5.Text = "永久有效";
            // 
            // skinPanel_tqcode
            // 
            this.skinPanel_tqcode.BackColor = System.Drawing.Color.Transparent;
            this.skinPanel_tqcode.Controls.Add(this.skinText_password);
            this.skinPanel_tqcode.Controls.Add(this.skinLbl_4);
            this.skinPanel_tqcode.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel_tqcode.DownBack = null;
            this.skinPanel_tqcode.Location = new System.Drawing.Point(15, 152);
            this.skinPanel_tqcode.MouseBack = null;
            this.skinPanel_tqcode.Name = "skinPanel_tqcode";
            this.skinPanel_tqcode.NormlBack = null;
            this.skinPanel_tqcode.Size = new System.Drawing.Size(140, 35);
            this.skinPanel_tqcode.TabIndex = 161;
            // 
            // skinText_password
            // 
            this.skinText_password.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(249)))), ((int)(((byte)(252)))));
            this.skinText_password.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.skinText_password.DownBack = global::RALVORIA.Client.Properties.Resources.none;
            this.skinText_password.Icon = null;
            this.skinText_password.IconIsButton = false;
            this.skinText_password.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.skinText_password.IsPasswordChat = '\0';
            this.skinText_password.IsSystemPasswordChar = false;
            this.skinText_password.Lines = new string[] {
        "qxyz"};
            this.skinText_password.Location = new System.Drawing.Point(62, 4);
            this.skinText_password.Margin = new System.Windows.Forms.Padding(0);
            this.skinText_password.MaxLength = 32767;
            this.skinText_password.MinimumSize = new System.Drawing.Size(28, 28);
            this.skinText_password.MouseBack = global::RALVORIA.Client.Properties.Resources.none;
            this.skinText_password.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.skinText_password.Multiline = false;
            this.skinText_password.Name = "skinText_password";
            this.skinText_password.NormlBack = global::RALVORIA.Client.Properties.Resources.none;
            this.skinText_password.Padding = new System.Windows.Forms.Padding(5);
            this.skinText_password.ReadOnly = true;
            this.skinText_password.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.skinText_password.Size = new System.Drawing.Size(60, 28);
            // 
            // 
            // 
            this.skinText_password.SkinTxt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(249)))), ((int)(((byte)(252)))));
            this.skinText_password.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.skinText_password.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinText_password.SkinTxt.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinText_password.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.skinText_password.SkinTxt.Name = "BaseText";
            this.skinText_password.SkinTxt.ReadOnly = true;
            this.skinText_password.SkinTxt.Size = new System.Drawing.Size(50, 16);
            this.skinText_password.SkinTxt.TabIndex = 0;
            this.skinText_password.SkinTxt.Text = "qxyz";
            this.skinText_password.SkinTxt.WaterColor = System.Drawing.Color.White;
            this.skinText_password.SkinTxt.WaterText = "";
            this.skinText_password.SkinTxt.WordWrap = false;
            this.skinText_password.TabIndex = 159;
            this.skinText_password.Text = "qxyz";
            this.skinText_password.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.skinText_password.WaterColor = System.Drawing.Color.White;
            this.skinText_password.WaterText = "";
            this.skinText_password.WordWrap = false;
            // 
            // skinLbl_4
            // 
            this.skinLbl_4.AutoSize = true;
            this.skinLbl_4.BackColor = System.Drawing.Color.Transparent;
            this.skinLbl_4.BorderColor = System.Drawing.Color.White;
            this.skinLbl_4.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLbl_4.Location = new System.Drawing.Point(4, 10);
            this.skinLbl_4.Name = "skinLbl_4";
            this.skinLbl_4.Size = new System.Drawing.Size(42, 16);
            this.skinLbl_4.TabIndex = 156;
            this.skinLbl_4.Text = "密码";
            // 
            // skinBtn_copylink
            // 
            this.skinBtn_copylink.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.skinBtn_copylink.BackColor = System.Drawing.Color.Transparent;
            this.skinBtn_copylink.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.skinBtn_copylink.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinBtn_copylink.DownBack = global::RALVORIA.Client.Properties.Resources.loginbtnbasebg;
            this.skinBtn_copylink.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.skinBtn_copylink.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinBtn_copylink.ForeColor = System.Drawing.Color.White;
            this.skinBtn_copylink.Location = new System.Drawing.Point(236, 263);
            this.skinBtn_copylink.MouseBack = global::RALVORIA.Client.Properties.Resources.loginbtnbasebg;
            this.skinBtn_copylink.Name = "skinBtn_copylink";
            this.skinBtn_copylink.NormlBack = global::RALVORIA.Client.Properties.Resources.loginbtnbasebg;
            this.skinBtn_copylink.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinBtn_copylink.Size = new System.Drawing.Size(160, 44);
            this.skinBtn_copylink.TabIndex = 136;
            this.skinBtn_copylink.Text = "复制链接及密码";
            this.skinBtn_copylink.UseVisualStyleBackColor = false;
            this.skinBtn_copylink.Click += new System.EventHandler(this.skinBtn_copylink_Click);
            // 
            // skinBtn_fileclose
            // 
            this.skinBtn_fileclose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.skinBtn_fileclose.BackColor = System.Drawing.Color.Transparent;
            this.skinBtn_fileclose.BackgroundImage = global::RALVORIA.Client.Properties.Resources.setcanclebtn;
            this.skinBtn_fileclose.BorderColor = System.Drawing.Color.Transparent;
            this.skinBtn_fileclose.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinBtn_fileclose.DownBack = null;
            this.skinBtn_fileclose.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.skinBtn_fileclose.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinBtn_fileclose.ForeColor = System.Drawing.Color.Black;
            this.skinBtn_fileclose.Location = new System.Drawing.Point(576, 400);
            this.skinBtn_fileclose.MouseBack = null;
            this.skinBtn_fileclose.Name = "skinBtn_fileclose";
            this.skinBtn_fileclose.NormlBack = null;
            this.skinBtn_fileclose.Size = new System.Drawing.Size(58, 28);
            this.skinBtn_fileclose.TabIndex = 136;
            this.skinBtn_fileclose.Text = "关闭";
            this.skinBtn_fileclose.UseVisualStyleBackColor = false;
            this.skinBtn_fileclose.Click += new System.EventHandler(this.skinBtn_fileclose_Click);
            // 
            // skinTab_send
            // 
            this.skinTab_send.BackColor = System.Drawing.Color.White;
            this.skinTab_send.Controls.Add(this.skinPicbox_warn);
            this.skinTab_send.Controls.Add(this.skinLbl_title);
            this.skinTab_send.Controls.Add(this.skinPanel_accounts);
            this.skinTab_send.Controls.Add(this.skinPanel_rec);
            this.skinTab_send.Controls.Add(this.skinPanel_code);
            this.skinTab_send.Controls.Add(this.skinBtn_sendclose);
            this.skinTab_send.Controls.Add(this.skinBtn_sendshare);
            this.skinTab_send.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinTab_send.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinTab_send.Location = new System.Drawing.Point(0, 25);
            this.skinTab_send.Name = "skinTab_send";
            this.skinTab_send.Size = new System.Drawing.Size(640, 431);
            this.skinTab_send.TabIndex = 1;
            this.skinTab_send.TabItemImage = null;
            this.skinTab_send.Text = "内部分享";
            // 
            // skinPicbox_warn
            // 
            this.skinPicbox_warn.BackColor = System.Drawing.Color.Transparent;
            this.skinPicbox_warn.ErrorImage = null;
            this.skinPicbox_warn.Image = global::RALVORIA.Client.Properties.Resources.gg;
            this.skinPicbox_warn.InitialImage = null;
            this.skinPicbox_warn.Location = new System.Drawing.Point(15, 26);
            this.skinPicbox_warn.Name = "skinPicbox_warn";
            this.skinPicbox_warn.Size = new System.Drawing.Size(14, 14);
            this.skinPicbox_warn.TabIndex = 138;
            this.skinPicbox_warn.TabStop = false;
            // 
            // skinLbl_title
            // 
            this.skinLbl_title.AutoSize = true;
            this.skinLbl_title.BackColor = System.Drawing.Color.Transparent;
            this.skinLbl_title.BorderColor = System.Drawing.Color.White;
            this.skinLbl_title.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLbl_title.ForeColor = System.Drawing.Color.DimGray;
            this.skinLbl_title.Location = new System.Drawing.Point(35, 28);
            this.skinLbl_title.Name = "skinLbl_title";
            this.skinLbl_title.Size = new System.Drawing.Size(173, 12);
            this.skinLbl_title.TabIndex = 139;
            this.skinLbl_title.Text = "选择内部账号，一次最多选50个";
            // 
            // skinPanel_accounts
            // 
            this.skinPanel_accounts.BackColor = System.Drawing.Color.Transparent;
            this.skinPanel_accounts.BorderColor = System.Drawing.Color.Gainsboro;
            this.skinPanel_accounts.Controls.Add(this.skinLine1);
            this.skinPanel_accounts.Controls.Add(this.skinLine2);
            this.skinPanel_accounts.Controls.Add(this.skinTxtBox_Search);
            this.skinPanel_accounts.Controls.Add(this.chatListBox_accounts);
            this.skinPanel_accounts.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel_accounts.DownBack = null;
            this.skinPanel_accounts.Location = new System.Drawing.Point(15, 59);
            this.skinPanel_accounts.MouseBack = null;
            this.skinPanel_accounts.Name = "skinPanel_accounts";
            this.skinPanel_accounts.NormlBack = null;
            this.skinPanel_accounts.Size = new System.Drawing.Size(255, 260);
            this.skinPanel_accounts.TabIndex = 141;
            // 
            // skinLine1
            // 
            this.skinLine1.BackColor = System.Drawing.Color.Gainsboro;
            this.skinLine1.Cursor = System.Windows.Forms.Cursors.Default;
            this.skinLine1.ForeColor = System.Drawing.Color.Gainsboro;
            this.skinLine1.LineColor = System.Drawing.Color.Gainsboro;
            this.skinLine1.LineHeight = 26;
            this.skinLine1.Location = new System.Drawing.Point(0, 0);
            this.skinLine1.MaximumSize = new System.Drawing.Size(1, 30);
            this.skinLine1.Name = "skinLine1";
            this.skinLine1.Size = new System.Drawing.Size(1, 30);
            this.skinLine1.TabIndex = 99;
            // 
            // skinLine2
            // 
            this.skinLine2.BackColor = System.Drawing.Color.Gainsboro;
            this.skinLine2.Cursor = System.Windows.Forms.Cursors.Default;
            this.skinLine2.ForeColor = System.Drawing.Color.Gainsboro;
            this.skinLine2.LineColor = System.Drawing.Color.Gainsboro;
            this.skinLine2.LineHeight = 26;
            this.skinLine2.Location = new System.Drawing.Point(254, 0);
            this.skinLine2.MaximumSize = new System.Drawing.Size(1, 30);
            this.skinLine2.Name = "skinLine2";
            this.skinLine2.Size = new System.Drawing.Size(1, 30);
            this.skinLine2.TabIndex = 100;
            // 
            // skinTxtBox_Search
            // 
            this.skinTxtBox_Search.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.skinTxtBox_Search.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(247)))));
            this.skinTxtBox_Search.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("skinTxtBox_Search.BackgroundImage")));
            this.skinTxtBox_Search.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.skinTxtBox_Search.Controls.Add(this.btnSearch);
            this.skinTxtBox_Search.DownBack = ((System.Drawing.Bitmap)(resources.GetObject("skinTxtBox_Search.DownBack")));
            this.skinTxtBox_Search.Icon = null;
            this.skinTxtBox_Search.IconIsButton = true;
            this.skinTxtBox_Search.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.skinTxtBox_Search.IsPasswordChat = '\0';
            this.skinTxtBox_Search.IsSystemPasswordChar = false;
            this.skinTxtBox_Search.Lines = new string[0];
            this.skinTxtBox_Search.Location = new System.Drawing.Point(-2, 1);
            this.skinTxtBox_Search.Margin = new System.Windows.Forms.Padding(0);
            this.skinTxtBox_Search.MaxLength = 32767;
            this.skinTxtBox_Search.MinimumSize = new System.Drawing.Size(240, 26);
            this.skinTxtBox_Search.MouseBack = ((System.Drawing.Bitmap)(resources.GetObject("skinTxtBox_Search.MouseBack")));
            this.skinTxtBox_Search.MouseState = CCWin.SkinClass.ControlState.Focused;
            this.skinTxtBox_Search.Multiline = false;
            this.skinTxtBox_Search.Name = "skinTxtBox_Search";
            this.skinTxtBox_Search.NormlBack = ((System.Drawing.Bitmap)(resources.GetObject("skinTxtBox_Search.NormlBack")));
            this.skinTxtBox_Search.Padding = new System.Windows.Forms.Padding(32, 6, 0, 0);
            this.skinTxtBox_Search.ReadOnly = false;
            this.skinTxtBox_Search.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.skinTxtBox_Search.Size = new System.Drawing.Size(260, 26);
            // 
            // 
            // 
            this.skinTxtBox_Search.SkinTxt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(247)))));
            this.skinTxtBox_Search.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.skinTxtBox_Search.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinTxtBox_Search.SkinTxt.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinTxtBox_Search.SkinTxt.Location = new System.Drawing.Point(32, 6);
            this.skinTxtBox_Search.SkinTxt.Name = "BaseText";
            this.skinTxtBox_Search.SkinTxt.Size = new System.Drawing.Size(228, 15);
            this.skinTxtBox_Search.SkinTxt.TabIndex = 99;
            this.skinTxtBox_Search.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.skinTxtBox_Search.SkinTxt.WaterText = "输入账户名称";
            this.skinTxtBox_Search.TabIndex = 138;
            this.skinTxtBox_Search.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.skinTxtBox_Search.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.skinTxtBox_Search.WaterText = "输入账户名称";
            this.skinTxtBox_Search.WordWrap = true;
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnSearch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSearch.Location = new System.Drawing.Point(268, 13);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(0, 0);
            this.btnSearch.TabIndex = 99;
            this.btnSearch.Text = "button1";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // skinPanel_rec
            // 
            this.skinPanel_rec.BackColor = System.Drawing.Color.Transparent;
            this.skinPanel_rec.BorderColor = System.Drawing.Color.Gainsboro;
            this.skinPanel_rec.Controls.Add(this.skinLbl_seltitle);
            this.skinPanel_rec.Controls.Add(this.skinDataGridView_accounts);
            this.skinPanel_rec.Controls.Add(this.skinListBox_accounts);
            this.skinPanel_rec.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel_rec.DownBack = null;
            this.skinPanel_rec.Location = new System.Drawing.Point(325, 59);
            this.skinPanel_rec.MouseBack = null;
            this.skinPanel_rec.Name = "skinPanel_rec";
            this.skinPanel_rec.NormlBack = null;
            this.skinPanel_rec.Size = new System.Drawing.Size(285, 260);
            this.skinPanel_rec.TabIndex = 142;
            // 
            // skinLbl_seltitle
            // 
            this.skinLbl_seltitle.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLbl_seltitle.BackColor = System.Drawing.Color.Azure;
            this.skinLbl_seltitle.BorderColor = System.Drawing.Color.Transparent;
            this.skinLbl_seltitle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLbl_seltitle.Location = new System.Drawing.Point(1, 1);
            this.skinLbl_seltitle.Name = "skinLbl_seltitle";
            this.skinLbl_seltitle.Size = new System.Drawing.Size(283, 28);
            this.skinLbl_seltitle.TabIndex = 141;
            this.skinLbl_seltitle.Text = "已选择0个接收者";
            this.skinLbl_seltitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // skinDataGridView_accounts
            // 
            this.skinDataGridView_accounts.AllowUserToAddRows = false;
            this.skinDataGridView_accounts.AllowUserToDeleteRows = false;
            this.skinDataGridView_accounts.AllowUserToResizeColumns = false;
            this.skinDataGridView_accounts.AllowUserToResizeRows = false;
            this.skinDataGridView_accounts.AlternatingCellBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            this.skinDataGridView_accounts.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.skinDataGridView_accounts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.skinDataGridView_accounts.BackgroundColor = System.Drawing.SystemColors.Window;
            this.skinDataGridView_accounts.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.skinDataGridView_accounts.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.skinDataGridView_accounts.ColumnFont = null;
            this.skinDataGridView_accounts.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Transparent;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.skinDataGridView_accounts.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.skinDataGridView_accounts.ColumnHeadersHeight = 26;
            this.skinDataGridView_accounts.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.skinDataGridView_accounts.ColumnHeadersVisible = false;
            this.skinDataGridView_accounts.ColumnSelectBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(188)))), ((int)(((byte)(240)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.skinDataGridView_accounts.DefaultCellStyle = dataGridViewCellStyle3;
            this.skinDataGridView_accounts.EnableHeadersVisualStyles = false;
            this.skinDataGridView_accounts.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinDataGridView_accounts.GridColor = System.Drawing.Color.White;
            this.skinDataGridView_accounts.HeadFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinDataGridView_accounts.HeadSelectBackColor = System.Drawing.Color.Transparent;
            this.skinDataGridView_accounts.HeadSelectForeColor = System.Drawing.Color.White;
            this.skinDataGridView_accounts.LineNumber = false;
            this.skinDataGridView_accounts.LineNumberForeColor = System.Drawing.Color.White;
            this.skinDataGridView_accounts.Location = new System.Drawing.Point(5, 30);
            this.skinDataGridView_accounts.MouseCellBackColor = System.Drawing.Color.WhiteSmoke;
            this.skinDataGridView_accounts.MultiSelect = false;
            this.skinDataGridView_accounts.Name = "skinDataGridView_accounts";
            this.skinDataGridView_accounts.ReadOnly = true;
            this.skinDataGridView_accounts.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.skinDataGridView_accounts.RowHeadersVisible = false;
            this.skinDataGridView_accounts.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            this.skinDataGridView_accounts.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.skinDataGridView_accounts.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.skinDataGridView_accounts.RowTemplate.Height = 24;
            this.skinDataGridView_accounts.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.skinDataGridView_accounts.ShowCellErrors = false;
            this.skinDataGridView_accounts.ShowCellToolTips = false;
            this.skinDataGridView_accounts.ShowEditingIcon = false;
            this.skinDataGridView_accounts.ShowRowErrors = false;
            this.skinDataGridView_accounts.Size = new System.Drawing.Size(275, 224);
            this.skinDataGridView_accounts.SkinGridColor = System.Drawing.Color.White;
            this.skinDataGridView_accounts.TabIndex = 142;
            this.skinDataGridView_accounts.TitleBack = null;
            this.skinDataGridView_accounts.TitleBackColorBegin = System.Drawing.Color.White;
            this.skinDataGridView_accounts.TitleBackColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(196)))), ((int)(((byte)(242)))));
            this.skinDataGridView_accounts.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.skinDataGridView_accounts_CellClick);
            // 
            // skinListBox_accounts
            // 
            this.skinListBox_accounts.Back = null;
            this.skinListBox_accounts.BorderColor = System.Drawing.Color.Transparent;
            this.skinListBox_accounts.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.skinListBox_accounts.ColumnWidth = 180;
            this.skinListBox_accounts.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.skinListBox_accounts.FormattingEnabled = true;
            this.skinListBox_accounts.ItemBorderVisble = false;
            this.skinListBox_accounts.ItemGlassVisble = false;
            this.skinListBox_accounts.ItemHeight = 28;
            this.skinListBox_accounts.ItemImageLayout = false;
            this.skinListBox_accounts.Items.AddRange(new CCWin.SkinControl.SkinListBoxItem[] {
            ((CCWin.SkinControl.SkinListBoxItem)(resources.GetObject("skinListBox_accounts.Items")))});
            this.skinListBox_accounts.Location = new System.Drawing.Point(5, 30);
            this.skinListBox_accounts.Margin = new System.Windows.Forms.Padding(13, 3, 3, 3);
            this.skinListBox_accounts.MouseColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(252)))), ((int)(((byte)(240)))), ((int)(((byte)(193)))));
            this.skinListBox_accounts.Name = "skinListBox_accounts";
            this.skinListBox_accounts.RowBackColor1 = System.Drawing.Color.Transparent;
            this.skinListBox_accounts.RowBackColor2 = System.Drawing.Color.Transparent;
            this.skinListBox_accounts.SelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(252)))), ((int)(((byte)(240)))), ((int)(((byte)(193)))));
            this.skinListBox_accounts.Size = new System.Drawing.Size(275, 224);
            this.skinListBox_accounts.TabIndex = 140;
            this.skinListBox_accounts.Visible = false;
            // 
            // skinPanel_code
            // 
            this.skinPanel_code.BackColor = System.Drawing.Color.Transparent;
            this.skinPanel_code.Controls.Add(this.skinText_code);
            this.skinPanel_code.Controls.Add(this.skinCode);
            this.skinPanel_code.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel_code.DownBack = null;
            this.skinPanel_code.Location = new System.Drawing.Point(15, 337);
            this.skinPanel_code.MouseBack = null;
            this.skinPanel_code.Name = "skinPanel_code";
            this.skinPanel_code.NormlBack = null;
            this.skinPanel_code.Size = new System.Drawing.Size(255, 40);
            this.skinPanel_code.TabIndex = 142;
            // 
            // skinText_code
            // 
            this.skinText_code.AutoSize = true;
            this.skinText_code.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(247)))));
            this.skinText_code.BackgroundImage = global::RALVORIA.Client.Properties.Resources.textboxbg;
            this.skinText_code.DownBack = global::RALVORIA.Client.Properties.Resources.textboxhoverbg;
            this.skinText_code.Icon = null;
            this.skinText_code.IconIsButton = false;
            this.skinText_code.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.skinText_code.IsPasswordChat = '\0';
            this.skinText_code.IsSystemPasswordChar = false;
            this.skinText_code.Lines = new string[0];
            this.skinText_code.Location = new System.Drawing.Point(1, 1);
            this.skinText_code.Margin = new System.Windows.Forms.Padding(0);
            this.skinText_code.MaxLength = 4;
            this.skinText_code.MinimumSize = new System.Drawing.Size(28, 28);
            this.skinText_code.MouseBack = global::RALVORIA.Client.Properties.Resources.textboxhoverbg;
            this.skinText_code.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.skinText_code.Multiline = true;
            this.skinText_code.Name = "skinText_code";
            this.skinText_code.NormlBack = global::RALVORIA.Client.Properties.Resources.textboxbg;
            this.skinText_code.Padding = new System.Windows.Forms.Padding(5);
            this.skinText_code.ReadOnly = false;
            this.skinText_code.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.skinText_code.Size = new System.Drawing.Size(115, 38);
            // 
            // 
            // 
            this.skinText_code.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.skinText_code.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinText_code.SkinTxt.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinText_code.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.skinText_code.SkinTxt.MaxLength = 4;
            this.skinText_code.SkinTxt.Multiline = true;
            this.skinText_code.SkinTxt.Name = "BaseText";
            this.skinText_code.SkinTxt.Size = new System.Drawing.Size(105, 28);
            this.skinText_code.SkinTxt.TabIndex = 0;
            this.skinText_code.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.skinText_code.SkinTxt.WaterText = "请输入验证码";
            this.skinText_code.TabIndex = 1;
            this.skinText_code.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.skinText_code.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.skinText_code.WaterText = "请输入验证码";
            this.skinText_code.WordWrap = true;
            // 
            // skinCode
            // 
            this.skinCode.CodeImg = ((System.Drawing.Image)(resources.GetObject("skinCode.CodeImg")));
            this.skinCode.Color_BackGround = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(254)))), ((int)(((byte)(236))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(248)))), ((int)(((byte)(255))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(250)))), ((int)(((byte)(246))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))))};
            this.skinCode.Location = new System.Drawing.Point(139, 0);
            this.skinCode.Name = "skinCode";
            this.skinCode.Size = new System.Drawing.Size(115, 40);
            this.skinCode.TabIndex = 0;
            this.skinCode.VcArray = new string[] {
        "1",
        "2",
        "3",
        "4",
        "5",
        "6",
        "7",
        "8",
        "9",
        "A",
        "B",
        "C",
        "D",
        "E",
        "F",
        "G",
        "H",
        "J",
        "K",
        "M",
        "N",
        "P",
        "Q",
        "R",
        "S",
        "T",
        "U",
        "V",
        "W",
        "X",
        "Y",
        "Z"};
            // 
            // skinBtn_sendclose
            // 
            this.skinBtn_sendclose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.skinBtn_sendclose.BackColor = System.Drawing.Color.Transparent;
            this.skinBtn_sendclose.BackgroundImage = global::RALVORIA.Client.Properties.Resources.setcanclebtn;
            this.skinBtn_sendclose.BorderColor = System.Drawing.Color.Transparent;
            this.skinBtn_sendclose.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinBtn_sendclose.DownBack = null;
            this.skinBtn_sendclose.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.skinBtn_sendclose.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinBtn_sendclose.ForeColor = System.Drawing.Color.Black;
            this.skinBtn_sendclose.Location = new System.Drawing.Point(576, 400);
            this.skinBtn_sendclose.MouseBack = null;
            this.skinBtn_sendclose.Name = "skinBtn_sendclose";
            this.skinBtn_sendclose.NormlBack = null;
            this.skinBtn_sendclose.Size = new System.Drawing.Size(58, 28);
            this.skinBtn_sendclose.TabIndex = 136;
            this.skinBtn_sendclose.Text = "关闭";
            this.skinBtn_sendclose.UseVisualStyleBackColor = false;
            this.skinBtn_sendclose.Click += new System.EventHandler(this.skinBtn_fileclose_Click);
            // 
            // skinBtn_sendshare
            // 
            this.skinBtn_sendshare.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.skinBtn_sendshare.BackColor = System.Drawing.Color.Transparent;
            this.skinBtn_sendshare.BackgroundImage = global::RALVORIA.Client.Properties.Resources.setokbtn;
            this.skinBtn_sendshare.BorderColor = System.Drawing.Color.Transparent;
            this.skinBtn_sendshare.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinBtn_sendshare.DownBack = null;
            this.skinBtn_sendshare.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.skinBtn_sendshare.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinBtn_sendshare.ForeColor = System.Drawing.Color.White;
            this.skinBtn_sendshare.Location = new System.Drawing.Point(512, 400);
            this.skinBtn_sendshare.MouseBack = null;
            this.skinBtn_sendshare.Name = "skinBtn_sendshare";
            this.skinBtn_sendshare.NormlBack = null;
            this.skinBtn_sendshare.Size = new System.Drawing.Size(58, 28);
            this.skinBtn_sendshare.TabIndex = 136;
            this.skinBtn_sendshare.Text = "分享";
            this.skinBtn_sendshare.UseVisualStyleBackColor = false;
            this.skinBtn_sendshare.Click += new System.EventHandler(this.skinBtn_sendshare_Click);
            // 
            // skinPicBox_close
            // 
            this.skinPicBox_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.skinPicBox_close.BackColor = System.Drawing.Color.Transparent;
            this.skinPicBox_close.ErrorImage = null;
            this.skinPicBox_close.Image = global::RALVORIA.Client.Properties.Resources.setclosenew;
            this.skinPicBox_close.InitialImage = null;
            this.skinPicBox_close.Location = new System.Drawing.Point(650, 20);
            this.skinPicBox_close.Name = "skinPicBox_close";
            this.skinPicBox_close.Size = new System.Drawing.Size(14, 14);
            this.skinPicBox_close.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.skinPicBox_close.TabIndex = 134;
            this.skinPicBox_close.TabStop = false;
            this.skinPicBox_close.Click += new System.EventHandler(this.skinBtn_fileclose_Click);
            // 
            // skinLine_footer
            // 
            this.skinLine_footer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.skinLine_footer.BackColor = System.Drawing.Color.Transparent;
            this.skinLine_footer.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLine_footer.ForeColor = System.Drawing.SystemColors.ControlText;
            this.skinLine_footer.LineColor = System.Drawing.Color.Gainsboro;
            this.skinLine_footer.LineHeight = 1;
            this.skinLine_footer.Location = new System.Drawing.Point(0, 468);
            this.skinLine_footer.Name = "skinLine_footer";
            this.skinLine_footer.Size = new System.Drawing.Size(680, 10);
            this.skinLine_footer.TabIndex = 136;
            // 
            // skinLine_head
            // 
            this.skinLine_head.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.skinLine_head.BackColor = System.Drawing.Color.Transparent;
            this.skinLine_head.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLine_head.ForeColor = System.Drawing.SystemColors.ControlText;
            this.skinLine_head.LineColor = System.Drawing.Color.Gainsboro;
            this.skinLine_head.LineHeight = 2;
            this.skinLine_head.Location = new System.Drawing.Point(0, 82);
            this.skinLine_head.Margin = new System.Windows.Forms.Padding(0);
            this.skinLine_head.Name = "skinLine_head";
            this.skinLine_head.Size = new System.Drawing.Size(680, 1);
            this.skinLine_head.TabIndex = 137;
            // 
            // gifBox_loading
            // 
            this.gifBox_loading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.gifBox_loading.BorderColor = System.Drawing.Color.Transparent;
            this.gifBox_loading.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.gifBox_loading.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gifBox_loading.Image = global::RALVORIA.Client.Properties.Resources.lading;
            this.gifBox_loading.Location = new System.Drawing.Point(17, 479);
            this.gifBox_loading.Name = "gifBox_loading";
            this.gifBox_loading.Size = new System.Drawing.Size(30, 30);
            this.gifBox_loading.TabIndex = 1;
            this.gifBox_loading.Visible = false;
            // 
            // ShareFileForm
            // 
            this.AcceptButton = this.btnSearch;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CanResize = false;
            this.CaptionFont = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CaptionHeight = 50;
            this.ClientSize = new System.Drawing.Size(680, 520);
            this.ControlBox = false;
            this.Controls.Add(this.skinPicBox_close);
            this.Controls.Add(this.skinLine_head);
            this.Controls.Add(this.skinLine_footer);
            this.Controls.Add(this.gifBox_loading);
            this.Controls.Add(this.skinTabControllist);
            this.EffectBack = System.Drawing.Color.Black;
            this.EffectCaption = CCWin.TitleType.EffectTitle;
            this.EffectWidth = 0;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ShareFileForm";
            this.Radius = 4;
            this.ShowBorder = false;
            this.ShowDrawIcon = false;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "分享";
            this.TitleOffset = new System.Drawing.Point(25, 0);
            this.Load += new System.EventHandler(this.ShareFileForm_Load);
            this.skinTabControllist.ResumeLayout(false);
            this.skinTab_file.ResumeLayout(false);
            this.skinPanel_createlink.ResumeLayout(false);
            this.skinPanel_createlink.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinPicbox_encrypt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinPicbox_public)).EndInit();
            this.skinPanel_copylink.ResumeLayout(false);
            this.skinPanel_copylink.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinPicbox_success)).EndInit();
            this.skinPanel_valid.ResumeLayout(false);
            this.skinPanel_valid.PerformLayout();
            this.skinPanel_tqcode.ResumeLayout(false);
            this.skinPanel_tqcode.PerformLayout();
            this.skinTab_send.ResumeLayout(false);
            this.skinTab_send.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinPicbox_warn)).EndInit();
            this.skinPanel_accounts.ResumeLayout(false);
            this.skinTxtBox_Search.ResumeLayout(false);
            this.skinTxtBox_Search.PerformLayout();
            this.skinPanel_rec.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.skinDataGridView_accounts)).EndInit();
            this.skinPanel_code.ResumeLayout(false);
            this.skinPanel_code.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinPicBox_close)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private CCWin.SkinControl.SkinTabControl skinTabControllist;
        private CCWin.SkinControl.SkinTabPage skinTab_file;
        private CCWin.SkinControl.SkinTabPage skinTab_send;
        private CCWin.SkinControl.SkinPictureBox skinPicBox_close;
        private CCWin.SkinControl.ChatListBox chatListBox_accounts;
        private CCWin.SkinControl.SkinButton skinBtn_fileclose;
        private CCWin.SkinControl.SkinButton skinBtn_CreateLink;
        private CCWin.SkinControl.SkinLine skinLine_footer;
        private CCWin.SkinControl.SkinLine skinLine_head;
        private CCWin.SkinControl.SkinPanel skinPanel_createlink;
        private CCWin.SkinControl.SkinComboBox skinCombo_valid;
        private CCWin.SkinControl.SkinLine skinLine_valid;
        private CCWin.SkinControl.SkinLabel skinLbl_valid;
        private CCWin.SkinControl.SkinLabel skinLbl_public_c;
        private CCWin.SkinControl.SkinLabel skinLbl_public_t;
        private CCWin.SkinControl.SkinPictureBox skinPicbox_public;
        private CCWin.SkinControl.SkinLabel skinLbl_encrypt_c;
        private CCWin.SkinControl.SkinLabel skinLbl_encrypt_t;
        private CCWin.SkinControl.SkinCheckBox skinChkbox_public;
        private CCWin.SkinControl.SkinPictureBox skinPicbox_encrypt;
        private CCWin.SkinControl.SkinCheckBox skinChkbox_encrypt;
        private CCWin.SkinControl.SkinLabel skinLbl_sharetype;
        private CCWin.SkinControl.SkinButton skinBtn_sendshare;
        private CCWin.SkinControl.SkinButton skinBtn_sendclose;
        private CCWin.SkinControl.SkinPanel skinPanel_copylink;
        private CCWin.SkinControl.SkinPictureBox skinPicbox_success;
        private CCWin.SkinControl.SkinLabel skinLbl_1;
        private CCWin.SkinControl.SkinLabel skinLbl_2;
        private CCWin.SkinControl.SkinLabel skinLbl_3;
        private CCWin.SkinControl.SkinButton skinBtn_copylink;
        private CCWin.SkinControl.SkinLabel skinLbl_4;
        private CCWin.SkinControl.SkinTextBox skinText_link;
        private CCWin.SkinControl.SkinTextBox skinText_password;
        private CCWin.SkinControl.SkinPictureBox skinPicbox_warn;
        private CCWin.SkinControl.SkinLabel skinLbl_title;
        private CCWin.SkinControl.SkinListBox skinListBox_accounts;
        private CCWin.SkinControl.SkinPanel skinPanel_accounts;
        private CCWin.SkinControl.SkinPanel skinPanel_rec;
        private CCWin.SkinControl.SkinPanel skinPanel_code;
        private CCWin.SkinControl.SkinTextBox skinText_code;
        private CCWin.SkinControl.SkinCode skinCode;
        private CCWin.SkinControl.SkinLabel skinLbl_seltitle;
        private CCWin.SkinControl.SkinDataGridView skinDataGridView_accounts;
        private CCWin.SkinControl.SkinLabel skinLbl_5;
        private CCWin.SkinControl.SkinPanel skinPanel_valid;
        private CCWin.SkinControl.SkinRadioButton skinRadio_encrypt;
        private CCWin.SkinControl.SkinRadioButton skinRadio_public;
        private CCWin.SkinControl.SkinPanel skinPanel_tqcode;
        private CCWin.SkinControl.GifBox gifBox_loading;
        private CCWin.SkinControl.SkinTextBox skinTxtBox_Search;
        private System.Windows.Forms.Button btnSearch;
        private CCWin.SkinControl.SkinLine skinLine1;
        private CCWin.SkinControl.SkinLine skinLine2;
    }
}
