namespace RALVORIA.Client
{
    partial class Login_v42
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Login_v42));
            this.skinBtn_close = new CCWin.SkinControl.SkinButton();
            this.elementHost_wpf = new System.Windows.Forms.Integration.ElementHost();
            this.skinPanel_chrome = new CCWin.SkinControl.SkinPanel();
            this.skinPicbox_close = new CCWin.SkinControl.SkinPictureBox();
            this.skinPic_qr = new CCWin.SkinControl.SkinPictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.skinPicbox_close)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinPic_qr)).BeginInit();
            this.SuspendLayout();
            // 
            // skinBtn_close
            // 
            this.skinBtn_close.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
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
            this.skinBtn_close.TabIndex = 1001;
            this.skinBtn_close.UseVisualStyleBackColor = false;
            this.skinBtn_close.Click += new System.EventHandler(this.skinBtn_close_Click);
            // 
            // elementHost_wpf
            // 
            this.elementHost_wpf.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.elementHost_wpf.BackColor = System.Drawing.Color.Transparent;
            this.elementHost_wpf.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.elementHost_wpf.Location = new System.Drawing.Point(0, 0);
            this.elementHost_wpf.MaximumSize = new System.Drawing.Size(558, 365);
            this.elementHost_wpf.MinimumSize = new System.Drawing.Size(558, 365);
            this.elementHost_wpf.Name = "elementHost_wpf";
            this.elementHost_wpf.Size = new System.Drawing.Size(558, 365);
            this.elementHost_wpf.TabIndex = 0;
            this.elementHost_wpf.Child = null;
            // 
            // skinPanel_chrome
            // 
            this.skinPanel_chrome.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.skinPanel_chrome.BackColor = System.Drawing.Color.LightGray;
            this.skinPanel_chrome.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel_chrome.DownBack = null;
            this.skinPanel_chrome.Location = new System.Drawing.Point(311, 111);
            this.skinPanel_chrome.MaximumSize = new System.Drawing.Size(160, 160);
            this.skinPanel_chrome.MinimumSize = new System.Drawing.Size(160, 160);
            this.skinPanel_chrome.MouseBack = null;
            this.skinPanel_chrome.Name = "skinPanel_chrome";
            this.skinPanel_chrome.NormlBack = null;
            this.skinPanel_chrome.Size = new System.Drawing.Size(160, 160);
            this.skinPanel_chrome.TabIndex = 1002;
            this.skinPanel_chrome.Visible = false;
            // 
            // skinPicbox_close
            // 
            this.skinPicbox_close.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.skinPicbox_close.BackColor = System.Drawing.Color.Transparent;
            this.skinPicbox_close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.skinPicbox_close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skinPicbox_close.ErrorImage = null;
            this.skinPicbox_close.Image = global::RALVORIA.Client.Properties.Resources.close_btn;
            this.skinPicbox_close.InitialImage = null;
            this.skinPicbox_close.Location = new System.Drawing.Point(532, 16);
            this.skinPicbox_close.Name = "skinPicbox_close";
            this.skinPicbox_close.Size = new System.Drawing.Size(10, 10);
            this.skinPicbox_close.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.skinPicbox_close.TabIndex = 1000;
            this.skinPicbox_close.TabStop = false;
            this.skinPicbox_close.Click += new System.EventHandler(this.skinBtn_close_Click);
            // 
            // skinPic_qr
            // 
            this.skinPic_qr.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.skinPic_qr.BackColor = System.Drawing.Color.Transparent;
            this.skinPic_qr.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.skinPic_qr.ErrorImage = null;
            this.skinPic_qr.Image = global::RALVORIA.Client.Properties.Resources.loading_1;
            this.skinPic_qr.InitialImage = null;
            this.skinPic_qr.Location = new System.Drawing.Point(311, 111);
            this.skinPic_qr.MaximumSize = new System.Drawing.Size(160, 160);
            this.skinPic_qr.MinimumSize = new System.Drawing.Size(160, 160);
            this.skinPic_qr.Name = "skinPic_qr";
            this.skinPic_qr.Size = new System.Drawing.Size(160, 160);
            this.skinPic_qr.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.skinPic_qr.TabIndex = 1003;
            this.skinPic_qr.TabStop = false;
            this.skinPic_qr.Visible = false;
            // 
            // Login_v42
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Tile;
            this.BorderColor = System.Drawing.Color.Transparent;
            this.CancelButton = this.skinBtn_close;
            this.CanResize = false;
            this.CaptionFont = new System.Drawing.Font("微软雅黑", 12F);
            this.ClientSize = new System.Drawing.Size(558, 365);
            this.CloseBoxSize = new System.Drawing.Size(32, 16);
            this.ControlBox = false;
            this.Controls.Add(this.skinBtn_close);
            this.Controls.Add(this.skinPicbox_close);
            this.Controls.Add(this.skinPic_qr);
            this.Controls.Add(this.skinPanel_chrome);
            this.Controls.Add(this.elementHost_wpf);
            this.EffectWidth = 9;
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.InnerBorderColor = System.Drawing.Color.Transparent;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Login_v42";
            this.ShowBorder = false;
            this.ShowDrawIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "示例企业云盘_登录";
            this.TitleColor = System.Drawing.Color.White;
            this.TitleOffset = new System.Drawing.Point(-85, -25);
            this.TitleSuitColor = true;
            ((System.ComponentModel.ISupportInitialize)(this.skinPicbox_close)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinPic_qr)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private CCWin.SkinControl.SkinButton skinBtn_close;
        private System.Windows.Forms.Integration.ElementHost elementHost_wpf;
        private CCWin.SkinControl.SkinPictureBox skinPicbox_close;
        private CCWin.SkinControl.SkinPanel skinPanel_chrome;
        private CCWin.SkinControl.SkinPictureBox skinPic_qr;
    }
}
