/*
 * Shows a web page for editing Office cloud documents inside a skinned window with no control box.
 * The constructor builds the controls, sizes the window from the primary screen's work area, and
 * then points the browser at the editing page. The browser is docked to fill a panel that sits
 * between the title line and the bottom line, so it resizes with the panel. The close icon and the
 * cancel button both run the same handler, which closes the form.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using AxDSOFramer;
using CCWin;
using CCWin.SkinClass;
using CCWin.SkinControl;
using RALVORIA.Client.Tools;
using log4net;

// 描  述：Office 云文档，html加载
//         Office 云文档编辑，主要采用的是htmlPage
namespace RALVORIA.Client
{
    public class EditWeb_Office : CCSkinMain
    {
        //关闭按钮
        private SkinPictureBox skinPicBox_close;
        //标题线
        private SkinLine skinLine_hg;
        //底部线
        private SkinLine skinLine_fg;
        //保存按钮
        private SkinButton skinBtn_save;
        //取消按钮
        private SkinButton skinBtn_cancel;
        //文档
        private WebBrowser webBrowser_office;
        //编辑区域
        private SkinPanel skinPanel_edit;
        private System.ComponentModel.IContainer components = null;

        public EditWeb_Office()
        {
            InitializeComponent();

            int width = Screen.PrimaryScreen.WorkingArea.Width;

            int height = Screen.PrimaryScreen.WorkingArea.Height;

            // The choice depends only on work-area width. For example, a width of 1920 gives
            // 1360×900, while a width of 1366 gives the 800×600 designer size.
            if (width >= 1600) 
                 Size = new Size(1360, 900);
            else
                 Size = new Size(800, 600);
            //设置初始路径
            webBrowser_office.Url = new Uri("http://203.0.113.10:8012/DocumentEdit/OfficeEdit/OfficialDemo_JS.htm");

        }
        #region 初始化界面
        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void skinPicBox_close_Click(object sender, EventArgs e)
        {
            // The close picture and the cancel button both use this handler.
            this.Close();
        }

        #endregion

        /// <summary>
        /// 重新注册控件
        /// </summary>
        private void RegControl()
        {
            try
            {
                //当前应用执行程序的Assembly信息
                Assembly currentAssembly = Assembly.GetExecutingAssembly();

                //读取内嵌的资源文件stream
                Stream stream = currentAssembly.GetManifestResourceStream("NameSpaceName." + "dsoframer.ocx");

                //dll保存路径
                string saveFolder = AppDomain.CurrentDomain.BaseDirectory;

                string regFilepath = saveFolder + @"\dsoframer.ocx";

                //注册dll
                var dllProcessStartInfo = new ProcessStartInfo("regsvr32", "/s \"" + regFilepath + "\"");
                // The /s switch makes regsvr32 run silently, and the process is not waited on, so
                // registration may finish after this method returns.
                Process.Start(dllProcessStartInfo);
            }
            catch(Exception ex)
            {
                // Any exception from the steps above is shown only as its message text, and the
                // method then returns normally.
                MsgBox.Show(ex.Message);
            }
        }

        private void ReceiveParam(object sender, object msg)
        {
            Type msgType = msg.GetType();
            if (msgType.IsEnum)
            {
            }
        }



        #region 窗体设计器生成的代码

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // The components container is disposed only on an explicit dispose, not from a
                // finalizer.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditWeb_Office));
            this.skinPicBox_close = new CCWin.SkinControl.SkinPictureBox();
            this.skinLine_hg = new CCWin.SkinControl.SkinLine();
            this.skinLine_fg = new CCWin.SkinControl.SkinLine();
            this.skinBtn_save = new CCWin.SkinControl.SkinButton();
            this.skinBtn_cancel = new CCWin.SkinControl.SkinButton();
            this.webBrowser_office = new System.Windows.Forms.WebBrowser();
            this.skinPanel_edit = new CCWin.SkinControl.SkinPanel();
            ((System.ComponentModel.ISupportInitialize)(this.skinPicBox_close)).BeginInit();
            this.skinPanel_edit.SuspendLayout();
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
            this.skinPicBox_close.TabIndex = 150;
            this.skinPicBox_close.TabStop = false;
            this.skinPicBox_close.Click += new System.EventHandler(this.skinPicBox_close_Click);
            // 
            // skinLine_hg
            // 
            this.skinLine_hg.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.skinLine_hg.BackColor = System.Drawing.Color.Transparent;
            this.skinLine_hg.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLine_hg.ForeColor = System.Drawing.SystemColors.ControlText;
            this.skinLine_hg.LineColor = System.Drawing.Color.Gainsboro;
            this.skinLine_hg.LineHeight = 2;
            this.skinLine_hg.Location = new System.Drawing.Point(0, 50);
            this.skinLine_hg.Margin = new System.Windows.Forms.Padding(0);
            this.skinLine_hg.Name = "skinLine_hg";
            this.skinLine_hg.Size = new System.Drawing.Size(800, 1);
            this.skinLine_hg.TabIndex = 148;
            // 
            // skinLine_fg
            // 
            this.skinLine_fg.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.skinLine_fg.BackColor = System.Drawing.Color.Transparent;
            this.skinLine_fg.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLine_fg.ForeColor = System.Drawing.SystemColors.ControlText;
            this.skinLine_fg.LineColor = System.Drawing.Color.Gainsboro;
            this.skinLine_fg.LineHeight = 2;
            this.skinLine_fg.Location = new System.Drawing.Point(0, 550);
            this.skinLine_fg.Margin = new System.Windows.Forms.Padding(0);
            this.skinLine_fg.Name = "skinLine_fg";
            this.skinLine_fg.Size = new System.Drawing.Size(800, 1);
            this.skinLine_fg.TabIndex = 149;
            // 
            // skinBtn_save
            // 
            this.skinBtn_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.skinBtn_save.BackColor = System.Drawing.Color.Transparent;
            this.skinBtn_save.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinBtn_save.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skinBtn_save.DownBack = global::RALVORIA.Client.Properties.Resources.setlistnewsetbtnbg;
            this.skinBtn_save.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.skinBtn_save.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinBtn_save.ForeColor = System.Drawing.Color.White;
            this.skinBtn_save.Location = new System.Drawing.Point(660, 560);
            this.skinBtn_save.MouseBack = global::RALVORIA.Client.Properties.Resources.setlistnewsetbtnbg;
            this.skinBtn_save.Name = "skinBtn_save";
            this.skinBtn_save.NormlBack = global::RALVORIA.Client.Properties.Resources.setlistnewsetbtnbg;
            this.skinBtn_save.Size = new System.Drawing.Size(60, 28);
            this.skinBtn_save.TabIndex = 146;
            this.skinBtn_save.Text = "保存";
            this.skinBtn_save.UseVisualStyleBackColor = false;
            // 
            // skinBtn_cancel
            // 
            this.skinBtn_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.skinBtn_cancel.BackColor = System.Drawing.Color.Transparent;
            this.skinBtn_cancel.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinBtn_cancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skinBtn_cancel.DownBack = global::RALVORIA.Client.Properties.Resources.setlistdelbtnbg;
            this.skinBtn_cancel.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.skinBtn_cancel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinBtn_cancel.ForeColor = System.Drawing.Color.Black;
            this.skinBtn_cancel.Location = new System.Drawing.Point(730, 560);
            this.skinBtn_cancel.MouseBack = global::RALVORIA.Client.Properties.Resources.setlistdelbtnbg;
            this.skinBtn_cancel.Name = "skinBtn_cancel";
            this.skinBtn_cancel.NormlBack = global::RALVORIA.Client.Properties.Resources.setlistdelbtnbg;
            this.skinBtn_cancel.Size = new System.Drawing.Size(60, 28);
            this.skinBtn_cancel.TabIndex = 147;
            this.skinBtn_cancel.Text = "取消";
            this.skinBtn_cancel.UseVisualStyleBackColor = false;
            this.skinBtn_cancel.Click += new System.EventHandler(this.skinPicBox_close_Click);
            // 
            // webBrowser_office
            // 
            this.webBrowser_office.AllowNavigation = false;
            this.webBrowser_office.AllowWebBrowserDrop = false;
            this.webBrowser_office.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser_office.Location = new System.Drawing.Point(0, 0);
            this.webBrowser_office.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser_office.Name = "webBrowser_office";
            this.webBrowser_office.ScrollBarsEnabled = false;
            this.webBrowser_office.Size = new System.Drawing.Size(800, 500);
            this.webBrowser_office.TabIndex = 0;
            this.webBrowser_office.Url = new System.Uri("http://www.baidu.com", System.UriKind.Absolute);
            // 
            // skinPanel_edit
            // 
            this.skinPanel_edit.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.skinPanel_edit.AutoSize = true;
            this.skinPanel_edit.BackColor = System.Drawing.Color.Transparent;
            this.skinPanel_edit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.skinPanel_edit.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.skinPanel_edit.Controls.Add(this.webBrowser_office);
            this.skinPanel_edit.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel_edit.DownBack = null;
            this.skinPanel_edit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinPanel_edit.Location = new System.Drawing.Point(0, 50);
            this.skinPanel_edit.MouseBack = null;
            this.skinPanel_edit.Name = "skinPanel_edit";
            this.skinPanel_edit.NormlBack = null;
            this.skinPanel_edit.Radius = 6;
            this.skinPanel_edit.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinPanel_edit.Size = new System.Drawing.Size(800, 500);
            this.skinPanel_edit.TabIndex = 152;
            // 
            // EditWeb_Office
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CanResize = false;
            this.CaptionFont = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CaptionHeight = 50;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.ControlBox = false;
            this.Controls.Add(this.skinPicBox_close);
            this.Controls.Add(this.skinLine_hg);
            this.Controls.Add(this.skinPanel_edit);
            this.Controls.Add(this.skinLine_fg);
            this.Controls.Add(this.skinBtn_save);
            this.Controls.Add(this.skinBtn_cancel);
            this.DropBack = false;
            this.EffectBack = System.Drawing.Color.Black;
            this.EffectCaption = CCWin.TitleType.Translucent;
            this.EffectWidth = 0;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "EditWeb_Office";
            this.ShowBorder = false;
            this.ShowDrawIcon = false;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "文档编辑";
            this.TitleOffset = new System.Drawing.Point(20, 0);
            ((System.ComponentModel.ISupportInitialize)(this.skinPicBox_close)).EndInit();
            this.skinPanel_edit.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
