namespace RALVORIA.Client.UI_Base
{
    partial class SetForm_Visible
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private CCWin.SkinControl.SkinPictureBox skinPicBox_close;
        private CCWin.SkinControl.SkinButton skinBtn_fileclose;
        private CCWin.SkinControl.SkinLine skinLine_head;
        private CCWin.SkinControl.SkinLine skinLine_footer;
        private CCWin.SkinControl.GifBox gifBox_loading;
        private CCWin.SkinControl.SkinPanel skinPanel_content;
        private CCWin.SkinControl.SkinPictureBox skinPicbox_warn;
        private CCWin.SkinControl.SkinLabel skinLbl_title;
        private CCWin.SkinControl.SkinPanel skinPanel_role;
        private CCWin.SkinControl.SkinLine skinLine1;
        private CCWin.SkinControl.SkinLine skinLine2;
        private CCWin.SkinControl.SkinTextBox skinTxtBox_Search;
        private System.Windows.Forms.Button btnSearch;
        private CCWin.SkinControl.ChatListBox chatListBox_role;
        private CCWin.SkinControl.SkinPanel skinPanel_rec;
        private CCWin.SkinControl.SkinLabel skinLbl_seltitle;
        private CCWin.SkinControl.SkinDataGridView skinDataGridView_role;
        private CCWin.SkinControl.SkinListBox skinListBox_accounts;
        private CCWin.SkinControl.SkinPanel skinPanel_code;
        private CCWin.SkinControl.SkinTextBox skinText_code;
        private CCWin.SkinControl.SkinCode skinCode;
        private CCWin.SkinControl.SkinButton skinBtn_sure;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SetForm_Visible));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.skinLine_head = new CCWin.SkinControl.SkinLine();
            this.skinLine_footer = new CCWin.SkinControl.SkinLine();
            this.skinPanel_content = new CCWin.SkinControl.SkinPanel();
            this.skinPicbox_warn = new CCWin.SkinControl.SkinPictureBox();
            this.skinLbl_title = new CCWin.SkinControl.SkinLabel();
            this.skinPanel_role = new CCWin.SkinControl.SkinPanel();
            this.skinLine1 = new CCWin.SkinControl.SkinLine();
            this.skinLine2 = new CCWin.SkinControl.SkinLine();
            this.skinTxtBox_Search = new CCWin.SkinControl.SkinTextBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.chatListBox_role = new CCWin.SkinControl.ChatListBox();
            this.skinPanel_rec = new CCWin.SkinControl.SkinPanel();
            this.skinLbl_seltitle = new CCWin.SkinControl.SkinLabel();
            this.skinDataGridView_role = new CCWin.SkinControl.SkinDataGridView();
            this.skinListBox_accounts = new CCWin.SkinControl.SkinListBox();
            this.skinPanel_code = new CCWin.SkinControl.SkinPanel();
            this.skinText_code = new CCWin.SkinControl.SkinTextBox();
            this.skinCode = new CCWin.SkinControl.SkinCode();
            this.skinPicBox_close = new CCWin.SkinControl.SkinPictureBox();
            this.gifBox_loading = new CCWin.SkinControl.GifBox();
            this.skinBtn_fileclose = new CCWin.SkinControl.SkinButton();
            this.skinBtn_sure = new CCWin.SkinControl.SkinButton();
            this.skinPanel_content.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinPicbox_warn)).BeginInit();
            this.skinPanel_role.SuspendLayout();
            this.skinTxtBox_Search.SuspendLayout();
            this.skinPanel_rec.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinDataGridView_role)).BeginInit();
            this.skinPanel_code.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinPicBox_close)).BeginInit();
            this.SuspendLayout();
            // 
            // skinLine_head
            // 
            this.skinLine_head.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.skinLine_head.BackColor = System.Drawing.Color.Transparent;
            this.skinLine_head.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLine_head.ForeColor = System.Drawing.SystemColors.ControlText;
            this.skinLine_head.LineColor = System.Drawing.Color.Gainsboro;
            this.skinLine_head.LineHeight = 2;
            this.skinLine_head.Location = new System.Drawing.Point(0, 50);
            this.skinLine_head.Margin = new System.Windows.Forms.Padding(0);
            this.skinLine_head.Name = "skinLine_head";
            this.skinLine_head.Size = new System.Drawing.Size(680, 1);
            this.skinLine_head.TabIndex = 142;
            // 
            // skinLine_footer
            // 
            this.skinLine_footer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.skinLine_footer.BackColor = System.Drawing.Color.Transparent;
            this.skinLine_footer.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLine_footer.ForeColor = System.Drawing.SystemColors.ControlText;
            this.skinLine_footer.LineColor = System.Drawing.Color.Gainsboro;
            this.skinLine_footer.LineHeight = 2;
            this.skinLine_footer.Location = new System.Drawing.Point(0, 450);
            this.skinLine_footer.Margin = new System.Windows.Forms.Padding(0);
            this.skinLine_footer.Name = "skinLine_footer";
            this.skinLine_footer.Size = new System.Drawing.Size(680, 1);
            this.skinLine_footer.TabIndex = 141;
            // 
            // skinPanel_content
            // 
            this.skinPanel_content.BackColor = System.Drawing.Color.Transparent;
            this.skinPanel_content.Controls.Add(this.skinPicbox_warn);
            this.skinPanel_content.Controls.Add(this.skinLbl_title);
            this.skinPanel_content.Controls.Add(this.skinPanel_role);
            this.skinPanel_content.Controls.Add(this.skinPanel_rec);
            this.skinPanel_content.Controls.Add(this.skinPanel_code);
            this.skinPanel_content.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel_content.DownBack = null;
            this.skinPanel_content.Location = new System.Drawing.Point(0, 51);
            this.skinPanel_content.MouseBack = null;
            this.skinPanel_content.Name = "skinPanel_content";
            this.skinPanel_content.NormlBack = null;
            this.skinPanel_content.Size = new System.Drawing.Size(680, 398);
            this.skinPanel_content.TabIndex = 143;
            // 
            // skinPicbox_warn
            // 
            this.skinPicbox_warn.BackColor = System.Drawing.Color.Transparent;
            this.skinPicbox_warn.ErrorImage = null;
            this.skinPicbox_warn.Image = global::RALVORIA.Client.Properties.Resources.gg;
            this.skinPicbox_warn.InitialImage = null;
            this.skinPicbox_warn.Location = new System.Drawing.Point(43, 21);
            this.skinPicbox_warn.Name = "skinPicbox_warn";
            this.skinPicbox_warn.Size = new System.Drawing.Size(14, 14);
            this.skinPicbox_warn.TabIndex = 143;
            this.skinPicbox_warn.TabStop = false;
            // 
            // skinLbl_title
            // 
            this.skinLbl_title.AutoSize = true;
            this.skinLbl_title.BackColor = System.Drawing.Color.Transparent;
            this.skinLbl_title.BorderColor = System.Drawing.Color.White;
            this.skinLbl_title.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLbl_title.ForeColor = System.Drawing.Color.DimGray;
            this.skinLbl_title.Location = new System.Drawing.Point(63, 23);
            this.skinLbl_title.Name = "skinLbl_title";
            this.skinLbl_title.Size = new System.Drawing.Size(173, 12);
            this.skinLbl_title.TabIndex = 144;
            this.skinLbl_title.Text = "选择系统部门，一次最多选50个";
            // 
            // skinPanel_role
            // 
            this.skinPanel_role.BackColor = System.Drawing.Color.Transparent;
            this.skinPanel_role.BorderColor = System.Drawing.Color.Gainsboro;
            this.skinPanel_role.Controls.Add(this.skinLine1);
            this.skinPanel_role.Controls.Add(this.skinLine2);
            this.skinPanel_role.Controls.Add(this.skinTxtBox_Search);
            this.skinPanel_role.Controls.Add(this.chatListBox_role);
            this.skinPanel_role.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel_role.DownBack = null;
            this.skinPanel_role.Location = new System.Drawing.Point(43, 54);
            this.skinPanel_role.MouseBack = null;
            this.skinPanel_role.Name = "skinPanel_role";
            this.skinPanel_role.NormlBack = null;
            this.skinPanel_role.Size = new System.Drawing.Size(255, 260);
            this.skinPanel_role.TabIndex = 145;
            // 
            // skinLine1
            // 
            this.skinLine1.BackColor = System.Drawing.Color.Gainsboro;
            this.skinLine1.Cursor = System.Windows.Forms.Cursors.Default;
            this.skinLine1.ForeColor = System.Drawing.Color.Gainsboro;
            this.skinLine1.LineColor = System.Drawing.Color.Gainsboro;
            this.skinLine1.LineHeight = 26;
            this.skinLine1.Location = new System.Drawing.Point(0, 0);
            this.skinLine1.MaximumSize = new System.Drawing.Size(1, 30);
            this.skinLine1.Name = "skinLine1";
            this.skinLine1.Size = new System.Drawing.Size(1, 30);
            this.skinLine1.TabIndex = 99;
            // 
            // skinLine2
            // 
            this.skinLine2.BackColor = System.Drawing.Color.Gainsboro;
            this.skinLine2.Cursor = System.Windows.Forms.Cursors.Default;
            this.skinLine2.ForeColor = System.Drawing.Color.Gainsboro;
            this.skinLine2.LineColor = System.Drawing.Color.Gainsboro;
            this.skinLine2.LineHeight = 26;
            this.skinLine2.Location = new System.Drawing.Point(254, 0);
            this.skinLine2.MaximumSize = new System.Drawing.Size(1, 30);
            this.skinLine2.Name = "skinLine2";
            this.skinLine2.Size = new System.Drawing.Size(1, 30);
            this.skinLine2.TabIndex = 100;
            // 
            // skinTxtBox_Search
            // 
            this.skinTxtBox_Search.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.skinTxtBox_Search.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(247)))));
            this.skinTxtBox_Search.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("skinTxtBox_Search.BackgroundImage")));
            this.skinTxtBox_Search.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.skinTxtBox_Search.Controls.Add(this.btnSearch);
            this.skinTxtBox_Search.DownBack = ((System.Drawing.Bitmap)(resources.GetObject("skinTxtBox_Search.DownBack")));
            this.skinTxtBox_Search.Icon = null;
            this.skinTxtBox_Search.IconIsButton = true;
            this.skinTxtBox_Search.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.skinTxtBox_Search.IsPasswordChat = '\0';
            this.skinTxtBox_Search.IsSystemPasswordChar = false;
            this.skinTxtBox_Search.Lines = new string[0];
            this.skinTxtBox_Search.Location = new System.Drawing.Point(-2, 1);
            this.skinTxtBox_Search.Margin = new System.Windows.Forms.Padding(0);
            this.skinTxtBox_Search.MaxLength = 32767;
            this.skinTxtBox_Search.MinimumSize = new System.Drawing.Size(240, 26);
            this.skinTxtBox_Search.MouseBack = ((System.Drawing.Bitmap)(resources.GetObject("skinTxtBox_Search.MouseBack")));
            this.skinTxtBox_Search.MouseState = CCWin.SkinClass.ControlState.Focused;
            this.skinTxtBox_Search.Multiline = false;
            this.skinTxtBox_Search.Name = "skinTxtBox_Search";
            this.skinTxtBox_Search.NormlBack = ((System.Drawing.Bitmap)(resources.GetObject("skinTxtBox_Search.NormlBack")));
            this.skinTxtBox_Search.Padding = new System.Windows.Forms.Padding(32, 6, 0, 0);
            this.skinTxtBox_Search.ReadOnly = false;
            this.skinTxtBox_Search.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.skinTxtBox_Search.Size = new System.Drawing.Size(260, 26);
            // 
            // 
            // 
            this.skinTxtBox_Search.SkinTxt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(247)))));
            this.skinTxtBox_Search.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.skinTxtBox_Search.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinTxtBox_Search.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinTxtBox_Search.SkinTxt.Location = new System.Drawing.Point(32, 6);
            this.skinTxtBox_Search.SkinTxt.Name = "BaseText";
            this.skinTxtBox_Search.SkinTxt.Size = new System.Drawing.Size(228, 15);
            this.skinTxtBox_Search.SkinTxt.TabIndex = 99;
            this.skinTxtBox_Search.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.skinTxtBox_Search.SkinTxt.WaterText = "输入部门名称";
            this.skinTxtBox_Search.TabIndex = 138;
            this.skinTxtBox_Search.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.skinTxtBox_Search.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.skinTxtBox_Search.WaterText = "输入部门名称";
            this.skinTxtBox_Search.WordWrap = true;
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnSearch.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSearch.Location = new System.Drawing.Point(268, 13);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(0, 0);
            this.btnSearch.TabIndex = 99;
            this.btnSearch.Text = "button1";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // chatListBox_role
            // 
            this.chatListBox_role.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.chatListBox_role.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.chatListBox_role.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chatListBox_role.ForeColor = System.Drawing.Color.Black;
            this.chatListBox_role.FriendsMobile = false;
            this.chatListBox_role.IconSizeMode = ((CCWin.SkinControl.ChatListItemIcon)(((CCWin.SkinControl.ChatListItemIcon.top | CCWin.SkinControl.ChatListItemIcon.bottom) 
            | CCWin.SkinControl.ChatListItemIcon.left)));
            this.chatListBox_role.ListSubItemMenu = null;
            this.chatListBox_role.Location = new System.Drawing.Point(5, 28);
            this.chatListBox_role.Name = "chatListBox_role";
            this.chatListBox_role.SelectSubItem = null;
            this.chatListBox_role.Size = new System.Drawing.Size(245, 224);
            this.chatListBox_role.SubItemMenu = null;
            this.chatListBox_role.SubItemMouseOnColor = System.Drawing.Color.WhiteSmoke;
            this.chatListBox_role.SubItemSelectColor = System.Drawing.Color.WhiteSmoke;
            this.chatListBox_role.TabIndex = 137;
            this.chatListBox_role.DoubleClickSubItem += new CCWin.SkinControl.ChatListBox.ChatListEventHandler(this.chatListBox_DoubleClickSubItem);
            // 
            // skinPanel_rec
            // 
            this.skinPanel_rec.BackColor = System.Drawing.Color.Transparent;
            this.skinPanel_rec.BorderColor = System.Drawing.Color.Gainsboro;
            this.skinPanel_rec.Controls.Add(this.skinLbl_seltitle);
            this.skinPanel_rec.Controls.Add(this.skinDataGridView_role);
            this.skinPanel_rec.Controls.Add(this.skinListBox_accounts);
            this.skinPanel_rec.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel_rec.DownBack = null;
            this.skinPanel_rec.Location = new System.Drawing.Point(353, 54);
            this.skinPanel_rec.MouseBack = null;
            this.skinPanel_rec.Name = "skinPanel_rec";
            this.skinPanel_rec.NormlBack = null;
            this.skinPanel_rec.Size = new System.Drawing.Size(285, 260);
            this.skinPanel_rec.TabIndex = 146;
            // 
            // skinLbl_seltitle
            // 
            this.skinLbl_seltitle.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLbl_seltitle.BackColor = System.Drawing.Color.Azure;
            this.skinLbl_seltitle.BorderColor = System.Drawing.Color.Transparent;
            this.skinLbl_seltitle.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLbl_seltitle.Location = new System.Drawing.Point(1, 1);
            this.skinLbl_seltitle.Name = "skinLbl_seltitle";
            this.skinLbl_seltitle.Size = new System.Drawing.Size(283, 29);
            this.skinLbl_seltitle.TabIndex = 141;
            this.skinLbl_seltitle.Text = "已选择0个部门";
            this.skinLbl_seltitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // skinDataGridView_role
            // 
            this.skinDataGridView_role.AllowUserToAddRows = false;
            this.skinDataGridView_role.AllowUserToDeleteRows = false;
            this.skinDataGridView_role.AllowUserToResizeColumns = false;
            this.skinDataGridView_role.AllowUserToResizeRows = false;
            this.skinDataGridView_role.AlternatingCellBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            this.skinDataGridView_role.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.skinDataGridView_role.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.skinDataGridView_role.BackgroundColor = System.Drawing.SystemColors.Window;
            this.skinDataGridView_role.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.skinDataGridView_role.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.skinDataGridView_role.ColumnFont = null;
            this.skinDataGridView_role.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Transparent;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.skinDataGridView_role.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.skinDataGridView_role.ColumnHeadersHeight = 26;
            this.skinDataGridView_role.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.skinDataGridView_role.ColumnHeadersVisible = false;
            this.skinDataGridView_role.ColumnSelectBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(188)))), ((int)(((byte)(240)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.skinDataGridView_role.DefaultCellStyle = dataGridViewCellStyle3;
            this.skinDataGridView_role.EnableHeadersVisualStyles = false;
            this.skinDataGridView_role.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinDataGridView_role.GridColor = System.Drawing.Color.White;
            this.skinDataGridView_role.HeadFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinDataGridView_role.HeadSelectBackColor = System.Drawing.Color.Transparent;
            this.skinDataGridView_role.HeadSelectForeColor = System.Drawing.Color.White;
            this.skinDataGridView_role.LineNumber = false;
            this.skinDataGridView_role.LineNumberForeColor = System.Drawing.Color.White;
            this.skinDataGridView_role.Location = new System.Drawing.Point(5, 31);
            this.skinDataGridView_role.MouseCellBackColor = System.Drawing.Color.WhiteSmoke;
            this.skinDataGridView_role.MultiSelect = false;
            this.skinDataGridView_role.Name = "skinDataGridView_role";
            this.skinDataGridView_role.ReadOnly = true;
            this.skinDataGridView_role.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.skinDataGridView_role.RowHeadersVisible = false;
            this.skinDataGridView_role.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            this.skinDataGridView_role.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.skinDataGridView_role.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.skinDataGridView_role.RowTemplate.Height = 24;
            this.skinDataGridView_role.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.skinDataGridView_role.ShowCellErrors = false;
            this.skinDataGridView_role.ShowCellToolTips = false;
            this.skinDataGridView_role.ShowEditingIcon = false;
            this.skinDataGridView_role.ShowRowErrors = false;
            this.skinDataGridView_role.Size = new System.Drawing.Size(275, 224);
            this.skinDataGridView_role.SkinGridColor = System.Drawing.Color.White;
            this.skinDataGridView_role.TabIndex = 142;
            this.skinDataGridView_role.TitleBack = null;
            this.skinDataGridView_role.TitleBackColorBegin = System.Drawing.Color.White;
            this.skinDataGridView_role.TitleBackColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(196)))), ((int)(((byte)(242)))));
            this.skinDataGridView_role.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.skinDataGridView_CellClick);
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
            this.skinListBox_accounts.Location = new System.Drawing.Point(5, 31);
            this.skinListBox_accounts.Margin = new System.Windows.Forms.Padding(13, 3, 3, 3);
            this.skinListBox_accounts.MouseColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(252)))), ((int)(((byte)(240)))), ((int)(((byte)(193)))));
            this.skinListBox_accounts.Name = "skinListBox_accounts";
            this.skinListBox_accounts.RowBackColor1 = System.Drawing.Color.Transparent;
            this.skinListBox_accounts.RowBackColor2 = System.Drawing.Color.Transparent;
            this.skinListBox_accounts.SelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(252)))), ((int)(((byte)(240)))), ((int)(((byte)(193)))));
            this.skinListBox_accounts.Size = new System.Drawing.Size(275, 224);
            this.skinListBox_accounts.TabIndex = 140;
            this.skinListBox_accounts.Visible = false;
            // 
            // skinPanel_code
            // 
            this.skinPanel_code.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.skinPanel_code.BackColor = System.Drawing.Color.Transparent;
            this.skinPanel_code.Controls.Add(this.skinText_code);
            this.skinPanel_code.Controls.Add(this.skinCode);
            this.skinPanel_code.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel_code.DownBack = null;
            this.skinPanel_code.Location = new System.Drawing.Point(43, 332);
            this.skinPanel_code.MouseBack = null;
            this.skinPanel_code.Name = "skinPanel_code";
            this.skinPanel_code.NormlBack = null;
            this.skinPanel_code.Size = new System.Drawing.Size(255, 40);
            this.skinPanel_code.TabIndex = 147;
            // 
            // skinText_code
            // 
            this.skinText_code.AutoSize = true;
            this.skinText_code.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(247)))));
            this.skinText_code.BackgroundImage = global::RALVORIA.Client.Properties.Resources.textboxbg;
            this.skinText_code.DownBack = global::RALVORIA.Client.Properties.Resources.textboxhoverbg;
            this.skinText_code.Icon = null;
            this.skinText_code.IconIsButton = false;
            this.skinText_code.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.skinText_code.IsPasswordChat = '\0';
            this.skinText_code.IsSystemPasswordChar = false;
            this.skinText_code.Lines = new string[0];
            this.skinText_code.Location = new System.Drawing.Point(1, 1);
            this.skinText_code.Margin = new System.Windows.Forms.Padding(0);
            this.skinText_code.MaxLength = 4;
            this.skinText_code.MinimumSize = new System.Drawing.Size(28, 28);
            this.skinText_code.MouseBack = global::RALVORIA.Client.Properties.Resources.textboxhoverbg;
            this.skinText_code.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.skinText_code.Multiline = true;
            this.skinText_code.Name = "skinText_code";
            this.skinText_code.NormlBack = global::RALVORIA.Client.Properties.Resources.textboxbg;
            this.skinText_code.Padding = new System.Windows.Forms.Padding(5);
            this.skinText_code.ReadOnly = false;
            this.skinText_code.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.skinText_code.Size = new System.Drawing.Size(115, 38);
            // 
            // 
            // 
            this.skinText_code.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.skinText_code.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinText_code.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinText_code.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.skinText_code.SkinTxt.MaxLength = 4;
            this.skinText_code.SkinTxt.Multiline = true;
            this.skinText_code.SkinTxt.Name = "BaseText";
            this.skinText_code.SkinTxt.Size = new System.Drawing.Size(105, 28);
            this.skinText_code.SkinTxt.TabIndex = 0;
            this.skinText_code.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.skinText_code.SkinTxt.WaterText = "请输入验证码";
            this.skinText_code.TabIndex = 1;
            this.skinText_code.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.skinText_code.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.skinText_code.WaterText = "请输入验证码";
            this.skinText_code.WordWrap = true;
            // 
            // skinCode
            // 
            this.skinCode.CodeImg = ((System.Drawing.Image)(resources.GetObject("skinCode.CodeImg")));
            this.skinCode.Color_BackGround = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(254)))), ((int)(((byte)(236))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(248)))), ((int)(((byte)(255))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(250)))), ((int)(((byte)(246))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))))};
            this.skinCode.Location = new System.Drawing.Point(139, 0);
            this.skinCode.Name = "skinCode";
            this.skinCode.Size = new System.Drawing.Size(115, 40);
            this.skinCode.TabIndex = 0;
            this.skinCode.VcArray = new string[] {
        "1",
        "2",
        "3",
        "4",
        "5",
        "6",
        "7",
        "8",
        "9",
        "A",
        "B",
        "C",
        "D",
        "E",
        "F",
        "G",
        "H",
        "J",
        "K",
        "M",
        "N",
        "P",
        "Q",
        "R",
        "S",
        "T",
        "U",
        "V",
        "W",
        "X",
        "Y",
        "Z"};
            // 
            // skinPicBox_close
            // 
            this.skinPicBox_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.skinPicBox_close.BackColor = System.Drawing.Color.Transparent;
            this.skinPicBox_close.ErrorImage = null;
            this.skinPicBox_close.Image = global::RALVORIA.Client.Properties.Resources.setclosenew;
            this.skinPicBox_close.InitialImage = null;
            this.skinPicBox_close.Location = new System.Drawing.Point(650, 20);
            this.skinPicBox_close.Name = "skinPicBox_close";
            this.skinPicBox_close.Size = new System.Drawing.Size(14, 14);
            this.skinPicBox_close.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.skinPicBox_close.TabIndex = 139;
            this.skinPicBox_close.TabStop = false;
            this.skinPicBox_close.Click += new System.EventHandler(this.skinBtn_Close_Click);
            // 
            // gifBox_loading
            // 
            this.gifBox_loading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.gifBox_loading.BorderColor = System.Drawing.Color.Transparent;
            this.gifBox_loading.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.gifBox_loading.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gifBox_loading.Image = global::RALVORIA.Client.Properties.Resources.lading;
            this.gifBox_loading.Location = new System.Drawing.Point(16, 460);
            this.gifBox_loading.Name = "gifBox_loading";
            this.gifBox_loading.Size = new System.Drawing.Size(30, 30);
            this.gifBox_loading.TabIndex = 138;
            this.gifBox_loading.Visible = false;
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
            this.skinBtn_fileclose.Location = new System.Drawing.Point(606, 462);
            this.skinBtn_fileclose.MouseBack = null;
            this.skinBtn_fileclose.Name = "skinBtn_fileclose";
            this.skinBtn_fileclose.NormlBack = null;
            this.skinBtn_fileclose.Size = new System.Drawing.Size(58, 28);
            this.skinBtn_fileclose.TabIndex = 140;
            this.skinBtn_fileclose.Text = "关闭";
            this.skinBtn_fileclose.UseVisualStyleBackColor = false;
            this.skinBtn_fileclose.Click += new System.EventHandler(this.skinBtn_Close_Click);
            // 
            // skinBtn_sure
            // 
            this.skinBtn_sure.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.skinBtn_sure.BackColor = System.Drawing.Color.Transparent;
            this.skinBtn_sure.BackgroundImage = global::RALVORIA.Client.Properties.Resources.setokbtn;
            this.skinBtn_sure.BorderColor = System.Drawing.Color.Transparent;
            this.skinBtn_sure.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinBtn_sure.DownBack = null;
            this.skinBtn_sure.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.skinBtn_sure.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinBtn_sure.ForeColor = System.Drawing.Color.White;
            this.skinBtn_sure.Location = new System.Drawing.Point(535, 462);
            this.skinBtn_sure.MouseBack = null;
            this.skinBtn_sure.Name = "skinBtn_sure";
            this.skinBtn_sure.NormlBack = null;
            this.skinBtn_sure.Size = new System.Drawing.Size(58, 28);
            this.skinBtn_sure.TabIndex = 144;
            this.skinBtn_sure.Text = "确定";
            this.skinBtn_sure.UseVisualStyleBackColor = false;
            this.skinBtn_sure.Click += new System.EventHandler(this.skinBtn_sure_Click);
            // 
            // SetForm_Visible
            // 
            this.AcceptButton = this.btnSearch;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CanResize = false;
            this.CaptionFont = new System.Drawing.Font("微软雅黑", 12F);
            this.CaptionHeight = 50;
            this.ClientSize = new System.Drawing.Size(680, 500);
            this.ControlBox = false;
            this.Controls.Add(this.skinPicBox_close);
            this.Controls.Add(this.skinLine_head);
            this.Controls.Add(this.skinLine_footer);
            this.Controls.Add(this.skinPanel_content);
            this.Controls.Add(this.gifBox_loading);
            this.Controls.Add(this.skinBtn_sure);
            this.Controls.Add(this.skinBtn_fileclose);
            this.EffectBack = System.Drawing.Color.Black;
            this.EffectCaption = CCWin.TitleType.EffectTitle;
            this.EffectWidth = 0;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SetForm_Visible";
            this.ShowBorder = false;
            this.ShowDrawIcon = false;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "设置可见人";
            this.TitleOffset = new System.Drawing.Point(25, 0);
            this.Load += new System.EventHandler(this.SetForm_Visible_Load);
            this.skinPanel_content.ResumeLayout(false);
            this.skinPanel_content.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinPicbox_warn)).EndInit();
            this.skinPanel_role.ResumeLayout(false);
            this.skinTxtBox_Search.ResumeLayout(false);
            this.skinTxtBox_Search.PerformLayout();
            this.skinPanel_rec.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.skinDataGridView_role)).EndInit();
            this.skinPanel_code.ResumeLayout(false);
            this.skinPanel_code.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinPicBox_close)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
