/*
 * Binds a phone number and a new password to an account record that the caller puts in Tag before
 * the form loads. "Get code" makes a code on the client and keeps it in skintxt_verify.Tag. It
 * sends the code through AddPhoneThreadEvent on a background task, then counts down from 120 in
 * skinbtn_verify.Tag, one step per timer tick. Commit checks the phone, the code, the password
 * rules and the confirmation, in that order. It then sends an MD5-hashed password through
 * UpdateAccount. Background callbacks return to the UI thread through Invoke before touching any
 * control.
 */
using CCWin;
using RALVORIA.Client.Model;
using RALVORIA.Common;
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RALVORIA.Client
{
    public partial class AddPhoneForm : CCSkinMain
    {
        #region 构造函数
        public AddPhoneForm()
        {
            InitializeComponent();
        }
        #endregion

        #region spv退出回调函数
        /// <summary>
        /// Runs only after a successful update, and only when the user answers OK to the success
        /// box; if it is null, nothing further happens.
        /// </summary>
        public Helper.ExitAppHandler callBack = null;
        #endregion

        #region Event DealEvent
        /// <summary>
        /// Created in InitInfo and used only from Task.Factory tasks, so its callbacks arrive off
        /// the UI thread.
        /// </summary>
        Controller.AddPhoneThreadEvent threadevent = null;
        #endregion

        /// <summary>
        /// Supplies UserId and Id to both requests; the verify click refuses to send a code while
        /// it is null.
        /// </summary>
        private AccResultParam param = null;

        #region 窗体加载
        private void AddPhoneForm_Load(object sender, EventArgs e)
        {
            this.InitInfo();
            this.skinPictureBox8.MouseMove += UIEventHandler.LoginUIEventHandler.skinPictureBoxMouseMove;
            this.skinPictureBox8.MouseLeave += UIEventHandler.LoginUIEventHandler.skinPictureBoxMouseLeave;
            // Hooks the inner SkinTxt so the rule ticks in skinPal_newpwd refresh on every
            // keystroke, not only on Enter or Leave.
            this.skintxt_newpwd.SkinTxt.TextChanged += SkinTxt_TextChanged;
        }

        #region 初始化信息
        /// <summary>
        /// 初始化
        /// </summary>
        private void InitInfo()
        {
            this.threadevent = new Controller.AddPhoneThreadEvent();
            // A null Tag only shows an error and leaves the form open; a Tag of any other type
            // makes this cast throw.
            this.param = (AccResultParam)this.Tag;
            if (this.param == null)
            {
                MsgBox.Show("发生未知错误！");
            }
            else
            {
                this.skinPal_newpwd.Visible = false;
                this.skinPal_renewpwd.Visible = false;
            }
        }
        #endregion
        #endregion

        #region 界面校验
        /// <summary>
        /// 校验界面输入信息
        /// </summary>
        /// <returns></returns>
        private bool CheckInput()
        {
            if (string.IsNullOrEmpty(skintxt_phone.Text.Trim()))
            {
                this.ShowToolTip(skintxt_phone, "手机号码不能为空！");
                return false;
            }
            else if (!RegexCheck.CheckTelNo(skintxt_phone.Text.Trim()))
            {
                this.ShowToolTip(skintxt_phone, "手机号码不正确！");
                return false;
            }
            else if (string.IsNullOrEmpty(skintxt_verify.Text.Trim()))
            {
                this.ShowToolTip(skintxt_verify, "验证码不能为空！");
                return false;
            }

            // Runs last because, on failure, it discards the stored code and re-enables the
            // button, so the user must fetch a new code.
            return this.ValidVCode();
        }

        /// <summary>
        /// 验证输入的验证码正确性
        /// </summary>
        /// <returns></returns>
        private bool ValidVCode()
        {
            // A code counts as expired when none is stored or the countdown has reached 0; "?? 0"
            // makes a button Tag that was never set count as expired too.
            if (skintxt_verify.Tag == null || System.Convert.ToInt32(skinbtn_verify.Tag ?? 0)<=0)
            {
                this.ShowToolTip(skintxt_verify, "验证码过期请重新获取！");
                this.ResetVerifyButton();
                return false;
            }

            string vcode = skintxt_verify.Tag.ToString();
            string newvcode = skintxt_verify.Text.Trim();
            // Comparison ignores case. Only the typed text is trimmed; the stored code is used as
            // generated.
            if (vcode.ToLower() != newvcode.ToLower())
            {
                this.ShowToolTip(skintxt_verify, "验证码错误！");
                this.ResetVerifyButton();
                return false;
            }
            return true;
        }
        #endregion

        #region 获取验证码
        /// <summary>
        /// 重设按钮
        /// </summary>
        private void ResetVerifyButton()
        {
            this.skintxt_verify.Tag = null;
            this.timer_vcode.Enabled = false;
            this.skinbtn_verify.Enabled = true;
            skinbtn_verify.Text = "获取验证码";
        }

        /// <summary>
        /// 显示ToolTip修改条件提示信息
        /// </summary>
        /// <param name="wincontrol"></param>
        /// <param name="msg"></param>
        private void ShowToolTip(Control wincontrol, string msg)
        {
            // Deactivating and hiding first makes a new message replace any balloon already open
            // on the same control. Example: a 243×28 box puts the balloon at (48, 18) for 3000 ms.
            this.toolTip_msg.Active = false;
            this.toolTip_msg.Hide(wincontrol);
            this.toolTip_msg.SetToolTip(wincontrol, msg);
            this.toolTip_msg.Active = true;

            this.toolTip_msg.Show(msg, wincontrol, wincontrol.Width / 5, wincontrol.Height * 2 / 3, 3000);
            wincontrol.Focus();
        }

        public void SendVCodeFunc(bool flag)
        {
            // Runs the body on the UI thread, since the send callback arrives from the background
            // task.
            this.Invoke(new Action(() =>
            {
                if (!flag)
                {
                    this.ResetVerifyButton();
                    MsgBox.Show("发送验证码失败，请重试！", "错误提示",MsgBoxIcon.Error);
                    return;
                }

                // Starts the 120-second countdown; the 1000 ms timer lowers this Tag by one per
                // tick.
                this.skinbtn_verify.Tag = 120;
                this.skinbtn_verify.Text = "120s";
                this.skinbtn_verify.Enabled = false;
                this.timer_vcode.Enabled = true;
            }));
        }

        /// <summary>
        /// 发送验证码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void skinbtn_verify_Click(object sender, EventArgs e)
        {
            string phone = skintxt_phone.Text.Trim();
            if (!RegexCheck.CheckTelNo(phone))
            {
                this.ShowToolTip(skintxt_phone, "手机号码不正确！");
                return;
            }

            if(param==null)
            {
                MsgBox.Show("获取账号原始信息异常","错误提示",MsgBoxIcon.Error);
                return;
            }

            SendCodeParam scparam = new SendCodeParam();
            // The code is made here and kept in the verify box's Tag, so ValidVCode can compare
            // locally without asking again.
            string vcode = Common.CommonMethod.GenerateNumberCode();
            scparam.UserId = param.UserId;
            scparam.TelNo = phone;
            scparam.VCode = vcode;

            this.skintxt_verify.Tag = vcode;
            // Stays disabled until SendVCodeFunc or SendFailFunc runs, so the user cannot start a
            // second send while one is pending.
            this.skinbtn_verify.Enabled = false;
            this.skinbtn_verify.Text = "正在发送…";
            Task.Factory.StartNew(() =>
            {
                this.threadevent.SendValidCode(scparam, this.SendVCodeFunc, this.SendFailFunc);
            });
        }

        private void timer_vcode_Tick(object sender, EventArgs e)
        {
            // Example: Tag 1 gives 0 and shows "0s"; the next tick gives -1, which clamps to 0,
            // restores the button and stops the timer. A Tag of 0 then makes ValidVCode report the
            // code as expired.
            int time = System.Convert.ToInt32(this.skinbtn_verify.Tag ?? 0) - 1;
            if (time < 0)
            {
                time = 0;
                this.skinbtn_verify.Tag = time;
                this.skinbtn_verify.Text = "获取验证码";
                this.skinbtn_verify.Enabled = true;
                this.timer_vcode.Enabled = false;
                return;
            }
            this.skinbtn_verify.Tag = time;
            this.skinbtn_verify.Text = string.Format("{0}s", time);
        }

        public void SendFailFunc(string msg)
        {
            this.Invoke(new Action(() =>
            {
                // Clears the stored code as well as the countdown, so any code typed earlier is no
                // longer accepted.
                this.ResetVerifyButton();
                MsgBox.Show(msg, "错误提示", MsgBoxIcon.Error);
            }));
        }
        #endregion

        #region 提交
        /// <summary>
        /// 提交
        /// </summary>
        private void skinbtn_commit_Click(object sender, EventArgs e)
        {
            if (!this.CheckInput())
            {
                return;
            }
            // Uses the same two RegexCheck rules whose ticks CheckPwd draws; a failure shows the
            // rule panel instead of a tooltip.
            if(!RegexCheck.CheckPwd1(skintxt_newpwd.Text)
                || !RegexCheck.CheckPwd5(skintxt_newpwd.Text))
            {
                skinPal_newpwd.Visible = true;
                return;
            }
            // Exact, case-sensitive comparison of the untrimmed texts.
            if(!skintxt_newpwd.Text.Equals(skintxt_re_newpwd.Text))
            {
                skinPal_renewpwd.Visible = true;
                return;
            }

            UserRequestParam _param = new UserRequestParam();
            _param.UserId = param.UserId;
            // The account Id from Tag is sent as ChildAccountID, next to its UserId.
            _param.ChildAccountID = param.Id;
            _param.Password = DEncrypt.EncryptMD5( skintxt_newpwd.Text.Trim());
            _param.Phone = skintxt_phone.Text.Trim();

            // On success UpdateAccountFunc runs; on failure ShowErrMsg runs; both marshal back
            // through Invoke.
            Task.Factory.StartNew(() =>
            {
                this.threadevent.UpdateAccount(_param, this.UpdateAccountFunc, this.ShowErrMsg);
            });
        }

        internal void UpdateAccountFunc(UserRequestParam uparam)
        {
            this.Invoke(new Action(() =>
            {
                if (System.Windows.Forms.DialogResult.OK == MsgBox.Show("修改成功，立即重新登录！", "提示信息", MsgBoxIcon.Success))
                {
                    this.callBack?.Invoke();
                }
            }));
        }

        private void ShowErrMsg(string msg)
        {
            this.Invoke(new Action(() =>
            {
                if (string.IsNullOrWhiteSpace(msg))
                {
                    // A blank or whitespace message falls back to a default text, so the error box
                    // is never empty.
                    msg = "修改失败！";
                }
                // Failure also discards the verification code, so a retry needs a new code.
                this.ResetVerifyButton();
                MsgBox.Show(msg, "错误提示", MsgBoxIcon.Error);
            }));
        }
        #endregion

        #region 密码格式验证
        private void SkinTxt_TextChanged(object sender, EventArgs e)
        {
            this.CheckPwd();
        }

        private void CheckPwd()
        {
            bool flag1, flag2;
            string newPwd = skintxt_newpwd.Text.Trim();

            // Box 1 and box 2 show rules 1 and 2; the boxes for rules 3 and 4 stay hidden and are
            // never updated here.
            if (RegexCheck.CheckPwd1(newPwd))
            {
                skinPictureBox1.Image = Properties.Resources._true;
                flag1 = true;
            }
            else
            {
                skinPictureBox1.Image = Properties.Resources._false;
                flag1 = false;
            }

            if (RegexCheck.CheckPwd5(newPwd))
            {
                skinPictureBox2.Image = Properties.Resources._true;
                flag2 = true;
            }
            else
            {
                skinPictureBox2.Image = Properties.Resources._false;
                flag2 = false;
            }
            // Both flags are already computed, so "&" here works the same as "&&". The panel hides
            // only when both rules pass.
            if (flag1 & flag2)
            {
                skinPal_newpwd.Visible = false;
            }
            else
            {
                skinPal_newpwd.Visible = true;
            }
        }
        #endregion

        #region 取消
        private void skinbtn_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region 控件事件
        private void skinPictureBox8_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void skintxt_newpwd_Enter(object sender, EventArgs e)
        {
            skinPal_newpwd.Visible = true;
        }

        private void skintxt_newpwd_Leave(object sender, EventArgs e)
        {
            skinPal_newpwd.Visible = false;
        }


        /// <summary>
        /// Shows the mismatch panel when focus leaves the confirmation box; Enter hides it again,
        /// and InitInfo hides it at load.
        /// </summary>
        private void skintxt_re_newpwd_Leave(object sender, EventArgs e)
        {
            if(!skintxt_newpwd.Text.Equals(skintxt_re_newpwd.Text))
            {
                skinPal_renewpwd.Visible = true;
            }
        }

        private void skintxt_re_newpwd_Enter(object sender, EventArgs e)
        {
            skinPal_renewpwd.Visible = false;
        }

        private void AddPhoneForm_Click(object sender, EventArgs e)
        {
            // Moves focus to the tiny transparent button, so a click on the form background fires
            // the text boxes' Leave handlers.
            this.skinbtn_focus.Focus();
        }
        #endregion

    }
}
