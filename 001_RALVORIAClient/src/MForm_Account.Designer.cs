namespace RALVORIA.Client
{
    partial class MForm_Account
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MForm_Account));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            this.skinLine_fg = new CCWin.SkinControl.SkinLine();
            this.skinPicBox_icon = new CCWin.SkinControl.SkinPictureBox();
            this.skinPicBox_close = new CCWin.SkinControl.SkinPictureBox();
            this.skinTabControllist = new CCWin.SkinControl.SkinTabControl();
            this.skinTabPage_account = new CCWin.SkinControl.SkinTabPage();
            this.skinBtn_Add = new CCWin.SkinControl.SkinButton();
            this.skinBtn_Del = new CCWin.SkinControl.SkinButton();
            this.skinBtn_Ref = new CCWin.SkinControl.SkinButton();
            this.checkBox_uAllslt = new System.Windows.Forms.CheckBox();
            this.skinLbl_uNodata = new CCWin.SkinControl.SkinLabel();
            this.gifBox_uLoading = new CCWin.SkinControl.GifBox();
            this.skinDgv_account = new CCWin.SkinControl.SkinDataGridView();
            this.Selected = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.UserName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TelNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RoleName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CreatedTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OprColu = new System.Windows.Forms.DataGridViewLinkColumn();
            this.Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.skinTabPage_role = new CCWin.SkinControl.SkinTabPage();
            this.skinBtn_rAdd = new CCWin.SkinControl.SkinButton();
            this.skinBtn_rDel = new CCWin.SkinControl.SkinButton();
            this.skinBtn_rRef = new CCWin.SkinControl.SkinButton();
            this.checkBox_rAllslt = new System.Windows.Forms.CheckBox();
            this.skinLbl_rNodata = new CCWin.SkinControl.SkinLabel();
            this.gifBox_rLoading = new CCWin.SkinControl.GifBox();
            this.skinDgv_role = new CCWin.SkinControl.SkinDataGridView();
            this.rSelected = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.rRoleName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rCreatorName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rCreatedTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rOprColu = new System.Windows.Forms.DataGridViewLinkColumn();
            this.rRoleUse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.skinPicBox_icon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinPicBox_close)).BeginInit();
            this.skinTabControllist.SuspendLayout();
            this.skinTabPage_account.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinDgv_account)).BeginInit();
            this.skinTabPage_role.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinDgv_role)).BeginInit();
            this.SuspendLayout();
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
            this.skinLine_fg.Location = new System.Drawing.Point(0, 75);
            this.skinLine_fg.Margin = new System.Windows.Forms.Padding(0);
            this.skinLine_fg.Name = "skinLine_fg";
            this.skinLine_fg.Size = new System.Drawing.Size(680, 1);
            this.skinLine_fg.TabIndex = 0;
            // 
            // skinPicBox_icon
            // 
            this.skinPicBox_icon.BackColor = System.Drawing.Color.Transparent;
            this.skinPicBox_icon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.skinPicBox_icon.ErrorImage = null;
            this.skinPicBox_icon.Image = global::RALVORIA.Client.Properties.Resources.setup_fill;
            this.skinPicBox_icon.InitialImage = null;
            this.skinPicBox_icon.Location = new System.Drawing.Point(9, 17);
            this.skinPicBox_icon.Name = "skinPicBox_icon";
            this.skinPicBox_icon.Size = new System.Drawing.Size(20, 20);
            this.skinPicBox_icon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.skinPicBox_icon.TabIndex = 137;
            this.skinPicBox_icon.TabStop = false;
            // 
            // skinPicBox_close
            // 
            this.skinPicBox_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.skinPicBox_close.BackColor = System.Drawing.Color.Transparent;
            this.skinPicBox_close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skinPicBox_close.ErrorImage = null;
            this.skinPicBox_close.Image = global::RALVORIA.Client.Properties.Resources.setclosenew;
            this.skinPicBox_close.InitialImage = null;
            this.skinPicBox_close.Location = new System.Drawing.Point(656, 18);
            this.skinPicBox_close.Name = "skinPicBox_close";
            this.skinPicBox_close.Size = new System.Drawing.Size(14, 14);
            this.skinPicBox_close.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.skinPicBox_close.TabIndex = 135;
            this.skinPicBox_close.TabStop = false;
            this.skinPicBox_close.Click += new System.EventHandler(this.skinPicBox_close_Click);
            // 
            // skinTabControllist
            // 
            this.skinTabControllist.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.skinTabControllist.AnimatorType = CCWin.SkinControl.AnimationType.HorizSlide;
            this.skinTabControllist.CloseRect = new System.Drawing.Rectangle(2, 2, 12, 12);
            this.skinTabControllist.Controls.Add(this.skinTabPage_account);
            this.skinTabControllist.Controls.Add(this.skinTabPage_role);
            this.skinTabControllist.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinTabControllist.HeadBack = null;
            this.skinTabControllist.HeadPalace = true;
            this.skinTabControllist.ImgTxtOffset = new System.Drawing.Point(0, 0);
            this.skinTabControllist.ItemSize = new System.Drawing.Size(93, 25);
            this.skinTabControllist.Location = new System.Drawing.Point(30, 50);
            this.skinTabControllist.Name = "skinTabControllist";
            this.skinTabControllist.PageArrowDown = ((System.Drawing.Image)(resources.GetObject("skinTabControllist.PageArrowDown")));
            this.skinTabControllist.PageArrowHover = ((System.Drawing.Image)(resources.GetObject("skinTabControllist.PageArrowHover")));
            this.skinTabControllist.PageBaseColor = System.Drawing.SystemColors.Control;
            this.skinTabControllist.PageBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(185)))), ((int)(((byte)(182)))));
            this.skinTabControllist.PageCloseHover = ((System.Drawing.Image)(resources.GetObject("skinTabControllist.PageCloseHover")));
            this.skinTabControllist.PageCloseNormal = ((System.Drawing.Image)(resources.GetObject("skinTabControllist.PageCloseNormal")));
            this.skinTabControllist.PageDown = ((System.Drawing.Image)(resources.GetObject("skinTabControllist.PageDown")));
            this.skinTabControllist.PageHover = ((System.Drawing.Image)(resources.GetObject("skinTabControllist.PageHover")));
            this.skinTabControllist.PageImagePosition = CCWin.SkinControl.SkinTabControl.ePageImagePosition.Left;
            this.skinTabControllist.PageNorml = null;
            this.skinTabControllist.SelectedIndex = 0;
            this.skinTabControllist.Size = new System.Drawing.Size(640, 350);
            this.skinTabControllist.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.skinTabControllist.TabIndex = 1;
            // 
            // skinTabPage_account
            // 
            this.skinTabPage_account.BackColor = System.Drawing.Color.White;
            this.skinTabPage_account.Controls.Add(this.skinBtn_Add);
            this.skinTabPage_account.Controls.Add(this.skinBtn_Del);
            this.skinTabPage_account.Controls.Add(this.skinBtn_Ref);
            this.skinTabPage_account.Controls.Add(this.checkBox_uAllslt);
            this.skinTabPage_account.Controls.Add(this.skinLbl_uNodata);
            this.skinTabPage_account.Controls.Add(this.gifBox_uLoading);
            this.skinTabPage_account.Controls.Add(this.skinDgv_account);
            this.skinTabPage_account.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinTabPage_account.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinTabPage_account.Location = new System.Drawing.Point(0, 25);
            this.skinTabPage_account.Margin = new System.Windows.Forms.Padding(0);
            this.skinTabPage_account.Name = "skinTabPage_account";
            this.skinTabPage_account.Padding = new System.Windows.Forms.Padding(3, 35, 3, 3);
            this.skinTabPage_account.Size = new System.Drawing.Size(640, 325);
            this.skinTabPage_account.TabIndex = 0;
            this.skinTabPage_account.TabItemImage = null;
            this.skinTabPage_account.Text = "子账号管理";
            // 
            // skinBtn_Add
            // 
            this.skinBtn_Add.BackColor = System.Drawing.Color.Transparent;
            this.skinBtn_Add.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinBtn_Add.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skinBtn_Add.DownBack = global::RALVORIA.Client.Properties.Resources.setlistnewsetbtnbg;
            this.skinBtn_Add.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.skinBtn_Add.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinBtn_Add.ForeColor = System.Drawing.Color.White;
            this.skinBtn_Add.Image = global::RALVORIA.Client.Properties.Resources.setlistnewsetbtn;
            this.skinBtn_Add.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.skinBtn_Add.Location = new System.Drawing.Point(6, 6);
            this.skinBtn_Add.MouseBack = global::RALVORIA.Client.Properties.Resources.setlistnewsetbtnbg;
            this.skinBtn_Add.Name = "skinBtn_Add";
            this.skinBtn_Add.NormlBack = global::RALVORIA.Client.Properties.Resources.setlistnewsetbtnbg;
            this.skinBtn_Add.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.skinBtn_Add.Size = new System.Drawing.Size(95, 28);
            this.skinBtn_Add.TabIndex = 1;
            this.skinBtn_Add.Text = "新增子账号";
            this.skinBtn_Add.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.skinBtn_Add.UseVisualStyleBackColor = false;
            this.skinBtn_Add.Click += new System.EventHandler(this.skinBtn_Add_Click);
            // 
            // skinBtn_Del
            // 
            this.skinBtn_Del.BackColor = System.Drawing.Color.Transparent;
            this.skinBtn_Del.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinBtn_Del.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skinBtn_Del.DownBack = global::RALVORIA.Client.Properties.Resources.setlistdelbtnbg;
            this.skinBtn_Del.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.skinBtn_Del.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinBtn_Del.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(104)))), ((int)(((byte)(137)))));
            this.skinBtn_Del.Image = global::RALVORIA.Client.Properties.Resources.setlistdelbtn;
            this.skinBtn_Del.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.skinBtn_Del.Location = new System.Drawing.Point(107, 6);
            this.skinBtn_Del.MouseBack = global::RALVORIA.Client.Properties.Resources.setlistdelbtnbg;
            this.skinBtn_Del.Name = "skinBtn_Del";
            this.skinBtn_Del.NormlBack = global::RALVORIA.Client.Properties.Resources.setlistdelbtnbg;
            this.skinBtn_Del.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.skinBtn_Del.Size = new System.Drawing.Size(68, 28);
            this.skinBtn_Del.TabIndex = 2;
            this.skinBtn_Del.Text = "删除 ";
            this.skinBtn_Del.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.skinBtn_Del.UseVisualStyleBackColor = false;
            this.skinBtn_Del.Click += new System.EventHandler(this.skinBtn_Del_Click);
            // 
            // skinBtn_Ref
            // 
            this.skinBtn_Ref.BackColor = System.Drawing.Color.Transparent;
            this.skinBtn_Ref.BackgroundImage = global::RALVORIA.Client.Properties.Resources.setlistdelbtnbg;
            this.skinBtn_Ref.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinBtn_Ref.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skinBtn_Ref.DownBack = null;
            this.skinBtn_Ref.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.skinBtn_Ref.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinBtn_Ref.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(104)))), ((int)(((byte)(137)))));
            this.skinBtn_Ref.Image = global::RALVORIA.Client.Properties.Resources.referench;
            this.skinBtn_Ref.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.skinBtn_Ref.Location = new System.Drawing.Point(181, 6);
            this.skinBtn_Ref.MouseBack = null;
            this.skinBtn_Ref.Name = "skinBtn_Ref";
            this.skinBtn_Ref.NormlBack = null;
            this.skinBtn_Ref.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.skinBtn_Ref.Size = new System.Drawing.Size(68, 28);
            this.skinBtn_Ref.TabIndex = 3;
            this.skinBtn_Ref.Text = "刷新 ";
            this.skinBtn_Ref.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.skinBtn_Ref.UseVisualStyleBackColor = false;
            this.skinBtn_Ref.Visible = false;
            this.skinBtn_Ref.Click += new System.EventHandler(this.skinBtn_Ref_Click);
            // 
            // checkBox_uAllslt
            // 
            this.checkBox_uAllslt.AutoSize = true;
            this.checkBox_uAllslt.Location = new System.Drawing.Point(6, 46);
            this.checkBox_uAllslt.Name = "checkBox_uAllslt";
            this.checkBox_uAllslt.Size = new System.Drawing.Size(15, 14);
            this.checkBox_uAllslt.TabIndex = 4;
            this.checkBox_uAllslt.UseVisualStyleBackColor = true;
            this.checkBox_uAllslt.CheckedChanged += new System.EventHandler(this.checkBox_uAllslt_CheckedChanged);
            // 
            // skinLbl_uNodata
            // 
            this.skinLbl_uNodata.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.skinLbl_uNodata.AutoSize = true;
            this.skinLbl_uNodata.BackColor = System.Drawing.Color.Transparent;
            this.skinLbl_uNodata.BorderColor = System.Drawing.Color.White;
            this.skinLbl_uNodata.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLbl_uNodata.ForeColor = System.Drawing.Color.LightGray;
            this.skinLbl_uNodata.Location = new System.Drawing.Point(290, 182);
            this.skinLbl_uNodata.Name = "skinLbl_uNodata";
            this.skinLbl_uNodata.Size = new System.Drawing.Size(56, 17);
            this.skinLbl_uNodata.TabIndex = 99;
            this.skinLbl_uNodata.Text = "没有数据";
            this.skinLbl_uNodata.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.skinLbl_uNodata.Visible = false;
            // 
            // gifBox_uLoading
            // 
            this.gifBox_uLoading.BorderColor = System.Drawing.Color.Transparent;
            this.gifBox_uLoading.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.gifBox_uLoading.Image = global::RALVORIA.Client.Properties.Resources.lading;
            this.gifBox_uLoading.Location = new System.Drawing.Point(304, 173);
            this.gifBox_uLoading.Name = "gifBox_uLoading";
            this.gifBox_uLoading.Size = new System.Drawing.Size(30, 30);
            this.gifBox_uLoading.TabIndex = 99;
            // 
            // skinDgv_account
            // 
            this.skinDgv_account.AllowUserToAddRows = false;
            this.skinDgv_account.AllowUserToDeleteRows = false;
            this.skinDgv_account.AllowUserToResizeColumns = false;
            this.skinDgv_account.AllowUserToResizeRows = false;
            this.skinDgv_account.AlternatingCellBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            this.skinDgv_account.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.skinDgv_account.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.skinDgv_account.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.skinDgv_account.BackgroundColor = System.Drawing.Color.White;
            this.skinDgv_account.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.skinDgv_account.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.skinDgv_account.ColumnFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinDgv_account.ColumnForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.skinDgv_account.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(104)))), ((int)(((byte)(137)))));
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.skinDgv_account.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.skinDgv_account.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.skinDgv_account.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Selected,
            this.UserName,
            this.TelNo,
            this.RoleName,
            this.CreatedTime,
            this.OprColu,
            this.Id});
            this.skinDgv_account.ColumnSelectBackColor = System.Drawing.Color.WhiteSmoke;
            this.skinDgv_account.ColumnSelectForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(188)))), ((int)(((byte)(240)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.skinDgv_account.DefaultCellStyle = dataGridViewCellStyle3;
            this.skinDgv_account.EnableHeadersVisualStyles = false;
            this.skinDgv_account.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinDgv_account.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(241)))), ((int)(((byte)(246)))));
            this.skinDgv_account.HeadFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinDgv_account.HeadForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(104)))), ((int)(((byte)(137)))));
            this.skinDgv_account.HeadSelectForeColor = System.Drawing.SystemColors.HighlightText;
            this.skinDgv_account.Location = new System.Drawing.Point(0, 40);
            this.skinDgv_account.Margin = new System.Windows.Forms.Padding(10);
            this.skinDgv_account.MouseCellBackColor = System.Drawing.Color.WhiteSmoke;
            this.skinDgv_account.MultiSelect = false;
            this.skinDgv_account.Name = "skinDgv_account";
            this.skinDgv_account.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.skinDgv_account.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.skinDgv_account.RowHeadersVisible = false;
            this.skinDgv_account.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.skinDgv_account.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.skinDgv_account.RowTemplate.Height = 180;
            this.skinDgv_account.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.skinDgv_account.Size = new System.Drawing.Size(640, 285);
            this.skinDgv_account.SkinGridColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(241)))), ((int)(((byte)(246)))));
            this.skinDgv_account.TabIndex = 5;
            this.skinDgv_account.TitleBack = null;
            this.skinDgv_account.TitleBackColorBegin = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(247)))));
            this.skinDgv_account.TitleBackColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(247)))));
            this.skinDgv_account.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.skinDgv_account_CellClick);
            // 
            // Selected
            // 
            this.Selected.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Selected.DataPropertyName = "Selected";
            this.Selected.FalseValue = "false";
            this.Selected.FillWeight = 26F;
            this.Selected.HeaderText = "";
            this.Selected.IndeterminateValue = "false";
            this.Selected.MinimumWidth = 26;
            this.Selected.Name = "Selected";
            this.Selected.ReadOnly = true;
            this.Selected.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Selected.TrueValue = "true";
            this.Selected.Width = 26;
            // 
            // UserName
            // 
            this.UserName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.UserName.DataPropertyName = "UserName";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.UserName.DefaultCellStyle = dataGridViewCellStyle6;
            this.UserName.FillWeight = 1000F;
            this.UserName.HeaderText = "用户名";
            this.UserName.MinimumWidth = 100;
            this.UserName.Name = "UserName";
            this.UserName.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.UserName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // TelNo
            // 
            this.TelNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.TelNo.DataPropertyName = "TelNo";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.TelNo.DefaultCellStyle = dataGridViewCellStyle7;
            this.TelNo.FillWeight = 120F;
            this.TelNo.HeaderText = "手机号码";
            this.TelNo.MinimumWidth = 120;
            this.TelNo.Name = "TelNo";
            this.TelNo.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.TelNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.TelNo.Width = 120;
            // 
            // RoleName
            // 
            this.RoleName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.RoleName.DataPropertyName = "RoleName";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.RoleName.DefaultCellStyle = dataGridViewCellStyle8;
            this.RoleName.FillWeight = 80F;
            this.RoleName.HeaderText = "所属部门";
            this.RoleName.MinimumWidth = 80;
            this.RoleName.Name = "RoleName";
            this.RoleName.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.RoleName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.RoleName.Width = 80;
            // 
            // CreatedTime
            // 
            this.CreatedTime.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.CreatedTime.DataPropertyName = "CreatedTime";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.CreatedTime.DefaultCellStyle = dataGridViewCellStyle9;
            this.CreatedTime.FillWeight = 160F;
            this.CreatedTime.HeaderText = "创建时间";
            this.CreatedTime.MinimumWidth = 160;
            this.CreatedTime.Name = "CreatedTime";
            this.CreatedTime.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.CreatedTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CreatedTime.Width = 160;
            // 
            // OprColu
            // 
            this.OprColu.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(123)))), ((int)(((byte)(254)))));
            this.OprColu.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.OprColu.DataPropertyName = "OprColu";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.Padding = new System.Windows.Forms.Padding(2, 5, 2, 5);
            this.OprColu.DefaultCellStyle = dataGridViewCellStyle10;
            this.OprColu.FillWeight = 60F;
            this.OprColu.HeaderText = "操作";
            this.OprColu.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(254)))));
            this.OprColu.MinimumWidth = 60;
            this.OprColu.Name = "OprColu";
            this.OprColu.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.OprColu.Text = "";
            this.OprColu.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(254)))));
            this.OprColu.Width = 60;
            // 
            // Id
            // 
            this.Id.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Id.DataPropertyName = "Id";
            this.Id.FillWeight = 2F;
            this.Id.HeaderText = "Id";
            this.Id.MinimumWidth = 2;
            this.Id.Name = "Id";
            this.Id.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Id.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Id.Visible = false;
            // 
            // skinTabPage_role
            // 
            this.skinTabPage_role.BackColor = System.Drawing.Color.White;
            this.skinTabPage_role.Controls.Add(this.skinBtn_rAdd);
            this.skinTabPage_role.Controls.Add(this.skinBtn_rDel);
            this.skinTabPage_role.Controls.Add(this.skinBtn_rRef);
            this.skinTabPage_role.Controls.Add(this.checkBox_rAllslt);
            this.skinTabPage_role.Controls.Add(this.skinLbl_rNodata);
            this.skinTabPage_role.Controls.Add(this.gifBox_rLoading);
            this.skinTabPage_role.Controls.Add(this.skinDgv_role);
            this.skinTabPage_role.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinTabPage_role.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinTabPage_role.Location = new System.Drawing.Point(0, 25);
            this.skinTabPage_role.Margin = new System.Windows.Forms.Padding(0);
            this.skinTabPage_role.Name = "skinTabPage_role";
            this.skinTabPage_role.Padding = new System.Windows.Forms.Padding(3, 35, 3, 3);
            this.skinTabPage_role.Size = new System.Drawing.Size(640, 325);
            this.skinTabPage_role.TabIndex = 1;
            this.skinTabPage_role.TabItemImage = null;
            this.skinTabPage_role.Text = "部门管理";
            // 
            // skinBtn_rAdd
            // 
            this.skinBtn_rAdd.BackColor = System.Drawing.Color.Transparent;
            this.skinBtn_rAdd.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinBtn_rAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skinBtn_rAdd.DownBack = global::RALVORIA.Client.Properties.Resources.setlistnewsetbtnbg;
            this.skinBtn_rAdd.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.skinBtn_rAdd.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinBtn_rAdd.ForeColor = System.Drawing.Color.White;
            this.skinBtn_rAdd.Image = global::RALVORIA.Client.Properties.Resources.setlistnewsetbtn;
            this.skinBtn_rAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.skinBtn_rAdd.Location = new System.Drawing.Point(6, 6);
            this.skinBtn_rAdd.MouseBack = global::RALVORIA.Client.Properties.Resources.setlistnewsetbtnbg;
            this.skinBtn_rAdd.Name = "skinBtn_rAdd";
            this.skinBtn_rAdd.NormlBack = global::RALVORIA.Client.Properties.Resources.setlistnewsetbtnbg;
            this.skinBtn_rAdd.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.skinBtn_rAdd.Size = new System.Drawing.Size(82, 28);
            this.skinBtn_rAdd.TabIndex = 1;
            this.skinBtn_rAdd.Text = "新增部门";
            this.skinBtn_rAdd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.skinBtn_rAdd.UseVisualStyleBackColor = false;
            this.skinBtn_rAdd.Click += new System.EventHandler(this.skinBtn_rAdd_Click);
            // 
            // skinBtn_rDel
            // 
            this.skinBtn_rDel.BackColor = System.Drawing.Color.Transparent;
            this.skinBtn_rDel.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinBtn_rDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skinBtn_rDel.DownBack = global::RALVORIA.Client.Properties.Resources.setlistdelbtnbg;
            this.skinBtn_rDel.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.skinBtn_rDel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinBtn_rDel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(104)))), ((int)(((byte)(137)))));
            this.skinBtn_rDel.Image = global::RALVORIA.Client.Properties.Resources.setlistdelbtn;
            this.skinBtn_rDel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.skinBtn_rDel.Location = new System.Drawing.Point(94, 6);
            this.skinBtn_rDel.MouseBack = global::RALVORIA.Client.Properties.Resources.setlistdelbtnbg;
            this.skinBtn_rDel.Name = "skinBtn_rDel";
            this.skinBtn_rDel.NormlBack = global::RALVORIA.Client.Properties.Resources.setlistdelbtnbg;
            this.skinBtn_rDel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.skinBtn_rDel.Size = new System.Drawing.Size(68, 28);
            this.skinBtn_rDel.TabIndex = 2;
            this.skinBtn_rDel.Text = "删除 ";
            this.skinBtn_rDel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.skinBtn_rDel.UseVisualStyleBackColor = false;
            this.skinBtn_rDel.Click += new System.EventHandler(this.skinBtn_rDel_Click);
            // 
            // skinBtn_rRef
            // 
            this.skinBtn_rRef.BackColor = System.Drawing.Color.Transparent;
            this.skinBtn_rRef.BackgroundImage = global::RALVORIA.Client.Properties.Resources.setlistdelbtnbg;
            this.skinBtn_rRef.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinBtn_rRef.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skinBtn_rRef.DownBack = null;
            this.skinBtn_rRef.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.skinBtn_rRef.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinBtn_rRef.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(104)))), ((int)(((byte)(137)))));
            this.skinBtn_rRef.Image = global::RALVORIA.Client.Properties.Resources.referench;
            this.skinBtn_rRef.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.skinBtn_rRef.Location = new System.Drawing.Point(168, 6);
            this.skinBtn_rRef.MouseBack = null;
            this.skinBtn_rRef.Name = "skinBtn_rRef";
            this.skinBtn_rRef.NormlBack = null;
            this.skinBtn_rRef.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.skinBtn_rRef.Size = new System.Drawing.Size(68, 28);
            this.skinBtn_rRef.TabIndex = 3;
            this.skinBtn_rRef.Text = "刷新 ";
            this.skinBtn_rRef.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.skinBtn_rRef.UseVisualStyleBackColor = false;
            this.skinBtn_rRef.Visible = false;
            this.skinBtn_rRef.Click += new System.EventHandler(this.skinBtn_rRef_Click);
            // 
            // checkBox_rAllslt
            // 
            this.checkBox_rAllslt.AutoSize = true;
            this.checkBox_rAllslt.Location = new System.Drawing.Point(6, 46);
            this.checkBox_rAllslt.Name = "checkBox_rAllslt";
            this.checkBox_rAllslt.Size = new System.Drawing.Size(15, 14);
            this.checkBox_rAllslt.TabIndex = 4;
            this.checkBox_rAllslt.UseVisualStyleBackColor = true;
            this.checkBox_rAllslt.CheckedChanged += new System.EventHandler(this.checkBox_rAllslt_CheckedChanged);
            // 
            // skinLbl_rNodata
            // 
            this.skinLbl_rNodata.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.skinLbl_rNodata.AutoSize = true;
            this.skinLbl_rNodata.BackColor = System.Drawing.Color.Transparent;
            this.skinLbl_rNodata.BorderColor = System.Drawing.Color.White;
            this.skinLbl_rNodata.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLbl_rNodata.ForeColor = System.Drawing.Color.LightGray;
            this.skinLbl_rNodata.Location = new System.Drawing.Point(290, 182);
            this.skinLbl_rNodata.Name = "skinLbl_rNodata";
            this.skinLbl_rNodata.Size = new System.Drawing.Size(56, 17);
            this.skinLbl_rNodata.TabIndex = 99;
            this.skinLbl_rNodata.Text = "没有数据";
            this.skinLbl_rNodata.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.skinLbl_rNodata.Visible = false;
            // 
            // gifBox_rLoading
            // 
            this.gifBox_rLoading.BorderColor = System.Drawing.Color.Transparent;
            this.gifBox_rLoading.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.gifBox_rLoading.Image = global::RALVORIA.Client.Properties.Resources.lading;
            this.gifBox_rLoading.Location = new System.Drawing.Point(304, 173);
            this.gifBox_rLoading.Name = "gifBox_rLoading";
            this.gifBox_rLoading.Size = new System.Drawing.Size(30, 30);
            this.gifBox_rLoading.TabIndex = 99;
            this.gifBox_rLoading.Visible = false;
            // 
            // skinDgv_role
            // 
            this.skinDgv_role.AllowUserToAddRows = false;
            this.skinDgv_role.AllowUserToDeleteRows = false;
            this.skinDgv_role.AllowUserToResizeColumns = false;
            this.skinDgv_role.AllowUserToResizeRows = false;
            this.skinDgv_role.AlternatingCellBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.White;
            this.skinDgv_role.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle11;
            this.skinDgv_role.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.skinDgv_role.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.skinDgv_role.BackgroundColor = System.Drawing.Color.White;
            this.skinDgv_role.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.skinDgv_role.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.skinDgv_role.ColumnFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinDgv_role.ColumnForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.skinDgv_role.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(104)))), ((int)(((byte)(137)))));
            dataGridViewCellStyle12.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.skinDgv_role.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.skinDgv_role.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.skinDgv_role.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.rSelected,
            this.rRoleName,
            this.rCreatorName,
            this.rCreatedTime,
            this.rOprColu,
            this.rRoleUse,
            this.rid});
            this.skinDgv_role.ColumnSelectBackColor = System.Drawing.Color.WhiteSmoke;
            this.skinDgv_role.ColumnSelectForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(188)))), ((int)(((byte)(240)))));
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.skinDgv_role.DefaultCellStyle = dataGridViewCellStyle13;
            this.skinDgv_role.EnableHeadersVisualStyles = false;
            this.skinDgv_role.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinDgv_role.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(241)))), ((int)(((byte)(246)))));
            this.skinDgv_role.HeadFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinDgv_role.HeadForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(104)))), ((int)(((byte)(137)))));
            this.skinDgv_role.HeadSelectForeColor = System.Drawing.SystemColors.HighlightText;
            this.skinDgv_role.Location = new System.Drawing.Point(0, 40);
            this.skinDgv_role.Margin = new System.Windows.Forms.Padding(10);
            this.skinDgv_role.MouseCellBackColor = System.Drawing.Color.WhiteSmoke;
            this.skinDgv_role.MultiSelect = false;
            this.skinDgv_role.Name = "skinDgv_role";
            this.skinDgv_role.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.skinDgv_role.RowHeadersDefaultCellStyle = dataGridViewCellStyle14;
            this.skinDgv_role.RowHeadersVisible = false;
            this.skinDgv_role.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.skinDgv_role.RowsDefaultCellStyle = dataGridViewCellStyle15;
            this.skinDgv_role.RowTemplate.Height = 180;
            this.skinDgv_role.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.skinDgv_role.Size = new System.Drawing.Size(640, 285);
            this.skinDgv_role.SkinGridColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(241)))), ((int)(((byte)(246)))));
            this.skinDgv_role.TabIndex = 5;
            this.skinDgv_role.TitleBack = null;
            this.skinDgv_role.TitleBackColorBegin = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(247)))));
            this.skinDgv_role.TitleBackColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(247)))));
            this.skinDgv_role.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.skinDgv_role_CellClick);
            // 
            // rSelected
            // 
            this.rSelected.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.rSelected.DataPropertyName = "rSelected";
            this.rSelected.FalseValue = "false";
            this.rSelected.FillWeight = 26F;
            this.rSelected.HeaderText = "";
            this.rSelected.IndeterminateValue = "false";
            this.rSelected.MinimumWidth = 26;
            this.rSelected.Name = "rSelected";
            this.rSelected.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.rSelected.TrueValue = "true";
            this.rSelected.Width = 26;
            // 
            // rRoleName
            // 
            this.rRoleName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.rRoleName.DataPropertyName = "rRoleName";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.rRoleName.DefaultCellStyle = dataGridViewCellStyle16;
            this.rRoleName.FillWeight = 1000F;
            this.rRoleName.HeaderText = "部门名称";
            this.rRoleName.MinimumWidth = 100;
            this.rRoleName.Name = "rRoleName";
            this.rRoleName.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.rRoleName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // rCreatorName
            // 
            this.rCreatorName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.rCreatorName.DataPropertyName = "rCreatorName";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.rCreatorName.DefaultCellStyle = dataGridViewCellStyle17;
            this.rCreatorName.FillWeight = 120F;
            this.rCreatorName.HeaderText = "创建人";
            this.rCreatorName.MinimumWidth = 120;
            this.rCreatorName.Name = "rCreatorName";
            this.rCreatorName.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.rCreatorName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.rCreatorName.Width = 120;
            // 
            // rCreatedTime
            // 
            this.rCreatedTime.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.rCreatedTime.DataPropertyName = "rCreatedTime";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.rCreatedTime.DefaultCellStyle = dataGridViewCellStyle18;
            this.rCreatedTime.FillWeight = 160F;
            this.rCreatedTime.HeaderText = "创建时间";
            this.rCreatedTime.MinimumWidth = 160;
            this.rCreatedTime.Name = "rCreatedTime";
            this.rCreatedTime.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.rCreatedTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.rCreatedTime.Width = 160;
            // 
            // rOprColu
            // 
            this.rOprColu.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(123)))), ((int)(((byte)(254)))));
            this.rOprColu.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.rOprColu.DataPropertyName = "rOprColu";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle19.Padding = new System.Windows.Forms.Padding(2, 5, 2, 5);
            this.rOprColu.DefaultCellStyle = dataGridViewCellStyle19;
            this.rOprColu.FillWeight = 60F;
            this.rOprColu.HeaderText = "操作";
            this.rOprColu.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(254)))));
            this.rOprColu.MinimumWidth = 60;
            this.rOprColu.Name = "rOprColu";
            this.rOprColu.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.rOprColu.Text = "";
            this.rOprColu.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(254)))));
            this.rOprColu.Width = 60;
            // 
            // rRoleUse
            // 
            this.rRoleUse.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.rRoleUse.DataPropertyName = "rRoleUse";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.rRoleUse.DefaultCellStyle = dataGridViewCellStyle20;
            this.rRoleUse.HeaderText = "部门权限";
            this.rRoleUse.MinimumWidth = 100;
            this.rRoleUse.Name = "rRoleUse";
            this.rRoleUse.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.rRoleUse.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.rRoleUse.Visible = false;
            // 
            // rid
            // 
            this.rid.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.rid.DataPropertyName = "rid";
            this.rid.FillWeight = 2F;
            this.rid.HeaderText = "rid";
            this.rid.MinimumWidth = 2;
            this.rid.Name = "rid";
            this.rid.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.rid.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.rid.Visible = false;
            // 
            // MForm_Account
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CanResize = false;
            this.CaptionFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CaptionHeight = 50;
            this.ClientSize = new System.Drawing.Size(680, 420);
            this.ControlBox = false;
            this.Controls.Add(this.skinPicBox_icon);
            this.Controls.Add(this.skinPicBox_close);
            this.Controls.Add(this.skinLine_fg);
            this.Controls.Add(this.skinTabControllist);
            this.EffectBack = System.Drawing.Color.Black;
            this.EffectCaption = CCWin.TitleType.EffectTitle;
            this.EffectWidth = 0;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MForm_Account";
            this.Radius = 4;
            this.ShowBorder = false;
            this.ShowDrawIcon = false;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "";
            this.Text = "账号设置";
            this.TitleOffset = new System.Drawing.Point(25, 0);
            this.Load += new System.EventHandler(this.MForm_Account_Load);
            ((System.ComponentModel.ISupportInitialize)(this.skinPicBox_icon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinPicBox_close)).EndInit();
            this.skinTabControllist.ResumeLayout(false);
            this.skinTabPage_account.ResumeLayout(false);
            this.skinTabPage_account.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinDgv_account)).EndInit();
            this.skinTabPage_role.ResumeLayout(false);
            this.skinTabPage_role.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinDgv_role)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private CCWin.SkinControl.SkinLine skinLine_fg;
        private CCWin.SkinControl.SkinPictureBox skinPicBox_close;
        private CCWin.SkinControl.SkinPictureBox skinPicBox_icon;
        private CCWin.SkinControl.SkinTabControl skinTabControllist;
        private CCWin.SkinControl.SkinTabPage skinTabPage_account;
        private System.Windows.Forms.CheckBox checkBox_uAllslt;
        private CCWin.SkinControl.SkinButton skinBtn_Del;
        private CCWin.SkinControl.SkinButton skinBtn_Add;
        private CCWin.SkinControl.SkinLabel skinLbl_uNodata;
        private CCWin.SkinControl.SkinDataGridView skinDgv_account;
        private CCWin.SkinControl.SkinTabPage skinTabPage_role;
        private CCWin.SkinControl.GifBox gifBox_uLoading;
        private CCWin.SkinControl.SkinButton skinBtn_rAdd;
        private CCWin.SkinControl.SkinButton skinBtn_rDel;
        private System.Windows.Forms.CheckBox checkBox_rAllslt;
        private CCWin.SkinControl.SkinLabel skinLbl_rNodata;
        private CCWin.SkinControl.GifBox gifBox_rLoading;
        private CCWin.SkinControl.SkinDataGridView skinDgv_role;
        private CCWin.SkinControl.SkinButton skinBtn_rRef;
        private CCWin.SkinControl.SkinButton skinBtn_Ref;
        private System.Windows.Forms.DataGridViewCheckBoxColumn rSelected;
        private System.Windows.Forms.DataGridViewTextBoxColumn rRoleName;
        private System.Windows.Forms.DataGridViewTextBoxColumn rCreatorName;
        private System.Windows.Forms.DataGridViewTextBoxColumn rCreatedTime;
        private System.Windows.Forms.DataGridViewLinkColumn rOprColu;
        private System.Windows.Forms.DataGridViewTextBoxColumn rRoleUse;
        private System.Windows.Forms.DataGridViewTextBoxColumn rid;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Selected;
        private System.Windows.Forms.DataGridViewTextBoxColumn UserName;
        private System.Windows.Forms.DataGridViewTextBoxColumn TelNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn RoleName;
        private System.Windows.Forms.DataGridViewTextBoxColumn CreatedTime;
        private System.Windows.Forms.DataGridViewLinkColumn OprColu;
        private System.Windows.Forms.DataGridViewTextBoxColumn Id;
    }
}
