namespace RALVORIA.Client
{
    partial class WeChatBindForm
    {
        private System.ComponentModel.IContainer components = null;
        private CCWin.SkinControl.SkinLabel skinLbl_title;
        private CCWin.SkinControl.SkinLabel skinLbl_tip;
        private CCWin.SkinControl.SkinPanel skinPanel_qr;
        private CCWin.SkinControl.SkinButton skinBtn_relieve;
        private CCWin.SkinControl.SkinButton skinBtn_close;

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
            this.skinLbl_tip = new CCWin.SkinControl.SkinLabel();
            this.skinPanel_qr = new CCWin.SkinControl.SkinPanel();
            this.skinBtn_relieve = new CCWin.SkinControl.SkinButton();
            this.skinBtn_close = new CCWin.SkinControl.SkinButton();
            this.SuspendLayout();
            // 
            // skinLbl_title
            // 
            this.skinLbl_title.AutoSize = true;
            this.skinLbl_title.BackColor = System.Drawing.Color.Transparent;
            this.skinLbl_title.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLbl_title.Location = new System.Drawing.Point(16, 10);
            this.skinLbl_title.Name = "skinLbl_title";
            this.skinLbl_title.Text = "绑定微信";
            // 
            // skinLbl_tip
            // 
            this.skinLbl_tip.BackColor = System.Drawing.Color.Transparent;
            this.skinLbl_tip.Location = new System.Drawing.Point(20, 40);
            this.skinLbl_tip.Name = "skinLbl_tip";
            this.skinLbl_tip.Size = new System.Drawing.Size(300, 20);
            this.skinLbl_tip.TabIndex = 0;
            this.skinLbl_tip.Text = "正在获取二维码…";
            this.skinLbl_tip.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // skinPanel_qr
            // 
            this.skinPanel_qr.BackColor = System.Drawing.Color.White;
            this.skinPanel_qr.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel_qr.DownBack = null;
            this.skinPanel_qr.Location = new System.Drawing.Point(40, 66);
            this.skinPanel_qr.MouseBack = null;
            this.skinPanel_qr.Name = "skinPanel_qr";
            this.skinPanel_qr.NormlBack = null;
            this.skinPanel_qr.Size = new System.Drawing.Size(260, 260);
            this.skinPanel_qr.TabIndex = 1;
            // 
            // skinBtn_relieve
            // 
            this.skinBtn_relieve.BackColor = System.Drawing.Color.Transparent;
            this.skinBtn_relieve.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinBtn_relieve.DownBack = null;
            this.skinBtn_relieve.Location = new System.Drawing.Point(20, 340);
            this.skinBtn_relieve.MouseBack = null;
            this.skinBtn_relieve.Name = "skinBtn_relieve";
            this.skinBtn_relieve.NormlBack = null;
            this.skinBtn_relieve.Size = new System.Drawing.Size(90, 28);
            this.skinBtn_relieve.TabIndex = 2;
            this.skinBtn_relieve.Text = "解除绑定";
            this.skinBtn_relieve.UseVisualStyleBackColor = false;
            this.skinBtn_relieve.Click += new System.EventHandler(this.skinBtn_relieve_Click);
            // 
            // skinBtn_close
            // 
            this.skinBtn_close.BackColor = System.Drawing.Color.Transparent;
            this.skinBtn_close.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinBtn_close.DownBack = null;
            this.skinBtn_close.Location = new System.Drawing.Point(240, 340);
            this.skinBtn_close.MouseBack = null;
            this.skinBtn_close.Name = "skinBtn_close";
            this.skinBtn_close.NormlBack = null;
            this.skinBtn_close.Size = new System.Drawing.Size(80, 28);
            this.skinBtn_close.TabIndex = 3;
            this.skinBtn_close.Text = "关闭";
            this.skinBtn_close.UseVisualStyleBackColor = false;
            this.skinBtn_close.Click += new System.EventHandler(this.skinBtn_close_Click);
            // 
            // WeChatBindForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(340, 380);
            this.Controls.Add(this.skinLbl_title);
            this.Controls.Add(this.skinLbl_tip);
            this.Controls.Add(this.skinPanel_qr);
            this.Controls.Add(this.skinBtn_relieve);
            this.Controls.Add(this.skinBtn_close);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WeChatBindForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "绑定微信";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.WeChatBindForm_FormClosed);
            this.Load += new System.EventHandler(this.WeChatBindForm_Load);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
