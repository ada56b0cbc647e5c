/*
 * Shows a skinned message dialog. The constructor stores the message, caption, button set and
 * icon, and the Load handler copies them onto the controls, picks which buttons are visible and
 * where they sit, and chooses the icon image. Each button's Tag holds the name of a DialogResult
 * member. A click parses that Tag into msgRet and closes the form, and the FormClosed handler then
 * copies msgRet into DialogResult so the caller can read the choice. The hidden close picture box
 * takes the same path, and InitPageBtn sets its Tag to match the chosen button set.
 */
namespace RALVORIA.Client
{
    using CCWin;
    using CCWin.SkinClass;
    using CCWin.SkinControl;
    using RALVORIA.Client.Properties;
    using RALVORIA.Client.UIEventHandler;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class MsgBox_Form : CCSkinMain
    {
        private SkinPictureBox skinPicBox_close;

        private SkinLine skinLine_hg;

        private SkinLine skinLine_fg;

        private SkinButton skinBtn_Ignore;

        private SkinButton skinBtn_Cancel;

        private SkinPanel skinPanel_Alert;

        private SkinPictureBox skinPicBox_Icon;

        private SkinAlphaWaterTextBox skinTxt_AlertInfo;

        private SkinPanel skinPanel_AlertInfo;

        private SkinButton skinBtn_Abort;

        private SkinButton skinBtn_No;

        private SkinButton skinBtn_Yes;

        private SkinButton skinBtn_OK;

        private SkinButton skinBtn_Retry;

        private RichTextBox richTxt_AlertInfo;

        private string Msg = string.Empty;

        private string Caption = string.Empty;

        private MsgBoxBtn msgBtn = MsgBoxBtn.OK;

        private MsgBoxIcon msgIcon = MsgBoxIcon.Info;

        /// <summary>
        /// Result handed back through DialogResult on close. It stays No unless a button or the
        /// close box sets it, so closing the form by any other means reports No.
        /// </summary>
        private DialogResult msgRet = DialogResult.No;

        private IContainer components = null;

        public MsgBox_Form(string msg, string caption, MsgBoxBtn btn, MsgBoxIcon icon)
        {
            this.InitializeComponent();
            // Hover handlers for the close box come from the shared login UI handler class.
            this.skinPicBox_close.MouseMove += new MouseEventHandler(LoginUIEventHandler.skinPictureBoxMouseMove);
            this.skinPicBox_close.MouseLeave += new EventHandler(LoginUIEventHandler.skinPictureBoxMouseLeave);
            this.FormClosed += new FormClosedEventHandler(this.MsgBox_Form_FormClosed);
            this.Msg = msg;
            this.Caption = caption;
            this.msgBtn = btn;
            this.msgIcon = icon;
        }

        private void MsgBox_Form_Load(object sender, EventArgs e)
        {
            // A null or empty message leaves the designer text in place, and the caption check
            // below works the same way.
            if (!string.IsNullOrEmpty(this.Msg))
            {
                this.richTxt_AlertInfo.Text = this.Msg;
            }
            if (!string.IsNullOrEmpty(this.Caption))
            {
                base.Text = this.Caption;
            }
            // InitPageBtn shifts buttons relative to their current positions, so it must run only
            // once per form instance.
            this.InitPageBtn();
            this.skinPicBox_Icon.Image = this.GetAlertIcon();
        }

        private void MsgBox_Form_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs after a click handler closes the form and turns the stored choice into the
            // result the caller sees.
            base.DialogResult = this.msgRet;
        }

        private void skinPicBox_close_Click(object sender, EventArgs e)
        {
            string value = this.skinPicBox_close.Tag.ToString();
            try
            {
                // The Tag text is a DialogResult member name; for example, "Cancel" parses to
                // DialogResult.Cancel.
                this.msgRet = (DialogResult)Enum.Parse(typeof(DialogResult), value);
            }
            catch (Exception)
            {
                // A Tag that names no DialogResult member falls back to No.
                this.msgRet = DialogResult.No;
            }
            base.Close();
        }

        private void skinBtn_Click(object sender, EventArgs e)
        {
            SkinButton sb = (SkinButton)sender;
            string value = sb.Tag.ToString();
            try
            {
                this.msgRet = (DialogResult)Enum.Parse(typeof(DialogResult), value);
            }
            catch (Exception)
            {
                this.msgRet = DialogResult.No;
            }
            base.Close();
        }

        /// <summary>
        /// Shows the buttons for msgBtn and right-aligns them from the shared designer slot at
        /// x=290.
        /// </summary>
        private void InitPageBtn()
        {
            switch (this.msgBtn)
            {
                case MsgBoxBtn.OKCancel:
                    this.skinBtn_OK.Visible = true;
                    // OK and Cancel both start at x=290. Moving OK 70 pixels left puts OK at 220
                    // and leaves Cancel at 290.
                    this.skinBtn_OK.Location = new Point(this.skinBtn_OK.Location.X - 70, this.skinBtn_OK.Location.Y);
                    this.skinBtn_Cancel.Visible = true;

                    this.skinBtn_Yes.Visible = false;
                    this.skinBtn_No.Visible = false;

                    // Dismissing through the close box reports the same result as the rightmost
                    // button.
                    this.skinPicBox_close.Tag = "Cancel";
                    break;

                case MsgBoxBtn.YesNo:
                    this.skinBtn_OK.Visible = false;
                    this.skinBtn_Cancel.Visible = false;

                    this.skinBtn_Yes.Visible = true;
                    this.skinBtn_Yes.Location = new Point(this.skinBtn_Yes.Location.X - 70, this.skinBtn_Yes.Location.Y);
                    this.skinBtn_No.Visible = true;

                    this.skinPicBox_close.Tag = "No";
                    break;

                case MsgBoxBtn.YesNoCancel:
                    this.skinBtn_OK.Visible = false;
                    this.skinBtn_Cancel.Visible = true;

                    this.skinBtn_Yes.Visible = true;
                    // With three buttons, Yes moves to 150, No moves to 220 and Cancel stays at
                    // 290. Each button is 60 wide with 10 pixels between them.
                    this.skinBtn_Yes.Location = new Point(this.skinBtn_Yes.Location.X - 140, this.skinBtn_Yes.Location.Y);
                    this.skinBtn_No.Visible = true;
                    this.skinBtn_No.Location = new Point(this.skinBtn_No.Location.X - 70, this.skinBtn_No.Location.Y);

                    this.skinPicBox_close.Tag = "Cancel";
                    break;

                // Any other value, including OK, shows only OK at its designer position.
                default:
                    this.skinBtn_OK.Visible = true;
                    this.skinBtn_Cancel.Visible = false;

                    this.skinBtn_Yes.Visible = false;
                    this.skinBtn_No.Visible = false;

                    this.skinPicBox_close.Tag = "OK";
                    break;
            }
        }

        private Image GetAlertIcon()
        {
            switch (this.msgIcon)
            {
                case MsgBoxIcon.Info:
                    return Resources._icon_info;
                case MsgBoxIcon.Success:
                    return Resources._icon_success;
                case MsgBoxIcon.Question:
                    return Resources._icon_question;
                case MsgBoxIcon.Warning:
                    return Resources._icon_warn;
                case MsgBoxIcon.Error:
                    return Resources._icon_error;
                // Icon values not listed above fall back to the question image.
                default:
                    return Resources._icon_question;
            }
        }

        /// <summary>
        /// Releases the designer's component container before the base form runs its own disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a 360x220 client area with a 50-pixel caption. The message panel sits between
        /// divider lines at y=50 and y=170, and the buttons sit on y=182. Only OK starts visible.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MsgBox_Form));
            this.skinPicBox_close = new SkinPictureBox();
            this.skinLine_hg = new SkinLine();
            this.skinLine_fg = new SkinLine();
            this.skinBtn_Ignore = new SkinButton();
            this.skinBtn_Cancel = new SkinButton();
            this.skinPanel_Alert = new SkinPanel();
            this.skinPicBox_Icon = new SkinPictureBox();
            this.skinPanel_AlertInfo = new SkinPanel();
            this.skinTxt_AlertInfo = new SkinAlphaWaterTextBox();
            this.skinBtn_Abort = new SkinButton();
            this.skinBtn_No = new SkinButton();
            this.skinBtn_Yes = new SkinButton();
            this.skinBtn_OK = new SkinButton();
            this.skinBtn_Retry = new SkinButton();
            this.richTxt_AlertInfo = new RichTextBox();
            this.skinPicBox_close.BeginInit();
            this.skinPanel_Alert.SuspendLayout();
            this.skinPicBox_Icon.BeginInit();
            this.skinPanel_AlertInfo.SuspendLayout();
            base.SuspendLayout();
            this.skinPicBox_close.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.skinPicBox_close.BackColor = Color.Transparent;
            this.skinPicBox_close.Cursor = Cursors.Hand;
            this.skinPicBox_close.ErrorImage = null;
            this.skinPicBox_close.Image = Resources.setclosenew;
            this.skinPicBox_close.InitialImage = null;
            this.skinPicBox_close.Location = new Point(328, 18);
            this.skinPicBox_close.Name = "skinPicBox_close";
            this.skinPicBox_close.Size = new Size(14, 14);
            this.skinPicBox_close.SizeMode = PictureBoxSizeMode.CenterImage;
            this.skinPicBox_close.TabIndex = 150;
            this.skinPicBox_close.TabStop = false;
            this.skinPicBox_close.Tag = "No";
            this.skinPicBox_close.Visible = false;
            this.skinPicBox_close.Click += new EventHandler(this.skinPicBox_close_Click);
            this.skinLine_hg.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.skinLine_hg.BackColor = Color.Transparent;
            this.skinLine_hg.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.skinLine_hg.ForeColor = SystemColors.ControlText;
            this.skinLine_hg.LineColor = Color.Gainsboro;
            this.skinLine_hg.LineHeight = 2;
            this.skinLine_hg.Location = new Point(0, 50);
            this.skinLine_hg.Margin = new Padding(0);
            this.skinLine_hg.Name = "skinLine_hg";
            this.skinLine_hg.Size = new Size(360, 1);
            this.skinLine_hg.TabIndex = 99;
            this.skinLine_fg.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.skinLine_fg.BackColor = Color.Transparent;
            this.skinLine_fg.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.skinLine_fg.ForeColor = SystemColors.ControlText;
            this.skinLine_fg.LineColor = Color.Gainsboro;
            this.skinLine_fg.LineHeight = 2;
            this.skinLine_fg.Location = new Point(0, 170);
            this.skinLine_fg.Margin = new Padding(0);
            this.skinLine_fg.Name = "skinLine_fg";
            this.skinLine_fg.Size = new Size(360, 1);
            this.skinLine_fg.TabIndex = 99;
            this.skinBtn_Ignore.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.skinBtn_Ignore.BackColor = Color.Transparent;
            this.skinBtn_Ignore.ControlState = ControlState.Normal;
            this.skinBtn_Ignore.Cursor = Cursors.Hand;
            this.skinBtn_Ignore.DownBack = Resources.setlistdelbtnbg;
            this.skinBtn_Ignore.DrawType = DrawStyle.Img;
            this.skinBtn_Ignore.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.skinBtn_Ignore.ForeColor = Color.Black;
            this.skinBtn_Ignore.Location = new Point(20, 182);
            this.skinBtn_Ignore.MouseBack = Resources.setlistdelbtnbg;
            this.skinBtn_Ignore.Name = "skinBtn_Ignore";
            this.skinBtn_Ignore.NormlBack = Resources.setlistdelbtnbg;
            this.skinBtn_Ignore.Size = new Size(60, 28);
            this.skinBtn_Ignore.TabIndex = 3;
            this.skinBtn_Ignore.Tag = "Ignore";
            this.skinBtn_Ignore.Text = "忽略";
            this.skinBtn_Ignore.UseVisualStyleBackColor = false;
            this.skinBtn_Ignore.Visible = false;
            this.skinBtn_Ignore.Click += new EventHandler(this.skinBtn_Click);
            this.skinBtn_Cancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.skinBtn_Cancel.BackColor = Color.Transparent;
            this.skinBtn_Cancel.ControlState = ControlState.Normal;
            this.skinBtn_Cancel.Cursor = Cursors.Hand;
            this.skinBtn_Cancel.DownBack = Resources.setlistdelbtnbg;
            this.skinBtn_Cancel.DrawType = DrawStyle.Img;
            this.skinBtn_Cancel.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.skinBtn_Cancel.ForeColor = Color.Black;
            this.skinBtn_Cancel.Location = new Point(290, 182);
            this.skinBtn_Cancel.MouseBack = Resources.setlistdelbtnbg;
            this.skinBtn_Cancel.Name = "skinBtn_Cancel";
            this.skinBtn_Cancel.NormlBack = Resources.setlistdelbtnbg;
            this.skinBtn_Cancel.Size = new Size(60, 28);
            this.skinBtn_Cancel.TabIndex = 2;
            this.skinBtn_Cancel.Tag = "Cancel";
            this.skinBtn_Cancel.Text = "取消";
            this.skinBtn_Cancel.UseVisualStyleBackColor = false;
            this.skinBtn_Cancel.Visible = false;
            this.skinBtn_Cancel.Click += new EventHandler(this.skinBtn_Click);
            this.skinPanel_Alert.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.skinPanel_Alert.BackColor = Color.Transparent;
            this.skinPanel_Alert.Controls.Add(this.skinPicBox_Icon);
            this.skinPanel_Alert.Controls.Add(this.skinPanel_AlertInfo);
            this.skinPanel_Alert.ControlState = ControlState.Normal;
            this.skinPanel_Alert.DownBack = null;
            this.skinPanel_Alert.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.skinPanel_Alert.Location = new Point(0, 50);
            this.skinPanel_Alert.MinimumSize = new Size(320, 80);
            this.skinPanel_Alert.MouseBack = null;
            this.skinPanel_Alert.Name = "skinPanel_Alert";
            this.skinPanel_Alert.NormlBack = null;
            this.skinPanel_Alert.Size = new Size(360, 120);
            this.skinPanel_Alert.TabIndex = 99;
            this.skinPicBox_Icon.BackColor = Color.Transparent;
            this.skinPicBox_Icon.ErrorImage = null;
            this.skinPicBox_Icon.Image = Resources._icon_info;
            this.skinPicBox_Icon.InitialImage = null;
            this.skinPicBox_Icon.Location = new Point(20, 20);
            this.skinPicBox_Icon.MaximumSize = new Size(40, 40);
            this.skinPicBox_Icon.MinimumSize = new Size(40, 40);
            this.skinPicBox_Icon.Name = "skinPicBox_Icon";
            this.skinPicBox_Icon.Size = new Size(40, 40);
            this.skinPicBox_Icon.TabIndex = 0;
            this.skinPicBox_Icon.TabStop = false;
            this.skinPanel_AlertInfo.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.skinPanel_AlertInfo.BackColor = Color.Transparent;
            this.skinPanel_AlertInfo.Controls.Add(this.richTxt_AlertInfo);
            this.skinPanel_AlertInfo.Controls.Add(this.skinTxt_AlertInfo);
            this.skinPanel_AlertInfo.ControlState = ControlState.Normal;
            this.skinPanel_AlertInfo.DownBack = null;
            this.skinPanel_AlertInfo.Location = new Point(70, 24);
            this.skinPanel_AlertInfo.MinimumSize = new Size(230, 35);
            this.skinPanel_AlertInfo.MouseBack = null;
            this.skinPanel_AlertInfo.Name = "skinPanel_AlertInfo";
            this.skinPanel_AlertInfo.NormlBack = null;
            this.skinPanel_AlertInfo.Size = new Size(270, 75);
            this.skinPanel_AlertInfo.TabIndex = 99;
            this.skinTxt_AlertInfo.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.skinTxt_AlertInfo.BackAlpha = 10;
            this.skinTxt_AlertInfo.BackColor = Color.FromArgb(255, 255, 255);
            this.skinTxt_AlertInfo.BorderStyle = BorderStyle.None;
            this.skinTxt_AlertInfo.Cursor = Cursors.Arrow;
            this.skinTxt_AlertInfo.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.skinTxt_AlertInfo.Location = new Point(0, 1);
            this.skinTxt_AlertInfo.MinimumSize = new Size(230, 35);
            this.skinTxt_AlertInfo.Multiline = true;
            this.skinTxt_AlertInfo.Name = "skinTxt_AlertInfo";
            this.skinTxt_AlertInfo.ReadOnly = true;
            this.skinTxt_AlertInfo.Size = new Size(270, 72);
            this.skinTxt_AlertInfo.TabIndex = 99;
            this.skinTxt_AlertInfo.Text = "提示信息";
            this.skinTxt_AlertInfo.Visible = false;
            this.skinTxt_AlertInfo.WaterColor = Color.Transparent;
            this.skinTxt_AlertInfo.WaterFont = new Font("微软雅黑", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.skinTxt_AlertInfo.WaterText = "";
            this.skinBtn_Abort.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.skinBtn_Abort.BackColor = Color.Transparent;
            this.skinBtn_Abort.ControlState = ControlState.Normal;
            this.skinBtn_Abort.Cursor = Cursors.Hand;
            this.skinBtn_Abort.DownBack = Resources.setlistnewsetbtnbg;
            this.skinBtn_Abort.DrawType = DrawStyle.Img;
            this.skinBtn_Abort.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.skinBtn_Abort.ForeColor = Color.White;
            this.skinBtn_Abort.Location = new Point(20, 182);
            this.skinBtn_Abort.MouseBack = Resources.setlistnewsetbtnbg;
            this.skinBtn_Abort.Name = "skinBtn_Abort";
            this.skinBtn_Abort.NormlBack = Resources.setlistnewsetbtnbg;
            this.skinBtn_Abort.Size = new Size(60, 28);
            this.skinBtn_Abort.TabIndex = 1;
            this.skinBtn_Abort.Tag = "Abort";
            this.skinBtn_Abort.Text = "中止";
            this.skinBtn_Abort.UseVisualStyleBackColor = false;
            this.skinBtn_Abort.Visible = false;
            this.skinBtn_Abort.Click += new EventHandler(this.skinBtn_Click);
            this.skinBtn_No.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.skinBtn_No.BackColor = Color.Transparent;
            this.skinBtn_No.ControlState = ControlState.Normal;
            this.skinBtn_No.Cursor = Cursors.Hand;
            this.skinBtn_No.DownBack = Resources.setlistdelbtnbg;
            this.skinBtn_No.DrawType = DrawStyle.Img;
            this.skinBtn_No.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.skinBtn_No.ForeColor = Color.Black;
            this.skinBtn_No.Location = new Point(290, 182);
            this.skinBtn_No.MouseBack = Resources.setlistdelbtnbg;
            this.skinBtn_No.Name = "skinBtn_No";
            this.skinBtn_No.NormlBack = Resources.setlistdelbtnbg;
            this.skinBtn_No.Size = new Size(60, 28);
            this.skinBtn_No.TabIndex = 2;
            this.skinBtn_No.Tag = "No";
            this.skinBtn_No.Text = "否";
            this.skinBtn_No.UseVisualStyleBackColor = false;
            this.skinBtn_No.Visible = false;
            this.skinBtn_No.Click += new EventHandler(this.skinBtn_Click);
            this.skinBtn_Yes.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.skinBtn_Yes.BackColor = Color.Transparent;
            this.skinBtn_Yes.ControlState = ControlState.Normal;
            this.skinBtn_Yes.Cursor = Cursors.Hand;
            this.skinBtn_Yes.DownBack = Resources.setlistnewsetbtnbg;
            this.skinBtn_Yes.DrawType = DrawStyle.Img;
            this.skinBtn_Yes.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.skinBtn_Yes.ForeColor = Color.White;
            this.skinBtn_Yes.Location = new Point(290, 182);
            this.skinBtn_Yes.MouseBack = Resources.setlistnewsetbtnbg;
            this.skinBtn_Yes.Name = "skinBtn_Yes";
            this.skinBtn_Yes.NormlBack = Resources.setlistnewsetbtnbg;
            this.skinBtn_Yes.Size = new Size(60, 28);
            this.skinBtn_Yes.TabIndex = 1;
            this.skinBtn_Yes.Tag = "Yes";
            this.skinBtn_Yes.Text = "是";
            this.skinBtn_Yes.UseVisualStyleBackColor = false;
            this.skinBtn_Yes.Visible = false;
            this.skinBtn_Yes.Click += new EventHandler(this.skinBtn_Click);
            this.skinBtn_OK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.skinBtn_OK.BackColor = Color.Transparent;
            this.skinBtn_OK.ControlState = ControlState.Normal;
            this.skinBtn_OK.Cursor = Cursors.Hand;
            this.skinBtn_OK.DownBack = Resources.setlistnewsetbtnbg;
            this.skinBtn_OK.DrawType = DrawStyle.Img;
            this.skinBtn_OK.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.skinBtn_OK.ForeColor = Color.White;
            this.skinBtn_OK.Location = new Point(290, 182);
            this.skinBtn_OK.MouseBack = Resources.setlistnewsetbtnbg;
            this.skinBtn_OK.Name = "skinBtn_OK";
            this.skinBtn_OK.NormlBack = Resources.setlistnewsetbtnbg;
            this.skinBtn_OK.Size = new Size(60, 28);
            this.skinBtn_OK.TabIndex = 1;
            this.skinBtn_OK.Tag = "OK";
            this.skinBtn_OK.Text = "确定";
            this.skinBtn_OK.UseVisualStyleBackColor = false;
            this.skinBtn_OK.Click += new EventHandler(this.skinBtn_Click);
            this.skinBtn_Retry.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.skinBtn_Retry.BackColor = Color.Transparent;
            this.skinBtn_Retry.ControlState = ControlState.Normal;
            this.skinBtn_Retry.Cursor = Cursors.Hand;
            this.skinBtn_Retry.DownBack = Resources.setlistdelbtnbg;
            this.skinBtn_Retry.DrawType = DrawStyle.Img;
            this.skinBtn_Retry.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.skinBtn_Retry.ForeColor = Color.Black;
            this.skinBtn_Retry.Location = new Point(20, 182);
            this.skinBtn_Retry.MouseBack = Resources.setlistdelbtnbg;
            this.skinBtn_Retry.Name = "skinBtn_Retry";
            this.skinBtn_Retry.NormlBack = Resources.setlistdelbtnbg;
            this.skinBtn_Retry.Size = new Size(60, 28);
            this.skinBtn_Retry.TabIndex = 2;
            this.skinBtn_Retry.Tag = "Retry";
            this.skinBtn_Retry.Text = "重试";
            this.skinBtn_Retry.UseVisualStyleBackColor = false;
            this.skinBtn_Retry.Visible = false;
            this.skinBtn_Retry.Click += new EventHandler(this.skinBtn_Click);
            this.richTxt_AlertInfo.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.richTxt_AlertInfo.BackColor = Color.White;
            this.richTxt_AlertInfo.BorderStyle = BorderStyle.None;
            this.richTxt_AlertInfo.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.richTxt_AlertInfo.Location = new Point(0, 0);
            this.richTxt_AlertInfo.Name = "richTxt_AlertInfo";
            this.richTxt_AlertInfo.ReadOnly = true;
            this.richTxt_AlertInfo.Size = new Size(270, 75);
            this.richTxt_AlertInfo.TabIndex = 101;
            this.richTxt_AlertInfo.Text = "提示信息";
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            base.CaptionFont = new Font("微软雅黑", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 134);
            base.CaptionHeight = 50;
            base.ClientSize = new Size(360, 220);
            base.ControlBox = false;
            base.Controls.Add(this.skinPicBox_close);
            base.Controls.Add(this.skinLine_hg);
            base.Controls.Add(this.skinPanel_Alert);
            base.Controls.Add(this.skinLine_fg);
            base.Controls.Add(this.skinBtn_OK);
            base.Controls.Add(this.skinBtn_Cancel);
            base.Controls.Add(this.skinBtn_Yes);
            base.Controls.Add(this.skinBtn_No);
            base.Controls.Add(this.skinBtn_Abort);
            base.Controls.Add(this.skinBtn_Retry);
            base.Controls.Add(this.skinBtn_Ignore);
            base.DropBack = false;
            base.EffectBack = Color.Black;
            base.EffectCaption = TitleType.EffectTitle;
            base.EffectWidth = 0;
            this.ForeColor = SystemColors.ControlText;
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Icon = (Icon)resources.GetObject("$this.Icon");
            base.MaximizeBox = false;
            this.MaximumSize = new Size(640, 360);
            base.MinimizeBox = false;
            this.MinimumSize = new Size(320, 180);
            base.Name = "MsgBox_Form";
            base.ShowBorder = false;
            base.ShowDrawIcon = false;
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "提示信息";
            base.TitleOffset = new Point(20, 0);
            this.Load += new EventHandler(this.MsgBox_Form_Load);
            this.skinPicBox_close.EndInit();
            this.skinPanel_Alert.ResumeLayout(false);
            this.skinPicBox_Icon.EndInit();
            this.skinPanel_AlertInfo.ResumeLayout(false);
            this.skinPanel_AlertInfo.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
