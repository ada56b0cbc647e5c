namespace RALVORIA.Client
{
    partial class SetForm_Bak
    {
        private System.ComponentModel.IContainer components = null;
        private CCWin.SkinControl.SkinButton skinBtn_all;
        private CCWin.SkinControl.SkinButton skinBtn_file;
        private CCWin.SkinControl.SkinButton skinBtn_db;
        private CCWin.SkinControl.SkinButton skinBtn_addfile;
        private CCWin.SkinControl.SkinButton skinBtn_adddb;
        private CCWin.SkinControl.SkinButton skinBtn_delete;
        private CCWin.SkinControl.SkinDataGridView skinDgv_plan;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Type;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Source;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_ExecTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_SavePath;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_SaveDays;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Id;
        private System.Windows.Forms.DataGridViewLinkColumn Col_Edit;
        private System.Windows.Forms.DataGridViewLinkColumn Col_Log;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.skinBtn_all = new CCWin.SkinControl.SkinButton();
            this.skinBtn_file = new CCWin.SkinControl.SkinButton();
            this.skinBtn_db = new CCWin.SkinControl.SkinButton();
            this.skinBtn_addfile = new CCWin.SkinControl.SkinButton();
            this.skinBtn_adddb = new CCWin.SkinControl.SkinButton();
            this.skinBtn_delete = new CCWin.SkinControl.SkinButton();
            this.skinDgv_plan = new CCWin.SkinControl.SkinDataGridView();
            this.Col_Type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Source = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_ExecTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_SavePath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_SaveDays = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Edit = new System.Windows.Forms.DataGridViewLinkColumn();
            this.Col_Log = new System.Windows.Forms.DataGridViewLinkColumn();
            ((System.ComponentModel.ISupportInitialize)(this.skinDgv_plan)).BeginInit();
            this.SuspendLayout();
            // 
            // skinBtn_all
            // 
            this.skinBtn_all.Location = new System.Drawing.Point(12, 12);
            this.skinBtn_all.Name = "skinBtn_all";
            this.skinBtn_all.Size = new System.Drawing.Size(80, 28);
            this.skinBtn_all.TabIndex = 0;
            this.skinBtn_all.Text = "全部";
            this.skinBtn_all.Click += new System.EventHandler(this.skinBtn_all_Click);
            // 
            // skinBtn_file
            // 
            this.skinBtn_file.Location = new System.Drawing.Point(96, 12);
            this.skinBtn_file.Name = "skinBtn_file";
            this.skinBtn_file.Size = new System.Drawing.Size(80, 28);
            this.skinBtn_file.TabIndex = 1;
            this.skinBtn_file.Text = "文件备份";
            this.skinBtn_file.Click += new System.EventHandler(this.skinBtn_file_Click);
            // 
            // skinBtn_db
            // 
            this.skinBtn_db.Location = new System.Drawing.Point(180, 12);
            this.skinBtn_db.Name = "skinBtn_db";
            this.skinBtn_db.Size = new System.Drawing.Size(80, 28);
            this.skinBtn_db.TabIndex = 2;
            this.skinBtn_db.Text = "数据库备份";
            this.skinBtn_db.Click += new System.EventHandler(this.skinBtn_db_Click);
            // 
            // skinBtn_addfile
            // 
            this.skinBtn_addfile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.skinBtn_addfile.Location = new System.Drawing.Point(488, 12);
            this.skinBtn_addfile.Name = "skinBtn_addfile";
            this.skinBtn_addfile.Size = new System.Drawing.Size(100, 28);
            this.skinBtn_addfile.TabIndex = 3;
            this.skinBtn_addfile.Text = "新建文件备份";
            this.skinBtn_addfile.Click += new System.EventHandler(this.skinBtn_addfile_Click);
            // 
            // skinBtn_adddb
            // 
            this.skinBtn_adddb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.skinBtn_adddb.Location = new System.Drawing.Point(592, 12);
            this.skinBtn_adddb.Name = "skinBtn_adddb";
            this.skinBtn_adddb.Size = new System.Drawing.Size(110, 28);
            this.skinBtn_adddb.TabIndex = 4;
            this.skinBtn_adddb.Text = "新建数据库备份";
            this.skinBtn_adddb.Click += new System.EventHandler(this.skinBtn_adddb_Click);
            // 
            // skinBtn_delete
            // 
            this.skinBtn_delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.skinBtn_delete.Location = new System.Drawing.Point(706, 12);
            this.skinBtn_delete.Name = "skinBtn_delete";
            this.skinBtn_delete.Size = new System.Drawing.Size(62, 28);
            this.skinBtn_delete.TabIndex = 5;
            this.skinBtn_delete.Text = "删除";
            this.skinBtn_delete.Click += new System.EventHandler(this.skinBtn_delete_Click);
            // 
            // skinDgv_plan
            // 
            this.skinDgv_plan.AllowUserToAddRows = false;
            this.skinDgv_plan.AllowUserToDeleteRows = false;
            this.skinDgv_plan.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.skinDgv_plan.BackgroundColor = System.Drawing.Color.White;
            this.skinDgv_plan.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col_Type,
            this.Col_Source,
            this.Col_ExecTime,
            this.Col_SavePath,
            this.Col_SaveDays,
            this.Col_Id,
            this.Col_Edit,
            this.Col_Log});
            this.skinDgv_plan.Location = new System.Drawing.Point(12, 50);
            this.skinDgv_plan.Name = "skinDgv_plan";
            this.skinDgv_plan.ReadOnly = true;
            this.skinDgv_plan.RowHeadersVisible = false;
            this.skinDgv_plan.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.skinDgv_plan.Size = new System.Drawing.Size(756, 338);
            this.skinDgv_plan.TabIndex = 6;
            this.skinDgv_plan.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.skinDgv_plan_CellContentClick);
            // 
            // Col_Type
            // 
            this.Col_Type.HeaderText = "类型";
            this.Col_Type.Name = "Col_Type";
            this.Col_Type.Width = 70;
            // 
            // Col_Source
            // 
            this.Col_Source.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Col_Source.HeaderText = "备份源";
            this.Col_Source.Name = "Col_Source";
            // 
            // Col_ExecTime
            // 
            this.Col_ExecTime.HeaderText = "执行时间";
            this.Col_ExecTime.Name = "Col_ExecTime";
            this.Col_ExecTime.Width = 120;
            // 
            // Col_SavePath
            // 
            this.Col_SavePath.HeaderText = "保存位置";
            this.Col_SavePath.Name = "Col_SavePath";
            this.Col_SavePath.Width = 140;
            // 
            // Col_SaveDays
            // 
            this.Col_SaveDays.HeaderText = "保留";
            this.Col_SaveDays.Name = "Col_SaveDays";
            this.Col_SaveDays.Width = 60;
            // 
            // Col_Id
            // 
            this.Col_Id.HeaderText = "ID";
            this.Col_Id.Name = "Col_Id";
            this.Col_Id.Visible = false;
            // 
            // Col_Edit
            // 
            this.Col_Edit.HeaderText = "";
            this.Col_Edit.Name = "Col_Edit";
            this.Col_Edit.Width = 50;
            // 
            // Col_Log
            // 
            this.Col_Log.HeaderText = "";
            this.Col_Log.Name = "Col_Log";
            this.Col_Log.Width = 50;
            // 
            // SetForm_Bak
            // 
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(780, 400);
            this.Controls.Add(this.skinBtn_all);
            this.Controls.Add(this.skinBtn_file);
            this.Controls.Add(this.skinBtn_db);
            this.Controls.Add(this.skinBtn_addfile);
            this.Controls.Add(this.skinBtn_adddb);
            this.Controls.Add(this.skinBtn_delete);
            this.Controls.Add(this.skinDgv_plan);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SetForm_Bak";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "备份设置";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SetForm_Bak_FormClosed);
            this.Load += new System.EventHandler(this.SetForm_Bak_Load);
            ((System.ComponentModel.ISupportInitialize)(this.skinDgv_plan)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
