namespace RALVORIA.Client
{
    partial class EditForm_Office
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditForm_Office));
            this.skinPicBox_close = new CCWin.SkinControl.SkinPictureBox();
            this.skinLine_hg = new CCWin.SkinControl.SkinLine();
            this.skinPanel_edit = new CCWin.SkinControl.SkinPanel();
            this.axFramerControl_Office = new AxDSOFramer.AxFramerControl();
            this.skinLine_fg = new CCWin.SkinControl.SkinLine();
            this.skinBtn_save = new CCWin.SkinControl.SkinButton();
            this.skinBtn_cancel = new CCWin.SkinControl.SkinButton();
            this.gifBox_loading = new CCWin.SkinControl.GifBox();
            this.timer_autosave = new System.Windows.Forms.Timer(this.components);
            this.skinLbl_autosavetime = new CCWin.SkinControl.SkinLabel();
            ((System.ComponentModel.ISupportInitialize)(this.skinPicBox_close)).BeginInit();
            this.skinPanel_edit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axFramerControl_Office)).BeginInit();
            this.SuspendLayout();
            // 
            // skinPicBox_close
            // 
            this.skinPicBox_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.skinPicBox_close.BackColor = System.Drawing.Color.Transparent;
            this.skinPicBox_close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skinPicBox_close.ErrorImage = null;
            this.skinPicBox_close.Image = global::RALVORIA.Client.Properties.Resources.setclosenew;
            this.skinPicBox_close.InitialImage = null;
            this.skinPicBox_close.Location = new System.Drawing.Point(766, 20);
            this.skinPicBox_close.Name = "skinPicBox_close";
            this.skinPicBox_close.Size = new System.Drawing.Size(14, 14);
            this.skinPicBox_close.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.skinPicBox_close.TabIndex = 145;
            this.skinPicBox_close.TabStop = false;
            this.skinPicBox_close.Visible = false;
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
            this.skinLine_hg.Size = new System.Drawing.Size(800, 1);
            this.skinLine_hg.TabIndex = 99;
            // 
            // skinPanel_edit
            // 
            this.skinPanel_edit.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.skinPanel_edit.AutoSize = true;
            this.skinPanel_edit.BackColor = System.Drawing.Color.Transparent;
            this.skinPanel_edit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.skinPanel_edit.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.skinPanel_edit.Controls.Add(this.axFramerControl_Office);
            this.skinPanel_edit.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel_edit.DownBack = null;
            this.skinPanel_edit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinPanel_edit.Location = new System.Drawing.Point(0, 50);
            this.skinPanel_edit.MouseBack = null;
            this.skinPanel_edit.Name = "skinPanel_edit";
            this.skinPanel_edit.NormlBack = null;
            this.skinPanel_edit.Radius = 6;
            this.skinPanel_edit.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinPanel_edit.Size = new System.Drawing.Size(800, 515);
            this.skinPanel_edit.TabIndex = 99;
            // 
            // axFramerControl_Office
            // 
            this.axFramerControl_Office.Dock = System.Windows.Forms.DockStyle.Fill;
            this.axFramerControl_Office.Enabled = true;
            this.axFramerControl_Office.Location = new System.Drawing.Point(0, 0);
            this.axFramerControl_Office.Name = "axFramerControl_Office";
            this.axFramerControl_Office.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axFramerControl_Office.OcxState")));
            this.axFramerControl_Office.Size = new System.Drawing.Size(800, 515);
            this.axFramerControl_Office.TabIndex = 0;
            this.axFramerControl_Office.BeforeDocumentSaved += new AxDSOFramer._DFramerCtlEvents_BeforeDocumentSavedEventHandler(this.axFramerControl_Office_BeforeDocumentSaved);
            // 
            // skinLine_fg
            // 
            this.skinLine_fg.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.skinLine_fg.BackColor = System.Drawing.Color.Transparent;
            this.skinLine_fg.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLine_fg.ForeColor = System.Drawing.SystemColors.ControlText;
            this.skinLine_fg.LineColor = System.Drawing.Color.Gainsboro;
            this.skinLine_fg.LineHeight = 2;
            this.skinLine_fg.Location = new System.Drawing.Point(0, 565);
            this.skinLine_fg.Margin = new System.Windows.Forms.Padding(0);
            this.skinLine_fg.Name = "skinLine_fg";
            this.skinLine_fg.Size = new System.Drawing.Size(800, 1);
            this.skinLine_fg.TabIndex = 99;
            // 
            // skinBtn_save
            // 
            this.skinBtn_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.skinBtn_save.BackColor = System.Drawing.Color.Transparent;
            this.skinBtn_save.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinBtn_save.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skinBtn_save.DownBack = global::RALVORIA.Client.Properties.Resources.setlistnewsetbtnbg;
            this.skinBtn_save.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.skinBtn_save.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinBtn_save.ForeColor = System.Drawing.Color.White;
            this.skinBtn_save.Location = new System.Drawing.Point(660, 12);
            this.skinBtn_save.MouseBack = global::RALVORIA.Client.Properties.Resources.setlistnewsetbtnbg;
            this.skinBtn_save.Name = "skinBtn_save";
            this.skinBtn_save.NormlBack = global::RALVORIA.Client.Properties.Resources.setlistnewsetbtnbg;
            this.skinBtn_save.Size = new System.Drawing.Size(60, 28);
            this.skinBtn_save.TabIndex = 1;
            this.skinBtn_save.Text = "保存";
            this.skinBtn_save.UseVisualStyleBackColor = false;
            this.skinBtn_save.Click += new System.EventHandler(this.skinBtn_save_Click);
            // 
            // skinBtn_cancel
            // 
            this.skinBtn_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.skinBtn_cancel.BackColor = System.Drawing.Color.Transparent;
            this.skinBtn_cancel.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinBtn_cancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skinBtn_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.skinBtn_cancel.DownBack = global::RALVORIA.Client.Properties.Resources.setlistdelbtnbg;
            this.skinBtn_cancel.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.skinBtn_cancel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinBtn_cancel.ForeColor = System.Drawing.Color.Black;
            this.skinBtn_cancel.Location = new System.Drawing.Point(730, 12);
            this.skinBtn_cancel.MouseBack = global::RALVORIA.Client.Properties.Resources.setlistdelbtnbg;
            this.skinBtn_cancel.Name = "skinBtn_cancel";
            this.skinBtn_cancel.NormlBack = global::RALVORIA.Client.Properties.Resources.setlistdelbtnbg;
            this.skinBtn_cancel.Size = new System.Drawing.Size(60, 28);
            this.skinBtn_cancel.TabIndex = 2;
            this.skinBtn_cancel.Text = "关闭";
            this.skinBtn_cancel.UseVisualStyleBackColor = false;
            this.skinBtn_cancel.Click += new System.EventHandler(this.skinPicBox_close_Click);
            // 
            // gifBox_loading
            // 
            this.gifBox_loading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.gifBox_loading.BorderColor = System.Drawing.Color.Transparent;
            this.gifBox_loading.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.gifBox_loading.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gifBox_loading.Image = global::RALVORIA.Client.Properties.Resources.lading;
            this.gifBox_loading.Location = new System.Drawing.Point(5, 570);
            this.gifBox_loading.MaximumSize = new System.Drawing.Size(25, 25);
            this.gifBox_loading.MinimumSize = new System.Drawing.Size(25, 25);
            this.gifBox_loading.Name = "gifBox_loading";
            this.gifBox_loading.Size = new System.Drawing.Size(25, 25);
            this.gifBox_loading.TabIndex = 99;
            this.gifBox_loading.Visible = false;
            // 
            // timer_autosave
            // 
            this.timer_autosave.Interval = 60000;
            this.timer_autosave.Tick += new System.EventHandler(this.timer_autosave_Tick);
            // 
            // skinLbl_autosavetime
            // 
            this.skinLbl_autosavetime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.skinLbl_autosavetime.AutoSize = true;
            this.skinLbl_autosavetime.BackColor = System.Drawing.Color.Transparent;
            this.skinLbl_autosavetime.BorderColor = System.Drawing.Color.White;
            this.skinLbl_autosavetime.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLbl_autosavetime.Location = new System.Drawing.Point(572, 576);
            this.skinLbl_autosavetime.Name = "skinLbl_autosavetime";
            this.skinLbl_autosavetime.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.skinLbl_autosavetime.Size = new System.Drawing.Size(213, 12);
            this.skinLbl_autosavetime.TabIndex = 99;
            this.skinLbl_autosavetime.Text = "最近保存时间：2018/05/30 15:20:36";
            this.skinLbl_autosavetime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.skinLbl_autosavetime.Visible = false;
            // 
            // EditForm_Office
            // 
            this.AcceptButton = this.skinBtn_save;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.skinBtn_cancel;
            this.CanResize = false;
            this.CaptionFont = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CaptionHeight = 50;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.ControlBox = false;
            this.Controls.Add(this.skinBtn_save);
            this.Controls.Add(this.skinBtn_cancel);
            this.Controls.Add(this.gifBox_loading);
            this.Controls.Add(this.skinPicBox_close);
            this.Controls.Add(this.skinLine_hg);
            this.Controls.Add(this.skinPanel_edit);
            this.Controls.Add(this.skinLine_fg);
            this.Controls.Add(this.skinLbl_autosavetime);
            this.DropBack = false;
            this.EffectBack = System.Drawing.Color.Black;
            this.EffectCaption = CCWin.TitleType.Title;
            this.EffectWidth = 0;
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "EditForm_Office";
            this.ShowBorder = false;
            this.ShowDrawIcon = false;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "文档编辑";
            this.TitleOffset = new System.Drawing.Point(20, 0);
            this.Load += new System.EventHandler(this.EditForm_Office_Load);
            ((System.ComponentModel.ISupportInitialize)(this.skinPicBox_close)).EndInit();
            this.skinPanel_edit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.axFramerControl_Office)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private CCWin.SkinControl.SkinPictureBox skinPicBox_close;
        private CCWin.SkinControl.SkinLine skinLine_hg;
        private CCWin.SkinControl.SkinPanel skinPanel_edit;
        private CCWin.SkinControl.SkinLine skinLine_fg;
        private CCWin.SkinControl.SkinButton skinBtn_save;
        private CCWin.SkinControl.SkinButton skinBtn_cancel;
        private AxDSOFramer.AxFramerControl axFramerControl_Office;
        private CCWin.SkinControl.GifBox gifBox_loading;
        private System.Windows.Forms.Timer timer_autosave;
        private CCWin.SkinControl.SkinLabel skinLbl_autosavetime;
    }
}
