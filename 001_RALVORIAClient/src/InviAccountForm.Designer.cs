namespace RALVORIA.Client
{
    partial class InviAccountForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InviAccountForm));
            this.skinPicBox_close = new CCWin.SkinControl.SkinPictureBox();
            this.skinLine_head = new CCWin.SkinControl.SkinLine();
            this.skinLine_footer = new CCWin.SkinControl.SkinLine();
            this.skinBtn_fileclose = new CCWin.SkinControl.SkinButton();
            this.skinPanel_content = new CCWin.SkinControl.SkinPanel();
            this.skinPicbox_success = new CCWin.SkinControl.SkinPictureBox();
            this.skinLbl_1 = new CCWin.SkinControl.SkinLabel();
            this.skinLbl_2 = new CCWin.SkinControl.SkinLabel();
            this.skinLbl_3 = new CCWin.SkinControl.SkinLabel();
            this.skinText_link = new CCWin.SkinControl.SkinTextBox();
            this.skinBtn_copylink = new CCWin.SkinControl.SkinButton();
            ((System.ComponentModel.ISupportInitialize)(this.skinPicBox_close)).BeginInit();
            this.skinPanel_content.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinPicbox_success)).BeginInit();
            this.SuspendLayout();
            // 
            // skinPicBox_close
            // 
            this.skinPicBox_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.skinPicBox_close.BackColor = System.Drawing.Color.Transparent;
            this.skinPicBox_close.ErrorImage = null;
            this.skinPicBox_close.Image = global::RALVORIA.Client.Properties.Resources.setclosenew;
            this.skinPicBox_close.InitialImage = null;
            this.skinPicBox_close.Location = new System.Drawing.Point(576, 18);
            this.skinPicBox_close.Name = "skinPicBox_close";
            this.skinPicBox_close.Size = new System.Drawing.Size(14, 14);
            this.skinPicBox_close.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.skinPicBox_close.TabIndex = 138;
            this.skinPicBox_close.TabStop = false;
            this.skinPicBox_close.Click += new System.EventHandler(this.skin_close_Click);
            // 
            // skinLine_head
            // 
            this.skinLine_head.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.skinLine_head.BackColor = System.Drawing.Color.Gainsboro;
            this.skinLine_head.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLine_head.ForeColor = System.Drawing.SystemColors.ControlText;
            this.skinLine_head.LineColor = System.Drawing.Color.Gainsboro;
            this.skinLine_head.LineHeight = 1;
            this.skinLine_head.Location = new System.Drawing.Point(0, 50);
            this.skinLine_head.Margin = new System.Windows.Forms.Padding(0);
            this.skinLine_head.Name = "skinLine_head";
            this.skinLine_head.Size = new System.Drawing.Size(600, 1);
            this.skinLine_head.TabIndex = 99;
            // 
            // skinLine_footer
            // 
            this.skinLine_footer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.skinLine_footer.BackColor = System.Drawing.Color.Gainsboro;
            this.skinLine_footer.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLine_footer.ForeColor = System.Drawing.SystemColors.ControlText;
            this.skinLine_footer.LineColor = System.Drawing.Color.Gainsboro;
            this.skinLine_footer.LineHeight = 1;
            this.skinLine_footer.Location = new System.Drawing.Point(0, 350);
            this.skinLine_footer.Name = "skinLine_footer";
            this.skinLine_footer.Size = new System.Drawing.Size(600, 1);
            this.skinLine_footer.TabIndex = 99;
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
            this.skinBtn_fileclose.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinBtn_fileclose.ForeColor = System.Drawing.Color.Black;
            this.skinBtn_fileclose.Location = new System.Drawing.Point(532, 361);
            this.skinBtn_fileclose.MouseBack = null;
            this.skinBtn_fileclose.Name = "skinBtn_fileclose";
            this.skinBtn_fileclose.NormlBack = null;
            this.skinBtn_fileclose.Size = new System.Drawing.Size(58, 28);
            this.skinBtn_fileclose.TabIndex = 99;
            this.skinBtn_fileclose.Text = "关闭";
            this.skinBtn_fileclose.UseVisualStyleBackColor = false;
            this.skinBtn_fileclose.Click += new System.EventHandler(this.skin_close_Click);
            // 
            // skinPanel_content
            // 
            this.skinPanel_content.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.skinPanel_content.BackColor = System.Drawing.Color.Transparent;
            this.skinPanel_content.Controls.Add(this.skinPicbox_success);
            this.skinPanel_content.Controls.Add(this.skinLbl_1);
            this.skinPanel_content.Controls.Add(this.skinLbl_2);
            this.skinPanel_content.Controls.Add(this.skinLbl_3);
            this.skinPanel_content.Controls.Add(this.skinText_link);
            this.skinPanel_content.Controls.Add(this.skinBtn_copylink);
            this.skinPanel_content.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel_content.DownBack = null;
            this.skinPanel_content.Location = new System.Drawing.Point(0, 50);
            this.skinPanel_content.MouseBack = null;
            this.skinPanel_content.Name = "skinPanel_content";
            this.skinPanel_content.NormlBack = null;
            this.skinPanel_content.Radius = 6;
            this.skinPanel_content.Size = new System.Drawing.Size(600, 300);
            this.skinPanel_content.TabIndex = 99;
            // 
            // skinPicbox_success
            // 
            this.skinPicbox_success.BackColor = System.Drawing.Color.Transparent;
            this.skinPicbox_success.ErrorImage = null;
            this.skinPicbox_success.Image = global::RALVORIA.Client.Properties.Resources.icon;
            this.skinPicbox_success.InitialImage = null;
            this.skinPicbox_success.Location = new System.Drawing.Point(48, 38);
            this.skinPicbox_success.Name = "skinPicbox_success";
            this.skinPicbox_success.Size = new System.Drawing.Size(40, 40);
            this.skinPicbox_success.TabIndex = 165;
            this.skinPicbox_success.TabStop = false;
            // 
            // skinLbl_1
            // 
            this.skinLbl_1.AutoSize = true;
            this.skinLbl_1.BackColor = System.Drawing.Color.Transparent;
            this.skinLbl_1.BorderColor = System.Drawing.Color.White;
            this.skinLbl_1.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLbl_1.Location = new System.Drawing.Point(105, 40);
            this.skinLbl_1.Name = "skinLbl_1";
            this.skinLbl_1.Size = new System.Drawing.Size(135, 15);
            this.skinLbl_1.TabIndex = 99;
            this.skinLbl_1.Text = "邀请链接创建成功";
            // 
            // skinLbl_2
            // 
            this.skinLbl_2.AutoSize = true;
            this.skinLbl_2.BackColor = System.Drawing.Color.Transparent;
            this.skinLbl_2.BorderColor = System.Drawing.Color.White;
            this.skinLbl_2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLbl_2.ForeColor = System.Drawing.Color.DimGray;
            this.skinLbl_2.Location = new System.Drawing.Point(107, 66);
            this.skinLbl_2.Name = "skinLbl_2";
            this.skinLbl_2.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.skinLbl_2.Size = new System.Drawing.Size(250, 12);
            this.skinLbl_2.TabIndex = 99;
            this.skinLbl_2.Text = "通过QQ、微信、微博、QQ空间等分享给好友吧";
            // 
            // skinLbl_3
            // 
            this.skinLbl_3.AutoSize = true;
            this.skinLbl_3.BackColor = System.Drawing.Color.Transparent;
            this.skinLbl_3.BorderColor = System.Drawing.Color.White;
            this.skinLbl_3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLbl_3.Location = new System.Drawing.Point(48, 118);
            this.skinLbl_3.Name = "skinLbl_3";
            this.skinLbl_3.Size = new System.Drawing.Size(59, 16);
            this.skinLbl_3.TabIndex = 99;
            this.skinLbl_3.Text = "链接：";
            // 
            // skinText_link
            // 
            this.skinText_link.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.skinText_link.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(249)))), ((int)(((byte)(252)))));
            this.skinText_link.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.skinText_link.DownBack = global::RALVORIA.Client.Properties.Resources.none;
            this.skinText_link.Icon = null;
            this.skinText_link.IconIsButton = false;
            this.skinText_link.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.skinText_link.IsPasswordChat = '\0';
            this.skinText_link.IsSystemPasswordChar = false;
            this.skinText_link.Lines = new string[] {
        "http://pan.cloudbox.example/v2.0.doc"};
            this.skinText_link.Location = new System.Drawing.Point(108, 113);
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
            this.skinText_link.SkinTxt.Size = new System.Drawing.Size(450, 14);
            this.skinText_link.SkinTxt.TabIndex = 0;
            this.skinText_link.SkinTxt.Text = "http://pan.cloudbox.example/v2.0.doc";
            this.skinText_link.SkinTxt.WaterColor = System.Drawing.Color.White;
            this.skinText_link.SkinTxt.WaterText = "";
            this.skinText_link.TabIndex = 99;
            this.skinText_link.Text = "http://pan.cloudbox.example/v2.0.doc";
            this.skinText_link.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.skinText_link.WaterColor = System.Drawing.Color.White;
            this.skinText_link.WaterText = "";
            this.skinText_link.WordWrap = true;
            // 
            // skinBtn_copylink
            // 
            this.skinBtn_copylink.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.skinBtn_copylink.BackColor = System.Drawing.Color.Transparent;
            this.skinBtn_copylink.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.skinBtn_copylink.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinBtn_copylink.DownBack = global::RALVORIA.Client.Properties.Resources.loginbtnbasebg;
            this.skinBtn_copylink.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.skinBtn_copylink.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinBtn_copylink.ForeColor = System.Drawing.Color.White;
            this.skinBtn_copylink.IsDrawBorder = false;
            this.skinBtn_copylink.Location = new System.Drawing.Point(220, 220);
            this.skinBtn_copylink.MouseBack = global::RALVORIA.Client.Properties.Resources.loginbtnbasebg;
            this.skinBtn_copylink.Name = "skinBtn_copylink";
            this.skinBtn_copylink.NormlBack = global::RALVORIA.Client.Properties.Resources.loginbtnbasebg;
            this.skinBtn_copylink.Radius = 6;
            this.skinBtn_copylink.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinBtn_copylink.Size = new System.Drawing.Size(160, 44);
            this.skinBtn_copylink.TabIndex = 99;
            this.skinBtn_copylink.Text = "复制邀请链接";
            this.skinBtn_copylink.UseVisualStyleBackColor = false;
            this.skinBtn_copylink.Click += new System.EventHandler(this.skinBtn_copylink_Click);
            // 
            // InviAccountForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CanResize = false;
            this.CaptionFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CaptionHeight = 50;
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.ControlBox = false;
            this.Controls.Add(this.skinPicBox_close);
            this.Controls.Add(this.skinLine_head);
            this.Controls.Add(this.skinPanel_content);
            this.Controls.Add(this.skinLine_footer);
            this.Controls.Add(this.skinBtn_fileclose);
            this.EffectBack = System.Drawing.Color.Black;
            this.EffectCaption = CCWin.TitleType.EffectTitle;
            this.EffectWidth = 0;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InviAccountForm";
            this.Radius = 4;
            this.ShowBorder = false;
            this.ShowDrawIcon = false;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "账号开通邀请";
            this.TitleOffset = new System.Drawing.Point(25, 0);
            this.Load += new System.EventHandler(this.InviAccountForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.skinPicBox_close)).EndInit();
            this.skinPanel_content.ResumeLayout(false);
            this.skinPanel_content.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinPicbox_success)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private CCWin.SkinControl.SkinPictureBox skinPicBox_close;
        private CCWin.SkinControl.SkinLine skinLine_head;
        private CCWin.SkinControl.SkinLine skinLine_footer;
        private CCWin.SkinControl.SkinButton skinBtn_fileclose;
        private CCWin.SkinControl.SkinPanel skinPanel_content;
        private CCWin.SkinControl.SkinLabel skinLbl_3;
        private CCWin.SkinControl.SkinTextBox skinText_link;
        private CCWin.SkinControl.SkinButton skinBtn_copylink;
        private CCWin.SkinControl.SkinPictureBox skinPicbox_success;
        private CCWin.SkinControl.SkinLabel skinLbl_1;
        private CCWin.SkinControl.SkinLabel skinLbl_2;
    }
}
