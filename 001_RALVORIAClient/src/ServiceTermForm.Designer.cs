namespace RALVORIA.Client
{
    partial class ServiceTermForm
    {
        private System.ComponentModel.IContainer components = null;
        private CCWin.SkinControl.SkinLabel skinLbl_title;
        private System.Windows.Forms.TextBox txt_term;
        private CCWin.SkinControl.SkinButton skinBtn_ok;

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
            this.skinLbl_title = new CCWin.SkinControl.SkinLabel();
            this.txt_term = new System.Windows.Forms.TextBox();
            this.skinBtn_ok = new CCWin.SkinControl.SkinButton();
            this.SuspendLayout();
            // 
            // skinLbl_title
            // 
            this.skinLbl_title.AutoSize = true;
            this.skinLbl_title.BackColor = System.Drawing.Color.Transparent;
            this.skinLbl_title.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLbl_title.Location = new System.Drawing.Point(16, 10);
            this.skinLbl_title.Name = "skinLbl_title";
            this.skinLbl_title.Text = "服务条款";
            // 
            // txt_term
            // 
            this.txt_term.BackColor = System.Drawing.Color.White;
            this.txt_term.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_term.Location = new System.Drawing.Point(20, 40);
            this.txt_term.Multiline = true;
            this.txt_term.Name = "txt_term";
            this.txt_term.ReadOnly = true;
            this.txt_term.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_term.Size = new System.Drawing.Size(460, 300);
            this.txt_term.TabIndex = 1;
            this.txt_term.Text = "企业云盘服务条款\r\n\r\n"
                + "一、注册账号时请提供真实、有效的手机号码，账号及密码由您自行妥善保管。\r\n\r\n"
                + "二、您上传、分享的文件由您负责，不得存储或传播违反法律法规的内容。\r\n\r\n"
                + "三、云盘的空间、用户数与使用期限以您购买的服务为准，到期后请及时续费。\r\n\r\n"
                + "四、我们按约定保存您的数据，不会向第三方提供，法律法规另有规定的除外。\r\n\r\n"
                + "五、点击“同意”即表示您已阅读并接受以上条款。";
            // 
            // skinBtn_ok
            // 
            this.skinBtn_ok.BackColor = System.Drawing.Color.Transparent;
            this.skinBtn_ok.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinBtn_ok.DownBack = null;
            this.skinBtn_ok.Location = new System.Drawing.Point(400, 352);
            this.skinBtn_ok.MouseBack = null;
            this.skinBtn_ok.Name = "skinBtn_ok";
            this.skinBtn_ok.NormlBack = null;
            this.skinBtn_ok.Size = new System.Drawing.Size(80, 28);
            this.skinBtn_ok.TabIndex = 0;
            this.skinBtn_ok.Text = "同意";
            this.skinBtn_ok.UseVisualStyleBackColor = false;
            this.skinBtn_ok.Click += new System.EventHandler(this.skinBtn_ok_Click);
            // 
            // ServiceTermForm
            // 
            this.AcceptButton = this.skinBtn_ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(500, 392);
            this.Controls.Add(this.skinLbl_title);
            this.Controls.Add(this.txt_term);
            this.Controls.Add(this.skinBtn_ok);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ServiceTermForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "服务条款";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
