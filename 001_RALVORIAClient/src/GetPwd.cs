/*
 * Shows a dialog that reveals a file's extraction password, taken from the form's Tag as a
 * FilesEntity, either at once or after an SMS code check. The constructor subscribes ReceiveParam
 * to the static SendHandlerFilePwd.eventSend and queues FilePwdThreadEvent.GetFilePwdValid on the
 * thread pool. Results come back as FromEnum messages, which ReceiveParam routes through the
 * FilePwdThreadEvent instance built with this form. Until SetPwdPageValid runs, only the loading
 * panel is visible; it then swaps to the code panel or the password panel. Control Tags hold
 * state: the send button's Tag is the code's remaining seconds, the code box's Tag is the expected
 * code, and the title timer's Tag is the close countdown.
 */
namespace RALVORIA.Client
{
    using CCWin;
    using CCWin.SkinClass;
    using CCWin.SkinControl;
    using RALVORIA.Client.Biz;
    using RALVORIA.Client.Controller;
    using RALVORIA.Client.Entity;
    using RALVORIA.Client.Model;
    using RALVORIA.Client.SendHandler;
    using RALVORIA.Client.Tools;
    using RALVORIA.Client.UIEventHandler;
    using RALVORIA.Common;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;

    public class GetPwd : CCSkinMain
    {
        /// <summary>
        /// Built with this form; ReceiveParam hands every incoming message to it instead of
        /// updating controls directly.
        /// </summary>
        private FilePwdThreadEvent threadevent;
        private SkinButton skinBtn_sendcode;
        private SkinButton skinBtn_valid;
        private SkinLabel skinLbl_pwd;
        private SkinLabel skinLbl_tel;
        private SkinLabel skinLbl_tip;
        private SkinLabel skinLbl_vcode;
        private SkinLine skinLine_head;
        private SkinPanel skinPanel_loading;
        private SkinPanel skinPanel_showpwd;
        private SkinPanel skinPanel_valid;
        private SkinPictureBox skinPicBox_close;
        private SkinTextBox skinText_pwd;
        private SkinTextBox skinText_tel;
        private SkinTextBox skinText_vcode;
        private GifBox gifBox_loading;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Timer timer_vcode;
        private System.Windows.Forms.Timer timer_title;

        public GetPwd()
        {
            this.InitializeComponent();
            base.FormClosed += new FormClosedEventHandler(MainUIEventHandler.ShowDialogFormClosed);
            SendHandlerFilePwd.eventSend += new FilePwdHandler(this.ReceiveParam);
            // Removes the handler when the form closes by any route, so the static event stops
            // calling into a closed form.
            base.FormClosed += (s, args) => SendHandlerFilePwd.eventSend -= new FilePwdHandler(this.ReceiveParam);
            this.threadevent = new FilePwdThreadEvent(this);
            // Queued with null state; the form stays on the loading panel until a Valid_FilePwd
            // message arrives.
            ThreadPool.QueueUserWorkItem(new WaitCallback(FilePwdThreadEvent.GetFilePwdValid), null);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void FormClose_Func()
        {
            // Unsubscribes before closing so no further messages are handled during or after
            // Close.
            SendHandlerFilePwd.eventSend -= new FilePwdHandler(this.ReceiveParam);
            base.Close();
        }

        private void FormInit_Func()
        {
        }

        /// <summary>
        /// Places the loading, code and password panels at the same spot, (8, 58) at 300x120, with
        /// only loading visible. Both timers tick every 1000 ms. The title timer's Tag starts at
        /// "10", and the send button's Tag starts as the string "0", so a code reads as expired
        /// before any send succeeds.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager manager = new System.ComponentModel.ComponentResourceManager(typeof(GetPwd));
            this.skinLine_head = new SkinLine();
            this.skinPanel_valid = new SkinPanel();
            this.skinLbl_tip = new SkinLabel();
            this.skinLbl_tel = new SkinLabel();
            this.skinText_tel = new SkinTextBox();
            this.skinBtn_sendcode = new SkinButton();
            this.skinLbl_vcode = new SkinLabel();
            this.skinText_vcode = new SkinTextBox();
            this.skinBtn_valid = new SkinButton();
            this.skinPanel_showpwd = new SkinPanel();
            this.skinLbl_pwd = new SkinLabel();
            this.skinText_pwd = new SkinTextBox();
            this.skinPanel_loading = new SkinPanel();
            this.gifBox_loading = new GifBox();
            this.skinPicBox_close = new SkinPictureBox();
            this.timer_vcode = new System.Windows.Forms.Timer(this.components);
            this.timer_title = new System.Windows.Forms.Timer(this.components);
            this.skinPanel_valid.SuspendLayout();
            this.skinPanel_showpwd.SuspendLayout();
            this.skinPanel_loading.SuspendLayout();
            this.skinPicBox_close.BeginInit();
            base.SuspendLayout();
            this.skinLine_head.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.skinLine_head.BackColor = Color.Transparent;
            this.skinLine_head.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.skinLine_head.ForeColor = SystemColors.ControlText;
            this.skinLine_head.LineColor = Color.Gainsboro;
            this.skinLine_head.LineHeight = 2;
            this.skinLine_head.Location = new Point(0, 50);
            this.skinLine_head.Margin = new Padding(0);
            this.skinLine_head.Name = "skinLine_head";
            this.skinLine_head.Padding = new Padding(0, 10, 0, 0);
            this.skinLine_head.Size = new Size(320, 1);
            this.skinLine_head.TabIndex = 0x63;
            this.skinPanel_valid.BackColor = Color.Transparent;
            this.skinPanel_valid.Controls.Add(this.skinLbl_tip);
            this.skinPanel_valid.Controls.Add(this.skinLbl_tel);
            this.skinPanel_valid.Controls.Add(this.skinText_tel);
            this.skinPanel_valid.Controls.Add(this.skinBtn_sendcode);
            this.skinPanel_valid.Controls.Add(this.skinLbl_vcode);
            this.skinPanel_valid.Controls.Add(this.skinText_vcode);
            this.skinPanel_valid.Controls.Add(this.skinBtn_valid);
            this.skinPanel_valid.ControlState = ControlState.Normal;
            this.skinPanel_valid.DownBack = null;
            this.skinPanel_valid.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.skinPanel_valid.Location = new Point(8, 0x3a);
            this.skinPanel_valid.MouseBack = null;
            this.skinPanel_valid.Name = "skinPanel_valid";
            this.skinPanel_valid.NormlBack = null;
            this.skinPanel_valid.Size = new Size(300, 120);
            this.skinPanel_valid.TabIndex = 1;
            this.skinPanel_valid.Visible = false;
            this.skinLbl_tip.AutoSize = true;
            this.skinLbl_tip.BackColor = Color.Transparent;
            this.skinLbl_tip.BorderColor = Color.White;
            this.skinLbl_tip.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.skinLbl_tip.ForeColor = Color.DimGray;
            this.skinLbl_tip.Location = new Point(14, 11);
            this.skinLbl_tip.Name = "skinLbl_tip";
            this.skinLbl_tip.Size = new Size(0x119, 12);
            this.skinLbl_tip.TabIndex = 0x63;
            this.skinLbl_tip.Text = "获取当前文件提取密码，需要通过管理员短信验证  ";
            this.skinLbl_tip.TextAlign = ContentAlignment.MiddleCenter;
            this.skinLbl_tel.AutoSize = true;
            this.skinLbl_tel.BackColor = Color.Transparent;
            this.skinLbl_tel.BorderColor = Color.White;
            this.skinLbl_tel.Font = new Font("微软雅黑", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.skinLbl_tel.Location = new Point(12, 0x30);
            this.skinLbl_tel.Name = "skinLbl_tel";
            this.skinLbl_tel.Size = new Size(0x3f, 13);
            this.skinLbl_tel.TabIndex = 0x63;
            this.skinLbl_tel.Text = "手机号：";
            this.skinText_tel.BackColor = Color.FromArgb(0xf5, 0xf9, 0xfc);
            this.skinText_tel.BackgroundImageLayout = ImageLayout.None;
            this.skinText_tel.DownBack = Properties.Resources.none;
            this.skinText_tel.Icon = null;
            this.skinText_tel.IconIsButton = false;
            this.skinText_tel.IconMouseState = ControlState.Normal;
            this.skinText_tel.IsPasswordChat = '\0';
            this.skinText_tel.IsSystemPasswordChar = false;
            this.skinText_tel.Lines = new string[0];
            this.skinText_tel.Location = new Point(0x4b, 0x29);
            this.skinText_tel.Margin = new Padding(0);
            this.skinText_tel.MaxLength = 0x7fff;
            this.skinText_tel.MinimumSize = new Size(0x1c, 0x1c);
            this.skinText_tel.MouseBack = Properties.Resources.none;
            this.skinText_tel.MouseState = ControlState.Normal;
            this.skinText_tel.Multiline = false;
            this.skinText_tel.Name = "skinText_tel";
            this.skinText_tel.NormlBack = Properties.Resources.none;
            this.skinText_tel.Padding = new Padding(5);
            this.skinText_tel.ReadOnly = true;
            this.skinText_tel.ScrollBars = ScrollBars.None;
            this.skinText_tel.Size = new Size(120, 0x1c);
            this.skinText_tel.SkinTxt.BackColor = Color.FromArgb(0xf5, 0xf9, 0xfc);
            this.skinText_tel.SkinTxt.BorderStyle = BorderStyle.None;
            this.skinText_tel.SkinTxt.Font = new Font("微软雅黑", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.skinText_tel.SkinTxt.Location = new Point(0, 0);
            this.skinText_tel.SkinTxt.Name = "BaseText";
            this.skinText_tel.SkinTxt.ReadOnly = true;
            this.skinText_tel.SkinTxt.Size = new Size(450, 15);
            this.skinText_tel.SkinTxt.TabIndex = 0;
            this.skinText_tel.SkinTxt.WaterColor = Color.White;
            this.skinText_tel.SkinTxt.WaterText = "获取主账号手机号异常";
            this.skinText_tel.TabIndex = 0x63;
            this.skinText_tel.TextAlign = HorizontalAlignment.Left;
            this.skinText_tel.WaterColor = Color.White;
            this.skinText_tel.WaterText = "获取主账号手机号异常";
            this.skinText_tel.WordWrap = true;
            this.skinBtn_sendcode.BackColor = Color.Transparent;
            this.skinBtn_sendcode.BorderColor = Color.Transparent;
            this.skinBtn_sendcode.ControlState = ControlState.Normal;
            this.skinBtn_sendcode.DownBack = Properties.Resources.setlistnewsetbtnbg;
            this.skinBtn_sendcode.DrawType = DrawStyle.Img;
            this.skinBtn_sendcode.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.skinBtn_sendcode.ForeColor = Color.White;
            this.skinBtn_sendcode.Location = new Point(0xcb, 0x29);
            this.skinBtn_sendcode.MouseBack = Properties.Resources.setlistnewsetbtnbg;
            this.skinBtn_sendcode.Name = "skinBtn_sendcode";
            this.skinBtn_sendcode.NormlBack = Properties.Resources.setlistnewsetbtnbg;
            this.skinBtn_sendcode.Size = new Size(80, 0x1c);
            this.skinBtn_sendcode.TabIndex = 2;
            this.skinBtn_sendcode.Tag = "0";
            this.skinBtn_sendcode.Text = "获取验证码";
            this.skinBtn_sendcode.UseVisualStyleBackColor = false;
            this.skinBtn_sendcode.Click += new EventHandler(this.skinBtn_sendcode_Click);
            this.skinLbl_vcode.AutoSize = true;
            this.skinLbl_vcode.BackColor = Color.Transparent;
            this.skinLbl_vcode.BorderColor = Color.White;
            this.skinLbl_vcode.Font = new Font("微软雅黑", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.skinLbl_vcode.Location = new Point(12, 0x58);
            this.skinLbl_vcode.Name = "skinLbl_vcode";
            this.skinLbl_vcode.Size = new Size(0x3f, 13);
            this.skinLbl_vcode.TabIndex = 0x63;
            this.skinLbl_vcode.Text = "验证码：";
            this.skinText_vcode.BackColor = Color.Transparent;
            this.skinText_vcode.BackgroundImageLayout = ImageLayout.None;
            this.skinText_vcode.DownBack = Properties.Resources.textboxhoverbg;
            this.skinText_vcode.Icon = null;
            this.skinText_vcode.IconIsButton = false;
            this.skinText_vcode.IconMouseState = ControlState.Normal;
            this.skinText_vcode.IsPasswordChat = '\0';
            this.skinText_vcode.IsSystemPasswordChar = false;
            this.skinText_vcode.Lines = new string[0];
            this.skinText_vcode.Location = new Point(0x4b, 0x51);
            this.skinText_vcode.Margin = new Padding(0);
            this.skinText_vcode.MaxLength = 0x7fff;
            this.skinText_vcode.MinimumSize = new Size(0x1c, 0x1c);
            this.skinText_vcode.MouseBack = Properties.Resources.textboxhoverbg;
            this.skinText_vcode.MouseState = ControlState.Normal;
            this.skinText_vcode.Multiline = false;
            this.skinText_vcode.Name = "skinText_vcode";
            this.skinText_vcode.NormlBack = Properties.Resources.textboxbg;
            this.skinText_vcode.Padding = new Padding(5);
            this.skinText_vcode.ReadOnly = false;
            this.skinText_vcode.ScrollBars = ScrollBars.None;
            this.skinText_vcode.Size = new Size(60, 0x1c);
            this.skinText_vcode.SkinTxt.BorderStyle = BorderStyle.None;
            this.skinText_vcode.SkinTxt.Dock = DockStyle.Fill;
            this.skinText_vcode.SkinTxt.Font = new Font("微软雅黑", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.skinText_vcode.SkinTxt.Location = new Point(5, 5);
            this.skinText_vcode.SkinTxt.Name = "BaseText";
            this.skinText_vcode.SkinTxt.Size = new Size(50, 15);
            this.skinText_vcode.SkinTxt.TabIndex = 0;
            this.skinText_vcode.SkinTxt.WaterColor = Color.FromArgb(0x7f, 0x7f, 0x7f);
            this.skinText_vcode.SkinTxt.WaterText = "验证码";
            this.skinText_vcode.TabIndex = 1;
            this.skinText_vcode.TextAlign = HorizontalAlignment.Left;
            this.skinText_vcode.WaterColor = Color.FromArgb(0x7f, 0x7f, 0x7f);
            this.skinText_vcode.WaterText = "验证码";
            this.skinText_vcode.WordWrap = true;
            this.skinBtn_valid.BackColor = Color.Transparent;
            this.skinBtn_valid.BackgroundImage = Properties.Resources.setokbtn;
            this.skinBtn_valid.BorderColor = Color.Transparent;
            this.skinBtn_valid.ControlState = ControlState.Normal;
            this.skinBtn_valid.DownBack = null;
            this.skinBtn_valid.DrawType = DrawStyle.Img;
            this.skinBtn_valid.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.skinBtn_valid.ForeColor = Color.White;
            this.skinBtn_valid.Location = new Point(0x89, 0x51);
            this.skinBtn_valid.MouseBack = null;
            this.skinBtn_valid.Name = "skinBtn_valid";
            this.skinBtn_valid.NormlBack = null;
            this.skinBtn_valid.Size = new Size(0x3a, 0x1c);
            this.skinBtn_valid.TabIndex = 3;
            this.skinBtn_valid.Text = "验证";
            this.skinBtn_valid.UseVisualStyleBackColor = false;
            this.skinBtn_valid.Click += new EventHandler(this.skinBtn_valid_Click);
            this.skinPanel_showpwd.BackColor = Color.Transparent;
            this.skinPanel_showpwd.Controls.Add(this.skinLbl_pwd);
            this.skinPanel_showpwd.Controls.Add(this.skinText_pwd);
            this.skinPanel_showpwd.ControlState = ControlState.Normal;
            this.skinPanel_showpwd.DownBack = null;
            this.skinPanel_showpwd.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.skinPanel_showpwd.Location = new Point(8, 0x3a);
            this.skinPanel_showpwd.MouseBack = null;
            this.skinPanel_showpwd.Name = "skinPanel_showpwd";
            this.skinPanel_showpwd.NormlBack = null;
            this.skinPanel_showpwd.Size = new Size(300, 120);
            this.skinPanel_showpwd.TabIndex = 0x63;
            this.skinPanel_showpwd.Visible = false;
            this.skinLbl_pwd.AutoSize = true;
            this.skinLbl_pwd.BackColor = Color.FromArgb(250, 0xe8, 0xca);
            this.skinLbl_pwd.BorderColor = Color.White;
            this.skinLbl_pwd.Font = new Font("微软雅黑", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.skinLbl_pwd.ForeColor = Color.FromArgb(0xe1, 0x8d, 0);
            this.skinLbl_pwd.Location = new Point(9, 0x16);
            this.skinLbl_pwd.Name = "skinLbl_pwd";
            this.skinLbl_pwd.Size = new Size(0x11e, 15);
            this.skinLbl_pwd.TabIndex = 0x63;
            this.skinLbl_pwd.Text = "请您牢记提取密码，10秒窗口将自动关闭 ";
            this.skinLbl_pwd.TextAlign = ContentAlignment.MiddleCenter;
            this.skinText_pwd.BackColor = Color.FromArgb(0xf5, 0xf9, 0xfc);
            this.skinText_pwd.BackgroundImageLayout = ImageLayout.None;
            this.skinText_pwd.DownBack = Properties.Resources.none;
            this.skinText_pwd.Icon = null;
            this.skinText_pwd.IconIsButton = false;
            this.skinText_pwd.IconMouseState = ControlState.Normal;
            this.skinText_pwd.IsPasswordChat = '\0';
            this.skinText_pwd.IsSystemPasswordChar = false;
            this.skinText_pwd.Lines = new string[0];
            this.skinText_pwd.Location = new Point(0x68, 0x36);
            this.skinText_pwd.Margin = new Padding(0);
            this.skinText_pwd.MaxLength = 0x7fff;
            this.skinText_pwd.MinimumSize = new Size(0x1c, 0x1c);
            this.skinText_pwd.MouseBack = Properties.Resources.none;
            this.skinText_pwd.MouseState = ControlState.Normal;
            this.skinText_pwd.Multiline = true;
            this.skinText_pwd.Name = "skinText_pwd";
            this.skinText_pwd.NormlBack = Properties.Resources.none;
            this.skinText_pwd.Padding = new Padding(5);
            this.skinText_pwd.ReadOnly = true;
            this.skinText_pwd.ScrollBars = ScrollBars.None;
            this.skinText_pwd.Size = new Size(80, 40);
            this.skinText_pwd.SkinTxt.BackColor = Color.FromArgb(0xf5, 0xf9, 0xfc);
            this.skinText_pwd.SkinTxt.BorderStyle = BorderStyle.None;
            this.skinText_pwd.SkinTxt.Font = new Font("微软雅黑", 15.75f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.skinText_pwd.SkinTxt.Location = new Point(0, 0);
            this.skinText_pwd.SkinTxt.Multiline = true;
            this.skinText_pwd.SkinTxt.Name = "BaseText";
            this.skinText_pwd.SkinTxt.ReadOnly = true;
            this.skinText_pwd.SkinTxt.Size = new Size(450, 18);
            this.skinText_pwd.SkinTxt.TabIndex = 0;
            this.skinText_pwd.SkinTxt.TextAlign = HorizontalAlignment.Center;
            this.skinText_pwd.SkinTxt.WaterColor = Color.White;
            this.skinText_pwd.SkinTxt.WaterText = "";
            this.skinText_pwd.TabIndex = 0x63;
            this.skinText_pwd.TextAlign = HorizontalAlignment.Center;
            this.skinText_pwd.WaterColor = Color.White;
            this.skinText_pwd.WaterText = "";
            this.skinText_pwd.WordWrap = true;
            this.skinPanel_loading.BackColor = Color.Transparent;
            this.skinPanel_loading.Controls.Add(this.gifBox_loading);
            this.skinPanel_loading.ControlState = ControlState.Normal;
            this.skinPanel_loading.DownBack = null;
            this.skinPanel_loading.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.skinPanel_loading.Location = new Point(8, 0x3a);
            this.skinPanel_loading.MouseBack = null;
            this.skinPanel_loading.Name = "skinPanel_loading";
            this.skinPanel_loading.NormlBack = null;
            this.skinPanel_loading.Size = new Size(300, 120);
            this.skinPanel_loading.TabIndex = 0x63;
            this.gifBox_loading.BorderColor = Color.Transparent;
            this.gifBox_loading.Cursor = Cursors.Arrow;
            this.gifBox_loading.Image = Properties.Resources.lading;
            this.gifBox_loading.Location = new Point(0x85, 0x30);
            this.gifBox_loading.Name = "gifBox_loading";
            this.gifBox_loading.Size = new Size(30, 30);
            this.gifBox_loading.TabIndex = 0x63;
            this.skinPicBox_close.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.skinPicBox_close.BackColor = Color.Transparent;
            this.skinPicBox_close.ErrorImage = null;
            this.skinPicBox_close.Image = Properties.Resources.setclosenew;
            this.skinPicBox_close.InitialImage = null;
            this.skinPicBox_close.Location = new Point(0x122, 20);
            this.skinPicBox_close.Name = "skinPicBox_close";
            this.skinPicBox_close.Size = new Size(14, 14);
            this.skinPicBox_close.SizeMode = PictureBoxSizeMode.CenterImage;
            this.skinPicBox_close.TabIndex = 140;
            this.skinPicBox_close.TabStop = false;
            this.skinPicBox_close.Click += new EventHandler(this.skinPicBox_close_Click);
            this.timer_vcode.Interval = 0x3e8;
            this.timer_vcode.Tick += new EventHandler(this.timer_vcode_Tick);
            this.timer_title.Interval = 0x3e8;
            this.timer_title.Tag = "10";
            this.timer_title.Tick += new EventHandler(this.timer_title_Tick);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            base.CanResize = false;
            base.CaptionFont = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            base.CaptionHeight = 50;
            base.ClientSize = new Size(320, 200);
            base.ControlBox = false;
            base.Controls.Add(this.skinPicBox_close);
            base.Controls.Add(this.skinLine_head);
            base.Controls.Add(this.skinPanel_valid);
            base.Controls.Add(this.skinPanel_loading);
            base.Controls.Add(this.skinPanel_showpwd);
            base.EffectBack = Color.Black;
            base.EffectCaption = TitleType.EffectTitle;
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "GetPwd";
            base.ShowBorder = false;
            base.ShowDrawIcon = false;
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "密码";
            base.TitleOffset = new Point(0x19, 0);
            this.skinPanel_valid.ResumeLayout(false);
            this.skinPanel_valid.PerformLayout();
            this.skinPanel_showpwd.ResumeLayout(false);
            this.skinPanel_showpwd.PerformLayout();
            this.skinPanel_loading.ResumeLayout(false);
            this.skinPicBox_close.EndInit();
            base.ResumeLayout(false);
        }

        private void ReceiveParam(object sender, object msg)
        {
            // Only enum messages are handled; anything else is ignored. For the bool and error
            // cases, sender carries the payload and msg names the kind.
            if (msg.GetType().IsEnum)
            {
                switch ((FromEnum) msg)
                {
                    case FromEnum.Send_VCode:
                        this.threadevent.SendVCode(Convert.ToBoolean(sender));
                        break;

                    case FromEnum.Auto_Close:
                        this.threadevent.SetAutoClose();
                        break;

                    case FromEnum.Show_Err:
                        this.threadevent.Show_Err(sender.ToString());
                        break;

                    case FromEnum.Valid_FilePwd:
                        this.threadevent.SetPwdPageValid(Convert.ToBoolean(sender));
                        break;
                }
            }
        }

        public void SendVCode(bool flag)
        {
            if (!flag)
            {
                this.skinBtn_sendcode.Enabled = true;
                this.skinBtn_sendcode.Text = "重新获取";
                MsgBox.Show("发送验证码不成功，请重试！", "错误提示", MsgBoxIcon.Error);
            }
            else
            {
                // The Tag changes from a string to the int 120; timer_vcode counts it down, and
                // skinBtn_valid_Click treats zero or less as expired.
                this.skinBtn_sendcode.Tag = 120;
                this.skinBtn_sendcode.Text = "120s";
                this.skinBtn_sendcode.Enabled = false;
                this.timer_vcode.Enabled = true;
            }
        }

        public void SetAutoClose()
        {
            // Restarts the close countdown at 10 ticks of 1000 ms, which timer_title_Tick then
            // decrements.
            this.timer_title.Tag = 10;
            this.timer_title.Enabled = true;
            this.skinLbl_pwd.Text = "请您牢记提取密码，10秒窗口将自动关闭 ";
        }

        public void Show_ErrMessage(string msg)
        {
            MsgBox.Show(msg, "错误提示", MsgBoxIcon.Error);
        }

        /// <summary>
        /// With false there is no SMS check and the password is shown at once. With true the code
        /// panel is shown and the phone box is filled with the number that should receive the code.
        /// </summary>
        public void SetPwdPageValid(bool flag)
        {
            if (!flag)
            {
                this.skinPanel_loading.Visible = false;
                this.skinPanel_valid.Visible = false;
                this.skinPanel_showpwd.Visible = true;
                // Requires base.Tag to have been set to a FilesEntity before the form is shown.
                FilesEntity tag = (FilesEntity) base.Tag;
                this.skinText_pwd.Text = tag.PassWord;
                ThreadPool.QueueUserWorkItem(new WaitCallback(FilePwdThreadEvent.AutoCloseForm));
            }
            else
            {
                this.skinPanel_loading.Visible = false;
                this.skinPanel_valid.Visible = true;
                this.skinPanel_showpwd.Visible = false;
                string phonenum = string.Empty;
                // A missing or blank ParentUserId, or one equal to Uuid.Empty, marks a main
                // account, whose phone is its own login name from the ini file.
                bool isMainAccount = string.IsNullOrWhiteSpace(FileTools.ReadSysSetIniString("ParentUserId")) || (FileTools.ReadSysSetIniString("ParentUserId") == (string) Uuid.Empty);
                if (isMainAccount)
                {
                    phonenum = FileTools.ReadSysSetIniString("username");
                }
                else
                {
                    string error = string.Empty;
                    ApiResult<AccResultParam> accountInfo = AccountBiz.GetAccountInfo(new AccRequestParam { UserId = FileTools.ReadSysSetIniString("userid") }, out error);
                    // On a lookup error the send button is disabled and the phone box stays empty,
                    // so no code can be requested.
                    if (!string.IsNullOrWhiteSpace(error))
                    {
                        this.skinBtn_sendcode.Enabled = false;
                        MsgBox.Show("判断账号是否为管理员出错," + error, "错误提示", MsgBoxIcon.Error);
                        return;
                    }
                    // A non-manager sub-account sends to its parent's login name; a manager must
                    // have a non-blank phone of its own.
                    if (!Convert.ToBoolean(accountInfo.Msg.IsManager))
                    {
                        phonenum = FileTools.ReadSysSetIniString("ParentLoginUserName");
                    }
                    else
                    {
                        if (string.IsNullOrWhiteSpace(accountInfo.Msg.Phone))
                        {
                            this.skinBtn_sendcode.Enabled = false;
                            MsgBox.Show("获取管理员手机号码出错！", "错误提示", MsgBoxIcon.Error);
                            return;
                        }
                        phonenum = accountInfo.Msg.Phone;
                    }
                }
                this.skinText_tel.Text = phonenum;
            }
        }

        private void skinBtn_sendcode_Click(object sender, EventArgs e)
        {
            SendCodeParam param = new SendCodeParam();
            param.UserId = FileTools.ReadSysSetIniString("userid");
            param.TelNo = this.skinText_tel.Text.Trim();
            // Checks the trimmed text of the read-only phone box filled by SetPwdPageValid.
            if (!RegexCheck.CheckTelNo(param.TelNo))
            {
                MsgBox.Show("手机号码不正确", "提示信息", MsgBoxIcon.Warning);
            }
            else
            {
                // The code is generated locally and kept in the code box's Tag for comparison; the
                // pool job only delivers it. The button stays disabled until SendVCode reports the
                // outcome.
                string vcode = CommonMethod.GenerateNumberCode();
                this.skinText_vcode.Tag = vcode;
                this.skinBtn_sendcode.Enabled = false;
                this.skinBtn_sendcode.Text = "正在发送…";
                param.VCode = vcode;
                ThreadPool.QueueUserWorkItem(new WaitCallback(FilePwdThreadEvent.SendValidCode), param);
            }
        }

        private void skinBtn_valid_Click(object sender, EventArgs e)
        {
            // There are three gates: a code was generated, the send countdown is above zero, and
            // the typed code matches ignoring case.
            if (this.skinText_vcode.Tag == null)
            {
                MsgBox.Show("请先获取验证码", "提示信息", MsgBoxIcon.Warning);
            }
            else if (Convert.ToInt32(this.skinBtn_sendcode.Tag ?? 0) <= 0)
            {
                MsgBox.Show("验证码过期请重新获取", "提示信息", MsgBoxIcon.Warning);
            }
            else
            {
                string vcode = this.skinText_vcode.Tag.ToString();
                string inputVcode = this.skinText_vcode.Text.Trim();
                if (string.IsNullOrWhiteSpace(inputVcode))
                {
                    MsgBox.Show("请输入验证码", "提示信息", MsgBoxIcon.Warning);
                }
                else if (vcode.ToLower() != inputVcode.ToLower())
                {
                    MsgBox.Show("验证码输入错误", "提示信息", MsgBoxIcon.Warning);
                }
                else
                {
                    // Shows the same password panel as SetPwdPageValid(false), then queues a
                    // success notice and the auto-close job.
                    FilesEntity tag = (FilesEntity) base.Tag;
                    this.skinPanel_loading.Visible = false;
                    this.skinPanel_valid.Visible = false;
                    this.skinPanel_showpwd.Visible = true;
                    this.skinText_pwd.Text = tag.PassWord;
                    ThreadPool.QueueUserWorkItem(new WaitCallback(FilePwdThreadEvent.NoticeValidSuccessed));
                    ThreadPool.QueueUserWorkItem(new WaitCallback(FilePwdThreadEvent.AutoCloseForm));
                }
            }
        }

        private void skinPicBox_close_Click(object sender, EventArgs e)
        {
            this.FormClose_Func();
        }

        private void timer_title_Tick(object sender, EventArgs e)
        {
            // Starting from 10, successive ticks show 9 down to 1; on the tenth tick num is 0 and
            // the form closes. The two lines after the if still run on that tick.
            int num = Convert.ToInt32(this.timer_title.Tag ?? 0) - 1;
            if (num <= 0)
            {
                this.timer_title.Tag = 0;
                this.timer_title.Enabled = false;
                this.FormClose_Func();
            }
            this.timer_title.Tag = num;
            this.skinLbl_pwd.Text = $"请您牢记提取密码，{num}秒窗口将自动关闭 ";
        }

        private void timer_vcode_Tick(object sender, EventArgs e)
        {
            // From 120 the label counts 119s down to 0s. The next tick yields -1, which resets the
            // Tag to 0, restores the button text, re-enables the button and stops the timer.
            int num = Convert.ToInt32(this.skinBtn_sendcode.Tag ?? 0) - 1;
            if (num < 0)
            {
                num = 0;
                this.skinBtn_sendcode.Tag = num;
                this.skinBtn_sendcode.Text = "重新获取";
                this.skinBtn_sendcode.Enabled = true;
                this.timer_vcode.Enabled = false;
            }
            else
            {
                this.skinBtn_sendcode.Tag = num;
                this.skinBtn_sendcode.Text = $"{num}s";
            }
        }
    }
}
