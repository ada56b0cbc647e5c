namespace RALVORIA.Client
{
    partial class SetFileForm
    {
        private System.ComponentModel.IContainer components = null;
        private CCWin.SkinControl.SkinLabel skinLbl_type;
        private RALVORIA.Client.CustomView.Combox.ComBoxList comBox_type;
        private CCWin.SkinControl.SkinLabel skinLbl_source;
        private CCWin.SkinControl.SkinTextBox skinTxt_source;
        private CCWin.SkinControl.SkinButton skinBtn_browse;
        private CCWin.SkinControl.SkinLabel skinLbl_cycle;
        private RALVORIA.Client.CustomView.Combox.ComBoxList comBox_cycle;
        private CCWin.SkinControl.SkinLabel skinLbl_day;
        private RALVORIA.Client.CustomView.Combox.ComBoxList comBox_day;
        private CCWin.SkinControl.SkinLabel skinLbl_hour;
        private RALVORIA.Client.CustomView.Combox.ComBoxList comBox_hour;
        private CCWin.SkinControl.SkinLabel skinLbl_min;
        private RALVORIA.Client.CustomView.Combox.ComBoxList comBox_min;
        private CCWin.SkinControl.SkinLabel skinLbl_pwd;
        private CCWin.SkinControl.SkinTextBox skinTxt_pwd;
        private CCWin.SkinControl.SkinLabel skinLbl_days;
        private RALVORIA.Client.CustomView.Combox.ComBoxList comBox_days;
        private CCWin.SkinControl.SkinLabel skinLbl_path;
        private CCWin.SkinControl.SkinLabel skinLbl_pathvalue;
        private CCWin.SkinControl.SkinButton skinBtn_sure;
        private CCWin.SkinControl.SkinButton skinBtn_cancel;
        private System.Windows.Forms.ToolTip toolTip_msg;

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
            this.components = new System.ComponentModel.Container();
            this.skinLbl_type = new CCWin.SkinControl.SkinLabel();
            this.comBox_type = new RALVORIA.Client.CustomView.Combox.ComBoxList();
            this.skinLbl_source = new CCWin.SkinControl.SkinLabel();
            this.skinTxt_source = new CCWin.SkinControl.SkinTextBox();
            this.skinBtn_browse = new CCWin.SkinControl.SkinButton();
            this.skinLbl_cycle = new CCWin.SkinControl.SkinLabel();
            this.comBox_cycle = new RALVORIA.Client.CustomView.Combox.ComBoxList();
            this.skinLbl_day = new CCWin.SkinControl.SkinLabel();
            this.comBox_day = new RALVORIA.Client.CustomView.Combox.ComBoxList();
            this.skinLbl_hour = new CCWin.SkinControl.SkinLabel();
            this.comBox_hour = new RALVORIA.Client.CustomView.Combox.ComBoxList();
            this.skinLbl_min = new CCWin.SkinControl.SkinLabel();
            this.comBox_min = new RALVORIA.Client.CustomView.Combox.ComBoxList();
            this.skinLbl_pwd = new CCWin.SkinControl.SkinLabel();
            this.skinTxt_pwd = new CCWin.SkinControl.SkinTextBox();
            this.skinLbl_days = new CCWin.SkinControl.SkinLabel();
            this.comBox_days = new RALVORIA.Client.CustomView.Combox.ComBoxList();
            this.skinLbl_path = new CCWin.SkinControl.SkinLabel();
            this.skinLbl_pathvalue = new CCWin.SkinControl.SkinLabel();
            this.skinBtn_sure = new CCWin.SkinControl.SkinButton();
            this.skinBtn_cancel = new CCWin.SkinControl.SkinButton();
            this.toolTip_msg = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // skinLbl_type
            // 
            this.skinLbl_type.AutoSize = true;
            this.skinLbl_type.Location = new System.Drawing.Point(30, 24);
            this.skinLbl_type.Name = "skinLbl_type";
            this.skinLbl_type.TabIndex = 0;
            this.skinLbl_type.Text = "备份类型：";
            // 
            // comBox_type
            // 
            this.comBox_type.Location = new System.Drawing.Point(107, 20);
            this.comBox_type.Name = "comBox_type";
            this.comBox_type.Size = new System.Drawing.Size(100, 20);
            this.comBox_type.TabIndex = 1;
            // 
            // skinLbl_source
            // 
            this.skinLbl_source.AutoSize = true;
            this.skinLbl_source.Location = new System.Drawing.Point(30, 64);
            this.skinLbl_source.Name = "skinLbl_source";
            this.skinLbl_source.TabIndex = 2;
            this.skinLbl_source.Text = "备份源：";
            // 
            // skinTxt_source
            // 
            this.skinTxt_source.Location = new System.Drawing.Point(107, 60);
            this.skinTxt_source.Name = "skinTxt_source";
            this.skinTxt_source.Size = new System.Drawing.Size(220, 24);
            this.skinTxt_source.TabIndex = 3;
            this.skinTxt_source.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.skinTxt_source.ReadOnly = true;
            // 
            // skinBtn_browse
            // 
            this.skinBtn_browse.Location = new System.Drawing.Point(333, 58);
            this.skinBtn_browse.Name = "skinBtn_browse";
            this.skinBtn_browse.Size = new System.Drawing.Size(67, 28);
            this.skinBtn_browse.TabIndex = 4;
            this.skinBtn_browse.Text = "浏览";
            this.skinBtn_browse.Click += new System.EventHandler(this.skinBtn_browse_Click);
            // 
            // skinLbl_cycle
            // 
            this.skinLbl_cycle.AutoSize = true;
            this.skinLbl_cycle.Location = new System.Drawing.Point(30, 104);
            this.skinLbl_cycle.Name = "skinLbl_cycle";
            this.skinLbl_cycle.TabIndex = 5;
            this.skinLbl_cycle.Text = "执行周期：";
            // 
            // comBox_cycle
            // 
            this.comBox_cycle.Location = new System.Drawing.Point(107, 100);
            this.comBox_cycle.Name = "comBox_cycle";
            this.comBox_cycle.Size = new System.Drawing.Size(100, 20);
            this.comBox_cycle.TabIndex = 6;
            this.comBox_cycle.SelectedIndexChanged += new System.EventHandler(this.comBox_cycle_SelectedIndexChanged);
            // 
            // skinLbl_day
            // 
            this.skinLbl_day.AutoSize = true;
            this.skinLbl_day.Location = new System.Drawing.Point(55, 144);
            this.skinLbl_day.Name = "skinLbl_day";
            this.skinLbl_day.TabIndex = 7;
            this.skinLbl_day.Text = "日";
            // 
            // comBox_day
            // 
            this.comBox_day.Location = new System.Drawing.Point(84, 140);
            this.comBox_day.Name = "comBox_day";
            this.comBox_day.Size = new System.Drawing.Size(50, 20);
            this.comBox_day.TabIndex = 8;
            // 
            // skinLbl_hour
            // 
            this.skinLbl_hour.AutoSize = true;
            this.skinLbl_hour.Location = new System.Drawing.Point(142, 144);
            this.skinLbl_hour.Name = "skinLbl_hour";
            this.skinLbl_hour.TabIndex = 9;
            this.skinLbl_hour.Text = "时";
            // 
            // comBox_hour
            // 
            this.comBox_hour.Location = new System.Drawing.Point(171, 140);
            this.comBox_hour.Name = "comBox_hour";
            this.comBox_hour.Size = new System.Drawing.Size(50, 20);
            this.comBox_hour.TabIndex = 10;
            // 
            // skinLbl_min
            // 
            this.skinLbl_min.AutoSize = true;
            this.skinLbl_min.Location = new System.Drawing.Point(229, 144);
            this.skinLbl_min.Name = "skinLbl_min";
            this.skinLbl_min.TabIndex = 11;
            this.skinLbl_min.Text = "分";
            // 
            // comBox_min
            // 
            this.comBox_min.Location = new System.Drawing.Point(258, 140);
            this.comBox_min.Name = "comBox_min";
            this.comBox_min.Size = new System.Drawing.Size(50, 20);
            this.comBox_min.TabIndex = 12;
            // 
            // skinLbl_pwd
            // 
            this.skinLbl_pwd.AutoSize = true;
            this.skinLbl_pwd.Location = new System.Drawing.Point(30, 184);
            this.skinLbl_pwd.Name = "skinLbl_pwd";
            this.skinLbl_pwd.TabIndex = 13;
            this.skinLbl_pwd.Text = "压缩密码：";
            // 
            // skinTxt_pwd
            // 
            this.skinTxt_pwd.Location = new System.Drawing.Point(107, 180);
            this.skinTxt_pwd.Name = "skinTxt_pwd";
            this.skinTxt_pwd.Size = new System.Drawing.Size(200, 24);
            this.skinTxt_pwd.TabIndex = 14;
            this.skinTxt_pwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.skinTxt_pwd.IsPasswordChat = '*';
            // 
            // skinLbl_days
            // 
            this.skinLbl_days.AutoSize = true;
            this.skinLbl_days.Location = new System.Drawing.Point(30, 224);
            this.skinLbl_days.Name = "skinLbl_days";
            this.skinLbl_days.TabIndex = 15;
            this.skinLbl_days.Text = "保留天数：";
            // 
            // comBox_days
            // 
            this.comBox_days.Location = new System.Drawing.Point(107, 220);
            this.comBox_days.Name = "comBox_days";
            this.comBox_days.Size = new System.Drawing.Size(100, 20);
            this.comBox_days.TabIndex = 16;
            // 
            // skinLbl_path
            // 
            this.skinLbl_path.AutoSize = true;
            this.skinLbl_path.Location = new System.Drawing.Point(30, 264);
            this.skinLbl_path.Name = "skinLbl_path";
            this.skinLbl_path.TabIndex = 17;
            this.skinLbl_path.Text = "保存位置：";
            // 
            // skinLbl_pathvalue
            // 
            this.skinLbl_pathvalue.AutoSize = true;
            this.skinLbl_pathvalue.Location = new System.Drawing.Point(107, 264);
            this.skinLbl_pathvalue.Name = "skinLbl_pathvalue";
            this.skinLbl_pathvalue.TabIndex = 18;
            this.skinLbl_pathvalue.Text = "";
            // 
            // skinBtn_sure
            // 
            this.skinBtn_sure.Location = new System.Drawing.Point(250, 300);
            this.skinBtn_sure.Name = "skinBtn_sure";
            this.skinBtn_sure.Size = new System.Drawing.Size(70, 28);
            this.skinBtn_sure.TabIndex = 19;
            this.skinBtn_sure.Text = "确定";
            this.skinBtn_sure.Click += new System.EventHandler(this.skinBtn_sure_Click);
            // 
            // skinBtn_cancel
            // 
            this.skinBtn_cancel.Location = new System.Drawing.Point(330, 300);
            this.skinBtn_cancel.Name = "skinBtn_cancel";
            this.skinBtn_cancel.Size = new System.Drawing.Size(70, 28);
            this.skinBtn_cancel.TabIndex = 20;
            this.skinBtn_cancel.Text = "取消";
            this.skinBtn_cancel.Click += new System.EventHandler(this.skinBtn_cancel_Click);
            // 
            // SetFileForm
            // 
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(420, 350);
            this.Controls.Add(this.skinLbl_type);
            this.Controls.Add(this.comBox_type);
            this.Controls.Add(this.skinLbl_source);
            this.Controls.Add(this.skinTxt_source);
            this.Controls.Add(this.skinBtn_browse);
            this.Controls.Add(this.skinLbl_cycle);
            this.Controls.Add(this.comBox_cycle);
            this.Controls.Add(this.skinLbl_day);
            this.Controls.Add(this.comBox_day);
            this.Controls.Add(this.skinLbl_hour);
            this.Controls.Add(this.comBox_hour);
            this.Controls.Add(this.skinLbl_min);
            this.Controls.Add(this.comBox_min);
            this.Controls.Add(this.skinLbl_pwd);
            this.Controls.Add(this.skinTxt_pwd);
            this.Controls.Add(this.skinLbl_days);
            this.Controls.Add(this.comBox_days);
            this.Controls.Add(this.skinLbl_path);
            this.Controls.Add(this.skinLbl_pathvalue);
            this.Controls.Add(this.skinBtn_sure);
            this.Controls.Add(this.skinBtn_cancel);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SetFileForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "新建文件备份";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SetFileForm_FormClosed);
            this.Load += new System.EventHandler(this.SetFileForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
