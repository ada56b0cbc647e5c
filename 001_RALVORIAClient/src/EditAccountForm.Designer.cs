namespace RALVORIA.Client
{
    partial class EditAccountForm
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
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditAccountForm));
            this.skinLine_fg = new CCWin.SkinControl.SkinLine();
            this.skinChkBox_admin = new CCWin.SkinControl.SkinCheckBox();
            this.toolTip_msg = new System.Windows.Forms.ToolTip(this.components);
            this.skinPanel1 = new CCWin.SkinControl.SkinPanel();
            this.skinPanel2 = new CCWin.SkinControl.SkinPanel();
            this.skinLabel1 = new CCWin.SkinControl.SkinLabel();
            this.skinPictureBox1 = new CCWin.SkinControl.SkinPictureBox();
            this.skinLabel2 = new CCWin.SkinControl.SkinLabel();
            this.skinPictureBox2 = new CCWin.SkinControl.SkinPictureBox();
            this.skinLabel3 = new CCWin.SkinControl.SkinLabel();
            this.skinPictureBox3 = new CCWin.SkinControl.SkinPictureBox();
            this.skinLabel4 = new CCWin.SkinControl.SkinLabel();
            this.skinPictureBox4 = new CCWin.SkinControl.SkinPictureBox();
            this.skinLabel5 = new CCWin.SkinControl.SkinLabel();
            this.skinLbl_name = new CCWin.SkinControl.SkinLabel();
            this.skinLbl_name_ = new CCWin.SkinControl.SkinLabel();
            this.skinTxt_name = new CCWin.SkinControl.SkinTextBox();
            this.skinLbl_pwd = new CCWin.SkinControl.SkinLabel();
            this.skinLbl_pwd_ = new CCWin.SkinControl.SkinLabel();
            this.skinTxt_pwd = new CCWin.SkinControl.SkinTextBox();
            this.skinPic_showpwd = new CCWin.SkinControl.SkinPictureBox();
            this.skinLbl_repwd = new CCWin.SkinControl.SkinLabel();
            this.skinLbl_repwd_ = new CCWin.SkinControl.SkinLabel();
            this.skinTxt_repwd = new CCWin.SkinControl.SkinTextBox();
            this.skinLbl_tel = new CCWin.SkinControl.SkinLabel();
            this.skinLbl_tel_ = new CCWin.SkinControl.SkinLabel();
            this.skinTxt_tel = new CCWin.SkinControl.SkinTextBox();
            this.skinPanel3 = new CCWin.SkinControl.SkinPanel();
            this.skinLbl_code = new CCWin.SkinControl.SkinLabel();
            this.skinLbl_code_ = new CCWin.SkinControl.SkinLabel();
            this.skinTxt_code = new CCWin.SkinControl.SkinTextBox();
            this.skinBtn_sendcode = new CCWin.SkinControl.SkinButton();
            this.skinPanel4 = new CCWin.SkinControl.SkinPanel();
            this.skinLbl_role = new CCWin.SkinControl.SkinLabel();
            this.skinLbl_role_ = new CCWin.SkinControl.SkinLabel();
            this.skinCombo_permit = new CCWin.SkinControl.SkinComboBox();
            this.skinLbl_BindWeChat = new CCWin.SkinControl.SkinLabel();
            this.skinPicBox_close = new CCWin.SkinControl.SkinPictureBox();
            this.gifBox_loading = new CCWin.SkinControl.GifBox();
            this.skinBtn_sure = new CCWin.SkinControl.SkinButton();
            this.skinBtn_cancel = new CCWin.SkinControl.SkinButton();
            this.timer_vcode = new System.Windows.Forms.Timer(this.components);
            this.skinbtn_focus = new CCWin.SkinControl.SkinButton();
            this.skinPanel1.SuspendLayout();
            this.skinPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinPictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinPictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinPictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinPictureBox4)).BeginInit();
            this.skinTxt_pwd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinPic_showpwd)).BeginInit();
            this.skinPanel3.SuspendLayout();
            this.skinPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinPicBox_close)).BeginInit();
            this.SuspendLayout();
            // 
            // skinLine_fg
            // 
            this.skinLine_fg.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.skinLine_fg.BackColor = System.Drawing.Color.Transparent;
            this.skinLine_fg.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLine_fg.ForeColor = System.Drawing.SystemColors.ControlText;
            this.skinLine_fg.LineColor = System.Drawing.Color.Gainsboro;
            this.skinLine_fg.LineHeight = 2;
            this.skinLine_fg.Location = new System.Drawing.Point(0, 50);
            this.skinLine_fg.Margin = new System.Windows.Forms.Padding(0);
            this.skinLine_fg.Name = "skinLine_fg";
            this.skinLine_fg.Size = new System.Drawing.Size(408, 1);
            this.skinLine_fg.TabIndex = 100;
            // 
            // skinChkBox_admin
            // 
            this.skinChkBox_admin.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.skinChkBox_admin.AutoSize = true;
            this.skinChkBox_admin.BackColor = System.Drawing.Color.Transparent;
            this.skinChkBox_admin.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinChkBox_admin.DownBack = null;
            this.skinChkBox_admin.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinChkBox_admin.Location = new System.Drawing.Point(34, 332);
            this.skinChkBox_admin.MouseBack = null;
            this.skinChkBox_admin.Name = "skinChkBox_admin";
            this.skinChkBox_admin.NormlBack = null;
            this.skinChkBox_admin.SelectedDownBack = null;
            this.skinChkBox_admin.SelectedMouseBack = null;
            this.skinChkBox_admin.SelectedNormlBack = null;
            this.skinChkBox_admin.Size = new System.Drawing.Size(63, 21);
            this.skinChkBox_admin.TabIndex = 6;
            this.skinChkBox_admin.Text = "管理员";
            this.skinChkBox_admin.UseVisualStyleBackColor = false;
            this.skinChkBox_admin.CheckedChanged += new System.EventHandler(this.skinChkBox_admin_CheckedChanged);
            // 
            // toolTip_msg
            // 
            this.toolTip_msg.AutoPopDelay = 3000;
            this.toolTip_msg.InitialDelay = 500;
            this.toolTip_msg.IsBalloon = true;
            this.toolTip_msg.ReshowDelay = 100;
            // 
            // skinPanel1
            // 
            this.skinPanel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.skinPanel1.BackColor = System.Drawing.Color.Transparent;
            this.skinPanel1.Controls.Add(this.skinPanel2);
            this.skinPanel1.Controls.Add(this.skinLbl_name);
            this.skinPanel1.Controls.Add(this.skinLbl_name_);
            this.skinPanel1.Controls.Add(this.skinTxt_name);
            this.skinPanel1.Controls.Add(this.skinLbl_pwd);
            this.skinPanel1.Controls.Add(this.skinLbl_pwd_);
            this.skinPanel1.Controls.Add(this.skinTxt_pwd);
            this.skinPanel1.Controls.Add(this.skinLbl_repwd);
            this.skinPanel1.Controls.Add(this.skinLbl_repwd_);
            this.skinPanel1.Controls.Add(this.skinTxt_repwd);
            this.skinPanel1.Controls.Add(this.skinLbl_tel);
            this.skinPanel1.Controls.Add(this.skinLbl_tel_);
            this.skinPanel1.Controls.Add(this.skinTxt_tel);
            this.skinPanel1.Controls.Add(this.skinPanel3);
            this.skinPanel1.Controls.Add(this.skinPanel4);
            this.skinPanel1.Controls.Add(this.skinLbl_BindWeChat);
            this.skinPanel1.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel1.DownBack = null;
            this.skinPanel1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinPanel1.Location = new System.Drawing.Point(5, 57);
            this.skinPanel1.MouseBack = null;
            this.skinPanel1.Name = "skinPanel1";
            this.skinPanel1.NormlBack = null;
            this.skinPanel1.Size = new System.Drawing.Size(348, 265);
            this.skinPanel1.TabIndex = 100;
            // 
            // skinPanel2
            // 
            this.skinPanel2.BackColor = System.Drawing.Color.FromArgb(245, 249, 252);
            this.skinPanel2.BorderColor = System.Drawing.Color.FromArgb(240, 241, 246);
            this.skinPanel2.Controls.Add(this.skinLabel1);
            this.skinPanel2.Controls.Add(this.skinPictureBox1);
            this.skinPanel2.Controls.Add(this.skinLabel2);
            this.skinPanel2.Controls.Add(this.skinPictureBox2);
            this.skinPanel2.Controls.Add(this.skinLabel3);
            this.skinPanel2.Controls.Add(this.skinPictureBox3);
            this.skinPanel2.Controls.Add(this.skinLabel4);
            this.skinPanel2.Controls.Add(this.skinPictureBox4);
            this.skinPanel2.Controls.Add(this.skinLabel5);
            this.skinPanel2.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel2.DownBack = null;
            this.skinPanel2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinPanel2.ForeColor = System.Drawing.Color.White;
            this.skinPanel2.Location = new System.Drawing.Point(99, 80);
            this.skinPanel2.MouseBack = null;
            this.skinPanel2.Name = "skinPanel2";
            this.skinPanel2.NormlBack = null;
            this.skinPanel2.Size = new System.Drawing.Size(245, 88);
            this.skinPanel2.TabIndex = 146;
            this.skinPanel2.Visible = false;
            // 
            // skinLabel1
            // 
            this.skinLabel1.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLabel1.AutoSize = true;
            this.skinLabel1.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel1.BorderColor = System.Drawing.Color.White;
            this.skinLabel1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel1.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.skinLabel1.Location = new System.Drawing.Point(18, 14);
            this.skinLabel1.Name = "skinLabel1";
            this.skinLabel1.Size = new System.Drawing.Size(56, 17);
            this.skinLabel1.TabIndex = 99;
            this.skinLabel1.Text = "密码规范";
            // 
            // skinPictureBox1
            // 
            this.skinPictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.skinPictureBox1.ErrorImage = null;
            this.skinPictureBox1.Image = global::RALVORIA.Client.Properties.Resources._false;
            this.skinPictureBox1.InitialImage = null;
            this.skinPictureBox1.Location = new System.Drawing.Point(18, 39);
            this.skinPictureBox1.Name = "skinPictureBox1";
            this.skinPictureBox1.Size = new System.Drawing.Size(16, 16);
            this.skinPictureBox1.TabIndex = 133;
            this.skinPictureBox1.TabStop = false;
            // 
            // skinLabel2
            // 
            this.skinLabel2.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLabel2.AutoSize = true;
            this.skinLabel2.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel2.BorderColor = System.Drawing.Color.White;
            this.skinLabel2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel2.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.skinLabel2.Location = new System.Drawing.Point(40, 41);
            this.skinLabel2.Name = "skinLabel2";
            this.skinLabel2.Size = new System.Drawing.Size(104, 17);
            this.skinLabel2.TabIndex = 99;
            this.skinLabel2.Text = "1.密码长度6-24位";
            // 
            // skinPictureBox2
            // 
            this.skinPictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.skinPictureBox2.ErrorImage = null;
            this.skinPictureBox2.Image = global::RALVORIA.Client.Properties.Resources._false;
            this.skinPictureBox2.InitialImage = null;
            this.skinPictureBox2.Location = new System.Drawing.Point(18, 65);
            this.skinPictureBox2.Name = "skinPictureBox2";
            this.skinPictureBox2.Size = new System.Drawing.Size(16, 16);
            this.skinPictureBox2.TabIndex = 134;
            this.skinPictureBox2.TabStop = false;
            // 
            // skinLabel3
            // 
            this.skinLabel3.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLabel3.AutoSize = true;
            this.skinLabel3.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel3.BorderColor = System.Drawing.Color.White;
            this.skinLabel3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel3.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.skinLabel3.Location = new System.Drawing.Point(40, 68);
            this.skinLabel3.Name = "skinLabel3";
            this.skinLabel3.Size = new System.Drawing.Size(196, 17);
            this.skinLabel3.TabIndex = 99;
            this.skinLabel3.Text = "2.请输入数字\\字母\\符号或组合使用";
            // 
            // skinPictureBox3
            // 
            this.skinPictureBox3.BackColor = System.Drawing.Color.Transparent;
            this.skinPictureBox3.ErrorImage = null;
            this.skinPictureBox3.Image = global::RALVORIA.Client.Properties.Resources._false;
            this.skinPictureBox3.InitialImage = null;
            this.skinPictureBox3.Location = new System.Drawing.Point(18, 90);
            this.skinPictureBox3.Name = "skinPictureBox3";
            this.skinPictureBox3.Size = new System.Drawing.Size(16, 16);
            this.skinPictureBox3.TabIndex = 135;
            this.skinPictureBox3.TabStop = false;
            this.skinPictureBox3.Visible = false;
            // 
            // skinLabel4
            // 
            this.skinLabel4.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLabel4.AutoSize = true;
            this.skinLabel4.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel4.BorderColor = System.Drawing.Color.White;
            this.skinLabel4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel4.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.skinLabel4.Location = new System.Drawing.Point(40, 94);
            this.skinLabel4.Name = "skinLabel4";
            this.skinLabel4.Size = new System.Drawing.Size(129, 17);
            this.skinLabel4.TabIndex = 99;
            this.skinLabel4.Text = "3.密码包含字母(AaBb)";
            this.skinLabel4.Visible = false;
            // 
            // skinPictureBox4
            // 
            this.skinPictureBox4.BackColor = System.Drawing.Color.Transparent;
            this.skinPictureBox4.ErrorImage = null;
            this.skinPictureBox4.Image = global::RALVORIA.Client.Properties.Resources._false;
            this.skinPictureBox4.InitialImage = null;
            this.skinPictureBox4.Location = new System.Drawing.Point(18, 115);
            this.skinPictureBox4.Name = "skinPictureBox4";
            this.skinPictureBox4.Size = new System.Drawing.Size(16, 16);
            this.skinPictureBox4.TabIndex = 136;
            this.skinPictureBox4.TabStop = false;
            this.skinPictureBox4.Visible = false;
            // 
            // skinLabel5
            // 
            this.skinLabel5.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLabel5.AutoSize = true;
            this.skinLabel5.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel5.BorderColor = System.Drawing.Color.White;
            this.skinLabel5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel5.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.skinLabel5.Location = new System.Drawing.Point(40, 118);
            this.skinLabel5.Name = "skinLabel5";
            this.skinLabel5.Size = new System.Drawing.Size(134, 17);
            this.skinLabel5.TabIndex = 99;
            this.skinLabel5.Text = "4.密码包含符号(!@@#)";
            this.skinLabel5.Visible = false;
            // 
            // skinLbl_name
            // 
            this.skinLbl_name.AutoSize = true;
            this.skinLbl_name.BackColor = System.Drawing.Color.Transparent;
            this.skinLbl_name.BorderColor = System.Drawing.Color.White;
            this.skinLbl_name.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLbl_name.Location = new System.Drawing.Point(49, 18);
            this.skinLbl_name.Name = "skinLbl_name";
            this.skinLbl_name.Size = new System.Drawing.Size(44, 17);
            this.skinLbl_name.TabIndex = 100;
            this.skinLbl_name.Text = "用户名";
            // 
            // skinLbl_name_
            // 
            this.skinLbl_name_.AutoSize = true;
            this.skinLbl_name_.BackColor = System.Drawing.Color.Transparent;
            this.skinLbl_name_.BorderColor = System.Drawing.Color.White;
            this.skinLbl_name_.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLbl_name_.ForeColor = System.Drawing.Color.Red;
            this.skinLbl_name_.Location = new System.Drawing.Point(40, 17);
            this.skinLbl_name_.Name = "skinLbl_name_";
            this.skinLbl_name_.Size = new System.Drawing.Size(15, 19);
            this.skinLbl_name_.TabIndex = 100;
            this.skinLbl_name_.Text = "*";
            // 
            // skinTxt_name
            // 
            this.skinTxt_name.BackColor = System.Drawing.Color.Transparent;
            this.skinTxt_name.DownBack = global::RALVORIA.Client.Properties.Resources.textboxhoverbg;
            this.skinTxt_name.Enabled = false;
            this.skinTxt_name.Icon = null;
            this.skinTxt_name.IconIsButton = false;
            this.skinTxt_name.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.skinTxt_name.IsPasswordChat = '\0';
            this.skinTxt_name.IsSystemPasswordChar = false;
            this.skinTxt_name.Lines = new string[0];
            this.skinTxt_name.Location = new System.Drawing.Point(99, 10);
            this.skinTxt_name.Margin = new System.Windows.Forms.Padding(0);
            this.skinTxt_name.MaxLength = 24;
            this.skinTxt_name.MinimumSize = new System.Drawing.Size(28, 28);
            this.skinTxt_name.MouseBack = global::RALVORIA.Client.Properties.Resources.textboxhoverbg;
            this.skinTxt_name.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.skinTxt_name.Multiline = false;
            this.skinTxt_name.Name = "skinTxt_name";
            this.skinTxt_name.NormlBack = global::RALVORIA.Client.Properties.Resources.textboxbg;
            this.skinTxt_name.Padding = new System.Windows.Forms.Padding(5);
            this.skinTxt_name.ReadOnly = false;
            this.skinTxt_name.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.skinTxt_name.Size = new System.Drawing.Size(245, 28);
            // 
            // 
            // 
            this.skinTxt_name.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.skinTxt_name.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinTxt_name.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinTxt_name.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.skinTxt_name.SkinTxt.MaxLength = 24;
            this.skinTxt_name.SkinTxt.Name = "BaseText";
            this.skinTxt_name.SkinTxt.Size = new System.Drawing.Size(235, 18);
            this.skinTxt_name.SkinTxt.TabIndex = 0;
            this.skinTxt_name.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(127, 127, 127);
            this.skinTxt_name.SkinTxt.WaterText = "输入用户名";
            this.skinTxt_name.TabIndex = 1;
            this.skinTxt_name.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.skinTxt_name.WaterColor = System.Drawing.Color.FromArgb(127, 127, 127);
            this.skinTxt_name.WaterText = "输入用户名";
            this.skinTxt_name.WordWrap = true;
            // 
            // skinLbl_pwd
            // 
            this.skinLbl_pwd.AutoSize = true;
            this.skinLbl_pwd.BackColor = System.Drawing.Color.Transparent;
            this.skinLbl_pwd.BorderColor = System.Drawing.Color.White;
            this.skinLbl_pwd.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLbl_pwd.Location = new System.Drawing.Point(61, 58);
            this.skinLbl_pwd.Name = "skinLbl_pwd";
            this.skinLbl_pwd.Size = new System.Drawing.Size(32, 17);
            this.skinLbl_pwd.TabIndex = 100;
            this.skinLbl_pwd.Text = "密码";
            // 
            // skinLbl_pwd_
            // 
            this.skinLbl_pwd_.AutoSize = true;
            this.skinLbl_pwd_.BackColor = System.Drawing.Color.Transparent;
            this.skinLbl_pwd_.BorderColor = System.Drawing.Color.White;
            this.skinLbl_pwd_.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLbl_pwd_.ForeColor = System.Drawing.Color.Red;
            this.skinLbl_pwd_.Location = new System.Drawing.Point(52, 57);
            this.skinLbl_pwd_.Name = "skinLbl_pwd_";
            this.skinLbl_pwd_.Size = new System.Drawing.Size(15, 19);
            this.skinLbl_pwd_.TabIndex = 100;
            this.skinLbl_pwd_.Text = "*";
            // 
            // skinTxt_pwd
            // 
            this.skinTxt_pwd.BackColor = System.Drawing.Color.Transparent;
            this.skinTxt_pwd.Controls.Add(this.skinPic_showpwd);
            this.skinTxt_pwd.DownBack = global::RALVORIA.Client.Properties.Resources.textboxhoverbg;
            this.skinTxt_pwd.Icon = null;
            this.skinTxt_pwd.IconIsButton = false;
            this.skinTxt_pwd.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.skinTxt_pwd.IsPasswordChat = '*';
            this.skinTxt_pwd.IsSystemPasswordChar = false;
            this.skinTxt_pwd.Lines = new string[0];
            this.skinTxt_pwd.Location = new System.Drawing.Point(99, 50);
            this.skinTxt_pwd.Margin = new System.Windows.Forms.Padding(0);
            this.skinTxt_pwd.MaxLength = 60;
            this.skinTxt_pwd.MinimumSize = new System.Drawing.Size(28, 28);
            this.skinTxt_pwd.MouseBack = global::RALVORIA.Client.Properties.Resources.textboxhoverbg;
            this.skinTxt_pwd.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.skinTxt_pwd.Multiline = false;
            this.skinTxt_pwd.Name = "skinTxt_pwd";
            this.skinTxt_pwd.NormlBack = global::RALVORIA.Client.Properties.Resources.textboxbg;
            this.skinTxt_pwd.Padding = new System.Windows.Forms.Padding(5, 5, 26, 5);
            this.skinTxt_pwd.ReadOnly = false;
            this.skinTxt_pwd.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.skinTxt_pwd.Size = new System.Drawing.Size(245, 28);
            // 
            // 
            // 
            this.skinTxt_pwd.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.skinTxt_pwd.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinTxt_pwd.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinTxt_pwd.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.skinTxt_pwd.SkinTxt.MaxLength = 60;
            this.skinTxt_pwd.SkinTxt.Name = "BaseText";
            this.skinTxt_pwd.SkinTxt.PasswordChar = '*';
            this.skinTxt_pwd.SkinTxt.Size = new System.Drawing.Size(214, 18);
            this.skinTxt_pwd.SkinTxt.TabIndex = 0;
            this.skinTxt_pwd.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(127, 127, 127);
            this.skinTxt_pwd.SkinTxt.WaterText = "输入密码";
            this.skinTxt_pwd.TabIndex = 2;
            this.skinTxt_pwd.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.skinTxt_pwd.WaterColor = System.Drawing.Color.FromArgb(127, 127, 127);
            this.skinTxt_pwd.WaterText = "输入密码";
            this.skinTxt_pwd.WordWrap = true;
            this.skinTxt_pwd.Enter += new System.EventHandler(this.skinTxt_pwd_Enter);
            this.skinTxt_pwd.Leave += new System.EventHandler(this.skinTxt_pwd_Leave);
            // 
            // skinPic_showpwd
            // 
            this.skinPic_showpwd.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.skinPic_showpwd.BackColor = System.Drawing.Color.Transparent;
            this.skinPic_showpwd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.skinPic_showpwd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skinPic_showpwd.Enabled = false;
            this.skinPic_showpwd.ErrorImage = null;
            this.skinPic_showpwd.Image = global::RALVORIA.Client.Properties.Resources.eye_;
            this.skinPic_showpwd.InitialImage = null;
            this.skinPic_showpwd.Location = new System.Drawing.Point(222, 4);
            this.skinPic_showpwd.Name = "skinPic_showpwd";
            this.skinPic_showpwd.Size = new System.Drawing.Size(20, 20);
            this.skinPic_showpwd.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.skinPic_showpwd.TabIndex = 178;
            this.skinPic_showpwd.TabStop = false;
            this.skinPic_showpwd.MouseDown += new System.Windows.Forms.MouseEventHandler(this.skinPic_showpwd_MouseDown);
            this.skinPic_showpwd.MouseUp += new System.Windows.Forms.MouseEventHandler(this.skinPic_showpwd_MouseUp);
            // 
            // skinLbl_repwd
            // 
            this.skinLbl_repwd.AutoSize = true;
            this.skinLbl_repwd.BackColor = System.Drawing.Color.Transparent;
            this.skinLbl_repwd.BorderColor = System.Drawing.Color.White;
            this.skinLbl_repwd.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLbl_repwd.Location = new System.Drawing.Point(37, 98);
            this.skinLbl_repwd.Name = "skinLbl_repwd";
            this.skinLbl_repwd.Size = new System.Drawing.Size(56, 17);
            this.skinLbl_repwd.TabIndex = 100;
            this.skinLbl_repwd.Text = "确认密码";
            // 
            // skinLbl_repwd_
            // 
            this.skinLbl_repwd_.AutoSize = true;
            this.skinLbl_repwd_.BackColor = System.Drawing.Color.Transparent;
            this.skinLbl_repwd_.BorderColor = System.Drawing.Color.White;
            this.skinLbl_repwd_.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLbl_repwd_.ForeColor = System.Drawing.Color.Red;
            this.skinLbl_repwd_.Location = new System.Drawing.Point(28, 97);
            this.skinLbl_repwd_.Name = "skinLbl_repwd_";
            this.skinLbl_repwd_.Size = new System.Drawing.Size(15, 19);
            this.skinLbl_repwd_.TabIndex = 100;
            this.skinLbl_repwd_.Text = "*";
            // 
            // skinTxt_repwd
            // 
            this.skinTxt_repwd.BackColor = System.Drawing.Color.Transparent;
            this.skinTxt_repwd.DownBack = global::RALVORIA.Client.Properties.Resources.textboxhoverbg;
            this.skinTxt_repwd.Icon = null;
            this.skinTxt_repwd.IconIsButton = false;
            this.skinTxt_repwd.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.skinTxt_repwd.IsPasswordChat = '*';
            this.skinTxt_repwd.IsSystemPasswordChar = false;
            this.skinTxt_repwd.Lines = new string[0];
            this.skinTxt_repwd.Location = new System.Drawing.Point(99, 90);
            this.skinTxt_repwd.Margin = new System.Windows.Forms.Padding(0);
            this.skinTxt_repwd.MaxLength = 60;
            this.skinTxt_repwd.MinimumSize = new System.Drawing.Size(28, 28);
            this.skinTxt_repwd.MouseBack = global::RALVORIA.Client.Properties.Resources.textboxhoverbg;
            this.skinTxt_repwd.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.skinTxt_repwd.Multiline = false;
            this.skinTxt_repwd.Name = "skinTxt_repwd";
            this.skinTxt_repwd.NormlBack = global::RALVORIA.Client.Properties.Resources.textboxbg;
            this.skinTxt_repwd.Padding = new System.Windows.Forms.Padding(5);
            this.skinTxt_repwd.ReadOnly = false;
            this.skinTxt_repwd.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.skinTxt_repwd.Size = new System.Drawing.Size(245, 28);
            // 
            // 
            // 
            this.skinTxt_repwd.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.skinTxt_repwd.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinTxt_repwd.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinTxt_repwd.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.skinTxt_repwd.SkinTxt.MaxLength = 60;
            this.skinTxt_repwd.SkinTxt.Name = "BaseText";
            this.skinTxt_repwd.SkinTxt.PasswordChar = '*';
            this.skinTxt_repwd.SkinTxt.Size = new System.Drawing.Size(235, 18);
            this.skinTxt_repwd.SkinTxt.TabIndex = 0;
            this.skinTxt_repwd.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(127, 127, 127);
            this.skinTxt_repwd.SkinTxt.WaterText = "确认密码";
            this.skinTxt_repwd.TabIndex = 3;
            this.skinTxt_repwd.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.skinTxt_repwd.WaterColor = System.Drawing.Color.FromArgb(127, 127, 127);
            this.skinTxt_repwd.WaterText = "确认密码";
            this.skinTxt_repwd.WordWrap = true;
            // 
            // skinLbl_tel
            // 
            this.skinLbl_tel.AutoSize = true;
            this.skinLbl_tel.BackColor = System.Drawing.Color.Transparent;
            this.skinLbl_tel.BorderColor = System.Drawing.Color.White;
            this.skinLbl_tel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLbl_tel.Location = new System.Drawing.Point(37, 138);
            this.skinLbl_tel.Name = "skinLbl_tel";
            this.skinLbl_tel.Size = new System.Drawing.Size(56, 17);
            this.skinLbl_tel.TabIndex = 100;
            this.skinLbl_tel.Text = "手机号码";
            // 
            // skinLbl_tel_
            // 
            this.skinLbl_tel_.AutoSize = true;
            this.skinLbl_tel_.BackColor = System.Drawing.Color.Transparent;
            this.skinLbl_tel_.BorderColor = System.Drawing.Color.White;
            this.skinLbl_tel_.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLbl_tel_.ForeColor = System.Drawing.Color.Red;
            this.skinLbl_tel_.Location = new System.Drawing.Point(29, 137);
            this.skinLbl_tel_.Name = "skinLbl_tel_";
            this.skinLbl_tel_.Size = new System.Drawing.Size(15, 19);
            this.skinLbl_tel_.TabIndex = 100;
            this.skinLbl_tel_.Text = "*";
            this.skinLbl_tel_.Visible = false;
            // 
            // skinTxt_tel
            // 
            this.skinTxt_tel.BackColor = System.Drawing.Color.Transparent;
            this.skinTxt_tel.DownBack = global::RALVORIA.Client.Properties.Resources.textboxhoverbg;
            this.skinTxt_tel.Icon = null;
            this.skinTxt_tel.IconIsButton = false;
            this.skinTxt_tel.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.skinTxt_tel.IsPasswordChat = '\0';
            this.skinTxt_tel.IsSystemPasswordChar = false;
            this.skinTxt_tel.Lines = new string[0];
            this.skinTxt_tel.Location = new System.Drawing.Point(99, 130);
            this.skinTxt_tel.Margin = new System.Windows.Forms.Padding(0);
            this.skinTxt_tel.MaxLength = 11;
            this.skinTxt_tel.MinimumSize = new System.Drawing.Size(28, 28);
            this.skinTxt_tel.MouseBack = global::RALVORIA.Client.Properties.Resources.textboxhoverbg;
            this.skinTxt_tel.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.skinTxt_tel.Multiline = false;
            this.skinTxt_tel.Name = "skinTxt_tel";
            this.skinTxt_tel.NormlBack = global::RALVORIA.Client.Properties.Resources.textboxbg;
            this.skinTxt_tel.Padding = new System.Windows.Forms.Padding(5);
            this.skinTxt_tel.ReadOnly = false;
            this.skinTxt_tel.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.skinTxt_tel.Size = new System.Drawing.Size(245, 28);
            // 
            // 
            // 
            this.skinTxt_tel.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.skinTxt_tel.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinTxt_tel.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinTxt_tel.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.skinTxt_tel.SkinTxt.MaxLength = 11;
            this.skinTxt_tel.SkinTxt.Name = "BaseText";
            this.skinTxt_tel.SkinTxt.Size = new System.Drawing.Size(235, 18);
            this.skinTxt_tel.SkinTxt.TabIndex = 0;
            this.skinTxt_tel.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(127, 127, 127);
            this.skinTxt_tel.SkinTxt.WaterText = "输入手机号码";
            this.skinTxt_tel.TabIndex = 4;
            this.skinTxt_tel.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.skinTxt_tel.WaterColor = System.Drawing.Color.FromArgb(127, 127, 127);
            this.skinTxt_tel.WaterText = "输入手机号码";
            this.skinTxt_tel.WordWrap = true;
            // 
            // skinPanel3
            // 
            this.skinPanel3.BackColor = System.Drawing.Color.Transparent;
            this.skinPanel3.Controls.Add(this.skinLbl_code);
            this.skinPanel3.Controls.Add(this.skinLbl_code_);
            this.skinPanel3.Controls.Add(this.skinTxt_code);
            this.skinPanel3.Controls.Add(this.skinBtn_sendcode);
            this.skinPanel3.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel3.DownBack = null;
            this.skinPanel3.Location = new System.Drawing.Point(0, 162);
            this.skinPanel3.MouseBack = null;
            this.skinPanel3.Name = "skinPanel3";
            this.skinPanel3.NormlBack = null;
            this.skinPanel3.Size = new System.Drawing.Size(344, 36);
            this.skinPanel3.TabIndex = 151;
            this.skinPanel3.Visible = false;
            // 
            // skinLbl_code
            // 
            this.skinLbl_code.AutoSize = true;
            this.skinLbl_code.BackColor = System.Drawing.Color.Transparent;
            this.skinLbl_code.BorderColor = System.Drawing.Color.White;
            this.skinLbl_code.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLbl_code.Location = new System.Drawing.Point(45, 13);
            this.skinLbl_code.Name = "skinLbl_code";
            this.skinLbl_code.Size = new System.Drawing.Size(48, 19);
            this.skinLbl_code.TabIndex = 149;
            this.skinLbl_code.Text = "验证码";
            // 
            // skinLbl_code_
            // 
            this.skinLbl_code_.AutoSize = true;
            this.skinLbl_code_.BackColor = System.Drawing.Color.Transparent;
            this.skinLbl_code_.BorderColor = System.Drawing.Color.White;
            this.skinLbl_code_.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLbl_code_.ForeColor = System.Drawing.Color.Red;
            this.skinLbl_code_.Location = new System.Drawing.Point(36, 12);
            this.skinLbl_code_.Name = "skinLbl_code_";
            this.skinLbl_code_.Size = new System.Drawing.Size(15, 19);
            this.skinLbl_code_.TabIndex = 150;
            this.skinLbl_code_.Text = "*";
            this.skinLbl_code_.Visible = false;
            // 
            // skinTxt_code
            // 
            this.skinTxt_code.BackColor = System.Drawing.Color.Transparent;
            this.skinTxt_code.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.skinTxt_code.DownBack = global::RALVORIA.Client.Properties.Resources.textboxhoverbg;
            this.skinTxt_code.Icon = null;
            this.skinTxt_code.IconIsButton = false;
            this.skinTxt_code.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.skinTxt_code.IsPasswordChat = '\0';
            this.skinTxt_code.IsSystemPasswordChar = false;
            this.skinTxt_code.Lines = new string[0];
            this.skinTxt_code.Location = new System.Drawing.Point(99, 5);
            this.skinTxt_code.Margin = new System.Windows.Forms.Padding(0);
            this.skinTxt_code.MaxLength = 4;
            this.skinTxt_code.MinimumSize = new System.Drawing.Size(28, 28);
            this.skinTxt_code.MouseBack = global::RALVORIA.Client.Properties.Resources.textboxhoverbg;
            this.skinTxt_code.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.skinTxt_code.Multiline = false;
            this.skinTxt_code.Name = "skinTxt_code";
            this.skinTxt_code.NormlBack = global::RALVORIA.Client.Properties.Resources.textboxbg;
            this.skinTxt_code.Padding = new System.Windows.Forms.Padding(5);
            this.skinTxt_code.ReadOnly = false;
            this.skinTxt_code.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.skinTxt_code.Size = new System.Drawing.Size(158, 28);
            // 
            // 
            // 
            this.skinTxt_code.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.skinTxt_code.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinTxt_code.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinTxt_code.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.skinTxt_code.SkinTxt.MaxLength = 4;
            this.skinTxt_code.SkinTxt.Name = "BaseText";
            this.skinTxt_code.SkinTxt.Size = new System.Drawing.Size(148, 18);
            this.skinTxt_code.SkinTxt.TabIndex = 0;
            this.skinTxt_code.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(127, 127, 127);
            this.skinTxt_code.SkinTxt.WaterText = "请输入验证码";
            this.skinTxt_code.TabIndex = 147;
            this.skinTxt_code.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.skinTxt_code.WaterColor = System.Drawing.Color.FromArgb(127, 127, 127);
            this.skinTxt_code.WaterText = "请输入验证码";
            this.skinTxt_code.WordWrap = true;
            // 
            // skinBtn_sendcode
            // 
            this.skinBtn_sendcode.BackColor = System.Drawing.Color.Transparent;
            this.skinBtn_sendcode.BorderColor = System.Drawing.Color.Transparent;
            this.skinBtn_sendcode.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinBtn_sendcode.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skinBtn_sendcode.DownBack = global::RALVORIA.Client.Properties.Resources.setlistnewsetbtnbg;
            this.skinBtn_sendcode.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.skinBtn_sendcode.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinBtn_sendcode.ForeColor = System.Drawing.Color.White;
            this.skinBtn_sendcode.InnerBorderColor = System.Drawing.Color.LightGray;
            this.skinBtn_sendcode.Location = new System.Drawing.Point(261, 5);
            this.skinBtn_sendcode.MouseBack = global::RALVORIA.Client.Properties.Resources.setlistnewsetbtnbg;
            this.skinBtn_sendcode.Name = "skinBtn_sendcode";
            this.skinBtn_sendcode.NormlBack = global::RALVORIA.Client.Properties.Resources.setlistnewsetbtnbg;
            this.skinBtn_sendcode.Size = new System.Drawing.Size(80, 28);
            this.skinBtn_sendcode.TabIndex = 148;
            this.skinBtn_sendcode.Tag = "0";
            this.skinBtn_sendcode.Text = "获取验证码";
            this.skinBtn_sendcode.UseVisualStyleBackColor = false;
            this.skinBtn_sendcode.Click += new System.EventHandler(this.skinBtn_sendcode_Click);
            // 
            // skinPanel4
            // 
            this.skinPanel4.BackColor = System.Drawing.Color.Transparent;
            this.skinPanel4.Controls.Add(this.skinLbl_role);
            this.skinPanel4.Controls.Add(this.skinLbl_role_);
            this.skinPanel4.Controls.Add(this.skinCombo_permit);
            this.skinPanel4.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel4.DownBack = null;
            this.skinPanel4.Location = new System.Drawing.Point(0, 202);
            this.skinPanel4.MouseBack = null;
            this.skinPanel4.Name = "skinPanel4";
            this.skinPanel4.NormlBack = null;
            this.skinPanel4.Size = new System.Drawing.Size(344, 32);
            this.skinPanel4.TabIndex = 152;
            // 
            // skinLbl_role
            // 
            this.skinLbl_role.AutoSize = true;
            this.skinLbl_role.BackColor = System.Drawing.Color.Transparent;
            this.skinLbl_role.BorderColor = System.Drawing.Color.White;
            this.skinLbl_role.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLbl_role.Location = new System.Drawing.Point(60, 9);
            this.skinLbl_role.Name = "skinLbl_role";
            this.skinLbl_role.Size = new System.Drawing.Size(32, 17);
            this.skinLbl_role.TabIndex = 100;
            this.skinLbl_role.Text = "部门";
            // 
            // skinLbl_role_
            // 
            this.skinLbl_role_.AutoSize = true;
            this.skinLbl_role_.BackColor = System.Drawing.Color.Transparent;
            this.skinLbl_role_.BorderColor = System.Drawing.Color.White;
            this.skinLbl_role_.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLbl_role_.ForeColor = System.Drawing.Color.Red;
            this.skinLbl_role_.Location = new System.Drawing.Point(51, 8);
            this.skinLbl_role_.Name = "skinLbl_role_";
            this.skinLbl_role_.Size = new System.Drawing.Size(15, 19);
            this.skinLbl_role_.TabIndex = 100;
            this.skinLbl_role_.Text = "*";
            // 
            // skinCombo_permit
            // 
            this.skinCombo_permit.ArrowColor = System.Drawing.Color.Black;
            this.skinCombo_permit.BaseColor = System.Drawing.Color.LightGray;
            this.skinCombo_permit.BorderColor = System.Drawing.Color.LightGray;
            this.skinCombo_permit.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.skinCombo_permit.DropDownHeight = 80;
            this.skinCombo_permit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.skinCombo_permit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.skinCombo_permit.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinCombo_permit.ForeColor = System.Drawing.Color.Black;
            this.skinCombo_permit.FormattingEnabled = true;
            this.skinCombo_permit.IntegralHeight = false;
            this.skinCombo_permit.ItemBorderColor = System.Drawing.Color.Transparent;
            this.skinCombo_permit.ItemHeight = 17;
            this.skinCombo_permit.ItemHoverForeColor = System.Drawing.Color.Black;
            this.skinCombo_permit.Location = new System.Drawing.Point(99, 4);
            this.skinCombo_permit.MouseColor = System.Drawing.Color.Transparent;
            this.skinCombo_permit.MouseGradientColor = System.Drawing.Color.Transparent;
            this.skinCombo_permit.Name = "skinCombo_permit";
            this.skinCombo_permit.Size = new System.Drawing.Size(245, 23);
            this.skinCombo_permit.TabIndex = 5;
            this.skinCombo_permit.WaterText = "选择部门";
            // 
            // skinLbl_BindWeChat
            // 
            this.skinLbl_BindWeChat.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLbl_BindWeChat.AutoSize = true;
            this.skinLbl_BindWeChat.BackColor = System.Drawing.Color.Transparent;
            this.skinLbl_BindWeChat.BorderColor = System.Drawing.Color.White;
            this.skinLbl_BindWeChat.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skinLbl_BindWeChat.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLbl_BindWeChat.ForeColor = System.Drawing.Color.FromArgb(0, 153, 255);
            this.skinLbl_BindWeChat.Location = new System.Drawing.Point(95, 238);
            this.skinLbl_BindWeChat.Name = "skinLbl_BindWeChat";
            this.skinLbl_BindWeChat.Size = new System.Drawing.Size(104, 17);
            this.skinLbl_BindWeChat.TabIndex = 100;
            this.skinLbl_BindWeChat.Text = "绑定微信快速登录";
            this.skinLbl_BindWeChat.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.skinLbl_BindWeChat.Visible = false;
            this.skinLbl_BindWeChat.Click += new System.EventHandler(this.skinLbl_BindWeChat_Click);
            // 
            // skinPicBox_close
            // 
            this.skinPicBox_close.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.skinPicBox_close.BackColor = System.Drawing.Color.Transparent;
            this.skinPicBox_close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skinPicBox_close.ErrorImage = null;
            this.skinPicBox_close.Image = global::RALVORIA.Client.Properties.Resources.setclosenew;
            this.skinPicBox_close.InitialImage = null;
            this.skinPicBox_close.Location = new System.Drawing.Point(384, 18);
            this.skinPicBox_close.Name = "skinPicBox_close";
            this.skinPicBox_close.Size = new System.Drawing.Size(14, 14);
            this.skinPicBox_close.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.skinPicBox_close.TabIndex = 139;
            this.skinPicBox_close.TabStop = false;
            this.skinPicBox_close.Click += new System.EventHandler(this.skinPicBox_close_Click);
            // 
            // gifBox_loading
            // 
            this.gifBox_loading.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.gifBox_loading.BorderColor = System.Drawing.Color.Transparent;
            this.gifBox_loading.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.gifBox_loading.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gifBox_loading.Image = global::RALVORIA.Client.Properties.Resources.lading;
            this.gifBox_loading.Location = new System.Drawing.Point(198, 330);
            this.gifBox_loading.Name = "gifBox_loading";
            this.gifBox_loading.Size = new System.Drawing.Size(30, 30);
            this.gifBox_loading.TabIndex = 100;
            this.gifBox_loading.Visible = false;
            // 
            // skinBtn_sure
            // 
            this.skinBtn_sure.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.skinBtn_sure.BackColor = System.Drawing.Color.Transparent;
            this.skinBtn_sure.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.skinBtn_sure.BackRectangle = new System.Drawing.Rectangle(50, 23, 50, 23);
            this.skinBtn_sure.BaseColor = System.Drawing.Color.FromArgb(51, 153, 254);
            this.skinBtn_sure.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinBtn_sure.DownBack = ((System.Drawing.Image)(resources.GetObject("skinBtn_sure.DownBack")));
            this.skinBtn_sure.DownBaseColor = System.Drawing.Color.FromArgb(50, 123, 254);
            this.skinBtn_sure.FadeGlow = false;
            this.skinBtn_sure.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinBtn_sure.ForeColor = System.Drawing.Color.White;
            this.skinBtn_sure.IsDrawBorder = false;
            this.skinBtn_sure.IsDrawGlass = false;
            this.skinBtn_sure.Location = new System.Drawing.Point(249, 330);
            this.skinBtn_sure.Margin = new System.Windows.Forms.Padding(0);
            this.skinBtn_sure.MouseBack = ((System.Drawing.Image)(resources.GetObject("skinBtn_sure.MouseBack")));
            this.skinBtn_sure.MouseBaseColor = System.Drawing.Color.FromArgb(51, 153, 254);
            this.skinBtn_sure.Name = "skinBtn_sure";
            this.skinBtn_sure.NormlBack = ((System.Drawing.Image)(resources.GetObject("skinBtn_sure.NormlBack")));
            this.skinBtn_sure.Palace = true;
            this.skinBtn_sure.Radius = 4;
            this.skinBtn_sure.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinBtn_sure.Size = new System.Drawing.Size(58, 28);
            this.skinBtn_sure.TabIndex = 0;
            this.skinBtn_sure.Text = "确定";
            this.skinBtn_sure.UseVisualStyleBackColor = false;
            this.skinBtn_sure.Click += new System.EventHandler(this.skinBtn_sure_Click);
            // 
            // skinBtn_cancel
            // 
            this.skinBtn_cancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.skinBtn_cancel.BackColor = System.Drawing.Color.Transparent;
            this.skinBtn_cancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.skinBtn_cancel.BackRectangle = new System.Drawing.Rectangle(50, 23, 50, 23);
            this.skinBtn_cancel.BaseColor = System.Drawing.Color.White;
            this.skinBtn_cancel.BorderColor = System.Drawing.Color.LightGray;
            this.skinBtn_cancel.BorderInflate = new System.Drawing.Size(0, 0);
            this.skinBtn_cancel.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinBtn_cancel.DownBack = ((System.Drawing.Image)(resources.GetObject("skinBtn_cancel.DownBack")));
            this.skinBtn_cancel.DownBaseColor = System.Drawing.Color.White;
            this.skinBtn_cancel.FadeGlow = false;
            this.skinBtn_cancel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinBtn_cancel.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.skinBtn_cancel.GlowColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.skinBtn_cancel.InnerBorderColor = System.Drawing.Color.LightGray;
            this.skinBtn_cancel.IsDrawGlass = false;
            this.skinBtn_cancel.Location = new System.Drawing.Point(318, 330);
            this.skinBtn_cancel.Margin = new System.Windows.Forms.Padding(0);
            this.skinBtn_cancel.MouseBack = ((System.Drawing.Image)(resources.GetObject("skinBtn_cancel.MouseBack")));
            this.skinBtn_cancel.MouseBaseColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.skinBtn_cancel.Name = "skinBtn_cancel";
            this.skinBtn_cancel.NormlBack = ((System.Drawing.Image)(resources.GetObject("skinBtn_cancel.NormlBack")));
            this.skinBtn_cancel.Palace = true;
            this.skinBtn_cancel.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinBtn_cancel.Size = new System.Drawing.Size(58, 28);
            this.skinBtn_cancel.TabIndex = 8;
            this.skinBtn_cancel.Text = "取消";
            this.skinBtn_cancel.UseVisualStyleBackColor = false;
            this.skinBtn_cancel.Click += new System.EventHandler(this.skinPicBox_close_Click);
            // 
            // timer_vcode
            // 
            this.timer_vcode.Interval = 1000;
            this.timer_vcode.Tick += new System.EventHandler(this.timer_vcode_Tick);
            // 
            // skinbtn_focus
            // 
            this.skinbtn_focus.BackColor = System.Drawing.Color.Transparent;
            this.skinbtn_focus.BaseColor = System.Drawing.Color.Transparent;
            this.skinbtn_focus.BorderColor = System.Drawing.Color.Transparent;
            this.skinbtn_focus.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinbtn_focus.DownBack = null;
            this.skinbtn_focus.DownBaseColor = System.Drawing.Color.Transparent;
            this.skinbtn_focus.ForeColor = System.Drawing.Color.Transparent;
            this.skinbtn_focus.InnerBorderColor = System.Drawing.Color.Transparent;
            this.skinbtn_focus.Location = new System.Drawing.Point(7, 339);
            this.skinbtn_focus.MouseBack = null;
            this.skinbtn_focus.MouseBaseColor = System.Drawing.Color.Transparent;
            this.skinbtn_focus.Name = "skinbtn_focus";
            this.skinbtn_focus.NormlBack = null;
            this.skinbtn_focus.Size = new System.Drawing.Size(10, 10);
            this.skinbtn_focus.TabIndex = 187;
            this.skinbtn_focus.Text = "获取焦点的按钮";
            this.skinbtn_focus.UseVisualStyleBackColor = false;
            // 
            // EditAccountForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.CanResize = false;
            this.CaptionFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CaptionHeight = 50;
            this.ClientSize = new System.Drawing.Size(408, 370);
            this.ControlBox = false;
            this.Controls.Add(this.skinbtn_focus);
            this.Controls.Add(this.skinPicBox_close);
            this.Controls.Add(this.skinLine_fg);
            this.Controls.Add(this.skinPanel1);
            this.Controls.Add(this.skinChkBox_admin);
            this.Controls.Add(this.gifBox_loading);
            this.Controls.Add(this.skinBtn_sure);
            this.Controls.Add(this.skinBtn_cancel);
            this.EffectBack = System.Drawing.Color.Black;
            this.EffectCaption = CCWin.TitleType.Title;
            this.EffectWidth = 0;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditAccountForm";
            this.ShowBorder = false;
            this.ShowDrawIcon = false;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "编辑子账号";
            this.TitleOffset = new System.Drawing.Point(20, 0);
            this.Load += new System.EventHandler(this.EditAccountForm_Load);
            this.Click += new System.EventHandler(this.EditAccountForm_Click);
            this.skinPanel1.ResumeLayout(false);
            this.skinPanel1.PerformLayout();
            this.skinPanel2.ResumeLayout(false);
            this.skinPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinPictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinPictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinPictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinPictureBox4)).EndInit();
            this.skinTxt_pwd.ResumeLayout(false);
            this.skinTxt_pwd.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinPic_showpwd)).EndInit();
            this.skinPanel3.ResumeLayout(false);
            this.skinPanel3.PerformLayout();
            this.skinPanel4.ResumeLayout(false);
            this.skinPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinPicBox_close)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
