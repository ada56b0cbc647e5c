/*
 * Displays a skinned message box with a choice of button sets. The constructor stores the message,
 * caption, button set and icon kind and sizes the form. Load then fills the text and calls
 * InitPageBtn to choose which buttons show and where. Each button and the close picture carry a
 * Tag that names a DialogResult. A click parses that tag into msgRet and closes the form, and
 * FormClosed copies msgRet into DialogResult for the caller.
 */
using CCWin;
using RALVORIA.Client.UIEventHandler;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace RALVORIA.Client
{
    public class MsgBox_NewForm : CCSkinMain
    {
        private string Msg = string.Empty;//提示信息
        private string Caption = string.Empty;//标题 
        private MsgBoxBtn msgBtn = MsgBoxBtn.OK;
        private MsgBoxIcon msgIcon = MsgBoxIcon.Info;
        /// <summary>
        /// Result handed back through DialogResult on close; it stays No unless a click handler
        /// parses a tag.
        /// </summary>
        private DialogResult msgRet = DialogResult.No;
        private CCWin.SkinControl.SkinPictureBox skinPicBox_close;
        private CCWin.SkinControl.SkinLine skinLine_hg;
        private CCWin.SkinControl.SkinLine skinLine_fg;
        private CCWin.SkinControl.SkinButton skinBtn_Ignore;
        private CCWin.SkinControl.SkinButton skinBtn_Cancel;
        private CCWin.SkinControl.SkinPanel skinPanel_Alert;
        private CCWin.SkinControl.SkinAlphaWaterTextBox skinTxt_AlertInfo;
        private CCWin.SkinControl.SkinPanel skinPanel_AlertInfo;
        private CCWin.SkinControl.SkinButton skinBtn_Abort;
        private CCWin.SkinControl.SkinButton skinBtn_No;
        private CCWin.SkinControl.SkinButton skinBtn_Yes;
        private CCWin.SkinControl.SkinButton skinBtn_OK;
        private CCWin.SkinControl.SkinButton skinBtn_Retry;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="caption"></param>
        /// <param name="btn"></param>
        public MsgBox_NewForm(string msg, string caption, MsgBoxBtn btn, MsgBoxIcon icon, int width = 435, int height = 219)
        {
            // The controls must exist before the handlers below can be attached to the close
            // picture.
            this.InitializeComponent();
            this.skinPicBox_close.MouseMove += new MouseEventHandler(LoginUIEventHandler.skinPictureBoxMouseMove);
            this.skinPicBox_close.MouseLeave += new EventHandler(LoginUIEventHandler.skinPictureBoxMouseLeave);
            this.FormClosed += MsgBox_Form_FormClosed;
            Msg = msg;
            Caption = caption;
            msgBtn = btn;
            msgIcon = icon;

            // These values replace the designer's ClientSize with an outer size. Controls anchored
            // Right or Bottom move with the change before InitPageBtn shifts them.
            this.Width = width;
            this.Height = height;
        }


        /// <summary>
        /// Form_Load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MsgBox_Form_Load(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(Msg))
            {
                this.skinTxt_AlertInfo.Text = Msg;
                // Counts bytes under the default encoding, not characters, so a character that
                // encodes to several bytes counts more than once. For example, 61 one-byte
                // characters turn on the vertical scroll bar and 60 do not.
                int len = Encoding.Default.GetByteCount(Msg);
                if (len > 60)
                    this.skinTxt_AlertInfo.ScrollBars = ScrollBars.Vertical;
            }
            // With a null or empty caption, the designer title text stays.
            if (!string.IsNullOrEmpty(Caption)) this.Text = Caption;
            // Runs after the text is set, on Load. Its shifts are relative to the current
            // positions, so each call moves the buttons again.
            InitPageBtn();
        }

        /// <summary>
        /// 窗体关闭事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MsgBox_Form_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs on every close, so the result is whatever msgRet holds at that moment.
            this.DialogResult = msgRet;
        }

        /// <summary>
        /// 关闭窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void skinPicBox_close_Click(object sender, EventArgs e)
        {
            // The Tag here is the one InitPageBtn chose, so closing by the picture gives Cancel,
            // No or OK depending on the button set.
            string msgResult = this.skinPicBox_close.Tag.ToString();
            try
            {
                // The Tag must match a DialogResult member name, such as "Cancel". Any text that
                // does not parse falls back to No.
                this.msgRet = (DialogResult)Enum.Parse(typeof(DialogResult), msgResult);
            }
            catch (Exception)
            {
                this.msgRet = DialogResult.No;
            }
            this.Close();
        }

        /// <summary>
        /// 按钮单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void skinBtn_Click(object sender, EventArgs e)
        {
            // Shared by every button; each button's Tag decides the result.
            CCWin.SkinControl.SkinButton skbtn = (CCWin.SkinControl.SkinButton)sender;
            string msgResult = skbtn.Tag.ToString();
            try
            {
                this.msgRet = (DialogResult)Enum.Parse(typeof(DialogResult), msgResult);
            }
            catch (Exception)
            {
                this.msgRet = DialogResult.No;
            }
            this.Close();
        }



        //设置按钮状态&样式
        private void InitPageBtn()
        {
            // All buttons start at X 365 after anchoring. The shifts step left by 70 per slot so
            // the visible buttons sit side by side without overlapping.
            switch (msgBtn)
            {
                case MsgBoxBtn.OKCancel:
                    this.skinBtn_OK.Visible = true;
                    //ok按钮位移
                    this.skinBtn_OK.Location = new Point(this.skinBtn_OK.Location.X - 70, this.skinBtn_OK.Location.Y);
                    this.skinBtn_Cancel.Visible = true;
                    this.skinBtn_Yes.Visible = false;
                    this.skinBtn_No.Visible = false;
                    // Closing by the picture in this layout counts as Cancel.
                    this.skinPicBox_close.Tag = "Cancel";
                    break;

                case MsgBoxBtn.YesNo:
                    this.skinBtn_OK.Visible = false;
                    this.skinBtn_Cancel.Visible = false;
                    this.skinBtn_Yes.Visible = true;
                    //yes按钮位移
                    this.skinBtn_Yes.Location = new Point(this.skinBtn_Yes.Location.X - 70, this.skinBtn_Yes.Location.Y);
                    this.skinBtn_No.Visible = true;
                    // There is no Cancel button in this set, so the close picture answers No.
                    this.skinPicBox_close.Tag = "No";
                    break;

                case MsgBoxBtn.YesNoCancel:
                    this.skinBtn_OK.Visible = false;
                    this.skinBtn_Cancel.Visible = true;
                    this.skinBtn_Yes.Visible = true;
                    //yes按钮位移
                    this.skinBtn_Yes.Location = new Point(this.skinBtn_Yes.Location.X - 140, this.skinBtn_Yes.Location.Y);
                    this.skinBtn_No.Visible = true;
                    //no按钮位移
                    this.skinBtn_No.Location = new Point(this.skinBtn_No.Location.X - 70, this.skinBtn_No.Location.Y);
                    this.skinPicBox_close.Tag = "Cancel";
                    break;

                // MsgBoxBtn.OK and any other value show a lone OK at its original place.
                default:
                    this.skinBtn_OK.Visible = true;
                    this.skinBtn_Cancel.Visible = false;
                    this.skinBtn_Yes.Visible = false;
                    this.skinBtn_No.Visible = false;
                    this.skinPicBox_close.Tag = "OK";
                    break;
            }
        }

        //根据提示类型获取相关提示图片
        private Image GetAlertIcon()
        {
            // Maps each icon kind to a resource image. Unmatched values get the question image,
            // the same as Question.
            switch (msgIcon)
            {
                case MsgBoxIcon.Info:
                    return Properties.Resources._icon_info;
                case MsgBoxIcon.Success:
                    return Properties.Resources._icon_success;
                case MsgBoxIcon.Question:
                    return Properties.Resources._icon_question;
                case MsgBoxIcon.Warning:
                    return Properties.Resources._icon_warn;
                case MsgBoxIcon.Error:
                    return Properties.Resources._icon_error;
                default:
                    return Properties.Resources._icon_question;
            }
        }

        #region Windows 窗体设计器生成的代码

        //
        // 清理所有正在使用的资源。
        //
        protected override void Dispose(bool disposing)
        {
            // Disposes only the designer container here; base.Dispose handles the form and its
            // child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        //
        // Windows 窗体设计器支持所必需的方法 - 不要使用代码编辑器修改
        // 此方法的内容。
        //
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MsgBox_NewForm));
            this.skinPicBox_close = new CCWin.SkinControl.SkinPictureBox();
            this.skinLine_hg = new CCWin.SkinControl.SkinLine();
            this.skinLine_fg = new CCWin.SkinControl.SkinLine();
            this.skinBtn_Ignore = new CCWin.SkinControl.SkinButton();
            this.skinBtn_Cancel = new CCWin.SkinControl.SkinButton();
            this.skinPanel_Alert = new CCWin.SkinControl.SkinPanel();
            this.skinPanel_AlertInfo = new CCWin.SkinControl.SkinPanel();
            this.skinTxt_AlertInfo = new CCWin.SkinControl.SkinAlphaWaterTextBox();
            this.skinBtn_Abort = new CCWin.SkinControl.SkinButton();
            this.skinBtn_No = new CCWin.SkinControl.SkinButton();
            this.skinBtn_Yes = new CCWin.SkinControl.SkinButton();
            this.skinBtn_OK = new CCWin.SkinControl.SkinButton();
            this.skinBtn_Retry = new CCWin.SkinControl.SkinButton();
            ((System.ComponentModel.ISupportInitialize)(this.skinPicBox_close)).BeginInit();
            this.skinPanel_Alert.SuspendLayout();
            this.skinPanel_AlertInfo.SuspendLayout();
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
            this.skinPicBox_close.Location = new System.Drawing.Point(403, 18);
            this.skinPicBox_close.Name = "skinPicBox_close";
            this.skinPicBox_close.Size = new System.Drawing.Size(14, 14);
            this.skinPicBox_close.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.skinPicBox_close.TabIndex = 150;
            this.skinPicBox_close.TabStop = false;
            this.skinPicBox_close.Tag = "No";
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
            this.skinLine_hg.Size = new System.Drawing.Size(435, 1);
            this.skinLine_hg.TabIndex = 99;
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
            this.skinLine_fg.Location = new System.Drawing.Point(0, 169);
            this.skinLine_fg.Margin = new System.Windows.Forms.Padding(0);
            this.skinLine_fg.Name = "skinLine_fg";
            this.skinLine_fg.Size = new System.Drawing.Size(435, 1);
            this.skinLine_fg.TabIndex = 99;
            // 
            // skinBtn_Ignore
            // 
            this.skinBtn_Ignore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.skinBtn_Ignore.BackColor = System.Drawing.Color.Transparent;
            this.skinBtn_Ignore.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinBtn_Ignore.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skinBtn_Ignore.DownBack = global::RALVORIA.Client.Properties.Resources.setlistdelbtnbg;
            this.skinBtn_Ignore.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.skinBtn_Ignore.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinBtn_Ignore.ForeColor = System.Drawing.Color.Black;
            this.skinBtn_Ignore.Location = new System.Drawing.Point(20, 181);
            this.skinBtn_Ignore.MouseBack = global::RALVORIA.Client.Properties.Resources.setlistdelbtnbg;
            this.skinBtn_Ignore.Name = "skinBtn_Ignore";
            this.skinBtn_Ignore.NormlBack = global::RALVORIA.Client.Properties.Resources.setlistdelbtnbg;
            this.skinBtn_Ignore.Size = new System.Drawing.Size(60, 28);
            this.skinBtn_Ignore.TabIndex = 3;
            this.skinBtn_Ignore.Tag = "Ignore";
            this.skinBtn_Ignore.Text = "忽略";
            this.skinBtn_Ignore.UseVisualStyleBackColor = false;
            this.skinBtn_Ignore.Visible = false;
            this.skinBtn_Ignore.Click += new System.EventHandler(this.skinBtn_Click);
            // 
            // skinBtn_Cancel
            // 
            this.skinBtn_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.skinBtn_Cancel.BackColor = System.Drawing.Color.Transparent;
            this.skinBtn_Cancel.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinBtn_Cancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skinBtn_Cancel.DownBack = global::RALVORIA.Client.Properties.Resources.setlistdelbtnbg;
            this.skinBtn_Cancel.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.skinBtn_Cancel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinBtn_Cancel.ForeColor = System.Drawing.Color.Black;
            this.skinBtn_Cancel.Location = new System.Drawing.Point(365, 181);
            this.skinBtn_Cancel.MouseBack = global::RALVORIA.Client.Properties.Resources.setlistdelbtnbg;
            this.skinBtn_Cancel.Name = "skinBtn_Cancel";
            this.skinBtn_Cancel.NormlBack = global::RALVORIA.Client.Properties.Resources.setlistdelbtnbg;
            this.skinBtn_Cancel.Size = new System.Drawing.Size(60, 28);
            this.skinBtn_Cancel.TabIndex = 2;
            this.skinBtn_Cancel.Tag = "Cancel";
            this.skinBtn_Cancel.Text = "取消";
            this.skinBtn_Cancel.UseVisualStyleBackColor = false;
            this.skinBtn_Cancel.Visible = false;
            this.skinBtn_Cancel.Click += new System.EventHandler(this.skinBtn_Click);
            // 
            // skinPanel_Alert
            // 
            this.skinPanel_Alert.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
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
            this.skinPanel_Alert.Size = new System.Drawing.Size(435, 119);
            this.skinPanel_Alert.TabIndex = 99;
            // 
            // skinPanel_AlertInfo
            // 
            this.skinPanel_AlertInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.skinPanel_AlertInfo.BackColor = System.Drawing.Color.Transparent;
            this.skinPanel_AlertInfo.Controls.Add(this.skinTxt_AlertInfo);
            this.skinPanel_AlertInfo.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel_AlertInfo.DownBack = null;
            this.skinPanel_AlertInfo.Location = new System.Drawing.Point(23, 26);
            this.skinPanel_AlertInfo.MinimumSize = new System.Drawing.Size(230, 35);
            this.skinPanel_AlertInfo.MouseBack = null;
            this.skinPanel_AlertInfo.Name = "skinPanel_AlertInfo";
            this.skinPanel_AlertInfo.NormlBack = null;
            this.skinPanel_AlertInfo.Size = new System.Drawing.Size(392, 74);
            this.skinPanel_AlertInfo.TabIndex = 99;
            // 
            // skinTxt_AlertInfo
            // 
            this.skinTxt_AlertInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.skinTxt_AlertInfo.BackAlpha = ((byte)(10));
            this.skinTxt_AlertInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.skinTxt_AlertInfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.skinTxt_AlertInfo.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.skinTxt_AlertInfo.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinTxt_AlertInfo.Location = new System.Drawing.Point(6, 26);
            this.skinTxt_AlertInfo.MinimumSize = new System.Drawing.Size(230, 22);
            this.skinTxt_AlertInfo.Multiline = true;
            this.skinTxt_AlertInfo.Name = "skinTxt_AlertInfo";
            this.skinTxt_AlertInfo.ReadOnly = true;
            this.skinTxt_AlertInfo.Size = new System.Drawing.Size(380, 22);
            this.skinTxt_AlertInfo.TabIndex = 99;
            this.skinTxt_AlertInfo.Text = "提示信息";
            this.skinTxt_AlertInfo.WaterColor = System.Drawing.Color.Transparent;
            this.skinTxt_AlertInfo.WaterFont = new System.Drawing.Font("微软雅黑", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinTxt_AlertInfo.WaterText = "";
            // 
            // skinBtn_Abort
            // 
            this.skinBtn_Abort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.skinBtn_Abort.BackColor = System.Drawing.Color.Transparent;
            this.skinBtn_Abort.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinBtn_Abort.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skinBtn_Abort.DownBack = global::RALVORIA.Client.Properties.Resources.setlistnewsetbtnbg;
            this.skinBtn_Abort.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.skinBtn_Abort.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinBtn_Abort.ForeColor = System.Drawing.Color.White;
            this.skinBtn_Abort.Location = new System.Drawing.Point(20, 181);
            this.skinBtn_Abort.MouseBack = global::RALVORIA.Client.Properties.Resources.setlistnewsetbtnbg;
            this.skinBtn_Abort.Name = "skinBtn_Abort";
            this.skinBtn_Abort.NormlBack = global::RALVORIA.Client.Properties.Resources.setlistnewsetbtnbg;
            this.skinBtn_Abort.Size = new System.Drawing.Size(60, 28);
            this.skinBtn_Abort.TabIndex = 1;
            this.skinBtn_Abort.Tag = "Abort";
            this.skinBtn_Abort.Text = "中止";
            this.skinBtn_Abort.UseVisualStyleBackColor = false;
            this.skinBtn_Abort.Visible = false;
            this.skinBtn_Abort.Click += new System.EventHandler(this.skinBtn_Click);
            // 
            // skinBtn_No
            // 
            this.skinBtn_No.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.skinBtn_No.BackColor = System.Drawing.Color.Transparent;
            this.skinBtn_No.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinBtn_No.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skinBtn_No.DownBack = global::RALVORIA.Client.Properties.Resources.setlistdelbtnbg;
            this.skinBtn_No.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.skinBtn_No.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinBtn_No.ForeColor = System.Drawing.Color.Black;
            this.skinBtn_No.Location = new System.Drawing.Point(365, 181);
            this.skinBtn_No.MouseBack = global::RALVORIA.Client.Properties.Resources.setlistdelbtnbg;
            this.skinBtn_No.Name = "skinBtn_No";
            this.skinBtn_No.NormlBack = global::RALVORIA.Client.Properties.Resources.setlistdelbtnbg;
            this.skinBtn_No.Size = new System.Drawing.Size(60, 28);
            this.skinBtn_No.TabIndex = 2;
            this.skinBtn_No.Tag = "No";
            this.skinBtn_No.Text = "否";
            this.skinBtn_No.UseVisualStyleBackColor = false;
            this.skinBtn_No.Visible = false;
            this.skinBtn_No.Click += new System.EventHandler(this.skinBtn_Click);
            // 
            // skinBtn_Yes
            // 
            this.skinBtn_Yes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.skinBtn_Yes.BackColor = System.Drawing.Color.Transparent;
            this.skinBtn_Yes.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinBtn_Yes.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skinBtn_Yes.DownBack = global::RALVORIA.Client.Properties.Resources.setlistnewsetbtnbg;
            this.skinBtn_Yes.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.skinBtn_Yes.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinBtn_Yes.ForeColor = System.Drawing.Color.White;
            this.skinBtn_Yes.Location = new System.Drawing.Point(365, 181);
            this.skinBtn_Yes.MouseBack = global::RALVORIA.Client.Properties.Resources.setlistnewsetbtnbg;
            this.skinBtn_Yes.Name = "skinBtn_Yes";
            this.skinBtn_Yes.NormlBack = global::RALVORIA.Client.Properties.Resources.setlistnewsetbtnbg;
            this.skinBtn_Yes.Size = new System.Drawing.Size(60, 28);
            this.skinBtn_Yes.TabIndex = 1;
            this.skinBtn_Yes.Tag = "Yes";
            this.skinBtn_Yes.Text = "是";
            this.skinBtn_Yes.UseVisualStyleBackColor = false;
            this.skinBtn_Yes.Visible = false;
            this.skinBtn_Yes.Click += new System.EventHandler(this.skinBtn_Click);
            // 
            // skinBtn_OK
            // 
            this.skinBtn_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.skinBtn_OK.BackColor = System.Drawing.Color.Transparent;
            this.skinBtn_OK.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinBtn_OK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skinBtn_OK.DownBack = global::RALVORIA.Client.Properties.Resources.setlistnewsetbtnbg;
            this.skinBtn_OK.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.skinBtn_OK.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinBtn_OK.ForeColor = System.Drawing.Color.White;
            this.skinBtn_OK.Location = new System.Drawing.Point(365, 181);
            this.skinBtn_OK.MouseBack = global::RALVORIA.Client.Properties.Resources.setlistnewsetbtnbg;
            this.skinBtn_OK.Name = "skinBtn_OK";
            this.skinBtn_OK.NormlBack = global::RALVORIA.Client.Properties.Resources.setlistnewsetbtnbg;
            this.skinBtn_OK.Size = new System.Drawing.Size(60, 28);
            this.skinBtn_OK.TabIndex = 1;
            this.skinBtn_OK.Tag = "OK";
            this.skinBtn_OK.Text = "确定";
            this.skinBtn_OK.UseVisualStyleBackColor = false;
            this.skinBtn_OK.Click += new System.EventHandler(this.skinBtn_Click);
            // 
            // skinBtn_Retry
            // 
            this.skinBtn_Retry.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.skinBtn_Retry.BackColor = System.Drawing.Color.Transparent;
            this.skinBtn_Retry.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinBtn_Retry.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skinBtn_Retry.DownBack = global::RALVORIA.Client.Properties.Resources.setlistdelbtnbg;
            this.skinBtn_Retry.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.skinBtn_Retry.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinBtn_Retry.ForeColor = System.Drawing.Color.Black;
            this.skinBtn_Retry.Location = new System.Drawing.Point(20, 181);
            this.skinBtn_Retry.MouseBack = global::RALVORIA.Client.Properties.Resources.setlistdelbtnbg;
            this.skinBtn_Retry.Name = "skinBtn_Retry";
            this.skinBtn_Retry.NormlBack = global::RALVORIA.Client.Properties.Resources.setlistdelbtnbg;
            this.skinBtn_Retry.Size = new System.Drawing.Size(60, 28);
            this.skinBtn_Retry.TabIndex = 2;
            this.skinBtn_Retry.Tag = "Retry";
            this.skinBtn_Retry.Text = "重试";
            this.skinBtn_Retry.UseVisualStyleBackColor = false;
            this.skinBtn_Retry.Visible = false;
            this.skinBtn_Retry.Click += new System.EventHandler(this.skinBtn_Click);
            // 
            // MsgBox_NewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CaptionFont = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CaptionHeight = 50;
            this.ClientSize = new System.Drawing.Size(435, 219);
            this.ControlBox = false;
            this.Controls.Add(this.skinPicBox_close);
            this.Controls.Add(this.skinLine_hg);
            this.Controls.Add(this.skinPanel_Alert);
            this.Controls.Add(this.skinLine_fg);
            this.Controls.Add(this.skinBtn_OK);
            this.Controls.Add(this.skinBtn_Cancel);
            this.Controls.Add(this.skinBtn_Yes);
            this.Controls.Add(this.skinBtn_No);
            this.Controls.Add(this.skinBtn_Abort);
            this.Controls.Add(this.skinBtn_Retry);
            this.Controls.Add(this.skinBtn_Ignore);
            this.DropBack = false;
            this.EffectBack = System.Drawing.Color.Black;
            this.EffectCaption = CCWin.TitleType.Contrast;
            this.EffectWidth = 0;
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(640, 360);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(320, 180);
            this.Name = "MsgBox_NewForm";
            this.ShowBorder = false;
            this.ShowDrawIcon = false;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "提示信息";
            this.TitleOffset = new System.Drawing.Point(20, 0);
            this.Load += new System.EventHandler(this.MsgBox_Form_Load);
            ((System.ComponentModel.ISupportInitialize)(this.skinPicBox_close)).EndInit();
            this.skinPanel_Alert.ResumeLayout(false);
            this.skinPanel_AlertInfo.ResumeLayout(false);
            this.skinPanel_AlertInfo.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }

}
