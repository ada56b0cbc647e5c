namespace RALVORIA.Client
{
    partial class ModifyPasswordForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ModifyPasswordForm));
            this.skinPanel1 = new CCWin.SkinControl.SkinPanel();
            this.skinPanel2 = new CCWin.SkinControl.SkinPanel();
            this.skinLabel1 = new CCWin.SkinControl.SkinLabel();
            this.skinPictureBox100 = new CCWin.SkinControl.SkinPictureBox();
            this.skinLabel2 = new CCWin.SkinControl.SkinLabel();
            this.skinLabel3 = new CCWin.SkinControl.SkinLabel();
            this.skinLabel4 = new CCWin.SkinControl.SkinLabel();
            this.skinPal_pwd = new CCWin.SkinControl.SkinPanel();
            this.skinPictureBox6 = new CCWin.SkinControl.SkinPictureBox();
            this.skinlbl_pwd = new CCWin.SkinControl.SkinLabel();
            this.skinPal_renewpwd = new CCWin.SkinControl.SkinPanel();
            this.skinPictureBox7 = new CCWin.SkinControl.SkinPictureBox();
            this.skinlbl_renewpwd = new CCWin.SkinControl.SkinLabel();
            this.skinPal_newpwd = new CCWin.SkinControl.SkinPanel();
            this.skinLabel5 = new CCWin.SkinControl.SkinLabel();
            this.skinPictureBox1 = new CCWin.SkinControl.SkinPictureBox();
            this.skinLabel6 = new CCWin.SkinControl.SkinLabel();
            this.skinPictureBox2 = new CCWin.SkinControl.SkinPictureBox();
            this.skinLabel7 = new CCWin.SkinControl.SkinLabel();
            this.skinPictureBox3 = new CCWin.SkinControl.SkinPictureBox();
            this.skinLabel8 = new CCWin.SkinControl.SkinLabel();
            this.skinPictureBox4 = new CCWin.SkinControl.SkinPictureBox();
            this.skinLabel9 = new CCWin.SkinControl.SkinLabel();
            this.skinbtn_focus = new CCWin.SkinControl.SkinButton();
            this.skinbtn_cancel = new CCWin.SkinControl.SkinButton();
            this.skinbtn_commit = new CCWin.SkinControl.SkinButton();
            this.skintxt_newpwd = new CCWin.SkinControl.SkinTextBox();
            this.skinPic_showpwd = new CCWin.SkinControl.SkinPictureBox();
            this.skintxt_re_newpwd = new CCWin.SkinControl.SkinTextBox();
            this.skintxt_pwd = new CCWin.SkinControl.SkinTextBox();
            this.skinPictureBox8 = new CCWin.SkinControl.SkinPictureBox();
            this.skinPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinPictureBox100)).BeginInit();
            this.skinPal_pwd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinPictureBox6)).BeginInit();
            this.skinPal_renewpwd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinPictureBox7)).BeginInit();
            this.skinPal_newpwd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinPictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinPictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinPictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinPictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinPic_showpwd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinPictureBox8)).BeginInit();
            this.SuspendLayout();
            // 
            // skinPanel1
            // 
            this.skinPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.skinPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.skinPanel1.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel1.DownBack = null;
            this.skinPanel1.Location = new System.Drawing.Point(0, 57);
            this.skinPanel1.MouseBack = null;
            this.skinPanel1.Name = "skinPanel1";
            this.skinPanel1.NormlBack = null;
            this.skinPanel1.Size = new System.Drawing.Size(417, 1);
            this.skinPanel1.TabIndex = 135;
            // 
            // skinPanel2
            // 
            this.skinPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.skinPanel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(247)))), ((int)(((byte)(233)))));
            this.skinPanel2.Controls.Add(this.skinLabel1);
            this.skinPanel2.Controls.Add(this.skinPictureBox100);
            this.skinPanel2.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel2.DownBack = null;
            this.skinPanel2.Location = new System.Drawing.Point(34, 78);
            this.skinPanel2.MouseBack = null;
            this.skinPanel2.Name = "skinPanel2";
            this.skinPanel2.NormlBack = null;
            this.skinPanel2.Size = new System.Drawing.Size(333, 36);
            this.skinPanel2.TabIndex = 136;
            // 
            // skinLabel1
            // 
            this.skinLabel1.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLabel1.AutoSize = true;
            this.skinLabel1.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel1.BorderColor = System.Drawing.Color.White;
            this.skinLabel1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel1.Location = new System.Drawing.Point(31, 12);
            this.skinLabel1.Margin = new System.Windows.Forms.Padding(0);
            this.skinLabel1.Name = "skinLabel1";
            this.skinLabel1.Size = new System.Drawing.Size(197, 12);
            this.skinLabel1.TabIndex = 1;
            this.skinLabel1.Text = "密码支持数字\\字母\\符号或组合使用";
            this.skinLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // skinPictureBox100
            // 
            this.skinPictureBox100.BackColor = System.Drawing.Color.Transparent;
            this.skinPictureBox100.Image = global::RALVORIA.Client.Properties.Resources.excl;
            this.skinPictureBox100.Location = new System.Drawing.Point(10, 9);
            this.skinPictureBox100.Name = "skinPictureBox100";
            this.skinPictureBox100.Size = new System.Drawing.Size(18, 18);
            this.skinPictureBox100.TabIndex = 0;
            this.skinPictureBox100.TabStop = false;
            // 
            // skinLabel2
            // 
            this.skinLabel2.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLabel2.AutoSize = true;
            this.skinLabel2.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel2.BorderColor = System.Drawing.Color.White;
            this.skinLabel2.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.skinLabel2.Location = new System.Drawing.Point(31, 149);
            this.skinLabel2.Name = "skinLabel2";
            this.skinLabel2.Size = new System.Drawing.Size(49, 14);
            this.skinLabel2.TabIndex = 137;
            this.skinLabel2.Text = "原密码";
            // 
            // skinLabel3
            // 
            this.skinLabel3.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLabel3.AutoSize = true;
            this.skinLabel3.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel3.BorderColor = System.Drawing.Color.White;
            this.skinLabel3.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.skinLabel3.Location = new System.Drawing.Point(31, 205);
            this.skinLabel3.Name = "skinLabel3";
            this.skinLabel3.Size = new System.Drawing.Size(49, 14);
            this.skinLabel3.TabIndex = 138;
            this.skinLabel3.Text = "新密码";
            // 
            // skinLabel4
            // 
            this.skinLabel4.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLabel4.AutoSize = true;
            this.skinLabel4.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel4.BorderColor = System.Drawing.Color.White;
            this.skinLabel4.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.skinLabel4.Location = new System.Drawing.Point(31, 261);
            this.skinLabel4.Name = "skinLabel4";
            this.skinLabel4.Size = new System.Drawing.Size(63, 14);
            this.skinLabel4.TabIndex = 139;
            this.skinLabel4.Text = "确认密码";
            // 
            // skinPal_pwd
            // 
            this.skinPal_pwd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(249)))), ((int)(((byte)(252)))));
            this.skinPal_pwd.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(241)))), ((int)(((byte)(246)))));
            this.skinPal_pwd.Controls.Add(this.skinPictureBox6);
            this.skinPal_pwd.Controls.Add(this.skinlbl_pwd);
            this.skinPal_pwd.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPal_pwd.DownBack = null;
            this.skinPal_pwd.ForeColor = System.Drawing.Color.Red;
            this.skinPal_pwd.Location = new System.Drawing.Point(120, 170);
            this.skinPal_pwd.MouseBack = null;
            this.skinPal_pwd.Name = "skinPal_pwd";
            this.skinPal_pwd.NormlBack = null;
            this.skinPal_pwd.Size = new System.Drawing.Size(247, 25);
            this.skinPal_pwd.TabIndex = 183;
            // 
            // skinPictureBox6
            // 
            this.skinPictureBox6.BackColor = System.Drawing.Color.Transparent;
            this.skinPictureBox6.ErrorImage = null;
            this.skinPictureBox6.Image = global::RALVORIA.Client.Properties.Resources._false;
            this.skinPictureBox6.InitialImage = null;
            this.skinPictureBox6.Location = new System.Drawing.Point(18, 3);
            this.skinPictureBox6.Name = "skinPictureBox6";
            this.skinPictureBox6.Size = new System.Drawing.Size(16, 16);
            this.skinPictureBox6.TabIndex = 134;
            this.skinPictureBox6.TabStop = false;
            // 
            // skinlbl_pwd
            // 
            this.skinlbl_pwd.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinlbl_pwd.AutoSize = true;
            this.skinlbl_pwd.BackColor = System.Drawing.Color.Transparent;
            this.skinlbl_pwd.BorderColor = System.Drawing.Color.Transparent;
            this.skinlbl_pwd.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinlbl_pwd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.skinlbl_pwd.Location = new System.Drawing.Point(40, 6);
            this.skinlbl_pwd.Name = "skinlbl_pwd";
            this.skinlbl_pwd.Size = new System.Drawing.Size(101, 12);
            this.skinlbl_pwd.TabIndex = 0;
            this.skinlbl_pwd.Text = "原密码不能为空！";
            // 
            // skinPal_renewpwd
            // 
            this.skinPal_renewpwd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(249)))), ((int)(((byte)(252)))));
            this.skinPal_renewpwd.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(241)))), ((int)(((byte)(246)))));
            this.skinPal_renewpwd.Controls.Add(this.skinPictureBox7);
            this.skinPal_renewpwd.Controls.Add(this.skinlbl_renewpwd);
            this.skinPal_renewpwd.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPal_renewpwd.DownBack = null;
            this.skinPal_renewpwd.ForeColor = System.Drawing.Color.Red;
            this.skinPal_renewpwd.Location = new System.Drawing.Point(120, 286);
            this.skinPal_renewpwd.MouseBack = null;
            this.skinPal_renewpwd.Name = "skinPal_renewpwd";
            this.skinPal_renewpwd.NormlBack = null;
            this.skinPal_renewpwd.Size = new System.Drawing.Size(247, 25);
            this.skinPal_renewpwd.TabIndex = 184;
            // 
            // skinPictureBox7
            // 
            this.skinPictureBox7.BackColor = System.Drawing.Color.Transparent;
            this.skinPictureBox7.ErrorImage = null;
            this.skinPictureBox7.Image = global::RALVORIA.Client.Properties.Resources._false;
            this.skinPictureBox7.InitialImage = null;
            this.skinPictureBox7.Location = new System.Drawing.Point(18, 5);
            this.skinPictureBox7.Name = "skinPictureBox7";
            this.skinPictureBox7.Size = new System.Drawing.Size(16, 16);
            this.skinPictureBox7.TabIndex = 137;
            this.skinPictureBox7.TabStop = false;
            // 
            // skinlbl_renewpwd
            // 
            this.skinlbl_renewpwd.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinlbl_renewpwd.AutoSize = true;
            this.skinlbl_renewpwd.BackColor = System.Drawing.Color.Transparent;
            this.skinlbl_renewpwd.BorderColor = System.Drawing.Color.Transparent;
            this.skinlbl_renewpwd.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinlbl_renewpwd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.skinlbl_renewpwd.Location = new System.Drawing.Point(40, 7);
            this.skinlbl_renewpwd.Name = "skinlbl_renewpwd";
            this.skinlbl_renewpwd.Size = new System.Drawing.Size(149, 12);
            this.skinlbl_renewpwd.TabIndex = 0;
            this.skinlbl_renewpwd.Text = "两次输入的新密码不一致！";
            // 
            // skinPal_newpwd
            // 
            this.skinPal_newpwd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(249)))), ((int)(((byte)(252)))));
            this.skinPal_newpwd.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(241)))), ((int)(((byte)(246)))));
            this.skinPal_newpwd.Controls.Add(this.skinLabel5);
            this.skinPal_newpwd.Controls.Add(this.skinPictureBox1);
            this.skinPal_newpwd.Controls.Add(this.skinLabel6);
            this.skinPal_newpwd.Controls.Add(this.skinPictureBox2);
            this.skinPal_newpwd.Controls.Add(this.skinLabel7);
            this.skinPal_newpwd.Controls.Add(this.skinPictureBox3);
            this.skinPal_newpwd.Controls.Add(this.skinLabel8);
            this.skinPal_newpwd.Controls.Add(this.skinPictureBox4);
            this.skinPal_newpwd.Controls.Add(this.skinLabel9);
            this.skinPal_newpwd.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPal_newpwd.DownBack = null;
            this.skinPal_newpwd.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinPal_newpwd.ForeColor = System.Drawing.Color.White;
            this.skinPal_newpwd.Location = new System.Drawing.Point(120, 229);
            this.skinPal_newpwd.MouseBack = null;
            this.skinPal_newpwd.Name = "skinPal_newpwd";
            this.skinPal_newpwd.NormlBack = null;
            this.skinPal_newpwd.Size = new System.Drawing.Size(247, 88);
            this.skinPal_newpwd.TabIndex = 185;
            this.skinPal_newpwd.Visible = false;
            // 
            // skinLabel5
            // 
            this.skinLabel5.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLabel5.AutoSize = true;
            this.skinLabel5.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel5.BorderColor = System.Drawing.Color.White;
            this.skinLabel5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.skinLabel5.Location = new System.Drawing.Point(18, 14);
            this.skinLabel5.Name = "skinLabel5";
            this.skinLabel5.Size = new System.Drawing.Size(53, 12);
            this.skinLabel5.TabIndex = 99;
            this.skinLabel5.Text = "密码规范";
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
            // skinLabel6
            // 
            this.skinLabel6.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLabel6.AutoSize = true;
            this.skinLabel6.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel6.BorderColor = System.Drawing.Color.White;
            this.skinLabel6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.skinLabel6.Location = new System.Drawing.Point(40, 41);
            this.skinLabel6.Name = "skinLabel6";
            this.skinLabel6.Size = new System.Drawing.Size(101, 12);
            this.skinLabel6.TabIndex = 99;
            this.skinLabel6.Text = "1.密码长度6-24位";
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
            // skinLabel7
            // 
            this.skinLabel7.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLabel7.AutoSize = true;
            this.skinLabel7.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel7.BorderColor = System.Drawing.Color.White;
            this.skinLabel7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.skinLabel7.Location = new System.Drawing.Point(40, 68);
            this.skinLabel7.Name = "skinLabel7";
            this.skinLabel7.Size = new System.Drawing.Size(197, 12);
            this.skinLabel7.TabIndex = 99;
            this.skinLabel7.Text = "2.请输入数字\\字母\\符号或组合使用";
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
            // skinLabel8
            // 
            this.skinLabel8.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLabel8.AutoSize = true;
            this.skinLabel8.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel8.BorderColor = System.Drawing.Color.White;
            this.skinLabel8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.skinLabel8.Location = new System.Drawing.Point(40, 94);
            this.skinLabel8.Name = "skinLabel8";
            this.skinLabel8.Size = new System.Drawing.Size(125, 12);
            this.skinLabel8.TabIndex = 99;
            this.skinLabel8.Text = "3.密码包含字母(AaBb)";
            this.skinLabel8.Visible = false;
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
            // skinLabel9
            // 
            this.skinLabel9.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLabel9.AutoSize = true;
            this.skinLabel9.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel9.BorderColor = System.Drawing.Color.White;
            this.skinLabel9.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.skinLabel9.Location = new System.Drawing.Point(40, 118);
            this.skinLabel9.Name = "skinLabel9";
            this.skinLabel9.Size = new System.Drawing.Size(125, 12);
            this.skinLabel9.TabIndex = 99;
            this.skinLabel9.Text = "4.密码包含符号(!@@#)";
            this.skinLabel9.Visible = false;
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
            this.skinbtn_focus.Location = new System.Drawing.Point(28, 339);
            this.skinbtn_focus.MouseBack = null;
            this.skinbtn_focus.MouseBaseColor = System.Drawing.Color.Transparent;
            this.skinbtn_focus.Name = "skinbtn_focus";
            this.skinbtn_focus.NormlBack = null;
            this.skinbtn_focus.Size = new System.Drawing.Size(10, 10);
            this.skinbtn_focus.TabIndex = 186;
            this.skinbtn_focus.Text = "获取焦点的按钮";
            this.skinbtn_focus.UseVisualStyleBackColor = false;
            // 
            // skinbtn_cancel
            // 
            this.skinbtn_cancel.BackColor = System.Drawing.Color.Transparent;
            this.skinbtn_cancel.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinbtn_cancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skinbtn_cancel.DownBack = global::RALVORIA.Client.Properties.Resources.setlistdelbtnbg;
            this.skinbtn_cancel.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.skinbtn_cancel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinbtn_cancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(104)))), ((int)(((byte)(137)))));
            this.skinbtn_cancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.skinbtn_cancel.Location = new System.Drawing.Point(287, 335);
            this.skinbtn_cancel.MouseBack = global::RALVORIA.Client.Properties.Resources.setlistdelbtnbg;
            this.skinbtn_cancel.Name = "skinbtn_cancel";
            this.skinbtn_cancel.NormlBack = global::RALVORIA.Client.Properties.Resources.setlistdelbtnbg;
            this.skinbtn_cancel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.skinbtn_cancel.Size = new System.Drawing.Size(80, 30);
            this.skinbtn_cancel.TabIndex = 182;
            this.skinbtn_cancel.Text = "取消";
            this.skinbtn_cancel.UseVisualStyleBackColor = false;
            this.skinbtn_cancel.Click += new System.EventHandler(this.skinbtn_cancel_Click);
            // 
            // skinbtn_commit
            // 
            this.skinbtn_commit.BackColor = System.Drawing.Color.Transparent;
            this.skinbtn_commit.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinbtn_commit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skinbtn_commit.DownBack = global::RALVORIA.Client.Properties.Resources.setlistnewsetbtnbg;
            this.skinbtn_commit.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.skinbtn_commit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinbtn_commit.ForeColor = System.Drawing.Color.White;
            this.skinbtn_commit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.skinbtn_commit.Location = new System.Drawing.Point(186, 335);
            this.skinbtn_commit.MouseBack = global::RALVORIA.Client.Properties.Resources.setlistnewsetbtnbg;
            this.skinbtn_commit.Name = "skinbtn_commit";
            this.skinbtn_commit.NormlBack = global::RALVORIA.Client.Properties.Resources.setlistnewsetbtnbg;
            this.skinbtn_commit.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.skinbtn_commit.Size = new System.Drawing.Size(80, 30);
            this.skinbtn_commit.TabIndex = 181;
            this.skinbtn_commit.Text = "确定";
            this.skinbtn_commit.UseVisualStyleBackColor = false;
            this.skinbtn_commit.Click += new System.EventHandler(this.skinbtn_commit_Click);
            // 
            // skintxt_newpwd
            // 
            this.skintxt_newpwd.BackColor = System.Drawing.Color.Transparent;
            this.skintxt_newpwd.DownBack = null;
            this.skintxt_newpwd.Icon = null;
            this.skintxt_newpwd.IconIsButton = false;
            this.skintxt_newpwd.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.skintxt_newpwd.IsPasswordChat = '*';
            this.skintxt_newpwd.IsSystemPasswordChar = false;
            this.skintxt_newpwd.Lines = new string[0];
            this.skintxt_newpwd.Location = new System.Drawing.Point(120, 198);
            this.skintxt_newpwd.Margin = new System.Windows.Forms.Padding(0);
            this.skintxt_newpwd.MaxLength = 24;
            this.skintxt_newpwd.MinimumSize = new System.Drawing.Size(28, 28);
            this.skintxt_newpwd.MouseBack = global::RALVORIA.Client.Properties.Resources.textboxhoverbg;
            this.skintxt_newpwd.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.skintxt_newpwd.Multiline = false;
            this.skintxt_newpwd.Name = "skintxt_newpwd";
            this.skintxt_newpwd.NormlBack = global::RALVORIA.Client.Properties.Resources.textboxbg;
            this.skintxt_newpwd.Padding = new System.Windows.Forms.Padding(5, 8, 5, 5);
            this.skintxt_newpwd.ReadOnly = false;
            this.skintxt_newpwd.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.skintxt_newpwd.Size = new System.Drawing.Size(247, 28);
            // 
            // 
            // 
            this.skintxt_newpwd.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.skintxt_newpwd.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skintxt_newpwd.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skintxt_newpwd.SkinTxt.Location = new System.Drawing.Point(5, 8);
            this.skintxt_newpwd.SkinTxt.MaxLength = 24;
            this.skintxt_newpwd.SkinTxt.Name = "BaseText";
            this.skintxt_newpwd.SkinTxt.PasswordChar = '*';
            this.skintxt_newpwd.SkinTxt.Size = new System.Drawing.Size(237, 15);
            this.skintxt_newpwd.SkinTxt.TabIndex = 0;
            this.skintxt_newpwd.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.skintxt_newpwd.SkinTxt.WaterText = "输入新密码";
            this.skintxt_newpwd.TabIndex = 141;
            this.skintxt_newpwd.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.skintxt_newpwd.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.skintxt_newpwd.WaterText = "输入新密码";
            this.skintxt_newpwd.WordWrap = true;
            this.skintxt_newpwd.Enter += new System.EventHandler(this.skintxt_newpwd_Enter);
            this.skintxt_newpwd.Leave += new System.EventHandler(this.skintxt_newpwd_Leave);
            // 
            // skinPic_showpwd
            // 
            this.skinPic_showpwd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.skinPic_showpwd.BackColor = System.Drawing.Color.Transparent;
            this.skinPic_showpwd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.skinPic_showpwd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skinPic_showpwd.ErrorImage = null;
            this.skinPic_showpwd.Image = global::RALVORIA.Client.Properties.Resources.eye_;
            this.skinPic_showpwd.InitialImage = null;
            this.skinPic_showpwd.Location = new System.Drawing.Point(342, 202);
            this.skinPic_showpwd.Name = "skinPic_showpwd";
            this.skinPic_showpwd.Size = new System.Drawing.Size(20, 20);
            this.skinPic_showpwd.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.skinPic_showpwd.TabIndex = 179;
            this.skinPic_showpwd.TabStop = false;
            this.skinPic_showpwd.MouseDown += new System.Windows.Forms.MouseEventHandler(this.skinPic_showpwd_MouseDown);
            this.skinPic_showpwd.MouseUp += new System.Windows.Forms.MouseEventHandler(this.skinPic_showpwd_MouseUp);
            // 
            // skintxt_re_newpwd
            // 
            this.skintxt_re_newpwd.BackColor = System.Drawing.Color.Transparent;
            this.skintxt_re_newpwd.DownBack = null;
            this.skintxt_re_newpwd.Icon = null;
            this.skintxt_re_newpwd.IconIsButton = false;
            this.skintxt_re_newpwd.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.skintxt_re_newpwd.IsPasswordChat = '*';
            this.skintxt_re_newpwd.IsSystemPasswordChar = false;
            this.skintxt_re_newpwd.Lines = new string[0];
            this.skintxt_re_newpwd.Location = new System.Drawing.Point(120, 255);
            this.skintxt_re_newpwd.Margin = new System.Windows.Forms.Padding(0);
            this.skintxt_re_newpwd.MaxLength = 24;
            this.skintxt_re_newpwd.MinimumSize = new System.Drawing.Size(28, 28);
            this.skintxt_re_newpwd.MouseBack = global::RALVORIA.Client.Properties.Resources.textboxhoverbg;
            this.skintxt_re_newpwd.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.skintxt_re_newpwd.Multiline = false;
            this.skintxt_re_newpwd.Name = "skintxt_re_newpwd";
            this.skintxt_re_newpwd.NormlBack = global::RALVORIA.Client.Properties.Resources.textboxbg;
            this.skintxt_re_newpwd.Padding = new System.Windows.Forms.Padding(5, 8, 5, 5);
            this.skintxt_re_newpwd.ReadOnly = false;
            this.skintxt_re_newpwd.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.skintxt_re_newpwd.Size = new System.Drawing.Size(247, 28);
            // 
            // 
            // 
            this.skintxt_re_newpwd.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.skintxt_re_newpwd.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skintxt_re_newpwd.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skintxt_re_newpwd.SkinTxt.Location = new System.Drawing.Point(5, 8);
            this.skintxt_re_newpwd.SkinTxt.MaxLength = 24;
            this.skintxt_re_newpwd.SkinTxt.Name = "BaseText";
            this.skintxt_re_newpwd.SkinTxt.PasswordChar = '*';
            this.skintxt_re_newpwd.SkinTxt.Size = new System.Drawing.Size(237, 15);
            this.skintxt_re_newpwd.SkinTxt.TabIndex = 0;
            this.skintxt_re_newpwd.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.skintxt_re_newpwd.SkinTxt.WaterText = "确认新密码";
            this.skintxt_re_newpwd.TabIndex = 141;
            this.skintxt_re_newpwd.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.skintxt_re_newpwd.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.skintxt_re_newpwd.WaterText = "确认新密码";
            this.skintxt_re_newpwd.WordWrap = true;
            this.skintxt_re_newpwd.Enter += new System.EventHandler(this.skintxt_re_newpwd_Enter);
            this.skintxt_re_newpwd.Leave += new System.EventHandler(this.skintxt_re_newpwd_Leave);
            // 
            // skintxt_pwd
            // 
            this.skintxt_pwd.BackColor = System.Drawing.Color.Transparent;
            this.skintxt_pwd.BackgroundImage = global::RALVORIA.Client.Properties.Resources.textboxbg;
            this.skintxt_pwd.DownBack = global::RALVORIA.Client.Properties.Resources.textboxhoverbg;
            this.skintxt_pwd.Icon = null;
            this.skintxt_pwd.IconIsButton = false;
            this.skintxt_pwd.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.skintxt_pwd.IsPasswordChat = '*';
            this.skintxt_pwd.IsSystemPasswordChar = false;
            this.skintxt_pwd.Lines = new string[0];
            this.skintxt_pwd.Location = new System.Drawing.Point(120, 140);
            this.skintxt_pwd.Margin = new System.Windows.Forms.Padding(0);
            this.skintxt_pwd.MaxLength = 24;
            this.skintxt_pwd.MinimumSize = new System.Drawing.Size(28, 28);
            this.skintxt_pwd.MouseBack = global::RALVORIA.Client.Properties.Resources.textboxhoverbg;
            this.skintxt_pwd.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.skintxt_pwd.Multiline = false;
            this.skintxt_pwd.Name = "skintxt_pwd";
            this.skintxt_pwd.NormlBack = global::RALVORIA.Client.Properties.Resources.textboxbg;
            this.skintxt_pwd.Padding = new System.Windows.Forms.Padding(5, 8, 5, 5);
            this.skintxt_pwd.ReadOnly = false;
            this.skintxt_pwd.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.skintxt_pwd.Size = new System.Drawing.Size(247, 28);
            // 
            // 
            // 
            this.skintxt_pwd.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.skintxt_pwd.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skintxt_pwd.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skintxt_pwd.SkinTxt.Location = new System.Drawing.Point(5, 8);
            this.skintxt_pwd.SkinTxt.MaxLength = 24;
            this.skintxt_pwd.SkinTxt.Name = "BaseText";
            this.skintxt_pwd.SkinTxt.PasswordChar = '*';
            this.skintxt_pwd.SkinTxt.Size = new System.Drawing.Size(237, 15);
            this.skintxt_pwd.SkinTxt.TabIndex = 0;
            this.skintxt_pwd.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.skintxt_pwd.SkinTxt.WaterText = "输入原密码";
            this.skintxt_pwd.TabIndex = 140;
            this.skintxt_pwd.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.skintxt_pwd.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.skintxt_pwd.WaterText = "输入原密码";
            this.skintxt_pwd.WordWrap = true;
            this.skintxt_pwd.Enter += new System.EventHandler(this.skintxt_pwd_Enter);
            this.skintxt_pwd.Leave += new System.EventHandler(this.skintxt_pwd_Leave);
            // 
            // skinPictureBox8
            // 
            this.skinPictureBox8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.skinPictureBox8.BackColor = System.Drawing.Color.Transparent;
            this.skinPictureBox8.ErrorImage = null;
            this.skinPictureBox8.Image = global::RALVORIA.Client.Properties.Resources.setclosenew;
            this.skinPictureBox8.InitialImage = null;
            this.skinPictureBox8.Location = new System.Drawing.Point(382, 20);
            this.skinPictureBox8.Name = "skinPictureBox8";
            this.skinPictureBox8.Size = new System.Drawing.Size(14, 14);
            this.skinPictureBox8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.skinPictureBox8.TabIndex = 134;
            this.skinPictureBox8.TabStop = false;
            this.skinPictureBox8.Click += new System.EventHandler(this.skinPictureBox8_Click);
            // 
            // ModifyPasswordForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CanResize = false;
            this.CaptionFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CaptionHeight = 50;
            this.ClientSize = new System.Drawing.Size(417, 393);
            this.ControlBox = false;
            this.Controls.Add(this.skinbtn_focus);
            this.Controls.Add(this.skinPic_showpwd);
            this.Controls.Add(this.skinPal_newpwd);
            this.Controls.Add(this.skinPal_renewpwd);
            this.Controls.Add(this.skinPal_pwd);
            this.Controls.Add(this.skinbtn_cancel);
            this.Controls.Add(this.skinbtn_commit);
            this.Controls.Add(this.skintxt_newpwd);
            this.Controls.Add(this.skintxt_re_newpwd);
            this.Controls.Add(this.skintxt_pwd);
            this.Controls.Add(this.skinLabel4);
            this.Controls.Add(this.skinLabel3);
            this.Controls.Add(this.skinLabel2);
            this.Controls.Add(this.skinPanel1);
            this.Controls.Add(this.skinPanel2);
            this.Controls.Add(this.skinPictureBox8);
            this.EffectBack = System.Drawing.Color.Black;
            this.EffectCaption = CCWin.TitleType.EffectTitle;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ModifyPasswordForm";
            this.Radius = 4;
            this.ShowBorder = false;
            this.ShowDrawIcon = false;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "修改密码";
            this.TitleOffset = new System.Drawing.Point(20, 0);
            this.Load += new System.EventHandler(this.ModifyPasswordForm_Load);
            this.Click += new System.EventHandler(this.ModifyPasswordForm_Click);
            this.skinPanel2.ResumeLayout(false);
            this.skinPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinPictureBox100)).EndInit();
            this.skinPal_pwd.ResumeLayout(false);
            this.skinPal_pwd.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinPictureBox6)).EndInit();
            this.skinPal_renewpwd.ResumeLayout(false);
            this.skinPal_renewpwd.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinPictureBox7)).EndInit();
            this.skinPal_newpwd.ResumeLayout(false);
            this.skinPal_newpwd.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinPictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinPictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinPictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinPictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinPic_showpwd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinPictureBox8)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private CCWin.SkinControl.SkinPictureBox skinPictureBox8;
        private CCWin.SkinControl.SkinPanel skinPanel1;
        private CCWin.SkinControl.SkinPanel skinPanel2;
        private CCWin.SkinControl.SkinPictureBox skinPictureBox100;
        private CCWin.SkinControl.SkinLabel skinLabel1;
        private CCWin.SkinControl.SkinLabel skinLabel2;
        private CCWin.SkinControl.SkinLabel skinLabel3;
        private CCWin.SkinControl.SkinLabel skinLabel4;
        private CCWin.SkinControl.SkinTextBox skintxt_pwd;
        private CCWin.SkinControl.SkinTextBox skintxt_newpwd;
        private CCWin.SkinControl.SkinTextBox skintxt_re_newpwd;
        private CCWin.SkinControl.SkinButton skinbtn_commit;
        private CCWin.SkinControl.SkinButton skinbtn_cancel;
        private CCWin.SkinControl.SkinPanel skinPal_pwd;
        private CCWin.SkinControl.SkinLabel skinlbl_pwd;
        private CCWin.SkinControl.SkinPanel skinPal_renewpwd;
        private CCWin.SkinControl.SkinLabel skinlbl_renewpwd;
        private CCWin.SkinControl.SkinPanel skinPal_newpwd;
        private CCWin.SkinControl.SkinLabel skinLabel5;
        private CCWin.SkinControl.SkinPictureBox skinPictureBox1;
        private CCWin.SkinControl.SkinLabel skinLabel6;
        private CCWin.SkinControl.SkinPictureBox skinPictureBox2;
        private CCWin.SkinControl.SkinLabel skinLabel7;
        private CCWin.SkinControl.SkinPictureBox skinPictureBox3;
        private CCWin.SkinControl.SkinLabel skinLabel8;
        private CCWin.SkinControl.SkinPictureBox skinPictureBox4;
        private CCWin.SkinControl.SkinLabel skinLabel9;
        private CCWin.SkinControl.SkinPictureBox skinPictureBox6;
        private CCWin.SkinControl.SkinPictureBox skinPictureBox7;
        private CCWin.SkinControl.SkinButton skinbtn_focus;
        private CCWin.SkinControl.SkinPictureBox skinPic_showpwd;
    }
}
