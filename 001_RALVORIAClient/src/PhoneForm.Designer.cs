namespace RALVORIA.Client
{
    partial class PhoneForm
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PhoneForm));
            this.skinPictureBox8 = new CCWin.SkinControl.SkinPictureBox();
            this.skinPanel1 = new CCWin.SkinControl.SkinPanel();
            this.skinLabel1 = new CCWin.SkinControl.SkinLabel();
            this.skinLabel2 = new CCWin.SkinControl.SkinLabel();
            this.skintxt_phone = new CCWin.SkinControl.SkinTextBox();
            this.skintxt_verify = new CCWin.SkinControl.SkinTextBox();
            this.skinbtn_verify = new CCWin.SkinControl.SkinButton();
            this.skinbtn_cancel = new CCWin.SkinControl.SkinButton();
            this.skinbtn_commit = new CCWin.SkinControl.SkinButton();
            this.toolTip_msg = new CCWin.SkinToolTip(this.components);
            this.timer_vcode = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.skinPictureBox8)).BeginInit();
            this.SuspendLayout();
            // 
            // skinPictureBox8
            // 
            this.skinPictureBox8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.skinPictureBox8.BackColor = System.Drawing.Color.Transparent;
            this.skinPictureBox8.ErrorImage = null;
            this.skinPictureBox8.Image = global::RALVORIA.Client.Properties.Resources.setclosenew;
            this.skinPictureBox8.InitialImage = null;
            this.skinPictureBox8.Location = new System.Drawing.Point(368, 21);
            this.skinPictureBox8.Name = "skinPictureBox8";
            this.skinPictureBox8.Size = new System.Drawing.Size(14, 14);
            this.skinPictureBox8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.skinPictureBox8.TabIndex = 134;
            this.skinPictureBox8.TabStop = false;
            this.skinPictureBox8.Click += new System.EventHandler(this.skinPictureBox8_Click);
            // 
            // skinPanel1
            // 
            this.skinPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.skinPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.skinPanel1.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel1.DownBack = null;
            this.skinPanel1.Location = new System.Drawing.Point(0, 55);
            this.skinPanel1.MouseBack = null;
            this.skinPanel1.Name = "skinPanel1";
            this.skinPanel1.NormlBack = null;
            this.skinPanel1.Size = new System.Drawing.Size(400, 1);
            this.skinPanel1.TabIndex = 136;
            // 
            // skinLabel1
            // 
            this.skinLabel1.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLabel1.AutoSize = true;
            this.skinLabel1.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel1.BorderColor = System.Drawing.Color.White;
            this.skinLabel1.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.skinLabel1.Location = new System.Drawing.Point(34, 88);
            this.skinLabel1.Name = "skinLabel1";
            this.skinLabel1.Size = new System.Drawing.Size(63, 14);
            this.skinLabel1.TabIndex = 137;
            this.skinLabel1.Text = "手机号码";
            // 
            // skinLabel2
            // 
            this.skinLabel2.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLabel2.AutoSize = true;
            this.skinLabel2.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel2.BorderColor = System.Drawing.Color.White;
            this.skinLabel2.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.skinLabel2.Location = new System.Drawing.Point(34, 131);
            this.skinLabel2.Name = "skinLabel2";
            this.skinLabel2.Size = new System.Drawing.Size(49, 14);
            this.skinLabel2.TabIndex = 138;
            this.skinLabel2.Text = "验证码";
            // 
            // skintxt_phone
            // 
            this.skintxt_phone.BackColor = System.Drawing.Color.Transparent;
            this.skintxt_phone.BackgroundImage = global::RALVORIA.Client.Properties.Resources.textboxbg;
            this.skintxt_phone.DownBack = global::RALVORIA.Client.Properties.Resources.textboxhoverbg;
            this.skintxt_phone.Icon = null;
            this.skintxt_phone.IconIsButton = false;
            this.skintxt_phone.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.skintxt_phone.IsPasswordChat = '\0';
            this.skintxt_phone.IsSystemPasswordChar = false;
            this.skintxt_phone.Lines = new string[0];
            this.skintxt_phone.Location = new System.Drawing.Point(115, 80);
            this.skintxt_phone.Margin = new System.Windows.Forms.Padding(0);
            this.skintxt_phone.MaxLength = 11;
            this.skintxt_phone.MinimumSize = new System.Drawing.Size(28, 28);
            this.skintxt_phone.MouseBack = global::RALVORIA.Client.Properties.Resources.textboxhoverbg;
            this.skintxt_phone.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.skintxt_phone.Multiline = false;
            this.skintxt_phone.Name = "skintxt_phone";
            this.skintxt_phone.NormlBack = global::RALVORIA.Client.Properties.Resources.textboxbg;
            this.skintxt_phone.Padding = new System.Windows.Forms.Padding(5, 8, 5, 5);
            this.skintxt_phone.ReadOnly = false;
            this.skintxt_phone.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.skintxt_phone.Size = new System.Drawing.Size(247, 28);
            // 
            // 
            // 
            this.skintxt_phone.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.skintxt_phone.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skintxt_phone.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skintxt_phone.SkinTxt.Location = new System.Drawing.Point(5, 8);
            this.skintxt_phone.SkinTxt.MaxLength = 11;
            this.skintxt_phone.SkinTxt.Name = "BaseText";
            this.skintxt_phone.SkinTxt.Size = new System.Drawing.Size(237, 15);
            this.skintxt_phone.SkinTxt.TabIndex = 0;
            this.skintxt_phone.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.skintxt_phone.SkinTxt.WaterText = "请输入电话号码";
            this.skintxt_phone.TabIndex = 141;
            this.skintxt_phone.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.skintxt_phone.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.skintxt_phone.WaterText = "请输入电话号码";
            this.skintxt_phone.WordWrap = true;
            // 
            // skintxt_verify
            // 
            this.skintxt_verify.BackColor = System.Drawing.Color.Transparent;
            this.skintxt_verify.BackgroundImage = global::RALVORIA.Client.Properties.Resources.textboxbg;
            this.skintxt_verify.DownBack = global::RALVORIA.Client.Properties.Resources.textboxhoverbg;
            this.skintxt_verify.Icon = null;
            this.skintxt_verify.IconIsButton = false;
            this.skintxt_verify.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.skintxt_verify.IsPasswordChat = '\0';
            this.skintxt_verify.IsSystemPasswordChar = false;
            this.skintxt_verify.Lines = new string[0];
            this.skintxt_verify.Location = new System.Drawing.Point(115, 126);
            this.skintxt_verify.Margin = new System.Windows.Forms.Padding(0);
            this.skintxt_verify.MaxLength = 4;
            this.skintxt_verify.MinimumSize = new System.Drawing.Size(28, 28);
            this.skintxt_verify.MouseBack = global::RALVORIA.Client.Properties.Resources.textboxhoverbg;
            this.skintxt_verify.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.skintxt_verify.Multiline = false;
            this.skintxt_verify.Name = "skintxt_verify";
            this.skintxt_verify.NormlBack = global::RALVORIA.Client.Properties.Resources.textboxbg;
            this.skintxt_verify.Padding = new System.Windows.Forms.Padding(5, 8, 5, 5);
            this.skintxt_verify.ReadOnly = false;
            this.skintxt_verify.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.skintxt_verify.Size = new System.Drawing.Size(153, 28);
            // 
            // 
            // 
            this.skintxt_verify.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.skintxt_verify.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skintxt_verify.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skintxt_verify.SkinTxt.Location = new System.Drawing.Point(5, 8);
            this.skintxt_verify.SkinTxt.MaxLength = 4;
            this.skintxt_verify.SkinTxt.Name = "BaseText";
            this.skintxt_verify.SkinTxt.Size = new System.Drawing.Size(143, 15);
            this.skintxt_verify.SkinTxt.TabIndex = 0;
            this.skintxt_verify.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.skintxt_verify.SkinTxt.WaterText = "请输入验证码";
            this.skintxt_verify.TabIndex = 142;
            this.skintxt_verify.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.skintxt_verify.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.skintxt_verify.WaterText = "请输入验证码";
            this.skintxt_verify.WordWrap = true;
            // 
            // skinbtn_verify
            // 
            this.skinbtn_verify.BackColor = System.Drawing.Color.Transparent;
            this.skinbtn_verify.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinbtn_verify.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skinbtn_verify.DownBack = global::RALVORIA.Client.Properties.Resources.setlistnewsetbtnbg;
            this.skinbtn_verify.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.skinbtn_verify.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinbtn_verify.ForeColor = System.Drawing.Color.White;
            this.skinbtn_verify.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.skinbtn_verify.Location = new System.Drawing.Point(277, 124);
            this.skinbtn_verify.MouseBack = global::RALVORIA.Client.Properties.Resources.setlistnewsetbtnbg;
            this.skinbtn_verify.Name = "skinbtn_verify";
            this.skinbtn_verify.NormlBack = global::RALVORIA.Client.Properties.Resources.setlistnewsetbtnbg;
            this.skinbtn_verify.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.skinbtn_verify.Size = new System.Drawing.Size(85, 30);
            this.skinbtn_verify.TabIndex = 182;
            this.skinbtn_verify.Text = "获取验证码";
            this.skinbtn_verify.UseVisualStyleBackColor = false;
            this.skinbtn_verify.Click += new System.EventHandler(this.skinbtn_verify_Click);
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
            this.skinbtn_cancel.Location = new System.Drawing.Point(282, 194);
            this.skinbtn_cancel.MouseBack = global::RALVORIA.Client.Properties.Resources.setlistdelbtnbg;
            this.skinbtn_cancel.Name = "skinbtn_cancel";
            this.skinbtn_cancel.NormlBack = global::RALVORIA.Client.Properties.Resources.setlistdelbtnbg;
            this.skinbtn_cancel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.skinbtn_cancel.Size = new System.Drawing.Size(80, 30);
            this.skinbtn_cancel.TabIndex = 183;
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
            this.skinbtn_commit.Location = new System.Drawing.Point(188, 194);
            this.skinbtn_commit.MouseBack = global::RALVORIA.Client.Properties.Resources.setlistnewsetbtnbg;
            this.skinbtn_commit.Name = "skinbtn_commit";
            this.skinbtn_commit.NormlBack = global::RALVORIA.Client.Properties.Resources.setlistnewsetbtnbg;
            this.skinbtn_commit.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.skinbtn_commit.Size = new System.Drawing.Size(80, 30);
            this.skinbtn_commit.TabIndex = 184;
            this.skinbtn_commit.Text = "确定";
            this.skinbtn_commit.UseVisualStyleBackColor = false;
            this.skinbtn_commit.Click += new System.EventHandler(this.skinbtn_commit_Click);
            // 
            // toolTip_msg
            // 
            this.toolTip_msg.AutoPopDelay = 5000;
            this.toolTip_msg.InitialDelay = 500;
            this.toolTip_msg.IsBalloon = true;
            this.toolTip_msg.OwnerDraw = true;
            this.toolTip_msg.ReshowDelay = 800;
            // 
            // timer_vcode
            // 
            this.timer_vcode.Interval = 1000;
            this.timer_vcode.Tick += new System.EventHandler(this.timer_vcode_Tick);
            // 
            // PhoneForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CanResize = false;
            this.CaptionFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CaptionHeight = 50;
            this.ClientSize = new System.Drawing.Size(400, 244);
            this.ControlBox = false;
            this.Controls.Add(this.skinbtn_commit);
            this.Controls.Add(this.skinbtn_cancel);
            this.Controls.Add(this.skinbtn_verify);
            this.Controls.Add(this.skintxt_verify);
            this.Controls.Add(this.skintxt_phone);
            this.Controls.Add(this.skinLabel2);
            this.Controls.Add(this.skinLabel1);
            this.Controls.Add(this.skinPanel1);
            this.Controls.Add(this.skinPictureBox8);
            this.EffectBack = System.Drawing.Color.Black;
            this.EffectCaption = CCWin.TitleType.Effect_02;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PhoneForm";
            this.ShowBorder = false;
            this.ShowDrawIcon = false;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "手机号码";
            this.TitleOffset = new System.Drawing.Point(20, 0);
            this.Load += new System.EventHandler(this.PhoneForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.skinPictureBox8)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private  CCWin.SkinControl.SkinPictureBox skinPictureBox8;
        private CCWin.SkinControl.SkinPanel skinPanel1;
        private CCWin.SkinControl.SkinLabel skinLabel1;
        private CCWin.SkinControl.SkinLabel skinLabel2;
        private CCWin.SkinControl.SkinTextBox skintxt_phone;
        private CCWin.SkinControl.SkinTextBox skintxt_verify;
        private CCWin.SkinControl.SkinButton skinbtn_verify;
        private CCWin.SkinControl.SkinButton skinbtn_cancel;
        private CCWin.SkinControl.SkinButton skinbtn_commit;
        private CCWin.SkinToolTip toolTip_msg;
        private System.Windows.Forms.Timer timer_vcode;
    }
}
