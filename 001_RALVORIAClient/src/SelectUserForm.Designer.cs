namespace RALVORIA.Client
{
    partial class SelectUserForm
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectUserForm));
            this.chatListBox_accounts = new CCWin.SkinControl.ChatListBox();
            this.skinPicBox_close = new CCWin.SkinControl.SkinPictureBox();
            this.skinLine_footer = new CCWin.SkinControl.SkinLine();
            this.skinPanel = new CCWin.SkinControl.SkinPanel();
            this.skinPicbox_warn = new CCWin.SkinControl.SkinPictureBox();
            this.skinLbl_title = new CCWin.SkinControl.SkinLabel();
            this.skinPanel_accounts = new CCWin.SkinControl.SkinPanel();
            this.skinPanel_rec = new CCWin.SkinControl.SkinPanel();
            this.skinLbl_seltitle = new CCWin.SkinControl.SkinLabel();
            this.skinDataGridView_accounts = new CCWin.SkinControl.SkinDataGridView();
            this.skinListBox_accounts = new CCWin.SkinControl.SkinListBox();
            this.skinBtn_sendclose = new CCWin.SkinControl.SkinButton();
            this.skinBtn_sure = new CCWin.SkinControl.SkinButton();
            this.gifBox_loading = new CCWin.SkinControl.GifBox();
            ((System.ComponentModel.ISupportInitialize)(this.skinPicBox_close)).BeginInit();
            this.skinPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinPicbox_warn)).BeginInit();
            this.skinPanel_accounts.SuspendLayout();
            this.skinPanel_rec.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinDataGridView_accounts)).BeginInit();
            this.SuspendLayout();
            // 
            // chatListBox_accounts
            // 
            this.chatListBox_accounts.BackColor = System.Drawing.Color.FromArgb(50, 255, 255, 255);
            this.chatListBox_accounts.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chatListBox_accounts.ForeColor = System.Drawing.Color.Black;
            this.chatListBox_accounts.FriendsMobile = false;
            this.chatListBox_accounts.IconSizeMode = ((CCWin.SkinControl.ChatListItemIcon)(27));
            this.chatListBox_accounts.ListSubItemMenu = null;
            this.chatListBox_accounts.Location = new System.Drawing.Point(5, 5);
            this.chatListBox_accounts.Name = "chatListBox_accounts";
            this.chatListBox_accounts.SelectSubItem = null;
            this.chatListBox_accounts.Size = new System.Drawing.Size(245, 250);
            this.chatListBox_accounts.SubItemMenu = null;
            this.chatListBox_accounts.SubItemMouseOnColor = System.Drawing.Color.WhiteSmoke;
            this.chatListBox_accounts.SubItemSelectColor = System.Drawing.Color.WhiteSmoke;
            this.chatListBox_accounts.TabIndex = 137;
            this.chatListBox_accounts.DoubleClickSubItem += new CCWin.SkinControl.ChatListBox.ChatListEventHandler(this.chatListBox_accounts_DoubleClickSubItem);
            // 
            // skinPicBox_close
            // 
            this.skinPicBox_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.skinPicBox_close.BackColor = System.Drawing.Color.Transparent;
            this.skinPicBox_close.ErrorImage = null;
            this.skinPicBox_close.Image = global::RALVORIA.Client.Properties.Resources.setclosenew;
            this.skinPicBox_close.InitialImage = null;
            this.skinPicBox_close.Location = new System.Drawing.Point(575, 18);
            this.skinPicBox_close.Name = "skinPicBox_close";
            this.skinPicBox_close.Size = new System.Drawing.Size(14, 14);
            this.skinPicBox_close.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.skinPicBox_close.TabIndex = 135;
            this.skinPicBox_close.TabStop = false;
            this.skinPicBox_close.Click += new System.EventHandler(this.skinBtn_close_Click);
            // 
            // skinLine_footer
            // 
            this.skinLine_footer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.skinLine_footer.BackColor = System.Drawing.Color.Transparent;
            this.skinLine_footer.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLine_footer.ForeColor = System.Drawing.SystemColors.ControlText;
            this.skinLine_footer.LineColor = System.Drawing.Color.Gainsboro;
            this.skinLine_footer.LineHeight = 1;
            this.skinLine_footer.Location = new System.Drawing.Point(0, 50);
            this.skinLine_footer.Name = "skinLine_footer";
            this.skinLine_footer.Size = new System.Drawing.Size(610, 2);
            this.skinLine_footer.TabIndex = 137;
            // 
            // skinPanel
            // 
            this.skinPanel.BackColor = System.Drawing.Color.Transparent;
            this.skinPanel.Controls.Add(this.skinPicbox_warn);
            this.skinPanel.Controls.Add(this.skinLbl_title);
            this.skinPanel.Controls.Add(this.skinPanel_accounts);
            this.skinPanel.Controls.Add(this.skinPanel_rec);
            this.skinPanel.Controls.Add(this.skinBtn_sendclose);
            this.skinPanel.Controls.Add(this.skinBtn_sure);
            this.skinPanel.Controls.Add(this.gifBox_loading);
            this.skinPanel.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel.DownBack = null;
            this.skinPanel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinPanel.Location = new System.Drawing.Point(7, 65);
            this.skinPanel.MouseBack = null;
            this.skinPanel.Name = "skinPanel";
            this.skinPanel.NormlBack = null;
            this.skinPanel.Size = new System.Drawing.Size(600, 350);
            this.skinPanel.TabIndex = 138;
            // 
            // skinPicbox_warn
            // 
            this.skinPicbox_warn.BackColor = System.Drawing.Color.Transparent;
            this.skinPicbox_warn.ErrorImage = null;
            this.skinPicbox_warn.Image = global::RALVORIA.Client.Properties.Resources.gg;
            this.skinPicbox_warn.InitialImage = null;
            this.skinPicbox_warn.Location = new System.Drawing.Point(18, 6);
            this.skinPicbox_warn.Name = "skinPicbox_warn";
            this.skinPicbox_warn.Size = new System.Drawing.Size(14, 14);
            this.skinPicbox_warn.TabIndex = 146;
            this.skinPicbox_warn.TabStop = false;
            // 
            // skinLbl_title
            // 
            this.skinLbl_title.AutoSize = true;
            this.skinLbl_title.BackColor = System.Drawing.Color.Transparent;
            this.skinLbl_title.BorderColor = System.Drawing.Color.White;
            this.skinLbl_title.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLbl_title.ForeColor = System.Drawing.Color.DimGray;
            this.skinLbl_title.Location = new System.Drawing.Point(38, 8);
            this.skinLbl_title.Name = "skinLbl_title";
            this.skinLbl_title.Size = new System.Drawing.Size(173, 12);
            this.skinLbl_title.TabIndex = 147;
            this.skinLbl_title.Text = "选择内部账号，一次最多选50个";
            // 
            // skinPanel_accounts
            // 
            this.skinPanel_accounts.BackColor = System.Drawing.Color.Transparent;
            this.skinPanel_accounts.BorderColor = System.Drawing.Color.Gainsboro;
            this.skinPanel_accounts.Controls.Add(this.chatListBox_accounts);
            this.skinPanel_accounts.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel_accounts.DownBack = null;
            this.skinPanel_accounts.Location = new System.Drawing.Point(18, 37);
            this.skinPanel_accounts.MouseBack = null;
            this.skinPanel_accounts.Name = "skinPanel_accounts";
            this.skinPanel_accounts.NormlBack = null;
            this.skinPanel_accounts.Size = new System.Drawing.Size(255, 260);
            this.skinPanel_accounts.TabIndex = 148;
            // 
            // skinPanel_rec
            // 
            this.skinPanel_rec.BackColor = System.Drawing.Color.Transparent;
            this.skinPanel_rec.BorderColor = System.Drawing.Color.Gainsboro;
            this.skinPanel_rec.Controls.Add(this.skinLbl_seltitle);
            this.skinPanel_rec.Controls.Add(this.skinDataGridView_accounts);
            this.skinPanel_rec.Controls.Add(this.skinListBox_accounts);
            this.skinPanel_rec.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel_rec.DownBack = null;
            this.skinPanel_rec.Location = new System.Drawing.Point(297, 37);
            this.skinPanel_rec.MouseBack = null;
            this.skinPanel_rec.Name = "skinPanel_rec";
            this.skinPanel_rec.NormlBack = null;
            this.skinPanel_rec.Size = new System.Drawing.Size(285, 260);
            this.skinPanel_rec.TabIndex = 149;
            // 
            // skinLbl_seltitle
            // 
            this.skinLbl_seltitle.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLbl_seltitle.BackColor = System.Drawing.Color.Azure;
            this.skinLbl_seltitle.BorderColor = System.Drawing.Color.Transparent;
            this.skinLbl_seltitle.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLbl_seltitle.Location = new System.Drawing.Point(1, 1);
            this.skinLbl_seltitle.Name = "skinLbl_seltitle";
            this.skinLbl_seltitle.Size = new System.Drawing.Size(283, 28);
            this.skinLbl_seltitle.TabIndex = 141;
            this.skinLbl_seltitle.Text = "已选择0个接收者";
            this.skinLbl_seltitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // skinDataGridView_accounts
            // 
            this.skinDataGridView_accounts.AllowUserToAddRows = false;
            this.skinDataGridView_accounts.AllowUserToDeleteRows = false;
            this.skinDataGridView_accounts.AllowUserToResizeColumns = false;
            this.skinDataGridView_accounts.AllowUserToResizeRows = false;
            this.skinDataGridView_accounts.AlternatingCellBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            this.skinDataGridView_accounts.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.skinDataGridView_accounts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.skinDataGridView_accounts.BackgroundColor = System.Drawing.SystemColors.Window;
            this.skinDataGridView_accounts.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.skinDataGridView_accounts.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.skinDataGridView_accounts.ColumnFont = null;
            this.skinDataGridView_accounts.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(247, 246, 239);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Transparent;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.skinDataGridView_accounts.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.skinDataGridView_accounts.ColumnHeadersHeight = 26;
            this.skinDataGridView_accounts.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.skinDataGridView_accounts.ColumnHeadersVisible = false;
            this.skinDataGridView_accounts.ColumnSelectBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(59, 188, 240);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.skinDataGridView_accounts.DefaultCellStyle = dataGridViewCellStyle3;
            this.skinDataGridView_accounts.EnableHeadersVisualStyles = false;
            this.skinDataGridView_accounts.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinDataGridView_accounts.GridColor = System.Drawing.Color.White;
            this.skinDataGridView_accounts.HeadFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinDataGridView_accounts.HeadSelectBackColor = System.Drawing.Color.Transparent;
            this.skinDataGridView_accounts.HeadSelectForeColor = System.Drawing.Color.White;
            this.skinDataGridView_accounts.LineNumber = false;
            this.skinDataGridView_accounts.LineNumberForeColor = System.Drawing.Color.White;
            this.skinDataGridView_accounts.Location = new System.Drawing.Point(5, 32);
            this.skinDataGridView_accounts.MouseCellBackColor = System.Drawing.Color.WhiteSmoke;
            this.skinDataGridView_accounts.MultiSelect = false;
            this.skinDataGridView_accounts.Name = "skinDataGridView_accounts";
            this.skinDataGridView_accounts.ReadOnly = true;
            this.skinDataGridView_accounts.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.skinDataGridView_accounts.RowHeadersVisible = false;
            this.skinDataGridView_accounts.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            this.skinDataGridView_accounts.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.skinDataGridView_accounts.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.skinDataGridView_accounts.RowTemplate.Height = 24;
            this.skinDataGridView_accounts.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.skinDataGridView_accounts.ShowCellErrors = false;
            this.skinDataGridView_accounts.ShowCellToolTips = false;
            this.skinDataGridView_accounts.ShowEditingIcon = false;
            this.skinDataGridView_accounts.ShowRowErrors = false;
            this.skinDataGridView_accounts.Size = new System.Drawing.Size(275, 224);
            this.skinDataGridView_accounts.SkinGridColor = System.Drawing.Color.White;
            this.skinDataGridView_accounts.TabIndex = 142;
            this.skinDataGridView_accounts.TitleBack = null;
            this.skinDataGridView_accounts.TitleBackColorBegin = System.Drawing.Color.White;
            this.skinDataGridView_accounts.TitleBackColorEnd = System.Drawing.Color.FromArgb(83, 196, 242);
            this.skinDataGridView_accounts.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.skinDataGridView_accounts_CellClick);
            // 
            // skinListBox_accounts
            // 
            this.skinListBox_accounts.Back = null;
            this.skinListBox_accounts.BorderColor = System.Drawing.Color.Transparent;
            this.skinListBox_accounts.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.skinListBox_accounts.ColumnWidth = 180;
            this.skinListBox_accounts.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.skinListBox_accounts.FormattingEnabled = true;
            this.skinListBox_accounts.ItemBorderVisble = false;
            this.skinListBox_accounts.ItemGlassVisble = false;
            this.skinListBox_accounts.ItemHeight = 28;
            this.skinListBox_accounts.ItemImageLayout = false;
            this.skinListBox_accounts.Items.AddRange(new CCWin.SkinControl.SkinListBoxItem[] {
            ((CCWin.SkinControl.SkinListBoxItem)(resources.GetObject("skinListBox_accounts.Items")))});
            this.skinListBox_accounts.Location = new System.Drawing.Point(5, 32);
            this.skinListBox_accounts.Margin = new System.Windows.Forms.Padding(13, 3, 3, 3);
            this.skinListBox_accounts.MouseColor = System.Drawing.Color.FromArgb(200, 252, 240, 193);
            this.skinListBox_accounts.Name = "skinListBox_accounts";
            this.skinListBox_accounts.RowBackColor1 = System.Drawing.Color.Transparent;
            this.skinListBox_accounts.RowBackColor2 = System.Drawing.Color.Transparent;
            this.skinListBox_accounts.SelectedColor = System.Drawing.Color.FromArgb(200, 252, 240, 193);
            this.skinListBox_accounts.Size = new System.Drawing.Size(275, 224);
            this.skinListBox_accounts.TabIndex = 140;
            this.skinListBox_accounts.Visible = false;
            // 
            // skinBtn_sendclose
            // 
            this.skinBtn_sendclose.BackColor = System.Drawing.Color.Transparent;
            this.skinBtn_sendclose.BackgroundImage = global::RALVORIA.Client.Properties.Resources.setcanclebtn;
            this.skinBtn_sendclose.BorderColor = System.Drawing.Color.Transparent;
            this.skinBtn_sendclose.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinBtn_sendclose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skinBtn_sendclose.DownBack = null;
            this.skinBtn_sendclose.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.skinBtn_sendclose.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinBtn_sendclose.ForeColor = System.Drawing.Color.Black;
            this.skinBtn_sendclose.Location = new System.Drawing.Point(524, 315);
            this.skinBtn_sendclose.MouseBack = null;
            this.skinBtn_sendclose.Name = "skinBtn_sendclose";
            this.skinBtn_sendclose.NormlBack = null;
            this.skinBtn_sendclose.Size = new System.Drawing.Size(58, 28);
            this.skinBtn_sendclose.TabIndex = 144;
            this.skinBtn_sendclose.Text = "关闭";
            this.skinBtn_sendclose.UseVisualStyleBackColor = false;
            this.skinBtn_sendclose.Click += new System.EventHandler(this.skinBtn_close_Click);
            // 
            // skinBtn_sure
            // 
            this.skinBtn_sure.BackColor = System.Drawing.Color.Transparent;
            this.skinBtn_sure.BackgroundImage = global::RALVORIA.Client.Properties.Resources.setokbtn;
            this.skinBtn_sure.BorderColor = System.Drawing.Color.Transparent;
            this.skinBtn_sure.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinBtn_sure.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skinBtn_sure.DownBack = null;
            this.skinBtn_sure.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.skinBtn_sure.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinBtn_sure.ForeColor = System.Drawing.Color.White;
            this.skinBtn_sure.Location = new System.Drawing.Point(460, 315);
            this.skinBtn_sure.MouseBack = null;
            this.skinBtn_sure.Name = "skinBtn_sure";
            this.skinBtn_sure.NormlBack = null;
            this.skinBtn_sure.Size = new System.Drawing.Size(58, 28);
            this.skinBtn_sure.TabIndex = 145;
            this.skinBtn_sure.Text = "确定";
            this.skinBtn_sure.UseVisualStyleBackColor = false;
            this.skinBtn_sure.Click += new System.EventHandler(this.skinBtn_sure_Click);
            // 
            // gifBox_loading
            // 
            this.gifBox_loading.BorderColor = System.Drawing.Color.Transparent;
            this.gifBox_loading.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.gifBox_loading.Image = global::RALVORIA.Client.Properties.Resources.lading;
            this.gifBox_loading.Location = new System.Drawing.Point(18, 313);
            this.gifBox_loading.Name = "gifBox_loading";
            this.gifBox_loading.Size = new System.Drawing.Size(30, 30);
            this.gifBox_loading.TabIndex = 143;
            this.gifBox_loading.Visible = false;
            // 
            // SelectUserForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CanResize = false;
            this.CaptionFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CaptionHeight = 50;
            this.ClientSize = new System.Drawing.Size(610, 430);
            this.ControlBox = false;
            this.Controls.Add(this.skinPicBox_close);
            this.Controls.Add(this.skinLine_footer);
            this.Controls.Add(this.skinPanel);
            this.EffectCaption = CCWin.TitleType.Title;
            this.EffectWidth = 0;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectUserForm";
            this.ShowBorder = false;
            this.ShowDrawIcon = false;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "选择人员";
            this.TitleOffset = new System.Drawing.Point(25, 0);
            this.Load += new System.EventHandler(this.SelectUserForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.skinPicBox_close)).EndInit();
            this.skinPanel.ResumeLayout(false);
            this.skinPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinPicbox_warn)).EndInit();
            this.skinPanel_accounts.ResumeLayout(false);
            this.skinPanel_rec.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.skinDataGridView_accounts)).EndInit();
            this.ResumeLayout(false);
        }

        private CCWin.SkinControl.SkinPictureBox skinPicBox_close;
        private CCWin.SkinControl.SkinLine skinLine_footer;
        private CCWin.SkinControl.SkinPanel skinPanel;
        private CCWin.SkinControl.SkinPictureBox skinPicbox_warn;
        private CCWin.SkinControl.SkinLabel skinLbl_title;
        private CCWin.SkinControl.SkinPanel skinPanel_accounts;
        private CCWin.SkinControl.ChatListBox chatListBox_accounts;
        private CCWin.SkinControl.SkinPanel skinPanel_rec;
        private CCWin.SkinControl.SkinLabel skinLbl_seltitle;
        private CCWin.SkinControl.SkinDataGridView skinDataGridView_accounts;
        private CCWin.SkinControl.SkinListBox skinListBox_accounts;
        private CCWin.SkinControl.SkinButton skinBtn_sendclose;
        private CCWin.SkinControl.SkinButton skinBtn_sure;
        private CCWin.SkinControl.GifBox gifBox_loading;
    }
}
