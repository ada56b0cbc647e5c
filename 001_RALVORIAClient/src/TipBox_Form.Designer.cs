namespace RALVORIA.Client
{
    partial class TipBox_Form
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TipBox_Form));
            this.skinLine_hg = new CCWin.SkinControl.SkinLine();
            this.skinPanel_Alert = new CCWin.SkinControl.SkinPanel();
            this.skinPicBox_Icon = new CCWin.SkinControl.SkinPictureBox();
            this.skinPanel_AlertInfo = new CCWin.SkinControl.SkinPanel();
            this.skinTxt_AlertInfo = new CCWin.SkinControl.SkinAlphaWaterTextBox();
            this.skinLine_fg = new CCWin.SkinControl.SkinLine();
            this.timer_close = new System.Windows.Forms.Timer(this.components);
            this.skinPanel_Alert.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinPicBox_Icon)).BeginInit();
            this.skinPanel_AlertInfo.SuspendLayout();
            this.SuspendLayout();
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
            this.skinLine_hg.Size = new System.Drawing.Size(320, 1);
            this.skinLine_hg.TabIndex = 99;
            // 
            // skinPanel_Alert
            // 
            this.skinPanel_Alert.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.skinPanel_Alert.BackColor = System.Drawing.Color.Transparent;
            this.skinPanel_Alert.Controls.Add(this.skinPicBox_Icon);
            this.skinPanel_Alert.Controls.Add(this.skinPanel_AlertInfo);
            this.skinPanel_Alert.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel_Alert.DownBack = null;
            this.skinPanel_Alert.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinPanel_Alert.Location = new System.Drawing.Point(0, 50);
            this.skinPanel_Alert.MinimumSize = new System.Drawing.Size(320, 95);
            this.skinPanel_Alert.MouseBack = null;
            this.skinPanel_Alert.Name = "skinPanel_Alert";
            this.skinPanel_Alert.NormlBack = null;
            this.skinPanel_Alert.Size = new System.Drawing.Size(320, 95);
            this.skinPanel_Alert.TabIndex = 99;
            // 
            // skinPicBox_Icon
            // 
            this.skinPicBox_Icon.BackColor = System.Drawing.Color.Transparent;
            this.skinPicBox_Icon.ErrorImage = null;
            this.skinPicBox_Icon.Image = global::RALVORIA.Client.Properties.Resources._icon_info;
            this.skinPicBox_Icon.InitialImage = null;
            this.skinPicBox_Icon.Location = new System.Drawing.Point(20, 20);
            this.skinPicBox_Icon.MaximumSize = new System.Drawing.Size(40, 40);
            this.skinPicBox_Icon.MinimumSize = new System.Drawing.Size(40, 40);
            this.skinPicBox_Icon.Name = "skinPicBox_Icon";
            this.skinPicBox_Icon.Size = new System.Drawing.Size(40, 40);
            this.skinPicBox_Icon.TabIndex = 0;
            this.skinPicBox_Icon.TabStop = false;
            // 
            // skinPanel_AlertInfo
            // 
            this.skinPanel_AlertInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.skinPanel_AlertInfo.BackColor = System.Drawing.Color.Transparent;
            this.skinPanel_AlertInfo.Controls.Add(this.skinTxt_AlertInfo);
            this.skinPanel_AlertInfo.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel_AlertInfo.DownBack = null;
            this.skinPanel_AlertInfo.Location = new System.Drawing.Point(70, 26);
            this.skinPanel_AlertInfo.MinimumSize = new System.Drawing.Size(230, 35);
            this.skinPanel_AlertInfo.MouseBack = null;
            this.skinPanel_AlertInfo.Name = "skinPanel_AlertInfo";
            this.skinPanel_AlertInfo.NormlBack = null;
            this.skinPanel_AlertInfo.Size = new System.Drawing.Size(230, 50);
            this.skinPanel_AlertInfo.TabIndex = 99;
            // 
            // skinTxt_AlertInfo
            // 
            this.skinTxt_AlertInfo.BackAlpha = 10;
            this.skinTxt_AlertInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.skinTxt_AlertInfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.skinTxt_AlertInfo.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.skinTxt_AlertInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinTxt_AlertInfo.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinTxt_AlertInfo.Location = new System.Drawing.Point(0, 0);
            this.skinTxt_AlertInfo.MinimumSize = new System.Drawing.Size(230, 35);
            this.skinTxt_AlertInfo.Multiline = true;
            this.skinTxt_AlertInfo.Name = "skinTxt_AlertInfo";
            this.skinTxt_AlertInfo.ReadOnly = true;
            this.skinTxt_AlertInfo.Size = new System.Drawing.Size(230, 50);
            this.skinTxt_AlertInfo.TabIndex = 99;
            this.skinTxt_AlertInfo.Text = "提示信息";
            this.skinTxt_AlertInfo.WaterColor = System.Drawing.Color.Transparent;
            this.skinTxt_AlertInfo.WaterFont = new System.Drawing.Font("微软雅黑", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinTxt_AlertInfo.WaterText = "";
            // 
            // skinLine_fg
            // 
            this.skinLine_fg.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.skinLine_fg.BackColor = System.Drawing.Color.Transparent;
            this.skinLine_fg.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLine_fg.ForeColor = System.Drawing.SystemColors.ControlText;
            this.skinLine_fg.LineColor = System.Drawing.Color.Gainsboro;
            this.skinLine_fg.LineHeight = 2;
            this.skinLine_fg.Location = new System.Drawing.Point(0, 120);
            this.skinLine_fg.Margin = new System.Windows.Forms.Padding(0);
            this.skinLine_fg.Name = "skinLine_fg";
            this.skinLine_fg.Size = new System.Drawing.Size(320, 1);
            this.skinLine_fg.TabIndex = 99;
            this.skinLine_fg.Visible = false;
            // 
            // timer_close
            // 
            this.timer_close.Interval = 2000;
            this.timer_close.Tick += new System.EventHandler(this.timer_close_Tick);
            // 
            // TipBox_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CaptionFont = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CaptionHeight = 50;
            this.ClientSize = new System.Drawing.Size(320, 150);
            this.ControlBox = false;
            this.Controls.Add(this.skinLine_hg);
            this.Controls.Add(this.skinPanel_Alert);
            this.Controls.Add(this.skinLine_fg);
            this.DropBack = false;
            this.EffectBack = System.Drawing.Color.Black;
            this.EffectCaption = CCWin.TitleType.Title;
            this.EffectWidth = 0;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(640, 360);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(320, 150);
            this.Name = "TipBox_Form";
            this.ShowBorder = false;
            this.ShowDrawIcon = false;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "提示信息";
            this.TitleOffset = new System.Drawing.Point(20, 0);
            this.Load += new System.EventHandler(this.TipBox_Form_Load);
            this.skinPanel_Alert.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.skinPicBox_Icon)).EndInit();
            this.skinPanel_AlertInfo.ResumeLayout(false);
            this.skinPanel_AlertInfo.PerformLayout();
            this.ResumeLayout(false);
        }

        private CCWin.SkinControl.SkinLine skinLine_hg;
        private CCWin.SkinControl.SkinPanel skinPanel_Alert;
        private CCWin.SkinControl.SkinPictureBox skinPicBox_Icon;
        private CCWin.SkinControl.SkinPanel skinPanel_AlertInfo;
        private CCWin.SkinControl.SkinAlphaWaterTextBox skinTxt_AlertInfo;
        private CCWin.SkinControl.SkinLine skinLine_fg;
        private System.Windows.Forms.Timer timer_close;
    }
}
