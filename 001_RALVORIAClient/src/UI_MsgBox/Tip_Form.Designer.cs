namespace RALVORIA.Client.UI_MsgBox
{
    partial class Tip_Form
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Tip_Form));
            this.skinTxt_AlertInfo = new CCWin.SkinControl.SkinAlphaWaterTextBox();
            this.skinPicBox_close = new CCWin.SkinControl.SkinPictureBox();
            this.skinLine_hg = new CCWin.SkinControl.SkinLine();
            this.skinPanel_Alert = new CCWin.SkinControl.SkinPanel();
            this.skinPanel_AlertInfo = new CCWin.SkinControl.SkinPanel();
            this.skinLine_fg = new CCWin.SkinControl.SkinLine();
            this.skinBtn_OK = new CCWin.SkinControl.SkinButton();
            this.skinLbl_close = new CCWin.SkinControl.SkinLabel();
            ((System.ComponentModel.ISupportInitialize)(this.skinPicBox_close)).BeginInit();
            this.skinPanel_Alert.SuspendLayout();
            this.skinPanel_AlertInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // skinTxt_AlertInfo
            // 
            this.skinTxt_AlertInfo.BackAlpha = 10;
            this.skinTxt_AlertInfo.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.skinTxt_AlertInfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.skinTxt_AlertInfo.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.skinTxt_AlertInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinTxt_AlertInfo.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinTxt_AlertInfo.Location = new System.Drawing.Point(0, 0);
            this.skinTxt_AlertInfo.Multiline = true;
            this.skinTxt_AlertInfo.Name = "skinTxt_AlertInfo";
            this.skinTxt_AlertInfo.ReadOnly = true;
            this.skinTxt_AlertInfo.Size = new System.Drawing.Size(320, 90);
            this.skinTxt_AlertInfo.TabIndex = 99;
            this.skinTxt_AlertInfo.Text = "提示信息";
            this.skinTxt_AlertInfo.WaterColor = System.Drawing.Color.Transparent;
            this.skinTxt_AlertInfo.WaterFont = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinTxt_AlertInfo.WaterText = "";
            // 
            // skinPicBox_close
            // 
            this.skinPicBox_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.skinPicBox_close.BackColor = System.Drawing.Color.Transparent;
            this.skinPicBox_close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skinPicBox_close.ErrorImage = null;
            this.skinPicBox_close.Image = global::RALVORIA.Client.Properties.Resources.setclosenew;
            this.skinPicBox_close.InitialImage = null;
            this.skinPicBox_close.Location = new System.Drawing.Point(327, 18);
            this.skinPicBox_close.Name = "skinPicBox_close";
            this.skinPicBox_close.Size = new System.Drawing.Size(14, 14);
            this.skinPicBox_close.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.skinPicBox_close.TabIndex = 161;
            this.skinPicBox_close.TabStop = false;
            this.skinPicBox_close.Tag = "No";
            this.skinPicBox_close.Click += new System.EventHandler(this.skinPicBox_close_Click);
            // 
            // skinLine_hg
            // 
            this.skinLine_hg.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.skinLine_hg.BackColor = System.Drawing.Color.Transparent;
            this.skinLine_hg.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLine_hg.ForeColor = System.Drawing.SystemColors.ControlText;
            this.skinLine_hg.LineColor = System.Drawing.Color.Gainsboro;
            this.skinLine_hg.LineHeight = 2;
            this.skinLine_hg.Location = new System.Drawing.Point(0, 50);
            this.skinLine_hg.Margin = new System.Windows.Forms.Padding(0);
            this.skinLine_hg.Name = "skinLine_hg";
            this.skinLine_hg.Size = new System.Drawing.Size(360, 1);
            this.skinLine_hg.TabIndex = 158;
            // 
            // skinPanel_Alert
            // 
            this.skinPanel_Alert.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.skinPanel_Alert.BackColor = System.Drawing.Color.Transparent;
            this.skinPanel_Alert.Controls.Add(this.skinPanel_AlertInfo);
            this.skinPanel_Alert.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel_Alert.DownBack = null;
            this.skinPanel_Alert.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinPanel_Alert.Location = new System.Drawing.Point(0, 50);
            this.skinPanel_Alert.MinimumSize = new System.Drawing.Size(320, 80);
            this.skinPanel_Alert.MouseBack = null;
            this.skinPanel_Alert.Name = "skinPanel_Alert";
            this.skinPanel_Alert.NormlBack = null;
            this.skinPanel_Alert.Size = new System.Drawing.Size(360, 130);
            this.skinPanel_Alert.TabIndex = 99;
            // 
            // skinPanel_AlertInfo
            // 
            this.skinPanel_AlertInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.skinPanel_AlertInfo.BackColor = System.Drawing.Color.Transparent;
            this.skinPanel_AlertInfo.Controls.Add(this.skinTxt_AlertInfo);
            this.skinPanel_AlertInfo.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel_AlertInfo.DownBack = null;
            this.skinPanel_AlertInfo.Location = new System.Drawing.Point(20, 28);
            this.skinPanel_AlertInfo.MaximumSize = new System.Drawing.Size(320, 90);
            this.skinPanel_AlertInfo.MinimumSize = new System.Drawing.Size(320, 90);
            this.skinPanel_AlertInfo.MouseBack = null;
            this.skinPanel_AlertInfo.Name = "skinPanel_AlertInfo";
            this.skinPanel_AlertInfo.NormlBack = null;
            this.skinPanel_AlertInfo.Size = new System.Drawing.Size(320, 90);
            this.skinPanel_AlertInfo.TabIndex = 99;
            // 
            // skinLine_fg
            // 
            this.skinLine_fg.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.skinLine_fg.BackColor = System.Drawing.Color.Transparent;
            this.skinLine_fg.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLine_fg.ForeColor = System.Drawing.SystemColors.ControlText;
            this.skinLine_fg.LineColor = System.Drawing.Color.Gainsboro;
            this.skinLine_fg.LineHeight = 2;
            this.skinLine_fg.Location = new System.Drawing.Point(0, 180);
            this.skinLine_fg.Margin = new System.Windows.Forms.Padding(0);
            this.skinLine_fg.Name = "skinLine_fg";
            this.skinLine_fg.Size = new System.Drawing.Size(360, 1);
            this.skinLine_fg.TabIndex = 160;
            // 
            // skinBtn_OK
            // 
            this.skinBtn_OK.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.skinBtn_OK.BackColor = System.Drawing.Color.Transparent;
            this.skinBtn_OK.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinBtn_OK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skinBtn_OK.DownBack = global::RALVORIA.Client.Properties.Resources.setlistnewsetbtnbg;
            this.skinBtn_OK.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.skinBtn_OK.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinBtn_OK.ForeColor = System.Drawing.Color.White;
            this.skinBtn_OK.Location = new System.Drawing.Point(120, 200);
            this.skinBtn_OK.MaximumSize = new System.Drawing.Size(120, 40);
            this.skinBtn_OK.MinimumSize = new System.Drawing.Size(120, 40);
            this.skinBtn_OK.MouseBack = global::RALVORIA.Client.Properties.Resources.setlistnewsetbtnbg;
            this.skinBtn_OK.Name = "skinBtn_OK";
            this.skinBtn_OK.NormlBack = global::RALVORIA.Client.Properties.Resources.setlistnewsetbtnbg;
            this.skinBtn_OK.Size = new System.Drawing.Size(120, 40);
            this.skinBtn_OK.TabIndex = 0;
            this.skinBtn_OK.Tag = "OK";
            this.skinBtn_OK.Text = "立即购买";
            this.skinBtn_OK.UseVisualStyleBackColor = false;
            this.skinBtn_OK.Click += new System.EventHandler(this.skinBtn_OK_Click);
            // 
            // skinLbl_close
            // 
            this.skinLbl_close.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.skinLbl_close.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLbl_close.AutoSize = true;
            this.skinLbl_close.BackColor = System.Drawing.Color.Transparent;
            this.skinLbl_close.BorderColor = System.Drawing.Color.Transparent;
            this.skinLbl_close.BorderSize = 0;
            this.skinLbl_close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skinLbl_close.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLbl_close.Location = new System.Drawing.Point(254, 214);
            this.skinLbl_close.Name = "skinLbl_close";
            this.skinLbl_close.Size = new System.Drawing.Size(56, 17);
            this.skinLbl_close.TabIndex = 99;
            this.skinLbl_close.Text = "我知道了";
            this.skinLbl_close.Click += new System.EventHandler(this.skinPicBox_close_Click);
            // 
            // Tip_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CaptionFont = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CaptionHeight = 50;
            this.ClientSize = new System.Drawing.Size(360, 260);
            this.ControlBox = false;
            this.Controls.Add(this.skinPicBox_close);
            this.Controls.Add(this.skinLine_hg);
            this.Controls.Add(this.skinLine_fg);
            this.Controls.Add(this.skinPanel_Alert);
            this.Controls.Add(this.skinBtn_OK);
            this.Controls.Add(this.skinLbl_close);
            this.DropBack = false;
            this.EffectBack = System.Drawing.Color.Black;
            this.EffectCaption = CCWin.TitleType.EffectTitle;
            this.EffectWidth = 0;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(640, 360);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(320, 180);
            this.Name = "Tip_Form";
            this.ShowBorder = false;
            this.ShowDrawIcon = false;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "系统提示";
            this.TitleOffset = new System.Drawing.Point(20, 0);
            this.Load += new System.EventHandler(this.Tip_Form_Load);
            ((System.ComponentModel.ISupportInitialize)(this.skinPicBox_close)).EndInit();
            this.skinPanel_Alert.ResumeLayout(false);
            this.skinPanel_AlertInfo.ResumeLayout(false);
            this.skinPanel_AlertInfo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private CCWin.SkinControl.SkinAlphaWaterTextBox skinTxt_AlertInfo;
        private CCWin.SkinControl.SkinPictureBox skinPicBox_close;
        private CCWin.SkinControl.SkinLine skinLine_hg;
        private CCWin.SkinControl.SkinPanel skinPanel_Alert;
        private CCWin.SkinControl.SkinPanel skinPanel_AlertInfo;
        private CCWin.SkinControl.SkinLine skinLine_fg;
        private CCWin.SkinControl.SkinButton skinBtn_OK;
        private CCWin.SkinControl.SkinLabel skinLbl_close;
    }
}
