namespace RALVORIA.Client
{
    partial class SetForm_Base
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SetForm_Base));
            this.skinLine_fg = new CCWin.SkinControl.SkinLine();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.skinText_path = new CCWin.SkinControl.SkinTextBox();
            this.skinLabel_fileupload = new CCWin.SkinControl.SkinLabel();
            this.skinLabel_path = new CCWin.SkinControl.SkinLabel();
            this.skinPanel_filedownload = new CCWin.SkinControl.SkinPanel();
            this.skinLine_fileupload = new CCWin.SkinControl.SkinLine();
            this.skinBtn_chgdir = new CCWin.SkinControl.SkinButton();
            this.skinBtn_cancel = new CCWin.SkinControl.SkinButton();
            this.skinBtn_sure = new CCWin.SkinControl.SkinButton();
            this.skinPicBox_icon = new CCWin.SkinControl.SkinPictureBox();
            this.skinPicBox_close = new CCWin.SkinControl.SkinPictureBox();
            this.skinLine_footer = new CCWin.SkinControl.SkinLine();
            this.Sk_skinPanel = new CCWin.SkinControl.SkinPanel();
            this.skinPanel_login = new CCWin.SkinControl.SkinPanel();
            this.skinCheckBox_sevenauth = new CCWin.SkinControl.SkinCheckBox();
            this.skinPicBox_sevenauth = new CCWin.SkinControl.SkinPictureBox();
            this.skinLabel2 = new CCWin.SkinControl.SkinLabel();
            this.skinCheckBox_rempwd = new CCWin.SkinControl.SkinCheckBox();
            this.skinpicbox_rempwd = new CCWin.SkinControl.SkinPictureBox();
            this.skinLabel1 = new CCWin.SkinControl.SkinLabel();
            this.skinLabel_login = new CCWin.SkinControl.SkinLabel();
            this.skinLbl_startup = new CCWin.SkinControl.SkinLabel();
            this.skinLbl_login = new CCWin.SkinControl.SkinLabel();
            this.skinPictbox_login = new CCWin.SkinControl.SkinPictureBox();
            this.skinPicbox_startup = new CCWin.SkinControl.SkinPictureBox();
            this.skinChkbox_startup = new CCWin.SkinControl.SkinCheckBox();
            this.skinChkbox_login = new CCWin.SkinControl.SkinCheckBox();
            this.skinPanel_remind = new CCWin.SkinControl.SkinPanel();
            this.SMS_CheckBox = new CCWin.SkinControl.SkinCheckBox();
            this.SMS_PictureBox = new CCWin.SkinControl.SkinPictureBox();
            this.skinLabel3 = new CCWin.SkinControl.SkinLabel();
            this.skinLabel_remind = new CCWin.SkinControl.SkinLabel();
            this.skinLbl_news = new CCWin.SkinControl.SkinLabel();
            this.skinLbl_upload = new CCWin.SkinControl.SkinLabel();
            this.skinLbl_download = new CCWin.SkinControl.SkinLabel();
            this.skinLbl_del = new CCWin.SkinControl.SkinLabel();
            this.skinPicbox_del = new CCWin.SkinControl.SkinPictureBox();
            this.skinPicbox_download = new CCWin.SkinControl.SkinPictureBox();
            this.skinPicbox_upload = new CCWin.SkinControl.SkinPictureBox();
            this.skinPicbox_news = new CCWin.SkinControl.SkinPictureBox();
            this.skinChkbox_download = new CCWin.SkinControl.SkinCheckBox();
            this.skinChkbox_news = new CCWin.SkinControl.SkinCheckBox();
            this.skinChkbox_del = new CCWin.SkinControl.SkinCheckBox();
            this.skinChkbox_upload = new CCWin.SkinControl.SkinCheckBox();
            this.skinPanel_filedownload.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinPicBox_icon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinPicBox_close)).BeginInit();
            this.Sk_skinPanel.SuspendLayout();
            this.skinPanel_login.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinPicBox_sevenauth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinpicbox_rempwd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinPictbox_login)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinPicbox_startup)).BeginInit();
            this.skinPanel_remind.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SMS_PictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinPicbox_del)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinPicbox_download)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinPicbox_upload)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinPicbox_news)).BeginInit();
            this.SuspendLayout();
            // 
            // skinLine_fg
            // 
            this.skinLine_fg.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.skinLine_fg.BackColor = System.Drawing.Color.Transparent;
            this.skinLine_fg.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLine_fg.ForeColor = System.Drawing.SystemColors.ControlText;
            this.skinLine_fg.LineColor = System.Drawing.Color.Gainsboro;
            this.skinLine_fg.LineHeight = 1;
            this.skinLine_fg.Location = new System.Drawing.Point(0, 49);
            this.skinLine_fg.Name = "skinLine_fg";
            this.skinLine_fg.Size = new System.Drawing.Size(360, 2);
            this.skinLine_fg.TabIndex = 134;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // skinText_path
            // 
            this.skinText_path.BackColor = System.Drawing.Color.Transparent;
            this.skinText_path.DownBack = null;
            this.skinText_path.Icon = null;
            this.skinText_path.IconIsButton = false;
            this.skinText_path.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.skinText_path.IsPasswordChat = '\0';
            this.skinText_path.IsSystemPasswordChar = false;
            this.skinText_path.Lines = new string[0];
            this.skinText_path.Location = new System.Drawing.Point(90, 52);
            this.skinText_path.Margin = new System.Windows.Forms.Padding(0);
            this.skinText_path.MaxLength = 32767;
            this.skinText_path.MinimumSize = new System.Drawing.Size(28, 28);
            this.skinText_path.MouseBack = null;
            this.skinText_path.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.skinText_path.Multiline = false;
            this.skinText_path.Name = "skinText_path";
            this.skinText_path.NormlBack = null;
            this.skinText_path.Padding = new System.Windows.Forms.Padding(5);
            this.skinText_path.ReadOnly = true;
            this.skinText_path.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.skinText_path.Size = new System.Drawing.Size(152, 28);
            // 
            // 
            // 
            this.skinText_path.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.skinText_path.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinText_path.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinText_path.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.skinText_path.SkinTxt.Name = "BaseText";
            this.skinText_path.SkinTxt.ReadOnly = true;
            this.skinText_path.SkinTxt.Size = new System.Drawing.Size(142, 16);
            this.skinText_path.SkinTxt.TabIndex = 0;
            this.skinText_path.SkinTxt.WaterColor = System.Drawing.Color.Transparent;
            this.skinText_path.SkinTxt.WaterText = "";
            this.skinText_path.TabIndex = 0;
            this.skinText_path.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.skinText_path.WaterColor = System.Drawing.Color.Transparent;
            this.skinText_path.WaterText = "";
            this.skinText_path.WordWrap = true;
            this.skinText_path.DoubleClick += new System.EventHandler(this.skinBtn_chgdir_Click);
            // 
            // skinLabel_fileupload
            // 
            this.skinLabel_fileupload.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLabel_fileupload.AutoSize = true;
            this.skinLabel_fileupload.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel_fileupload.BorderColor = System.Drawing.Color.White;
            this.skinLabel_fileupload.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel_fileupload.Location = new System.Drawing.Point(18, 21);
            this.skinLabel_fileupload.Name = "skinLabel_fileupload";
            this.skinLabel_fileupload.Size = new System.Drawing.Size(74, 22);
            this.skinLabel_fileupload.TabIndex = 1;
            this.skinLabel_fileupload.Text = "文件下载";
            // 
            // skinLabel_path
            // 
            this.skinLabel_path.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLabel_path.AutoSize = true;
            this.skinLabel_path.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel_path.BorderColor = System.Drawing.Color.White;
            this.skinLabel_path.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel_path.Location = new System.Drawing.Point(19, 60);
            this.skinLabel_path.Name = "skinLabel_path";
            this.skinLabel_path.Size = new System.Drawing.Size(68, 17);
            this.skinLabel_path.TabIndex = 2;
            this.skinLabel_path.Text = "默认地址：";
            // 
            // skinPanel_filedownload
            // 
            this.skinPanel_filedownload.BackColor = System.Drawing.Color.Transparent;
            this.skinPanel_filedownload.Controls.Add(this.skinLine_fileupload);
            this.skinPanel_filedownload.Controls.Add(this.skinLabel_fileupload);
            this.skinPanel_filedownload.Controls.Add(this.skinLabel_path);
            this.skinPanel_filedownload.Controls.Add(this.skinText_path);
            this.skinPanel_filedownload.Controls.Add(this.skinBtn_chgdir);
            this.skinPanel_filedownload.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel_filedownload.DownBack = null;
            this.skinPanel_filedownload.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinPanel_filedownload.Location = new System.Drawing.Point(5, 373);
            this.skinPanel_filedownload.MouseBack = null;
            this.skinPanel_filedownload.Name = "skinPanel_filedownload";
            this.skinPanel_filedownload.NormlBack = null;
            this.skinPanel_filedownload.RoundStyle = CCWin.SkinClass.RoundStyle.Bottom;
            this.skinPanel_filedownload.Size = new System.Drawing.Size(350, 90);
            this.skinPanel_filedownload.TabIndex = 137;
            // 
            // skinLine_fileupload
            // 
            this.skinLine_fileupload.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.skinLine_fileupload.BackColor = System.Drawing.Color.Transparent;
            this.skinLine_fileupload.ForeColor = System.Drawing.SystemColors.ControlText;
            this.skinLine_fileupload.LineColor = System.Drawing.Color.Gainsboro;
            this.skinLine_fileupload.LineHeight = 1;
            this.skinLine_fileupload.Location = new System.Drawing.Point(115, 29);
            this.skinLine_fileupload.Name = "skinLine_fileupload";
            this.skinLine_fileupload.Size = new System.Drawing.Size(200, 10);
            this.skinLine_fileupload.TabIndex = 134;
            // 
            // skinBtn_chgdir
            // 
            this.skinBtn_chgdir.BackColor = System.Drawing.Color.Transparent;
            this.skinBtn_chgdir.BackgroundImage = global::RALVORIA.Client.Properties.Resources.settitlebg;
            this.skinBtn_chgdir.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinBtn_chgdir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skinBtn_chgdir.DownBack = null;
            this.skinBtn_chgdir.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.skinBtn_chgdir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.skinBtn_chgdir.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinBtn_chgdir.ForeColor = System.Drawing.Color.White;
            this.skinBtn_chgdir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.skinBtn_chgdir.Location = new System.Drawing.Point(248, 52);
            this.skinBtn_chgdir.MouseBack = null;
            this.skinBtn_chgdir.Name = "skinBtn_chgdir";
            this.skinBtn_chgdir.NormlBack = null;
            this.skinBtn_chgdir.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.skinBtn_chgdir.Size = new System.Drawing.Size(68, 28);
            this.skinBtn_chgdir.TabIndex = 135;
            this.skinBtn_chgdir.Text = "更改目录";
            this.skinBtn_chgdir.UseVisualStyleBackColor = false;
            this.skinBtn_chgdir.Click += new System.EventHandler(this.skinBtn_chgdir_Click);
            // 
            // skinBtn_cancel
            // 
            this.skinBtn_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.skinBtn_cancel.BackColor = System.Drawing.Color.Transparent;
            this.skinBtn_cancel.BackgroundImage = global::RALVORIA.Client.Properties.Resources.setcanclebtn;
            this.skinBtn_cancel.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinBtn_cancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skinBtn_cancel.DownBack = null;
            this.skinBtn_cancel.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.skinBtn_cancel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinBtn_cancel.ForeColor = System.Drawing.Color.Black;
            this.skinBtn_cancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.skinBtn_cancel.Location = new System.Drawing.Point(266, 480);
            this.skinBtn_cancel.MouseBack = null;
            this.skinBtn_cancel.Name = "skinBtn_cancel";
            this.skinBtn_cancel.NormlBack = null;
            this.skinBtn_cancel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.skinBtn_cancel.Size = new System.Drawing.Size(58, 28);
            this.skinBtn_cancel.TabIndex = 135;
            this.skinBtn_cancel.Text = "取消";
            this.skinBtn_cancel.UseVisualStyleBackColor = false;
            this.skinBtn_cancel.Click += new System.EventHandler(this.skinBtn_close_Click);
            // 
            // skinBtn_sure
            // 
            this.skinBtn_sure.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.skinBtn_sure.BackColor = System.Drawing.Color.Transparent;
            this.skinBtn_sure.BackgroundImage = global::RALVORIA.Client.Properties.Resources.setokbtn;
            this.skinBtn_sure.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinBtn_sure.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skinBtn_sure.DownBack = null;
            this.skinBtn_sure.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.skinBtn_sure.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinBtn_sure.ForeColor = System.Drawing.Color.White;
            this.skinBtn_sure.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.skinBtn_sure.Location = new System.Drawing.Point(191, 480);
            this.skinBtn_sure.MouseBack = null;
            this.skinBtn_sure.Name = "skinBtn_sure";
            this.skinBtn_sure.NormlBack = null;
            this.skinBtn_sure.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.skinBtn_sure.Size = new System.Drawing.Size(58, 28);
            this.skinBtn_sure.TabIndex = 135;
            this.skinBtn_sure.Text = "确认";
            this.skinBtn_sure.UseVisualStyleBackColor = false;
            this.skinBtn_sure.Click += new System.EventHandler(this.skinBtn_sure_Click);
            // 
            // skinPicBox_icon
            // 
            this.skinPicBox_icon.BackColor = System.Drawing.Color.Transparent;
            this.skinPicBox_icon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.skinPicBox_icon.ErrorImage = null;
            this.skinPicBox_icon.Image = global::RALVORIA.Client.Properties.Resources.setup_fill;
            this.skinPicBox_icon.InitialImage = null;
            this.skinPicBox_icon.Location = new System.Drawing.Point(9, 17);
            this.skinPicBox_icon.Name = "skinPicBox_icon";
            this.skinPicBox_icon.Size = new System.Drawing.Size(20, 20);
            this.skinPicBox_icon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.skinPicBox_icon.TabIndex = 133;
            this.skinPicBox_icon.TabStop = false;
            // 
            // skinPicBox_close
            // 
            this.skinPicBox_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.skinPicBox_close.BackColor = System.Drawing.Color.Transparent;
            this.skinPicBox_close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skinPicBox_close.ErrorImage = null;
            this.skinPicBox_close.Image = global::RALVORIA.Client.Properties.Resources.setclosenew;
            this.skinPicBox_close.InitialImage = null;
            this.skinPicBox_close.Location = new System.Drawing.Point(325, 20);
            this.skinPicBox_close.Name = "skinPicBox_close";
            this.skinPicBox_close.Size = new System.Drawing.Size(14, 14);
            this.skinPicBox_close.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.skinPicBox_close.TabIndex = 132;
            this.skinPicBox_close.TabStop = false;
            this.skinPicBox_close.Click += new System.EventHandler(this.skinBtn_close_Click);
            // 
            // skinLine_footer
            // 
            this.skinLine_footer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.skinLine_footer.BackColor = System.Drawing.Color.Transparent;
            this.skinLine_footer.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLine_footer.ForeColor = System.Drawing.SystemColors.ControlText;
            this.skinLine_footer.LineColor = System.Drawing.Color.Gainsboro;
            this.skinLine_footer.LineHeight = 1;
            this.skinLine_footer.Location = new System.Drawing.Point(0, 467);
            this.skinLine_footer.Name = "skinLine_footer";
            this.skinLine_footer.Size = new System.Drawing.Size(360, 2);
            this.skinLine_footer.TabIndex = 134;
            // 
            // Sk_skinPanel
            // 
            this.Sk_skinPanel.AutoScroll = true;
            this.Sk_skinPanel.BackColor = System.Drawing.Color.Transparent;
            this.Sk_skinPanel.Controls.Add(this.skinPanel_login);
            this.Sk_skinPanel.Controls.Add(this.skinPanel_remind);
            this.Sk_skinPanel.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.Sk_skinPanel.DownBack = null;
            this.Sk_skinPanel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Sk_skinPanel.Location = new System.Drawing.Point(5, 53);
            this.Sk_skinPanel.MouseBack = null;
            this.Sk_skinPanel.Name = "Sk_skinPanel";
            this.Sk_skinPanel.NormlBack = null;
            this.Sk_skinPanel.Size = new System.Drawing.Size(355, 314);
            this.Sk_skinPanel.TabIndex = 142;
            // 
            // skinPanel_login
            // 
            this.skinPanel_login.BackColor = System.Drawing.Color.Transparent;
            this.skinPanel_login.Controls.Add(this.skinCheckBox_sevenauth);
            this.skinPanel_login.Controls.Add(this.skinPicBox_sevenauth);
            this.skinPanel_login.Controls.Add(this.skinLabel2);
            this.skinPanel_login.Controls.Add(this.skinCheckBox_rempwd);
            this.skinPanel_login.Controls.Add(this.skinpicbox_rempwd);
            this.skinPanel_login.Controls.Add(this.skinLabel1);
            this.skinPanel_login.Controls.Add(this.skinLabel_login);
            this.skinPanel_login.Controls.Add(this.skinLbl_startup);
            this.skinPanel_login.Controls.Add(this.skinLbl_login);
            this.skinPanel_login.Controls.Add(this.skinPictbox_login);
            this.skinPanel_login.Controls.Add(this.skinPicbox_startup);
            this.skinPanel_login.Controls.Add(this.skinChkbox_startup);
            this.skinPanel_login.Controls.Add(this.skinChkbox_login);
            this.skinPanel_login.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel_login.DownBack = null;
            this.skinPanel_login.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinPanel_login.Location = new System.Drawing.Point(4, 5);
            this.skinPanel_login.MouseBack = null;
            this.skinPanel_login.Name = "skinPanel_login";
            this.skinPanel_login.NormlBack = null;
            this.skinPanel_login.Size = new System.Drawing.Size(331, 125);
            this.skinPanel_login.TabIndex = 143;
            // 
            // skinCheckBox_sevenauth
            // 
            this.skinCheckBox_sevenauth.AutoSize = true;
            this.skinCheckBox_sevenauth.BackColor = System.Drawing.Color.Transparent;
            this.skinCheckBox_sevenauth.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinCheckBox_sevenauth.DownBack = null;
            this.skinCheckBox_sevenauth.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinCheckBox_sevenauth.Location = new System.Drawing.Point(335, 107);
            this.skinCheckBox_sevenauth.MouseBack = null;
            this.skinCheckBox_sevenauth.Name = "skinCheckBox_sevenauth";
            this.skinCheckBox_sevenauth.NormlBack = null;
            this.skinCheckBox_sevenauth.SelectedDownBack = null;
            this.skinCheckBox_sevenauth.SelectedMouseBack = null;
            this.skinCheckBox_sevenauth.SelectedNormlBack = null;
            this.skinCheckBox_sevenauth.Size = new System.Drawing.Size(15, 14);
            this.skinCheckBox_sevenauth.TabIndex = 145;
            this.skinCheckBox_sevenauth.UseVisualStyleBackColor = false;
            this.skinCheckBox_sevenauth.Visible = false;
            // 
            // skinPicBox_sevenauth
            // 
            this.skinPicBox_sevenauth.BackColor = System.Drawing.Color.Transparent;
            this.skinPicBox_sevenauth.ErrorImage = null;
            this.skinPicBox_sevenauth.Image = global::RALVORIA.Client.Properties.Resources.fx_default;
            this.skinPicBox_sevenauth.InitialImage = null;
            this.skinPicBox_sevenauth.Location = new System.Drawing.Point(282, 107);
            this.skinPicBox_sevenauth.Name = "skinPicBox_sevenauth";
            this.skinPicBox_sevenauth.Size = new System.Drawing.Size(35, 16);
            this.skinPicBox_sevenauth.TabIndex = 144;
            this.skinPicBox_sevenauth.TabStop = false;
            this.skinPicBox_sevenauth.Click += new System.EventHandler(this.skinPicBox_sevenauth_Click);
            // 
            // skinLabel2
            // 
            this.skinLabel2.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLabel2.AutoSize = true;
            this.skinLabel2.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel2.BorderColor = System.Drawing.Color.White;
            this.skinLabel2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel2.Location = new System.Drawing.Point(18, 107);
            this.skinLabel2.Name = "skinLabel2";
            this.skinLabel2.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.skinLabel2.Size = new System.Drawing.Size(92, 17);
            this.skinLabel2.TabIndex = 143;
            this.skinLabel2.Text = "7天免授权登录";
            // 
            // skinCheckBox_rempwd
            // 
            this.skinCheckBox_rempwd.AutoSize = true;
            this.skinCheckBox_rempwd.BackColor = System.Drawing.Color.Transparent;
            this.skinCheckBox_rempwd.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinCheckBox_rempwd.DownBack = null;
            this.skinCheckBox_rempwd.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinCheckBox_rempwd.Location = new System.Drawing.Point(335, 86);
            this.skinCheckBox_rempwd.MouseBack = null;
            this.skinCheckBox_rempwd.Name = "skinCheckBox_rempwd";
            this.skinCheckBox_rempwd.NormlBack = null;
            this.skinCheckBox_rempwd.SelectedDownBack = null;
            this.skinCheckBox_rempwd.SelectedMouseBack = null;
            this.skinCheckBox_rempwd.SelectedNormlBack = null;
            this.skinCheckBox_rempwd.Size = new System.Drawing.Size(15, 14);
            this.skinCheckBox_rempwd.TabIndex = 142;
            this.skinCheckBox_rempwd.UseVisualStyleBackColor = false;
            this.skinCheckBox_rempwd.Visible = false;
            // 
            // skinpicbox_rempwd
            // 
            this.skinpicbox_rempwd.BackColor = System.Drawing.Color.Transparent;
            this.skinpicbox_rempwd.ErrorImage = null;
            this.skinpicbox_rempwd.Image = global::RALVORIA.Client.Properties.Resources.fx_default;
            this.skinpicbox_rempwd.InitialImage = null;
            this.skinpicbox_rempwd.Location = new System.Drawing.Point(282, 86);
            this.skinpicbox_rempwd.Name = "skinpicbox_rempwd";
            this.skinpicbox_rempwd.Size = new System.Drawing.Size(35, 16);
            this.skinpicbox_rempwd.TabIndex = 141;
            this.skinpicbox_rempwd.TabStop = false;
            this.skinpicbox_rempwd.Click += new System.EventHandler(this.skinbox_rempwd_Click);
            // 
            // skinLabel1
            // 
            this.skinLabel1.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLabel1.AutoSize = true;
            this.skinLabel1.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel1.BorderColor = System.Drawing.Color.White;
            this.skinLabel1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel1.Location = new System.Drawing.Point(19, 87);
            this.skinLabel1.Name = "skinLabel1";
            this.skinLabel1.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.skinLabel1.Size = new System.Drawing.Size(61, 17);
            this.skinLabel1.TabIndex = 140;
            this.skinLabel1.Text = "记住密码";
            // 
            // skinLabel_login
            // 
            this.skinLabel_login.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLabel_login.AutoSize = true;
            this.skinLabel_login.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel_login.BorderColor = System.Drawing.Color.White;
            this.skinLabel_login.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel_login.Location = new System.Drawing.Point(18, 12);
            this.skinLabel_login.Name = "skinLabel_login";
            this.skinLabel_login.Size = new System.Drawing.Size(42, 22);
            this.skinLabel_login.TabIndex = 137;
            this.skinLabel_login.Text = "登录";
            // 
            // skinLbl_startup
            // 
            this.skinLbl_startup.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLbl_startup.AutoSize = true;
            this.skinLbl_startup.BackColor = System.Drawing.Color.Transparent;
            this.skinLbl_startup.BorderColor = System.Drawing.Color.White;
            this.skinLbl_startup.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLbl_startup.Location = new System.Drawing.Point(19, 44);
            this.skinLbl_startup.Name = "skinLbl_startup";
            this.skinLbl_startup.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.skinLbl_startup.Size = new System.Drawing.Size(85, 17);
            this.skinLbl_startup.TabIndex = 139;
            this.skinLbl_startup.Text = "开机自动启动";
            // 
            // skinLbl_login
            // 
            this.skinLbl_login.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLbl_login.AutoSize = true;
            this.skinLbl_login.BackColor = System.Drawing.Color.Transparent;
            this.skinLbl_login.BorderColor = System.Drawing.Color.White;
            this.skinLbl_login.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLbl_login.Location = new System.Drawing.Point(19, 66);
            this.skinLbl_login.Name = "skinLbl_login";
            this.skinLbl_login.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.skinLbl_login.Size = new System.Drawing.Size(97, 17);
            this.skinLbl_login.TabIndex = 139;
            this.skinLbl_login.Text = "启动后自动登录";
            // 
            // skinPictbox_login
            // 
            this.skinPictbox_login.BackColor = System.Drawing.Color.Transparent;
            this.skinPictbox_login.ErrorImage = null;
            this.skinPictbox_login.Image = global::RALVORIA.Client.Properties.Resources.fx_default;
            this.skinPictbox_login.InitialImage = null;
            this.skinPictbox_login.Location = new System.Drawing.Point(282, 64);
            this.skinPictbox_login.Name = "skinPictbox_login";
            this.skinPictbox_login.Size = new System.Drawing.Size(35, 16);
            this.skinPictbox_login.TabIndex = 138;
            this.skinPictbox_login.TabStop = false;
            this.skinPictbox_login.Click += new System.EventHandler(this.skinPictbox_login_Click);
            // 
            // skinPicbox_startup
            // 
            this.skinPicbox_startup.BackColor = System.Drawing.Color.Transparent;
            this.skinPicbox_startup.ErrorImage = null;
            this.skinPicbox_startup.Image = global::RALVORIA.Client.Properties.Resources.fx_default;
            this.skinPicbox_startup.InitialImage = null;
            this.skinPicbox_startup.Location = new System.Drawing.Point(282, 42);
            this.skinPicbox_startup.Name = "skinPicbox_startup";
            this.skinPicbox_startup.Size = new System.Drawing.Size(35, 16);
            this.skinPicbox_startup.TabIndex = 138;
            this.skinPicbox_startup.TabStop = false;
            this.skinPicbox_startup.Click += new System.EventHandler(this.skinPicbox_startup_Click);
            // 
            // skinChkbox_startup
            // 
            this.skinChkbox_startup.AutoSize = true;
            this.skinChkbox_startup.BackColor = System.Drawing.Color.Transparent;
            this.skinChkbox_startup.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinChkbox_startup.DownBack = null;
            this.skinChkbox_startup.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinChkbox_startup.Location = new System.Drawing.Point(335, 41);
            this.skinChkbox_startup.MouseBack = null;
            this.skinChkbox_startup.Name = "skinChkbox_startup";
            this.skinChkbox_startup.NormlBack = null;
            this.skinChkbox_startup.SelectedDownBack = null;
            this.skinChkbox_startup.SelectedMouseBack = null;
            this.skinChkbox_startup.SelectedNormlBack = null;
            this.skinChkbox_startup.Size = new System.Drawing.Size(15, 14);
            this.skinChkbox_startup.TabIndex = 136;
            this.skinChkbox_startup.UseVisualStyleBackColor = false;
            this.skinChkbox_startup.Visible = false;
            // 
            // skinChkbox_login
            // 
            this.skinChkbox_login.AutoSize = true;
            this.skinChkbox_login.BackColor = System.Drawing.Color.Transparent;
            this.skinChkbox_login.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinChkbox_login.DownBack = null;
            this.skinChkbox_login.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinChkbox_login.Location = new System.Drawing.Point(335, 64);
            this.skinChkbox_login.MouseBack = null;
            this.skinChkbox_login.Name = "skinChkbox_login";
            this.skinChkbox_login.NormlBack = null;
            this.skinChkbox_login.SelectedDownBack = null;
            this.skinChkbox_login.SelectedMouseBack = null;
            this.skinChkbox_login.SelectedNormlBack = null;
            this.skinChkbox_login.Size = new System.Drawing.Size(15, 14);
            this.skinChkbox_login.TabIndex = 136;
            this.skinChkbox_login.UseVisualStyleBackColor = false;
            this.skinChkbox_login.Visible = false;
            // 
            // skinPanel_remind
            // 
            this.skinPanel_remind.BackColor = System.Drawing.Color.Transparent;
            this.skinPanel_remind.Controls.Add(this.SMS_CheckBox);
            this.skinPanel_remind.Controls.Add(this.SMS_PictureBox);
            this.skinPanel_remind.Controls.Add(this.skinLabel3);
            this.skinPanel_remind.Controls.Add(this.skinLabel_remind);
            this.skinPanel_remind.Controls.Add(this.skinLbl_news);
            this.skinPanel_remind.Controls.Add(this.skinLbl_upload);
            this.skinPanel_remind.Controls.Add(this.skinLbl_download);
            this.skinPanel_remind.Controls.Add(this.skinLbl_del);
            this.skinPanel_remind.Controls.Add(this.skinPicbox_del);
            this.skinPanel_remind.Controls.Add(this.skinPicbox_download);
            this.skinPanel_remind.Controls.Add(this.skinPicbox_upload);
            this.skinPanel_remind.Controls.Add(this.skinPicbox_news);
            this.skinPanel_remind.Controls.Add(this.skinChkbox_download);
            this.skinPanel_remind.Controls.Add(this.skinChkbox_news);
            this.skinPanel_remind.Controls.Add(this.skinChkbox_del);
            this.skinPanel_remind.Controls.Add(this.skinChkbox_upload);
            this.skinPanel_remind.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel_remind.DownBack = null;
            this.skinPanel_remind.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinPanel_remind.Location = new System.Drawing.Point(4, 134);
            this.skinPanel_remind.MouseBack = null;
            this.skinPanel_remind.Name = "skinPanel_remind";
            this.skinPanel_remind.NormlBack = null;
            this.skinPanel_remind.Size = new System.Drawing.Size(332, 175);
            this.skinPanel_remind.TabIndex = 142;
            // 
            // SMS_CheckBox
            // 
            this.SMS_CheckBox.AutoSize = true;
            this.SMS_CheckBox.BackColor = System.Drawing.Color.Transparent;
            this.SMS_CheckBox.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.SMS_CheckBox.DownBack = null;
            this.SMS_CheckBox.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.SMS_CheckBox.Location = new System.Drawing.Point(335, 157);
            this.SMS_CheckBox.MouseBack = null;
            this.SMS_CheckBox.Name = "SMS_CheckBox";
            this.SMS_CheckBox.NormlBack = null;
            this.SMS_CheckBox.SelectedDownBack = null;
            this.SMS_CheckBox.SelectedMouseBack = null;
            this.SMS_CheckBox.SelectedNormlBack = null;
            this.SMS_CheckBox.Size = new System.Drawing.Size(15, 14);
            this.SMS_CheckBox.TabIndex = 143;
            this.SMS_CheckBox.UseVisualStyleBackColor = false;
            this.SMS_CheckBox.Visible = false;
            // 
            // SMS_PictureBox
            // 
            this.SMS_PictureBox.BackColor = System.Drawing.Color.Transparent;
            this.SMS_PictureBox.ErrorImage = null;
            this.SMS_PictureBox.Image = global::RALVORIA.Client.Properties.Resources.fx_default;
            this.SMS_PictureBox.InitialImage = null;
            this.SMS_PictureBox.Location = new System.Drawing.Point(281, 156);
            this.SMS_PictureBox.Name = "SMS_PictureBox";
            this.SMS_PictureBox.Size = new System.Drawing.Size(35, 16);
            this.SMS_PictureBox.TabIndex = 142;
            this.SMS_PictureBox.TabStop = false;
            this.SMS_PictureBox.Click += new System.EventHandler(this.SMS_PictureBox_Click);
            // 
            // skinLabel3
            // 
            this.skinLabel3.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLabel3.AutoSize = true;
            this.skinLabel3.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel3.BorderColor = System.Drawing.Color.White;
            this.skinLabel3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel3.Location = new System.Drawing.Point(20, 155);
            this.skinLabel3.Name = "skinLabel3";
            this.skinLabel3.Size = new System.Drawing.Size(116, 17);
            this.skinLabel3.TabIndex = 141;
            this.skinLabel3.Text = "备份失败时短信提醒";
            // 
            // skinLabel_remind
            // 
            this.skinLabel_remind.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLabel_remind.AutoSize = true;
            this.skinLabel_remind.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel_remind.BorderColor = System.Drawing.Color.White;
            this.skinLabel_remind.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel_remind.Location = new System.Drawing.Point(18, 18);
            this.skinLabel_remind.Name = "skinLabel_remind";
            this.skinLabel_remind.Size = new System.Drawing.Size(42, 22);
            this.skinLabel_remind.TabIndex = 137;
            this.skinLabel_remind.Text = "提醒";
            // 
            // skinLbl_news
            // 
            this.skinLbl_news.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLbl_news.AutoSize = true;
            this.skinLbl_news.BackColor = System.Drawing.Color.Transparent;
            this.skinLbl_news.BorderColor = System.Drawing.Color.White;
            this.skinLbl_news.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLbl_news.Location = new System.Drawing.Point(22, 54);
            this.skinLbl_news.Name = "skinLbl_news";
            this.skinLbl_news.Size = new System.Drawing.Size(68, 17);
            this.skinLbl_news.TabIndex = 139;
            this.skinLbl_news.Text = "新消息提醒";
            // 
            // skinLbl_upload
            // 
            this.skinLbl_upload.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLbl_upload.AutoSize = true;
            this.skinLbl_upload.BackColor = System.Drawing.Color.Transparent;
            this.skinLbl_upload.BorderColor = System.Drawing.Color.White;
            this.skinLbl_upload.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLbl_upload.Location = new System.Drawing.Point(19, 79);
            this.skinLbl_upload.Name = "skinLbl_upload";
            this.skinLbl_upload.Size = new System.Drawing.Size(116, 17);
            this.skinLbl_upload.TabIndex = 139;
            this.skinLbl_upload.Text = "上传完成时声音提醒";
            // 
            // skinLbl_download
            // 
            this.skinLbl_download.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLbl_download.AutoSize = true;
            this.skinLbl_download.BackColor = System.Drawing.Color.Transparent;
            this.skinLbl_download.BorderColor = System.Drawing.Color.White;
            this.skinLbl_download.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLbl_download.Location = new System.Drawing.Point(19, 103);
            this.skinLbl_download.Name = "skinLbl_download";
            this.skinLbl_download.Size = new System.Drawing.Size(116, 17);
            this.skinLbl_download.TabIndex = 139;
            this.skinLbl_download.Text = "下载完成时声音提醒";
            // 
            // skinLbl_del
            // 
            this.skinLbl_del.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLbl_del.AutoSize = true;
            this.skinLbl_del.BackColor = System.Drawing.Color.Transparent;
            this.skinLbl_del.BorderColor = System.Drawing.Color.White;
            this.skinLbl_del.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLbl_del.Location = new System.Drawing.Point(22, 129);
            this.skinLbl_del.Name = "skinLbl_del";
            this.skinLbl_del.Size = new System.Drawing.Size(92, 17);
            this.skinLbl_del.TabIndex = 139;
            this.skinLbl_del.Text = "删除时声音提醒";
            // 
            // skinPicbox_del
            // 
            this.skinPicbox_del.BackColor = System.Drawing.Color.Transparent;
            this.skinPicbox_del.ErrorImage = null;
            this.skinPicbox_del.Image = global::RALVORIA.Client.Properties.Resources.fx_default;
            this.skinPicbox_del.InitialImage = null;
            this.skinPicbox_del.Location = new System.Drawing.Point(281, 128);
            this.skinPicbox_del.Name = "skinPicbox_del";
            this.skinPicbox_del.Size = new System.Drawing.Size(35, 16);
            this.skinPicbox_del.TabIndex = 138;
            this.skinPicbox_del.TabStop = false;
            this.skinPicbox_del.Click += new System.EventHandler(this.skinPic_del_Click);
            // 
            // skinPicbox_download
            // 
            this.skinPicbox_download.BackColor = System.Drawing.Color.Transparent;
            this.skinPicbox_download.ErrorImage = null;
            this.skinPicbox_download.Image = global::RALVORIA.Client.Properties.Resources.fx_default;
            this.skinPicbox_download.InitialImage = null;
            this.skinPicbox_download.Location = new System.Drawing.Point(280, 101);
            this.skinPicbox_download.Name = "skinPicbox_download";
            this.skinPicbox_download.Size = new System.Drawing.Size(35, 16);
            this.skinPicbox_download.TabIndex = 138;
            this.skinPicbox_download.TabStop = false;
            this.skinPicbox_download.Click += new System.EventHandler(this.skinPicbox_download_Click);
            // 
            // skinPicbox_upload
            // 
            this.skinPicbox_upload.BackColor = System.Drawing.Color.Transparent;
            this.skinPicbox_upload.ErrorImage = null;
            this.skinPicbox_upload.Image = global::RALVORIA.Client.Properties.Resources.fx_default;
            this.skinPicbox_upload.InitialImage = null;
            this.skinPicbox_upload.Location = new System.Drawing.Point(280, 75);
            this.skinPicbox_upload.Name = "skinPicbox_upload";
            this.skinPicbox_upload.Size = new System.Drawing.Size(35, 16);
            this.skinPicbox_upload.TabIndex = 138;
            this.skinPicbox_upload.TabStop = false;
            this.skinPicbox_upload.Click += new System.EventHandler(this.skinPicbox_upload_Click);
            // 
            // skinPicbox_news
            // 
            this.skinPicbox_news.BackColor = System.Drawing.Color.Transparent;
            this.skinPicbox_news.ErrorImage = null;
            this.skinPicbox_news.Image = global::RALVORIA.Client.Properties.Resources.fx_default;
            this.skinPicbox_news.InitialImage = null;
            this.skinPicbox_news.Location = new System.Drawing.Point(280, 49);
            this.skinPicbox_news.Name = "skinPicbox_news";
            this.skinPicbox_news.Size = new System.Drawing.Size(35, 16);
            this.skinPicbox_news.TabIndex = 138;
            this.skinPicbox_news.TabStop = false;
            this.skinPicbox_news.Click += new System.EventHandler(this.skinPicbox_news_Click);
            // 
            // skinChkbox_download
            // 
            this.skinChkbox_download.AutoSize = true;
            this.skinChkbox_download.BackColor = System.Drawing.Color.Transparent;
            this.skinChkbox_download.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinChkbox_download.DownBack = null;
            this.skinChkbox_download.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinChkbox_download.Location = new System.Drawing.Point(333, 101);
            this.skinChkbox_download.MouseBack = null;
            this.skinChkbox_download.Name = "skinChkbox_download";
            this.skinChkbox_download.NormlBack = null;
            this.skinChkbox_download.SelectedDownBack = null;
            this.skinChkbox_download.SelectedMouseBack = null;
            this.skinChkbox_download.SelectedNormlBack = null;
            this.skinChkbox_download.Size = new System.Drawing.Size(15, 14);
            this.skinChkbox_download.TabIndex = 136;
            this.skinChkbox_download.UseVisualStyleBackColor = false;
            this.skinChkbox_download.Visible = false;
            // 
            // skinChkbox_news
            // 
            this.skinChkbox_news.AutoSize = true;
            this.skinChkbox_news.BackColor = System.Drawing.Color.Transparent;
            this.skinChkbox_news.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinChkbox_news.DownBack = null;
            this.skinChkbox_news.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinChkbox_news.Location = new System.Drawing.Point(333, 50);
            this.skinChkbox_news.MouseBack = null;
            this.skinChkbox_news.Name = "skinChkbox_news";
            this.skinChkbox_news.NormlBack = null;
            this.skinChkbox_news.SelectedDownBack = null;
            this.skinChkbox_news.SelectedMouseBack = null;
            this.skinChkbox_news.SelectedNormlBack = null;
            this.skinChkbox_news.Size = new System.Drawing.Size(15, 14);
            this.skinChkbox_news.TabIndex = 136;
            this.skinChkbox_news.UseVisualStyleBackColor = false;
            this.skinChkbox_news.Visible = false;
            // 
            // skinChkbox_del
            // 
            this.skinChkbox_del.AutoSize = true;
            this.skinChkbox_del.BackColor = System.Drawing.Color.Transparent;
            this.skinChkbox_del.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinChkbox_del.DownBack = null;
            this.skinChkbox_del.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinChkbox_del.Location = new System.Drawing.Point(333, 128);
            this.skinChkbox_del.MouseBack = null;
            this.skinChkbox_del.Name = "skinChkbox_del";
            this.skinChkbox_del.NormlBack = null;
            this.skinChkbox_del.SelectedDownBack = null;
            this.skinChkbox_del.SelectedMouseBack = null;
            this.skinChkbox_del.SelectedNormlBack = null;
            this.skinChkbox_del.Size = new System.Drawing.Size(15, 14);
            this.skinChkbox_del.TabIndex = 136;
            this.skinChkbox_del.UseVisualStyleBackColor = false;
            this.skinChkbox_del.Visible = false;
            // 
            // skinChkbox_upload
            // 
            this.skinChkbox_upload.AutoSize = true;
            this.skinChkbox_upload.BackColor = System.Drawing.Color.Transparent;
            this.skinChkbox_upload.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinChkbox_upload.DownBack = null;
            this.skinChkbox_upload.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinChkbox_upload.Location = new System.Drawing.Point(333, 75);
            this.skinChkbox_upload.MouseBack = null;
            this.skinChkbox_upload.Name = "skinChkbox_upload";
            this.skinChkbox_upload.NormlBack = null;
            this.skinChkbox_upload.SelectedDownBack = null;
            this.skinChkbox_upload.SelectedMouseBack = null;
            this.skinChkbox_upload.SelectedNormlBack = null;
            this.skinChkbox_upload.Size = new System.Drawing.Size(15, 14);
            this.skinChkbox_upload.TabIndex = 136;
            this.skinChkbox_upload.UseVisualStyleBackColor = false;
            this.skinChkbox_upload.Visible = false;
            // 
            // SetForm_Base
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CanResize = false;
            this.CaptionFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CaptionHeight = 50;
            this.ClientSize = new System.Drawing.Size(360, 519);
            this.ControlBox = false;
            this.Controls.Add(this.Sk_skinPanel);
            this.Controls.Add(this.skinPicBox_icon);
            this.Controls.Add(this.skinPicBox_close);
            this.Controls.Add(this.skinLine_fg);
            this.Controls.Add(this.skinPanel_filedownload);
            this.Controls.Add(this.skinLine_footer);
            this.Controls.Add(this.skinBtn_cancel);
            this.Controls.Add(this.skinBtn_sure);
            this.DropBack = false;
            this.EffectBack = System.Drawing.Color.Black;
            this.EffectCaption = CCWin.TitleType.EffectTitle;
            this.EffectWidth = 0;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SetForm_Base";
            this.Radius = 4;
            this.ShowBorder = false;
            this.ShowDrawIcon = false;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "基础设置";
            this.TitleOffset = new System.Drawing.Point(25, 0);
            this.skinPanel_filedownload.ResumeLayout(false);
            this.skinPanel_filedownload.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinPicBox_icon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinPicBox_close)).EndInit();
            this.Sk_skinPanel.ResumeLayout(false);
            this.skinPanel_login.ResumeLayout(false);
            this.skinPanel_login.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinPicBox_sevenauth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinpicbox_rempwd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinPictbox_login)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinPicbox_startup)).EndInit();
            this.skinPanel_remind.ResumeLayout(false);
            this.skinPanel_remind.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SMS_PictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinPicbox_del)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinPicbox_download)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinPicbox_upload)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinPicbox_news)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private CCWin.SkinControl.SkinPictureBox skinPicBox_close;
        private CCWin.SkinControl.SkinPictureBox skinPicBox_icon;
        private CCWin.SkinControl.SkinLine skinLine_fg;
        private CCWin.SkinControl.SkinButton skinBtn_sure;
        private CCWin.SkinControl.SkinButton skinBtn_cancel;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private CCWin.SkinControl.SkinButton skinBtn_chgdir;
        private CCWin.SkinControl.SkinTextBox skinText_path;
        private CCWin.SkinControl.SkinLabel skinLabel_fileupload;
        private CCWin.SkinControl.SkinLabel skinLabel_path;
        private CCWin.SkinControl.SkinPanel skinPanel_filedownload;
        private CCWin.SkinControl.SkinLine skinLine_fileupload;
        private CCWin.SkinControl.SkinLine skinLine_footer;
        private CCWin.SkinControl.SkinPanel Sk_skinPanel;
        private CCWin.SkinControl.SkinPanel skinPanel_login;
        private CCWin.SkinControl.SkinCheckBox skinCheckBox_sevenauth;
        private CCWin.SkinControl.SkinPictureBox skinPicBox_sevenauth;
        private CCWin.SkinControl.SkinLabel skinLabel2;
        private CCWin.SkinControl.SkinCheckBox skinCheckBox_rempwd;
        private CCWin.SkinControl.SkinPictureBox skinpicbox_rempwd;
        private CCWin.SkinControl.SkinLabel skinLabel1;
        private CCWin.SkinControl.SkinLabel skinLabel_login;
        private CCWin.SkinControl.SkinLabel skinLbl_startup;
        private CCWin.SkinControl.SkinLabel skinLbl_login;
        private CCWin.SkinControl.SkinPictureBox skinPictbox_login;
        private CCWin.SkinControl.SkinPictureBox skinPicbox_startup;
        private CCWin.SkinControl.SkinCheckBox skinChkbox_startup;
        private CCWin.SkinControl.SkinCheckBox skinChkbox_login;
        private CCWin.SkinControl.SkinPanel skinPanel_remind;
        private CCWin.SkinControl.SkinCheckBox SMS_CheckBox;
        private CCWin.SkinControl.SkinPictureBox SMS_PictureBox;
        private CCWin.SkinControl.SkinLabel skinLabel3;
        private CCWin.SkinControl.SkinLabel skinLabel_remind;
        private CCWin.SkinControl.SkinLabel skinLbl_news;
        private CCWin.SkinControl.SkinLabel skinLbl_upload;
        private CCWin.SkinControl.SkinLabel skinLbl_download;
        private CCWin.SkinControl.SkinLabel skinLbl_del;
        private CCWin.SkinControl.SkinPictureBox skinPicbox_del;
        private CCWin.SkinControl.SkinPictureBox skinPicbox_download;
        private CCWin.SkinControl.SkinPictureBox skinPicbox_upload;
        private CCWin.SkinControl.SkinPictureBox skinPicbox_news;
        private CCWin.SkinControl.SkinCheckBox skinChkbox_download;
        private CCWin.SkinControl.SkinCheckBox skinChkbox_news;
        private CCWin.SkinControl.SkinCheckBox skinChkbox_del;
        private CCWin.SkinControl.SkinCheckBox skinChkbox_upload;
    }
}
