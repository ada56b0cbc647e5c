/*
 * Lets the user change a sub-account's phone number after confirming it with a verification code.
 * A numeric code is generated locally and kept in the code box's Tag. It is sent through
 * PhoneThreadEvent on a background task. On success, a countdown stored in the verify button's Tag
 * is started and ticked down by timer_vcode. Commit checks the phone, the code and the countdown,
 * then builds an update request from the AccResultParam that the caller must place in the form's
 * Tag before Load. Background callbacks marshal back to the UI thread with Invoke.
 */
using System;
using CCWin;
using CCWin.SkinClass;
using System.Windows.Forms;
using RALVORIA.Client.Controller;
using RALVORIA.Client.UIEventHandler;
using RALVORIA.Client.Model;
using RALVORIA.Client.Tools;
using System.Threading.Tasks;
using RALVORIA.Common;

namespace RALVORIA.Client
{
    public partial class PhoneForm : CCSkinMain
    {
        /// <summary>
        /// 登录界面回调方法
        /// </summary>
        public Action<string> callBack = null;
        /// <summary>
        /// Created in InitInfo on Load; runs the send-code and update-account requests.
        /// </summary>
        private PhoneThreadEvent threadevent = null;
        /// <summary>
        /// Account being edited, read from the form's Tag on Load; its ids, password, name, manager
        /// flag and role are copied unchanged into the update request.
        /// </summary>
        private AccResultParam param = null;
        public PhoneForm()
        {
            InitializeComponent();
        }

        private void PhoneForm_Load(object sender, EventArgs e)
        {
            InitInfo();
            // Hover handlers for the close picture box, shared with the login form's event handler
            // class.
            this.skinPictureBox8.MouseMove += LoginUIEventHandler.skinPictureBoxMouseMove;
            this.skinPictureBox8.MouseLeave += LoginUIEventHandler.skinPictureBoxMouseLeave;
        }

        private void skinPictureBox8_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void skinbtn_commit_Click(object sender, EventArgs e)
        {
            if (!CheckInput()) return;
            string parentUserId = string.Empty;
            // The configured ParentUserId wins unless it is empty or equals the empty Uuid's
            // string form; otherwise the current user's own userid becomes the parent.
            string parId=FileTools.ReadSysSetIniString("ParentUserId");
            if (!string.IsNullOrEmpty(parId) && parId != Uuid.Empty.ToString()) parentUserId = parId;
            else parentUserId = FileTools.ReadSysSetIniString("userid");
            UserRequestParam _param = new UserRequestParam();
            _param.UserId = param.UserId;
            _param.ChildAccountID = param.Id;
            _param.Password = param.PassWord;
            _param.ChildUserName = param.UserName;
            _param.Phone = this.skintxt_phone.Text.Trim();
            _param.IsManager = param.IsManager;
            _param.RoleId = param.AccountRoleId;
            _param.ParentUserId = parentUserId;
            // The request runs off the UI thread, so both callbacks wrap their UI work in Invoke.
            Task.Factory.StartNew(() =>
            {
                threadevent.UpdateSubAccount(_param, UpdateAccountSuccessfulFunc, ShowErrMsg);
            });
        }
      
        /// <summary>
        /// 账号修改成功后的处理
        /// </summary>
        /// <param name="_param"></param>
        private void UpdateAccountSuccessfulFunc(UserRequestParam _param)
        {
            this.Invoke(new Action(() =>
            {
                MsgBox.Show("修改成功！", "提示信息", MsgBoxIcon.Success);
                // Hands the new phone number back to the opener before the form closes.
                if (callBack != null) callBack(_param.Phone);
                ResetVerifyButton();
                this.Close();
            }));
        }
        /// <summary>
        /// 错误信息显示
        /// </summary>
        /// <param name="msg"></param>
        private void ShowErrMsg(string msg)
        {
            this.Invoke(new Action(() =>
            {
                if (string.IsNullOrWhiteSpace(msg))
                {
                    // A blank message from the request falls back to a generic failure text.
                    msg = "修改失败！";
                }
                // Clears the stored code, so a retry needs a freshly sent code.
                ResetVerifyButton();
                MsgBox.Show(msg, "错误提示", MsgBoxIcon.Error);
            }));
        }

        private void skinbtn_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void skinbtn_verify_Click(object sender, EventArgs e)
        {
            string phone = this.skintxt_phone.Text.Trim();
            if (!RegexCheck.CheckTelNo(phone))
            {
                ShowToolTip(this.skintxt_phone, "手机号码不正确！");
                return;
            }
            if (param == null)
            {
                MsgBox.Show("获取账号原始信息异常", "错误提示", MsgBoxIcon.Error);
                return;  
            }
            SendCodeParam scparam = new SendCodeParam();
            string vcode = CommonMethod.GenerateNumberCode();
            scparam.UserId = param.UserId;
            scparam.TelNo = phone;
            scparam.VCode = vcode;

            // The expected code is stored before sending; ResetVerifyButton clears it again if
            // sending fails.
            this.skintxt_verify.Tag = vcode;//记录验证码
            this.skinbtn_verify.Enabled = false;
            this.skinbtn_verify.Text = "正在发送…";

            Task.Factory.StartNew(() =>
            {
                threadevent.SendValidCode(scparam, SendVCodeFunc, SendFailFunc);
            });
        }

        private void timer_vcode_Tick(object sender, EventArgs e)
        {
            // A null Tag counts as 0. Example: Tag 120 becomes 119 and shows "119s". At Tag 0, i
            // becomes -1, is clamped back to 0, and the button is re-enabled and the timer
            // stopped.
            int i = Convert.ToInt32(this.skinbtn_verify.Tag ?? 0);
            i--;
            if (i < 0)
            {
                i = 0;
                this.skinbtn_verify.Tag = i;
                this.skinbtn_verify.Text = "获取验证码";
                this.skinbtn_verify.Enabled = true;
                this.timer_vcode.Enabled = false;
            }
            else
            {
                this.skinbtn_verify.Tag = i;
                this.skinbtn_verify.Text = string.Format("{0}s", i);
            }
        }

        private void InitInfo()
        {
            threadevent = new PhoneThreadEvent();
            // The caller must set Tag to an AccResultParam before the form loads; a null value
            // only shows a message, and the form stays open.
            param = (AccResultParam)Tag;
            if (param == null)
            {
                MsgBox.Show("发生未知错误！");
            }
        }

        /// <summary>
        /// 效验入参
        /// </summary>
        /// <returns></returns>
        private bool CheckInput()
        {
            if (string.IsNullOrEmpty(skintxt_phone.Text.Trim()))
            {
                ShowToolTip(this.skintxt_phone, "手机号码不能为空！");
                return false;
            }
            if (!RegexCheck.CheckTelNo(skintxt_phone.Text.Trim()))
            {
                ShowToolTip(this.skintxt_phone, "手机号码不正确！");
                return false;
            }
            if (string.IsNullOrEmpty(skintxt_verify.Text.Trim()))
            {
                ShowToolTip(this.skintxt_verify, "验证码不能为空！");
                return false;
            }
            // Runs only after the phone and code boxes pass their format checks.
            return ValidVCode();
        }

        /// <summary>
        /// 效验验证码
        /// </summary>
        /// <returns></returns>
        private bool ValidVCode()
        {
            // The code counts as expired when none is stored or the countdown has reached 0. The
            // countdown Tag is not cleared by ResetVerifyButton, but the stored code is, so this
            // check still fails after a reset.
            if (skintxt_verify.Tag == null || Convert.ToInt32(this.skinbtn_verify.Tag ?? 0) <= 0)
            {
                ShowToolTip(this.skintxt_verify, "验证码过期请重新获取！");
                ResetVerifyButton();
                return false;
            }
            string vcode = skintxt_verify.Tag.ToString();
            string inputvcode = skintxt_verify.Text.Trim();

            // The comparison ignores case. Any mismatch also resets the button and discards the
            // stored code, so every wrong entry forces a new send.
            if (vcode.ToLower() != inputvcode.ToLower())
            {
                ShowToolTip(this.skintxt_verify, "验证码错误！");
                ResetVerifyButton();
                return false;
            }
            return true;
        }

        /// <summary>
        /// 重置获取验证码按钮状态
        /// </summary>
        private void ResetVerifyButton()
        {
            // Discarding the stored code makes ValidVCode reject any later commit until a new code
            // is sent.
            skintxt_verify.Tag = null;
            this.timer_vcode.Enabled = false;
            this.skinbtn_verify.Enabled = true;
            this.skinbtn_verify.Text = "获取验证码";
        }


        /// <summary>
        /// 显示信息
        /// </summary>
        /// <param name="wincontrol"></param>
        /// <param name="msg"></param>
        private void ShowToolTip(Control wincontrol, string msg)
        {
            // Deactivating and hiding first lets the same message show again on a control whose
            // tooltip is already visible.
            this.toolTip_msg.Active = false;
            this.toolTip_msg.Hide(wincontrol);
            this.toolTip_msg.SetToolTip(wincontrol, msg);
            this.toolTip_msg.Active = true;
            // Shows the tooltip a fifth of the way across and two-thirds down the control for 3000
            // ms, then focuses the control.
            this.toolTip_msg.Show(msg, wincontrol, wincontrol.Width / 5, wincontrol.Height * 2 / 3, 3000);
            wincontrol.Focus();
        }

        /// <summary>
        /// 发送验证码回调函数
        /// </summary>
        /// <param name="flag"></param>
        public void SendVCodeFunc(bool flag)
        {
            this.Invoke(new Action(() =>
            {
                // A false flag from the sender is handled like a failure: the stored code is
                // dropped and the button re-enabled.
                if (!flag)
                {
                    this.ResetVerifyButton();
                    MsgBox.Show("发送验证码失败，请重试！", "错误提示", MsgBoxIcon.Error);
                }
                else
                {
                    // Starts the countdown that ValidVCode relies on; each timer tick subtracts 1.
                    this.skinbtn_verify.Tag = 120;//验证码倒计时秒数
                    this.skinbtn_verify.Text = "120s";
                    this.skinbtn_verify.Enabled = false;
                    this.timer_vcode.Enabled = true;
                }
            }));
        }

        /// <summary>
        /// 发送验证码失败回调函数
        /// </summary>
        public void SendFailFunc(string msg)
        {
            this.Invoke(new Action(() =>
            {
                this.ResetVerifyButton();
                MsgBox.Show(msg, "错误提示", MsgBoxIcon.Error);
            }));
        }
    }
}
