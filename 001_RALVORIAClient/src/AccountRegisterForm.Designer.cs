namespace RALVORIA.Client
{
    partial class AccountRegisterForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccountRegisterForm));
            this.skinLine_bz1 = new CCWin.SkinControl.SkinLine();
            this.skinLine_bz2 = new CCWin.SkinControl.SkinLine();
            this.skinLine_bz3 = new CCWin.SkinControl.SkinLine();
            this.skinPanel_bz2 = new CCWin.SkinControl.SkinPanel();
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
            this.skinPanel1 = new CCWin.SkinControl.SkinPanel();
            this.skinLbl1 = new CCWin.SkinControl.SkinLabel();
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
            this.skinLbl_code = new CCWin.SkinControl.SkinLabel();
            this.skinLbl_code_ = new CCWin.SkinControl.SkinLabel();
            this.skinTxt_code = new CCWin.SkinControl.SkinTextBox();
            this.skinBtn_sendcode = new CCWin.SkinControl.SkinButton();
            this.skinLbl_agr = new CCWin.SkinControl.SkinLabel();
            this.skinChk_agr = new CCWin.SkinControl.SkinCheckBox();
            this.skinBtn_register = new CCWin.SkinControl.SkinButton();
            this.skinPanel_bz3 = new CCWin.SkinControl.SkinPanel();
            this.skinPicbox_success = new CCWin.SkinControl.SkinPictureBox();
            this.skinLbl_time = new CCWin.SkinControl.SkinLabel();
            this.skinLbl_success = new CCWin.SkinControl.SkinLabel();
            this.skinLbl_gologin = new CCWin.SkinControl.SkinLabel();
            this.toolTip_msg = new System.Windows.Forms.ToolTip(this.components);
            this.skinLbl_bz1 = new CCWin.SkinControl.SkinLabel();
            this.skinLbl_bz1_ = new CCWin.SkinControl.SkinLabel();
            this.timer_vcode = new System.Windows.Forms.Timer(this.components);
            this.skinPicbox_close = new CCWin.SkinControl.SkinPictureBox();
            this.skinPicbox_bz1 = new CCWin.SkinControl.SkinPictureBox();
            this.skinPicbox_bz2 = new CCWin.SkinControl.SkinPictureBox();
            this.skinBtn_close = new CCWin.SkinControl.SkinButton();
            this.skinLbl_title = new CCWin.SkinControl.SkinLabel();
            this.skinLbl_bz2 = new CCWin.SkinControl.SkinLabel();
            this.skinPanel_bz1 = new CCWin.SkinControl.SkinPanel();
            this.skinPanel_qr = new CCWin.SkinControl.SkinPanel();
            this.skinPic_qr = new CCWin.SkinControl.SkinPictureBox();
            this.skinBtn_skip = new CCWin.SkinControl.SkinButton();
            this.skinLbl_skip = new CCWin.SkinControl.SkinLabel();
            this.skinLbl_tip = new CCWin.SkinControl.SkinLabel();
            this.skinLbl_qr_agr = new CCWin.SkinControl.SkinLabel();
            this.skinChk_qr_agr = new CCWin.SkinControl.SkinCheckBox();
            this.timer_autologin = new System.Windows.Forms.Timer(this.components);
            this.skinPanel_bz1_2 = new CCWin.SkinControl.SkinPanel();
            this.skinPanel5 = new CCWin.SkinControl.SkinPanel();
            this.skinLabel11 = new CCWin.SkinControl.SkinLabel();
            this.skinLabel18 = new CCWin.SkinControl.SkinLabel();
            this.skinLabel19 = new CCWin.SkinControl.SkinLabel();
            this.skinTxt_CheckTel = new CCWin.SkinControl.SkinTextBox();
            this.skinLabel20 = new CCWin.SkinControl.SkinLabel();
            this.skinLabel21 = new CCWin.SkinControl.SkinLabel();
            this.skinTxt_CheckCode = new CCWin.SkinControl.SkinTextBox();
            this.skinBtn_CheckCode = new CCWin.SkinControl.SkinButton();
            this.skinBtn_QrCheckTel = new CCWin.SkinControl.SkinButton();
            this.timer_check = new System.Windows.Forms.Timer(this.components);
            this.skinPanel_bz2.SuspendLayout();
            this.skinPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinPictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinPictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinPictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinPictureBox4)).BeginInit();
            this.skinPanel1.SuspendLayout();
            this.skinTxt_pwd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinPic_showpwd)).BeginInit();
            this.skinPanel_bz3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinPicbox_success)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinPicbox_close)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinPicbox_bz1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinPicbox_bz2)).BeginInit();
            this.skinPanel_bz1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinPic_qr)).BeginInit();
            this.skinPanel_bz1_2.SuspendLayout();
            this.skinPanel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // skinLine_bz1
            // 
            this.skinLine_bz1.BackColor = System.Drawing.Color.Transparent;
            this.skinLine_bz1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLine_bz1.ForeColor = System.Drawing.Color.Coral;
            this.skinLine_bz1.LineColor = System.Drawing.Color.Coral;
            this.skinLine_bz1.LineHeight = 2;
            this.skinLine_bz1.Location = new System.Drawing.Point(75, 75);
            this.skinLine_bz1.Name = "skinLine_bz1";
            this.skinLine_bz1.Size = new System.Drawing.Size(120, 1);
            this.skinLine_bz1.TabIndex = 99;
            this.skinLine_bz1.Text = "skinLine1";
            // 
            // skinLine_bz2
            // 
            this.skinLine_bz2.BackColor = System.Drawing.Color.Transparent;
            this.skinLine_bz2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLine_bz2.ForeColor = System.Drawing.Color.Coral;
            this.skinLine_bz2.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(212)))), ((int)(((byte)(212)))));
            this.skinLine_bz2.LineHeight = 2;
            this.skinLine_bz2.Location = new System.Drawing.Point(219, 75);
            this.skinLine_bz2.Name = "skinLine_bz2";
            this.skinLine_bz2.Size = new System.Drawing.Size(120, 1);
            this.skinLine_bz2.TabIndex = 99;
            this.skinLine_bz2.Text = "skinLine1";
            // 
            // skinLine_bz3
            // 
            this.skinLine_bz3.BackColor = System.Drawing.Color.Transparent;
            this.skinLine_bz3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLine_bz3.ForeColor = System.Drawing.Color.Coral;
            this.skinLine_bz3.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(212)))), ((int)(((byte)(212)))));
            this.skinLine_bz3.LineHeight = 2;
            this.skinLine_bz3.Location = new System.Drawing.Point(363, 75);
            this.skinLine_bz3.Name = "skinLine_bz3";
            this.skinLine_bz3.Size = new System.Drawing.Size(120, 1);
            this.skinLine_bz3.TabIndex = 99;
            this.skinLine_bz3.Text = "skinLine1";
            // 
            // skinPanel_bz2
            // 
            this.skinPanel_bz2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.skinPanel_bz2.BackColor = System.Drawing.Color.Transparent;
            this.skinPanel_bz2.Controls.Add(this.skinPanel2);
            this.skinPanel_bz2.Controls.Add(this.skinPanel1);
            this.skinPanel_bz2.Controls.Add(this.skinLbl_pwd);
            this.skinPanel_bz2.Controls.Add(this.skinLbl_pwd_);
            this.skinPanel_bz2.Controls.Add(this.skinTxt_pwd);
            this.skinPanel_bz2.Controls.Add(this.skinLbl_repwd);
            this.skinPanel_bz2.Controls.Add(this.skinLbl_repwd_);
            this.skinPanel_bz2.Controls.Add(this.skinTxt_repwd);
            this.skinPanel_bz2.Controls.Add(this.skinLbl_tel);
            this.skinPanel_bz2.Controls.Add(this.skinLbl_tel_);
            this.skinPanel_bz2.Controls.Add(this.skinTxt_tel);
            this.skinPanel_bz2.Controls.Add(this.skinLbl_code);
            this.skinPanel_bz2.Controls.Add(this.skinLbl_code_);
            this.skinPanel_bz2.Controls.Add(this.skinTxt_code);
            this.skinPanel_bz2.Controls.Add(this.skinBtn_sendcode);
            this.skinPanel_bz2.Controls.Add(this.skinLbl_agr);
            this.skinPanel_bz2.Controls.Add(this.skinChk_agr);
            this.skinPanel_bz2.Controls.Add(this.skinBtn_register);
            this.skinPanel_bz2.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel_bz2.DownBack = null;
            this.skinPanel_bz2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinPanel_bz2.Location = new System.Drawing.Point(64, 122);
            this.skinPanel_bz2.MouseBack = null;
            this.skinPanel_bz2.Name = "skinPanel_bz2";
            this.skinPanel_bz2.NormlBack = null;
            this.skinPanel_bz2.Size = new System.Drawing.Size(430, 390);
            this.skinPanel_bz2.TabIndex = 99;
            this.skinPanel_bz2.Visible = false;
            // 
            // skinPanel2
            // 
            this.skinPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.skinPanel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(249)))), ((int)(((byte)(252)))));
            this.skinPanel2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(241)))), ((int)(((byte)(246)))));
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
            this.skinPanel2.Location = new System.Drawing.Point(155, 165);
            this.skinPanel2.MouseBack = null;
            this.skinPanel2.Name = "skinPanel2";
            this.skinPanel2.NormlBack = null;
            this.skinPanel2.Size = new System.Drawing.Size(238, 90);
            this.skinPanel2.TabIndex = 100;
            this.skinPanel2.Visible = false;
            // 
            // skinLabel1
            // 
            this.skinLabel1.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLabel1.AutoSize = true;
            this.skinLabel1.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel1.BorderColor = System.Drawing.Color.White;
            this.skinLabel1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.skinLabel1.Location = new System.Drawing.Point(16, 13);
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
            this.skinLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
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
            this.skinLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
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
            this.skinLabel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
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
            this.skinLabel5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.skinLabel5.Location = new System.Drawing.Point(40, 118);
            this.skinLabel5.Name = "skinLabel5";
            this.skinLabel5.Size = new System.Drawing.Size(134, 17);
            this.skinLabel5.TabIndex = 99;
            this.skinLabel5.Text = "4.密码包含符号(!@@#)";
            this.skinLabel5.Visible = false;
            // 
            // skinPanel1
            // 
            this.skinPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.skinPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(249)))), ((int)(((byte)(252)))));
            this.skinPanel1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(241)))), ((int)(((byte)(246)))));
            this.skinPanel1.Controls.Add(this.skinLbl1);
            this.skinPanel1.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel1.DownBack = null;
            this.skinPanel1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinPanel1.ForeColor = System.Drawing.Color.White;
            this.skinPanel1.Location = new System.Drawing.Point(0, 0);
            this.skinPanel1.MouseBack = null;
            this.skinPanel1.Name = "skinPanel1";
            this.skinPanel1.NormlBack = null;
            this.skinPanel1.Size = new System.Drawing.Size(430, 45);
            this.skinPanel1.TabIndex = 99;
            this.skinPanel1.Visible = false;
            // 
            // skinLbl1
            // 
            this.skinLbl1.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLbl1.AutoSize = true;
            this.skinLbl1.BackColor = System.Drawing.Color.Transparent;
            this.skinLbl1.BorderColor = System.Drawing.Color.White;
            this.skinLbl1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLbl1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.skinLbl1.Location = new System.Drawing.Point(140, 16);
            this.skinLbl1.Name = "skinLbl1";
            this.skinLbl1.Size = new System.Drawing.Size(210, 17);
            this.skinLbl1.TabIndex = 99;
            this.skinLbl1.Text = "密码请输入数字\\字母\\符号或组合使用";
            // 
            // skinLbl_pwd
            // 
            this.skinLbl_pwd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.skinLbl_pwd.AutoSize = true;
            this.skinLbl_pwd.BackColor = System.Drawing.Color.Transparent;
            this.skinLbl_pwd.BorderColor = System.Drawing.Color.White;
            this.skinLbl_pwd.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.skinLbl_pwd.Location = new System.Drawing.Point(106, 145);
            this.skinLbl_pwd.Name = "skinLbl_pwd";
            this.skinLbl_pwd.Size = new System.Drawing.Size(44, 17);
            this.skinLbl_pwd.TabIndex = 99;
            this.skinLbl_pwd.Text = "密码：";
            // 
            // skinLbl_pwd_
            // 
            this.skinLbl_pwd_.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.skinLbl_pwd_.AutoSize = true;
            this.skinLbl_pwd_.BackColor = System.Drawing.Color.Transparent;
            this.skinLbl_pwd_.BorderColor = System.Drawing.Color.White;
            this.skinLbl_pwd_.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLbl_pwd_.ForeColor = System.Drawing.Color.Red;
            this.skinLbl_pwd_.Location = new System.Drawing.Point(92, 146);
            this.skinLbl_pwd_.Name = "skinLbl_pwd_";
            this.skinLbl_pwd_.Size = new System.Drawing.Size(15, 19);
            this.skinLbl_pwd_.TabIndex = 99;
            this.skinLbl_pwd_.Text = "*";
            // 
            // skinTxt_pwd
            // 
            this.skinTxt_pwd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.skinTxt_pwd.BackColor = System.Drawing.Color.Transparent;
            this.skinTxt_pwd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.skinTxt_pwd.Controls.Add(this.skinPic_showpwd);
            this.skinTxt_pwd.DownBack = global::RALVORIA.Client.Properties.Resources.textboxhoverbg;
            this.skinTxt_pwd.Icon = null;
            this.skinTxt_pwd.IconIsButton = false;
            this.skinTxt_pwd.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.skinTxt_pwd.IsPasswordChat = '*';
            this.skinTxt_pwd.IsSystemPasswordChar = false;
            this.skinTxt_pwd.Lines = new string[0];
            this.skinTxt_pwd.Location = new System.Drawing.Point(156, 136);
            this.skinTxt_pwd.Margin = new System.Windows.Forms.Padding(0);
            this.skinTxt_pwd.MaxLength = 24;
            this.skinTxt_pwd.MinimumSize = new System.Drawing.Size(28, 28);
            this.skinTxt_pwd.MouseBack = global::RALVORIA.Client.Properties.Resources.textboxhoverbg;
            this.skinTxt_pwd.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.skinTxt_pwd.Multiline = false;
            this.skinTxt_pwd.Name = "skinTxt_pwd";
            this.skinTxt_pwd.NormlBack = global::RALVORIA.Client.Properties.Resources.textboxbg;
            this.skinTxt_pwd.Padding = new System.Windows.Forms.Padding(5, 5, 26, 5);
            this.skinTxt_pwd.ReadOnly = false;
            this.skinTxt_pwd.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.skinTxt_pwd.Size = new System.Drawing.Size(200, 28);
            // 
            // 
            // 
            this.skinTxt_pwd.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.skinTxt_pwd.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinTxt_pwd.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinTxt_pwd.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.skinTxt_pwd.SkinTxt.MaxLength = 24;
            this.skinTxt_pwd.SkinTxt.Name = "BaseText";
            this.skinTxt_pwd.SkinTxt.PasswordChar = '*';
            this.skinTxt_pwd.SkinTxt.Size = new System.Drawing.Size(169, 18);
            this.skinTxt_pwd.SkinTxt.TabIndex = 0;
            this.skinTxt_pwd.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.skinTxt_pwd.SkinTxt.WaterText = "请输入密码";
            this.skinTxt_pwd.TabIndex = 2;
            this.skinTxt_pwd.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.skinTxt_pwd.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.skinTxt_pwd.WaterText = "请输入密码";
            this.skinTxt_pwd.WordWrap = true;
            this.skinTxt_pwd.Enter += new System.EventHandler(this.skinTxt_pwd_Enter);
            this.skinTxt_pwd.Leave += new System.EventHandler(this.skinTxt_pwd_Leave);
            // 
            // skinPic_showpwd
            // 
            this.skinPic_showpwd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.skinPic_showpwd.BackColor = System.Drawing.Color.Transparent;
            this.skinPic_showpwd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skinPic_showpwd.ErrorImage = null;
            this.skinPic_showpwd.Image = global::RALVORIA.Client.Properties.Resources.eye_;
            this.skinPic_showpwd.InitialImage = null;
            this.skinPic_showpwd.Location = new System.Drawing.Point(178, 4);
            this.skinPic_showpwd.Name = "skinPic_showpwd";
            this.skinPic_showpwd.Size = new System.Drawing.Size(20, 20);
            this.skinPic_showpwd.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.skinPic_showpwd.TabIndex = 138;
            this.skinPic_showpwd.TabStop = false;
            this.skinPic_showpwd.MouseDown += new System.Windows.Forms.MouseEventHandler(this.skinPic_showpwd_MouseDown);
            this.skinPic_showpwd.MouseUp += new System.Windows.Forms.MouseEventHandler(this.skinPic_showpwd_MouseUp);
            // 
            // skinLbl_repwd
            // 
            this.skinLbl_repwd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.skinLbl_repwd.AutoSize = true;
            this.skinLbl_repwd.BackColor = System.Drawing.Color.Transparent;
            this.skinLbl_repwd.BorderColor = System.Drawing.Color.White;
            this.skinLbl_repwd.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLbl_repwd.Location = new System.Drawing.Point(81, 189);
            this.skinLbl_repwd.Name = "skinLbl_repwd";
            this.skinLbl_repwd.Size = new System.Drawing.Size(68, 17);
            this.skinLbl_repwd.TabIndex = 99;
            this.skinLbl_repwd.Text = "确认密码：";
            // 
            // skinLbl_repwd_
            // 
            this.skinLbl_repwd_.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.skinLbl_repwd_.AutoSize = true;
            this.skinLbl_repwd_.BackColor = System.Drawing.Color.Transparent;
            this.skinLbl_repwd_.BorderColor = System.Drawing.Color.White;
            this.skinLbl_repwd_.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLbl_repwd_.ForeColor = System.Drawing.Color.Red;
            this.skinLbl_repwd_.Location = new System.Drawing.Point(65, 191);
            this.skinLbl_repwd_.Name = "skinLbl_repwd_";
            this.skinLbl_repwd_.Size = new System.Drawing.Size(15, 19);
            this.skinLbl_repwd_.TabIndex = 99;
            this.skinLbl_repwd_.Text = "*";
            // 
            // skinTxt_repwd
            // 
            this.skinTxt_repwd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.skinTxt_repwd.BackColor = System.Drawing.Color.Transparent;
            this.skinTxt_repwd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.skinTxt_repwd.DownBack = global::RALVORIA.Client.Properties.Resources.textboxhoverbg;
            this.skinTxt_repwd.Icon = null;
            this.skinTxt_repwd.IconIsButton = false;
            this.skinTxt_repwd.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.skinTxt_repwd.IsPasswordChat = '*';
            this.skinTxt_repwd.IsSystemPasswordChar = false;
            this.skinTxt_repwd.Lines = new string[0];
            this.skinTxt_repwd.Location = new System.Drawing.Point(155, 182);
            this.skinTxt_repwd.Margin = new System.Windows.Forms.Padding(0);
            this.skinTxt_repwd.MaxLength = 24;
            this.skinTxt_repwd.MinimumSize = new System.Drawing.Size(28, 28);
            this.skinTxt_repwd.MouseBack = global::RALVORIA.Client.Properties.Resources.textboxhoverbg;
            this.skinTxt_repwd.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.skinTxt_repwd.Multiline = false;
            this.skinTxt_repwd.Name = "skinTxt_repwd";
            this.skinTxt_repwd.NormlBack = global::RALVORIA.Client.Properties.Resources.textboxbg;
            this.skinTxt_repwd.Padding = new System.Windows.Forms.Padding(5);
            this.skinTxt_repwd.ReadOnly = false;
            this.skinTxt_repwd.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.skinTxt_repwd.Size = new System.Drawing.Size(200, 28);
            // 
            // 
            // 
            this.skinTxt_repwd.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.skinTxt_repwd.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinTxt_repwd.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinTxt_repwd.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.skinTxt_repwd.SkinTxt.MaxLength = 24;
            this.skinTxt_repwd.SkinTxt.Name = "BaseText";
            this.skinTxt_repwd.SkinTxt.PasswordChar = '*';
            this.skinTxt_repwd.SkinTxt.Size = new System.Drawing.Size(190, 18);
            this.skinTxt_repwd.SkinTxt.TabIndex = 0;
            this.skinTxt_repwd.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.skinTxt_repwd.SkinTxt.WaterText = "请确认密码";
            this.skinTxt_repwd.TabIndex = 3;
            this.skinTxt_repwd.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.skinTxt_repwd.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.skinTxt_repwd.WaterText = "请确认密码";
            this.skinTxt_repwd.WordWrap = true;
            // 
            // skinLbl_tel
            // 
            this.skinLbl_tel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.skinLbl_tel.AutoSize = true;
            this.skinLbl_tel.BackColor = System.Drawing.Color.Transparent;
            this.skinLbl_tel.BorderColor = System.Drawing.Color.White;
            this.skinLbl_tel.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.skinLbl_tel.Location = new System.Drawing.Point(81, 53);
            this.skinLbl_tel.Name = "skinLbl_tel";
            this.skinLbl_tel.Size = new System.Drawing.Size(68, 17);
            this.skinLbl_tel.TabIndex = 99;
            this.skinLbl_tel.Text = "手机号码：";
            // 
            // skinLbl_tel_
            // 
            this.skinLbl_tel_.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.skinLbl_tel_.AutoSize = true;
            this.skinLbl_tel_.BackColor = System.Drawing.Color.Transparent;
            this.skinLbl_tel_.BorderColor = System.Drawing.Color.White;
            this.skinLbl_tel_.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLbl_tel_.ForeColor = System.Drawing.Color.Red;
            this.skinLbl_tel_.Location = new System.Drawing.Point(69, 54);
            this.skinLbl_tel_.Name = "skinLbl_tel_";
            this.skinLbl_tel_.Size = new System.Drawing.Size(15, 19);
            this.skinLbl_tel_.TabIndex = 99;
            this.skinLbl_tel_.Text = "*";
            // 
            // skinTxt_tel
            // 
            this.skinTxt_tel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.skinTxt_tel.BackColor = System.Drawing.Color.Transparent;
            this.skinTxt_tel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.skinTxt_tel.DownBack = global::RALVORIA.Client.Properties.Resources.textboxhoverbg;
            this.skinTxt_tel.Icon = null;
            this.skinTxt_tel.IconIsButton = false;
            this.skinTxt_tel.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.skinTxt_tel.IsPasswordChat = '\0';
            this.skinTxt_tel.IsSystemPasswordChar = false;
            this.skinTxt_tel.Lines = new string[0];
            this.skinTxt_tel.Location = new System.Drawing.Point(157, 45);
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
            this.skinTxt_tel.Size = new System.Drawing.Size(200, 28);
            // 
            // 
            // 
            this.skinTxt_tel.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.skinTxt_tel.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinTxt_tel.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinTxt_tel.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.skinTxt_tel.SkinTxt.MaxLength = 11;
            this.skinTxt_tel.SkinTxt.Name = "BaseText";
            this.skinTxt_tel.SkinTxt.Size = new System.Drawing.Size(190, 18);
            this.skinTxt_tel.SkinTxt.TabIndex = 0;
            this.skinTxt_tel.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.skinTxt_tel.SkinTxt.WaterText = "请输入手机号码";
            this.skinTxt_tel.TabIndex = 5;
            this.skinTxt_tel.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.skinTxt_tel.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.skinTxt_tel.WaterText = "请输入手机号码";
            this.skinTxt_tel.WordWrap = true;
            // 
            // skinLbl_code
            // 
            this.skinLbl_code.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.skinLbl_code.AutoSize = true;
            this.skinLbl_code.BackColor = System.Drawing.Color.Transparent;
            this.skinLbl_code.BorderColor = System.Drawing.Color.White;
            this.skinLbl_code.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.skinLbl_code.Location = new System.Drawing.Point(94, 100);
            this.skinLbl_code.Name = "skinLbl_code";
            this.skinLbl_code.Size = new System.Drawing.Size(56, 17);
            this.skinLbl_code.TabIndex = 99;
            this.skinLbl_code.Text = "验证码：";
            // 
            // skinLbl_code_
            // 
            this.skinLbl_code_.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.skinLbl_code_.AutoSize = true;
            this.skinLbl_code_.BackColor = System.Drawing.Color.Transparent;
            this.skinLbl_code_.BorderColor = System.Drawing.Color.White;
            this.skinLbl_code_.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLbl_code_.ForeColor = System.Drawing.Color.Red;
            this.skinLbl_code_.Location = new System.Drawing.Point(79, 101);
            this.skinLbl_code_.Name = "skinLbl_code_";
            this.skinLbl_code_.Size = new System.Drawing.Size(15, 19);
            this.skinLbl_code_.TabIndex = 99;
            this.skinLbl_code_.Text = "*";
            // 
            // skinTxt_code
            // 
            this.skinTxt_code.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.skinTxt_code.BackColor = System.Drawing.Color.Transparent;
            this.skinTxt_code.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.skinTxt_code.DownBack = global::RALVORIA.Client.Properties.Resources.textboxhoverbg;
            this.skinTxt_code.Icon = null;
            this.skinTxt_code.IconIsButton = false;
            this.skinTxt_code.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.skinTxt_code.IsPasswordChat = '\0';
            this.skinTxt_code.IsSystemPasswordChar = false;
            this.skinTxt_code.Lines = new string[0];
            this.skinTxt_code.Location = new System.Drawing.Point(157, 91);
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
            this.skinTxt_code.Size = new System.Drawing.Size(118, 28);
            // 
            // 
            // 
            this.skinTxt_code.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.skinTxt_code.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinTxt_code.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinTxt_code.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.skinTxt_code.SkinTxt.MaxLength = 4;
            this.skinTxt_code.SkinTxt.Name = "BaseText";
            this.skinTxt_code.SkinTxt.Size = new System.Drawing.Size(108, 18);
            this.skinTxt_code.SkinTxt.TabIndex = 0;
            this.skinTxt_code.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.skinTxt_code.SkinTxt.WaterText = "请输入验证码";
            this.skinTxt_code.TabIndex = 6;
            this.skinTxt_code.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.skinTxt_code.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.skinTxt_code.WaterText = "请输入验证码";
            this.skinTxt_code.WordWrap = true;
            // 
            // skinBtn_sendcode
            // 
            this.skinBtn_sendcode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.skinBtn_sendcode.BackColor = System.Drawing.Color.Transparent;
            this.skinBtn_sendcode.BorderColor = System.Drawing.Color.Transparent;
            this.skinBtn_sendcode.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinBtn_sendcode.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skinBtn_sendcode.DownBack = global::RALVORIA.Client.Properties.Resources.setlistnewsetbtnbg;
            this.skinBtn_sendcode.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.skinBtn_sendcode.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinBtn_sendcode.ForeColor = System.Drawing.Color.White;
            this.skinBtn_sendcode.Location = new System.Drawing.Point(280, 90);
            this.skinBtn_sendcode.MouseBack = global::RALVORIA.Client.Properties.Resources.setlistnewsetbtnbg;
            this.skinBtn_sendcode.Name = "skinBtn_sendcode";
            this.skinBtn_sendcode.NormlBack = global::RALVORIA.Client.Properties.Resources.setlistnewsetbtnbg;
            this.skinBtn_sendcode.Size = new System.Drawing.Size(80, 28);
            this.skinBtn_sendcode.TabIndex = 7;
            this.skinBtn_sendcode.Tag = "0";
            this.skinBtn_sendcode.Text = "获取验证码";
            this.skinBtn_sendcode.UseVisualStyleBackColor = false;
            this.skinBtn_sendcode.Click += new System.EventHandler(this.skinBtn_sendcode_Click);
            // 
            // skinLbl_agr
            // 
            this.skinLbl_agr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.skinLbl_agr.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLbl_agr.AutoSize = true;
            this.skinLbl_agr.BackColor = System.Drawing.Color.Transparent;
            this.skinLbl_agr.BorderColor = System.Drawing.Color.White;
            this.skinLbl_agr.BorderSize = 0;
            this.skinLbl_agr.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skinLbl_agr.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLbl_agr.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(154)))), ((int)(((byte)(255)))));
            this.skinLbl_agr.Location = new System.Drawing.Point(244, 261);
            this.skinLbl_agr.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.skinLbl_agr.Name = "skinLbl_agr";
            this.skinLbl_agr.Size = new System.Drawing.Size(116, 17);
            this.skinLbl_agr.TabIndex = 99;
            this.skinLbl_agr.Text = "服务条款和隐私政策";
            this.skinLbl_agr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.skinLbl_agr.Click += new System.EventHandler(this.skinLbl_agr_Click);
            // 
            // skinChk_agr
            // 
            this.skinChk_agr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.skinChk_agr.AutoSize = true;
            this.skinChk_agr.BackColor = System.Drawing.Color.Transparent;
            this.skinChk_agr.Checked = true;
            this.skinChk_agr.CheckState = System.Windows.Forms.CheckState.Checked;
            this.skinChk_agr.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinChk_agr.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skinChk_agr.DownBack = null;
            this.skinChk_agr.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinChk_agr.ForeColor = System.Drawing.Color.DimGray;
            this.skinChk_agr.Location = new System.Drawing.Point(119, 259);
            this.skinChk_agr.MouseBack = null;
            this.skinChk_agr.Name = "skinChk_agr";
            this.skinChk_agr.NormlBack = null;
            this.skinChk_agr.SelectedDownBack = null;
            this.skinChk_agr.SelectedMouseBack = null;
            this.skinChk_agr.SelectedNormlBack = null;
            this.skinChk_agr.Size = new System.Drawing.Size(135, 21);
            this.skinChk_agr.TabIndex = 8;
            this.skinChk_agr.Text = "我已阅读并同意相关";
            this.skinChk_agr.UseVisualStyleBackColor = false;
            this.skinChk_agr.CheckedChanged += new System.EventHandler(this.skinChk_agr_CheckedChanged);
            // 
            // skinBtn_register
            // 
            this.skinBtn_register.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.skinBtn_register.BackColor = System.Drawing.Color.Transparent;
            this.skinBtn_register.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.skinBtn_register.BackRectangle = new System.Drawing.Rectangle(50, 23, 50, 23);
            this.skinBtn_register.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(21)))), ((int)(((byte)(26)))));
            this.skinBtn_register.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinBtn_register.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skinBtn_register.DownBack = global::RALVORIA.Client.Properties.Resources.loginbtndownbg;
            this.skinBtn_register.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.skinBtn_register.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinBtn_register.ForeColor = System.Drawing.Color.White;
            this.skinBtn_register.Location = new System.Drawing.Point(90, 305);
            this.skinBtn_register.Margin = new System.Windows.Forms.Padding(0);
            this.skinBtn_register.MouseBack = global::RALVORIA.Client.Properties.Resources.loginbtnbasebg;
            this.skinBtn_register.Name = "skinBtn_register";
            this.skinBtn_register.NormlBack = global::RALVORIA.Client.Properties.Resources.loginbtnbasebg;
            this.skinBtn_register.Palace = true;
            this.skinBtn_register.Size = new System.Drawing.Size(270, 44);
            this.skinBtn_register.TabIndex = 9;
            this.skinBtn_register.Text = "注  册";
            this.skinBtn_register.UseVisualStyleBackColor = false;
            this.skinBtn_register.Click += new System.EventHandler(this.skinBtn_register_Click);
            // 
            // skinPanel_bz3
            // 
            this.skinPanel_bz3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.skinPanel_bz3.BackColor = System.Drawing.Color.Transparent;
            this.skinPanel_bz3.Controls.Add(this.skinPicbox_success);
            this.skinPanel_bz3.Controls.Add(this.skinLbl_time);
            this.skinPanel_bz3.Controls.Add(this.skinLbl_success);
            this.skinPanel_bz3.Controls.Add(this.skinLbl_gologin);
            this.skinPanel_bz3.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel_bz3.DownBack = null;
            this.skinPanel_bz3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinPanel_bz3.Location = new System.Drawing.Point(64, 122);
            this.skinPanel_bz3.MouseBack = null;
            this.skinPanel_bz3.Name = "skinPanel_bz3";
            this.skinPanel_bz3.NormlBack = null;
            this.skinPanel_bz3.Size = new System.Drawing.Size(430, 390);
            this.skinPanel_bz3.TabIndex = 99;
            this.skinPanel_bz3.Visible = false;
            // 
            // skinPicbox_success
            // 
            this.skinPicbox_success.BackColor = System.Drawing.Color.Transparent;
            this.skinPicbox_success.ErrorImage = null;
            this.skinPicbox_success.Image = global::RALVORIA.Client.Properties.Resources.wancheng;
            this.skinPicbox_success.InitialImage = null;
            this.skinPicbox_success.Location = new System.Drawing.Point(182, 105);
            this.skinPicbox_success.Name = "skinPicbox_success";
            this.skinPicbox_success.Size = new System.Drawing.Size(65, 65);
            this.skinPicbox_success.TabIndex = 132;
            this.skinPicbox_success.TabStop = false;
            // 
            // skinLbl_time
            // 
            this.skinLbl_time.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.skinLbl_time.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLbl_time.AutoSize = true;
            this.skinLbl_time.BackColor = System.Drawing.Color.Transparent;
            this.skinLbl_time.BorderColor = System.Drawing.Color.White;
            this.skinLbl_time.BorderSize = 0;
            this.skinLbl_time.Cursor = System.Windows.Forms.Cursors.Default;
            this.skinLbl_time.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLbl_time.ForeColor = System.Drawing.Color.Red;
            this.skinLbl_time.Location = new System.Drawing.Point(190, 208);
            this.skinLbl_time.Margin = new System.Windows.Forms.Padding(0);
            this.skinLbl_time.Name = "skinLbl_time";
            this.skinLbl_time.Size = new System.Drawing.Size(42, 25);
            this.skinLbl_time.TabIndex = 99;
            this.skinLbl_time.Tag = "3";
            this.skinLbl_time.Text = "3秒";
            this.skinLbl_time.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // skinLbl_success
            // 
            this.skinLbl_success.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.skinLbl_success.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLbl_success.AutoSize = true;
            this.skinLbl_success.BackColor = System.Drawing.Color.Transparent;
            this.skinLbl_success.BorderColor = System.Drawing.Color.White;
            this.skinLbl_success.BorderSize = 0;
            this.skinLbl_success.Cursor = System.Windows.Forms.Cursors.Default;
            this.skinLbl_success.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLbl_success.ForeColor = System.Drawing.SystemColors.ControlText;
            this.skinLbl_success.Location = new System.Drawing.Point(99, 208);
            this.skinLbl_success.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.skinLbl_success.Name = "skinLbl_success";
            this.skinLbl_success.Size = new System.Drawing.Size(232, 25);
            this.skinLbl_success.TabIndex = 99;
            this.skinLbl_success.Text = "注册成功，3秒后自动登录";
            this.skinLbl_success.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // skinLbl_gologin
            // 
            this.skinLbl_gologin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.skinLbl_gologin.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLbl_gologin.AutoSize = true;
            this.skinLbl_gologin.BackColor = System.Drawing.Color.Transparent;
            this.skinLbl_gologin.BorderColor = System.Drawing.Color.White;
            this.skinLbl_gologin.BorderSize = 0;
            this.skinLbl_gologin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skinLbl_gologin.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLbl_gologin.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(154)))), ((int)(((byte)(255)))));
            this.skinLbl_gologin.Location = new System.Drawing.Point(172, 245);
            this.skinLbl_gologin.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.skinLbl_gologin.Name = "skinLbl_gologin";
            this.skinLbl_gologin.Size = new System.Drawing.Size(88, 25);
            this.skinLbl_gologin.TabIndex = 1;
            this.skinLbl_gologin.Text = "立即登录";
            this.skinLbl_gologin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.skinLbl_gologin.Click += new System.EventHandler(this.skinLbl_gologin_Click);
            // 
            // toolTip_msg
            // 
            this.toolTip_msg.AutoPopDelay = 3000;
            this.toolTip_msg.InitialDelay = 500;
            this.toolTip_msg.IsBalloon = true;
            this.toolTip_msg.ReshowDelay = 100;
            // 
            // skinLbl_bz1
            // 
            this.skinLbl_bz1.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLbl_bz1.AutoSize = true;
            this.skinLbl_bz1.BackColor = System.Drawing.Color.Transparent;
            this.skinLbl_bz1.BorderColor = System.Drawing.Color.White;
            this.skinLbl_bz1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLbl_bz1.ForeColor = System.Drawing.Color.Coral;
            this.skinLbl_bz1.Location = new System.Drawing.Point(180, 90);
            this.skinLbl_bz1.Name = "skinLbl_bz1";
            this.skinLbl_bz1.Size = new System.Drawing.Size(56, 17);
            this.skinLbl_bz1.TabIndex = 99;
            this.skinLbl_bz1.Text = "微信扫码";
            // 
            // skinLbl_bz1_
            // 
            this.skinLbl_bz1_.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLbl_bz1_.AutoSize = true;
            this.skinLbl_bz1_.BackColor = System.Drawing.Color.Transparent;
            this.skinLbl_bz1_.BorderColor = System.Drawing.Color.White;
            this.skinLbl_bz1_.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLbl_bz1_.ForeColor = System.Drawing.Color.Coral;
            this.skinLbl_bz1_.Location = new System.Drawing.Point(168, 90);
            this.skinLbl_bz1_.Name = "skinLbl_bz1_";
            this.skinLbl_bz1_.Size = new System.Drawing.Size(80, 17);
            this.skinLbl_bz1_.TabIndex = 99;
            this.skinLbl_bz1_.Text = "设置账户信息";
            this.skinLbl_bz1_.Visible = false;
            // 
            // timer_vcode
            // 
            this.timer_vcode.Interval = 1000;
            this.timer_vcode.Tick += new System.EventHandler(this.timer_vcode_Tick);
            // 
            // skinPicbox_close
            // 
            this.skinPicbox_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.skinPicbox_close.BackColor = System.Drawing.Color.Transparent;
            this.skinPicbox_close.ErrorImage = null;
            this.skinPicbox_close.Image = global::RALVORIA.Client.Properties.Resources.setclosenew;
            this.skinPicbox_close.InitialImage = null;
            this.skinPicbox_close.Location = new System.Drawing.Point(528, 14);
            this.skinPicbox_close.Name = "skinPicbox_close";
            this.skinPicbox_close.Size = new System.Drawing.Size(14, 14);
            this.skinPicbox_close.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.skinPicbox_close.TabIndex = 130;
            this.skinPicbox_close.TabStop = false;
            this.skinPicbox_close.Click += new System.EventHandler(this.skinBtn_cancel_Click);
            // 
            // skinPicbox_bz1
            // 
            this.skinPicbox_bz1.BackColor = System.Drawing.Color.Transparent;
            this.skinPicbox_bz1.ErrorImage = null;
            this.skinPicbox_bz1.Image = global::RALVORIA.Client.Properties.Resources._1;
            this.skinPicbox_bz1.InitialImage = null;
            this.skinPicbox_bz1.Location = new System.Drawing.Point(195, 62);
            this.skinPicbox_bz1.Name = "skinPicbox_bz1";
            this.skinPicbox_bz1.Size = new System.Drawing.Size(24, 24);
            this.skinPicbox_bz1.TabIndex = 132;
            this.skinPicbox_bz1.TabStop = false;
            // 
            // skinPicbox_bz2
            // 
            this.skinPicbox_bz2.BackColor = System.Drawing.Color.Transparent;
            this.skinPicbox_bz2.ErrorImage = null;
            this.skinPicbox_bz2.Image = global::RALVORIA.Client.Properties.Resources._2_;
            this.skinPicbox_bz2.InitialImage = null;
            this.skinPicbox_bz2.Location = new System.Drawing.Point(339, 62);
            this.skinPicbox_bz2.Name = "skinPicbox_bz2";
            this.skinPicbox_bz2.Size = new System.Drawing.Size(24, 24);
            this.skinPicbox_bz2.TabIndex = 132;
            this.skinPicbox_bz2.TabStop = false;
            // 
            // skinBtn_close
            // 
            this.skinBtn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.skinBtn_close.BackColor = System.Drawing.Color.Transparent;
            this.skinBtn_close.BorderColor = System.Drawing.Color.Transparent;
            this.skinBtn_close.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinBtn_close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.skinBtn_close.DownBack = null;
            this.skinBtn_close.DrawType = CCWin.SkinControl.DrawStyle.None;
            this.skinBtn_close.ForeColor = System.Drawing.Color.Transparent;
            this.skinBtn_close.IsDrawBorder = false;
            this.skinBtn_close.Location = new System.Drawing.Point(560, -10);
            this.skinBtn_close.MouseBack = null;
            this.skinBtn_close.Name = "skinBtn_close";
            this.skinBtn_close.NormlBack = null;
            this.skinBtn_close.Radius = 6;
            this.skinBtn_close.Size = new System.Drawing.Size(0, 0);
            this.skinBtn_close.TabIndex = 999;
            this.skinBtn_close.UseVisualStyleBackColor = false;
            this.skinBtn_close.Click += new System.EventHandler(this.skinBtn_cancel_Click);
            // 
            // skinLbl_title
            // 
            this.skinLbl_title.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLbl_title.AutoSize = true;
            this.skinLbl_title.BackColor = System.Drawing.Color.Transparent;
            this.skinLbl_title.BorderColor = System.Drawing.Color.White;
            this.skinLbl_title.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLbl_title.ForeColor = System.Drawing.SystemColors.ControlText;
            this.skinLbl_title.Location = new System.Drawing.Point(23, 19);
            this.skinLbl_title.Name = "skinLbl_title";
            this.skinLbl_title.Size = new System.Drawing.Size(90, 21);
            this.skinLbl_title.TabIndex = 99;
            this.skinLbl_title.Text = "注册新账号";
            this.skinLbl_title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // skinLbl_bz2
            // 
            this.skinLbl_bz2.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLbl_bz2.AutoSize = true;
            this.skinLbl_bz2.BackColor = System.Drawing.Color.Transparent;
            this.skinLbl_bz2.BorderColor = System.Drawing.Color.White;
            this.skinLbl_bz2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLbl_bz2.ForeColor = System.Drawing.Color.DimGray;
            this.skinLbl_bz2.Location = new System.Drawing.Point(325, 90);
            this.skinLbl_bz2.Name = "skinLbl_bz2";
            this.skinLbl_bz2.Size = new System.Drawing.Size(56, 17);
            this.skinLbl_bz2.TabIndex = 99;
            this.skinLbl_bz2.Text = "注册成功";
            // 
            // skinPanel_bz1
            // 
            this.skinPanel_bz1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.skinPanel_bz1.BackColor = System.Drawing.Color.Transparent;
            this.skinPanel_bz1.Controls.Add(this.skinPanel_qr);
            this.skinPanel_bz1.Controls.Add(this.skinPic_qr);
            this.skinPanel_bz1.Controls.Add(this.skinBtn_skip);
            this.skinPanel_bz1.Controls.Add(this.skinLbl_skip);
            this.skinPanel_bz1.Controls.Add(this.skinLbl_tip);
            this.skinPanel_bz1.Controls.Add(this.skinLbl_qr_agr);
            this.skinPanel_bz1.Controls.Add(this.skinChk_qr_agr);
            this.skinPanel_bz1.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel_bz1.DownBack = null;
            this.skinPanel_bz1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinPanel_bz1.Location = new System.Drawing.Point(64, 122);
            this.skinPanel_bz1.MouseBack = null;
            this.skinPanel_bz1.Name = "skinPanel_bz1";
            this.skinPanel_bz1.NormlBack = null;
            this.skinPanel_bz1.Size = new System.Drawing.Size(430, 390);
            this.skinPanel_bz1.TabIndex = 99;
            // 
            // skinPanel_qr
            // 
            this.skinPanel_qr.BackColor = System.Drawing.Color.Transparent;
            this.skinPanel_qr.CausesValidation = false;
            this.skinPanel_qr.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel_qr.DownBack = null;
            this.skinPanel_qr.ForeColor = System.Drawing.Color.White;
            this.skinPanel_qr.Location = new System.Drawing.Point(135, 75);
            this.skinPanel_qr.MaximumSize = new System.Drawing.Size(160, 160);
            this.skinPanel_qr.MinimumSize = new System.Drawing.Size(160, 160);
            this.skinPanel_qr.MouseBack = null;
            this.skinPanel_qr.Name = "skinPanel_qr";
            this.skinPanel_qr.NormlBack = null;
            this.skinPanel_qr.Size = new System.Drawing.Size(160, 160);
            this.skinPanel_qr.TabIndex = 99;
            // 
            // skinPic_qr
            // 
            this.skinPic_qr.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.skinPic_qr.BackColor = System.Drawing.Color.Transparent;
            this.skinPic_qr.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.skinPic_qr.ErrorImage = null;
            this.skinPic_qr.Image = global::RALVORIA.Client.Properties.Resources.loading_1;
            this.skinPic_qr.InitialImage = null;
            this.skinPic_qr.Location = new System.Drawing.Point(135, 75);
            this.skinPic_qr.Name = "skinPic_qr";
            this.skinPic_qr.Size = new System.Drawing.Size(160, 160);
            this.skinPic_qr.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.skinPic_qr.TabIndex = 132;
            this.skinPic_qr.TabStop = false;
            this.skinPic_qr.Visible = false;
            // 
            // skinBtn_skip
            // 
            this.skinBtn_skip.BackColor = System.Drawing.Color.Transparent;
            this.skinBtn_skip.BorderColor = System.Drawing.Color.Transparent;
            this.skinBtn_skip.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinBtn_skip.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.skinBtn_skip.DownBack = null;
            this.skinBtn_skip.DrawType = CCWin.SkinControl.DrawStyle.None;
            this.skinBtn_skip.ForeColor = System.Drawing.Color.Transparent;
            this.skinBtn_skip.IsDrawBorder = false;
            this.skinBtn_skip.Location = new System.Drawing.Point(504, 0);
            this.skinBtn_skip.MouseBack = null;
            this.skinBtn_skip.Name = "skinBtn_skip";
            this.skinBtn_skip.NormlBack = null;
            this.skinBtn_skip.Radius = 6;
            this.skinBtn_skip.Size = new System.Drawing.Size(0, 0);
            this.skinBtn_skip.TabIndex = 1;
            this.skinBtn_skip.UseVisualStyleBackColor = false;
            this.skinBtn_skip.Click += new System.EventHandler(this.skin_skip_Click);
            // 
            // skinLbl_skip
            // 
            this.skinLbl_skip.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.skinLbl_skip.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLbl_skip.AutoSize = true;
            this.skinLbl_skip.BackColor = System.Drawing.Color.Transparent;
            this.skinLbl_skip.BorderColor = System.Drawing.Color.White;
            this.skinLbl_skip.BorderSize = 0;
            this.skinLbl_skip.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skinLbl_skip.Enabled = false;
            this.skinLbl_skip.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLbl_skip.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.skinLbl_skip.Location = new System.Drawing.Point(283, 268);
            this.skinLbl_skip.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.skinLbl_skip.Name = "skinLbl_skip";
            this.skinLbl_skip.Size = new System.Drawing.Size(32, 17);
            this.skinLbl_skip.TabIndex = 99;
            this.skinLbl_skip.Text = "跳过";
            this.skinLbl_skip.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.skinLbl_skip.Click += new System.EventHandler(this.skin_skip_Click);
            // 
            // skinLbl_tip
            // 
            this.skinLbl_tip.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.skinLbl_tip.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLbl_tip.AutoSize = true;
            this.skinLbl_tip.BackColor = System.Drawing.Color.Transparent;
            this.skinLbl_tip.BorderColor = System.Drawing.Color.White;
            this.skinLbl_tip.BorderSize = 0;
            this.skinLbl_tip.Cursor = System.Windows.Forms.Cursors.Default;
            this.skinLbl_tip.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLbl_tip.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.skinLbl_tip.Location = new System.Drawing.Point(120, 268);
            this.skinLbl_tip.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.skinLbl_tip.Name = "skinLbl_tip";
            this.skinLbl_tip.Size = new System.Drawing.Size(164, 17);
            this.skinLbl_tip.TabIndex = 99;
            this.skinLbl_tip.Text = "使用微信扫一扫，快速注册！";
            this.skinLbl_tip.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // skinLbl_qr_agr
            // 
            this.skinLbl_qr_agr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.skinLbl_qr_agr.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLbl_qr_agr.AutoSize = true;
            this.skinLbl_qr_agr.BackColor = System.Drawing.Color.Transparent;
            this.skinLbl_qr_agr.BorderColor = System.Drawing.Color.White;
            this.skinLbl_qr_agr.BorderSize = 0;
            this.skinLbl_qr_agr.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skinLbl_qr_agr.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLbl_qr_agr.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(154)))), ((int)(((byte)(255)))));
            this.skinLbl_qr_agr.Location = new System.Drawing.Point(222, 316);
            this.skinLbl_qr_agr.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.skinLbl_qr_agr.Name = "skinLbl_qr_agr";
            this.skinLbl_qr_agr.Size = new System.Drawing.Size(116, 17);
            this.skinLbl_qr_agr.TabIndex = 134;
            this.skinLbl_qr_agr.Text = "服务条款和隐私政策";
            this.skinLbl_qr_agr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.skinLbl_qr_agr.Click += new System.EventHandler(this.skinLbl_agr_Click);
            // 
            // skinChk_qr_agr
            // 
            this.skinChk_qr_agr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.skinChk_qr_agr.AutoSize = true;
            this.skinChk_qr_agr.BackColor = System.Drawing.Color.Transparent;
            this.skinChk_qr_agr.Checked = true;
            this.skinChk_qr_agr.CheckState = System.Windows.Forms.CheckState.Checked;
            this.skinChk_qr_agr.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinChk_qr_agr.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skinChk_qr_agr.DownBack = null;
            this.skinChk_qr_agr.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinChk_qr_agr.ForeColor = System.Drawing.Color.DimGray;
            this.skinChk_qr_agr.Location = new System.Drawing.Point(97, 314);
            this.skinChk_qr_agr.MouseBack = null;
            this.skinChk_qr_agr.Name = "skinChk_qr_agr";
            this.skinChk_qr_agr.NormlBack = null;
            this.skinChk_qr_agr.SelectedDownBack = null;
            this.skinChk_qr_agr.SelectedMouseBack = null;
            this.skinChk_qr_agr.SelectedNormlBack = null;
            this.skinChk_qr_agr.Size = new System.Drawing.Size(135, 21);
            this.skinChk_qr_agr.TabIndex = 133;
            this.skinChk_qr_agr.Text = "我已阅读并同意相关";
            this.skinChk_qr_agr.UseVisualStyleBackColor = false;
            // 
            // timer_autologin
            // 
            this.timer_autologin.Interval = 1000;
            this.timer_autologin.Tick += new System.EventHandler(this.timer_autologin_Tick);
            // 
            // skinPanel_bz1_2
            // 
            this.skinPanel_bz1_2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.skinPanel_bz1_2.BackColor = System.Drawing.Color.Transparent;
            this.skinPanel_bz1_2.Controls.Add(this.skinPanel5);
            this.skinPanel_bz1_2.Controls.Add(this.skinLabel18);
            this.skinPanel_bz1_2.Controls.Add(this.skinLabel19);
            this.skinPanel_bz1_2.Controls.Add(this.skinTxt_CheckTel);
            this.skinPanel_bz1_2.Controls.Add(this.skinLabel20);
            this.skinPanel_bz1_2.Controls.Add(this.skinLabel21);
            this.skinPanel_bz1_2.Controls.Add(this.skinTxt_CheckCode);
            this.skinPanel_bz1_2.Controls.Add(this.skinBtn_CheckCode);
            this.skinPanel_bz1_2.Controls.Add(this.skinBtn_QrCheckTel);
            this.skinPanel_bz1_2.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel_bz1_2.DownBack = null;
            this.skinPanel_bz1_2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinPanel_bz1_2.Location = new System.Drawing.Point(64, 146);
            this.skinPanel_bz1_2.MouseBack = null;
            this.skinPanel_bz1_2.Name = "skinPanel_bz1_2";
            this.skinPanel_bz1_2.NormlBack = null;
            this.skinPanel_bz1_2.Size = new System.Drawing.Size(430, 300);
            this.skinPanel_bz1_2.TabIndex = 99;
            this.skinPanel_bz1_2.Visible = false;
            // 
            // skinPanel5
            // 
            this.skinPanel5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.skinPanel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(249)))), ((int)(((byte)(252)))));
            this.skinPanel5.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(241)))), ((int)(((byte)(246)))));
            this.skinPanel5.Controls.Add(this.skinLabel11);
            this.skinPanel5.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel5.DownBack = null;
            this.skinPanel5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinPanel5.ForeColor = System.Drawing.Color.White;
            this.skinPanel5.Location = new System.Drawing.Point(76, 0);
            this.skinPanel5.MouseBack = null;
            this.skinPanel5.Name = "skinPanel5";
            this.skinPanel5.NormlBack = null;
            this.skinPanel5.Size = new System.Drawing.Size(280, 45);
            this.skinPanel5.TabIndex = 99;
            // 
            // skinLabel11
            // 
            this.skinLabel11.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLabel11.AutoSize = true;
            this.skinLabel11.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel11.BorderColor = System.Drawing.Color.White;
            this.skinLabel11.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.skinLabel11.Location = new System.Drawing.Point(36, 16);
            this.skinLabel11.Name = "skinLabel11";
            this.skinLabel11.Size = new System.Drawing.Size(212, 17);
            this.skinLabel11.TabIndex = 99;
            this.skinLabel11.Text = "为了您的账号安全，请验证手机号码！";
            // 
            // skinLabel18
            // 
            this.skinLabel18.AutoSize = true;
            this.skinLabel18.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel18.BorderColor = System.Drawing.Color.White;
            this.skinLabel18.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel18.Location = new System.Drawing.Point(82, 79);
            this.skinLabel18.Name = "skinLabel18";
            this.skinLabel18.Size = new System.Drawing.Size(68, 17);
            this.skinLabel18.TabIndex = 99;
            this.skinLabel18.Text = "手机号码：";
            // 
            // skinLabel19
            // 
            this.skinLabel19.AutoSize = true;
            this.skinLabel19.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel19.BorderColor = System.Drawing.Color.White;
            this.skinLabel19.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel19.ForeColor = System.Drawing.Color.Red;
            this.skinLabel19.Location = new System.Drawing.Point(74, 79);
            this.skinLabel19.Name = "skinLabel19";
            this.skinLabel19.Size = new System.Drawing.Size(15, 19);
            this.skinLabel19.TabIndex = 99;
            this.skinLabel19.Text = "*";
            // 
            // skinTxt_CheckTel
            // 
            this.skinTxt_CheckTel.BackColor = System.Drawing.Color.Transparent;
            this.skinTxt_CheckTel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.skinTxt_CheckTel.DownBack = global::RALVORIA.Client.Properties.Resources.textboxhoverbg;
            this.skinTxt_CheckTel.Icon = null;
            this.skinTxt_CheckTel.IconIsButton = false;
            this.skinTxt_CheckTel.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.skinTxt_CheckTel.IsPasswordChat = '\0';
            this.skinTxt_CheckTel.IsSystemPasswordChar = false;
            this.skinTxt_CheckTel.Lines = new string[0];
            this.skinTxt_CheckTel.Location = new System.Drawing.Point(159, 70);
            this.skinTxt_CheckTel.Margin = new System.Windows.Forms.Padding(0);
            this.skinTxt_CheckTel.MaxLength = 11;
            this.skinTxt_CheckTel.MinimumSize = new System.Drawing.Size(28, 28);
            this.skinTxt_CheckTel.MouseBack = global::RALVORIA.Client.Properties.Resources.textboxhoverbg;
            this.skinTxt_CheckTel.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.skinTxt_CheckTel.Multiline = false;
            this.skinTxt_CheckTel.Name = "skinTxt_CheckTel";
            this.skinTxt_CheckTel.NormlBack = global::RALVORIA.Client.Properties.Resources.textboxbg;
            this.skinTxt_CheckTel.Padding = new System.Windows.Forms.Padding(5);
            this.skinTxt_CheckTel.ReadOnly = false;
            this.skinTxt_CheckTel.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.skinTxt_CheckTel.Size = new System.Drawing.Size(200, 28);
            // 
            // 
            // 
            this.skinTxt_CheckTel.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.skinTxt_CheckTel.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinTxt_CheckTel.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinTxt_CheckTel.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.skinTxt_CheckTel.SkinTxt.MaxLength = 11;
            this.skinTxt_CheckTel.SkinTxt.Name = "BaseText";
            this.skinTxt_CheckTel.SkinTxt.Size = new System.Drawing.Size(190, 18);
            this.skinTxt_CheckTel.SkinTxt.TabIndex = 0;
            this.skinTxt_CheckTel.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.skinTxt_CheckTel.SkinTxt.WaterText = "请输入手机号码";
            this.skinTxt_CheckTel.TabIndex = 5;
            this.skinTxt_CheckTel.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.skinTxt_CheckTel.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.skinTxt_CheckTel.WaterText = "请输入手机号码";
            this.skinTxt_CheckTel.WordWrap = true;
            // 
            // skinLabel20
            // 
            this.skinLabel20.AutoSize = true;
            this.skinLabel20.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel20.BorderColor = System.Drawing.Color.White;
            this.skinLabel20.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel20.Location = new System.Drawing.Point(95, 124);
            this.skinLabel20.Name = "skinLabel20";
            this.skinLabel20.Size = new System.Drawing.Size(56, 17);
            this.skinLabel20.TabIndex = 99;
            this.skinLabel20.Text = "验证码：";
            // 
            // skinLabel21
            // 
            this.skinLabel21.AutoSize = true;
            this.skinLabel21.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel21.BorderColor = System.Drawing.Color.White;
            this.skinLabel21.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel21.ForeColor = System.Drawing.Color.Red;
            this.skinLabel21.Location = new System.Drawing.Point(87, 124);
            this.skinLabel21.Name = "skinLabel21";
            this.skinLabel21.Size = new System.Drawing.Size(15, 19);
            this.skinLabel21.TabIndex = 99;
            this.skinLabel21.Text = "*";
            // 
            // skinTxt_CheckCode
            // 
            this.skinTxt_CheckCode.BackColor = System.Drawing.Color.Transparent;
            this.skinTxt_CheckCode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.skinTxt_CheckCode.DownBack = global::RALVORIA.Client.Properties.Resources.textboxhoverbg;
            this.skinTxt_CheckCode.Icon = null;
            this.skinTxt_CheckCode.IconIsButton = false;
            this.skinTxt_CheckCode.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.skinTxt_CheckCode.IsPasswordChat = '\0';
            this.skinTxt_CheckCode.IsSystemPasswordChar = false;
            this.skinTxt_CheckCode.Lines = new string[0];
            this.skinTxt_CheckCode.Location = new System.Drawing.Point(159, 116);
            this.skinTxt_CheckCode.Margin = new System.Windows.Forms.Padding(0);
            this.skinTxt_CheckCode.MaxLength = 4;
            this.skinTxt_CheckCode.MinimumSize = new System.Drawing.Size(28, 28);
            this.skinTxt_CheckCode.MouseBack = global::RALVORIA.Client.Properties.Resources.textboxhoverbg;
            this.skinTxt_CheckCode.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.skinTxt_CheckCode.Multiline = false;
            this.skinTxt_CheckCode.Name = "skinTxt_CheckCode";
            this.skinTxt_CheckCode.NormlBack = global::RALVORIA.Client.Properties.Resources.textboxbg;
            this.skinTxt_CheckCode.Padding = new System.Windows.Forms.Padding(5);
            this.skinTxt_CheckCode.ReadOnly = false;
            this.skinTxt_CheckCode.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.skinTxt_CheckCode.Size = new System.Drawing.Size(118, 28);
            // 
            // 
            // 
            this.skinTxt_CheckCode.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.skinTxt_CheckCode.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinTxt_CheckCode.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinTxt_CheckCode.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.skinTxt_CheckCode.SkinTxt.MaxLength = 4;
            this.skinTxt_CheckCode.SkinTxt.Name = "BaseText";
            this.skinTxt_CheckCode.SkinTxt.Size = new System.Drawing.Size(108, 18);
            this.skinTxt_CheckCode.SkinTxt.TabIndex = 0;
            this.skinTxt_CheckCode.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.skinTxt_CheckCode.SkinTxt.WaterText = "请输入验证码";
            this.skinTxt_CheckCode.TabIndex = 6;
            this.skinTxt_CheckCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.skinTxt_CheckCode.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.skinTxt_CheckCode.WaterText = "请输入验证码";
            this.skinTxt_CheckCode.WordWrap = true;
            // 
            // skinBtn_CheckCode
            // 
            this.skinBtn_CheckCode.BackColor = System.Drawing.Color.Transparent;
            this.skinBtn_CheckCode.BorderColor = System.Drawing.Color.Transparent;
            this.skinBtn_CheckCode.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinBtn_CheckCode.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skinBtn_CheckCode.DownBack = global::RALVORIA.Client.Properties.Resources.setlistnewsetbtnbg;
            this.skinBtn_CheckCode.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.skinBtn_CheckCode.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinBtn_CheckCode.ForeColor = System.Drawing.Color.White;
            this.skinBtn_CheckCode.Location = new System.Drawing.Point(279, 117);
            this.skinBtn_CheckCode.MouseBack = global::RALVORIA.Client.Properties.Resources.setlistnewsetbtnbg;
            this.skinBtn_CheckCode.Name = "skinBtn_CheckCode";
            this.skinBtn_CheckCode.NormlBack = global::RALVORIA.Client.Properties.Resources.setlistnewsetbtnbg;
            this.skinBtn_CheckCode.Size = new System.Drawing.Size(80, 28);
            this.skinBtn_CheckCode.TabIndex = 7;
            this.skinBtn_CheckCode.Tag = "0";
            this.skinBtn_CheckCode.Text = "获取验证码";
            this.skinBtn_CheckCode.UseVisualStyleBackColor = false;
            this.skinBtn_CheckCode.Click += new System.EventHandler(this.skinBtn_CheckCode_Click);
            // 
            // skinBtn_QrCheckTel
            // 
            this.skinBtn_QrCheckTel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.skinBtn_QrCheckTel.BackColor = System.Drawing.Color.Transparent;
            this.skinBtn_QrCheckTel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.skinBtn_QrCheckTel.BackRectangle = new System.Drawing.Rectangle(50, 23, 50, 23);
            this.skinBtn_QrCheckTel.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(21)))), ((int)(((byte)(26)))));
            this.skinBtn_QrCheckTel.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinBtn_QrCheckTel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skinBtn_QrCheckTel.DownBack = global::RALVORIA.Client.Properties.Resources.loginbtndownbg;
            this.skinBtn_QrCheckTel.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.skinBtn_QrCheckTel.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinBtn_QrCheckTel.ForeColor = System.Drawing.Color.White;
            this.skinBtn_QrCheckTel.Location = new System.Drawing.Point(90, 170);
            this.skinBtn_QrCheckTel.Margin = new System.Windows.Forms.Padding(0);
            this.skinBtn_QrCheckTel.MouseBack = global::RALVORIA.Client.Properties.Resources.loginbtnbasebg;
            this.skinBtn_QrCheckTel.Name = "skinBtn_QrCheckTel";
            this.skinBtn_QrCheckTel.NormlBack = global::RALVORIA.Client.Properties.Resources.loginbtnbasebg;
            this.skinBtn_QrCheckTel.Palace = true;
            this.skinBtn_QrCheckTel.Size = new System.Drawing.Size(270, 44);
            this.skinBtn_QrCheckTel.TabIndex = 9;
            this.skinBtn_QrCheckTel.Text = "验  证";
            this.skinBtn_QrCheckTel.UseVisualStyleBackColor = false;
            this.skinBtn_QrCheckTel.Click += new System.EventHandler(this.skinBtn_QrCheckTel_Click);
            // 
            // timer_check
            // 
            this.timer_check.Interval = 1000;
            this.timer_check.Tick += new System.EventHandler(this.timer_check_Tick);
            // 
            // AccountRegisterForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.skinBtn_close;
            this.CanResize = false;
            this.CaptionFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CaptionHeight = 50;
            this.ClientSize = new System.Drawing.Size(558, 515);
            this.ControlBox = false;
            this.Controls.Add(this.skinLbl_title);
            this.Controls.Add(this.skinBtn_close);
            this.Controls.Add(this.skinPicbox_close);
            this.Controls.Add(this.skinLine_bz1);
            this.Controls.Add(this.skinPicbox_bz1);
            this.Controls.Add(this.skinLbl_bz1);
            this.Controls.Add(this.skinLbl_bz1_);
            this.Controls.Add(this.skinPicbox_bz2);
            this.Controls.Add(this.skinLine_bz2);
            this.Controls.Add(this.skinLbl_bz2);
            this.Controls.Add(this.skinLine_bz3);
            this.Controls.Add(this.skinPanel_bz2);
            this.Controls.Add(this.skinPanel_bz1);
            this.Controls.Add(this.skinPanel_bz1_2);
            this.Controls.Add(this.skinPanel_bz3);
            this.EffectBack = System.Drawing.Color.Black;
            this.EffectCaption = CCWin.TitleType.EffectTitle;
            this.EffectWidth = 0;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AccountRegisterForm";
            this.ShowBorder = false;
            this.ShowDrawIcon = false;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "管家婆企业云盘";
            this.TitleOffset = new System.Drawing.Point(20, -50);
            this.Load += new System.EventHandler(this.AccountRegisterForm_Load);
            this.skinPanel_bz2.ResumeLayout(false);
            this.skinPanel_bz2.PerformLayout();
            this.skinPanel2.ResumeLayout(false);
            this.skinPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinPictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinPictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinPictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinPictureBox4)).EndInit();
            this.skinPanel1.ResumeLayout(false);
            this.skinPanel1.PerformLayout();
            this.skinTxt_pwd.ResumeLayout(false);
            this.skinTxt_pwd.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinPic_showpwd)).EndInit();
            this.skinPanel_bz3.ResumeLayout(false);
            this.skinPanel_bz3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinPicbox_success)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinPicbox_close)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinPicbox_bz1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinPicbox_bz2)).EndInit();
            this.skinPanel_bz1.ResumeLayout(false);
            this.skinPanel_bz1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinPic_qr)).EndInit();
            this.skinPanel_bz1_2.ResumeLayout(false);
            this.skinPanel_bz1_2.PerformLayout();
            this.skinPanel5.ResumeLayout(false);
            this.skinPanel5.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private CCWin.SkinControl.SkinPictureBox skinPicbox_close;
        private CCWin.SkinControl.SkinLine skinLine_bz1;
        private CCWin.SkinControl.SkinPictureBox skinPicbox_bz1;
        private CCWin.SkinControl.SkinLine skinLine_bz2;
        private CCWin.SkinControl.SkinLine skinLine_bz3;
        private CCWin.SkinControl.SkinPictureBox skinPicbox_bz2;
        private CCWin.SkinControl.SkinPanel skinPanel_bz2;
        private CCWin.SkinControl.SkinLabel skinLbl_pwd;
        private CCWin.SkinControl.SkinLabel skinLbl_pwd_;
        private CCWin.SkinControl.SkinTextBox skinTxt_pwd;
        private CCWin.SkinControl.SkinLabel skinLbl_repwd;
        private CCWin.SkinControl.SkinLabel skinLbl_repwd_;
        private CCWin.SkinControl.SkinTextBox skinTxt_repwd;
        private CCWin.SkinControl.SkinLabel skinLbl_tel;
        private CCWin.SkinControl.SkinLabel skinLbl_tel_;
        private CCWin.SkinControl.SkinTextBox skinTxt_tel;
        private CCWin.SkinControl.SkinLabel skinLbl_code;
        private CCWin.SkinControl.SkinLabel skinLbl_code_;
        private CCWin.SkinControl.SkinTextBox skinTxt_code;
        private CCWin.SkinControl.SkinButton skinBtn_sendcode;
        private CCWin.SkinControl.SkinLabel skinLbl_agr;
        private CCWin.SkinControl.SkinCheckBox skinChk_agr;
        private CCWin.SkinControl.SkinButton skinBtn_register;
        private CCWin.SkinControl.SkinPanel skinPanel_bz3;
        private CCWin.SkinControl.SkinLabel skinLbl_gologin;
        private System.Windows.Forms.ToolTip toolTip_msg;
        private CCWin.SkinControl.SkinPictureBox skinPicbox_success;
        private CCWin.SkinControl.SkinLabel skinLbl_success;
        private CCWin.SkinControl.SkinLabel skinLbl_bz1;
        private CCWin.SkinControl.SkinLabel skinLbl_bz1_;
        private CCWin.SkinControl.SkinPanel skinPanel1;
        private CCWin.SkinControl.SkinLabel skinLbl1;
        private CCWin.SkinControl.SkinPictureBox skinPic_showpwd;
        private System.Windows.Forms.Timer timer_vcode;
        private CCWin.SkinControl.SkinButton skinBtn_close;
        private CCWin.SkinControl.SkinLabel skinLbl_title;
        private CCWin.SkinControl.SkinLabel skinLbl_bz2;
        private CCWin.SkinControl.SkinPanel skinPanel_bz1;
        private CCWin.SkinControl.SkinPictureBox skinPic_qr;
        private CCWin.SkinControl.SkinLabel skinLbl_skip;
        private CCWin.SkinControl.SkinLabel skinLbl_tip;
        private CCWin.SkinControl.SkinButton skinBtn_skip;
        private CCWin.SkinControl.SkinLabel skinLbl_qr_agr;
        private CCWin.SkinControl.SkinCheckBox skinChk_qr_agr;
        private System.Windows.Forms.Timer timer_autologin;
        private CCWin.SkinControl.SkinLabel skinLbl_time;
        private CCWin.SkinControl.SkinPanel skinPanel_qr;
        private CCWin.SkinControl.SkinPanel skinPanel2;
        private CCWin.SkinControl.SkinLabel skinLabel1;
        private CCWin.SkinControl.SkinLabel skinLabel2;
        private CCWin.SkinControl.SkinLabel skinLabel3;
        private CCWin.SkinControl.SkinLabel skinLabel4;
        private CCWin.SkinControl.SkinLabel skinLabel5;
        private CCWin.SkinControl.SkinPictureBox skinPictureBox1;
        private CCWin.SkinControl.SkinPictureBox skinPictureBox2;
        private CCWin.SkinControl.SkinPictureBox skinPictureBox3;
        private CCWin.SkinControl.SkinPictureBox skinPictureBox4;
        private CCWin.SkinControl.SkinPanel skinPanel_bz1_2;
        private CCWin.SkinControl.SkinPanel skinPanel5;
        private CCWin.SkinControl.SkinLabel skinLabel11;
        private CCWin.SkinControl.SkinLabel skinLabel18;
        private CCWin.SkinControl.SkinLabel skinLabel19;
        private CCWin.SkinControl.SkinTextBox skinTxt_CheckTel;
        private CCWin.SkinControl.SkinLabel skinLabel20;
        private CCWin.SkinControl.SkinLabel skinLabel21;
        private CCWin.SkinControl.SkinTextBox skinTxt_CheckCode;
        private CCWin.SkinControl.SkinButton skinBtn_CheckCode;
        private CCWin.SkinControl.SkinButton skinBtn_QrCheckTel;
        private System.Windows.Forms.Timer timer_check;
    }
}
