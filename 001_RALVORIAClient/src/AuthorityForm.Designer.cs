namespace RALVORIA.Client
{
    partial class AuthorityForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AuthorityForm));
            this.skinPicBox_close = new CCWin.SkinControl.SkinPictureBox();
            this.wpf_Authority = new System.Windows.Forms.Integration.ElementHost();
            ((System.ComponentModel.ISupportInitialize)(this.skinPicBox_close)).BeginInit();
            this.SuspendLayout();
            // 
            // skinPicBox_close
            // 
            this.skinPicBox_close.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.skinPicBox_close.BackColor = System.Drawing.Color.Transparent;
            this.skinPicBox_close.ErrorImage = null;
            this.skinPicBox_close.Image = global::RALVORIA.Client.Properties.Resources.setclosenew;
            this.skinPicBox_close.InitialImage = null;
            this.skinPicBox_close.Location = new System.Drawing.Point(644, 20);
            this.skinPicBox_close.Name = "skinPicBox_close";
            this.skinPicBox_close.Size = new System.Drawing.Size(14, 14);
            this.skinPicBox_close.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.skinPicBox_close.TabIndex = 135;
            this.skinPicBox_close.TabStop = false;
            this.skinPicBox_close.Click += new System.EventHandler(this.skinPicBox_close_Click);
            // 
            // wpf_Authority
            // 
            this.wpf_Authority.Location = new System.Drawing.Point(0, 0);
            this.wpf_Authority.Name = "wpf_Authority";
            this.wpf_Authority.Size = new System.Drawing.Size(680, 520);
            this.wpf_Authority.TabIndex = 0;
            this.wpf_Authority.Text = "elementHost1";
            this.wpf_Authority.Child = null;
            // 
            // AuthorityForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CanResize = false;
            this.CaptionFont = new System.Drawing.Font("微软雅黑", 12F);
            this.CaptionHeight = 50;
            this.ClientSize = new System.Drawing.Size(680, 520);
            this.ControlBox = false;
            this.Controls.Add(this.skinPicBox_close);
            this.Controls.Add(this.wpf_Authority);
            this.EffectBack = System.Drawing.Color.Black;
            this.EffectCaption = CCWin.TitleType.Effect;
            this.EffectWidth = 0;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AuthorityForm";
            this.ShowBorder = false;
            this.ShowDrawIcon = false;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "权限设置";
            this.TitleOffset = new System.Drawing.Point(25, 0);
            ((System.ComponentModel.ISupportInitialize)(this.skinPicBox_close)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private CCWin.SkinControl.SkinPictureBox skinPicBox_close;
        private System.Windows.Forms.Integration.ElementHost wpf_Authority;
    }
}
