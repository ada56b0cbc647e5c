namespace RALVORIA.Client
{
    partial class Login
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Login));
            this.skinChk_zSavePwd = new CCWin.SkinControl.SkinCheckBox();
            this.skinLbl_zWaring = new CCWin.SkinControl.SkinLabel();
            this.skinPicbox_zWaring = new CCWin.SkinControl.SkinPictureBox();
            this.btnLogin_z = new CCWin.SkinControl.SkinButton();
            this.skinPicbox_close = new CCWin.SkinControl.SkinPictureBox();
            this.skinTxt_zPwd = new CCWin.SkinControl.SkinWaterTextBox();
            this.skinTxt_zName = new CCWin.SkinControl.SkinWaterTextBox();
            this.skinPicbox_2 = new CCWin.SkinControl.SkinPictureBox();
            this.skinPicbox_1 = new CCWin.SkinControl.SkinPictureBox();
            this.skinPanel_1 = new CCWin.SkinControl.SkinPanel();
            this.skinPicbox_zReset = new CCWin.SkinControl.SkinPictureBox();
            this.skinPicbox_zSavePwd = new CCWin.SkinControl.SkinPictureBox();
            this.skinPicbox_zRegister = new CCWin.SkinControl.SkinPictureBox();
            this.skinPanel_2 = new CCWin.SkinControl.SkinPanel();
            this.skinTxt_pName = new CCWin.SkinControl.SkinWaterTextBox();
            this.skinTxt_cName = new CCWin.SkinControl.SkinWaterTextBox();
            this.skinTxt_cPwd = new CCWin.SkinControl.SkinWaterTextBox();
            this.skinPicbox_cReset = new CCWin.SkinControl.SkinPictureBox();
            this.skinChk_cSavePwd = new CCWin.SkinControl.SkinCheckBox();
            this.skinPicbox_cSavePwd = new CCWin.SkinControl.SkinPictureBox();
            this.btnLogin_c = new CCWin.SkinControl.SkinButton();
            this.skinPicbox_cWaring = new CCWin.SkinControl.SkinPictureBox();
            this.skinLbl_cWaring = new CCWin.SkinControl.SkinLabel();
            this.toolTip_msg = new System.Windows.Forms.ToolTip(this.components);
            this.skinBtn_close = new CCWin.SkinControl.SkinButton();
            this.skinPicbox_3 = new CCWin.SkinControl.SkinPictureBox();
            this.skinPanel_acc = new CCWin.SkinControl.SkinPanel();
            this.skinPanel_qr = new CCWin.SkinControl.SkinPanel();
            this.skinPanel_chrome = new CCWin.SkinControl.SkinPanel();
            this.webBrowser_qr = new System.Windows.Forms.WebBrowser();
            this.skinPic_qr = new CCWin.SkinControl.SkinPictureBox();
            this.skinBtn_4 = new CCWin.SkinControl.SkinButton();
            this.skinPicbox_4 = new CCWin.SkinControl.SkinPictureBox();
            this.skinPicbox_qRegister = new CCWin.SkinControl.SkinPictureBox();
            this.skinChk_auto = new CCWin.SkinControl.SkinCheckBox();
            this.timer_loadingQr = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.skinPicbox_zWaring)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinPicbox_close)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinPicbox_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinPicbox_1)).BeginInit();
            this.skinPanel_1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinPicbox_zReset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinPicbox_zSavePwd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinPicbox_zRegister)).BeginInit();
            this.skinPanel_2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinPicbox_cReset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinPicbox_cSavePwd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinPicbox_cWaring)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinPicbox_3)).BeginInit();
            this.skinPanel_acc.SuspendLayout();
            this.skinPanel_qr.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinPic_qr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinPicbox_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinPicbox_qRegister)).BeginInit();
            this.SuspendLayout();
            // 
            // skinChk_zSavePwd
            // 
            this.skinChk_zSavePwd.AutoSize = true;
            this.skinChk_zSavePwd.BackColor = System.Drawing.Color.Transparent;
            this.skinChk_zSavePwd.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinChk_zSavePwd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skinChk_zSavePwd.DownBack = null;
            this.skinChk_zSavePwd.Font = new System.Drawing.Font("微软雅黑", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinChk_zSavePwd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.skinChk_zSavePwd.Location = new System.Drawing.Point(20, 116);
            this.skinChk_zSavePwd.MouseBack = null;
            this.skinChk_zSavePwd.Name = "skinChk_zSavePwd";
            this.skinChk_zSavePwd.NormlBack = null;
            this.skinChk_zSavePwd.SelectedDownBack = null;
            this.skinChk_zSavePwd.SelectedMouseBack = null;
            this.skinChk_zSavePwd.SelectedNormlBack = null;
            this.skinChk_zSavePwd.Size = new System.Drawing.Size(15, 14);
            this.skinChk_zSavePwd.TabIndex = 3;
            this.skinChk_zSavePwd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.skinChk_zSavePwd.UseVisualStyleBackColor = false;
            // 
            // skinLbl_zWaring
            // 
            this.skinLbl_zWaring.AutoSize = true;
            this.skinLbl_zWaring.BackColor = System.Drawing.Color.Transparent;
            this.skinLbl_zWaring.BorderColor = System.Drawing.Color.White;
            this.skinLbl_zWaring.BorderSize = 0;
            this.skinLbl_zWaring.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLbl_zWaring.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(80)))), ((int)(((byte)(103)))));
            this.skinLbl_zWaring.Location = new System.Drawing.Point(34, 201);
            this.skinLbl_zWaring.Name = "skinLbl_zWaring";
            this.skinLbl_zWaring.Size = new System.Drawing.Size(61, 19);
            this.skinLbl_zWaring.TabIndex = 99;
            this.skinLbl_zWaring.Text = "提示信息";
            this.skinLbl_zWaring.Visible = false;
            // 
            // skinPicbox_zWaring
            // 
            this.skinPicbox_zWaring.BackColor = System.Drawing.Color.Transparent;
            this.skinPicbox_zWaring.ErrorImage = null;
            this.skinPicbox_zWaring.Image = global::RALVORIA.Client.Properties.Resources.waring;
            this.skinPicbox_zWaring.InitialImage = null;
            this.skinPicbox_zWaring.Location = new System.Drawing.Point(17, 200);
            this.skinPicbox_zWaring.Name = "skinPicbox_zWaring";
            this.skinPicbox_zWaring.Size = new System.Drawing.Size(14, 14);
            this.skinPicbox_zWaring.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.skinPicbox_zWaring.TabIndex = 127;
            this.skinPicbox_zWaring.TabStop = false;
            this.skinPicbox_zWaring.Visible = false;
            // 
            // btnLogin_z
            // 
            this.btnLogin_z.BackColor = System.Drawing.Color.Transparent;
            this.btnLogin_z.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnLogin_z.BackRectangle = new System.Drawing.Rectangle(50, 23, 50, 23);
            this.btnLogin_z.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(21)))), ((int)(((byte)(26)))));
            this.btnLogin_z.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnLogin_z.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLogin_z.DownBack = global::RALVORIA.Client.Properties.Resources.loginbtndownbg;
            this.btnLogin_z.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.btnLogin_z.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnLogin_z.ForeColor = System.Drawing.Color.White;
            this.btnLogin_z.Location = new System.Drawing.Point(16, 146);
            this.btnLogin_z.Margin = new System.Windows.Forms.Padding(0);
            this.btnLogin_z.MouseBack = global::RALVORIA.Client.Properties.Resources.loginbtnbasebg;
            this.btnLogin_z.Name = "btnLogin_z";
            this.btnLogin_z.NormlBack = global::RALVORIA.Client.Properties.Resources.loginbtnbasebg;
            this.btnLogin_z.Palace = true;
            this.btnLogin_z.Size = new System.Drawing.Size(270, 44);
            this.btnLogin_z.TabIndex = 4;
            this.btnLogin_z.Text = "登 录";
            this.btnLogin_z.UseVisualStyleBackColor = false;
            this.btnLogin_z.Click += new System.EventHandler(this.btnLogin_z_Click);
            // 
            // skinPicbox_close
            // 
            this.skinPicbox_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.skinPicbox_close.BackColor = System.Drawing.Color.Transparent;
            this.skinPicbox_close.ErrorImage = null;
            this.skinPicbox_close.Image = global::RALVORIA.Client.Properties.Resources.setclosenew;
            this.skinPicbox_close.InitialImage = null;
            this.skinPicbox_close.Location = new System.Drawing.Point(530, 14);
            this.skinPicbox_close.Name = "skinPicbox_close";
            this.skinPicbox_close.Size = new System.Drawing.Size(14, 14);
            this.skinPicbox_close.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.skinPicbox_close.TabIndex = 129;
            this.skinPicbox_close.TabStop = false;
            this.skinPicbox_close.Click += new System.EventHandler(this.skinPicture_close_Click);
            // 
            // skinTxt_zPwd
            // 
            this.skinTxt_zPwd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.skinTxt_zPwd.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinTxt_zPwd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.skinTxt_zPwd.Location = new System.Drawing.Point(54, 73);
            this.skinTxt_zPwd.Name = "skinTxt_zPwd";
            this.skinTxt_zPwd.PasswordChar = '•';
            this.skinTxt_zPwd.Size = new System.Drawing.Size(140, 18);
            this.skinTxt_zPwd.TabIndex = 2;
            this.skinTxt_zPwd.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.skinTxt_zPwd.WaterText = "密码";
            // 
            // skinTxt_zName
            // 
            this.skinTxt_zName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.skinTxt_zName.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinTxt_zName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.skinTxt_zName.Location = new System.Drawing.Point(54, 22);
            this.skinTxt_zName.Name = "skinTxt_zName";
            this.skinTxt_zName.Size = new System.Drawing.Size(220, 18);
            this.skinTxt_zName.TabIndex = 1;
            this.skinTxt_zName.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.skinTxt_zName.WaterText = "用户名";
            // 
            // skinPicbox_2
            // 
            this.skinPicbox_2.BackColor = System.Drawing.Color.Transparent;
            this.skinPicbox_2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skinPicbox_2.ErrorImage = null;
            this.skinPicbox_2.InitialImage = null;
            this.skinPicbox_2.Location = new System.Drawing.Point(172, 0);
            this.skinPicbox_2.Name = "skinPicbox_2";
            this.skinPicbox_2.Size = new System.Drawing.Size(90, 45);
            this.skinPicbox_2.TabIndex = 135;
            this.skinPicbox_2.TabStop = false;
            this.skinPicbox_2.Click += new System.EventHandler(this.skinPicbox_2_Click);
            // 
            // skinPicbox_1
            // 
            this.skinPicbox_1.BackColor = System.Drawing.Color.Transparent;
            this.skinPicbox_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skinPicbox_1.ErrorImage = null;
            this.skinPicbox_1.InitialImage = null;
            this.skinPicbox_1.Location = new System.Drawing.Point(70, 0);
            this.skinPicbox_1.Name = "skinPicbox_1";
            this.skinPicbox_1.Size = new System.Drawing.Size(90, 45);
            this.skinPicbox_1.TabIndex = 135;
            this.skinPicbox_1.TabStop = false;
            this.skinPicbox_1.Click += new System.EventHandler(this.skinPicbox_1_Click);
            // 
            // skinPanel_1
            // 
            this.skinPanel_1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.skinPanel_1.BackColor = System.Drawing.Color.Transparent;
            this.skinPanel_1.Controls.Add(this.skinTxt_zName);
            this.skinPanel_1.Controls.Add(this.skinPicbox_zReset);
            this.skinPanel_1.Controls.Add(this.skinChk_zSavePwd);
            this.skinPanel_1.Controls.Add(this.skinPicbox_zSavePwd);
            this.skinPanel_1.Controls.Add(this.skinPicbox_zRegister);
            this.skinPanel_1.Controls.Add(this.btnLogin_z);
            this.skinPanel_1.Controls.Add(this.skinPicbox_zWaring);
            this.skinPanel_1.Controls.Add(this.skinLbl_zWaring);
            this.skinPanel_1.Controls.Add(this.skinTxt_zPwd);
            this.skinPanel_1.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel_1.DownBack = null;
            this.skinPanel_1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinPanel_1.Location = new System.Drawing.Point(16, 51);
            this.skinPanel_1.MinimumSize = new System.Drawing.Size(300, 278);
            this.skinPanel_1.MouseBack = null;
            this.skinPanel_1.Name = "skinPanel_1";
            this.skinPanel_1.NormlBack = null;
            this.skinPanel_1.Size = new System.Drawing.Size(300, 278);
            this.skinPanel_1.TabIndex = 99;
            // 
            // skinPicbox_zReset
            // 
            this.skinPicbox_zReset.BackColor = System.Drawing.Color.Transparent;
            this.skinPicbox_zReset.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skinPicbox_zReset.ErrorImage = null;
            this.skinPicbox_zReset.InitialImage = null;
            this.skinPicbox_zReset.Location = new System.Drawing.Point(216, 62);
            this.skinPicbox_zReset.Name = "skinPicbox_zReset";
            this.skinPicbox_zReset.Size = new System.Drawing.Size(70, 36);
            this.skinPicbox_zReset.TabIndex = 135;
            this.skinPicbox_zReset.TabStop = false;
            this.skinPicbox_zReset.Click += new System.EventHandler(this.skinPicbox_zReset_Click);
            // 
            // skinPicbox_zSavePwd
            // 
            this.skinPicbox_zSavePwd.BackColor = System.Drawing.Color.Transparent;
            this.skinPicbox_zSavePwd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skinPicbox_zSavePwd.ErrorImage = null;
            this.skinPicbox_zSavePwd.InitialImage = null;
            this.skinPicbox_zSavePwd.Location = new System.Drawing.Point(38, 113);
            this.skinPicbox_zSavePwd.Name = "skinPicbox_zSavePwd";
            this.skinPicbox_zSavePwd.Size = new System.Drawing.Size(50, 20);
            this.skinPicbox_zSavePwd.TabIndex = 135;
            this.skinPicbox_zSavePwd.TabStop = false;
            this.skinPicbox_zSavePwd.Click += new System.EventHandler(this.skinPicbox_zSavePwd_Click);
            // 
            // skinPicbox_zRegister
            // 
            this.skinPicbox_zRegister.BackColor = System.Drawing.Color.Transparent;
            this.skinPicbox_zRegister.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skinPicbox_zRegister.ErrorImage = null;
            this.skinPicbox_zRegister.InitialImage = null;
            this.skinPicbox_zRegister.Location = new System.Drawing.Point(226, 112);
            this.skinPicbox_zRegister.Name = "skinPicbox_zRegister";
            this.skinPicbox_zRegister.Size = new System.Drawing.Size(60, 20);
            this.skinPicbox_zRegister.TabIndex = 135;
            this.skinPicbox_zRegister.TabStop = false;
            this.skinPicbox_zRegister.Click += new System.EventHandler(this.skin_register_Click);
            // 
            // skinPanel_2
            // 
            this.skinPanel_2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.skinPanel_2.BackColor = System.Drawing.Color.Transparent;
            this.skinPanel_2.Controls.Add(this.skinTxt_pName);
            this.skinPanel_2.Controls.Add(this.skinPicbox_cReset);
            this.skinPanel_2.Controls.Add(this.skinChk_cSavePwd);
            this.skinPanel_2.Controls.Add(this.skinPicbox_cSavePwd);
            this.skinPanel_2.Controls.Add(this.btnLogin_c);
            this.skinPanel_2.Controls.Add(this.skinPicbox_cWaring);
            this.skinPanel_2.Controls.Add(this.skinLbl_cWaring);
            this.skinPanel_2.Controls.Add(this.skinTxt_cName);
            this.skinPanel_2.Controls.Add(this.skinTxt_cPwd);
            this.skinPanel_2.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel_2.DownBack = null;
            this.skinPanel_2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinPanel_2.Location = new System.Drawing.Point(16, 51);
            this.skinPanel_2.MinimumSize = new System.Drawing.Size(300, 278);
            this.skinPanel_2.MouseBack = null;
            this.skinPanel_2.Name = "skinPanel_2";
            this.skinPanel_2.NormlBack = null;
            this.skinPanel_2.Size = new System.Drawing.Size(300, 278);
            this.skinPanel_2.TabIndex = 99;
            this.skinPanel_2.Visible = false;
            // 
            // skinTxt_pName
            // 
            this.skinTxt_pName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.skinTxt_pName.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinTxt_pName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.skinTxt_pName.Location = new System.Drawing.Point(54, 22);
            this.skinTxt_pName.Name = "skinTxt_pName";
            this.skinTxt_pName.Size = new System.Drawing.Size(220, 18);
            this.skinTxt_pName.TabIndex = 1;
            this.skinTxt_pName.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.skinTxt_pName.WaterText = "主账号";
            // 
            // skinTxt_cName
            // 
            this.skinTxt_cName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.skinTxt_cName.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinTxt_cName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.skinTxt_cName.Location = new System.Drawing.Point(54, 73);
            this.skinTxt_cName.Name = "skinTxt_cName";
            this.skinTxt_cName.Size = new System.Drawing.Size(220, 18);
            this.skinTxt_cName.TabIndex = 2;
            this.skinTxt_cName.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.skinTxt_cName.WaterText = "子账号用户名";
            // 
            // skinTxt_cPwd
            // 
            this.skinTxt_cPwd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.skinTxt_cPwd.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinTxt_cPwd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.skinTxt_cPwd.Location = new System.Drawing.Point(54, 124);
            this.skinTxt_cPwd.Name = "skinTxt_cPwd";
            this.skinTxt_cPwd.PasswordChar = '•';
            this.skinTxt_cPwd.Size = new System.Drawing.Size(140, 18);
            this.skinTxt_cPwd.TabIndex = 3;
            this.skinTxt_cPwd.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.skinTxt_cPwd.WaterText = "密码";
            // 
            // skinPicbox_cReset
            // 
            this.skinPicbox_cReset.BackColor = System.Drawing.Color.Transparent;
            this.skinPicbox_cReset.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skinPicbox_cReset.ErrorImage = null;
            this.skinPicbox_cReset.InitialImage = null;
            this.skinPicbox_cReset.Location = new System.Drawing.Point(215, 112);
            this.skinPicbox_cReset.Name = "skinPicbox_cReset";
            this.skinPicbox_cReset.Size = new System.Drawing.Size(70, 36);
            this.skinPicbox_cReset.TabIndex = 139;
            this.skinPicbox_cReset.TabStop = false;
            this.skinPicbox_cReset.Click += new System.EventHandler(this.skinPicbox_cReset_Click);
            // 
            // skinChk_cSavePwd
            // 
            this.skinChk_cSavePwd.AutoSize = true;
            this.skinChk_cSavePwd.BackColor = System.Drawing.Color.Transparent;
            this.skinChk_cSavePwd.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinChk_cSavePwd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skinChk_cSavePwd.DownBack = null;
            this.skinChk_cSavePwd.Font = new System.Drawing.Font("微软雅黑", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinChk_cSavePwd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.skinChk_cSavePwd.Location = new System.Drawing.Point(20, 166);
            this.skinChk_cSavePwd.MouseBack = null;
            this.skinChk_cSavePwd.Name = "skinChk_cSavePwd";
            this.skinChk_cSavePwd.NormlBack = null;
            this.skinChk_cSavePwd.SelectedDownBack = null;
            this.skinChk_cSavePwd.SelectedMouseBack = null;
            this.skinChk_cSavePwd.SelectedNormlBack = null;
            this.skinChk_cSavePwd.Size = new System.Drawing.Size(15, 14);
            this.skinChk_cSavePwd.TabIndex = 4;
            this.skinChk_cSavePwd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.skinChk_cSavePwd.UseVisualStyleBackColor = false;
            // 
            // skinPicbox_cSavePwd
            // 
            this.skinPicbox_cSavePwd.BackColor = System.Drawing.Color.Transparent;
            this.skinPicbox_cSavePwd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skinPicbox_cSavePwd.ErrorImage = null;
            this.skinPicbox_cSavePwd.InitialImage = null;
            this.skinPicbox_cSavePwd.Location = new System.Drawing.Point(38, 163);
            this.skinPicbox_cSavePwd.Name = "skinPicbox_cSavePwd";
            this.skinPicbox_cSavePwd.Size = new System.Drawing.Size(50, 20);
            this.skinPicbox_cSavePwd.TabIndex = 138;
            this.skinPicbox_cSavePwd.TabStop = false;
            this.skinPicbox_cSavePwd.Click += new System.EventHandler(this.skinPicbox_cSavePwd_Click);
            // 
            // btnLogin_c
            // 
            this.btnLogin_c.BackColor = System.Drawing.Color.Transparent;
            this.btnLogin_c.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnLogin_c.BackRectangle = new System.Drawing.Rectangle(50, 23, 50, 23);
            this.btnLogin_c.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(21)))), ((int)(((byte)(26)))));
            this.btnLogin_c.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnLogin_c.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLogin_c.DownBack = global::RALVORIA.Client.Properties.Resources.loginbtndownbg;
            this.btnLogin_c.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.btnLogin_c.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnLogin_c.ForeColor = System.Drawing.Color.White;
            this.btnLogin_c.Location = new System.Drawing.Point(16, 190);
            this.btnLogin_c.Margin = new System.Windows.Forms.Padding(0);
            this.btnLogin_c.MouseBack = global::RALVORIA.Client.Properties.Resources.loginbtnbasebg;
            this.btnLogin_c.Name = "btnLogin_c";
            this.btnLogin_c.NormlBack = global::RALVORIA.Client.Properties.Resources.loginbtnbasebg;
            this.btnLogin_c.Palace = true;
            this.btnLogin_c.Size = new System.Drawing.Size(270, 44);
            this.btnLogin_c.TabIndex = 5;
            this.btnLogin_c.Text = "登 录";
            this.btnLogin_c.UseVisualStyleBackColor = false;
            this.btnLogin_c.Click += new System.EventHandler(this.btnLogin_c_Click);
            // 
            // skinPicbox_cWaring
            // 
            this.skinPicbox_cWaring.BackColor = System.Drawing.Color.Transparent;
            this.skinPicbox_cWaring.ErrorImage = null;
            this.skinPicbox_cWaring.Image = global::RALVORIA.Client.Properties.Resources.waring;
            this.skinPicbox_cWaring.InitialImage = null;
            this.skinPicbox_cWaring.Location = new System.Drawing.Point(17, 244);
            this.skinPicbox_cWaring.Name = "skinPicbox_cWaring";
            this.skinPicbox_cWaring.Size = new System.Drawing.Size(14, 14);
            this.skinPicbox_cWaring.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.skinPicbox_cWaring.TabIndex = 127;
            this.skinPicbox_cWaring.TabStop = false;
            this.skinPicbox_cWaring.Visible = false;
            // 
            // skinLbl_cWaring
            // 
            this.skinLbl_cWaring.AutoSize = true;
            this.skinLbl_cWaring.BackColor = System.Drawing.Color.Transparent;
            this.skinLbl_cWaring.BorderColor = System.Drawing.Color.White;
            this.skinLbl_cWaring.BorderSize = 0;
            this.skinLbl_cWaring.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLbl_cWaring.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(80)))), ((int)(((byte)(103)))));
            this.skinLbl_cWaring.Location = new System.Drawing.Point(34, 245);
            this.skinLbl_cWaring.Name = "skinLbl_cWaring";
            this.skinLbl_cWaring.Size = new System.Drawing.Size(61, 19);
            this.skinLbl_cWaring.TabIndex = 99;
            this.skinLbl_cWaring.Text = "提示信息";
            this.skinLbl_cWaring.Visible = false;
            // 
            // toolTip_msg
            // 
            this.toolTip_msg.AutoPopDelay = 3000;
            this.toolTip_msg.ForeColor = System.Drawing.SystemColors.ControlText;
            this.toolTip_msg.InitialDelay = 500;
            this.toolTip_msg.IsBalloon = true;
            this.toolTip_msg.ReshowDelay = 100;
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
            this.skinBtn_close.Location = new System.Drawing.Point(578, -10);
            this.skinBtn_close.MouseBack = null;
            this.skinBtn_close.Name = "skinBtn_close";
            this.skinBtn_close.NormlBack = null;
            this.skinBtn_close.Radius = 6;
            this.skinBtn_close.Size = new System.Drawing.Size(0, 0);
            this.skinBtn_close.TabIndex = 999;
            this.skinBtn_close.UseVisualStyleBackColor = false;
            this.skinBtn_close.Click += new System.EventHandler(this.skinBtn_close_Click);
            // 
            // skinPicbox_3
            // 
            this.skinPicbox_3.BackColor = System.Drawing.Color.Transparent;
            this.skinPicbox_3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skinPicbox_3.ErrorImage = null;
            this.skinPicbox_3.InitialImage = null;
            this.skinPicbox_3.Location = new System.Drawing.Point(304, 300);
            this.skinPicbox_3.Name = "skinPicbox_3";
            this.skinPicbox_3.Size = new System.Drawing.Size(25, 25);
            this.skinPicbox_3.TabIndex = 135;
            this.skinPicbox_3.TabStop = false;
            this.skinPicbox_3.Click += new System.EventHandler(this.skinPicbox_3_Click);
            // 
            // skinPanel_acc
            // 
            this.skinPanel_acc.BackColor = System.Drawing.Color.Transparent;
            this.skinPanel_acc.Controls.Add(this.skinPanel_2);
            this.skinPanel_acc.Controls.Add(this.skinPicbox_1);
            this.skinPanel_acc.Controls.Add(this.skinPicbox_2);
            this.skinPanel_acc.Controls.Add(this.skinPicbox_3);
            this.skinPanel_acc.Controls.Add(this.skinPanel_1);
            this.skinPanel_acc.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel_acc.DownBack = null;
            this.skinPanel_acc.Location = new System.Drawing.Point(224, 34);
            this.skinPanel_acc.MouseBack = null;
            this.skinPanel_acc.Name = "skinPanel_acc";
            this.skinPanel_acc.NormlBack = null;
            this.skinPanel_acc.Size = new System.Drawing.Size(334, 330);
            this.skinPanel_acc.TabIndex = 99;
            this.skinPanel_acc.Visible = false;
            // 
            // skinPanel_qr
            // 
            this.skinPanel_qr.BackColor = System.Drawing.Color.Transparent;
            this.skinPanel_qr.Controls.Add(this.skinPanel_chrome);
            this.skinPanel_qr.Controls.Add(this.webBrowser_qr);
            this.skinPanel_qr.Controls.Add(this.skinPic_qr);
            this.skinPanel_qr.Controls.Add(this.skinBtn_4);
            this.skinPanel_qr.Controls.Add(this.skinPicbox_4);
            this.skinPanel_qr.Controls.Add(this.skinPicbox_qRegister);
            this.skinPanel_qr.Controls.Add(this.skinChk_auto);
            this.skinPanel_qr.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel_qr.DownBack = null;
            this.skinPanel_qr.Location = new System.Drawing.Point(224, 34);
            this.skinPanel_qr.MouseBack = null;
            this.skinPanel_qr.Name = "skinPanel_qr";
            this.skinPanel_qr.NormlBack = null;
            this.skinPanel_qr.Size = new System.Drawing.Size(334, 330);
            this.skinPanel_qr.TabIndex = 99;
            // 
            // skinPanel_chrome
            // 
            this.skinPanel_chrome.BackColor = System.Drawing.Color.Transparent;
            this.skinPanel_chrome.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel_chrome.DownBack = null;
            this.skinPanel_chrome.Location = new System.Drawing.Point(86, 82);
            this.skinPanel_chrome.MaximumSize = new System.Drawing.Size(160, 160);
            this.skinPanel_chrome.MinimumSize = new System.Drawing.Size(160, 160);
            this.skinPanel_chrome.MouseBack = null;
            this.skinPanel_chrome.Name = "skinPanel_chrome";
            this.skinPanel_chrome.NormlBack = null;
            this.skinPanel_chrome.Size = new System.Drawing.Size(160, 160);
            this.skinPanel_chrome.TabIndex = 141;
            // 
            // webBrowser_qr
            // 
            this.webBrowser_qr.Location = new System.Drawing.Point(86, 82);
            this.webBrowser_qr.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser_qr.Name = "webBrowser_qr";
            this.webBrowser_qr.ScrollBarsEnabled = false;
            this.webBrowser_qr.Size = new System.Drawing.Size(160, 160);
            this.webBrowser_qr.TabIndex = 140;
            this.webBrowser_qr.Visible = false;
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
            this.skinPic_qr.Location = new System.Drawing.Point(86, 82);
            this.skinPic_qr.Name = "skinPic_qr";
            this.skinPic_qr.Size = new System.Drawing.Size(160, 160);
            this.skinPic_qr.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.skinPic_qr.TabIndex = 139;
            this.skinPic_qr.TabStop = false;
            this.skinPic_qr.Visible = false;
            // 
            // skinBtn_4
            // 
            this.skinBtn_4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.skinBtn_4.BackColor = System.Drawing.Color.Transparent;
            this.skinBtn_4.BorderColor = System.Drawing.Color.Transparent;
            this.skinBtn_4.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinBtn_4.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.skinBtn_4.DownBack = null;
            this.skinBtn_4.DrawType = CCWin.SkinControl.DrawStyle.None;
            this.skinBtn_4.ForeColor = System.Drawing.Color.Transparent;
            this.skinBtn_4.IsDrawBorder = false;
            this.skinBtn_4.Location = new System.Drawing.Point(354, -10);
            this.skinBtn_4.MouseBack = null;
            this.skinBtn_4.Name = "skinBtn_4";
            this.skinBtn_4.NormlBack = null;
            this.skinBtn_4.Radius = 6;
            this.skinBtn_4.Size = new System.Drawing.Size(0, 0);
            this.skinBtn_4.TabIndex = 99;
            this.skinBtn_4.UseVisualStyleBackColor = false;
            this.skinBtn_4.Click += new System.EventHandler(this.skinPicbox_4_Click);
            // 
            // skinPicbox_4
            // 
            this.skinPicbox_4.BackColor = System.Drawing.Color.Transparent;
            this.skinPicbox_4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skinPicbox_4.ErrorImage = null;
            this.skinPicbox_4.InitialImage = null;
            this.skinPicbox_4.Location = new System.Drawing.Point(206, 258);
            this.skinPicbox_4.Name = "skinPicbox_4";
            this.skinPicbox_4.Size = new System.Drawing.Size(100, 20);
            this.skinPicbox_4.TabIndex = 137;
            this.skinPicbox_4.TabStop = false;
            this.skinPicbox_4.Click += new System.EventHandler(this.skinPicbox_4_Click);
            // 
            // skinPicbox_qRegister
            // 
            this.skinPicbox_qRegister.BackColor = System.Drawing.Color.Transparent;
            this.skinPicbox_qRegister.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skinPicbox_qRegister.ErrorImage = null;
            this.skinPicbox_qRegister.InitialImage = null;
            this.skinPicbox_qRegister.Location = new System.Drawing.Point(30, 258);
            this.skinPicbox_qRegister.Name = "skinPicbox_qRegister";
            this.skinPicbox_qRegister.Size = new System.Drawing.Size(60, 20);
            this.skinPicbox_qRegister.TabIndex = 136;
            this.skinPicbox_qRegister.TabStop = false;
            this.skinPicbox_qRegister.Click += new System.EventHandler(this.skin_register_Click);
            // 
            // skinChk_auto
            // 
            this.skinChk_auto.AutoSize = true;
            this.skinChk_auto.BackColor = System.Drawing.Color.Transparent;
            this.skinChk_auto.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinChk_auto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skinChk_auto.DownBack = null;
            this.skinChk_auto.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinChk_auto.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.skinChk_auto.LightEffect = false;
            this.skinChk_auto.LightEffectBack = System.Drawing.Color.Transparent;
            this.skinChk_auto.Location = new System.Drawing.Point(30, 295);
            this.skinChk_auto.MouseBack = null;
            this.skinChk_auto.Name = "skinChk_auto";
            this.skinChk_auto.NormlBack = null;
            this.skinChk_auto.SelectedDownBack = null;
            this.skinChk_auto.SelectedMouseBack = null;
            this.skinChk_auto.SelectedNormlBack = null;
            this.skinChk_auto.Size = new System.Drawing.Size(167, 22);
            this.skinChk_auto.TabIndex = 140;
            this.skinChk_auto.Text = "此设备7天内无需再次授权";
            this.skinChk_auto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.skinChk_auto.UseCompatibleTextRendering = true;
            this.skinChk_auto.UseVisualStyleBackColor = false;
            // 
            // timer_loadingQr
            // 
            this.timer_loadingQr.Interval = 2000;
            this.timer_loadingQr.Tick += new System.EventHandler(this.timer_loadingQr_Tick);
            // 
            // Login
            // 
            this.AcceptButton = this.btnLogin_z;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.BackgroundImage = global::RALVORIA.Client.Properties.Resources.login_3;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Tile;
            this.BorderColor = System.Drawing.Color.Transparent;
            this.CancelButton = this.skinBtn_close;
            this.CanResize = false;
            this.CaptionFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ClientSize = new System.Drawing.Size(558, 365);
            this.CloseBoxSize = new System.Drawing.Size(32, 16);
            this.ControlBox = false;
            this.Controls.Add(this.skinBtn_close);
            this.Controls.Add(this.skinPicbox_close);
            this.Controls.Add(this.skinPanel_acc);
            this.Controls.Add(this.skinPanel_qr);
            this.EffectWidth = 9;
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.InnerBorderColor = System.Drawing.Color.Transparent;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Login";
            this.ShowBorder = false;
            this.ShowDrawIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "管家婆企业云盘";
            this.TitleColor = System.Drawing.Color.White;
            this.TitleOffset = new System.Drawing.Point(-85, -25);
            this.TitleSuitColor = true;
            this.Load += new System.EventHandler(this.Login_Load);
            ((System.ComponentModel.ISupportInitialize)(this.skinPicbox_zWaring)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinPicbox_close)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinPicbox_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinPicbox_1)).EndInit();
            this.skinPanel_1.ResumeLayout(false);
            this.skinPanel_1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinPicbox_zReset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinPicbox_zSavePwd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinPicbox_zRegister)).EndInit();
            this.skinPanel_2.ResumeLayout(false);
            this.skinPanel_2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinPicbox_cReset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinPicbox_cSavePwd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinPicbox_cWaring)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinPicbox_3)).EndInit();
            this.skinPanel_acc.ResumeLayout(false);
            this.skinPanel_qr.ResumeLayout(false);
            this.skinPanel_qr.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinPic_qr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinPicbox_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinPicbox_qRegister)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private CCWin.SkinControl.SkinButton btnLogin_z;
        private CCWin.SkinControl.SkinCheckBox skinChk_zSavePwd;
        private CCWin.SkinControl.SkinPictureBox skinPicbox_zWaring;
        private CCWin.SkinControl.SkinLabel skinLbl_zWaring;
        private CCWin.SkinControl.SkinPictureBox skinPicbox_close;
        private CCWin.SkinControl.SkinWaterTextBox skinTxt_zPwd;
        private CCWin.SkinControl.SkinWaterTextBox skinTxt_zName;
        private CCWin.SkinControl.SkinPictureBox skinPicbox_2;
        private CCWin.SkinControl.SkinPictureBox skinPicbox_1;
        private CCWin.SkinControl.SkinPanel skinPanel_1;
        private CCWin.SkinControl.SkinPanel skinPanel_2;
        private CCWin.SkinControl.SkinWaterTextBox skinTxt_pName;
        private CCWin.SkinControl.SkinWaterTextBox skinTxt_cPwd;
        private CCWin.SkinControl.SkinPictureBox skinPicbox_cWaring;
        private CCWin.SkinControl.SkinButton btnLogin_c;
        private CCWin.SkinControl.SkinLabel skinLbl_cWaring;
        private CCWin.SkinControl.SkinWaterTextBox skinTxt_cName;
        private CCWin.SkinControl.SkinPictureBox skinPicbox_zRegister;
        private CCWin.SkinControl.SkinPictureBox skinPicbox_zSavePwd;
        private CCWin.SkinControl.SkinCheckBox skinChk_cSavePwd;
        private CCWin.SkinControl.SkinPictureBox skinPicbox_cSavePwd;
        private System.Windows.Forms.ToolTip toolTip_msg;
        private CCWin.SkinControl.SkinPictureBox skinPicbox_zReset;
        private CCWin.SkinControl.SkinPictureBox skinPicbox_cReset;
        private CCWin.SkinControl.SkinButton skinBtn_close;
        private CCWin.SkinControl.SkinPictureBox skinPicbox_3;
        private CCWin.SkinControl.SkinPanel skinPanel_acc;
        private CCWin.SkinControl.SkinPanel skinPanel_qr;
        private CCWin.SkinControl.SkinPictureBox skinPicbox_4;
        private CCWin.SkinControl.SkinPictureBox skinPicbox_qRegister;
        private CCWin.SkinControl.SkinButton skinBtn_4;
        private CCWin.SkinControl.SkinPictureBox skinPic_qr;
        private System.Windows.Forms.Timer timer_loadingQr;
        private System.Windows.Forms.WebBrowser webBrowser_qr;
        private CCWin.SkinControl.SkinCheckBox skinChk_auto;
        private CCWin.SkinControl.SkinPanel skinPanel_chrome;
    }
}
