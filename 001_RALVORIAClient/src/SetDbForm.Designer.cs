namespace RALVORIA.Client
{
    partial class SetDbForm
    {
        private System.ComponentModel.IContainer components = null;
        private CCWin.SkinControl.SkinLabel skinLbl_server;
        private CCWin.SkinControl.SkinTextBox skinTxt_server;
        private CCWin.SkinControl.SkinLabel skinLbl_user;
        private CCWin.SkinControl.SkinTextBox skinTxt_user;
        private CCWin.SkinControl.SkinLabel skinLbl_dbpwd;
        private CCWin.SkinControl.SkinTextBox skinTxt_dbpwd;
        private CCWin.SkinControl.SkinLabel skinLbl_db;
        private RALVORIA.Client.CustomView.Combox.ComCheckBoxList comCheck_db;
        private CCWin.SkinControl.SkinLabel skinLbl_state;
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
            this.skinLbl_server = new CCWin.SkinControl.SkinLabel();
            this.skinTxt_server = new CCWin.SkinControl.SkinTextBox();
            this.skinLbl_user = new CCWin.SkinControl.SkinLabel();
            this.skinTxt_user = new CCWin.SkinControl.SkinTextBox();
            this.skinLbl_dbpwd = new CCWin.SkinControl.SkinLabel();
            this.skinTxt_dbpwd = new CCWin.SkinControl.SkinTextBox();
            this.skinLbl_db = new CCWin.SkinControl.SkinLabel();
            this.comCheck_db = new RALVORIA.Client.CustomView.Combox.ComCheckBoxList();
            this.skinLbl_state = new CCWin.SkinControl.SkinLabel();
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
            // skinLbl_server
            // 
            this.skinLbl_server.AutoSize = true;
            this.skinLbl_server.Location = new System.Drawing.Point(30, 24);
            this.skinLbl_server.Name = "skinLbl_server";
            this.skinLbl_server.TabIndex = 0;
            this.skinLbl_server.Text = "服务器：";
            // 
            // skinTxt_server
            // 
            this.skinTxt_server.Location = new System.Drawing.Point(107, 20);
            this.skinTxt_server.Name = "skinTxt_server";
            this.skinTxt_server.Size = new System.Drawing.Size(200, 24);
            this.skinTxt_server.TabIndex = 1;
            this.skinTxt_server.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.skinTxt_server.SkinTxt.TextChanged += new System.EventHandler(this.skinTxt_login_TextChanged);
            // 
            // skinLbl_user
            // 
            this.skinLbl_user.AutoSize = true;
            this.skinLbl_user.Location = new System.Drawing.Point(30, 64);
            this.skinLbl_user.Name = "skinLbl_user";
            this.skinLbl_user.TabIndex = 2;
            this.skinLbl_user.Text = "用户名：";
            // 
            // skinTxt_user
            // 
            this.skinTxt_user.Location = new System.Drawing.Point(107, 60);
            this.skinTxt_user.Name = "skinTxt_user";
            this.skinTxt_user.Size = new System.Drawing.Size(200, 24);
            this.skinTxt_user.TabIndex = 3;
            this.skinTxt_user.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.skinTxt_user.SkinTxt.TextChanged += new System.EventHandler(this.skinTxt_login_TextChanged);
            // 
            // skinLbl_dbpwd
            // 
            this.skinLbl_dbpwd.AutoSize = true;
            this.skinLbl_dbpwd.Location = new System.Drawing.Point(30, 104);
            this.skinLbl_dbpwd.Name = "skinLbl_dbpwd";
            this.skinLbl_dbpwd.TabIndex = 4;
            this.skinLbl_dbpwd.Text = "密码：";
            // 
            // skinTxt_dbpwd
            // 
            this.skinTxt_dbpwd.Location = new System.Drawing.Point(107, 100);
            this.skinTxt_dbpwd.Name = "skinTxt_dbpwd";
            this.skinTxt_dbpwd.Size = new System.Drawing.Size(200, 24);
            this.skinTxt_dbpwd.TabIndex = 5;
            this.skinTxt_dbpwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.skinTxt_dbpwd.IsPasswordChat = '*';
            this.skinTxt_dbpwd.SkinTxt.TextChanged += new System.EventHandler(this.skinTxt_login_TextChanged);
            // 
            // skinLbl_db
            // 
            this.skinLbl_db.AutoSize = true;
            this.skinLbl_db.Location = new System.Drawing.Point(30, 144);
            this.skinLbl_db.Name = "skinLbl_db";
            this.skinLbl_db.TabIndex = 6;
            this.skinLbl_db.Text = "数据库：";
            // 
            // comCheck_db
            // 
            this.comCheck_db.Location = new System.Drawing.Point(107, 140);
            this.comCheck_db.Name = "comCheck_db";
            this.comCheck_db.Size = new System.Drawing.Size(200, 28);
            this.comCheck_db.TabIndex = 7;
            // 
            // skinLbl_state
            // 
            this.skinLbl_state.AutoSize = true;
            this.skinLbl_state.Location = new System.Drawing.Point(345, 144);
            this.skinLbl_state.Name = "skinLbl_state";
            this.skinLbl_state.TabIndex = 8;
            this.skinLbl_state.Text = "";
            // 
            // skinLbl_cycle
            // 
            this.skinLbl_cycle.AutoSize = true;
            this.skinLbl_cycle.Location = new System.Drawing.Point(30, 184);
            this.skinLbl_cycle.Name = "skinLbl_cycle";
            this.skinLbl_cycle.TabIndex = 9;
            this.skinLbl_cycle.Text = "执行周期：";
            // 
            // comBox_cycle
            // 
            this.comBox_cycle.Location = new System.Drawing.Point(107, 180);
            this.comBox_cycle.Name = "comBox_cycle";
            this.comBox_cycle.Size = new System.Drawing.Size(100, 20);
            this.comBox_cycle.TabIndex = 10;
            this.comBox_cycle.SelectedIndexChanged += new System.EventHandler(this.comBox_cycle_SelectedIndexChanged);
            // 
            // skinLbl_day
            // 
            this.skinLbl_day.AutoSize = true;
            this.skinLbl_day.Location = new System.Drawing.Point(55, 224);
            this.skinLbl_day.Name = "skinLbl_day";
            this.skinLbl_day.TabIndex = 11;
            this.skinLbl_day.Text = "日";
            // 
            // comBox_day
            // 
            this.comBox_day.Location = new System.Drawing.Point(84, 220);
            this.comBox_day.Name = "comBox_day";
            this.comBox_day.Size = new System.Drawing.Size(50, 20);
            this.comBox_day.TabIndex = 12;
            // 
            // skinLbl_hour
            // 
            this.skinLbl_hour.AutoSize = true;
            this.skinLbl_hour.Location = new System.Drawing.Point(142, 224);
            this.skinLbl_hour.Name = "skinLbl_hour";
            this.skinLbl_hour.TabIndex = 13;
            this.skinLbl_hour.Text = "时";
            // 
            // comBox_hour
            // 
            this.comBox_hour.Location = new System.Drawing.Point(171, 220);
            this.comBox_hour.Name = "comBox_hour";
            this.comBox_hour.Size = new System.Drawing.Size(50, 20);
            this.comBox_hour.TabIndex = 14;
            // 
            // skinLbl_min
            // 
            this.skinLbl_min.AutoSize = true;
            this.skinLbl_min.Location = new System.Drawing.Point(229, 224);
            this.skinLbl_min.Name = "skinLbl_min";
            this.skinLbl_min.TabIndex = 15;
            this.skinLbl_min.Text = "分";
            // 
            // comBox_min
            // 
            this.comBox_min.Location = new System.Drawing.Point(258, 220);
            this.comBox_min.Name = "comBox_min";
            this.comBox_min.Size = new System.Drawing.Size(50, 20);
            this.comBox_min.TabIndex = 16;
            // 
            // skinLbl_pwd
            // 
            this.skinLbl_pwd.AutoSize = true;
            this.skinLbl_pwd.Location = new System.Drawing.Point(30, 264);
            this.skinLbl_pwd.Name = "skinLbl_pwd";
            this.skinLbl_pwd.TabIndex = 17;
            this.skinLbl_pwd.Text = "压缩密码：";
            // 
            // skinTxt_pwd
            // 
            this.skinTxt_pwd.Location = new System.Drawing.Point(107, 260);
            this.skinTxt_pwd.Name = "skinTxt_pwd";
            this.skinTxt_pwd.Size = new System.Drawing.Size(200, 24);
            this.skinTxt_pwd.TabIndex = 18;
            this.skinTxt_pwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.skinTxt_pwd.IsPasswordChat = '*';
            // 
            // skinLbl_days
            // 
            this.skinLbl_days.AutoSize = true;
            this.skinLbl_days.Location = new System.Drawing.Point(30, 304);
            this.skinLbl_days.Name = "skinLbl_days";
            this.skinLbl_days.TabIndex = 19;
            this.skinLbl_days.Text = "保留天数：";
            // 
            // comBox_days
            // 
            this.comBox_days.Location = new System.Drawing.Point(107, 300);
            this.comBox_days.Name = "comBox_days";
            this.comBox_days.Size = new System.Drawing.Size(100, 20);
            this.comBox_days.TabIndex = 20;
            // 
            // skinLbl_path
            // 
            this.skinLbl_path.AutoSize = true;
            this.skinLbl_path.Location = new System.Drawing.Point(30, 344);
            this.skinLbl_path.Name = "skinLbl_path";
            this.skinLbl_path.TabIndex = 21;
            this.skinLbl_path.Text = "保存位置：";
            // 
            // skinLbl_pathvalue
            // 
            this.skinLbl_pathvalue.AutoSize = true;
            this.skinLbl_pathvalue.Location = new System.Drawing.Point(107, 344);
            this.skinLbl_pathvalue.Name = "skinLbl_pathvalue";
            this.skinLbl_pathvalue.TabIndex = 22;
            this.skinLbl_pathvalue.Text = "";
            // 
            // skinBtn_sure
            // 
            this.skinBtn_sure.Location = new System.Drawing.Point(250, 380);
            this.skinBtn_sure.Name = "skinBtn_sure";
            this.skinBtn_sure.Size = new System.Drawing.Size(70, 28);
            this.skinBtn_sure.TabIndex = 23;
            this.skinBtn_sure.Text = "确定";
            this.skinBtn_sure.Click += new System.EventHandler(this.skinBtn_sure_Click);
            // 
            // skinBtn_cancel
            // 
            this.skinBtn_cancel.Location = new System.Drawing.Point(330, 380);
            this.skinBtn_cancel.Name = "skinBtn_cancel";
            this.skinBtn_cancel.Size = new System.Drawing.Size(70, 28);
            this.skinBtn_cancel.TabIndex = 24;
            this.skinBtn_cancel.Text = "取消";
            this.skinBtn_cancel.Click += new System.EventHandler(this.skinBtn_cancel_Click);
            // 
            // SetDbForm
            // 
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(420, 430);
            this.Controls.Add(this.skinLbl_server);
            this.Controls.Add(this.skinTxt_server);
            this.Controls.Add(this.skinLbl_user);
            this.Controls.Add(this.skinTxt_user);
            this.Controls.Add(this.skinLbl_dbpwd);
            this.Controls.Add(this.skinTxt_dbpwd);
            this.Controls.Add(this.skinLbl_db);
            this.Controls.Add(this.comCheck_db);
            this.Controls.Add(this.skinLbl_state);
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
            this.Name = "SetDbForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "新建数据库备份";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SetDbForm_FormClosed);
            this.Load += new System.EventHandler(this.SetDbForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
