namespace RALVORIA.Client
{
    partial class PlanLog
    {
        private System.ComponentModel.IContainer components = null;
        private CCWin.SkinControl.SkinDataGridView skinDgv_log;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Time;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Type;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Log;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_File;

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
            this.skinDgv_log = new CCWin.SkinControl.SkinDataGridView();
            this.Col_Time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Log = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_File = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.skinDgv_log)).BeginInit();
            this.SuspendLayout();
            // 
            // skinDgv_log
            // 
            this.skinDgv_log.AllowUserToAddRows = false;
            this.skinDgv_log.AllowUserToDeleteRows = false;
            this.skinDgv_log.BackgroundColor = System.Drawing.Color.White;
            this.skinDgv_log.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col_Time,
            this.Col_Type,
            this.Col_Log,
            this.Col_File});
            this.skinDgv_log.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinDgv_log.Name = "skinDgv_log";
            this.skinDgv_log.ReadOnly = true;
            this.skinDgv_log.RowHeadersVisible = false;
            this.skinDgv_log.TabIndex = 0;
            // 
            // Col_Time
            // 
            this.Col_Time.HeaderText = "时间";
            this.Col_Time.Name = "Col_Time";
            this.Col_Time.Width = 140;
            // 
            // Col_Type
            // 
            this.Col_Type.HeaderText = "类型";
            this.Col_Type.Name = "Col_Type";
            this.Col_Type.Width = 50;
            // 
            // Col_Log
            // 
            this.Col_Log.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Col_Log.HeaderText = "日志";
            this.Col_Log.Name = "Col_Log";
            // 
            // Col_File
            // 
            this.Col_File.HeaderText = "备份文件";
            this.Col_File.Name = "Col_File";
            this.Col_File.Width = 200;
            // 
            // PlanLog
            // 
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(800, 400);
            this.Controls.Add(this.skinDgv_log);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PlanLog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "备份日志";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PlanLog_FormClosed);
            this.Load += new System.EventHandler(this.PlanLog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.skinDgv_log)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
