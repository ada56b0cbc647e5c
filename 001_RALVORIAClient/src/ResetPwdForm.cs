/*
 * Runs a three-step password reset dialog: verify the account, set a new password confirmed by a
 * text-message code, then show success. The form's Tag chooses the mode: true shows the
 * primary-account panel (skinPanel_zInfo), and false shows the sub-account panel
 * (skinPanel_cInfo), which asks for both the primary and the sub account. Click handlers check
 * input on the UI thread, build a request parameter and queue work on the thread pool to a
 * ResetPwdThreadEvent that was given this form. The public methods in the async region then
 * advance the step panels or restore buttons. Shared state lives in control Tags: skinTxt_code.Tag
 * holds the generated code, and skinBtn_sendcode.Tag holds the seconds left before it expires.
 */
using RALVORIA.Client.Controller;
using RALVORIA.Client.Model;
using RALVORIA.Client.UIEventHandler;
using RALVORIA.Common;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace RALVORIA.Client
{
	public class ResetPwdForm : CCWin.CCSkinMain
    {
        #region 成员变量
        
        /// <summary>
        /// Callback that FormClose_Func invokes before closing, so the caller can show the login
        /// window again; when it is null, the form just closes.
        /// </summary>
        public delegate void ShowFormHandler();
        public ShowFormHandler ShowLoginHandler;
        /// <summary>
        /// Created in FormInit_Func during Load and given this form; every queued request goes
        /// through it.
        /// </summary>
        private ResetPwdThreadEvent threadevent;
        #endregion

        #region 构造函数

        public ResetPwdForm()
        {
            InitializeComponent();
        }

        #endregion

        #region 窗体事件

        private void ResetPwdForm_Load(object sender, EventArgs e)
        {
            FormInit_Func();
		}

		private void skinBtn_cancel_Click(object sender, EventArgs e)
		{
			FormClose_Func();
		}
       
        /// <summary>
        /// Step-one check: primary mode needs only skinTxt_zname, while sub-account mode needs the
        /// primary account from skinTxt_ztelno and the sub account from skinTxt_cname.
        /// </summary>
        private void skinBtn_valid_Click(object sender, EventArgs e)
        {
            // Defaults to primary mode if Tag cannot be converted, which matches the fallback in
            // FormInit_Func.
            bool flag = true;
            try
            {
                flag = Convert.ToBoolean(Tag);
            }
            catch
            { }
            ResetPwdRequestParam param = new ResetPwdRequestParam();
            param.Flag = flag;
            if (flag)
            {
               
                string priLoginId = skinTxt_zname.Text.Trim();
                if (string.IsNullOrWhiteSpace(priLoginId))
                {
                    ShowToolTip(skinTxt_zname, "主账号不能为空");
                    return;
                }
                param.PriLoginId = priLoginId;
            }
            else
            {
                string priLoginId =skinTxt_ztelno.Text.Trim();
                if (string.IsNullOrWhiteSpace(priLoginId))
                {
                    ShowToolTip(skinTxt_ztelno, "主账号不能为空");
                    return;
                }
                param.PriLoginId = priLoginId;

                string loginId = skinTxt_cname.Text.Trim();
                if (string.IsNullOrWhiteSpace(loginId))
                {
                    ShowToolTip(skinTxt_cname, "子账号不能为空");
                    return;
                }
                param.LoginId = loginId;
            }

            // Disabling the button blocks repeat requests; Show_ErrMessage with Account_CheckErr
            // re-enables it, and CheckAccountSuccessFunc leaves it disabled as the form moves to
            // step two.
            skinBtn_valid.Enabled = false;
            skinBtn_valid.Text = "验证中…";
            ThreadPool.QueueUserWorkItem(threadevent.CheckAccountAsyncFunc, param);
        }

        /// <summary>
        /// While the mouse button is held on the eye icon, a mask char of '\0' shows the password
        /// in plain text; MouseUp puts '*' back.
        /// </summary>
        private void skinPic_showpwd_MouseDown(object sender, MouseEventArgs e)
        {
            skinPic_showpwd.Image = Properties.Resources.eye;
            skinTxt_pwd.IsPasswordChat = '\0';
        }

        private void skinPic_showpwd_MouseUp(object sender, MouseEventArgs e)
        {
            skinPic_showpwd.Image = Properties.Resources.eye_;
            skinTxt_pwd.IsPasswordChat = '*';
        }

        /// <summary>
        /// The code is generated here, not on the server: it goes out in the request and is also
        /// kept in skinTxt_code.Tag so skinBtn_reset_Click can compare what the user types.
        /// skinTxt_tel is read-only and is filled by CheckAccountSuccessFunc.
        /// </summary>
        private void skinBtn_sendcode_Click(object sender, EventArgs e)
        {
            SendCodeParam param = new SendCodeParam();
            // No try block is needed here because FormInit_Func has already made Tag convertible.
            param.UserId = Convert.ToBoolean(Tag) ? skinTxt_zname.Text.Trim() : skinTxt_cname.Text.Trim();
            param.TelNo = skinTxt_tel.Text.Trim();
            if (!RegexCheck.CheckTelNo(param.TelNo))
            {
                ShowToolTip(skinTxt_tel, "手机号码不正确");
                return;
            }
            string vcode = CommonMethod.GenerateNumberCode();
            skinTxt_code.Tag = vcode;
            skinBtn_sendcode.Enabled = false;
            skinBtn_sendcode.Text = "正在发送…";
            param.VCode = vcode;
            ThreadPool.QueueUserWorkItem(threadevent.SendValidCode, param);


        }

        /// <summary>
        /// Checks run in a fixed order and stop at the first failure: password present, both rules
        /// passed (the same rules the strength panel shows), confirmation present and equal, a code
        /// requested, the countdown still running, a code entered, and the code matching.
        /// </summary>
        private void skinBtn_reset_Click(object sender, EventArgs e)
        {
            bool flag = true;
            try
            {
                flag = Convert.ToBoolean(Tag);
            }
            catch
            { }
            ResetPwdRequestParam param = new ResetPwdRequestParam();
            param.Flag = flag;
            if (flag)
                param.PriLoginId = skinTxt_zname.Text.Trim();
            else
            {
                param.PriLoginId = skinTxt_ztelno.Text.Trim();
                param.LoginId = skinTxt_cname.Text.Trim();
            }
            param.Pwd = skinTxt_pwd.Text.Trim();
            if (string.IsNullOrWhiteSpace(param.Pwd))
            {
                ShowToolTip(skinTxt_pwd, "密码不能为空");
                return;
            }
            if (!RegexCheck.CheckPwd1(param.Pwd) || !RegexCheck.CheckPwd5(param.Pwd))
            {
                ShowToolTip(skinTxt_pwd, "密码不符合要求");
                return;
            }
            string repwd = skinTxt_repwd.Text.Trim();
            if (string.IsNullOrWhiteSpace(repwd))
            {
                ShowToolTip(skinTxt_repwd, "请确认密码");
                return;
            }
            if (param.Pwd != skinTxt_repwd.Text.Trim())
            {
                ShowToolTip(skinTxt_repwd, "两次输入不一致");
                return;
            }
            // A null Tag means no code has been generated, or Show_ErrMessage cleared it after a
            // send error.
            if (skinTxt_code.Tag == null)
            {
                ShowToolTip(skinBtn_sendcode, "请获取验证码");
                return;
            }
            // The designer sets the Tag to the string "0", so Convert.ToInt32 gives 0. A
            // successful send sets it to 120, and timer_vcode_Tick counts it down. Once it reaches
            // 0, the stored code is refused as expired.
            if (Convert.ToInt32(skinBtn_sendcode.Tag ?? 0) <= 0)
            {
				ShowToolTip(skinBtn_sendcode, "验证码过期请重新获取");
				return;
            }
            string vcode = skinTxt_code.Tag.ToString();
            string yzm = skinTxt_code.Text.Trim();
			if (string.IsNullOrWhiteSpace(yzm))
			{
				ShowToolTip(skinTxt_code, "请输入验证码");
				return;
			}
            // Lower-casing both sides makes the comparison case-insensitive.
            if (vcode.ToLower() != yzm.ToLower())
            {
				ShowToolTip(skinTxt_code, "验证码输入错误");
				return;
			}
            skinBtn_reset.Enabled = false;
            skinBtn_reset.Text = "正在重置…";
            //MD5加密密码
            param.Pwd = RALVORIA.Common.Md5.EncryptMd5(param.Pwd);
            // Only the MD5 hash produced above is placed in param.Pwd before the request is
            // queued.
            ThreadPool.QueueUserWorkItem(threadevent.ResetPwdAsyncFunc, param);

        }

        private void skin_gologin_Click(object sender, EventArgs e)
        {
            FormClose_Func();
        }

        #endregion

        #region 私有方法

        //timer
        private void timer_vcode_Tick(object sender, EventArgs e)
        {
            //120s
            int vcodetime = Convert.ToInt32(skinBtn_sendcode.Tag ?? 0) - 1;
            // The timer fires every 1000 ms. Starting from 120, the 120th tick shows "0s", and the
            // next tick computes -1, clamps it to 0, re-enables the button and stops the timer.
            if (vcodetime < 0)
            {
                vcodetime = 0;
                skinBtn_sendcode.Tag = vcodetime;
                skinBtn_sendcode.Text = "重新获取";
                skinBtn_sendcode.Enabled = true;
                timer_vcode.Enabled = false;
            }
            else
            {
                skinBtn_sendcode.Tag = vcodetime;
                skinBtn_sendcode.Text = string.Format("{0}s", vcodetime);
            }
        }

		//登陆窗体初始化
		private void FormInit_Func()
        {
            // This must run before any button can queue work, because the handlers use threadevent
            // without a null check.
            threadevent = new ResetPwdThreadEvent(this);
            skinPicbox_close.MouseMove += LoginUIEventHandler.skinPictureBoxMouseMove;
			skinPicbox_close.MouseLeave += LoginUIEventHandler.skinPictureBoxMouseLeave;
			this.FormClosed += MainUIEventHandler.ShowDialogFormClosed;
            skinTxt_pwd.SkinTxt.TextChanged += skinTxt_pwd_TextChanged;
            try
            {
                // Convert.ToBoolean of a null Tag gives false, which selects sub-account mode. A
                // Tag that cannot be converted throws; the catch logs it, falls back to primary
                // mode and writes true into Tag, so later conversions succeed.
                if (Convert.ToBoolean(this.Tag))
                    skinPanel_zInfo.Visible = true;
                else
                    skinPanel_cInfo.Visible = true;
            }
            catch (Exception ex)
            {
                Tools.LogHelper.WriteParmLog(ex.ToString(), "初始化账号验证窗口异常");
                skinPanel_zInfo.Visible = true;
                this.Tag = true;
            }
        }

		//登陆窗体关闭
		private void FormClose_Func()
        {
            // The login handler runs before Close, while the form still exists.
            if (ShowLoginHandler != null)
                ShowLoginHandler();
            this.Close();
        }

        //显示提示消息
        private void ShowToolTip(Control wincontrol, string msg)
        {
            // Deactivating and hiding first clears any balloon already on the control, so the new
            // message always appears. It then shows for 3000 ms at a fifth of the width and two
            // thirds of the height; for example, a 200x28 box gives the offset (40, 18).
            toolTip_msg.Active = false;
            toolTip_msg.Hide(wincontrol);
            toolTip_msg.SetToolTip(wincontrol, msg);
            toolTip_msg.Active = true;
            toolTip_msg.Show(msg, wincontrol, wincontrol.Width / 5, wincontrol.Height * 2 / 3, 3000);
            wincontrol.Focus();
        }

        #endregion

        #region 异步方法
        /// <summary>
        ///账号验证成功
        /// </summary>
        public void CheckAccountSuccessFunc(string telno)
        {
            // Moves to step two: colours the step-two indicator, swaps panels, makes Enter trigger
            // skinBtn_reset, and fills the read-only phone box with the number that came back from
            // verification.
            skinBtn_valid.Enabled = false;
            skinBtn_valid.Text = "账号验证";
            skinLine_bz2.LineColor = Color.Coral;
            skinPicbox_bz2.Image = Properties.Resources._2;
            skinLbl_bz2.ForeColor = Color.Coral;
            skinPanel_bz1.Visible = false;
            skinPanel_bz2.Visible = true;
            this.AcceptButton = skinBtn_reset;
            skinTxt_tel.Text = telno;
           
        }

        /// <summary>
        /// 重置成功
        /// </summary>
        public void ResetPwdSuccessFunc(string msg)
        {
            // Moves to step three. Enter now maps to skinBtn_close, a zero-size button whose click
            // runs skinBtn_cancel_Click and therefore FormClose_Func.
            skinBtn_reset.Enabled = false;
            skinBtn_reset.Text = "确 定";
            skinLine_bz3.LineColor = Color.Coral;
            skinPicbox_bz3.Image = Properties.Resources._3;
            skinLbl_bz3.ForeColor = Color.Coral;
            skinLine_bz4.LineColor = Color.Coral;
            skinPanel_bz2.Visible = false;
            skinPanel_bz3.Visible = true;
            this.AcceptButton = skinBtn_close;
        }

        /// <summary>
        /// 发送验证码成功
        /// </summary>
        public void SendVCodeFunc(bool flag)
        {
            // On failure, the send button is released at once with no countdown; on success, a
            // 120-second countdown starts and the button stays disabled until timer_vcode_Tick
            // finishes it.
            if (!flag)
            {
                skinBtn_sendcode.Enabled = true;
                skinBtn_sendcode.Text = "重新获取";
                MsgBox.Show("发送验证码不成功，请重试！", "错误提示", MsgBoxIcon.Error);
                return;
            }
            skinBtn_sendcode.Tag = 120;
            skinBtn_sendcode.Text = "120s";
            skinBtn_sendcode.Enabled = false;
            timer_vcode.Enabled = true;
        }

        /// <summary>
        /// 错误信息显示
        /// </summary>
        /// <param name="msg"></param>
        public void Show_ErrMessage(object[] msg)
        {
            // msg[0] must be a PwdFromEnum and msg[1] the text to show. Each case re-enables the
            // button of the step that failed, and the message box is shown for every case,
            // including the default one.
            if (msg == null)
                return;

            switch ((SendHandler.PwdFromEnum)msg[0])
            {
                case SendHandler.PwdFromEnum.Account_CheckErr:
                    skinBtn_valid.Enabled = true;
                    skinBtn_valid.Text = "账号验证";
                    break;
                case SendHandler.PwdFromEnum.Account_ResetPwdErr:
                    skinBtn_reset.Enabled = true;
                    skinBtn_reset.Text = "确 定";
                    break;
                case SendHandler.PwdFromEnum.Show_VCodeErr:
                    // Clearing the stored code forces the user to request a new one before the
                    // reset check can pass.
                    skinTxt_code.Tag = null;
                    skinBtn_sendcode.Enabled = true;
                    skinBtn_sendcode.Text = "获取验证码";
                    break;
                default:
                    break;
            }

            MsgBox.Show(msg[1].ToString(), "错误提示", MsgBoxIcon.Error);
        }


        #endregion

        #region 密码强度判断

        /// <summary>
        /// Runs the text check at once, so the rule icons match whatever is already typed when
        /// focus arrives.
        /// </summary>
        private void skinTxt_pwd_Enter(object sender, EventArgs e)
        {
            skinPanel2.Visible = true;
            skinTxt_pwd_TextChanged(skinTxt_pwd, new EventArgs());
        }

        private void skinTxt_pwd_Leave(object sender, EventArgs e)
        {
            skinPanel2.Visible = false;
        }

        /// <summary>
        /// Wired to the inner text box in FormInit_Func; it hides the hint panel once both
        /// CheckPwd1 and CheckPwd5 pass and shows it again as soon as either fails.
        /// </summary>
        private void skinTxt_pwd_TextChanged(object sender, EventArgs e)
        {
            bool flag1, flag2;
            string value = skinTxt_pwd.Text.Trim();

            if (RegexCheck.CheckPwd1(value))
            {
                skinPictureBox1.Image = Properties.Resources._true;
                flag1 = true;
            }
            else
            {
                skinPictureBox1.Image = Properties.Resources._false;
                flag1 = false;
            }

            if (RegexCheck.CheckPwd5(value))
            {
                skinPictureBox2.Image = Properties.Resources._true;
                flag2 = true;
            }
            else
            {
                skinPictureBox2.Image = Properties.Resources._false;
                flag2 = false;
            }

            if (flag1 & flag2)
                skinPanel2.Visible = false;
            else
                skinPanel2.Visible = true;
        }

        #endregion

        #region 窗体设计器生成的代码

        /// <summary>
        /// The bz1 to bz3 controls form the step indicator, and each step panel of the same number
        /// holds that step's inputs.
        /// </summary>
        private CCWin.SkinControl.SkinPictureBox skinPicbox_close;
        private CCWin.SkinControl.SkinPictureBox skinPicbox_bz1;
        private CCWin.SkinControl.SkinLabel skinLbl_bz1;
        private CCWin.SkinControl.SkinPictureBox skinPicbox_bz2;
        private CCWin.SkinControl.SkinLabel skinLbl_bz2;
        private CCWin.SkinControl.SkinLine skinLine_bz1;
        private CCWin.SkinControl.SkinLine skinLine_bz2;
        private CCWin.SkinControl.SkinLine skinLine_bz3;
        /// <summary>
        /// Set to a 1000 ms interval; it drives the expiry countdown for the verification code.
        /// </summary>
        private System.Windows.Forms.Timer timer_vcode;
        private System.Windows.Forms.ToolTip toolTip_msg;
        private CCWin.SkinControl.SkinButton skinBtn_close;
        private CCWin.SkinControl.SkinPictureBox skinPicbox_bz3;
        private CCWin.SkinControl.SkinLabel skinLbl_bz3;
        private CCWin.SkinControl.SkinLine skinLine_bz4;
        private CCWin.SkinControl.SkinPanel skinPanel_bz1;
        private CCWin.SkinControl.SkinPanel skinPanel_bz2;
        private CCWin.SkinControl.SkinPanel skinPanel_bz3;
        private CCWin.SkinControl.SkinLabel skinLbl_title;
        private CCWin.SkinControl.SkinLabel skinLbl_zname;
        private CCWin.SkinControl.SkinTextBox skinTxt_zname;
        private CCWin.SkinControl.SkinPanel skinPanel_zInfo;
        private CCWin.SkinControl.SkinPanel skinPanel_cInfo;
        private CCWin.SkinControl.SkinTextBox skinTxt_cname;
        private CCWin.SkinControl.SkinButton skinBtn_valid;
        private CCWin.SkinControl.SkinLabel skinLbl_ztelno;
        private CCWin.SkinControl.SkinTextBox skinTxt_ztelno;
        private CCWin.SkinControl.SkinLabel skinLbl_cname;
        private CCWin.SkinControl.SkinLabel skinLbl_ztelno_;
        private CCWin.SkinControl.SkinLabel skinLbl_cname_;
        private CCWin.SkinControl.SkinLabel skinLbl_ctip;
        private CCWin.SkinControl.SkinLabel skinLbl_zname_;
        private CCWin.SkinControl.SkinLabel skinLbl_pwd;
        private CCWin.SkinControl.SkinLabel skinLbl_pwd_;
        private CCWin.SkinControl.SkinTextBox skinTxt_pwd;
        private CCWin.SkinControl.SkinPictureBox skinPic_showpwd;
        private CCWin.SkinControl.SkinLabel skinLbl_repwd;
        private CCWin.SkinControl.SkinLabel skinLbl_repwd_;
        private CCWin.SkinControl.SkinTextBox skinTxt_repwd;
        private CCWin.SkinControl.SkinLabel skinLbl_tel;
        private CCWin.SkinControl.SkinLabel skinLbl_tel_;
        private CCWin.SkinControl.SkinTextBox skinTxt_tel;
        private CCWin.SkinControl.SkinLabel skinLbl_code;
        private CCWin.SkinControl.SkinLabel skinLbl_code_;
        private CCWin.SkinControl.SkinTextBox skinTxt_code;
        private CCWin.SkinControl.SkinButton skinBtn_sendcode;
        private CCWin.SkinControl.SkinButton skinBtn_reset;
        private CCWin.SkinControl.SkinPictureBox skinPicbox_success;
        private CCWin.SkinControl.SkinLabel skinLbl_gologin;
        private CCWin.SkinControl.SkinLabel skinLbl_success;
        private CCWin.SkinControl.SkinPanel skinPanel2;
        private CCWin.SkinControl.SkinLabel skinLabel1;
        private CCWin.SkinControl.SkinPictureBox skinPictureBox1;
        private CCWin.SkinControl.SkinLabel skinLabel2;
        private CCWin.SkinControl.SkinPictureBox skinPictureBox2;
        private CCWin.SkinControl.SkinLabel skinLabel3;
        private CCWin.SkinControl.SkinPictureBox skinPictureBox3;
        private CCWin.SkinControl.SkinLabel skinLabel4;
        private CCWin.SkinControl.SkinPictureBox skinPictureBox4;
        private CCWin.SkinControl.SkinLabel skinLabel5;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposing the container also disposes the timer and tooltip created with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the three step panels at the same location (40,110) with size 400x245, and only
        /// one is visible at a time. The account panels start hidden until FormInit_Func picks one,
        /// the code box allows 4 characters, Enter starts on skinBtn_valid, and Escape maps to
        /// skinBtn_close.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ResetPwdForm));
            this.skinLbl_bz1 = new CCWin.SkinControl.SkinLabel();
            this.skinLbl_bz2 = new CCWin.SkinControl.SkinLabel();
            this.skinLine_bz1 = new CCWin.SkinControl.SkinLine();
            this.skinLine_bz2 = new CCWin.SkinControl.SkinLine();
            this.skinLine_bz3 = new CCWin.SkinControl.SkinLine();
            this.timer_vcode = new System.Windows.Forms.Timer(this.components);
            this.toolTip_msg = new System.Windows.Forms.ToolTip(this.components);
            this.skinBtn_close = new CCWin.SkinControl.SkinButton();
            this.skinLbl_bz3 = new CCWin.SkinControl.SkinLabel();
            this.skinLine_bz4 = new CCWin.SkinControl.SkinLine();
            this.skinPanel_bz1 = new CCWin.SkinControl.SkinPanel();
            this.skinBtn_valid = new CCWin.SkinControl.SkinButton();
            this.skinPanel_zInfo = new CCWin.SkinControl.SkinPanel();
            this.skinLbl_zname_ = new CCWin.SkinControl.SkinLabel();
            this.skinLbl_zname = new CCWin.SkinControl.SkinLabel();
            this.skinTxt_zname = new CCWin.SkinControl.SkinTextBox();
            this.skinPanel_cInfo = new CCWin.SkinControl.SkinPanel();
            this.skinPanel_bz2 = new CCWin.SkinControl.SkinPanel();
            this.skinPanel2 = new CCWin.SkinControl.SkinPanel();
            this.skinLabel1 = new CCWin.SkinControl.SkinLabel();
            this.skinPictureBox1 = new CCWin.SkinControl.SkinPictureBox();
            this.skinLabel2 = new CCWin.SkinControl.SkinLabel();
            this.skinPictureBox2 = new CCWin.SkinControl.SkinPictureBox();
            this.skinLabel3 = new CCWin.SkinControl.SkinLabel();
            this.skinPictureBox3 = new CCWin.SkinControl.SkinPictureBox();
            this.skinLabel4 = new CCWin.SkinControl.SkinLabel();
            this.skinPictureBox4 = new CCWin.SkinControl.SkinPictureBox();
            this.skinLabel5 = new CCWin.SkinControl.SkinLabel();
            this.skinBtn_reset = new CCWin.SkinControl.SkinButton();
            this.skinLbl_tel = new CCWin.SkinControl.SkinLabel();
            this.skinLbl_tel_ = new CCWin.SkinControl.SkinLabel();
            this.skinTxt_tel = new CCWin.SkinControl.SkinTextBox();
            this.skinLbl_pwd = new CCWin.SkinControl.SkinLabel();
            this.skinLbl_pwd_ = new CCWin.SkinControl.SkinLabel();
            this.skinTxt_pwd = new CCWin.SkinControl.SkinTextBox();
            this.skinPic_showpwd = new CCWin.SkinControl.SkinPictureBox();
            this.skinLbl_repwd = new CCWin.SkinControl.SkinLabel();
            this.skinLbl_repwd_ = new CCWin.SkinControl.SkinLabel();
            this.skinTxt_repwd = new CCWin.SkinControl.SkinTextBox();
            this.skinLbl_code = new CCWin.SkinControl.SkinLabel();
            this.skinLbl_code_ = new CCWin.SkinControl.SkinLabel();
            this.skinTxt_code = new CCWin.SkinControl.SkinTextBox();
            this.skinBtn_sendcode = new CCWin.SkinControl.SkinButton();
            this.skinLbl_ztelno_ = new CCWin.SkinControl.SkinLabel();
            this.skinLbl_ztelno = new CCWin.SkinControl.SkinLabel();
            this.skinTxt_ztelno = new CCWin.SkinControl.SkinTextBox();
            this.skinLbl_cname_ = new CCWin.SkinControl.SkinLabel();
            this.skinLbl_cname = new CCWin.SkinControl.SkinLabel();
            this.skinTxt_cname = new CCWin.SkinControl.SkinTextBox();
            this.skinLbl_ctip = new CCWin.SkinControl.SkinLabel();
            this.skinPanel_bz3 = new CCWin.SkinControl.SkinPanel();
            this.skinPicbox_success = new CCWin.SkinControl.SkinPictureBox();
            this.skinLbl_gologin = new CCWin.SkinControl.SkinLabel();
            this.skinLbl_success = new CCWin.SkinControl.SkinLabel();
            this.skinLbl_title = new CCWin.SkinControl.SkinLabel();
            this.skinPicbox_close = new CCWin.SkinControl.SkinPictureBox();
            this.skinPicbox_bz1 = new CCWin.SkinControl.SkinPictureBox();
            this.skinPicbox_bz2 = new CCWin.SkinControl.SkinPictureBox();
            this.skinPicbox_bz3 = new CCWin.SkinControl.SkinPictureBox();
            this.skinPanel_bz1.SuspendLayout();
            this.skinPanel_zInfo.SuspendLayout();
            this.skinPanel_cInfo.SuspendLayout();
            this.skinPanel_bz2.SuspendLayout();
            this.skinPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinPictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinPictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinPictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinPictureBox4)).BeginInit();
            this.skinTxt_pwd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinPic_showpwd)).BeginInit();
            this.skinPanel_bz3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinPicbox_success)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinPicbox_close)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinPicbox_bz1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinPicbox_bz2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinPicbox_bz3)).BeginInit();
            this.SuspendLayout();
            // 
            // skinLbl_bz1
            // 
            this.skinLbl_bz1.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLbl_bz1.AutoSize = true;
            this.skinLbl_bz1.BackColor = System.Drawing.Color.Transparent;
            this.skinLbl_bz1.BorderColor = System.Drawing.Color.White;
            this.skinLbl_bz1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLbl_bz1.ForeColor = System.Drawing.Color.Coral;
            this.skinLbl_bz1.Location = new System.Drawing.Point(109, 84);
            this.skinLbl_bz1.Name = "skinLbl_bz1";
            this.skinLbl_bz1.Size = new System.Drawing.Size(56, 17);
            this.skinLbl_bz1.TabIndex = 99;
            this.skinLbl_bz1.Text = "验证信息";
            // 
            // skinLbl_bz2
            // 
            this.skinLbl_bz2.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLbl_bz2.AutoSize = true;
            this.skinLbl_bz2.BackColor = System.Drawing.Color.Transparent;
            this.skinLbl_bz2.BorderColor = System.Drawing.Color.White;
            this.skinLbl_bz2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLbl_bz2.ForeColor = System.Drawing.Color.DimGray;
            this.skinLbl_bz2.Location = new System.Drawing.Point(214, 84);
            this.skinLbl_bz2.Name = "skinLbl_bz2";
            this.skinLbl_bz2.Size = new System.Drawing.Size(56, 17);
            this.skinLbl_bz2.TabIndex = 99;
            this.skinLbl_bz2.Text = "重置密码";
            // 
            // skinLine_bz1
            // 
            this.skinLine_bz1.BackColor = System.Drawing.Color.Transparent;
            this.skinLine_bz1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLine_bz1.ForeColor = System.Drawing.Color.Coral;
            this.skinLine_bz1.LineColor = System.Drawing.Color.Coral;
            this.skinLine_bz1.LineHeight = 2;
            this.skinLine_bz1.Location = new System.Drawing.Point(44, 70);
            this.skinLine_bz1.Name = "skinLine_bz1";
            this.skinLine_bz1.Size = new System.Drawing.Size(80, 1);
            this.skinLine_bz1.TabIndex = 99;
            this.skinLine_bz1.Text = "skinLine1";
            // 
            // skinLine_bz2
            // 
            this.skinLine_bz2.BackColor = System.Drawing.Color.Transparent;
            this.skinLine_bz2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLine_bz2.ForeColor = System.Drawing.Color.Coral;
            this.skinLine_bz2.LineColor = System.Drawing.Color.FromArgb(212, 212, 212);
            this.skinLine_bz2.LineHeight = 2;
            this.skinLine_bz2.Location = new System.Drawing.Point(148, 70);
            this.skinLine_bz2.Name = "skinLine_bz2";
            this.skinLine_bz2.Size = new System.Drawing.Size(80, 1);
            this.skinLine_bz2.TabIndex = 99;
            this.skinLine_bz2.Text = "skinLine1";
            // 
            // skinLine_bz3
            // 
            this.skinLine_bz3.BackColor = System.Drawing.Color.Transparent;
            this.skinLine_bz3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLine_bz3.ForeColor = System.Drawing.Color.Coral;
            this.skinLine_bz3.LineColor = System.Drawing.Color.FromArgb(212, 212, 212);
            this.skinLine_bz3.LineHeight = 2;
            this.skinLine_bz3.Location = new System.Drawing.Point(252, 70);
            this.skinLine_bz3.Name = "skinLine_bz3";
            this.skinLine_bz3.Size = new System.Drawing.Size(80, 1);
            this.skinLine_bz3.TabIndex = 99;
            this.skinLine_bz3.Text = "skinLine1";
            // 
            // timer_vcode
            // 
            this.timer_vcode.Interval = 1000;
            this.timer_vcode.Tick += new System.EventHandler(this.timer_vcode_Tick);
            // 
            // toolTip_msg
            // 
            this.toolTip_msg.AutoPopDelay = 3000;
            this.toolTip_msg.InitialDelay = 500;
            this.toolTip_msg.IsBalloon = true;
            this.toolTip_msg.ReshowDelay = 100;
            // 
            // skinBtn_close
            // 
            this.skinBtn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.skinBtn_close.BackColor = System.Drawing.Color.Transparent;
            this.skinBtn_close.BorderColor = System.Drawing.Color.Transparent;
            this.skinBtn_close.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinBtn_close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.skinBtn_close.DownBack = null;
            this.skinBtn_close.DrawType = CCWin.SkinControl.DrawStyle.None;
            this.skinBtn_close.ForeColor = System.Drawing.Color.Transparent;
            this.skinBtn_close.IsDrawBorder = false;
            this.skinBtn_close.Location = new System.Drawing.Point(490, -10);
            this.skinBtn_close.MouseBack = null;
            this.skinBtn_close.Name = "skinBtn_close";
            this.skinBtn_close.NormlBack = null;
            this.skinBtn_close.Radius = 6;
            this.skinBtn_close.Size = new System.Drawing.Size(0, 0);
            this.skinBtn_close.TabIndex = 999;
            this.skinBtn_close.UseVisualStyleBackColor = false;
            this.skinBtn_close.Click += new System.EventHandler(this.skinBtn_cancel_Click);
            // 
            // skinLbl_bz3
            // 
            this.skinLbl_bz3.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLbl_bz3.AutoSize = true;
            this.skinLbl_bz3.BackColor = System.Drawing.Color.Transparent;
            this.skinLbl_bz3.BorderColor = System.Drawing.Color.White;
            this.skinLbl_bz3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLbl_bz3.ForeColor = System.Drawing.Color.DimGray;
            this.skinLbl_bz3.Location = new System.Drawing.Point(318, 84);
            this.skinLbl_bz3.Name = "skinLbl_bz3";
            this.skinLbl_bz3.Size = new System.Drawing.Size(56, 17);
            this.skinLbl_bz3.TabIndex = 99;
            this.skinLbl_bz3.Text = "设置成功";
            // 
            // skinLine_bz4
            // 
            this.skinLine_bz4.BackColor = System.Drawing.Color.Transparent;
            this.skinLine_bz4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLine_bz4.ForeColor = System.Drawing.Color.Coral;
            this.skinLine_bz4.LineColor = System.Drawing.Color.FromArgb(212, 212, 212);
            this.skinLine_bz4.LineHeight = 2;
            this.skinLine_bz4.Location = new System.Drawing.Point(356, 70);
            this.skinLine_bz4.Name = "skinLine_bz4";
            this.skinLine_bz4.Size = new System.Drawing.Size(80, 1);
            this.skinLine_bz4.TabIndex = 99;
            this.skinLine_bz4.Text = "skinLine1";
            // 
            // skinPanel_bz1
            // 
            this.skinPanel_bz1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.skinPanel_bz1.BackColor = System.Drawing.Color.Transparent;
            this.skinPanel_bz1.Controls.Add(this.skinBtn_valid);
            this.skinPanel_bz1.Controls.Add(this.skinPanel_zInfo);
            this.skinPanel_bz1.Controls.Add(this.skinPanel_cInfo);
            this.skinPanel_bz1.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel_bz1.DownBack = null;
            this.skinPanel_bz1.Location = new System.Drawing.Point(40, 110);
            this.skinPanel_bz1.MouseBack = null;
            this.skinPanel_bz1.Name = "skinPanel_bz1";
            this.skinPanel_bz1.NormlBack = null;
            this.skinPanel_bz1.Size = new System.Drawing.Size(400, 245);
            this.skinPanel_bz1.TabIndex = 99;
            // 
            // skinBtn_valid
            // 
            this.skinBtn_valid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.skinBtn_valid.BackColor = System.Drawing.Color.Transparent;
            this.skinBtn_valid.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.skinBtn_valid.BackRectangle = new System.Drawing.Rectangle(50, 23, 50, 23);
            this.skinBtn_valid.BaseColor = System.Drawing.Color.FromArgb(24, 21, 26);
            this.skinBtn_valid.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinBtn_valid.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skinBtn_valid.DownBack = Properties.Resources.loginbtndownbg;
            this.skinBtn_valid.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.skinBtn_valid.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinBtn_valid.ForeColor = System.Drawing.Color.White;
            this.skinBtn_valid.Location = new System.Drawing.Point(70, 170);
            this.skinBtn_valid.Margin = new System.Windows.Forms.Padding(0);
            this.skinBtn_valid.MouseBack = Properties.Resources.loginbtnbasebg;
            this.skinBtn_valid.Name = "skinBtn_valid";
            this.skinBtn_valid.NormlBack = Properties.Resources.loginbtnbasebg;
            this.skinBtn_valid.Palace = true;
            this.skinBtn_valid.Size = new System.Drawing.Size(260, 44);
            this.skinBtn_valid.TabIndex = 1;
            this.skinBtn_valid.Text = "账号验证";
            this.skinBtn_valid.UseVisualStyleBackColor = false;
            this.skinBtn_valid.Click += new System.EventHandler(this.skinBtn_valid_Click);
            // 
            // skinPanel_zInfo
            // 
            this.skinPanel_zInfo.BackColor = System.Drawing.Color.Transparent;
            this.skinPanel_zInfo.Controls.Add(this.skinLbl_zname_);
            this.skinPanel_zInfo.Controls.Add(this.skinLbl_zname);
            this.skinPanel_zInfo.Controls.Add(this.skinTxt_zname);
            this.skinPanel_zInfo.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel_zInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinPanel_zInfo.DownBack = null;
            this.skinPanel_zInfo.Location = new System.Drawing.Point(0, 0);
            this.skinPanel_zInfo.MouseBack = null;
            this.skinPanel_zInfo.Name = "skinPanel_zInfo";
            this.skinPanel_zInfo.NormlBack = null;
            this.skinPanel_zInfo.Size = new System.Drawing.Size(400, 245);
            this.skinPanel_zInfo.TabIndex = 99;
            this.skinPanel_zInfo.Visible = false;
            // 
            // skinLbl_zname_
            // 
            this.skinLbl_zname_.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.skinLbl_zname_.AutoSize = true;
            this.skinLbl_zname_.BackColor = System.Drawing.Color.Transparent;
            this.skinLbl_zname_.BorderColor = System.Drawing.Color.White;
            this.skinLbl_zname_.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLbl_zname_.ForeColor = System.Drawing.Color.Red;
            this.skinLbl_zname_.Location = new System.Drawing.Point(45, 78);
            this.skinLbl_zname_.Name = "skinLbl_zname_";
            this.skinLbl_zname_.Size = new System.Drawing.Size(15, 19);
            this.skinLbl_zname_.TabIndex = 99;
            this.skinLbl_zname_.Text = "*";
            // 
            // skinLbl_zname
            // 
            this.skinLbl_zname.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.skinLbl_zname.AutoSize = true;
            this.skinLbl_zname.BackColor = System.Drawing.Color.Transparent;
            this.skinLbl_zname.BorderColor = System.Drawing.Color.White;
            this.skinLbl_zname.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLbl_zname.Location = new System.Drawing.Point(55, 78);
            this.skinLbl_zname.Name = "skinLbl_zname";
            this.skinLbl_zname.Size = new System.Drawing.Size(87, 19);
            this.skinLbl_zname.TabIndex = 99;
            this.skinLbl_zname.Text = "云盘主账号：";
            // 
            // skinTxt_zname
            // 
            this.skinTxt_zname.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.skinTxt_zname.BackColor = System.Drawing.Color.Transparent;
            this.skinTxt_zname.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.skinTxt_zname.DownBack = Properties.Resources.textboxhoverbg;
            this.skinTxt_zname.Icon = null;
            this.skinTxt_zname.IconIsButton = false;
            this.skinTxt_zname.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.skinTxt_zname.IsPasswordChat = '\0';
            this.skinTxt_zname.IsSystemPasswordChar = false;
            this.skinTxt_zname.Lines = new string[0];
            this.skinTxt_zname.Location = new System.Drawing.Point(142, 71);
            this.skinTxt_zname.Margin = new System.Windows.Forms.Padding(0);
            this.skinTxt_zname.MaxLength = 24;
            this.skinTxt_zname.MinimumSize = new System.Drawing.Size(28, 28);
            this.skinTxt_zname.MouseBack = Properties.Resources.textboxhoverbg;
            this.skinTxt_zname.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.skinTxt_zname.Multiline = false;
            this.skinTxt_zname.Name = "skinTxt_zname";
            this.skinTxt_zname.NormlBack = Properties.Resources.textboxbg;
            this.skinTxt_zname.Padding = new System.Windows.Forms.Padding(5);
            this.skinTxt_zname.ReadOnly = false;
            this.skinTxt_zname.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.skinTxt_zname.Size = new System.Drawing.Size(200, 28);
            // 
            // 
            // 
            this.skinTxt_zname.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.skinTxt_zname.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinTxt_zname.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinTxt_zname.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.skinTxt_zname.SkinTxt.MaxLength = 24;
            this.skinTxt_zname.SkinTxt.Name = "BaseText";
            this.skinTxt_zname.SkinTxt.Size = new System.Drawing.Size(190, 18);
            this.skinTxt_zname.SkinTxt.TabIndex = 0;
            this.skinTxt_zname.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(127, 127, 127);
            this.skinTxt_zname.SkinTxt.WaterText = "请输入手机号码";
            this.skinTxt_zname.TabIndex = 2;
            this.skinTxt_zname.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.skinTxt_zname.WaterColor = System.Drawing.Color.FromArgb(127, 127, 127);
            this.skinTxt_zname.WaterText = "请输入手机号码";
            this.skinTxt_zname.WordWrap = true;
            // 
            // skinPanel_cInfo
            // 
            this.skinPanel_cInfo.BackColor = System.Drawing.Color.Transparent;
            this.skinPanel_cInfo.Controls.Add(this.skinLbl_ztelno_);
            this.skinPanel_cInfo.Controls.Add(this.skinLbl_ztelno);
            this.skinPanel_cInfo.Controls.Add(this.skinTxt_ztelno);
            this.skinPanel_cInfo.Controls.Add(this.skinLbl_cname_);
            this.skinPanel_cInfo.Controls.Add(this.skinLbl_cname);
            this.skinPanel_cInfo.Controls.Add(this.skinTxt_cname);
            this.skinPanel_cInfo.Controls.Add(this.skinLbl_ctip);
            this.skinPanel_cInfo.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel_cInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinPanel_cInfo.DownBack = null;
            this.skinPanel_cInfo.Location = new System.Drawing.Point(0, 0);
            this.skinPanel_cInfo.MouseBack = null;
            this.skinPanel_cInfo.Name = "skinPanel_cInfo";
            this.skinPanel_cInfo.NormlBack = null;
            this.skinPanel_cInfo.Size = new System.Drawing.Size(400, 245);
            this.skinPanel_cInfo.TabIndex = 99;
            this.skinPanel_cInfo.Visible = false;
            // 
            // skinPanel_bz2
            // 
            this.skinPanel_bz2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.skinPanel_bz2.BackColor = System.Drawing.Color.Transparent;
            this.skinPanel_bz2.Controls.Add(this.skinPanel2);
            this.skinPanel_bz2.Controls.Add(this.skinBtn_reset);
            this.skinPanel_bz2.Controls.Add(this.skinLbl_tel);
            this.skinPanel_bz2.Controls.Add(this.skinLbl_tel_);
            this.skinPanel_bz2.Controls.Add(this.skinTxt_tel);
            this.skinPanel_bz2.Controls.Add(this.skinLbl_pwd);
            this.skinPanel_bz2.Controls.Add(this.skinLbl_pwd_);
            this.skinPanel_bz2.Controls.Add(this.skinTxt_pwd);
            this.skinPanel_bz2.Controls.Add(this.skinLbl_repwd);
            this.skinPanel_bz2.Controls.Add(this.skinLbl_repwd_);
            this.skinPanel_bz2.Controls.Add(this.skinTxt_repwd);
            this.skinPanel_bz2.Controls.Add(this.skinLbl_code);
            this.skinPanel_bz2.Controls.Add(this.skinLbl_code_);
            this.skinPanel_bz2.Controls.Add(this.skinTxt_code);
            this.skinPanel_bz2.Controls.Add(this.skinBtn_sendcode);
            this.skinPanel_bz2.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel_bz2.DownBack = null;
            this.skinPanel_bz2.Location = new System.Drawing.Point(40, 110);
            this.skinPanel_bz2.MouseBack = null;
            this.skinPanel_bz2.Name = "skinPanel_bz2";
            this.skinPanel_bz2.NormlBack = null;
            this.skinPanel_bz2.Size = new System.Drawing.Size(400, 245);
            this.skinPanel_bz2.TabIndex = 99;
            this.skinPanel_bz2.Visible = false;
            // 
            // skinPanel2
            // 
            this.skinPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.skinPanel2.BackColor = System.Drawing.Color.FromArgb(245, 249, 252);
            this.skinPanel2.BorderColor = System.Drawing.Color.FromArgb(240, 241, 246);
            this.skinPanel2.Controls.Add(this.skinLabel1);
            this.skinPanel2.Controls.Add(this.skinPictureBox1);
            this.skinPanel2.Controls.Add(this.skinLabel2);
            this.skinPanel2.Controls.Add(this.skinPictureBox2);
            this.skinPanel2.Controls.Add(this.skinLabel3);
            this.skinPanel2.Controls.Add(this.skinPictureBox3);
            this.skinPanel2.Controls.Add(this.skinLabel4);
            this.skinPanel2.Controls.Add(this.skinPictureBox4);
            this.skinPanel2.Controls.Add(this.skinLabel5);
            this.skinPanel2.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel2.DownBack = null;
            this.skinPanel2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinPanel2.ForeColor = System.Drawing.Color.White;
            this.skinPanel2.Location = new System.Drawing.Point(142, 86);
            this.skinPanel2.MouseBack = null;
            this.skinPanel2.Name = "skinPanel2";
            this.skinPanel2.NormlBack = null;
            this.skinPanel2.Size = new System.Drawing.Size(239, 91);
            this.skinPanel2.TabIndex = 99;
            this.skinPanel2.Visible = false;
            // 
            // skinLabel1
            // 
            this.skinLabel1.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLabel1.AutoSize = true;
            this.skinLabel1.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel1.BorderColor = System.Drawing.Color.White;
            this.skinLabel1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel1.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.skinLabel1.Location = new System.Drawing.Point(18, 14);
            this.skinLabel1.Name = "skinLabel1";
            this.skinLabel1.Size = new System.Drawing.Size(56, 17);
            this.skinLabel1.TabIndex = 99;
            this.skinLabel1.Text = "密码规范";
            // 
            // skinPictureBox1
            // 
            this.skinPictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.skinPictureBox1.ErrorImage = null;
            this.skinPictureBox1.Image = Properties.Resources._false;
            this.skinPictureBox1.InitialImage = null;
            this.skinPictureBox1.Location = new System.Drawing.Point(18, 39);
            this.skinPictureBox1.Name = "skinPictureBox1";
            this.skinPictureBox1.Size = new System.Drawing.Size(16, 16);
            this.skinPictureBox1.TabIndex = 133;
            this.skinPictureBox1.TabStop = false;
            // 
            // skinLabel2
            // 
            this.skinLabel2.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLabel2.AutoSize = true;
            this.skinLabel2.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel2.BorderColor = System.Drawing.Color.White;
            this.skinLabel2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel2.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.skinLabel2.Location = new System.Drawing.Point(40, 41);
            this.skinLabel2.Name = "skinLabel2";
            this.skinLabel2.Size = new System.Drawing.Size(104, 17);
            this.skinLabel2.TabIndex = 99;
            this.skinLabel2.Text = "1.密码长度6-24位";
            // 
            // skinPictureBox2
            // 
            this.skinPictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.skinPictureBox2.ErrorImage = null;
            this.skinPictureBox2.Image = Properties.Resources._false;
            this.skinPictureBox2.InitialImage = null;
            this.skinPictureBox2.Location = new System.Drawing.Point(18, 65);
            this.skinPictureBox2.Name = "skinPictureBox2";
            this.skinPictureBox2.Size = new System.Drawing.Size(16, 16);
            this.skinPictureBox2.TabIndex = 134;
            this.skinPictureBox2.TabStop = false;
            // 
            // skinLabel3
            // 
            this.skinLabel3.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLabel3.AutoSize = true;
            this.skinLabel3.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel3.BorderColor = System.Drawing.Color.White;
            this.skinLabel3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel3.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.skinLabel3.Location = new System.Drawing.Point(40, 68);
            this.skinLabel3.Name = "skinLabel3";
            this.skinLabel3.Size = new System.Drawing.Size(196, 17);
            this.skinLabel3.TabIndex = 99;
            this.skinLabel3.Text = "2.请输入数字\\字母\\符号或组合使用";
            // 
            // skinPictureBox3
            // 
            this.skinPictureBox3.BackColor = System.Drawing.Color.Transparent;
            this.skinPictureBox3.ErrorImage = null;
            this.skinPictureBox3.Image = Properties.Resources._false;
            this.skinPictureBox3.InitialImage = null;
            this.skinPictureBox3.Location = new System.Drawing.Point(18, 90);
            this.skinPictureBox3.Name = "skinPictureBox3";
            this.skinPictureBox3.Size = new System.Drawing.Size(16, 16);
            this.skinPictureBox3.TabIndex = 135;
            this.skinPictureBox3.TabStop = false;
            this.skinPictureBox3.Visible = false;
            // 
            // skinLabel4
            // 
            this.skinLabel4.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLabel4.AutoSize = true;
            this.skinLabel4.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel4.BorderColor = System.Drawing.Color.White;
            this.skinLabel4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel4.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.skinLabel4.Location = new System.Drawing.Point(40, 94);
            this.skinLabel4.Name = "skinLabel4";
            this.skinLabel4.Size = new System.Drawing.Size(129, 17);
            this.skinLabel4.TabIndex = 99;
            this.skinLabel4.Text = "3.密码包含字母(AaBb)";
            this.skinLabel4.Visible = false;
            // 
            // skinPictureBox4
            // 
            this.skinPictureBox4.BackColor = System.Drawing.Color.Transparent;
            this.skinPictureBox4.ErrorImage = null;
            this.skinPictureBox4.Image = Properties.Resources._false;
            this.skinPictureBox4.InitialImage = null;
            this.skinPictureBox4.Location = new System.Drawing.Point(18, 115);
            this.skinPictureBox4.Name = "skinPictureBox4";
            this.skinPictureBox4.Size = new System.Drawing.Size(16, 16);
            this.skinPictureBox4.TabIndex = 136;
            this.skinPictureBox4.TabStop = false;
            this.skinPictureBox4.Visible = false;
            // 
            // skinLabel5
            // 
            this.skinLabel5.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLabel5.AutoSize = true;
            this.skinLabel5.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel5.BorderColor = System.Drawing.Color.White;
            this.skinLabel5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel5.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.skinLabel5.Location = new System.Drawing.Point(40, 118);
            this.skinLabel5.Name = "skinLabel5";
            this.skinLabel5.Size = new System.Drawing.Size(134, 17);
            this.skinLabel5.TabIndex = 99;
            this.skinLabel5.Text = "4.密码包含符号(!@@#)";
            this.skinLabel5.Visible = false;
            // 
            // skinBtn_reset
            // 
            this.skinBtn_reset.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.skinBtn_reset.BackColor = System.Drawing.Color.Transparent;
            this.skinBtn_reset.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.skinBtn_reset.BackRectangle = new System.Drawing.Rectangle(50, 23, 50, 23);
            this.skinBtn_reset.BaseColor = System.Drawing.Color.FromArgb(24, 21, 26);
            this.skinBtn_reset.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinBtn_reset.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skinBtn_reset.DownBack = Properties.Resources.loginbtndownbg;
            this.skinBtn_reset.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.skinBtn_reset.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinBtn_reset.ForeColor = System.Drawing.Color.White;
            this.skinBtn_reset.Location = new System.Drawing.Point(70, 180);
            this.skinBtn_reset.Margin = new System.Windows.Forms.Padding(0);
            this.skinBtn_reset.MouseBack = Properties.Resources.loginbtnbasebg;
            this.skinBtn_reset.Name = "skinBtn_reset";
            this.skinBtn_reset.NormlBack = Properties.Resources.loginbtnbasebg;
            this.skinBtn_reset.Palace = true;
            this.skinBtn_reset.Size = new System.Drawing.Size(260, 44);
            this.skinBtn_reset.TabIndex = 1;
            this.skinBtn_reset.Text = "确 认";
            this.skinBtn_reset.UseVisualStyleBackColor = false;
            this.skinBtn_reset.Click += new System.EventHandler(this.skinBtn_reset_Click);
            // 
            // skinLbl_tel
            // 
            this.skinLbl_tel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.skinLbl_tel.AutoSize = true;
            this.skinLbl_tel.BackColor = System.Drawing.Color.Transparent;
            this.skinLbl_tel.BorderColor = System.Drawing.Color.White;
            this.skinLbl_tel.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLbl_tel.Location = new System.Drawing.Point(66, 26);
            this.skinLbl_tel.Name = "skinLbl_tel";
            this.skinLbl_tel.Size = new System.Drawing.Size(74, 19);
            this.skinLbl_tel.TabIndex = 99;
            this.skinLbl_tel.Text = "手机号码：";
            // 
            // skinLbl_tel_
            // 
            this.skinLbl_tel_.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.skinLbl_tel_.AutoSize = true;
            this.skinLbl_tel_.BackColor = System.Drawing.Color.Transparent;
            this.skinLbl_tel_.BorderColor = System.Drawing.Color.White;
            this.skinLbl_tel_.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLbl_tel_.ForeColor = System.Drawing.Color.Red;
            this.skinLbl_tel_.Location = new System.Drawing.Point(55, 25);
            this.skinLbl_tel_.Name = "skinLbl_tel_";
            this.skinLbl_tel_.Size = new System.Drawing.Size(15, 19);
            this.skinLbl_tel_.TabIndex = 99;
            this.skinLbl_tel_.Text = "*";
            // 
            // skinTxt_tel
            // 
            this.skinTxt_tel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.skinTxt_tel.BackColor = System.Drawing.Color.Transparent;
            this.skinTxt_tel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.skinTxt_tel.DownBack = Properties.Resources.textboxhoverbg;
            this.skinTxt_tel.Enabled = false;
            this.skinTxt_tel.Icon = null;
            this.skinTxt_tel.IconIsButton = false;
            this.skinTxt_tel.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.skinTxt_tel.IsPasswordChat = '\0';
            this.skinTxt_tel.IsSystemPasswordChar = false;
            this.skinTxt_tel.Lines = new string[0];
            this.skinTxt_tel.Location = new System.Drawing.Point(142, 18);
            this.skinTxt_tel.Margin = new System.Windows.Forms.Padding(0);
            this.skinTxt_tel.MaxLength = 11;
            this.skinTxt_tel.MinimumSize = new System.Drawing.Size(28, 28);
            this.skinTxt_tel.MouseBack = Properties.Resources.textboxhoverbg;
            this.skinTxt_tel.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.skinTxt_tel.Multiline = false;
            this.skinTxt_tel.Name = "skinTxt_tel";
            this.skinTxt_tel.NormlBack = Properties.Resources.textboxbg;
            this.skinTxt_tel.Padding = new System.Windows.Forms.Padding(5);
            this.skinTxt_tel.ReadOnly = true;
            this.skinTxt_tel.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.skinTxt_tel.Size = new System.Drawing.Size(200, 28);
            // 
            // 
            // 
            this.skinTxt_tel.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.skinTxt_tel.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinTxt_tel.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinTxt_tel.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.skinTxt_tel.SkinTxt.MaxLength = 11;
            this.skinTxt_tel.SkinTxt.Name = "BaseText";
            this.skinTxt_tel.SkinTxt.ReadOnly = true;
            this.skinTxt_tel.SkinTxt.Size = new System.Drawing.Size(190, 18);
            this.skinTxt_tel.SkinTxt.TabIndex = 0;
            this.skinTxt_tel.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(127, 127, 127);
            this.skinTxt_tel.SkinTxt.WaterText = "请输入手机号码";
            this.skinTxt_tel.TabIndex = 2;
            this.skinTxt_tel.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.skinTxt_tel.WaterColor = System.Drawing.Color.FromArgb(127, 127, 127);
            this.skinTxt_tel.WaterText = "请输入手机号码";
            this.skinTxt_tel.WordWrap = true;
            // 
            // skinLbl_pwd
            // 
            this.skinLbl_pwd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.skinLbl_pwd.AutoSize = true;
            this.skinLbl_pwd.BackColor = System.Drawing.Color.Transparent;
            this.skinLbl_pwd.BorderColor = System.Drawing.Color.White;
            this.skinLbl_pwd.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLbl_pwd.Location = new System.Drawing.Point(79, 64);
            this.skinLbl_pwd.Name = "skinLbl_pwd";
            this.skinLbl_pwd.Size = new System.Drawing.Size(61, 19);
            this.skinLbl_pwd.TabIndex = 99;
            this.skinLbl_pwd.Text = "新密码：";
            // 
            // skinLbl_pwd_
            // 
            this.skinLbl_pwd_.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.skinLbl_pwd_.AutoSize = true;
            this.skinLbl_pwd_.BackColor = System.Drawing.Color.Transparent;
            this.skinLbl_pwd_.BorderColor = System.Drawing.Color.White;
            this.skinLbl_pwd_.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLbl_pwd_.ForeColor = System.Drawing.Color.Red;
            this.skinLbl_pwd_.Location = new System.Drawing.Point(68, 64);
            this.skinLbl_pwd_.Name = "skinLbl_pwd_";
            this.skinLbl_pwd_.Size = new System.Drawing.Size(15, 19);
            this.skinLbl_pwd_.TabIndex = 99;
            this.skinLbl_pwd_.Text = "*";
            // 
            // skinTxt_pwd
            // 
            this.skinTxt_pwd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.skinTxt_pwd.BackColor = System.Drawing.Color.Transparent;
            this.skinTxt_pwd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.skinTxt_pwd.Controls.Add(this.skinPic_showpwd);
            this.skinTxt_pwd.DownBack = Properties.Resources.textboxhoverbg;
            this.skinTxt_pwd.Icon = null;
            this.skinTxt_pwd.IconIsButton = false;
            this.skinTxt_pwd.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.skinTxt_pwd.IsPasswordChat = '*';
            this.skinTxt_pwd.IsSystemPasswordChar = false;
            this.skinTxt_pwd.Lines = new string[0];
            this.skinTxt_pwd.Location = new System.Drawing.Point(142, 56);
            this.skinTxt_pwd.Margin = new System.Windows.Forms.Padding(0);
            this.skinTxt_pwd.MaxLength = 24;
            this.skinTxt_pwd.MinimumSize = new System.Drawing.Size(28, 28);
            this.skinTxt_pwd.MouseBack = Properties.Resources.textboxhoverbg;
            this.skinTxt_pwd.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.skinTxt_pwd.Multiline = false;
            this.skinTxt_pwd.Name = "skinTxt_pwd";
            this.skinTxt_pwd.NormlBack = Properties.Resources.textboxbg;
            this.skinTxt_pwd.Padding = new System.Windows.Forms.Padding(5, 5, 26, 5);
            this.skinTxt_pwd.ReadOnly = false;
            this.skinTxt_pwd.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.skinTxt_pwd.Size = new System.Drawing.Size(200, 28);
            // 
            // 
            // 
            this.skinTxt_pwd.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.skinTxt_pwd.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinTxt_pwd.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinTxt_pwd.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.skinTxt_pwd.SkinTxt.MaxLength = 24;
            this.skinTxt_pwd.SkinTxt.Name = "BaseText";
            this.skinTxt_pwd.SkinTxt.PasswordChar = '*';
            this.skinTxt_pwd.SkinTxt.Size = new System.Drawing.Size(169, 18);
            this.skinTxt_pwd.SkinTxt.TabIndex = 0;
            this.skinTxt_pwd.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(127, 127, 127);
            this.skinTxt_pwd.SkinTxt.WaterText = "请输入密码";
            this.skinTxt_pwd.TabIndex = 3;
            this.skinTxt_pwd.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.skinTxt_pwd.WaterColor = System.Drawing.Color.FromArgb(127, 127, 127);
            this.skinTxt_pwd.WaterText = "请输入密码";
            this.skinTxt_pwd.WordWrap = true;
            this.skinTxt_pwd.Enter += new System.EventHandler(this.skinTxt_pwd_Enter);
            this.skinTxt_pwd.Leave += new System.EventHandler(this.skinTxt_pwd_Leave);
            // 
            // skinPic_showpwd
            // 
            this.skinPic_showpwd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.skinPic_showpwd.BackColor = System.Drawing.Color.Transparent;
            this.skinPic_showpwd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skinPic_showpwd.ErrorImage = null;
            this.skinPic_showpwd.Image = Properties.Resources.eye_;
            this.skinPic_showpwd.InitialImage = null;
            this.skinPic_showpwd.Location = new System.Drawing.Point(178, 4);
            this.skinPic_showpwd.Name = "skinPic_showpwd";
            this.skinPic_showpwd.Size = new System.Drawing.Size(20, 20);
            this.skinPic_showpwd.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.skinPic_showpwd.TabIndex = 138;
            this.skinPic_showpwd.TabStop = false;
            this.skinPic_showpwd.MouseDown += new System.Windows.Forms.MouseEventHandler(this.skinPic_showpwd_MouseDown);
            this.skinPic_showpwd.MouseUp += new System.Windows.Forms.MouseEventHandler(this.skinPic_showpwd_MouseUp);
            // 
            // skinLbl_repwd
            // 
            this.skinLbl_repwd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.skinLbl_repwd.AutoSize = true;
            this.skinLbl_repwd.BackColor = System.Drawing.Color.Transparent;
            this.skinLbl_repwd.BorderColor = System.Drawing.Color.White;
            this.skinLbl_repwd.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLbl_repwd.Location = new System.Drawing.Point(66, 102);
            this.skinLbl_repwd.Name = "skinLbl_repwd";
            this.skinLbl_repwd.Size = new System.Drawing.Size(74, 19);
            this.skinLbl_repwd.TabIndex = 99;
            this.skinLbl_repwd.Text = "确认密码：";
            // 
            // skinLbl_repwd_
            // 
            this.skinLbl_repwd_.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.skinLbl_repwd_.AutoSize = true;
            this.skinLbl_repwd_.BackColor = System.Drawing.Color.Transparent;
            this.skinLbl_repwd_.BorderColor = System.Drawing.Color.White;
            this.skinLbl_repwd_.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLbl_repwd_.ForeColor = System.Drawing.Color.Red;
            this.skinLbl_repwd_.Location = new System.Drawing.Point(56, 102);
            this.skinLbl_repwd_.Name = "skinLbl_repwd_";
            this.skinLbl_repwd_.Size = new System.Drawing.Size(15, 19);
            this.skinLbl_repwd_.TabIndex = 99;
            this.skinLbl_repwd_.Text = "*";
            // 
            // skinTxt_repwd
            // 
            this.skinTxt_repwd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.skinTxt_repwd.BackColor = System.Drawing.Color.Transparent;
            this.skinTxt_repwd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.skinTxt_repwd.DownBack = Properties.Resources.textboxhoverbg;
            this.skinTxt_repwd.Icon = null;
            this.skinTxt_repwd.IconIsButton = false;
            this.skinTxt_repwd.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.skinTxt_repwd.IsPasswordChat = '*';
            this.skinTxt_repwd.IsSystemPasswordChar = false;
            this.skinTxt_repwd.Lines = new string[0];
            this.skinTxt_repwd.Location = new System.Drawing.Point(142, 94);
            this.skinTxt_repwd.Margin = new System.Windows.Forms.Padding(0);
            this.skinTxt_repwd.MaxLength = 24;
            this.skinTxt_repwd.MinimumSize = new System.Drawing.Size(28, 28);
            this.skinTxt_repwd.MouseBack = Properties.Resources.textboxhoverbg;
            this.skinTxt_repwd.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.skinTxt_repwd.Multiline = false;
            this.skinTxt_repwd.Name = "skinTxt_repwd";
            this.skinTxt_repwd.NormlBack = Properties.Resources.textboxbg;
            this.skinTxt_repwd.Padding = new System.Windows.Forms.Padding(5);
            this.skinTxt_repwd.ReadOnly = false;
            this.skinTxt_repwd.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.skinTxt_repwd.Size = new System.Drawing.Size(200, 28);
            // 
            // 
            // 
            this.skinTxt_repwd.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.skinTxt_repwd.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinTxt_repwd.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinTxt_repwd.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.skinTxt_repwd.SkinTxt.MaxLength = 24;
            this.skinTxt_repwd.SkinTxt.Name = "BaseText";
            this.skinTxt_repwd.SkinTxt.PasswordChar = '*';
            this.skinTxt_repwd.SkinTxt.Size = new System.Drawing.Size(190, 18);
            this.skinTxt_repwd.SkinTxt.TabIndex = 0;
            this.skinTxt_repwd.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(127, 127, 127);
            this.skinTxt_repwd.SkinTxt.WaterText = "请确认密码";
            this.skinTxt_repwd.TabIndex = 4;
            this.skinTxt_repwd.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.skinTxt_repwd.WaterColor = System.Drawing.Color.FromArgb(127, 127, 127);
            this.skinTxt_repwd.WaterText = "请确认密码";
            this.skinTxt_repwd.WordWrap = true;
            // 
            // skinLbl_code
            // 
            this.skinLbl_code.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.skinLbl_code.AutoSize = true;
            this.skinLbl_code.BackColor = System.Drawing.Color.Transparent;
            this.skinLbl_code.BorderColor = System.Drawing.Color.White;
            this.skinLbl_code.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLbl_code.Location = new System.Drawing.Point(79, 140);
            this.skinLbl_code.Name = "skinLbl_code";
            this.skinLbl_code.Size = new System.Drawing.Size(61, 19);
            this.skinLbl_code.TabIndex = 99;
            this.skinLbl_code.Text = "验证码：";
            // 
            // skinLbl_code_
            // 
            this.skinLbl_code_.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.skinLbl_code_.AutoSize = true;
            this.skinLbl_code_.BackColor = System.Drawing.Color.Transparent;
            this.skinLbl_code_.BorderColor = System.Drawing.Color.White;
            this.skinLbl_code_.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLbl_code_.ForeColor = System.Drawing.Color.Red;
            this.skinLbl_code_.Location = new System.Drawing.Point(69, 140);
            this.skinLbl_code_.Name = "skinLbl_code_";
            this.skinLbl_code_.Size = new System.Drawing.Size(15, 19);
            this.skinLbl_code_.TabIndex = 99;
            this.skinLbl_code_.Text = "*";
            // 
            // skinTxt_code
            // 
            this.skinTxt_code.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.skinTxt_code.BackColor = System.Drawing.Color.Transparent;
            this.skinTxt_code.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.skinTxt_code.DownBack = Properties.Resources.textboxhoverbg;
            this.skinTxt_code.Icon = null;
            this.skinTxt_code.IconIsButton = false;
            this.skinTxt_code.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.skinTxt_code.IsPasswordChat = '\0';
            this.skinTxt_code.IsSystemPasswordChar = false;
            this.skinTxt_code.Lines = new string[0];
            this.skinTxt_code.Location = new System.Drawing.Point(142, 132);
            this.skinTxt_code.Margin = new System.Windows.Forms.Padding(0);
            this.skinTxt_code.MaxLength = 4;
            this.skinTxt_code.MinimumSize = new System.Drawing.Size(28, 28);
            this.skinTxt_code.MouseBack = Properties.Resources.textboxhoverbg;
            this.skinTxt_code.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.skinTxt_code.Multiline = false;
            this.skinTxt_code.Name = "skinTxt_code";
            this.skinTxt_code.NormlBack = Properties.Resources.textboxbg;
            this.skinTxt_code.Padding = new System.Windows.Forms.Padding(5);
            this.skinTxt_code.ReadOnly = false;
            this.skinTxt_code.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.skinTxt_code.Size = new System.Drawing.Size(118, 28);
            // 
            // 
            // 
            this.skinTxt_code.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.skinTxt_code.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinTxt_code.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinTxt_code.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.skinTxt_code.SkinTxt.MaxLength = 4;
            this.skinTxt_code.SkinTxt.Name = "BaseText";
            this.skinTxt_code.SkinTxt.Size = new System.Drawing.Size(108, 18);
            this.skinTxt_code.SkinTxt.TabIndex = 0;
            this.skinTxt_code.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(127, 127, 127);
            this.skinTxt_code.SkinTxt.WaterText = "请输入验证码";
            this.skinTxt_code.TabIndex = 5;
            this.skinTxt_code.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.skinTxt_code.WaterColor = System.Drawing.Color.FromArgb(127, 127, 127);
            this.skinTxt_code.WaterText = "请输入验证码";
            this.skinTxt_code.WordWrap = true;
            // 
            // skinBtn_sendcode
            // 
            this.skinBtn_sendcode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.skinBtn_sendcode.BackColor = System.Drawing.Color.Transparent;
            this.skinBtn_sendcode.BorderColor = System.Drawing.Color.Transparent;
            this.skinBtn_sendcode.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinBtn_sendcode.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skinBtn_sendcode.DownBack = Properties.Resources.setlistnewsetbtnbg;
            this.skinBtn_sendcode.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.skinBtn_sendcode.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinBtn_sendcode.ForeColor = System.Drawing.Color.White;
            this.skinBtn_sendcode.Location = new System.Drawing.Point(263, 132);
            this.skinBtn_sendcode.MouseBack = Properties.Resources.setlistnewsetbtnbg;
            this.skinBtn_sendcode.Name = "skinBtn_sendcode";
            this.skinBtn_sendcode.NormlBack = Properties.Resources.setlistnewsetbtnbg;
            this.skinBtn_sendcode.Size = new System.Drawing.Size(80, 28);
            this.skinBtn_sendcode.TabIndex = 6;
            this.skinBtn_sendcode.Tag = "0";
            this.skinBtn_sendcode.Text = "获取验证码";
            this.skinBtn_sendcode.UseVisualStyleBackColor = false;
            this.skinBtn_sendcode.Click += new System.EventHandler(this.skinBtn_sendcode_Click);
            // 
            // skinLbl_ztelno_
            // 
            this.skinLbl_ztelno_.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.skinLbl_ztelno_.AutoSize = true;
            this.skinLbl_ztelno_.BackColor = System.Drawing.Color.Transparent;
            this.skinLbl_ztelno_.BorderColor = System.Drawing.Color.White;
            this.skinLbl_ztelno_.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLbl_ztelno_.ForeColor = System.Drawing.Color.Red;
            this.skinLbl_ztelno_.Location = new System.Drawing.Point(45, 38);
            this.skinLbl_ztelno_.Name = "skinLbl_ztelno_";
            this.skinLbl_ztelno_.Size = new System.Drawing.Size(15, 19);
            this.skinLbl_ztelno_.TabIndex = 99;
            this.skinLbl_ztelno_.Text = "*";
            // 
            // skinLbl_ztelno
            // 
            this.skinLbl_ztelno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.skinLbl_ztelno.AutoSize = true;
            this.skinLbl_ztelno.BackColor = System.Drawing.Color.Transparent;
            this.skinLbl_ztelno.BorderColor = System.Drawing.Color.White;
            this.skinLbl_ztelno.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLbl_ztelno.Location = new System.Drawing.Point(55, 38);
            this.skinLbl_ztelno.Name = "skinLbl_ztelno";
            this.skinLbl_ztelno.Size = new System.Drawing.Size(87, 19);
            this.skinLbl_ztelno.TabIndex = 99;
            this.skinLbl_ztelno.Text = "云盘主账号：";
            // 
            // skinTxt_ztelno
            // 
            this.skinTxt_ztelno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.skinTxt_ztelno.BackColor = System.Drawing.Color.Transparent;
            this.skinTxt_ztelno.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.skinTxt_ztelno.DownBack = Properties.Resources.textboxhoverbg;
            this.skinTxt_ztelno.Icon = null;
            this.skinTxt_ztelno.IconIsButton = false;
            this.skinTxt_ztelno.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.skinTxt_ztelno.IsPasswordChat = '\0';
            this.skinTxt_ztelno.IsSystemPasswordChar = false;
            this.skinTxt_ztelno.Lines = new string[0];
            this.skinTxt_ztelno.Location = new System.Drawing.Point(142, 30);
            this.skinTxt_ztelno.Margin = new System.Windows.Forms.Padding(0);
            this.skinTxt_ztelno.MaxLength = 24;
            this.skinTxt_ztelno.MinimumSize = new System.Drawing.Size(28, 28);
            this.skinTxt_ztelno.MouseBack = Properties.Resources.textboxhoverbg;
            this.skinTxt_ztelno.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.skinTxt_ztelno.Multiline = false;
            this.skinTxt_ztelno.Name = "skinTxt_ztelno";
            this.skinTxt_ztelno.NormlBack = Properties.Resources.textboxbg;
            this.skinTxt_ztelno.Padding = new System.Windows.Forms.Padding(5);
            this.skinTxt_ztelno.ReadOnly = false;
            this.skinTxt_ztelno.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.skinTxt_ztelno.Size = new System.Drawing.Size(200, 28);
            // 
            // 
            // 
            this.skinTxt_ztelno.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.skinTxt_ztelno.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinTxt_ztelno.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinTxt_ztelno.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.skinTxt_ztelno.SkinTxt.MaxLength = 24;
            this.skinTxt_ztelno.SkinTxt.Name = "BaseText";
            this.skinTxt_ztelno.SkinTxt.Size = new System.Drawing.Size(190, 18);
            this.skinTxt_ztelno.SkinTxt.TabIndex = 0;
            this.skinTxt_ztelno.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(127, 127, 127);
            this.skinTxt_ztelno.SkinTxt.WaterText = "请输入主账号";
            this.skinTxt_ztelno.TabIndex = 2;
            this.skinTxt_ztelno.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.skinTxt_ztelno.WaterColor = System.Drawing.Color.FromArgb(127, 127, 127);
            this.skinTxt_ztelno.WaterText = "请输入主账号";
            this.skinTxt_ztelno.WordWrap = true;
            // 
            // skinLbl_cname_
            // 
            this.skinLbl_cname_.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.skinLbl_cname_.AutoSize = true;
            this.skinLbl_cname_.BackColor = System.Drawing.Color.Transparent;
            this.skinLbl_cname_.BorderColor = System.Drawing.Color.White;
            this.skinLbl_cname_.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLbl_cname_.ForeColor = System.Drawing.Color.Red;
            this.skinLbl_cname_.Location = new System.Drawing.Point(45, 96);
            this.skinLbl_cname_.Name = "skinLbl_cname_";
            this.skinLbl_cname_.Size = new System.Drawing.Size(15, 19);
            this.skinLbl_cname_.TabIndex = 99;
            this.skinLbl_cname_.Text = "*";
            // 
            // skinLbl_cname
            // 
            this.skinLbl_cname.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.skinLbl_cname.AutoSize = true;
            this.skinLbl_cname.BackColor = System.Drawing.Color.Transparent;
            this.skinLbl_cname.BorderColor = System.Drawing.Color.White;
            this.skinLbl_cname.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLbl_cname.Location = new System.Drawing.Point(55, 96);
            this.skinLbl_cname.Name = "skinLbl_cname";
            this.skinLbl_cname.Size = new System.Drawing.Size(87, 19);
            this.skinLbl_cname.TabIndex = 99;
            this.skinLbl_cname.Text = "云盘子账号：";
            // 
            // skinTxt_cname
            // 
            this.skinTxt_cname.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.skinTxt_cname.BackColor = System.Drawing.Color.Transparent;
            this.skinTxt_cname.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.skinTxt_cname.DownBack = Properties.Resources.textboxhoverbg;
            this.skinTxt_cname.Icon = null;
            this.skinTxt_cname.IconIsButton = false;
            this.skinTxt_cname.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.skinTxt_cname.IsPasswordChat = '\0';
            this.skinTxt_cname.IsSystemPasswordChar = false;
            this.skinTxt_cname.Lines = new string[0];
            this.skinTxt_cname.Location = new System.Drawing.Point(142, 88);
            this.skinTxt_cname.Margin = new System.Windows.Forms.Padding(0);
            this.skinTxt_cname.MaxLength = 24;
            this.skinTxt_cname.MinimumSize = new System.Drawing.Size(28, 28);
            this.skinTxt_cname.MouseBack = Properties.Resources.textboxhoverbg;
            this.skinTxt_cname.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.skinTxt_cname.Multiline = false;
            this.skinTxt_cname.Name = "skinTxt_cname";
            this.skinTxt_cname.NormlBack = Properties.Resources.textboxbg;
            this.skinTxt_cname.Padding = new System.Windows.Forms.Padding(5);
            this.skinTxt_cname.ReadOnly = false;
            this.skinTxt_cname.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.skinTxt_cname.Size = new System.Drawing.Size(200, 28);
            // 
            // 
            // 
            this.skinTxt_cname.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.skinTxt_cname.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinTxt_cname.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinTxt_cname.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.skinTxt_cname.SkinTxt.MaxLength = 24;
            this.skinTxt_cname.SkinTxt.Name = "BaseText";
            this.skinTxt_cname.SkinTxt.Size = new System.Drawing.Size(190, 18);
            this.skinTxt_cname.SkinTxt.TabIndex = 0;
            this.skinTxt_cname.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(127, 127, 127);
            this.skinTxt_cname.SkinTxt.WaterText = "请输入子账号";
            this.skinTxt_cname.TabIndex = 3;
            this.skinTxt_cname.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.skinTxt_cname.WaterColor = System.Drawing.Color.FromArgb(127, 127, 127);
            this.skinTxt_cname.WaterText = "请输入子账号";
            this.skinTxt_cname.WordWrap = true;
            // 
            // skinLbl_ctip
            // 
            this.skinLbl_ctip.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.skinLbl_ctip.AutoSize = true;
            this.skinLbl_ctip.BackColor = System.Drawing.Color.Transparent;
            this.skinLbl_ctip.BorderColor = System.Drawing.Color.White;
            this.skinLbl_ctip.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLbl_ctip.ForeColor = System.Drawing.Color.DimGray;
            this.skinLbl_ctip.Location = new System.Drawing.Point(140, 128);
            this.skinLbl_ctip.Name = "skinLbl_ctip";
            this.skinLbl_ctip.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.skinLbl_ctip.Size = new System.Drawing.Size(169, 17);
            this.skinLbl_ctip.TabIndex = 99;
            this.skinLbl_ctip.Text = "该子账号必须已绑定手机号码";
            // 
            // skinPanel_bz3
            // 
            this.skinPanel_bz3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.skinPanel_bz3.BackColor = System.Drawing.Color.Transparent;
            this.skinPanel_bz3.Controls.Add(this.skinPicbox_success);
            this.skinPanel_bz3.Controls.Add(this.skinLbl_gologin);
            this.skinPanel_bz3.Controls.Add(this.skinLbl_success);
            this.skinPanel_bz3.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel_bz3.DownBack = null;
            this.skinPanel_bz3.Location = new System.Drawing.Point(40, 110);
            this.skinPanel_bz3.MouseBack = null;
            this.skinPanel_bz3.Name = "skinPanel_bz3";
            this.skinPanel_bz3.NormlBack = null;
            this.skinPanel_bz3.Size = new System.Drawing.Size(400, 245);
            this.skinPanel_bz3.TabIndex = 99;
            this.skinPanel_bz3.Visible = false;
            // 
            // skinPicbox_success
            // 
            this.skinPicbox_success.BackColor = System.Drawing.Color.Transparent;
            this.skinPicbox_success.ErrorImage = null;
            this.skinPicbox_success.Image = Properties.Resources.wancheng;
            this.skinPicbox_success.InitialImage = null;
            this.skinPicbox_success.Location = new System.Drawing.Point(168, 50);
            this.skinPicbox_success.Name = "skinPicbox_success";
            this.skinPicbox_success.Size = new System.Drawing.Size(65, 65);
            this.skinPicbox_success.TabIndex = 135;
            this.skinPicbox_success.TabStop = false;
            // 
            // skinLbl_gologin
            // 
            this.skinLbl_gologin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.skinLbl_gologin.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLbl_gologin.AutoSize = true;
            this.skinLbl_gologin.BackColor = System.Drawing.Color.Transparent;
            this.skinLbl_gologin.BorderColor = System.Drawing.Color.White;
            this.skinLbl_gologin.BorderSize = 0;
            this.skinLbl_gologin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skinLbl_gologin.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLbl_gologin.ForeColor = System.Drawing.Color.FromArgb(52, 154, 255);
            this.skinLbl_gologin.Location = new System.Drawing.Point(287, 156);
            this.skinLbl_gologin.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.skinLbl_gologin.Name = "skinLbl_gologin";
            this.skinLbl_gologin.Size = new System.Drawing.Size(42, 21);
            this.skinLbl_gologin.TabIndex = 99;
            this.skinLbl_gologin.Text = "登录";
            this.skinLbl_gologin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.skinLbl_gologin.Click += new System.EventHandler(this.skin_gologin_Click);
            // 
            // skinLbl_success
            // 
            this.skinLbl_success.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.skinLbl_success.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLbl_success.AutoSize = true;
            this.skinLbl_success.BackColor = System.Drawing.Color.Transparent;
            this.skinLbl_success.BorderColor = System.Drawing.Color.White;
            this.skinLbl_success.BorderSize = 0;
            this.skinLbl_success.Cursor = System.Windows.Forms.Cursors.Default;
            this.skinLbl_success.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLbl_success.ForeColor = System.Drawing.SystemColors.ControlText;
            this.skinLbl_success.Location = new System.Drawing.Point(73, 156);
            this.skinLbl_success.Margin = new System.Windows.Forms.Padding(0);
            this.skinLbl_success.Name = "skinLbl_success";
            this.skinLbl_success.Size = new System.Drawing.Size(218, 21);
            this.skinLbl_success.TabIndex = 99;
            this.skinLbl_success.Text = "密码重置成功，请使用新密码";
            this.skinLbl_success.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // skinLbl_title
            // 
            this.skinLbl_title.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLbl_title.AutoSize = true;
            this.skinLbl_title.BackColor = System.Drawing.Color.Transparent;
            this.skinLbl_title.BorderColor = System.Drawing.Color.White;
            this.skinLbl_title.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLbl_title.ForeColor = System.Drawing.SystemColors.ControlText;
            this.skinLbl_title.Location = new System.Drawing.Point(23, 19);
            this.skinLbl_title.Name = "skinLbl_title";
            this.skinLbl_title.Size = new System.Drawing.Size(74, 21);
            this.skinLbl_title.TabIndex = 99;
            this.skinLbl_title.Text = "重置密码";
            this.skinLbl_title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // skinPicbox_close
            // 
            this.skinPicbox_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.skinPicbox_close.BackColor = System.Drawing.Color.Transparent;
            this.skinPicbox_close.ErrorImage = null;
            this.skinPicbox_close.Image = Properties.Resources.setclosenew;
            this.skinPicbox_close.InitialImage = null;
            this.skinPicbox_close.Location = new System.Drawing.Point(450, 18);
            this.skinPicbox_close.Name = "skinPicbox_close";
            this.skinPicbox_close.Size = new System.Drawing.Size(14, 14);
            this.skinPicbox_close.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.skinPicbox_close.TabIndex = 138;
            this.skinPicbox_close.TabStop = false;
            this.skinPicbox_close.Click += new System.EventHandler(this.skinBtn_cancel_Click);
            // 
            // skinPicbox_bz1
            // 
            this.skinPicbox_bz1.BackColor = System.Drawing.Color.Transparent;
            this.skinPicbox_bz1.ErrorImage = null;
            this.skinPicbox_bz1.Image = Properties.Resources._1;
            this.skinPicbox_bz1.InitialImage = null;
            this.skinPicbox_bz1.Location = new System.Drawing.Point(124, 57);
            this.skinPicbox_bz1.Name = "skinPicbox_bz1";
            this.skinPicbox_bz1.Size = new System.Drawing.Size(24, 24);
            this.skinPicbox_bz1.TabIndex = 139;
            this.skinPicbox_bz1.TabStop = false;
            // 
            // skinPicbox_bz2
            // 
            this.skinPicbox_bz2.BackColor = System.Drawing.Color.Transparent;
            this.skinPicbox_bz2.ErrorImage = null;
            this.skinPicbox_bz2.Image = Properties.Resources._2_;
            this.skinPicbox_bz2.InitialImage = null;
            this.skinPicbox_bz2.Location = new System.Drawing.Point(228, 57);
            this.skinPicbox_bz2.Name = "skinPicbox_bz2";
            this.skinPicbox_bz2.Size = new System.Drawing.Size(24, 24);
            this.skinPicbox_bz2.TabIndex = 140;
            this.skinPicbox_bz2.TabStop = false;
            // 
            // skinPicbox_bz3
            // 
            this.skinPicbox_bz3.BackColor = System.Drawing.Color.Transparent;
            this.skinPicbox_bz3.ErrorImage = null;
            this.skinPicbox_bz3.Image = Properties.Resources._3_;
            this.skinPicbox_bz3.InitialImage = null;
            this.skinPicbox_bz3.Location = new System.Drawing.Point(332, 57);
            this.skinPicbox_bz3.Name = "skinPicbox_bz3";
            this.skinPicbox_bz3.Size = new System.Drawing.Size(24, 24);
            this.skinPicbox_bz3.TabIndex = 143;
            this.skinPicbox_bz3.TabStop = false;
            // 
            // ResetPwdForm
            // 
            this.AcceptButton = this.skinBtn_valid;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.skinBtn_close;
            this.CanResize = false;
            this.CaptionFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CaptionHeight = 50;
            this.ClientSize = new System.Drawing.Size(480, 365);
            this.ControlBox = false;
            this.Controls.Add(this.skinLbl_title);
            this.Controls.Add(this.skinBtn_close);
            this.Controls.Add(this.skinPicbox_close);
            this.Controls.Add(this.skinLine_bz1);
            this.Controls.Add(this.skinPicbox_bz1);
            this.Controls.Add(this.skinLbl_bz1);
            this.Controls.Add(this.skinLine_bz2);
            this.Controls.Add(this.skinPicbox_bz2);
            this.Controls.Add(this.skinLbl_bz2);
            this.Controls.Add(this.skinLine_bz3);
            this.Controls.Add(this.skinPicbox_bz3);
            this.Controls.Add(this.skinLbl_bz3);
            this.Controls.Add(this.skinLine_bz4);
            this.Controls.Add(this.skinPanel_bz1);
            this.Controls.Add(this.skinPanel_bz2);
            this.Controls.Add(this.skinPanel_bz3);
            this.EffectBack = System.Drawing.Color.Black;
            this.EffectCaption = CCWin.TitleType.EffectTitle;
            this.EffectWidth = 0;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ResetPwdForm";
            this.ShowBorder = false;
            this.ShowDrawIcon = false;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "示例文件柜";
            this.TitleOffset = new System.Drawing.Point(20, -50);
            this.Load += new System.EventHandler(this.ResetPwdForm_Load);
            this.skinPanel_bz1.ResumeLayout(false);
            this.skinPanel_zInfo.ResumeLayout(false);
            this.skinPanel_zInfo.PerformLayout();
            this.skinPanel_cInfo.ResumeLayout(false);
            this.skinPanel_cInfo.PerformLayout();
            this.skinPanel_bz2.ResumeLayout(false);
            this.skinPanel_bz2.PerformLayout();
            this.skinPanel2.ResumeLayout(false);
            this.skinPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinPictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinPictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinPictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinPictureBox4)).EndInit();
            this.skinTxt_pwd.ResumeLayout(false);
            this.skinTxt_pwd.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinPic_showpwd)).EndInit();
            this.skinPanel_bz3.ResumeLayout(false);
            this.skinPanel_bz3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinPicbox_success)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinPicbox_close)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinPicbox_bz1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinPicbox_bz2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinPicbox_bz3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
