namespace RALVORIA.Client
{
    partial class CopyForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CopyForm));
            this.skinPanel1 = new CCWin.SkinControl.SkinPanel();
            this.skinBtn_skip = new CCWin.SkinControl.SkinButton();
            this.skinBtn_Rename = new CCWin.SkinControl.SkinButton();
            this.skinBtn_Cover = new CCWin.SkinControl.SkinButton();
            this.skinPanel2 = new CCWin.SkinControl.SkinPanel();
            this.skinLbl_encrypt_t = new CCWin.SkinControl.SkinLabel();
            this.skinChk_SaveHandle = new CCWin.SkinControl.SkinCheckBox();
            this.skinPicBox_close = new CCWin.SkinControl.SkinPictureBox();
            this.skinPanel1.SuspendLayout();
            this.skinPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinPicBox_close)).BeginInit();
            this.SuspendLayout();
            // 
            // skinPanel1
            // 
            this.skinPanel1.BackColor = System.Drawing.Color.Transparent;
            this.skinPanel1.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.skinPanel1.Controls.Add(this.skinBtn_skip);
            this.skinPanel1.Controls.Add(this.skinBtn_Rename);
            this.skinPanel1.Controls.Add(this.skinBtn_Cover);
            this.skinPanel1.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel1.DownBack = null;
            this.skinPanel1.Location = new System.Drawing.Point(-3, 57);
            this.skinPanel1.MouseBack = null;
            this.skinPanel1.Name = "skinPanel1";
            this.skinPanel1.NormlBack = null;
            this.skinPanel1.Size = new System.Drawing.Size(469, 245);
            this.skinPanel1.TabIndex = 156;
            // 
            // skinBtn_skip
            // 
            this.skinBtn_skip.BackColor = System.Drawing.Color.Transparent;
            this.skinBtn_skip.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinBtn_skip.DownBack = global::RALVORIA.Client.Properties.Resources.loginbtnbasebg;
            this.skinBtn_skip.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.skinBtn_skip.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinBtn_skip.ForeColor = System.Drawing.Color.Black;
            this.skinBtn_skip.Image = global::RALVORIA.Client.Properties.Resources.tiaoguo;
            this.skinBtn_skip.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.skinBtn_skip.Location = new System.Drawing.Point(52, 93);
            this.skinBtn_skip.MouseBack = global::RALVORIA.Client.Properties.Resources.k;
            this.skinBtn_skip.Name = "skinBtn_skip";
            this.skinBtn_skip.NormlBack = null;
            this.skinBtn_skip.Size = new System.Drawing.Size(363, 45);
            this.skinBtn_skip.TabIndex = 142;
            this.skinBtn_skip.Text = "    跳过该文件";
            this.skinBtn_skip.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.skinBtn_skip.UseVisualStyleBackColor = false;
            this.skinBtn_skip.Click += new System.EventHandler(this.skinBtn_skip_Click);
            // 
            // skinBtn_Rename
            // 
            this.skinBtn_Rename.BackColor = System.Drawing.Color.Transparent;
            this.skinBtn_Rename.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinBtn_Rename.DownBack = global::RALVORIA.Client.Properties.Resources.loginbtnbasebg;
            this.skinBtn_Rename.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.skinBtn_Rename.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinBtn_Rename.ForeColor = System.Drawing.Color.Black;
            this.skinBtn_Rename.Image = global::RALVORIA.Client.Properties.Resources.chongming;
            this.skinBtn_Rename.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.skinBtn_Rename.Location = new System.Drawing.Point(52, 160);
            this.skinBtn_Rename.MouseBack = global::RALVORIA.Client.Properties.Resources.k;
            this.skinBtn_Rename.Name = "skinBtn_Rename";
            this.skinBtn_Rename.NormlBack = null;
            this.skinBtn_Rename.Size = new System.Drawing.Size(361, 43);
            this.skinBtn_Rename.TabIndex = 141;
            this.skinBtn_Rename.Text = "    重命名保存";
            this.skinBtn_Rename.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.skinBtn_Rename.UseVisualStyleBackColor = false;
            this.skinBtn_Rename.Click += new System.EventHandler(this.skinBtn_Rename_Click);
            // 
            // skinBtn_Cover
            // 
            this.skinBtn_Cover.BackColor = System.Drawing.Color.Transparent;
            this.skinBtn_Cover.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinBtn_Cover.DownBack = global::RALVORIA.Client.Properties.Resources.loginbtnbasebg;
            this.skinBtn_Cover.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.skinBtn_Cover.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinBtn_Cover.ForeColor = System.Drawing.Color.Black;
            this.skinBtn_Cover.Image = global::RALVORIA.Client.Properties.Resources.fileicorep;
            this.skinBtn_Cover.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.skinBtn_Cover.Location = new System.Drawing.Point(52, 27);
            this.skinBtn_Cover.MouseBack = global::RALVORIA.Client.Properties.Resources.k;
            this.skinBtn_Cover.Name = "skinBtn_Cover";
            this.skinBtn_Cover.NormlBack = null;
            this.skinBtn_Cover.Size = new System.Drawing.Size(363, 45);
            this.skinBtn_Cover.TabIndex = 140;
            this.skinBtn_Cover.Text = "    替换目标中文件";
            this.skinBtn_Cover.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.skinBtn_Cover.UseVisualStyleBackColor = false;
            this.skinBtn_Cover.Click += new System.EventHandler(this.skinBtn_Cover_Click);
            // 
            // skinPanel2
            // 
            this.skinPanel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.skinPanel2.Controls.Add(this.skinLbl_encrypt_t);
            this.skinPanel2.Controls.Add(this.skinChk_SaveHandle);
            this.skinPanel2.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel2.DownBack = null;
            this.skinPanel2.Location = new System.Drawing.Point(0, 300);
            this.skinPanel2.MouseBack = null;
            this.skinPanel2.Name = "skinPanel2";
            this.skinPanel2.NormlBack = null;
            this.skinPanel2.Size = new System.Drawing.Size(466, 47);
            this.skinPanel2.TabIndex = 157;
            // 
            // skinLbl_encrypt_t
            // 
            this.skinLbl_encrypt_t.AutoSize = true;
            this.skinLbl_encrypt_t.BackColor = System.Drawing.Color.Transparent;
            this.skinLbl_encrypt_t.BorderColor = System.Drawing.Color.White;
            this.skinLbl_encrypt_t.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLbl_encrypt_t.Location = new System.Drawing.Point(51, 18);
            this.skinLbl_encrypt_t.Name = "skinLbl_encrypt_t";
            this.skinLbl_encrypt_t.Size = new System.Drawing.Size(140, 17);
            this.skinLbl_encrypt_t.TabIndex = 157;
            this.skinLbl_encrypt_t.Text = "对于所有冲突执行此操作";
            this.skinLbl_encrypt_t.Click += new System.EventHandler(this.skinChk_SaveHandle_Click);
            // 
            // skinChk_SaveHandle
            // 
            this.skinChk_SaveHandle.AutoSize = true;
            this.skinChk_SaveHandle.BackColor = System.Drawing.Color.Transparent;
            this.skinChk_SaveHandle.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinChk_SaveHandle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skinChk_SaveHandle.DownBack = null;
            this.skinChk_SaveHandle.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinChk_SaveHandle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.skinChk_SaveHandle.Location = new System.Drawing.Point(35, 16);
            this.skinChk_SaveHandle.MouseBack = null;
            this.skinChk_SaveHandle.Name = "skinChk_SaveHandle";
            this.skinChk_SaveHandle.NormlBack = null;
            this.skinChk_SaveHandle.SelectedDownBack = null;
            this.skinChk_SaveHandle.SelectedMouseBack = null;
            this.skinChk_SaveHandle.SelectedNormlBack = null;
            this.skinChk_SaveHandle.Size = new System.Drawing.Size(15, 14);
            this.skinChk_SaveHandle.TabIndex = 156;
            this.skinChk_SaveHandle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.skinChk_SaveHandle.UseVisualStyleBackColor = false;
            // 
            // skinPicBox_close
            // 
            this.skinPicBox_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.skinPicBox_close.BackColor = System.Drawing.Color.Transparent;
            this.skinPicBox_close.ErrorImage = null;
            this.skinPicBox_close.Image = global::RALVORIA.Client.Properties.Resources.setclosenew;
            this.skinPicBox_close.InitialImage = null;
            this.skinPicBox_close.Location = new System.Drawing.Point(421, 21);
            this.skinPicBox_close.Name = "skinPicBox_close";
            this.skinPicBox_close.Size = new System.Drawing.Size(14, 14);
            this.skinPicBox_close.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.skinPicBox_close.TabIndex = 135;
            this.skinPicBox_close.TabStop = false;
            this.skinPicBox_close.Click += new System.EventHandler(this.skinPicBox_close_Click);
            // 
            // CopyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CanResize = false;
            this.CaptionFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CaptionHeight = 50;
            this.ClientSize = new System.Drawing.Size(464, 352);
            this.ControlBox = false;
            this.Controls.Add(this.skinPanel2);
            this.Controls.Add(this.skinPanel1);
            this.Controls.Add(this.skinPicBox_close);
            this.EffectBack = System.Drawing.Color.Black;
            this.EffectCaption = CCWin.TitleType.EffectTitle;
            this.EffectWidth = 0;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CopyForm";
            this.ShowBorder = false;
            this.ShowDrawIcon = false;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "     同名文件提醒";
            this.Load += new System.EventHandler(this.CopyForm_Load);
            this.skinPanel1.ResumeLayout(false);
            this.skinPanel2.ResumeLayout(false);
            this.skinPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinPicBox_close)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private CCWin.SkinControl.SkinPictureBox skinPicBox_close;
        private CCWin.SkinControl.SkinPanel skinPanel1;
        private CCWin.SkinControl.SkinButton skinBtn_skip;
        private CCWin.SkinControl.SkinButton skinBtn_Rename;
        private CCWin.SkinControl.SkinButton skinBtn_Cover;
        private CCWin.SkinControl.SkinPanel skinPanel2;
        private CCWin.SkinControl.SkinLabel skinLbl_encrypt_t;
        private CCWin.SkinControl.SkinCheckBox skinChk_SaveHandle;
    }
}
