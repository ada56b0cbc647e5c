namespace RALVORIA.Client
{
    partial class SelectFolder_Form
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectFolder_Form));
            this.skinPicBox_close = new CCWin.SkinControl.SkinPictureBox();
            this.skinLine_hg = new CCWin.SkinControl.SkinLine();
            this.skinPanel_info = new CCWin.SkinControl.SkinPanel();
            this.senseTreeView_folder = new RALVORIA.Client.CustomView.Combox.SenseTreeView();
            this.skinLine_fg = new CCWin.SkinControl.SkinLine();
            this.skinBtn_save = new CCWin.SkinControl.SkinButton();
            this.skinBtn_cancel = new CCWin.SkinControl.SkinButton();
            this.gifBox_loading = new CCWin.SkinControl.GifBox();
            ((System.ComponentModel.ISupportInitialize)(this.skinPicBox_close)).BeginInit();
            this.skinPanel_info.SuspendLayout();
            this.SuspendLayout();
            // 
            // skinPicBox_close
            // 
            this.skinPicBox_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.skinPicBox_close.BackColor = System.Drawing.Color.Transparent;
            this.skinPicBox_close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skinPicBox_close.ErrorImage = null;
            this.skinPicBox_close.Image = RALVORIA.Client.Properties.Resources.setclosenew;
            this.skinPicBox_close.InitialImage = null;
            this.skinPicBox_close.Location = new System.Drawing.Point(266, 20);
            this.skinPicBox_close.Name = "skinPicBox_close";
            this.skinPicBox_close.Size = new System.Drawing.Size(14, 14);
            this.skinPicBox_close.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.skinPicBox_close.TabIndex = 164;
            this.skinPicBox_close.TabStop = false;
            this.skinPicBox_close.Click += new System.EventHandler(this.skin_close_Click);
            // 
            // skinLine_hg
            // 
            this.skinLine_hg.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.skinLine_hg.BackColor = System.Drawing.Color.Transparent;
            this.skinLine_hg.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLine_hg.ForeColor = System.Drawing.SystemColors.ControlText;
            this.skinLine_hg.LineColor = System.Drawing.Color.Gainsboro;
            this.skinLine_hg.LineHeight = 2;
            this.skinLine_hg.Location = new System.Drawing.Point(0, 50);
            this.skinLine_hg.Margin = new System.Windows.Forms.Padding(0);
            this.skinLine_hg.Name = "skinLine_hg";
            this.skinLine_hg.Size = new System.Drawing.Size(300, 1);
            this.skinLine_hg.TabIndex = 161;
            // 
            // skinPanel_info
            // 
            this.skinPanel_info.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.skinPanel_info.BackColor = System.Drawing.Color.Transparent;
            this.skinPanel_info.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(241)))), ((int)(((byte)(246)))));
            this.skinPanel_info.Controls.Add(this.senseTreeView_folder);
            this.skinPanel_info.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel_info.DownBack = null;
            this.skinPanel_info.Location = new System.Drawing.Point(10, 60);
            this.skinPanel_info.MouseBack = null;
            this.skinPanel_info.Name = "skinPanel_info";
            this.skinPanel_info.NormlBack = null;
            this.skinPanel_info.Radius = 6;
            this.skinPanel_info.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinPanel_info.Size = new System.Drawing.Size(280, 260);
            this.skinPanel_info.TabIndex = 162;
            // 
            // senseTreeView_folder
            // 
            this.senseTreeView_folder.BackColor = System.Drawing.Color.White;
            this.senseTreeView_folder.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.senseTreeView_folder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.senseTreeView_folder.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawAll;
            this.senseTreeView_folder.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.senseTreeView_folder.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.senseTreeView_folder.Location = new System.Drawing.Point(0, 0);
            this.senseTreeView_folder.Name = "senseTreeView_folder";
            this.senseTreeView_folder.NodeCollapseImage = global::RALVORIA.Client.Properties.Resources.r;
            this.senseTreeView_folder.NodeExpandedImage = global::RALVORIA.Client.Properties.Resources.d;
            this.senseTreeView_folder.NodeFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.senseTreeView_folder.NodeImageSize = new System.Drawing.Size(18, 18);
            this.senseTreeView_folder.NodeOffset = 5;
            this.senseTreeView_folder.ShowLines = false;
            this.senseTreeView_folder.ShowPlusMinus = false;
            this.senseTreeView_folder.Size = new System.Drawing.Size(280, 260);
            this.senseTreeView_folder.TabIndex = 0;
            this.senseTreeView_folder.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.senseTreeView_folder_BeforeExpand);
            // 
            // skinLine_fg
            // 
            this.skinLine_fg.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.skinLine_fg.BackColor = System.Drawing.Color.Transparent;
            this.skinLine_fg.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLine_fg.ForeColor = System.Drawing.SystemColors.ControlText;
            this.skinLine_fg.LineColor = System.Drawing.Color.Gainsboro;
            this.skinLine_fg.LineHeight = 2;
            this.skinLine_fg.Location = new System.Drawing.Point(0, 330);
            this.skinLine_fg.Margin = new System.Windows.Forms.Padding(0);
            this.skinLine_fg.Name = "skinLine_fg";
            this.skinLine_fg.Size = new System.Drawing.Size(300, 1);
            this.skinLine_fg.TabIndex = 163;
            // 
            // skinBtn_save
            // 
            this.skinBtn_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.skinBtn_save.BackColor = System.Drawing.Color.Transparent;
            this.skinBtn_save.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinBtn_save.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skinBtn_save.DownBack = global::RALVORIA.Client.Properties.Resources.setlistnewsetbtnbg;
            this.skinBtn_save.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.skinBtn_save.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinBtn_save.ForeColor = System.Drawing.Color.White;
            this.skinBtn_save.Location = new System.Drawing.Point(160, 340);
            this.skinBtn_save.MouseBack = global::RALVORIA.Client.Properties.Resources.setlistnewsetbtnbg;
            this.skinBtn_save.Name = "skinBtn_save";
            this.skinBtn_save.NormlBack = global::RALVORIA.Client.Properties.Resources.setlistnewsetbtnbg;
            this.skinBtn_save.Size = new System.Drawing.Size(60, 28);
            this.skinBtn_save.TabIndex = 1;
            this.skinBtn_save.Text = "确定";
            this.skinBtn_save.UseVisualStyleBackColor = false;
            this.skinBtn_save.Click += new System.EventHandler(this.skinBtn_save_Click);
            // 
            // skinBtn_cancel
            // 
            this.skinBtn_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.skinBtn_cancel.BackColor = System.Drawing.Color.Transparent;
            this.skinBtn_cancel.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinBtn_cancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skinBtn_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.skinBtn_cancel.DownBack = global::RALVORIA.Client.Properties.Resources.setlistdelbtnbg;
            this.skinBtn_cancel.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.skinBtn_cancel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinBtn_cancel.ForeColor = System.Drawing.Color.Black;
            this.skinBtn_cancel.Location = new System.Drawing.Point(230, 340);
            this.skinBtn_cancel.MouseBack = global::RALVORIA.Client.Properties.Resources.setlistdelbtnbg;
            this.skinBtn_cancel.Name = "skinBtn_cancel";
            this.skinBtn_cancel.NormlBack = global::RALVORIA.Client.Properties.Resources.setlistdelbtnbg;
            this.skinBtn_cancel.Size = new System.Drawing.Size(60, 28);
            this.skinBtn_cancel.TabIndex = 2;
            this.skinBtn_cancel.Text = "取消";
            this.skinBtn_cancel.UseVisualStyleBackColor = false;
            this.skinBtn_cancel.Click += new System.EventHandler(this.skin_close_Click);
            // 
            // gifBox_loading
            // 
            this.gifBox_loading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.gifBox_loading.BorderColor = System.Drawing.Color.Transparent;
            this.gifBox_loading.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.gifBox_loading.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gifBox_loading.Image = global::RALVORIA.Client.Properties.Resources.lading;
            this.gifBox_loading.Location = new System.Drawing.Point(5, 335);
            this.gifBox_loading.MaximumSize = new System.Drawing.Size(40, 40);
            this.gifBox_loading.MinimumSize = new System.Drawing.Size(40, 40);
            this.gifBox_loading.Name = "gifBox_loading";
            this.gifBox_loading.Size = new System.Drawing.Size(40, 40);
            this.gifBox_loading.TabIndex = 165;
            this.gifBox_loading.Visible = false;
            // 
            // SelectFolder_Form
            // 
            this.AcceptButton = this.skinBtn_save;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.skinBtn_cancel;
            this.CanResize = false;
            this.CaptionFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CaptionHeight = 50;
            this.ClientSize = new System.Drawing.Size(300, 380);
            this.ControlBox = false;
            this.Controls.Add(this.skinPicBox_close);
            this.Controls.Add(this.skinLine_hg);
            this.Controls.Add(this.skinPanel_info);
            this.Controls.Add(this.skinLine_fg);
            this.Controls.Add(this.gifBox_loading);
            this.Controls.Add(this.skinBtn_save);
            this.Controls.Add(this.skinBtn_cancel);
            this.EffectCaption = CCWin.TitleType.EffectTitle;
            this.EffectWidth = 0;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(390, 380);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(300, 380);
            this.Name = "SelectFolder_Form";
            this.ShowBorder = false;
            this.ShowDrawIcon = false;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "选择文件夹";
            this.TitleOffset = new System.Drawing.Point(20, 0);
            this.Load += new System.EventHandler(this.SelectFolder_Form_Load);
            ((System.ComponentModel.ISupportInitialize)(this.skinPicBox_close)).EndInit();
            this.skinPanel_info.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
