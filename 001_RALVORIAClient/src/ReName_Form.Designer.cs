namespace RALVORIA.Client
{
    partial class ReName_Form
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private CCWin.SkinControl.SkinPictureBox skinPicBox_close;
        private CCWin.SkinControl.SkinLine skinLine_fg;
        private CCWin.SkinControl.SkinLabel skinLbl_name;
        private CCWin.SkinControl.SkinTextBox skinTxt_name;
        private CCWin.SkinControl.GifBox gifBox_loading;
        private CCWin.SkinControl.SkinButton skinBtn_sure;
        private CCWin.SkinControl.SkinButton skinBtn_cancel;
        private System.Windows.Forms.ToolTip toolTip_msg;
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
            this.skinPicBox_close = new CCWin.SkinControl.SkinPictureBox();
            this.skinLine_fg = new CCWin.SkinControl.SkinLine();
            this.skinLbl_name = new CCWin.SkinControl.SkinLabel();
            this.skinTxt_name = new CCWin.SkinControl.SkinTextBox();
            this.gifBox_loading = new CCWin.SkinControl.GifBox();
            this.skinBtn_sure = new CCWin.SkinControl.SkinButton();
            this.skinBtn_cancel = new CCWin.SkinControl.SkinButton();
            this.toolTip_msg = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.skinPicBox_close)).BeginInit();
            this.SuspendLayout();
            // 
            // skinPicBox_close
            // 
            this.skinPicBox_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.skinPicBox_close.BackColor = System.Drawing.Color.Transparent;
            this.skinPicBox_close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skinPicBox_close.ErrorImage = null;
            this.skinPicBox_close.Image = global::RALVORIA.Client.Properties.Resources.setclosenew;
            this.skinPicBox_close.InitialImage = null;
            this.skinPicBox_close.Location = new System.Drawing.Point(296, 18);
            this.skinPicBox_close.Name = "skinPicBox_close";
            this.skinPicBox_close.Size = new System.Drawing.Size(14, 14);
            this.skinPicBox_close.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.skinPicBox_close.TabIndex = 139;
            this.skinPicBox_close.TabStop = false;
            this.skinPicBox_close.Click += new System.EventHandler(this.skinPicBox_close_Click);
            // 
            // skinLine_fg
            // 
            this.skinLine_fg.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.skinLine_fg.BackColor = System.Drawing.Color.Transparent;
            this.skinLine_fg.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLine_fg.ForeColor = System.Drawing.SystemColors.ControlText;
            this.skinLine_fg.LineColor = System.Drawing.Color.Gainsboro;
            this.skinLine_fg.LineHeight = 2;
            this.skinLine_fg.Location = new System.Drawing.Point(0, 50);
            this.skinLine_fg.Margin = new System.Windows.Forms.Padding(0);
            this.skinLine_fg.Name = "skinLine_fg";
            this.skinLine_fg.Size = new System.Drawing.Size(320, 1);
            this.skinLine_fg.TabIndex = 99;
            // 
            // skinLbl_name
            // 
            this.skinLbl_name.AutoSize = true;
            this.skinLbl_name.BackColor = System.Drawing.Color.Transparent;
            this.skinLbl_name.BorderColor = System.Drawing.Color.White;
            this.skinLbl_name.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLbl_name.Location = new System.Drawing.Point(30, 81);
            this.skinLbl_name.Name = "skinLbl_name";
            this.skinLbl_name.Size = new System.Drawing.Size(74, 19);
            this.skinLbl_name.TabIndex = 99;
            this.skinLbl_name.Text = "文件名称：";
            // 
            // skinTxt_name
            // 
            this.skinTxt_name.BackColor = System.Drawing.Color.Transparent;
            this.skinTxt_name.DownBack = global::RALVORIA.Client.Properties.Resources.textboxhoverbg;
            this.skinTxt_name.Icon = null;
            this.skinTxt_name.IconIsButton = false;
            this.skinTxt_name.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.skinTxt_name.IsPasswordChat = '\0';
            this.skinTxt_name.IsSystemPasswordChar = false;
            this.skinTxt_name.Lines = new string[0];
            this.skinTxt_name.Location = new System.Drawing.Point(107, 74);
            this.skinTxt_name.Margin = new System.Windows.Forms.Padding(0);
            this.skinTxt_name.MaxLength = 100;
            this.skinTxt_name.MinimumSize = new System.Drawing.Size(28, 28);
            this.skinTxt_name.MouseBack = global::RALVORIA.Client.Properties.Resources.textboxhoverbg;
            this.skinTxt_name.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.skinTxt_name.Multiline = false;
            this.skinTxt_name.Name = "skinTxt_name";
            this.skinTxt_name.NormlBack = global::RALVORIA.Client.Properties.Resources.textboxbg;
            this.skinTxt_name.Padding = new System.Windows.Forms.Padding(5);
            this.skinTxt_name.ReadOnly = false;
            this.skinTxt_name.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.skinTxt_name.Size = new System.Drawing.Size(185, 28);
            // 
            // 
            // 
            this.skinTxt_name.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.skinTxt_name.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinTxt_name.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinTxt_name.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.skinTxt_name.SkinTxt.MaxLength = 100;
            this.skinTxt_name.SkinTxt.Name = "BaseText";
            this.skinTxt_name.SkinTxt.Size = new System.Drawing.Size(175, 18);
            this.skinTxt_name.SkinTxt.TabIndex = 0;
            this.skinTxt_name.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.skinTxt_name.SkinTxt.WaterText = "输入新的名称";
            this.skinTxt_name.TabIndex = 1;
            this.skinTxt_name.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.skinTxt_name.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.skinTxt_name.WaterText = "输入新的名称";
            this.skinTxt_name.WordWrap = true;
            // 
            // gifBox_loading
            // 
            this.gifBox_loading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.gifBox_loading.BorderColor = System.Drawing.Color.Transparent;
            this.gifBox_loading.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.gifBox_loading.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gifBox_loading.Image = global::RALVORIA.Client.Properties.Resources.lading;
            this.gifBox_loading.Location = new System.Drawing.Point(28, 127);
            this.gifBox_loading.Name = "gifBox_loading";
            this.gifBox_loading.Size = new System.Drawing.Size(30, 30);
            this.gifBox_loading.TabIndex = 99;
            this.gifBox_loading.Visible = false;
            // 
            // skinBtn_sure
            // 
            this.skinBtn_sure.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.skinBtn_sure.BackColor = System.Drawing.Color.Transparent;
            this.skinBtn_sure.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.skinBtn_sure.BackRectangle = new System.Drawing.Rectangle(50, 23, 50, 23);
            this.skinBtn_sure.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(254)))));
            this.skinBtn_sure.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinBtn_sure.DownBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(123)))), ((int)(((byte)(254)))));
            this.skinBtn_sure.FadeGlow = false;
            this.skinBtn_sure.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinBtn_sure.ForeColor = System.Drawing.Color.White;
            this.skinBtn_sure.IsDrawBorder = false;
            this.skinBtn_sure.IsDrawGlass = false;
            this.skinBtn_sure.Location = new System.Drawing.Point(165, 129);
            this.skinBtn_sure.Margin = new System.Windows.Forms.Padding(0);
            this.skinBtn_sure.MouseBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(254)))));
            this.skinBtn_sure.Name = "skinBtn_sure";
            this.skinBtn_sure.Palace = true;
            this.skinBtn_sure.Radius = 4;
            this.skinBtn_sure.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinBtn_sure.Size = new System.Drawing.Size(58, 28);
            this.skinBtn_sure.TabIndex = 2;
            this.skinBtn_sure.Text = "确定";
            this.skinBtn_sure.UseVisualStyleBackColor = false;
            this.skinBtn_sure.Click += new System.EventHandler(this.skinBtn_sure_Click);
            // 
            // skinBtn_cancel
            // 
            this.skinBtn_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.skinBtn_cancel.BackColor = System.Drawing.Color.Transparent;
            this.skinBtn_cancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.skinBtn_cancel.BackRectangle = new System.Drawing.Rectangle(50, 23, 50, 23);
            this.skinBtn_cancel.BaseColor = System.Drawing.Color.White;
            this.skinBtn_cancel.BorderColor = System.Drawing.Color.LightGray;
            this.skinBtn_cancel.BorderInflate = new System.Drawing.Size(0, 0);
            this.skinBtn_cancel.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinBtn_cancel.DownBaseColor = System.Drawing.Color.White;
            this.skinBtn_cancel.FadeGlow = false;
            this.skinBtn_cancel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinBtn_cancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.skinBtn_cancel.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.skinBtn_cancel.InnerBorderColor = System.Drawing.Color.LightGray;
            this.skinBtn_cancel.IsDrawGlass = false;
            this.skinBtn_cancel.Location = new System.Drawing.Point(234, 129);
            this.skinBtn_cancel.Margin = new System.Windows.Forms.Padding(0);
            this.skinBtn_cancel.MouseBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.skinBtn_cancel.Name = "skinBtn_cancel";
            this.skinBtn_cancel.Palace = true;
            this.skinBtn_cancel.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinBtn_cancel.Size = new System.Drawing.Size(58, 28);
            this.skinBtn_cancel.TabIndex = 3;
            this.skinBtn_cancel.Text = "取消";
            this.skinBtn_cancel.UseVisualStyleBackColor = false;
            this.skinBtn_cancel.Click += new System.EventHandler(this.skinPicBox_close_Click);
            // 
            // toolTip_msg
            // 
            this.toolTip_msg.AutoPopDelay = 3000;
            this.toolTip_msg.InitialDelay = 500;
            this.toolTip_msg.IsBalloon = true;
            this.toolTip_msg.ReshowDelay = 100;
            // 
            // ReName_Form
            // 
            this.AcceptButton = this.skinBtn_sure;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CanResize = false;
            this.CaptionFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CaptionHeight = 50;
            this.ClientSize = new System.Drawing.Size(320, 171);
            this.ControlBox = false;
            this.Controls.Add(this.skinPicBox_close);
            this.Controls.Add(this.skinLine_fg);
            this.Controls.Add(this.skinLbl_name);
            this.Controls.Add(this.skinTxt_name);
            this.Controls.Add(this.gifBox_loading);
            this.Controls.Add(this.skinBtn_sure);
            this.Controls.Add(this.skinBtn_cancel);
            this.EffectBack = System.Drawing.Color.Black;
            this.EffectCaption = CCWin.TitleType.BoxShadow;
            this.EffectWidth = 0;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ReName_Form";
            this.ShowBorder = false;
            this.ShowDrawIcon = false;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "重命名";
            this.TitleOffset = new System.Drawing.Point(20, 0);
            this.Load += new System.EventHandler(this.ReName_Form_Load);
            ((System.ComponentModel.ISupportInitialize)(this.skinPicBox_close)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
